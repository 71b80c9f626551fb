/*
 * Models one equipmentSwitchCap XML element as typed fields and moves its attributes between those
 * fields and XML. LoadFromXml fills each field straight from an attribute, keeps unknown or
 * unparsable attributes in xtraProperty, then builds nested child objects through ClassFactory.
 * WriteXml reverses this, writing the attributes first and then the children. The four writable
 * properties and the inherited dn, rn, status and extra-property data each own one bit of
 * dirtyMask0; setters raise these bits, and a Dirty write reads them to send only changed
 * attributes. The static constructor builds the per-property metadata and the class-level Meta
 * once, before the class is first used.
 */
namespace Calranex.Fenvezo {
    using System.Xml;
    using System;
    using Calranex.Ucs.Core;


    /// <summary>
    /// Holds one equipmentSwitchCap element's attributes. The properties without a setter change
    /// only through LoadFromXml, while ChildAction, Descr, Name and PolicyOwner can also be set
    /// locally and marked for a Dirty write.
    /// </summary>
    public class EquipmentSwitchCap : FenvezoManagedObject {


        /// <summary>
        /// Each yes/no capability attribute has two accepted spellings per answer. The getters
        /// return the raw loaded string, so a caller testing DynamicVifsSupported must accept
        /// either "true" or "yes" (and "false" or "no"), not one form.
        /// </summary>
        public const string DYNAMIC_VIFS_SUPPORTED_FALSE = "false";
        public const string DYNAMIC_VIFS_SUPPORTED_NO = "no";
        public const string DYNAMIC_VIFS_SUPPORTED_TRUE = "true";
        public const string DYNAMIC_VIFS_SUPPORTED_YES = "yes";
        public const string FAN_MODULES_SUPPORTED_FALSE = "false";
        public const string FAN_MODULES_SUPPORTED_NO = "no";
        public const string FAN_MODULES_SUPPORTED_TRUE = "true";
        public const string FAN_MODULES_SUPPORTED_YES = "yes";
        public const string INT_ID_NONE = "none";
        public const string LOCATOR_BEACON_SUPPORTED_FALSE = "false";
        public const string LOCATOR_BEACON_SUPPORTED_NO = "no";
        public const string LOCATOR_BEACON_SUPPORTED_TRUE = "true";
        public const string LOCATOR_BEACON_SUPPORTED_YES = "yes";
        /// <summary>
        /// These are the three values PolicyOwnerMeta lists as allowed. The PolicyOwner setter
        /// stores any string without checking it against them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string SERENO_NETFLOW_SUPPORTED_FALSE = "false";
        public const string SERENO_NETFLOW_SUPPORTED_NO = "no";
        public const string SERENO_NETFLOW_SUPPORTED_TRUE = "true";
        public const string SERENO_NETFLOW_SUPPORTED_YES = "yes";
        public const string VP_COMPRESSION_SUPPORTED_FALSE = "false";
        public const string VP_COMPRESSION_SUPPORTED_NO = "no";
        public const string VP_COMPRESSION_SUPPORTED_TRUE = "true";
        public const string VP_COMPRESSION_SUPPORTED_YES = "yes";
        /// <summary>
        /// Per-property metadata built once in the static constructor. Each entry pairs the
        /// property name with its XML attribute name, type, access kind and any pattern, value list
        /// or range string.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta DynamicVifsSupportedMeta;

        public static readonly UcsPropertyMeta FanModulesSupportedMeta;

        public static readonly UcsPropertyMeta LocatorBeaconSupportedMeta;

        public static readonly UcsPropertyMeta MaxActiveSpanSessionCountMeta;

        public static readonly UcsPropertyMeta MaxEth1gPortMeta;

        public static readonly UcsPropertyMeta MaxEth1gSlotMeta;

        public static readonly UcsPropertyMeta MaxEthPcMembersMeta;

        public static readonly UcsPropertyMeta MaxEthPcsMeta;

        public static readonly UcsPropertyMeta MaxFcPcsMeta;

        public static readonly UcsPropertyMeta MaxFcoePcMembersMeta;

        public static readonly UcsPropertyMeta MaxPortIdMeta;

        public static readonly UcsPropertyMeta MaxSlotMeta;

        public static readonly UcsPropertyMeta MaxUplinkPortsMeta;

