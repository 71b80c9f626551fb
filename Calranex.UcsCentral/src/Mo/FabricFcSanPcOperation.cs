namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricFcSanPcOperation. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricFcSanPcOperation : UcsCentralManagedObject
    {
        public FabricFcSanPcOperation()
            : base("fabricFcSanPcOperation")
        {
        }
    }
}
