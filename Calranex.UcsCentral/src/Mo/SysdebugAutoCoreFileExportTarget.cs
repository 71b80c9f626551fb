namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object sysdebugAutoCoreFileExportTarget. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class SysdebugAutoCoreFileExportTarget : UcsCentralManagedObject
    {
        public SysdebugAutoCoreFileExportTarget()
            : base("sysdebugAutoCoreFileExportTarget")
        {
        }
    }
}
