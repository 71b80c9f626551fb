/*
 * Maps the vmedia-svc managed object between XML and typed fields. LoadFromXml copies known
 * attributes into fields, keeps unknown or unparsable ones in xtraProperty, and builds child
 * objects through ClassFactory. WriteXml writes the fields back and then the children. Each public
 * setter sets one bit in dirtyMask0, so writing with the Dirty option sends only changed
 * attributes, and MarkDirty sets every bit. The static UcsMoMeta and UcsPropertyMeta entries
 * describe the class and its properties.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    using System.Xml;

    public class CommVMedia: ZalveroManagedObject {
        #region Constants
        /// <summary>
        /// The only allowed value listed in AdminActionMeta, so it is the one value meant for the
        /// AdminAction setter.
        /// </summary>
        public const string ADMIN_ACTION_DELETE_ALL_SAVED_MAPPINGS = "delete-all-saved-mappings";
        #endregion

        #region ClassMeta
        /// <summary>
        /// Read-only: the class has no setter or dirty bit for it, and WriteXml emits it only under
        /// the Default option.
        /// </summary>
        public static readonly UcsPropertyMeta ActiveSessionsMeta = new UcsPropertyMeta("ActiveSessions", "activeSessions", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0x00, 0x1fe, null, new string[] {ADMIN_ACTION_DELETE_ALL_SAVED_MAPPINGS}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x00, 0xff, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta EncryptionStateMeta = new UcsPropertyMeta("EncryptionState", "encryptionState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta LowPowerUsbStateMeta = new UcsPropertyMeta("LowPowerUsbState", "lowPowerUsbState", typeof(string), _VersionMeta.Version208d, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x00, 0xff, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Its rn "vmedia-svc" is the same string MakeRn returns. The property list holds eight
        /// entries.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommVMedia", "commVMedia", "vmedia-svc", _VersionMeta.Version151f, UcsMoMeta.AccessType.InputOutput, new string[] {"CommSavedVMediaMap", "CommVMediaMap"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {ActiveSessionsMeta, AdminActionMeta, AdminStateMeta, DnMeta, EncryptionStateMeta, LowPowerUsbStateMeta, RnMeta, StatusMeta});
        public static readonly UcsMoMeta ModularMeta = CommVMediaModular.Meta;
        #endregion

        #region Constructors
        public CommVMedia() {
        }
        #endregion

        public static string MakeRn() {
            return "vmedia-svc";
        }

        #region Readers & Writers
        #region Field Masks
        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 appear as literals in WriteXml for dn, rn, status and the
        /// extra properties. The named masks continue from 0x10 to 0x200. FLD_MASK0, 0x3ff, is the
        /// OR of all ten bits.
        /// </summary>
        private const uint FLD_MASK0_ADMINACTION = 0x10;
        private const uint FLD_MASK0_ADMINSTATE = 0x20;
        private const uint FLD_MASK0_ENCRYPTIONSTATE = 0x40;
        private const uint FLD_MASK0_LOWPOWERUSB = 0x80;
        private const uint FLD_MASK0_LOWPOWERUSBSTATE = 0x100;
        private const uint FLD_MASK0_MAXSESSIONS = 0x200;
        private const uint FLD_MASK0 = 0x3ff;
        #endregion
        /// <summary>
        /// Sets all ten bits, so the next Dirty write emits every attribute a Dirty write can emit.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The argument is cast to UcsBase, so an object of any other type throws
        /// InvalidCastException here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase) mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            WriteXml(w, "commVMedia", option);
        }
        /// <summary>
        /// Default writes every attribute. Dirty returns at once when nothing is dirty, and
        /// otherwise writes only attributes whose bit is set. Any other option writes everything
        /// except activeSessions and childAction.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Default) {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // activeSessions and childAction have no dirty bit, so only a full Default write
            // carries them.
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("activeSessions", activeSessions);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINACTION) != 0)) {
                w.WriteAttributeString("adminAction", adminAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)) {
                w.WriteAttributeString("adminState", adminState);
            }
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ENCRYPTIONSTATE) != 0)) {
                w.WriteAttributeString("encryptionState", encryptionState);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_LOWPOWERUSB) != 0)) {
                w.WriteAttributeString("lowPowerUsb", lowPowerUsb);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_LOWPOWERUSBSTATE) != 0)) {
                w.WriteAttributeString("lowPowerUsbState", lowPowerUsbState);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MAXSESSIONS) != 0)) {
                // XmlConvert writes the number in invariant decimal form, for example 4 becomes
                // "4", matching the ToUInt32 parse in LoadFromXml.
                w.WriteAttributeString("maxSessions", XmlConvert.ToString((uint) maxSessions));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0)) {
                w.WriteAttributeString("rn", rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0)) {
                w.WriteAttributeString("status", status);
            }
            // All extra attributes share the single bit 0x8 and are written together. Each key is
            // passed through CoreUtils.FirstCharLower, undoing the FirstCharUpper applied when it
            // was loaded.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string) xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before moving to the attributes, because the reader is then on attribute nodes
            // and no longer reports the element's own emptiness.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
                try {
                    switch (r.Name) {
                        case "activeSessions":
                            activeSessions = r.Value;
                            break;
                        case "adminAction":
                            adminAction = r.Value;
                            break;
                        case "adminState":
                            adminState = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "encryptionState":
                            encryptionState = r.Value;
                            break;
                        case "lowPowerUsb":
                            lowPowerUsb = r.Value;
                            break;
                        case "lowPowerUsbState":
                            lowPowerUsbState = r.Value;
                            break;
                        case "maxSessions":
                            maxSessions = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept, so they survive a later WriteXml.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // A value that fails to parse is kept as a string instead of aborting the
                    // load. For example, maxSessions="abc" makes XmlConvert.ToUInt32 throw, and
                    // the text goes into xtraProperty.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            // An empty element has no children and no end tag, so reading further would run into
            // the parent's content.
            if (isEmptyElement) return;
            // The first EndElement seen ends this object. Each child's LoadFromXml must therefore
            // consume its own end tag, or the loop would stop at that tag.
            while (r.Read())
                if (r.NodeType == XmlNodeType.EndElement) return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle, the factory is asked for ModelType.Unknown. The child is
                    // added to the list before it is loaded.
                    UcsBase cl = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType: ModelType.Unknown);
                    child.Add(cl);
                    cl.LoadFromXml(r, handle);
                }
        }
        #endregion

        #region Properties
        private string activeSessions;
        public string ActiveSessions {
            get {
                return activeSessions;
            }
        }
        private string adminAction;
        public string AdminAction {
            get {
                return adminAction;
            }
            set {
                adminAction = value;
                dirtyMask0 |= FLD_MASK0_ADMINACTION;
            }
        }
        private string adminState;
        public string AdminState {
            get {
                return adminState;
            }
            set {
                adminState = value;
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
            }
        }
        private string childAction;
        /// <summary>
        /// The new keyword hides the inherited member. The value is set only by LoadFromXml.
        /// </summary>
        protected internal new string ChildAction {
            get {
                return childAction;
            }
        }
        private string encryptionState;
        public string EncryptionState {
            get {
                return encryptionState;
            }
            set {
                encryptionState = value;
                dirtyMask0 |= FLD_MASK0_ENCRYPTIONSTATE;
            }
        }
        private string lowPowerUsb;
        public string LowPowerUsb {
            get {
                return lowPowerUsb;
            }
            set {
                lowPowerUsb = value;
                dirtyMask0 |= FLD_MASK0_LOWPOWERUSB;
            }
        }
        private string lowPowerUsbState;
        public string LowPowerUsbState {
            get {
                return lowPowerUsbState;
            }
            set {
                lowPowerUsbState = value;
                dirtyMask0 |= FLD_MASK0_LOWPOWERUSBSTATE;
            }
        }
        private uint maxSessions;
        /// <summary>
        /// Like the other setters, this stores the value and sets its own dirty bit, here 0x200, so
        /// a Dirty write includes maxSessions.
        /// </summary>
        public uint MaxSessions {
            get {
                return maxSessions;
            }
            set {
                maxSessions = value;
                dirtyMask0 |= FLD_MASK0_MAXSESSIONS;
            }
        }
        #endregion

        /// <summary>
        /// Holds the same three privileges as Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "user", "read-only"};
    }
}
