/*
 * Models one managed object, with XML tag aaaDefaultAuth and naming RN default-auth, whose realm,
 * provider group, timeout, refresh and two-factor settings sit in plain fields. A static
 * constructor builds a property descriptor for each attribute and one class descriptor, Meta, that
 * gathers them with the child class list and privileges. Writable setters record changes as bits
 * in the inherited dirtyMask0, and WriteXml reads that mask to choose which attributes to emit for
 * each WriteXmlOption. LoadFromXml fills the fields straight from attributes without touching the
 * mask, then creates child objects through ClassFactory and lets each load its own subtree.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    public class AaaDefaultAuth : FenvezoManagedObject {
        
        /// <summary>
        /// Each constant group holds the same strings that the static constructor puts into that
        /// property's enumStr array, so a value added to one must be added to the other to keep
        /// them in step.
        /// </summary>
        public const string CONFIG_STATE_NOT_APPLIED = "not-applied";
        
        public const string CONFIG_STATE_OK = "ok";
        
        /// <summary>
        /// OPER_REALM_* and REALM_* carry the same five values; the first group describes the
        /// read-only operRealm, the second the writable realm.
        /// </summary>
        public const string OPER_REALM_LDAP = "ldap";
        
        public const string OPER_REALM_LOCAL = "local";
        
        public const string OPER_REALM_NONE = "none";
        
        public const string OPER_REALM_RADIUS = "radius";
        
        public const string OPER_REALM_TACACS = "tacacs";
        
        public const string REALM_LDAP = "ldap";
        
        public const string REALM_LOCAL = "local";
        
        public const string REALM_NONE = "none";
        
        public const string REALM_RADIUS = "radius";
        
        public const string REALM_TACACS = "tacacs";
        
        /// <summary>
        /// Use2Factor accepts both spellings of each answer; nothing in this class maps yes to true
        /// or no to false, so the field keeps whichever string was set or read.
        /// </summary>
        public const string USE2_FACTOR_FALSE = "false";
        
        public const string USE2_FACTOR_NO = "no";
        
        public const string USE2_FACTOR_TRUE = "true";
        
        public const string USE2_FACTOR_YES = "yes";
        
        /// <summary>
        /// Field bits for writable properties occupy bits 4 to 11 of dirtyMask0; bits 0 to 3 are
        /// tested in WriteXml through the literals 1u, 2u, 4u and 8u for dn, rn, status and the
        /// extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1 << 4;
        
        private const uint FLD_MASK0_DESCR = 1 << 5;
        
        private const uint FLD_MASK0_NAME = 1 << 6;
        
        private const uint FLD_MASK0_PROVIDERGROUP = 1 << 7;
        
        private const uint FLD_MASK0_REALM = 1 << 8;
        
        private const uint FLD_MASK0_REFRESHPERIOD = 1 << 9;
        
        private const uint FLD_MASK0_SESSIONTIMEOUT = 1 << 10;
        
        private const uint FLD_MASK0_USE2FACTOR = 1 << 11;
        
        /// <summary>
        /// 4095 is 0xFFF, bits 0 through 11, so it covers every bit tested in WriteXml, the four
        /// literal ones included; a new field bit at 12 or above would fall outside it.
        /// </summary>
        private const uint FLD_MASK0 = 4095;
        
        /// <summary>
        /// Descriptor fields are assigned once, in the static constructor, and gathered into Meta
        /// in alphabetical order.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigStateMeta;
        
        public static readonly UcsPropertyMeta ConfigStatusMessageMeta;
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta OperProviderGroupMeta;
        
        public static readonly UcsPropertyMeta OperRealmMeta;
        
        public static readonly UcsPropertyMeta ProviderGroupMeta;
        
        public static readonly UcsPropertyMeta RealmMeta;
        
        public static readonly UcsPropertyMeta RefreshPeriodMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta SessionTimeoutMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta Use2FactorMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Backing fields are written directly by LoadFromXml, which bypasses the setters, so
        /// loaded values never mark the object dirty.
        /// </summary>
        private string childAction;
        
        private string configState;
        
        private string configStatusMessage;
        
        private string descr;
        
        private string name;
        
        private string operProviderGroup;
        
        private string operRealm;
        
        private string providerGroup;
        
        private string realm;
        
        /// <summary>
        /// refreshPeriod and sessionTimeout stay 0 until set or loaded; the setters store any uint,
        /// including values outside the ranges recorded in their descriptors.
        /// </summary>
        private uint refreshPeriod;
        
        private string sacl;
        
        private uint sessionTimeout;
        
        private string use2Factor;

        /// <summary>
        /// Filled at the end of the static constructor, after Meta is built.
        /// </summary>
        public static string[] AccessPrivilege;

        static AaaDefaultAuth() {
            // The same scratch locals are reused for every property; patternStr keeps its last
            // value between blocks, so each descriptor without a pattern passes null explicitly
            // rather than patternStr.
            string propName;
            string propOrg;
            Type propType;
            UcsVersion propVersion;
            UcsPropertyMeta.AccessType propAccess;
            string patternStr;
            string[] enumStr;
            string[] rangeStr;
            string[] s3;
            // ConfigState is read-only and limited to the two CONFIG_STATE_* values.
            propName = "ConfigState";
            propOrg = "configState";
            propType = typeof(string);
            propVersion = _VersionMeta.Version224a;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            enumStr = new string[2];
            enumStr[0] = "not-applied";
            enumStr[1] = "ok";
            rangeStr = new string[1];
            // "0-4294967295" spans the whole 32-bit unsigned range and is the range string for
            // every property except RefreshPeriod and SessionTimeout.
            rangeStr[0] = "0-4294967295";
            ConfigStateMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, null, null, null, enumStr, rangeStr);
            propName = "ConfigStatusMessage";
            propOrg = "configStatusMessage";
            propType = typeof(string);
            propVersion = _VersionMeta.Version224a;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            enumStr = new string[0];
            rangeStr = new string[1];
            rangeStr[0] = "0-4294967295";
            ConfigStatusMessageMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, 0, 510, null, enumStr, rangeStr);
            propName = "Descr";
            propOrg = "descr";
            propType = typeof(string);
            propVersion = _VersionMeta.Version141i;
            propAccess = UcsPropertyMeta.AccessType.ReadWrite;
            // Descr allows up to 256 characters drawn from letters, digits, space and the listed
            // punctuation; an empty string also matches.
            patternStr = "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}";
            enumStr = new string[0];
            rangeStr = new string[1];
            rangeStr[0] = "0-4294967295";
            DescrMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, null, null, patternStr, enumStr, rangeStr);
            propName = "Dn";
            propOrg = "dn";
            propType = typeof(string);
            propVersion = _VersionMeta.Version141i;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            enumStr = new string[0];
            rangeStr = new string[1];
            rangeStr[0] = "0-4294967295";
            // patternStr still holds the Descr pattern here, but null is passed, so Dn gets no
            // pattern.
            DnMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, 0, FLD_MASK0_REALM, null, enumStr, rangeStr);
            propName = "Name";
            propOrg = "name";
            propType = typeof(string);
            propVersion = _VersionMeta.Version141i;
            propAccess = UcsPropertyMeta.AccessType.ReadWrite;
            // Name allows 0 to 16 characters of letters, digits, hyphen, dot, colon and
            // underscore.
            patternStr = "[\\-\\.:_a-zA-Z0-9]{0,16}";
            enumStr = new string[0];
            rangeStr = new string[1];
            rangeStr[0] = "0-4294967295";
            NameMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, null, null, patternStr, enumStr, rangeStr);
            propName = "OperProviderGroup";
            propOrg = "operProviderGroup";
            propType = typeof(string);
            propVersion = _VersionMeta.Version211a;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            enumStr = new string[0];
            rangeStr = new string[1];
            rangeStr[0] = "0-4294967295";
            OperProviderGroupMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, 0, 127, null, enumStr, rangeStr);
            propName = "OperRealm";
            propOrg = "operRealm";
            propType = typeof(string);
            propVersion = _VersionMeta.Version211a;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // OperRealm lists the same five realms as Realm, in the same order.
            enumStr = new string[5];
            enumStr[0] = "ldap";
            enumStr[1] = "local";
            enumStr[2] = "none";
            enumStr[3] = "radius";
            enumStr[4] = "tacacs";
            rangeStr = new string[1];
            rangeStr[0] = "0-4294967295";
            OperRealmMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, null, null, null, enumStr, rangeStr);
            propName = "ProviderGroup";
            propOrg = "providerGroup";
            propType = typeof(string);
            propVersion = _VersionMeta.Version141i;
            propAccess = UcsPropertyMeta.AccessType.ReadWrite;
            enumStr = new string[0];
            rangeStr = new string[1];
            rangeStr[0] = "0-4294967295";
            ProviderGroupMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, 0, 127, null, enumStr, rangeStr);
            propName = "Realm";
            propOrg = "realm";
            propType = typeof(string);
            propVersion = _VersionMeta.Version141i;
            propAccess = UcsPropertyMeta.AccessType.ReadWrite;
            enumStr = new string[5];
            enumStr[0] = "ldap";
            enumStr[1] = "local";
            enumStr[2] = "none";
            enumStr[3] = "radius";
            enumStr[4] = "tacacs";
            rangeStr = new string[1];
            rangeStr[0] = "0-4294967295";
            RealmMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, null, null, null, enumStr, rangeStr);
            propName = "RefreshPeriod";
            propOrg = "refreshPeriod";
            propType = typeof(uint);
            propVersion = _VersionMeta.Version203a;
            propAccess = UcsPropertyMeta.AccessType.ReadWrite;
            enumStr = new string[0];
            rangeStr = new string[1];
            // RefreshPeriod is a uint limited to 60 through 172800.
            rangeStr[0] = "60-172800";
            RefreshPeriodMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, null, null, null, enumStr, rangeStr);
            propName = "Rn";
            propOrg = "rn";
            propType = typeof(string);
            propVersion = _VersionMeta.Version141i;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            enumStr = new string[0];
            rangeStr = new string[1];
            rangeStr[0] = "0-4294967295";
            RnMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, 0, FLD_MASK0_REALM, null, enumStr, rangeStr);
            propName = "Sacl";
            propOrg = "sacl";
            propType = typeof(string);
            propVersion = _VersionMeta.Version302a;
            propAccess = UcsPropertyMeta.AccessType.ReadOnly;
            // Sacl matches a comma-separated list of up to five of none, del, mod, addchild and
            // cascade; for "del,mod" the repeated group takes "del," and the final group takes
            // "mod", and an empty string also matches.
            patternStr = "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
            enumStr = new string[0];
            rangeStr = new string[1];
            rangeStr[0] = "0-4294967295";
            SaclMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, null, null, patternStr, enumStr, rangeStr);
            propName = "SessionTimeout";
            propOrg = "sessionTimeout";
            propType = typeof(uint);
            propVersion = _VersionMeta.Version203a;
            propAccess = UcsPropertyMeta.AccessType.ReadWrite;
            enumStr = new string[0];
            rangeStr = new string[1];
            // SessionTimeout is a uint limited to 300 through 172800, a lower floor than
            // RefreshPeriod's 60.
            rangeStr[0] = "300-172800";
            SessionTimeoutMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, null, null, null, enumStr, rangeStr);
            propName = "Status";
            propOrg = "status";
            propType = typeof(string);
            propVersion = _VersionMeta.Version141i;
            propAccess = UcsPropertyMeta.AccessType.ReadWrite;
            // Status matches up to four comma-separated words from removed, created, modified and
            // deleted, such as "created,modified".
            patternStr = "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            enumStr = new string[0];
            rangeStr = new string[1];
            rangeStr[0] = "0-4294967295";
            StatusMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, null, null, patternStr, enumStr, rangeStr);
            propName = "Use2Factor";
            propOrg = "use2Factor";
            propType = typeof(string);
            propVersion = _VersionMeta.Version221b;
            propAccess = UcsPropertyMeta.AccessType.ReadWrite;
            // Use2Factor lists all four USE2_FACTOR_* spellings.
            enumStr = new string[4];
            enumStr[0] = "false";
            enumStr[1] = "no";
            enumStr[2] = "true";
            enumStr[3] = "yes";
            rangeStr = new string[1];
            rangeStr[0] = "0-4294967295";
            Use2FactorMeta = new UcsPropertyMeta(propName, propOrg, propType, propVersion, propAccess, null, null, null, enumStr, rangeStr);
            // The class id, the XML tag used by WriteXml and the RN returned by MakeRn are all set
            // here; the three must stay equal to those literals.
            string meClassId = "AaaDefaultAuth";
            string meXmlTag = "aaaDefaultAuth";
            string meRn = "default-auth";
            UcsVersion meVersion = _VersionMeta.Version141i;
            UcsMoMeta.AccessType meAccess = UcsMoMeta.AccessType.ReadWrite;
            // FaultInst is the only child class listed for this object.
            string[] meChildClassIds = new string[1];
            meChildClassIds[0] = "FaultInst";
            string[] mePrivileges = new string[2];
            mePrivileges[0] = "aaa";
            mePrivileges[1] = "admin";
            // metaProps holds 15 descriptors in alphabetical order; ChildAction, though
            // serialized, has no descriptor among them.
            UcsPropertyMeta[] metaProps = new UcsPropertyMeta[15];
            metaProps[0] = ConfigStateMeta;
            metaProps[1] = ConfigStatusMessageMeta;
            metaProps[2] = DescrMeta;
            metaProps[3] = DnMeta;
            metaProps[4] = NameMeta;
            metaProps[5] = OperProviderGroupMeta;
            metaProps[6] = OperRealmMeta;
            metaProps[7] = ProviderGroupMeta;
            metaProps[8] = RealmMeta;
            metaProps[9] = RefreshPeriodMeta;
            metaProps[10] = RnMeta;
            metaProps[11] = SaclMeta;
            metaProps[12] = SessionTimeoutMeta;
            metaProps[13] = StatusMeta;
            metaProps[14] = Use2FactorMeta;
            Meta = new UcsMoMeta(meClassId, meXmlTag, meRn, meVersion, meAccess, meChildClassIds, mePrivileges, metaProps);
            // AccessPrivilege holds the same two labels given to mePrivileges.
            s3 = new string[2];
            s3[0] = "aaa";
            s3[1] = "admin";
            AccessPrivilege = s3;
        }
        
        /// <summary>
        /// Assigning the full mask sets every field bit plus bits 0 to 3, so a later WriteXml with
        /// DirtyOnlyConfig writes every attribute that option allows, dn, rn, status and extra
        /// properties included.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Setting ChildAction marks bit 4 dirty, so it is written under DirtyOnlyConfig like any
        /// user setting.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// The read-only properties here and below have no setter or dirty bit; their values come
        /// only from LoadFromXml and are written only under AllConfig.
        /// </summary>
        public string ConfigState {
            get {
                return this.configState;
            }
        }
        
        public string ConfigStatusMessage {
            get {
                return this.configStatusMessage;
            }
        }
        
        /// <summary>
        /// Each setter ORs its bit into dirtyMask0 even when the new value equals the old one, and
        /// none of them checks the pattern, enum or range in the descriptor; nothing here clears a
        /// bit.
        /// </summary>
        public string Descr {
            get {
                return this.descr;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        public string OperProviderGroup {
            get {
                return this.operProviderGroup;
            }
        }
        
        public string OperRealm {
            get {
                return this.operRealm;
            }
        }
        
        public string ProviderGroup {
            get {
                return this.providerGroup;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_PROVIDERGROUP;
                this.providerGroup = value;
            }
        }
        
        /// <summary>
        /// Realm is stored as given; a value outside the five REALM_* strings is not rejected here.
        /// </summary>
        public string Realm {
            get {
                return this.realm;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_REALM;
                this.realm = value;
            }
        }
        
        /// <summary>
        /// Setting RefreshPeriod to 0 still marks bit 9, so 0 is written as "0" under
        /// DirtyOnlyConfig.
        /// </summary>
        public System.UInt32 RefreshPeriod {
            get {
                return this.refreshPeriod;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_REFRESHPERIOD;
                this.refreshPeriod = value;
            }
        }
        
        /// <summary>
        /// Sacl is read-only and has no dirty bit, so it appears in output only under AllConfig.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        public System.UInt32 SessionTimeout {
            get {
                return this.sessionTimeout;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_SESSIONTIMEOUT;
                this.sessionTimeout = value;
            }
        }
        
        /// <summary>
        /// Marks bit 11; the stored string is written back exactly as set.
        /// </summary>
        public string Use2Factor {
            get {
                return this.use2Factor;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_USE2FACTOR;
                this.use2Factor = value;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes the properties of this instance as attributes and its child MOs as child 
        /// XML elements.
        /// </summary>
        /// <param name="w">
        ///  XmlWriter of a XmlDocument that hosts the XML element for this MO. 
        /// </param>
        /// <param name="option">
        /// WriteXmlOption.AllConfig: writes attributes of all properties. <br />
        /// WriteXmlOption.DirtyConfig: writes attributes of configurable properties. <br />
        /// WriteXmlOption.DirtyOnlyConfig: writes attributes of dirty properties only.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig) {
            // Delegates with the tag "aaaDefaultAuth", the same value registered as meXmlTag in
            // Meta.
            WriteXml(w, "aaaDefaultAuth", option);
        }

        /// <summary>
        /// Writes the properties of this instance as attributes and its child MOs as child 
        /// XML elements with local name of XML element specified.
        /// </summary>
        /// <param name="w">
        ///  XmlWriter of a XmlDocument that hosts the XML element for this MO. 
        /// </param>
        /// <param name="localName">
        /// Local name of the XML element for this MO.
        /// </param>
        /// <param name="option">
        /// WriteXmlOption.AllConfig: writes attributes of all properties. <br />
        /// WriteXmlOption.DirtyConfig: writes attributes of configurable properties. <br />
        /// WriteXmlOption.DirtyOnlyConfig: writes attributes of dirty properties only.
        /// </param>
        public override void WriteXml(
                XmlWriter w, 
                string localName, 
                WriteXmlOption option = WriteXmlOption.AllConfig) {
            // Under DirtyOnlyConfig a clean object writes nothing at all, not even an empty
            // element or its children.
            if (option == WriteXmlOption.DirtyOnlyConfig && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each writable attribute follows this test: AllConfig and DirtyConfig always write
            // it, DirtyOnlyConfig only when its bit is set; for example, after only Realm is set,
            // DirtyOnlyConfig writes realm and none of the other bit-tested attributes except any
            // whose bits were already set.
            if ((option != WriteXmlOption.DirtyOnlyConfig) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // configState, configStatusMessage, operProviderGroup, operRealm and sacl are written
            // only under AllConfig, which is the whole difference between AllConfig and
            // DirtyConfig output.
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("configState", this.configState);
            }
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("configStatusMessage", this.configStatusMessage);
            }
            if ((option != WriteXmlOption.DirtyOnlyConfig) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 0 guards dn; it has no named constant in this class.
            if ((option != WriteXmlOption.DirtyOnlyConfig) || ((dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.DirtyOnlyConfig) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("operProviderGroup", this.operProviderGroup);
            }
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("operRealm", this.operRealm);
            }
            if ((option != WriteXmlOption.DirtyOnlyConfig) || ((dirtyMask0 & FLD_MASK0_PROVIDERGROUP) != 0)) {
                w.WriteAttributeString("providerGroup", this.providerGroup);
            }
            if ((option != WriteXmlOption.DirtyOnlyConfig) || ((dirtyMask0 & FLD_MASK0_REALM) != 0)) {
                w.WriteAttributeString("realm", this.realm);
            }
            if ((option != WriteXmlOption.DirtyOnlyConfig) || ((dirtyMask0 & FLD_MASK0_REFRESHPERIOD) != 0)) {
                // XmlConvert formats the uint in the culture-independent form that LoadFromXml
                // parses back with XmlConvert.ToUInt32.
                w.WriteAttributeString("refreshPeriod", XmlConvert.ToString(this.refreshPeriod));
            }
            // Bit 1 guards rn and bit 2, below, guards status.
            if ((option != WriteXmlOption.DirtyOnlyConfig) || ((dirtyMask0 & 2u) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.DirtyOnlyConfig) || ((dirtyMask0 & FLD_MASK0_SESSIONTIMEOUT) != 0)) {
                w.WriteAttributeString("sessionTimeout", XmlConvert.ToString(this.sessionTimeout));
            }
            if ((option != WriteXmlOption.DirtyOnlyConfig) || ((dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.DirtyOnlyConfig) || ((dirtyMask0 & FLD_MASK0_USE2FACTOR) != 0)) {
                w.WriteAttributeString("use2Factor", this.use2Factor);
            }
            // Bit 3 guards all extra properties together; keys were stored with the first letter
            // raised, so FirstCharLower restores the attribute name read by LoadFromXml.
            if ((option != WriteXmlOption.DirtyOnlyConfig) || ((dirtyMask0 & 8u) != 0)) {
                foreach (string prop in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), this.xtraProperty[prop]);
                }
            }
            // Children are written after all attributes and before the end tag, since an XmlWriter
            // cannot add attributes once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Basic initialization of an instance from a XML stream. 
        /// </summary>
        /// <param name="r">
        /// XmlReader of a XML document where the cursor locates at the start XML element 
        /// of the serialized MO.
        /// </param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // IsEmptyElement must be read while the reader is still on the element; after
            // MoveToNextAttribute it reports on an attribute and would give false.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored first and then passed down to every child created below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        // Fields are assigned directly, not through the setters, so a freshly
                        // loaded object carries no dirty bits from its attributes.
                        this.childAction = r.Value;
                        break;
                    case "configState":
                        this.configState = r.Value;
                        break;
                    case "configStatusMessage":
                        this.configStatusMessage = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "operProviderGroup":
                        this.operProviderGroup = r.Value;
                        break;
                    case "operRealm":
                        this.operRealm = r.Value;
                        break;
                    case "providerGroup":
                        this.providerGroup = r.Value;
                        break;
                    case "realm":
                        this.realm = r.Value;
                        break;
                    case "refreshPeriod":
                        // A non-numeric or out-of-range value such as "abc" or "4294967296" throws
                        // here, and the catch below stores the raw text as an extra property while
                        // refreshPeriod keeps its previous value.
                        this.refreshPeriod = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "sacl":
                        this.sacl = r.Value;
                        break;
                    case "sessionTimeout":
                        this.sessionTimeout = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "use2Factor":
                        this.use2Factor = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under a name with its first letter raised,
                        // so WriteXml can write them back.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // Only XmlConvert.ToUInt32 in the cases above is a parsing step that can throw
                    // on bad input, so this path mainly catches bad refreshPeriod and
                    // sessionTimeout text.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmpty) {
                return;
            }
            // Reads until this element's end tag; text and whitespace nodes are skipped, and each
            // child element becomes a new object.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    // The child is added before it loads, and its own LoadFromXml consumes its
                    // subtree up to its end tag, so the next Read here resumes at the following
                    // sibling.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Generates naming RN.
        /// </summary>
        public static string MakeRn() {
            // Returns the same fixed RN that Meta registers, since only one such object exists
            // under a parent.
            return "default-auth";
        }
    }
}
