namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object sysdebugEp. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class SysdebugEp : UcsCentralManagedObject
    {
        public SysdebugEp()
            : base("sysdebugEp")
        {
        }
    }
}
