namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object queryresultDomainGroupEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class QueryresultDomainGroupEp : UcsCentralManagedObject
    {
        public QueryresultDomainGroupEp()
            : base("queryresultDomainGroupEp")
        {
        }
    }
}
