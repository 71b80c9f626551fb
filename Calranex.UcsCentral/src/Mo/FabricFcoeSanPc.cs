namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricFcoeSanPc. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricFcoeSanPc : UcsCentralManagedObject
    {
        public FabricFcoeSanPc()
            : base("fabricFcoeSanPc")
        {
        }
    }
}
