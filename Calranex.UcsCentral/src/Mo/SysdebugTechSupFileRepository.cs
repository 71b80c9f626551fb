namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object sysdebugTechSupFileRepository. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class SysdebugTechSupFileRepository : UcsCentralManagedObject
    {
        public SysdebugTechSupFileRepository()
            : base("sysdebugTechSupFileRepository")
        {
        }

        public static string MakeRn()
        {
            return "tech-support-files";
        }
    }
}
