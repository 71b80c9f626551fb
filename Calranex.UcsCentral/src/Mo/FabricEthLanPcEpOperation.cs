namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricEthLanPcEpOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricEthLanPcEpOperation : UcsCentralManagedObject
    {
        public FabricEthLanPcEpOperation()
            : base("fabricEthLanPcEpOperation")
        {
        }
    }
}
