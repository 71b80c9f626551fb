namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricEthLanEpOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricEthLanEpOperation : UcsCentralManagedObject
    {
        public FabricEthLanEpOperation()
            : base("fabricEthLanEpOperation")
        {
        }
    }
}
