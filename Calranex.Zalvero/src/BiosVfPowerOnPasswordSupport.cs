/*
 * Holds one string setting, vpPOPSupport, plus dn, rn, status and childAction, and moves it
 * between fields and an XML element named biosVfPowerOnPasswordSupport. LoadFromXml reads known
 * attributes into fields, stores the rest in xtraProperty, and recursively builds nested children
 * through ClassFactory. WriteXml writes the attributes and then the children. With the Dirty
 * option, it writes only attributes whose bit is set in dirtyMask0. The setter marks one bit and
 * MarkDirty marks them all.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero {
    public class BiosVfPowerOnPasswordSupport : ZalveroManagedObject {
        public const string VP_POPSUPPORT_DISABLED = "Disabled";
        public const string VP_POPSUPPORT_ENABLED = "Enabled";
        public const string _VP_POPSUPPORT_DISABLED = "disabled";
        public const string _VP_POPSUPPORT_ENABLED = "enabled";
        public const string VP_POPSUPPORT_PLATFORM_DEFAULT = "platform-default";

        /// <summary>
        /// Bit 4 tracks vpPOPSupport. Bits 0 to 3 are tested in WriteXml for dn, rn, status and the
        /// extra properties, and FLD_MASK0 is all five bits (0x1F).
        /// </summary>
        private const uint FLD_MASK0_VPPOPSUPPORT = 1u << 4;
        private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | (1u << 4);
        /// <summary>
        /// Sets all five bits, discarding the previous mask, so the next Dirty write emits every
        /// attribute except childAction.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return childAction; }
        }
        private string childAction;
        public string VpPOPSupport {
            get { return vpPOPSupport; }
            // Adds bit 4 without clearing others. A mask of 0 becomes 0x10, and a Dirty write then
            // outputs only vpPOPSupport. Values read by LoadFromXml are assigned to the field
            // directly and mark nothing.
            set { vpPOPSupport = value; dirtyMask0 |= FLD_MASK0_VPPOPSUPPORT; }
        }
        private string vpPOPSupport;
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
            WriteXml(w, "biosVfPowerOnPasswordSupport", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // In Dirty mode, an object with nothing changed produces no element, and its children
            // are not written either.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction is tied to no dirty bit and appears only in Normal mode.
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPPOPSUPPORT) != 0) {
                w.WriteAttributeString("vpPOPSupport", vpPOPSupport);
            }
            // One bit, bit 3, covers all extra properties together.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 1 << 3)) != 0) {
                foreach (var xtraProp in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]); // Enforce camelcase due to improper definition
                }
            }
            // Children are written last, because XmlWriter needs every attribute before any child
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This is taken before moving onto the attributes, because IsEmptyElement reads false
            // on an attribute node. A self-closing element ends the load after its attributes.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "status": status = r.Value; break;
                        case "vpPOPSupport": vpPOPSupport = r.Value; break;
                        // Unknown attributes are kept in xtraProperty under the FirstCharUpper
                        // form of their name, and WriteXml writes them back through
                        // FirstCharLower.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty) return;
            // Loads each nested element as a child, skips text and whitespace, and stops at an
            // EndElement. This works only if each child's LoadFromXml consumes its own end tag, as
            // this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) {
                    // A non-null handle must be a ZalveroHandle, because it is cast to read
                    // ModelType. A null handle falls back to the default ModelType.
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
            // The rn is a constant, equal to the one in Meta, because no identifier properties
            // exist.
            return "POP-Support";
        }
        
        #endregion
        #region Constructors
        public BiosVfPowerOnPasswordSupport() {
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
        public static readonly UcsPropertyMeta VpPOPSupportMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        public static string[] AccessPrivilege;
        #endregion
        #region ExternalAPI
        /// <summary>
        /// Runs once per type. VpPOPSupportMeta accepts Disabled and Enabled in both capitalised
        /// and lower-case forms, plus platform-default. Meta marks the object ReadOnly with admin
        /// privilege, while each property meta is ReadWrite. ModularMeta is read from
        /// BiosVfPowerOnPasswordSupportModular.Meta.
        /// </summary>
        static BiosVfPowerOnPasswordSupport() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });
            VpPOPSupportMeta = new UcsPropertyMeta("VpPOPSupport", "vpPOPSupport", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_POPSUPPORT_DISABLED, VP_POPSUPPORT_ENABLED, _VP_POPSUPPORT_DISABLED, _VP_POPSUPPORT_ENABLED, VP_POPSUPPORT_PLATFORM_DEFAULT}, new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("BiosVfPowerOnPasswordSupport", "biosVfPowerOnPasswordSupport", "POP-Support", _VersionMeta.Version301c, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpPOPSupportMeta });
            ModularMeta = BiosVfPowerOnPasswordSupportModular.Meta;
            AccessPrivilege = new string[] { "admin"};
        }
        #endregion External API
    }
}
