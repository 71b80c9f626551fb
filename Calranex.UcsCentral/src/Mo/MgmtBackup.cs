namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtBackup. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtBackup : UcsCentralManagedObject
    {
        public MgmtBackup()
            : base("mgmtBackup")
        {
        }
    }
}
