namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object domainEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DomainEp : UcsCentralManagedObject
    {
        public DomainEp()
            : base("domainEp")
        {
        }

        public const string CONST_CLASS_ID = "domainEp";

        public const string CONST_PROP_DN = "dn";
    }
}
