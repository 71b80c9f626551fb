namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareInfraPackConfig. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareInfraPackConfig : UcsCentralManagedObject
    {
        public FirmwareInfraPackConfig()
            : base("firmwareInfraPackConfig")
        {
        }

        public const string ClassId = "firmwareInfraPackConfig";

        /// <summary>
        /// The attribute names of the class.
        /// </summary>
        public static class ConstVal
        {
            public const string Descr = "descr";
            public const string Dn = "dn";
            public const string InfraBundleName = "infraBundleName";
            public const string InfraBundleVersion = "infraBundleVersion";
            public const string Mode = "mode";
            public const string Name = "name";
            public const string PolicyLevel = "policyLevel";
            public const string PolicyOwner = "policyOwner";
            public const string StageSize = "stageSize";
            public const string UpdateTrigger = "updateTrigger";
        }
    }
}
