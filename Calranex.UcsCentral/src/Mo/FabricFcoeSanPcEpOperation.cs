namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricFcoeSanPcEpOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricFcoeSanPcEpOperation : UcsCentralManagedObject
    {
        public FabricFcoeSanPcEpOperation()
            : base("fabricFcoeSanPcEpOperation")
        {
        }
    }
}
