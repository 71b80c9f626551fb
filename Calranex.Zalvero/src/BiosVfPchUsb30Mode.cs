/*
 * Holds one string setting, vpPchUsb30Mode, together with dn, rn, status and childAction, and
 * converts it to and from an XML element named biosVfPchUsb30Mode. LoadFromXml fills the fields
 * from the element's attributes, keeps unknown attributes in xtraProperty, and builds nested child
 * objects through ClassFactory. WriteXml writes the same attributes back, followed by the
 * children. The bit mask dirtyMask0 records which attributes changed, so the Dirty option writes
 * only those. The setter and MarkDirty are where this class sets bits, and static metadata lists
 * each property and its accepted values.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero {
    public class BiosVfPchUsb30Mode : ZalveroManagedObject {
        public const string VP_PCH_USB30_MODE_DISABLED = "Disabled";
        public const string VP_PCH_USB30_MODE_ENABLED = "Enabled";
        public const string _VP_PCH_USB30_MODE_DISABLED = "disabled";
        public const string _VP_PCH_USB30_MODE_ENABLED = "enabled";
        public const string VP_PCH_USB30_MODE_PLATFORM_DEFAULT = "platform-default";

        /// <summary>
        /// Bit 4 tracks vpPchUsb30Mode. The checks in WriteXml tie bits 0, 1, 2 and 3 to dn, rn,
        /// status and the extra properties, so FLD_MASK0 covers all five bits (0x1F).
        /// </summary>
        private const uint FLD_MASK0_VPPCHUSB30MODE = 1u << 4;
        private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | (1u << 4);
        /// <summary>
        /// Replaces the mask with every tracked bit, so the next Dirty write emits dn, rn, status,
        /// vpPchUsb30Mode and all extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return childAction; }
        }
        private string childAction;
        public string VpPchUsb30Mode {
            get { return vpPchUsb30Mode; }
            // OR-ing in only bit 4 keeps earlier marks. If the mask was 0, it becomes 0x10, and a
            // Dirty write then emits vpPchUsb30Mode alone. LoadFromXml assigns the field directly
            // and so sets no bit.
            set { vpPchUsb30Mode = value; dirtyMask0 |= FLD_MASK0_VPPCHUSB30MODE; }
        }
        private string vpPchUsb30Mode;
        #region Mo Methods
        /// <summary>
        /// Adds the child of type ManagedObject to this mo in the containment hierarchy.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // mo must derive from UcsBase, or the cast throws InvalidCastException.
            child.Add((UcsBase)mo);
        }
        /// <summary>
        /// This method writes the Xml to the writer for the mo.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "biosVfPchUsb30Mode", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // In Dirty mode, an unchanged object writes no element at all, so its children are
            // skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction has no dirty bit and is written only in Normal mode.
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 1 << 0)) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 1 << 1)) != 0) {
                w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 1 << 2)) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPPCHUSB30MODE) != 0) {
                w.WriteAttributeString("vpPchUsb30Mode", vpPchUsb30Mode);
            }
            // All extra properties share bit 3, so they are written together or not at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 1 << 3)) != 0) {
                foreach (var xtraProp in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]); // Enforce camelcase due to improper definition
                }
            }
            // Children come after every attribute, because XmlWriter requires attributes to be
            // written before any child content of the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This is captured before moving onto the attributes, because IsEmptyElement reports
            // false once the reader sits on an attribute. A self-closing element therefore returns
            // right after its attributes.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "status": status = r.Value; break;
                        case "vpPchUsb30Mode": vpPchUsb30Mode = r.Value; break;
                        // An attribute with no matching field is stored in xtraProperty under its
                        // name passed through FirstCharUpper. WriteXml passes that key back
                        // through FirstCharLower.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty) return;
            // Reads until this element's end tag and skips text and whitespace nodes. Each nested
            // element becomes a child loaded recursively, which relies on the child's LoadFromXml
            // stopping at its own end tag, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) {
                    // A non-null handle must be a ZalveroHandle, because it is cast to read
                    // ModelType. With no handle, the default ModelType is used.
                    UcsBase u = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
                    child.Add(u);
                    u.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #region Methods
        
        /// <summary>
        /// This method is used to form the Rn based on the identifier(s) of the class.
        /// </summary>
        public static string MakeRn() {
            // The class has no naming properties, so the rn is a fixed string, the same one given
            // in Meta.
            return "PchUsb30-Mode";
        }
        
        #endregion
        #region Constructors
        public BiosVfPchUsb30Mode() {
        }
        #endregion
        #region Structs
        #endregion
        #region Enumeration class strings
        #endregion
        #region MetaData
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VpPchUsb30ModeMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        public static string[] AccessPrivilege;
        #endregion
        #region ExternalAPI
        /// <summary>
        /// Runs once per type. VpPchUsb30ModeMeta accepts five values: Disabled and Enabled in both
        /// capitalised and lower-case forms, plus platform-default. Meta marks the object ReadOnly
        /// with admin privilege while each property meta is ReadWrite. ModularMeta is taken from
        /// BiosVfPchUsb30ModeModular.Meta.
        /// </summary>
        static BiosVfPchUsb30Mode() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });
            VpPchUsb30ModeMeta = new UcsPropertyMeta("VpPchUsb30Mode", "vpPchUsb30Mode", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_PCH_USB30_MODE_DISABLED, VP_PCH_USB30_MODE_ENABLED, _VP_PCH_USB30_MODE_DISABLED, _VP_PCH_USB30_MODE_ENABLED, VP_PCH_USB30_MODE_PLATFORM_DEFAULT}, new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("BiosVfPchUsb30Mode", "biosVfPchUsb30Mode", "PchUsb30-Mode", _VersionMeta.Version202c, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpPchUsb30ModeMeta });
            ModularMeta = BiosVfPchUsb30ModeModular.Meta;
            AccessPrivilege = new string[] { "admin"};
        }
        #endregion External API
    }
}
