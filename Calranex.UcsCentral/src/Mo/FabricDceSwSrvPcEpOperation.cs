namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricDceSwSrvPcEpOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricDceSwSrvPcEpOperation : UcsCentralManagedObject
    {
        public FabricDceSwSrvPcEpOperation()
            : base("fabricDceSwSrvPcEpOperation")
        {
        }
    }
}
