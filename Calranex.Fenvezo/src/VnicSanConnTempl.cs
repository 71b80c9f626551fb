/*
 * Holds one SAN connection template as typed fields, writes it out as a "vnicSanConnTempl" XML
 * element and fills it back in from one. Each public setter sets a bit in the inherited
 * dirtyMask0. WriteXml reads those bits, so with WriteXmlOption.Dirty it writes only the
 * attributes that changed. LoadFromXml assigns the fields directly and so sets no mask bits
 * itself. Static UcsPropertyMeta and UcsMoMeta instances give each attribute's XML name, access
 * type and allowed pattern or values, and MakeRn builds the relative name that the Meta pattern
 * expects. Child elements are built through ClassFactory, kept in the inherited child collection,
 * and written back by childWriteXml after the attributes.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    
    public class VnicSanConnTempl : FenvezoManagedObject {
        
        /// <summary>
        /// Value strings for intId, policyOwner, redundancyPairType, switchId and templType. The
        /// lists for the last four repeat the allowed-value lists given in the matching property
        /// metas below.
        /// </summary>
        public const string INT_ID_NONE = "none";
        
        public const string POLICY_OWNER_LOCAL = "local";
        
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        
        public const string POLICY_OWNER_POLICY = "policy";
        
        public const string REDUNDANCY_PAIR_TYPE_NONE = "none";
        
        public const string REDUNDANCY_PAIR_TYPE_PRIMARY = "primary";
        
        public const string REDUNDANCY_PAIR_TYPE_SECONDARY = "secondary";
        
        public const string SWITCH_ID_A = "A";
        
        public const string SWITCH_ID_B = "B";
        
        public const string SWITCH_ID_NONE = "NONE";
        
        public const string TEMPL_TYPE_INITIAL_TEMPLATE = "initial-template";
        
        public const string TEMPL_TYPE_UPDATING_TEMPLATE = "updating-template";
        
        /// <summary>
        /// Holds the same three privilege names that Meta receives below, but as a separate array,
        /// so changing the elements of one does not change the other.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "ls-storage",
                "ls-storage-policy"};
        
        /// <summary>
        /// Backing fields. LoadFromXml writes them straight from attributes, public setters write
        /// them and set a dirty bit, and the read-only ones (intId, nwCtrlPolicyName, the oper*
        /// names, policyLevel, sacl, target) have getters only.
        /// </summary>
        private string childAction;
        
        private string descr;
        
        private string identPoolName;
        
        /// <summary>
        /// Set only by LoadFromXml and written only under WriteXmlOption.All, so a Dirty write
        /// never carries it.
        /// </summary>
        private string intId;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 on load. A non-numeric, negative or too-large attribute
        /// throws there and is stored in xtraProperty instead, and this field keeps its earlier
        /// value (0 on a new object).
        /// </summary>
        private uint maxDataFieldSize;
        
        private string name;
        
        private string nwCtrlPolicyName;
        
        private string operIdentPoolName;
        
        private string operPeerRedundancyTemplName;
        
        private string operQosPolicyName;
        
        private string operStatsPolicyName;
        
        private string peerRedundancyTemplName;
        
        private string pinToGroupName;
        
        /// <summary>
        /// Parsed like maxDataFieldSize, but read-only: it has no setter and no mask bit.
        /// </summary>
        private uint policyLevel;
        
        private string policyOwner;
        
        private string qosPolicyName;
        
        private string redundancyPairType;
        
        private string sacl;
        
        private string statsPolicyName;
        
        private string switchId;
        
        private string target;
        
        private string templType;
        
        /// <summary>
        /// One bit per writable field, starting at 16. Bits 1, 2, 4 and 8 are left for dn, rn,
        /// status and the extra properties, which WriteXml tests as the literals 1u, 2u, 4u and 8u.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        
        private const uint FLD_MASK0_DESCR = 32;
        
        private const uint FLD_MASK0_IDENTPOOLNAME = 64;
        
        private const uint FLD_MASK0_MAXDATAFIELDSIZE = 128;
        
        private const uint FLD_MASK0_NAME = 256;
        
        private const uint FLD_MASK0_PEERREDUNDANCYTEMPLNAME = 512;
        
        private const uint FLD_MASK0_PINTOGROUPNAME = 1024;
        
        private const uint FLD_MASK0_POLICYOWNER = 2048;
        
        private const uint FLD_MASK0_QOSPOLICYNAME = 4096;
        
        private const uint FLD_MASK0_REDUNDANCYPAIRTYPE = 8192;
        
        private const uint FLD_MASK0_STATSPOLICYNAME = 16384;
        
        private const uint FLD_MASK0_SWITCHID = 32768;
        
        private const uint FLD_MASK0_TEMPLTYPE = 65536;
        
        /// <summary>
        /// 131071 is 2^17 − 1, which is bits 0 through 16. It covers the four literal bits and
        /// every FLD_MASK0_ constant up to TEMPLTYPE (65536, bit 16), so it is the full set that
        /// MarkDirty applies.
        /// </summary>
        private const uint FLD_MASK0 = 131071;
        
        /// <summary>
        /// Descr allows 0 to 256 characters from the listed set. The Descr setter assigns without
        /// consulting this pattern.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Dn, Rn and the four Oper* metas are the only ones built with 0 and FLD_MASK0_NAME where
        /// the others pass two nulls.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta IdentPoolNameMeta = new UcsPropertyMeta("IdentPoolName", "identPoolName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// MaxDataFieldSize is the only meta whose range entry is 256-2112 instead of the full uint
        /// span 0-4294967295. It also carries Version111j, not Version101e.
        /// </summary>
        public static readonly UcsPropertyMeta MaxDataFieldSizeMeta = new UcsPropertyMeta("MaxDataFieldSize", "maxDataFieldSize", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "256-2112"});
        
        /// <summary>
        /// Name is the naming property: 1 to 16 letters, digits or '-', '.', ':', '_'. It is the
        /// value that fills [Name] in the Meta rn pattern and in MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Read-only with no setter; its value arrives only through LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta NwCtrlPolicyNameMeta = new UcsPropertyMeta("NwCtrlPolicyName", "nwCtrlPolicyName", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta OperIdentPoolNameMeta = new UcsPropertyMeta("OperIdentPoolName", "operIdentPoolName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta OperPeerRedundancyTemplNameMeta = new UcsPropertyMeta("OperPeerRedundancyTemplName", "operPeerRedundancyTemplName", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta OperQosPolicyNameMeta = new UcsPropertyMeta("OperQosPolicyName", "operQosPolicyName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta OperStatsPolicyNameMeta = new UcsPropertyMeta("OperStatsPolicyName", "operStatsPolicyName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta PeerRedundancyTemplNameMeta = new UcsPropertyMeta("PeerRedundancyTemplName", "peerRedundancyTemplName", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta PinToGroupNameMeta = new UcsPropertyMeta("PinToGroupName", "pinToGroupName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The three allowed values match the POLICY_OWNER_ constants above. Like the other value
        /// lists, they are not checked by the property setter.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "local",
                        "pending-policy",
                        "policy"}, new string[] {
                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta QosPolicyNameMeta = new UcsPropertyMeta("QosPolicyName", "qosPolicyName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The allowed values match the REDUNDANCY_PAIR_TYPE_ constants. PeerRedundancyTemplName
        /// and the two Oper* peer names share the same Version227b.
        /// </summary>
        public static readonly UcsPropertyMeta RedundancyPairTypeMeta = new UcsPropertyMeta("RedundancyPairType", "redundancyPairType", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "none",
                        "primary",
                        "secondary"}, new string[] {
                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_NAME, null, new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to five comma-separated tokens, for example "del,mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta StatsPolicyNameMeta = new UcsPropertyMeta("StatsPolicyName", "statsPolicyName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The status field is inherited. The pattern allows up to four comma-separated tokens,
        /// such as "created,modified", and WriteXml guards it with dirty bit 4.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The allowed values match the SWITCH_ID_ constants, with NONE in upper case, unlike the
        /// lower-case "none" used by the other constant groups.
        /// </summary>
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "A",
                        "B",
                        "NONE"}, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Up to three comma-separated tokens from vm, adaptor and defaultValue, for example
        /// "vm,adaptor".
        /// </summary>
        public static readonly UcsPropertyMeta TargetMeta = new UcsPropertyMeta("Target", "target", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((vm|adaptor|defaultValue),){0,2}(vm|adaptor|defaultValue){0,1}", new string[0], new string[] {
                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta TemplTypeMeta = new UcsPropertyMeta("TemplType", "templType", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "initial-template",
                        "updating-template"}, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Binds the class to the element name vnicSanConnTempl and the rn pattern
        /// san-conn-templ-[Name]. It names FaultInst and VnicFcIf as child classes and lists all 23
        /// property metas alphabetically. ChildAction and IntId have no meta here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicSanConnTempl", "vnicSanConnTempl", "san-conn-templ-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        "FaultInst",
                        "VnicFcIf"}, new string[] {
                        "admin",
                        "ls-storage",
                        "ls-storage-policy"}, new UcsPropertyMeta[] {
                        DescrMeta,
                        DnMeta,
                        IdentPoolNameMeta,
                        MaxDataFieldSizeMeta,
                        NameMeta,
                        NwCtrlPolicyNameMeta,
                        OperIdentPoolNameMeta,
                        OperPeerRedundancyTemplNameMeta,
                        OperQosPolicyNameMeta,
                        OperStatsPolicyNameMeta,
                        PeerRedundancyTemplNameMeta,
                        PinToGroupNameMeta,
                        PolicyLevelMeta,
                        PolicyOwnerMeta,
                        QosPolicyNameMeta,
                        RedundancyPairTypeMeta,
                        RnMeta,
                        SaclMeta,
                        StatsPolicyNameMeta,
                        StatusMeta,
                        SwitchIdMeta,
                        TargetMeta,
                        TemplTypeMeta});
        
        /// <summary>
        /// Assigns the whole mask instead of OR-ing bits in. After this call a Dirty write emits
        /// dn, rn, status, the extra properties and every writable field. Read-only attributes
        /// still need WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Not public. Its setter marks bit 16, the only way a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
        
        /// <summary>
        /// Example: on an object with a clear mask, setting Descr and then QosPolicyName leaves
        /// dirtyMask0 at 32 | 4096 = 4128. A Dirty write then emits only descr and qosPolicyName.
        /// </summary>
        public string Descr {
            get {
                return this.descr;
            }
            set {
                this.descr = value;
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }
        
        public string IdentPoolName {
            get {
                return this.identPoolName;
            }
            set {
                this.identPoolName = value;
                dirtyMask0 |= FLD_MASK0_IDENTPOOLNAME;
            }
        }
        
        /// <summary>
        /// Getter only. A value exists here only after LoadFromXml has read an intId attribute.
        /// </summary>
        protected internal string IntId {
            get {
                return this.intId;
            }
        }
        
        /// <summary>
        /// Stores any uint, for example 5000, even though the meta range entry is 256-2112.
        /// </summary>
        public uint MaxDataFieldSize {
            get {
                return this.maxDataFieldSize;
            }
            set {
                this.maxDataFieldSize = value;
                dirtyMask0 |= FLD_MASK0_MAXDATAFIELDSIZE;
            }
        }
        
        /// <summary>
        /// Marks bit 256 only. The inherited dn and rn are not rebuilt here, so they keep whatever
        /// was loaded or set before. MakeRn gives the matching rn.
        /// </summary>
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        
        /// <summary>
        /// No setter: this value and the Oper* values below come only from LoadFromXml and leave
        /// only through WriteXml under All.
        /// </summary>
        public string NwCtrlPolicyName {
            get {
                return this.nwCtrlPolicyName;
            }
        }
        
        public string OperIdentPoolName {
            get {
                return this.operIdentPoolName;
            }
        }
        
        public string OperPeerRedundancyTemplName {
            get {
                return this.operPeerRedundancyTemplName;
            }
        }
        
        public string OperQosPolicyName {
            get {
                return this.operQosPolicyName;
            }
        }
        
        public string OperStatsPolicyName {
            get {
                return this.operStatsPolicyName;
            }
        }
        
        public string PeerRedundancyTemplName {
            get {
                return this.peerRedundancyTemplName;
            }
            set {
                this.peerRedundancyTemplName = value;
                dirtyMask0 |= FLD_MASK0_PEERREDUNDANCYTEMPLNAME;
            }
        }
        
        public string PinToGroupName {
            get {
                return this.pinToGroupName;
            }
            set {
                this.pinToGroupName = value;
                dirtyMask0 |= FLD_MASK0_PINTOGROUPNAME;
            }
        }
        
        /// <summary>
        /// Read-only uint loaded with XmlConvert.ToUInt32 and written back with
        /// XmlConvert.ToString, only under All.
        /// </summary>
        public uint PolicyLevel {
            get {
                return this.policyLevel;
            }
        }
        
        /// <summary>
        /// Accepts any string. Values outside the POLICY_OWNER_ constants are not rejected here.
        /// </summary>
        public string PolicyOwner {
            get {
                return this.policyOwner;
            }
            set {
                this.policyOwner = value;
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }
        
        public string QosPolicyName {
            get {
                return this.qosPolicyName;
            }
            set {
                this.qosPolicyName = value;
                dirtyMask0 |= FLD_MASK0_QOSPOLICYNAME;
            }
        }
        
        public string RedundancyPairType {
            get {
                return this.redundancyPairType;
            }
            set {
                this.redundancyPairType = value;
                dirtyMask0 |= FLD_MASK0_REDUNDANCYPAIRTYPE;
            }
        }
        
        /// <summary>
        /// Read-only. It is emitted only under WriteXmlOption.All, after redundancyPairType and rn.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        public string StatsPolicyName {
            get {
                return this.statsPolicyName;
            }
            set {
                this.statsPolicyName = value;
                dirtyMask0 |= FLD_MASK0_STATSPOLICYNAME;
            }
        }
        
        /// <summary>
        /// Any string is stored, including values other than A, B and NONE.
        /// </summary>
        public string SwitchId {
            get {
                return this.switchId;
            }
            set {
                this.switchId = value;
                dirtyMask0 |= FLD_MASK0_SWITCHID;
            }
        }
        
        public string Target {
            get {
                return this.target;
            }
        }
        
        /// <summary>
        /// Sets bit 65536, the highest bit that FLD_MASK0 covers.
        /// </summary>
        public string TemplType {
            get {
                return this.templType;
            }
            set {
                this.templType = value;
                dirtyMask0 |= FLD_MASK0_TEMPLTYPE;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase. Adding a
        /// child sets no dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses the element name "vnicSanConnTempl". The overload below takes any name, so the same
        /// attributes can be written under another tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "vnicSanConnTempl", option);
        }
        
        /// <summary>
        /// Writes attributes in a fixed alphabetical order, then the children, then the end tag.
        /// Writable attributes follow the dirty mask under Dirty. Read-only attributes appear only
        /// under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under Dirty writes nothing at all, not even an empty element.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // Each writable attribute is written under any option except Dirty, and under Dirty
            // only when its bit is set.
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
                w.WriteAttributeString("descr", this.descr);
            }
            // dn, rn, status and the extra properties use the literal bits 1u, 2u, 4u and 8u,
            // which no setter in this class sets. Under Dirty they appear only after MarkDirty or
            // if bits were set elsewhere.
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 1u) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_IDENTPOOLNAME) != 0))) {
                w.WriteAttributeString("identPoolName", this.identPoolName);
            }
            // Read-only attributes go out only under All, never under Dirty or any other option,
            // since no setter can mark them.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("intId", this.intId);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_MAXDATAFIELDSIZE) != 0))) {
                // XmlConvert.ToString gives culture-independent digits, for example 2112 becomes
                // "2112".
                w.WriteAttributeString("maxDataFieldSize", XmlConvert.ToString(this.maxDataFieldSize));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("nwCtrlPolicyName", this.nwCtrlPolicyName);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operIdentPoolName", this.operIdentPoolName);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operPeerRedundancyTemplName", this.operPeerRedundancyTemplName);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operQosPolicyName", this.operQosPolicyName);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operStatsPolicyName", this.operStatsPolicyName);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_PEERREDUNDANCYTEMPLNAME) != 0))) {
                w.WriteAttributeString("peerRedundancyTemplName", this.peerRedundancyTemplName);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_PINTOGROUPNAME) != 0))) {
                w.WriteAttributeString("pinToGroupName", this.pinToGroupName);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_QOSPOLICYNAME) != 0))) {
                w.WriteAttributeString("qosPolicyName", this.qosPolicyName);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_REDUNDANCYPAIRTYPE) != 0))) {
                w.WriteAttributeString("redundancyPairType", this.redundancyPairType);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 2u) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_STATSPOLICYNAME) != 0))) {
                w.WriteAttributeString("statsPolicyName", this.statsPolicyName);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 4u) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_SWITCHID) != 0))) {
                w.WriteAttributeString("switchId", this.switchId);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("target", this.target);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_TEMPLTYPE) != 0))) {
                w.WriteAttributeString("templType", this.templType);
            }
            // Extra properties are all written or none. Keys were stored with the first letter
            // upper-cased and are lowered again here, so an unknown attribute "vendorTag" loads as
            // key "VendorTag" and comes back out as "vendorTag".
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 8u) != 0))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children come after every attribute and before WriteEndElement, because XmlWriter
            // rejects an attribute once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Fills fields from the current element's attributes, sends unknown or unparsable ones to
        /// xtraProperty, then loads child elements recursively. It sets no dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // Read before moving to the attributes, because once the reader sits on an attribute,
            // IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The same handle is later passed to each child's LoadFromXml.
            this.SetHandle(handle);
            // Each attribute is read independently, so one failed parse does not stop the
            // attributes after it.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "identPoolName":
                            this.identPoolName = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "maxDataFieldSize":
                            // Throws FormatException or OverflowException on bad input. The catch
                            // below then keeps the raw text as an extra property.
                            this.maxDataFieldSize = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "nwCtrlPolicyName":
                            this.nwCtrlPolicyName = r.Value;
                            break;
                        case "operIdentPoolName":
                            this.operIdentPoolName = r.Value;
                            break;
                        case "operPeerRedundancyTemplName":
                            this.operPeerRedundancyTemplName = r.Value;
                            break;
                        case "operQosPolicyName":
                            this.operQosPolicyName = r.Value;
                            break;
                        case "operStatsPolicyName":
                            this.operStatsPolicyName = r.Value;
                            break;
                        case "peerRedundancyTemplName":
                            this.peerRedundancyTemplName = r.Value;
                            break;
                        case "pinToGroupName":
                            this.pinToGroupName = r.Value;
                            break;
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "qosPolicyName":
                            this.qosPolicyName = r.Value;
                            break;
                        case "redundancyPairType":
                            this.redundancyPairType = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "statsPolicyName":
                            this.statsPolicyName = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "switchId":
                            this.switchId = r.Value;
                            break;
                        case "target":
                            this.target = r.Value;
                            break;
                        case "templType":
                            this.templType = r.Value;
                            break;
                        // Any attribute not named above is kept as an extra property with its
                        // first letter upper-cased, so WriteXml can emit it again.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // The same store is used as for unknown attributes, so a value such as
                    // maxDataFieldSize="abc" survives as key "MaxDataFieldSize" while the uint
                    // field is left as it was.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (empty) {
                return;
            }
            // Reads forward to this element's end tag. Text and other node kinds are skipped. This
            // relies on each child's LoadFromXml stopping at its own end tag, so the next
            // EndElement seen here is this element's.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The object type is chosen from the child element's tag name alone.
                    UcsBase ele = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so it is already in the collection if
                    // its own load throws.
                    this.child.Add(ele);
                    ele.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Example: name "fc-a" gives "san-conn-templ-fc-a". The name is not checked against the
        /// Name pattern, and a null name gives "san-conn-templ-", because string.Format writes null
        /// as empty.
        /// </summary>
        public static string MakeRn(string name) {
            return string.Format("san-conn-templ-{0}", name);
        }
    }
}
