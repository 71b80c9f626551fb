namespace Calranex.Zalvero {
    
    
    /// <summary>
    /// This class contains BiosVfExtendedAPICModular Managed Object for Zalvero. <br/>
    /// </summary>
    public class BiosVfExtendedAPICModular : ZalveroManagedObject {
        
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
        /// This static readonly property had the metadata information of Vp Extended API C.
        /// Valid Values are: Disabled, Enabled, X2APIC, XAPIC, disabled, enabled, platform-default and 0-4294967295
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpExtendedAPICMeta;
        
        /// <summary>
        /// This static readonly property had the metadata information of managed object's attribute.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        
        /// <summary>
        /// Constructor for the BiosVfExtendedAPICModular class.
        /// </summary>
        public BiosVfExtendedAPICModular() {
        }
        
        /// <summary>
        /// Runs once, before first use of the type, and assigns all five static fields; Meta must
        /// stay last.
        /// </summary>
        static BiosVfExtendedAPICModular() {
            // Dn and Rn are strings of 0 to 255 characters, 0xffu being 255.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, 0u, 0xffu, null, new string[0], new string[1] {
                        "0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify, 0u, 0xffu, null, new string[0], new string[1] {
                        "0-4294967295"});
            string propertyName = "Status";
            string propertyValue = "status";
            System.Type type = typeof(string);
            Calranex.Ucs.Core.UcsVersion ucsVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType accessType = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify;
            System.Nullable<uint> minLength = new System.Nullable<uint>();
            System.Nullable<uint> maxLength = new System.Nullable<uint>();
            string[] valueList = new string[5] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            string[] rangeList = new string[1] {
                    "0-4294967295"};
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propertyName, propertyValue, type, ucsVersion, accessType, minLength, maxLength, null, valueList, rangeList);
            string propertyName1 = "VpExtendedAPIC";
            string propertyValue1 = "vpExtendedAPIC";
            System.Type type1 = typeof(string);
            Calranex.Ucs.Core.UcsVersion ucsVersion1 = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType accessType1 = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.create_modify;
            System.Nullable<uint> minLength1 = new System.Nullable<uint>();
            System.Nullable<uint> maxLength1 = new System.Nullable<uint>();
            // Seven entries: capitalised and lower-case forms of disabled and enabled, the two
            // controller modes X2APIC and XAPIC, and platform-default.
            string[] valueList1 = new string[7] {
                    "Disabled",
                    "Enabled",
                    "X2APIC",
                    "XAPIC",
                    "disabled",
                    "enabled",
                    "platform-default"};
            string[] rangeList1 = new string[1] {
                    "0-4294967295"};
            VpExtendedAPICMeta = new Calranex.Ucs.Core.UcsPropertyMeta(propertyName1, propertyValue1, type1, ucsVersion1, accessType1, minLength1, maxLength1, null, valueList1, rangeList1);
            string consoleName = "BiosVfExtendedAPIC";
            string className = "biosVfExtendedAPIC";
            string xmlRsn = "Extended-APIC";
            Calranex.Ucs.Core.UcsVersion version = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType accessType2 = Calranex.Ucs.Core.UcsMoMeta.AccessType.read_create;
            string[] writeUserRoles1 = new string[0];
            // Unlike the other classes in this group, only the admin role is listed as a reader
            // here.
            string[] readUserRoleProp1 = new string[1] {
                    "admin"};
            // Collects the four property metas in the same order as the field declarations. Each
            // must already be assigned, or null enters the array, and the size of 4 must match the
            // count.
            Meta = new Calranex.Ucs.Core.UcsMoMeta(consoleName, className, xmlRsn, version, accessType2, writeUserRoles1, readUserRoleProp1, new Calranex.Ucs.Core.UcsPropertyMeta[4] {
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        VpExtendedAPICMeta});
        }
    }
}
