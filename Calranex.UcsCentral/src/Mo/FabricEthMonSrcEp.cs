namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricEthMonSrcEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricEthMonSrcEp : UcsCentralManagedObject
    {
        public FabricEthMonSrcEp()
            : base("fabricEthMonSrcEp")
        {
        }
    }
}
