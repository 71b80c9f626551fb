namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricFcMonSrcEpOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricFcMonSrcEpOperation : UcsCentralManagedObject
    {
        public FabricFcMonSrcEpOperation()
            : base("fabricFcMonSrcEpOperation")
        {
        }
    }
}
