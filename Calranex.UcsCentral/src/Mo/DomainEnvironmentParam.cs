namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object domainEnvironmentParam. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class DomainEnvironmentParam : UcsCentralManagedObject
    {
        public DomainEnvironmentParam()
            : base("domainEnvironmentParam")
        {
        }

        public const string CONST_CLASS_ID = "domainEnvironmentParam";

        public const string CONST_PROP_DN = "dn";

        public const string CONST_PROP_NAME = "name";

        public const string CONST_PROP_VALUE = "value";
    }
}
