namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object configBackupFsmTask. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ConfigBackupFsmTask : UcsCentralManagedObject
    {
        public ConfigBackupFsmTask()
            : base("configBackupFsmTask")
        {
        }
    }
}
