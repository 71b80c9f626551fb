namespace Calranex.Fenvezo
{
    /// <summary>
    /// XML element and attribute names used by EquipmentSecureBoot.
    /// </summary>
    public static class NamingId
    {
        public const string CHILD_ACTION = "childAction";
        public const string DESCR = "descr";
        public const string DN = "dn";
        public const string EQUIPMENT_SECURE_BOOT = "equipmentSecureBoot";
        public const string INT_ID = "intId";
        public const string MIN_BIOS_VERSION = "minBiosVersion";
        public const string MIN_GARVILIA_VERSION = "minGarviliaVersion";
        public const string NAME = "name";
        public const string POLICY_LEVEL = "policyLevel";
        public const string POLICY_OWNER = "policyOwner";
        public const string RN = "rn";
        public const string SACL = "sacl";
        public const string STATUS = "status";
    }
}
