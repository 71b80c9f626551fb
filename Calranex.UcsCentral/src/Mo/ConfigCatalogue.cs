namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object configCatalogue. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ConfigCatalogue : UcsCentralManagedObject
    {
        public ConfigCatalogue()
            : base("configCatalogue")
        {
        }
    }
}
