namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricFcoeSanEpOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricFcoeSanEpOperation : UcsCentralManagedObject
    {
        public FabricFcoeSanEpOperation()
            : base("fabricFcoeSanEpOperation")
        {
        }
    }
}
