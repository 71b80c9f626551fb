namespace Calranex.Zalvero {
    
    
    /// <summary>
    /// This class contains AdaptorFcErrorRecoveryProfileModular Managed Object for Zalvero. <br/>
    /// </summary>
    public class AdaptorFcErrorRecoveryProfileModular : ZalveroManagedObject {
        
        /// <summary>
        /// This static readonly property had the metadata information of Dn.
        /// Valid Values are: 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Error Detect Timeout.
        /// Valid Values are: 1000-100000
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ErrorDetectTimeoutMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Fcp Error Recovery.
        /// Valid Values are: Disabled, Enabled, disabled, enabled and 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FcpErrorRecoveryMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Io Timeout Retry.
        /// Valid Values are: 1-59
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IoTimeoutRetryMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Link Down Timeout.
        /// Valid Values are: 0-240000
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta LinkDownTimeoutMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Port Down Io Retry Count.
        /// Valid Values are: 0-255
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PortDownIoRetryCountMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Port Down Timeout.
        /// Valid Values are: 0-240000
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PortDownTimeoutMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Resource Allocation Timeout.
        /// Valid Values are: 5000-100000
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ResourceAllocationTimeoutMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Rn.
        /// Valid Values are: 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Status.
        /// Valid Values are: , created, deleted, modified, removed and 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of managed object's attribute.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        
        /// <summary>
        /// Constructor for the AdaptorFcErrorRecoveryProfileModular class.
        /// </summary>
        public AdaptorFcErrorRecoveryProfileModular() {
        }
        
        /// <summary>
        /// Runs once, before first use of the type; the eight numeric and string property metas are
        /// built first and Meta is built from them at the end.
        /// </summary>
        static AdaptorFcErrorRecoveryProfileModular() {
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, 0u, 0xffu, null, new string[0], new string[1] {
                        "0-4294967295"});
            // Typed uint with no length bounds; the only limit is the range 1000 to 100000, so 999
            // and 100001 fall outside it.
            ErrorDetectTimeoutMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ErrorDetectTimeout", "errorDetectTimeout", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, null, null, null, new string[0], new string[1] {
                        "1000-100000"});
            string propertyName = "FcpErrorRecovery";
            string propertyValue = "fcpErrorRecovery";
            System.Type type = typeof(string);
            Calranex.Ucs.Core.UcsVersion ucsVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType accessType = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify;
            System.Nullable<uint> minLength = new System.Nullable<uint>();
            System.Nullable<uint> maxLength = new System.Nullable<uint>();
            // Capitalised and lower-case spellings of the same two states are both listed.
            string[] valueList = new string[4] {
                    "Disabled",
                    "Enabled",
                    "disabled",
                    "enabled"};
            string[] rangeList = new string[1] {
                    "0-4294967295"};
            FcpErrorRecoveryMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propertyName, propertyValue, type, ucsVersion, accessType, minLength, maxLength, null, valueList, rangeList);
            // Range 1 to 59, so zero is outside the allowed retries.
            IoTimeoutRetryMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IoTimeoutRetry", "ioTimeoutRetry", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, null, null, null, new string[0], new string[1] {
                        "1-59"});
            // 0 to 240000, the same range as the port down timeout; zero is allowed.
            LinkDownTimeoutMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LinkDownTimeout", "linkDownTimeout", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, null, null, null, new string[0], new string[1] {
                        "0-240000"});
            // 0 to 255, the span of one unsigned byte.
            PortDownIoRetryCountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PortDownIoRetryCount", "portDownIoRetryCount", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, null, null, null, new string[0], new string[1] {
                        "0-255"});
            PortDownTimeoutMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PortDownTimeout", "portDownTimeout", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, null, null, null, new string[0], new string[1] {
                        "0-240000"});
            // This range starts at 5000, so it is narrower than the error detect timeout's 1000 to
            // 100000 though both end at 100000.
            ResourceAllocationTimeoutMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ResourceAllocationTimeout", "resourceAllocationTimeout", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, null, null, null, new string[0], new string[1] {
                        "5000-100000"});
            // 0xffu is 255, the maximum length of the relative name.
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, 0u, 0xffu, null, new string[0], new string[1] {
                        "0-4294967295"});
            string propertyName1 = "Status";
            string propertyValue1 = "status";
            System.Type type1 = typeof(string);
            Calranex.Ucs.Core.UcsVersion ucsVersion1 = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType accessType1 = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify;
            System.Nullable<uint> minLength1 = new System.Nullable<uint>();
            System.Nullable<uint> maxLength1 = new System.Nullable<uint>();
            string[] valueList1 = new string[5] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            string[] rangeList1 = new string[1] {
                    "0-4294967295"};
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propertyName1, propertyValue1, type1, ucsVersion1, accessType1, minLength1, maxLength1, null, valueList1, rangeList1);
            string consoleName = "AdaptorFcErrorRecoveryProfile";
            string className = "adaptorFcErrorRecoveryProfile";
            string xmlRsn = "fc-err-rec";
            Calranex.Ucs.Core.UcsVersion version = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType accessType2 = Calranex.Ucs.Core.UcsMoMeta.AccessType.read_create;
            // No write roles are given.
            string[] writeUserRoles1 = new string[0];
            // Reading is open to the admin, read-only and user roles.
            string[] readUserRoleProp1 = new string[3] {
                    "admin",
                    "read-only",
                    "user"};
            // Ten property metas, in the same order as the field declarations. All must be
            // assigned above, or null enters the array, and the array size must match the count.
            Meta = new Calranex.Ucs.Core.UcsMoMeta(consoleName, className, xmlRsn, version, accessType2, writeUserRoles1, readUserRoleProp1, new Calranex.Ucs.Core.UcsPropertyMeta[10] {
                        DnMeta,
                        ErrorDetectTimeoutMeta,
                        FcpErrorRecoveryMeta,
                        IoTimeoutRetryMeta,
                        LinkDownTimeoutMeta,
                        PortDownIoRetryCountMeta,
                        PortDownTimeoutMeta,
                        ResourceAllocationTimeoutMeta,
                        RnMeta,
                        StatusMeta});
        }
    }
}
