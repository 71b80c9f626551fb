namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object configSearchResult. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ConfigSearchResult : UcsCentralManagedObject
    {
        public ConfigSearchResult()
            : base("configSearchResult")
        {
        }
    }
}
