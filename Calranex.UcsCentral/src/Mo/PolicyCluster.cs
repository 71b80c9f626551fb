namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object policyCluster. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class PolicyCluster : UcsCentralManagedObject
    {
        public PolicyCluster()
            : base("policyCluster")
        {
        }
    }
}
