namespace Calranex.Zalvero {
    
    
    /// <summary>
    /// This class contains BiosVfResumeOnACPowerLossModular Managed Object for Zalvero. <br/>
    /// </summary>
    public class BiosVfResumeOnACPowerLossModular : ZalveroManagedObject {
        
        /// <summary>
        /// This static readonly property had the metadata information of Delay.
        /// Valid Values are: 0-240
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DelayMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Delay Type.
        /// Valid Values are: fixed, random and 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DelayTypeMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of Dn.
        /// Valid Values are: 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        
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
        /// This static readonly property had the metadata information of Vp Resume On AC Power Loss.
        /// Valid Values are: last-state, platform-default, reset, stay-off and 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpResumeOnACPowerLossMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of managed object's attribute.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        
        /// <summary>
        /// Constructor for the BiosVfResumeOnACPowerLossModular class.
        /// </summary>
        public BiosVfResumeOnACPowerLossModular() {
        }
        
        /// <summary>
        /// Runs once, before first use of the type, and assigns every static readonly field of this
        /// class.
        /// </summary>
        static BiosVfResumeOnACPowerLossModular() {
            // The delay is typed uint rather than string, so it is bounded by its range of 0 to
            // 240 and has no length limit.
            DelayMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Delay", "delay", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, null, null, null, new string[0], new string[1] {
                        "0-240"});
            string propertyName = "DelayType";
            string propertyValue = "delayType";
            System.Type type = typeof(string);
            Calranex.Ucs.Core.UcsVersion ucsVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType accessType = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify;
            // Empty nullables pass no length bounds for the delay type.
            System.Nullable<uint> minLength = new System.Nullable<uint>();
            System.Nullable<uint> maxLength = new System.Nullable<uint>();
            // Only these two spellings are listed, both lower case.
            string[] valueList = new string[2] {
                    "fixed",
                    "random"};
            string[] rangeList = new string[1] {
                    "0-4294967295"};
            DelayTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propertyName, propertyValue, type, ucsVersion, accessType, minLength, maxLength, null, valueList, rangeList);
            // 0xffu is 255, the maximum length of the distinguished name.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, 0u, 0xffu, null, new string[0], new string[1] {
                        "0-4294967295"});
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
            string propertyName2 = "VpResumeOnACPowerLoss";
            string propertyValue2 = "vpResumeOnACPowerLoss";
            System.Type type2 = typeof(string);
            Calranex.Ucs.Core.UcsVersion ucsVersion2 = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType accessType2 = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify;
            System.Nullable<uint> minLength2 = new System.Nullable<uint>();
            System.Nullable<uint> maxLength2 = new System.Nullable<uint>();
            // The four choices for what the server does when AC power returns, with
            // platform-default among them.
            string[] valueList2 = new string[4] {
                    "last-state",
                    "platform-default",
                    "reset",
                    "stay-off"};
            string[] rangeList2 = new string[1] {
                    "0-4294967295"};
            VpResumeOnACPowerLossMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propertyName2, propertyValue2, type2, ucsVersion2, accessType2, minLength2, maxLength2, null, valueList2, rangeList2);
            string consoleName = "BiosVfResumeOnACPowerLoss";
            string className = "biosVfResumeOnACPowerLoss";
            string xmlRsn = "Resume-on-AC-power-loss";
            Calranex.Ucs.Core.UcsVersion version = _VersionMeta.Version2013e;
            // The object may be read and created; property access is set separately above.
            Calranex.Ucs.Core.UcsMoMeta.AccessType accessType3 = Calranex.Ucs.Core.UcsMoMeta.AccessType.read_create;
            // The write-role list is empty.
            string[] writeUserRoles1 = new string[0];
            // Reading is open to the admin, read-only and user roles.
            string[] readUserRoleProp1 = new string[3] {
                    "admin",
                    "read-only",
                    "user"};
            // Built after all six property metas are assigned, since any field still unset would
            // be stored as null. The array size of 6 must match the entries listed.
            Meta = new Calranex.Ucs.Core.UcsMoMeta(consoleName, className, xmlRsn, version, accessType3, writeUserRoles1, readUserRoleProp1, new Calranex.Ucs.Core.UcsPropertyMeta[6] {
                        DelayMeta,
                        DelayTypeMeta,
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        VpResumeOnACPowerLossMeta});
        }
    }
}
