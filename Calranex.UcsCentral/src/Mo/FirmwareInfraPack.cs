namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareInfraPack. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareInfraPack : UcsCentralManagedObject
    {
        public FirmwareInfraPack()
            : base("firmwareInfraPack")
        {
        }

        public const string DRequestClassId = "firmwareInfraPack";

        public const string DRequestPropertyDescr = "descr";

        public const string DRequestPropertyDn = "dn";

        public const string DRequestPropertyInfraBundleName = "infraBundleName";

        public const string DRequestPropertyInfraBundleVersion = "infraBundleVersion";

        public const string DRequestPropertyMode = "mode";

        public const string DRequestPropertyName = "name";

        public const string DRequestPropertyPolicyLevel = "policyLevel";

        public const string DRequestPropertyPolicyOwner = "policyOwner";

        public const string DRequestPropertyStageSize = "stageSize";

        public const string DRequestPropertyUpdateTrigger = "updateTrigger";
    }
}
