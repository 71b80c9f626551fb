namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object queryresultUsage. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class QueryresultUsage : UcsCentralManagedObject
    {
        public QueryresultUsage()
            : base("queryresultUsage")
        {
        }
    }
}
