namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object queryresultDependency. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class QueryresultDependency : UcsCentralManagedObject
    {
        public QueryresultDependency()
            : base("queryresultDependency")
        {
        }
    }
}
