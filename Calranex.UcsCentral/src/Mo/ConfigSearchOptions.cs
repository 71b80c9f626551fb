namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object configSearchOptions. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ConfigSearchOptions : UcsCentralManagedObject
    {
        public ConfigSearchOptions()
            : base("configSearchOptions")
        {
        }
    }
}
