namespace Calranex.Zalvero {
    
    
    /// <summary>
    /// This class contains CustomPowerProfileModular Managed Object for Zalvero. <br/>
    /// </summary>
    public class CustomPowerProfileModular : ZalveroManagedObject {
        
        /// <summary>
        /// This static readonly property had the metadata information of Allow Throttle.
        /// Valid Values are: No, Yes, no, yes and 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AllowThrottleMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Corr Action.
        /// Valid Values are: alert, alert,shutdown, none and 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CorrActionMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Corr Time.
        /// Valid Values are: 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CorrTimeMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Dn.
        /// Valid Values are: 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Power Limit.
        /// Valid Values are: 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PowerLimitMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Profile Enabled.
        /// Valid Values are: No, Yes, no, yes and 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ProfileEnabledMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Profile Type.
        /// Valid Values are: 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ProfileTypeMeta;
        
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
        /// This static readonly property had the metadata information of Suspend Period.
        /// Valid Values are: 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SuspendPeriodMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of managed object's attribute.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        
        /// <summary>
        /// Constructor for the CustomPowerProfileModular class.
        /// </summary>
        public CustomPowerProfileModular() {
        }
        
        /// <summary>
        /// Runs once, before first use of the type, and fills every static readonly field; those
        /// fields cannot be assigned anywhere else.
        /// </summary>
        static CustomPowerProfileModular() {
            // The first name is the property name on the class, the second the attribute name in
            // camel case; each pair here differs only in the case of its first letter.
            string propertyName = "AllowThrottle";
            string propertyValue = "allowThrottle";
            System.Type type = typeof(string);
            Calranex.Ucs.Core.UcsVersion ucsVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType accessType = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify;
            // An empty nullable passes no length bound, so this property is limited by its value
            // list and range, not by length.
            System.Nullable<uint> minLength = new System.Nullable<uint>();
            System.Nullable<uint> maxLength = new System.Nullable<uint>();
            // Both capitalised and lower-case spellings are listed, so either form of the same
            // answer is accepted if values are matched by exact text.
            string[] valueList = new string[4] {
                    "No",
                    "Yes",
                    "no",
                    "yes"};
            // Every string property here also carries the full unsigned 32-bit span, 0 to
            // 4294967295, alongside any value list.
            string[] rangeList = new string[1] {
                    "0-4294967295"};
            // Arguments are positional: name, attribute name, type, version, access, minimum
            // length, maximum length, an unused null slot, value list, range list. Swapping the
            // two length bounds or the two lists would compile but describe a different property.
            AllowThrottleMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propertyName, propertyValue, type, ucsVersion, accessType, minLength, maxLength, null, valueList, rangeList);
            string propertyName1 = "CorrAction";
            string propertyValue1 = "corrAction";
            System.Type type1 = typeof(string);
            Calranex.Ucs.Core.UcsVersion ucsVersion1 = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType accessType1 = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify;
            System.Nullable<uint> minLength1 = new System.Nullable<uint>();
            System.Nullable<uint> maxLength1 = new System.Nullable<uint>();
            // The middle entry is a single value that contains a comma, not two separate values.
            string[] valueList1 = new string[3] {
                    "alert",
                    "alert,shutdown",
                    "none"};
            string[] rangeList1 = new string[1] {
                    "0-4294967295"};
            CorrActionMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propertyName1, propertyValue1, type1, ucsVersion1, accessType1, minLength1, maxLength1, null, valueList1, rangeList1);
            // Unlike the flag properties, this one has no value list but a length bound of 0 to
            // 510 characters.
            CorrTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CorrTime", "corrTime", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, 0u, 510u, null, new string[0], new string[1] {
                        "0-4294967295"});
            // 0xffu is 255, so a distinguished name here may hold at most 255 characters.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, 0u, 0xffu, null, new string[0], new string[1] {
                        "0-4294967295"});
            PowerLimitMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PowerLimit", "powerLimit", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, 0u, 510u, null, new string[0], new string[1] {
                        "0-4294967295"});
            string propertyName2 = "ProfileEnabled";
            string propertyValue2 = "profileEnabled";
            System.Type type2 = typeof(string);
            Calranex.Ucs.Core.UcsVersion ucsVersion2 = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType accessType2 = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify;
            System.Nullable<uint> minLength2 = new System.Nullable<uint>();
            System.Nullable<uint> maxLength2 = new System.Nullable<uint>();
            string[] valueList2 = new string[4] {
                    "No",
                    "Yes",
                    "no",
                    "yes"};
            string[] rangeList2 = new string[1] {
                    "0-4294967295"};
            ProfileEnabledMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propertyName2, propertyValue2, type2, ucsVersion2, accessType2, minLength2, maxLength2, null, valueList2, rangeList2);
            // The only property in this class marked read_only; the profile type can be read but
            // not set on create or modify.
            ProfileTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ProfileType", "profileType", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.read_only, 0u, 510u, null, new string[0], new string[1] {
                        "0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, 0u, 0xffu, null, new string[0], new string[1] {
                        "0-4294967295"});
            string propertyName3 = "Status";
            string propertyValue3 = "status";
            System.Type type3 = typeof(string);
            Calranex.Ucs.Core.UcsVersion ucsVersion3 = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType accessType3 = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify;
            System.Nullable<uint> minLength3 = new System.Nullable<uint>();
            System.Nullable<uint> maxLength3 = new System.Nullable<uint>();
            // Five entries, one per state label this property may carry.
            string[] valueList3 = new string[5] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            string[] rangeList3 = new string[1] {
                    "0-4294967295"};
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propertyName3, propertyValue3, type3, ucsVersion3, accessType3, minLength3, maxLength3, null, valueList3, rangeList3);
            SuspendPeriodMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SuspendPeriod", "suspendPeriod", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, 0u, 510u, null, new string[0], new string[1] {
                        "0-4294967295"});
            string consoleName = "CustomPowerProfile";
            string className = "customPowerProfile";
            string xmlRsn = "cust-prof";
            Calranex.Ucs.Core.UcsVersion version = _VersionMeta.Version2013e;
            // read_create applies to the object as a whole, while each property above carries its
            // own access type.
            Calranex.Ucs.Core.UcsMoMeta.AccessType accessType4 = Calranex.Ucs.Core.UcsMoMeta.AccessType.read_create;
            // No write roles are listed; the empty array is passed as is.
            string[] writeUserRoles1 = new string[0];
            string[] readUserRoleProp1 = new string[3] {
                    "admin",
                    "read-only",
                    "user"};
            // Must come last: each property meta is read into this array at this point, and any
            // field not yet assigned would enter it as null. The array size of 10 must match the
            // count of entries or the code will not compile.
            Meta = new Calranex.Ucs.Core.UcsMoMeta(consoleName, className, xmlRsn, version, accessType4, writeUserRoles1, readUserRoleProp1, new Calranex.Ucs.Core.UcsPropertyMeta[10] {
                        AllowThrottleMeta,
                        CorrActionMeta,
                        CorrTimeMeta,
                        DnMeta,
                        PowerLimitMeta,
                        ProfileEnabledMeta,
                        ProfileTypeMeta,
                        RnMeta,
                        StatusMeta,
                        SuspendPeriodMeta});
        }
    }
}
