/*
 * Defines two managed-object classes, PowerPolicy and PowerPrioWght, which move their state to and
 * from XML elements. Each class builds static property and class metadata once in its static
 * constructor. Setters record edits by OR-ing a bit into the inherited dirtyMask0. WriteXml
 * consults that mask when asked for Dirty output, so only edited attributes are emitted.
 * LoadFromXml fills the fields directly rather than through the setters, so loading sets no dirty
 * bits, and it builds nested child objects recursively through ClassFactory.
 */
namespace Calranex.Fenvezo {
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// Power policy object whose relative name comes from Name. It carries a writable description,
    /// fan speed, owner and priority, plus read-only values that only LoadFromXml can fill.
    /// </summary>
    public class PowerPolicy : FenvezoManagedObject {
        
        /// <summary>
        /// These ten fan-speed strings are gathered in the static constructor as the allowed values
        /// of FanSpeedMeta.
        /// </summary>
        public const string FAN_SPEED_ANY = "any";
        
        public const string FAN_SPEED_BALANCED = "balanced";
        
        public const string FAN_SPEED_ERR = "err";
        
        public const string FAN_SPEED_HIGH_POWER = "high-power";
        
        public const string FAN_SPEED_LOW_POWER = "low-power";
        
        public const string FAN_SPEED_MAX_POWER = "max-power";
        
        public const string FAN_SPEED_NA = "na";
        
        public const string FAN_SPEED_NO_UPDATE = "no-update";
        
        public const string FAN_SPEED_NOT_SUPPORTED = "not-supported";
        
        public const string FAN_SPEED_PERFORMANCE = "performance";
        
        public const string INT_ID_NONE = "none";
        
        /// <summary>
        /// The OPER_PRIO_ and PRIO_ constants hold the same two strings that OperPrioMeta and
        /// PrioMeta list as literals.
        /// </summary>
        public const string OPER_PRIO_NO_CAP = "no-cap";
        
        public const string OPER_PRIO_UTILITY = "utility";
        
        /// <summary>
        /// These three owner strings become the allowed values of PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        
        public const string POLICY_OWNER_POLICY = "policy";
        
        public const string PRIO_NO_CAP = "no-cap";
        
        public const string PRIO_UTILITY = "utility";
        
        private string childAction;
        
        private string descr;
        
        private string fanSpeed;
        
        private string intId;
        
        private string name;
        
        private string operPrio;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 on load and written back with XmlConvert.ToString, so
        /// the XML form is an invariant-culture decimal.
        /// </summary>
        private uint policyLevel;
        
        private string policyOwner;
        
        private string prio;
        
        private ulong propAcl;
        
        private string sacl;
        
        /// <summary>
        /// Class-specific dirty bits start at 16 because WriteXml uses bits 1, 2, 4 and 8 for dn,
        /// rn, status and the extra-property bag.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)16;
        
        private const uint FLD_MASK0_DESCR = (uint)32;
        
        private const uint FLD_MASK0_FANSPEED = (uint)64;
        
        private const uint FLD_MASK0_NAME = (uint)128;
        
        private const uint FLD_MASK0_POLICYOWNER = (uint)256;
        
        private const uint FLD_MASK0_PRIO = (uint)512;
        
        /// <summary>
        /// 1023 is 2^10 - 1, so it covers the six field bits (16 to 512) and the four shared low
        /// bits together.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1023;
        
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta FanSpeedMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta OperPrioMeta;
        
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        
        public static readonly UcsPropertyMeta PrioMeta;
        
        public static readonly UcsPropertyMeta PropAclMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Holds the same six privilege names that the static constructor passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "ls-compute",
                "ls-config",
                "ls-config-policy",
                "ls-server",
                "ls-server-policy"};
        
