namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricEthMonSrcEpOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricEthMonSrcEpOperation : UcsCentralManagedObject
    {
        public FabricEthMonSrcEpOperation()
            : base("fabricEthMonSrcEpOperation")
        {
        }
    }
}
