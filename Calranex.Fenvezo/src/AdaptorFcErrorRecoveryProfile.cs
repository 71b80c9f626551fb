/*
 * Maps the managed object named by rn "fc-err-rec" to and from an XML element. It holds an
 * enabled/disabled fcpErrorRecovery string, three writable uint timing and retry values, two
 * read-only uint timeouts, a read-only sacl and a childAction string. Setters and MarkDirty record
 * changes in dirtyMask0. WriteXml emits only the marked attributes under Dirty and emits
 * everything otherwise, except that the read-only fields appear only under Default. LoadFromXml
 * parses attributes into the fields and then creates and loads child objects through ClassFactory.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo {
    /// <summary>
    /// The attribute names in the static metadata, in WriteXml and in LoadFromXml must stay the
    /// same for a load-then-write round trip to preserve values.
    /// </summary>
    public class AdaptorFcErrorRecoveryProfile : FenvezoManagedObject {
        /// <summary>
        /// Bits 0x01 to 0x08 are tested in WriteXml for dn, rn, status and the extra properties, so
        /// this class's fields use 16 through 256. FLD_MASK0 is 511, all nine bits together.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_FCPERRORRECOVERY = 32u;
        private const uint FLD_MASK0_LINKDOWNTIMEOUT = 64u;
        private const uint FLD_MASK0_PORTDOWNIORETRYCOUNT = 128u;
        private const uint FLD_MASK0_PORTDOWNTIMEOUT = 256u;
        private const uint FLD_MASK0 = 511u;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readonly, 0x00, 0x100, null, new string[] {}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// This value and ResourceAllocationTimeout are read-only, have no dirty bit and no setter,
        /// and receive values only from LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta ErrorDetectTimeoutMeta = new UcsPropertyMeta("ErrorDetectTimeout", "errorDetectTimeout", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readonly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// The allowed values are the two constants declared further down, "disabled" and
        /// "enabled". The setter stores any string, including null.
        /// </summary>
        public static readonly UcsPropertyMeta FcpErrorRecoveryMeta = new UcsPropertyMeta("FcpErrorRecovery", "fcpErrorRecovery", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readwrite, null, null, null, new string[] {
                            FCP_ERROR_RECOVERY_DISABLED,
                            FCP_ERROR_RECOVERY_ENABLED}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// The 0-240000 range exists only as metadata; the uint setter accepts any value up to
        /// 4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta LinkDownTimeoutMeta = new UcsPropertyMeta("LinkDownTimeout", "linkDownTimeout", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readwrite, null, null, null, new string[] {}, new string[] {
                    "0-240000"});
        /// <summary>
        /// The same applies here: 0-255 is recorded, but PortDownIoRetryCount stores any uint.
        /// </summary>
        public static readonly UcsPropertyMeta PortDownIoRetryCountMeta = new UcsPropertyMeta("PortDownIoRetryCount", "portDownIoRetryCount", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readwrite, null, null, null, new string[] {}, new string[] {
                    "0-255"});
        public static readonly UcsPropertyMeta PortDownTimeoutMeta = new UcsPropertyMeta("PortDownTimeout", "portDownTimeout", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readwrite, null, null, null, new string[] {}, new string[] {
                    "0-240000"});
        public static readonly UcsPropertyMeta ResourceAllocationTimeoutMeta = new UcsPropertyMeta("ResourceAllocationTimeout", "resourceAllocationTimeout", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readonly, null, null, null, new string[] {}, new string[] {
                    "0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readonly, 0x00, 0x100, null, new string[] {}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Tagged with Version302a, while the rest use Version101e. The pattern allows up to five
        /// comma-separated words from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Readonly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {
                    "0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Readwrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// "fc-err-rec" here matches what MakeRn returns. The privileges repeat AccessPrivilege.
        /// ChildAction is not among the listed property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcErrorRecoveryProfile", "adaptorFcErrorRecoveryProfile", "fc-err-rec", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {
                    "admin",
                    "ls-config-policy",
                    "ls-server-policy",
                    "ls-storage"}, new UcsPropertyMeta[] {
                    DnMeta,
                    ErrorDetectTimeoutMeta,
                    FcpErrorRecoveryMeta,
                    LinkDownTimeoutMeta,
                    PortDownIoRetryCountMeta,
                    PortDownTimeoutMeta,
                    ResourceAllocationTimeoutMeta,
                    RnMeta,
                    SaclMeta,
                    StatusMeta});
        private string childAction;
        private uint errorDetectTimeout;
        private string fcpErrorRecovery;
        private uint linkDownTimeout;
        private uint portDownIoRetryCount;
        private uint portDownTimeout;
        private uint resourceAllocationTimeout;
        private string sacl;

        public const string FCP_ERROR_RECOVERY_DISABLED = "disabled";

        public const string FCP_ERROR_RECOVERY_ENABLED = "enabled";
        public static string[] AccessPrivilege = {
                    "admin",
                    "ls-config-policy",
                    "ls-server-policy",
                    "ls-storage"};

        /// <summary>
        /// Marking all nine bits makes a later Dirty write include every settable attribute plus
        /// dn, rn, status and the extras. The three read-only ones (errorDetectTimeout,
        /// resourceAllocationTimeout and sacl) are still written only under Default.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public uint ErrorDetectTimeout {
            get {
                return this.errorDetectTimeout;
            }
        }

        public string FcpErrorRecovery {
            get {
                return this.fcpErrorRecovery;
            }
            // Example: setting LinkDownTimeout and then PortDownTimeout on a fresh object ORs in
            // 64 and 256, giving dirtyMask0 = 320. A Dirty write then carries just linkDownTimeout
            // and portDownTimeout.
            set {
                this.dirtyMask0 |= FLD_MASK0_FCPERRORRECOVERY;
                this.fcpErrorRecovery = value;
            }
        }

        public uint LinkDownTimeout {
            get {
                return this.linkDownTimeout;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_LINKDOWNTIMEOUT;
                this.linkDownTimeout = value;
            }
        }

        public uint PortDownIoRetryCount {
            get {
                return this.portDownIoRetryCount;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_PORTDOWNIORETRYCOUNT;
                this.portDownIoRetryCount = value;
            }
        }

        public uint PortDownTimeout {
            get {
                return this.portDownTimeout;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_PORTDOWNTIMEOUT;
                this.portDownTimeout = value;
            }
        }

        /// <summary>
        /// There is no setter, so this only changes through LoadFromXml.
        /// </summary>
        public uint ResourceAllocationTimeout {
            get {
                return this.resourceAllocationTimeout;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        #region Constructors
        #endregion
        #region Methods
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0) {
            this.WriteXml(w, "adaptorFcErrorRecoveryProfile", option);
        }

        /// <summary>
        /// Attributes are written in alphabetical order of their XML names. Each guarded one is
        /// written when option is not Dirty or when its bit is set in dirtyMask0.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0) {
            // If Dirty is requested and IsDirty reports false, the element is skipped entirely,
            // children included.
            if (((option == WriteXmlOption.Dirty) && !this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 0x01) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only values have no dirty bit, so they can only be written under Default. Any
            // other option, Dirty included, omits them.
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("errorDetectTimeout", XmlConvert.ToString(this.errorDetectTimeout));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_FCPERRORRECOVERY) != 0))) {
                w.WriteAttributeString("fcpErrorRecovery", this.fcpErrorRecovery);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_LINKDOWNTIMEOUT) != 0))) {
                // XmlConvert writes the uint in invariant form, so the text parses back with the
                // ToUInt32 call in LoadFromXml.
                w.WriteAttributeString("linkDownTimeout", XmlConvert.ToString(this.linkDownTimeout));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_PORTDOWNIORETRYCOUNT) != 0))) {
                w.WriteAttributeString("portDownIoRetryCount", XmlConvert.ToString(this.portDownIoRetryCount));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_PORTDOWNTIMEOUT) != 0))) {
                w.WriteAttributeString("portDownTimeout", XmlConvert.ToString(this.portDownTimeout));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("resourceAllocationTimeout", XmlConvert.ToString(this.resourceAllocationTimeout));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 0x02) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 0x04) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            // Extra properties are written together when bit 0x08 is set or the option is not
            // Dirty. Their names are lower-cased at the first character, undoing the upper-casing
            // done when they were stored.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 0x08) != 0))) {
                foreach (string prop in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), this.xtraProperty[prop]);
                }
            }
            // Children go inside this element because they are written before WriteEndElement.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured first, because after MoveToNextAttribute the reader sits on an attribute
            // and IsEmptyElement no longer refers to the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Values go straight into the fields, bypassing the setters, so a freshly loaded
            // object has no dirty bits from these attributes.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "errorDetectTimeout":
                            // ToUInt32 throws on text such as "abc" or on a number above
                            // 4294967295. The catch then stores the raw text as an extra property,
                            // and the field keeps its previous value.
                            this.errorDetectTimeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "fcpErrorRecovery":
                            this.fcpErrorRecovery = r.Value;
                            break;
                        case "linkDownTimeout":
                            this.linkDownTimeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "portDownIoRetryCount":
                            this.portDownIoRetryCount = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "portDownTimeout":
                            this.portDownTimeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "resourceAllocationTimeout":
                            this.resourceAllocationTimeout = XmlConvert.ToUInt32(r.Value);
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
                        default:
                            // Unrecognised attributes are kept with an upper-cased first
                            // character, and WriteXml emits them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty) {
                return;
            }
            // Reading ends at the first EndElement, which is this element's end tag only if every
            // child's LoadFromXml stops on its own end tag.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The child is chosen by element name, added before it loads, and given the
                    // same handle as this object.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn() {
            // With no format arguments, this always yields the literal "fc-err-rec".
            string rn = string.Format("fc-err-rec");
            return rn;
        }
        public AdaptorFcErrorRecoveryProfile() {
        }
        #endregion
    }
}