        /// <summary>
        /// Runs once before first use of the class and fills every static meta field. Meta is built
        /// last because it takes the property metas that are created first.
        /// </summary>
        static PowerPolicy() {
            // The pattern limits a description to 0 to 256 characters drawn from the listed
            // punctuation, letters and digits.
            PowerPolicy.DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] {
                        "0-4294967295"});
            PowerPolicy.DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                        "0-4294967295"});
            // The fan-speed access type and allowed values are held in locals first and then
            // passed to FanSpeedMeta.
            UcsPropertyMeta.AccessType fanSpeedAccess = UcsPropertyMeta.AccessType.ReadWrite;
            string[] fanSpeedValues = new string[] {
                    PowerPolicy.FAN_SPEED_ANY,
                    PowerPolicy.FAN_SPEED_BALANCED,
                    PowerPolicy.FAN_SPEED_ERR,
                    PowerPolicy.FAN_SPEED_HIGH_POWER,
                    PowerPolicy.FAN_SPEED_LOW_POWER,
                    PowerPolicy.FAN_SPEED_MAX_POWER,
                    PowerPolicy.FAN_SPEED_NA,
                    PowerPolicy.FAN_SPEED_NO_UPDATE,
                    PowerPolicy.FAN_SPEED_NOT_SUPPORTED,
                    PowerPolicy.FAN_SPEED_PERFORMANCE};
            PowerPolicy.FanSpeedMeta = new UcsPropertyMeta("FanSpeed", "fanSpeed", typeof(string), _VersionMeta.Version226a, fanSpeedAccess, null, null, null, fanSpeedValues, new string[] {
                        "0-4294967295"});
            // Name is the only Naming property in this class. Its pattern allows 1 to 16
            // characters of letters, digits, '-', '.', ':' or '_', and it feeds the rn pattern in
            // Meta.
            PowerPolicy.NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] {
                        "0-4294967295"});
            PowerPolicy.OperPrioMeta = new UcsPropertyMeta("OperPrio", "operPrio", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "no-cap",
                        "utility"}, new string[] {
                        "1-10"});
            // PolicyLevelMeta is typed uint, which matches the XmlConvert.ToUInt32 parse in
            // LoadFromXml.
            PowerPolicy.PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            UcsPropertyMeta.AccessType policyOwnerAccess = UcsPropertyMeta.AccessType.ReadWrite;
            string[] policyOwnerValues = new string[] {
                    PowerPolicy.POLICY_OWNER_LOCAL,
                    PowerPolicy.POLICY_OWNER_PENDING_POLICY,
                    PowerPolicy.POLICY_OWNER_POLICY};
            PowerPolicy.PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, policyOwnerAccess, null, null, null, policyOwnerValues, new string[] {
                        "0-4294967295"});
            PowerPolicy.PrioMeta = new UcsPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "no-cap",
                        "utility"}, new string[] {
                        "1-10"});
            PowerPolicy.PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                        "0-4294967295"});
            PowerPolicy.RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                        "0-4294967295"});
            // The pattern accepts up to five of none, del, mod, addchild or cascade, separated by
            // commas, for example "del,mod".
            PowerPolicy.SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // Status accepts up to four comma-separated words from removed, created, modified and
            // deleted.
            PowerPolicy.StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // Meta combines the rn pattern "power-policy-[Name]", which MakeRn reproduces, with
            // the privilege list and all twelve property metas in alphabetical order.
            PowerPolicy.Meta = new UcsMoMeta("PowerPolicy", "powerPolicy", "power-policy-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        "FaultInst"}, new string[] {
                        "admin",
                        "ls-compute",
                        "ls-config",
                        "ls-config-policy",
                        "ls-server",
                        "ls-server-policy"}, new UcsPropertyMeta[] {
                        PowerPolicy.DescrMeta,
                        PowerPolicy.DnMeta,
                        PowerPolicy.FanSpeedMeta,
                        PowerPolicy.NameMeta,
                        PowerPolicy.OperPrioMeta,
                        PowerPolicy.PolicyLevelMeta,
                        PowerPolicy.PolicyOwnerMeta,
                        PowerPolicy.PrioMeta,
                        PowerPolicy.PropAclMeta,
                        PowerPolicy.RnMeta,
                        PowerPolicy.SaclMeta,
                        PowerPolicy.StatusMeta});
        }
        
        /// <summary>
        /// Sets every bit in FLD_MASK0, so a later Dirty write emits all attributes that have a
        /// dirty check. intId, operPrio, policyLevel, propAcl and sacl are still left out, because
        /// they are written only under All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = PowerPolicy.FLD_MASK0;
        }
        
        /// <summary>
        /// Each setter sets its bit before storing the value. Assigning an unchanged value
        /// therefore still marks the field dirty.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                dirtyMask0 = (dirtyMask0 | PowerPolicy.FLD_MASK0_CHILDACTION);
                childAction = value;
            }
        }
        
        public string Descr {
            get {
                return this.descr;
            }
            set {
                dirtyMask0 = (dirtyMask0 | PowerPolicy.FLD_MASK0_DESCR);
                descr = value;
            }
        }
        
        public string FanSpeed {
            get {
                return this.fanSpeed;
            }
            set {
                dirtyMask0 = (dirtyMask0 | PowerPolicy.FLD_MASK0_FANSPEED);
                fanSpeed = value;
            }
        }
        
        /// <summary>
        /// This property and the other getter-only ones (OperPrio, PolicyLevel, PropAcl, Sacl) have
        /// no setter and no dirty bit. LoadFromXml is the only code here that assigns them.
        /// </summary>
        protected internal string IntId {
            get {
                return this.intId;
            }
        }
        
        public string Name {
            get {
                return this.name;
            }
            set {
                dirtyMask0 = (dirtyMask0 | PowerPolicy.FLD_MASK0_NAME);
                name = value;
            }
        }
        
        public string OperPrio {
            get {
                return this.operPrio;
            }
        }
        
        public uint PolicyLevel {
            get {
                return this.policyLevel;
            }
        }
        
        public string PolicyOwner {
            get {
                return this.policyOwner;
            }
            set {
                dirtyMask0 = (dirtyMask0 | PowerPolicy.FLD_MASK0_POLICYOWNER);
                policyOwner = value;
            }
        }
        
        public string Prio {
            get {
                return this.prio;
            }
            set {
                dirtyMask0 = (dirtyMask0 | PowerPolicy.FLD_MASK0_PRIO);
                prio = value;
            }
        }
        
        public ulong PropAcl {
            get {
                return this.propAcl;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses "powerPolicy" as the element name, which matches the XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "powerPolicy", option);
        }
        
        /// <summary>
        /// Writes one element. All emits every attribute. Dirty emits only attributes whose bit is
        /// set in dirtyMask0. Any other option emits the writable attributes plus dn, rn, status
        /// and extras, but skips the All-only read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // When Dirty output is requested and IsDirty reports false, no element is started at
            // all, so an unchanged object adds nothing to the output.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & PowerPolicy.FLD_MASK0_CHILDACTION)
                        > 0)))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & PowerPolicy.FLD_MASK0_DESCR)
                        > 0)))) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 gates dn here, and rn and status use bits 2 and 4 below. These match the low
            // bits that the class-specific masks skip.
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & 1u)
                        > 0)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & PowerPolicy.FLD_MASK0_FANSPEED)
                        > 0)))) {
                w.WriteAttributeString("fanSpeed", this.fanSpeed);
            }
            // Read-only attributes have no dirty bit, so they are written only for a full dump.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("intId", this.intId);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & PowerPolicy.FLD_MASK0_NAME)
                        > 0)))) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("operPrio", this.operPrio);
            }
            if ((option == WriteXmlOption.All)) {
                // Converted with XmlConvert so the uint is written in the same invariant form that
                // LoadFromXml parses.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & PowerPolicy.FLD_MASK0_POLICYOWNER)
                        > 0)))) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & PowerPolicy.FLD_MASK0_PRIO)
                        > 0)))) {
                w.WriteAttributeString("prio", this.prio);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & 2u)
                        > 0)))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & 4u)
                        > 0)))) {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 8 gates the whole extra-property bag at once. Keys were stored with their first
            // letter raised, and FirstCharLower restores it, so "fooBar" stored as "FooBar" is
            // written back as fooBar.
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & 8u)
                        > 0)))) {
                IDictionaryEnumerator dictEnum = this.xtraProperty.GetEnumerator();
                for (; dictEnum.MoveNext(); ) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(((string)(dictEnum.Key))), ((string)(dictEnum.Value)));
                }
            }
            // Child elements are written after all attributes and before the end tag, as XmlWriter
            // requires.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads attributes of the current element into fields, then walks its content and loads
        /// each child element. On return the reader sits on this element's end tag, or on the start
        /// tag if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving to the attributes, because XmlReader reports IsEmptyElement
            // as false once positioned on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Fields are assigned directly, not through the setters, so loaded values leave
            // dirtyMask0 untouched.
            for (; r.MoveToNextAttribute(); ) {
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
                        case "fanSpeed":
                            this.fanSpeed = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operPrio":
                            this.operPrio = r.Value;
                            break;
                        case "policyLevel":
                            // A value that is not a valid uint, such as "-1" or "abc", throws here
                            // and is handled by the catch below.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "propAcl":
                            // A value outside the ulong range or not numeric throws here, and the
                            // catch keeps it as an extra property.
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Unknown attributes are kept with their first letter raised, so that
                        // WriteXml can emit them again unchanged.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // A failed conversion keeps the raw text under the capitalised name. For
                    // example, policyLevel="abc" is kept as key "PolicyLevel" while the
                    // policyLevel field stays unchanged.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if ((isEmpty == true)) {
                return;
            }
            // Text and other node types are skipped. The first EndElement reached at this level
            // ends this element, because each child's own LoadFromXml consumes that child's end
            // tag.
            for (; r.Read(); ) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The element name chooses the concrete type. The child is added to the list
                    // before it loads, and it shares this object's handle.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Builds the relative name from the pattern in Meta. For example, "gold" gives
        /// "power-policy-gold", and a null name gives "power-policy-" because string.Format formats
        /// null as empty.
        /// </summary>
        public static string MakeRn(string name) {
            return string.Format("power-policy-{0}", name);
        }
    }
    
    /// <summary>
    /// Weight object for one priority value, named by Prio. It follows the same dirty-mask, XML
    /// write and XML load scheme as PowerPolicy, with fewer fields.
    /// </summary>
    public class PowerPrioWght : FenvezoManagedObject {
        
        public const string PRIO_NO_CAP = "no-cap";
        
        public const string PRIO_UTILITY = "utility";
        
        private string childAction;
        
        private string prio;
        
        private string sacl;
        
        /// <summary>
        /// Parsed with XmlConvert.ToByte, so the XML form must lie in 0 to 255.
        /// </summary>
        private byte weight;
        
        /// <summary>
        /// These bits again start at 16, leaving 1, 2, 4 and 8 for dn, rn, status and the extras,
        /// as in PowerPolicy.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)16;
        
        private const uint FLD_MASK0_PRIO = (uint)32;
        
        private const uint FLD_MASK0_WEIGHT = (uint)64;
        
        /// <summary>
        /// 127 is 2^7 - 1: the three field bits plus the four shared low bits.
        /// </summary>
        private const uint FLD_MASK0 = (uint)127;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta PrioMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta WeightMeta;
        
        public static readonly UcsMoMeta Meta;
        
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "power-mgmt"};
        
        static PowerPrioWght() {
            PowerPrioWght.DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                        "0-4294967295"});
            // Here Prio is the Naming property, so it fixes the "weight-[Prio]" relative name. In
            // PowerPolicy the same property is an ordinary read-write one.
            PowerPrioWght.PrioMeta = new UcsPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                        "no-cap",
                        "utility"}, new string[] {
                        "1-10"});
            PowerPrioWght.RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                        "0-4294967295"});
            PowerPrioWght.SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            PowerPrioWght.StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                        "0-4294967295"});
            // The declared range "0-200" is narrower than byte. LoadFromXml applies only the byte
            // conversion, so for example "250" is stored, while "300" overflows and goes to the
            // extra-property bag.
            PowerPrioWght.WeightMeta = new UcsPropertyMeta("Weight", "weight", typeof(byte), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                        "0-200"});
            // The empty second array here contrasts with the "FaultInst" entry PowerPolicy passes
            // in the same position. The privilege list repeats AccessPrivilege.
            PowerPrioWght.Meta = new UcsMoMeta("PowerPrioWght", "powerPrioWght", "weight-[Prio]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[0], new string[] {
                        "admin",
                        "power-mgmt"}, new UcsPropertyMeta[] {
                        PowerPrioWght.DnMeta,
                        PowerPrioWght.PrioMeta,
                        PowerPrioWght.RnMeta,
                        PowerPrioWght.SaclMeta,
                        PowerPrioWght.StatusMeta,
                        PowerPrioWght.WeightMeta});
        }
        
        /// <summary>
        /// Sets all seven bits of FLD_MASK0, so a Dirty write emits everything except sacl, which
        /// is written only under All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = PowerPrioWght.FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                dirtyMask0 = (dirtyMask0 | PowerPrioWght.FLD_MASK0_CHILDACTION);
                childAction = value;
            }
        }
        
        public string Prio {
            get {
                return this.prio;
            }
            set {
                dirtyMask0 = (dirtyMask0 | PowerPrioWght.FLD_MASK0_PRIO);
                prio = value;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Setting Weight marks bit 64, so a Dirty write includes the weight attribute even when
        /// the value assigned is unchanged.
        /// </summary>
        public byte Weight {
            get {
                return this.weight;
            }
            set {
                dirtyMask0 = (dirtyMask0 | PowerPrioWght.FLD_MASK0_WEIGHT);
                weight = value;
            }
        }
        
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses "powerPrioWght", the XML name registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "powerPrioWght", option);
        }
        
        /// <summary>
        /// Same three-way option logic as PowerPolicy.WriteXml. sacl is the only attribute written
        /// solely under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & PowerPrioWght.FLD_MASK0_CHILDACTION)
                        > 0)))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & 1u)
                        > 0)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & PowerPrioWght.FLD_MASK0_PRIO)
                        > 0)))) {
                w.WriteAttributeString("prio", this.prio);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & 2u)
                        > 0)))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & 4u)
                        > 0)))) {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & PowerPrioWght.FLD_MASK0_WEIGHT)
                        > 0)))) {
                // XmlConvert writes the byte as an invariant decimal that ToByte in LoadFromXml
                // reads back.
                w.WriteAttributeString("weight", XmlConvert.ToString(this.weight));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || (((dirtyMask0 & 8u)
                        > 0)))) {
                IDictionaryEnumerator dictEnum = this.xtraProperty.GetEnumerator();
                for (; dictEnum.MoveNext(); ) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(((string)(dictEnum.Key))), ((string)(dictEnum.Value)));
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Same parse and recursion as PowerPolicy.LoadFromXml. Weight is the only field converted
        /// from text here, so it is the only typed attribute that can fall through to the catch.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            for (; r.MoveToNextAttribute(); ) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "weight":
                            // Text that is not a whole number in 0 to 255 throws here, and the
                            // catch stores it under "Weight" as an extra property.
                            this.weight = XmlConvert.ToByte(r.Value);
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if ((isEmpty == true)) {
                return;
            }
            for (; r.Read(); ) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Matches the "weight-[Prio]" pattern in Meta. For example, "utility" gives
        /// "weight-utility" and "no-cap" gives "weight-no-cap".
        /// </summary>
        public static string MakeRn(string prio) {
            return string.Format("weight-{0}", prio);
        }
    }
}
