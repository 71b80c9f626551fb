namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object configDbConfig. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ConfigDbConfig : UcsCentralManagedObject
    {
        public ConfigDbConfig()
            : base("configDbConfig")
        {
        }
    }
}
