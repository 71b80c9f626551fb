namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commXmlClConnPolicy. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommXmlClConnPolicy : UcsCentralManagedObject
    {
        public CommXmlClConnPolicy()
            : base("commXmlClConnPolicy")
        {
        }
    }
}
