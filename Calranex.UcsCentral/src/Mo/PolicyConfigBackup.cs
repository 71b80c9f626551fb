namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object policyConfigBackup. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class PolicyConfigBackup : UcsCentralManagedObject
    {
        public PolicyConfigBackup()
            : base("policyConfigBackup")
        {
        }
    }
}
