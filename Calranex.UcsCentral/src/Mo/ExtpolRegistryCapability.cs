namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object extpolRegistryCapability. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ExtpolRegistryCapability : UcsCentralManagedObject
    {
        public ExtpolRegistryCapability()
            : base("extpolRegistryCapability")
        {
        }
    }
}
