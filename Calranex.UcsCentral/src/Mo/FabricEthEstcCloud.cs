namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricEthEstcCloud. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricEthEstcCloud : UcsCentralManagedObject
    {
        public FabricEthEstcCloud()
            : base("fabricEthEstcCloud")
        {
        }
    }
}
