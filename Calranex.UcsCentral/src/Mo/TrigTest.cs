namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object trigTest. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class TrigTest : UcsCentralManagedObject
    {
        public TrigTest()
            : base("trigTest")
        {
        }

        public const string ClassId = "trigTest";

        /// <summary>
        /// The attribute names of the class.
        /// </summary>
        public static class ConstVals
        {
            public const string PropAdminState = "adminState";
            public const string PropAutoDelete = "autoDelete";
            public const string PropCreationDate = "creationDate";
            public const string PropDescr = "descr";
            public const string PropDn = "dn";
            public const string PropIgnoreCap = "ignoreCap";
            public const string PropName = "name";
            public const string PropOperScheduler = "operScheduler";
            public const string PropPolicyLevel = "policyLevel";
            public const string PropPolicyOwner = "policyOwner";
            public const string PropScheduler = "scheduler";
        }
    }
}
