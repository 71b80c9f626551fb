namespace Calranex.Fenvezo
{
    /// <summary>
    /// XML element and attribute names used by the classes that write and read them through this
    /// table.
    /// </summary>
    public static class XmlTags
    {
        public const string ADDRESS = "address";
        public const string CHILD_ACTION = "childAction";
        public const string CURRENT_TIME = "currentTime";
        public const string DESCR = "descr";
        public const string DN = "dn";
        public const string IPV6_ADDR = "ipv6Addr";
        public const string MODE = "mode";
        public const string NAME = "name";
        public const string OWNER = "owner";
        public const string RN = "rn";
        public const string SACL = "sacl";
        public const string SITE = "site";
        public const string STATUS = "status";
        public const string SYSTEM_UP_TIME = "systemUpTime";
        public const string TOP_SYSTEM = "topSystem";
        public const string descr = "descr";
        public const string dn = "dn";
        public const string inStimuli = "inStimuli";
        public const string ipPoolName = "ipPoolName";
        public const string methodResolveVessel = "methodResolveVessel";
        public const string methodVessel = "methodVessel";
        public const string mgmtAccessPolicy = "mgmtAccessPolicy";
        public const string mgmtAccessPolicyItem = "mgmtAccessPolicyItem";
        public const string name = "name";
        public const string outStimuli = "outStimuli";
        public const string policyLevel = "policyLevel";
        public const string policyOwner = "policyOwner";
        public const string rn = "rn";
        public const string sacl = "sacl";
        public const string status = "status";
        public const string subject = "subject";
    }
}
