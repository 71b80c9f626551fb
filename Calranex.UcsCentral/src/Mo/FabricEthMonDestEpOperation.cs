namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricEthMonDestEpOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricEthMonDestEpOperation : UcsCentralManagedObject
    {
        public FabricEthMonDestEpOperation()
            : base("fabricEthMonDestEpOperation")
        {
        }
    }
}