        public static readonly UcsPropertyMeta MgmtDaughterCardSlotIdMeta;

        public static readonly UcsPropertyMeta MinActiveFanMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SerenoNetflowSupportedMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta VpCompressionSupportedMeta;

        /// <summary>
        /// Class-level metadata that links the type name, the XML element name and the fixed rn,
        /// and lists the property metas declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege = {
            ""
        };

        /// <summary>
        /// Raises all eight low bits (FLD_MASK0 = 255), so the next Dirty write sends dn, rn,
        /// status, the extra properties, childAction, descr, name and policyOwner. It still sends
        /// none of the read-only capability attributes, which only an All write emits.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                // Each setter ORs its own bit into dirtyMask0 before storing, so the field counts
                // as changed even when the new value equals the old one. LoadFromXml, by contrast,
                // assigns fields without touching the mask.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Descr {
            get {
                return this.descr;
            }
            set {
                // For example, setting Descr and then Name adds 32 | 64 = 96 to dirtyMask0, so a
                // Dirty write emits descr and name but not childAction or policyOwner.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Has no setter, so it changes only when LoadFromXml reads a dynamicVifsSupported
        /// attribute. It holds one of the four listed spellings only if the XML sent one.
        /// </summary>
        public string DynamicVifsSupported {
            get {
                return this.dynamicVifsSupported;
            }
        }

        public string FanModulesSupported {
            get {
                return this.fanModulesSupported;
            }
        }

        /// <summary>
        /// Kept as raw text and never parsed. INT_ID_NONE is the one fixed value this class names
        /// for it, and it has no property meta.
        /// </summary>
        protected internal string IntId {
            get {
                return this.intId;
            }
        }

        public string LocatorBeaconSupported {
            get {
                return this.locatorBeaconSupported;
            }
        }

        /// <summary>
        /// Filled by XmlConvert.ToUInt32 during loading. If the attribute is absent or fails to
        /// parse, it keeps its previous value (0 on a new object), because failed text goes to
        /// xtraProperty instead.
        /// </summary>
        public uint MaxActiveSpanSessionCount {
            get {
                return this.maxActiveSpanSessionCount;
            }
        }

        public uint MaxEth1gPort {
            get {
                return this.maxEth1gPort;
            }
        }

        public uint MaxEth1gSlot {
            get {
                return this.maxEth1gSlot;
            }
        }

        public uint MaxEthPcMembers {
            get {
                return this.maxEthPcMembers;
            }
        }

        public uint MaxEthPcs {
            get {
                return this.maxEthPcs;
            }
        }

        public uint MaxFcPcs {
            get {
                return this.maxFcPcs;
            }
        }

        public uint MaxFcoePcMembers {
            get {
                return this.maxFcoePcMembers;
            }
        }

        public uint MaxPortId {
            get {
                return this.maxPortId;
            }
        }

        public uint MaxSlot {
            get {
                return this.maxSlot;
            }
        }

        public uint MaxUplinkPorts {
            get {
                return this.maxUplinkPorts;
            }
        }

        public uint MgmtDaughterCardSlotId {
            get {
                return this.mgmtDaughterCardSlotId;
            }
        }

        /// <summary>
        /// Stored as a ushort, matching the 0-65535 range in MinActiveFanMeta. A value such as
        /// 70000 overflows XmlConvert.ToUInt16 and ends up in xtraProperty as text.
        /// </summary>
        public ushort MinActiveFan {
            get {
                return this.minActiveFan;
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
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public string SerenoNetflowSupported {
            get {
                return this.serenoNetflowSupported;
            }
        }

        public string VpCompressionSupported {
            get {
                return this.vpCompressionSupported;
            }
        }

        /// <summary>
        /// Backing fields. The unsigned ones start at 0 and the strings at null; a null string is
        /// written by WriteXml as an empty attribute if the field was never loaded or set.
        /// </summary>
        private string childAction;

        private string descr;

        private string dynamicVifsSupported;

        private string fanModulesSupported;

        private string intId;

        private string locatorBeaconSupported;

        private uint maxActiveSpanSessionCount;

        private uint maxEth1gPort;

        private uint maxEth1gSlot;

        private uint maxEthPcMembers;

        private uint maxEthPcs;

        private uint maxFcPcs;

        private uint maxFcoePcMembers;

        private uint maxPortId;

        private uint maxSlot;

        private uint maxUplinkPorts;

        private uint mgmtDaughterCardSlotId;

        private ushort minActiveFan;

        private string name;

        private uint policyLevel;

        private string policyOwner;

        private string sacl;

        private string serenoNetflowSupported;

        private string vpCompressionSupported;

        /// <summary>
        /// Appends mo to the children without checking it against the Meta child list. A
        /// ManagedObject that is not a UcsBase makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo); 
        }

        /// <summary>
        /// Writes under the element name equipmentSwitchCap, the same name Meta records, by
        /// delegating to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            this.WriteXml(w, "equipmentSwitchCap", option) ;
        }

        /// <summary>
        /// Attributes are gated in two ways. Writable ones and dn, rn, status and extras are
        /// written for any option except Dirty, or under Dirty when their bit is set. Read-only
        /// capability attributes appear only for All, never for Dirty or any other option value.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // With Dirty and nothing changed, as IsDirty reports, no element is written at all.
            // Children are skipped too, because the return comes before childWriteXml.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
           w.WriteStartElement(localName); 
            if (option != WriteXmlOption.Dirty || (((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction",  this.childAction );
            }
            if (option != WriteXmlOption.Dirty || (((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
                w.WriteAttributeString("descr",  this.descr );
            }
            // Bits 1, 2, 4 and 8 are the flags for dn, rn, status and the extra properties. The
            // class-specific masks start at 16, so the two sets never overlap.
            if (option != WriteXmlOption.Dirty || (((this.dirtyMask0 & ((uint)1)) != 0))) {
                w.WriteAttributeString("dn",  this.dn );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dynamicVifsSupported",  this.dynamicVifsSupported );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fanModulesSupported",  this.fanModulesSupported );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId",  this.intId );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("locatorBeaconSupported",  this.locatorBeaconSupported );
            }
            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert.ToString, which writes them in invariant XML form,
                // the same form XmlConvert.ToUInt32 reads back in LoadFromXml.
                w.WriteAttributeString("maxActiveSpanSessionCount",  XmlConvert.ToString(this.maxActiveSpanSessionCount) );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxEth1gPort",  XmlConvert.ToString(this.maxEth1gPort) );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxEth1gSlot",  XmlConvert.ToString(this.maxEth1gSlot) );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxEthPcMembers",  XmlConvert.ToString(this.maxEthPcMembers) );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxEthPcs",  XmlConvert.ToString(this.maxEthPcs) );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxFcPcs",  XmlConvert.ToString(this.maxFcPcs) );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxFcoePcMembers",  XmlConvert.ToString(this.maxFcoePcMembers) );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxPortId",  XmlConvert.ToString(this.maxPortId) );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxSlot",  XmlConvert.ToString(this.maxSlot) );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxUplinkPorts",  XmlConvert.ToString(this.maxUplinkPorts) );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mgmtDaughterCardSlotId",  XmlConvert.ToString(this.mgmtDaughterCardSlotId) );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minActiveFan",  XmlConvert.ToString(this.minActiveFan) );
            }
            if (option != WriteXmlOption.Dirty || (((this.dirtyMask0 & FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name",  this.name );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("policyLevel",  XmlConvert.ToString(this.policyLevel) );
            }
            if (option != WriteXmlOption.Dirty || (((this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))) {
                w.WriteAttributeString("policyOwner",  this.policyOwner );
            }
            if (option != WriteXmlOption.Dirty || (((this.dirtyMask0 & ((uint)2)) != 0))) {
                w.WriteAttributeString("rn",  this.rn );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl",  this.sacl );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("serenoNetflowSupported",  this.serenoNetflowSupported );
            }
            if (option != WriteXmlOption.Dirty || (((this.dirtyMask0 & ((uint)4)) != 0))) {
                w.WriteAttributeString("status",  this.status );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vpCompressionSupported",  this.vpCompressionSupported );
            }
            // All extra properties share one bit, so when it is set every stored key is written,
            // not just new ones. Keys were stored with FirstCharUpper and pass through
            // FirstCharLower here. For example, an unparsable maxSlot attribute stored under
            // MaxSlot is written back as maxSlot.
            if (option != WriteXmlOption.Dirty || (((this.dirtyMask0 & ((uint)8)) != 0))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after every attribute and before the end tag, because XmlWriter
            // requires attributes to come before any child content.
            base.childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills fields from the reader's current element, then loads nested elements as children.
        /// The reader must be positioned on the start tag of the element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now. Once MoveToNextAttribute moves the reader onto an
            // attribute node, it reports false, so a self-closing element would otherwise be
            // treated as having content.
            bool empty = r.IsEmptyElement ;
            // The same handle is also passed to every child loaded below, so the whole loaded tree
            // receives it.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched exactly and case-sensitively; any name not
                    // listed falls to the default case.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dynamicVifsSupported":
                            this.dynamicVifsSupported = r.Value;
                            break;
                        case "fanModulesSupported":
                            this.fanModulesSupported = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "locatorBeaconSupported":
                            this.locatorBeaconSupported = r.Value;
                            break;
                        case "maxActiveSpanSessionCount":
                            // ToUInt32 throws on non-numeric text or on values outside 0 to
                            // 4294967295. The catch below then keeps the raw text instead of a
                            // number.
                            this.maxActiveSpanSessionCount = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxEth1gPort":
                            this.maxEth1gPort = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxEth1gSlot":
                            this.maxEth1gSlot = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxEthPcMembers":
                            this.maxEthPcMembers = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxEthPcs":
                            this.maxEthPcs = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxFcPcs":
                            this.maxFcPcs = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxFcoePcMembers":
                            this.maxFcoePcMembers = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxPortId":
                            this.maxPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxSlot":
                            // For example, maxSlot="-1" overflows the parse, so the maxSlot field
                            // is left unchanged and "-1" is stored under MaxSlot in xtraProperty.
                            this.maxSlot = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxUplinkPorts":
                            this.maxUplinkPorts = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mgmtDaughterCardSlotId":
                            this.mgmtDaughterCardSlotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "minActiveFan":
                            this.minActiveFan = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "serenoNetflowSupported":
                            this.serenoNetflowSupported = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vpCompressionSupported":
                            this.vpCompressionSupported = r.Value;
                            break;

                        // Unknown attributes are kept so WriteXml can echo them back. The key is
                        // the attribute name with its first character changed by FirstCharUpper.
                        default:     
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached when a numeric parse throws. The raw text is stored the same way as
                    // an unknown attribute, and loading moves on to the next attribute.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }

            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it in its parent.
            if (empty) return;
            // Reads until this element's end tag. Text, whitespace and comment nodes between
            // children are ignored, and each nested element becomes a child.
            while (r.Read()) {
               if (r.NodeType == XmlNodeType.EndElement) break;

               if (r.NodeType == XmlNodeType.Element) {
                   // The child is added before it loads. This loop relies on the child's
                   // LoadFromXml leaving the reader at that child's end, so the next Read reaches
                   // a sibling or this element's end tag.
                   UcsBase mo = ClassFactory.CreateObject(r.Name);
                      this.child.Add(mo);
                      mo.LoadFromXml(r, handle);
               }
             }
        }

        /// <summary>
        /// Returns the same fixed rn, "switch-cap", that Meta records; it takes no naming values.
        /// </summary>
        public static string MakeRn(
        ) {
           return ("switch-cap");
        }

        /// <summary>
        /// Runs once before the class is first used. Meta is built last because it references every
        /// property meta created before it.
        /// </summary>
        static EquipmentSwitchCap() {
            // Descr allows 0 to 256 characters drawn from letters, digits, space and the listed
            // punctuation. The pattern is recorded here; the Descr setter does not check it.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            // Dn and Rn are the only entries with 0 and 256 in the two slots that the other
            // entries leave null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // These four spellings match the DYNAMIC_VIFS_SUPPORTED_* constants. Each yes/no
            // capability entry repeats the same list.
            DynamicVifsSupportedMeta = new UcsPropertyMeta("DynamicVifsSupported", "dynamicVifsSupported", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false","no","true","yes",}, new string[] {"0-4294967295"});
            FanModulesSupportedMeta = new UcsPropertyMeta("FanModulesSupported", "fanModulesSupported", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false","no","true","yes",}, new string[] {"0-4294967295"});
            LocatorBeaconSupportedMeta = new UcsPropertyMeta("LocatorBeaconSupported", "locatorBeaconSupported", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false","no","true","yes",}, new string[] {"0-4294967295"});
            MaxActiveSpanSessionCountMeta = new UcsPropertyMeta("MaxActiveSpanSessionCount", "maxActiveSpanSessionCount", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            MaxEth1gPortMeta = new UcsPropertyMeta("MaxEth1gPort", "maxEth1gPort", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            MaxEth1gSlotMeta = new UcsPropertyMeta("MaxEth1gSlot", "maxEth1gSlot", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            MaxEthPcMembersMeta = new UcsPropertyMeta("MaxEthPcMembers", "maxEthPcMembers", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            MaxEthPcsMeta = new UcsPropertyMeta("MaxEthPcs", "maxEthPcs", typeof(uint), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            MaxFcPcsMeta = new UcsPropertyMeta("MaxFcPcs", "maxFcPcs", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            MaxFcoePcMembersMeta = new UcsPropertyMeta("MaxFcoePcMembers", "maxFcoePcMembers", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            MaxPortIdMeta = new UcsPropertyMeta("MaxPortId", "maxPortId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            MaxSlotMeta = new UcsPropertyMeta("MaxSlot", "maxSlot", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            MaxUplinkPortsMeta = new UcsPropertyMeta("MaxUplinkPorts", "maxUplinkPorts", typeof(uint), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            MgmtDaughterCardSlotIdMeta = new UcsPropertyMeta("MgmtDaughterCardSlotId", "mgmtDaughterCardSlotId", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // This is the only entry whose range string is 0-65535, matching its ushort type;
            // every other entry carries the full uint range.
            MinActiveFanMeta = new UcsPropertyMeta("MinActiveFan", "minActiveFan", typeof(ushort), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-65535"});
            // Name allows up to 16 letters, digits, hyphens, dots, colons or underscores. An empty
            // name also matches, because the count starts at 0.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // The allowed-value list repeats the three POLICY_OWNER_* constants.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local","pending-policy","policy",}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl is up to five comma-separated words from none, del, mod, addchild and cascade,
            // for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            SerenoNetflowSupportedMeta = new UcsPropertyMeta("SerenoNetflowSupported", "serenoNetflowSupported", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false","no","true","yes",}, new string[] {"0-4294967295"});
            // Status has no setter in this class; the status field is written by WriteXml under
            // bit 4. Its pattern allows comma lists such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            VpCompressionSupportedMeta = new UcsPropertyMeta("VpCompressionSupported", "vpCompressionSupported", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false","no","true","yes",}, new string[] {"0-4294967295"});

            // Records the type name, its XML element name, its fixed rn and EquipmentPortCap as
            // the only listed child class, then all 25 property metas. ChildAction and IntId have
            // no meta.
            Meta = new UcsMoMeta("EquipmentSwitchCap", "equipmentSwitchCap", "switch-cap", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[] {"EquipmentPortCap"}, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, DynamicVifsSupportedMeta, FanModulesSupportedMeta, LocatorBeaconSupportedMeta, MaxActiveSpanSessionCountMeta, MaxEth1gPortMeta, MaxEth1gSlotMeta, MaxEthPcMembersMeta, MaxEthPcsMeta, MaxFcPcsMeta, MaxFcoePcMembersMeta, MaxPortIdMeta, MaxSlotMeta, MaxUplinkPortsMeta, MgmtDaughterCardSlotIdMeta, MinActiveFanMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SerenoNetflowSupportedMeta, StatusMeta, VpCompressionSupportedMeta,});

        }

        /// <summary>
        /// Leaves every field at its default; values arrive through LoadFromXml or the four
        /// setters.
        /// </summary>
        public EquipmentSwitchCap() {
        }

        /// <summary>
        /// Dirty bits for the four writable properties, placed above the four low bits used for dn,
        /// rn, status and extras. FLD_MASK0 is all eight bits together: 1+2+4+8+16+32+64+128 = 255.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        private const uint FLD_MASK0_DESCR = 32;
        private const uint FLD_MASK0_NAME = 64;
        private const uint FLD_MASK0_POLICYOWNER = 128;
        private const uint FLD_MASK0 = 255;
    }

}
