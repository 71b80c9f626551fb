namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object queryresultOrgEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class QueryresultOrgEp : UcsCentralManagedObject
    {
        public QueryresultOrgEp()
            : base("queryresultOrgEp")
        {
        }
    }
}
