/*
 * Holds one string setting, vpPciRomClp, with dn, rn and status, and converts it to and from an
 * XML element named biosVfPciRomClp. LoadFromXml reads the element's attributes into fields, keeps
 * any other attributes in xtraProperty, and builds nested children through ClassFactory. WriteXml
 * writes the attributes back and then the children. In Dirty mode, WriteXml consults the bit mask
 * dirtyMask0 to emit only changed attributes. Unlike its sibling settings, this class keeps no
 * childAction field.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero {
    public class BiosVfPciRomClp : ZalveroManagedObject {
        public const string VP_PCI_ROM_CLP_DISABLED = "Disabled";
        public const string VP_PCI_ROM_CLP_ENABLED = "Enabled";
        public const string _VP_PCI_ROM_CLP_DISABLED = "disabled";
        public const string _VP_PCI_ROM_CLP_ENABLED = "enabled";
        public const string VP_PCI_ROM_CLP_PLATFORM_DEFAULT = "platform-default";

        /// <summary>
        /// Bit 4 marks vpPciRomClp as changed. Bits 0 to 3 are checked in WriteXml for dn, rn,
        /// status and the extra properties, and FLD_MASK0 is all five bits (0x1F).
        /// </summary>
        private const uint FLD_MASK0_VPPCIROMCLP = 1u << 4;
        private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | (1u << 4);
        /// <summary>
        /// Overwrites the mask with every tracked bit, so a Dirty write afterwards behaves like a
        /// full write of the attributes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        public string VpPciRomClp {
            get { return vpPciRomClp; }
            // Only bit 4 is added and other marks stay set. From a mask of 0, the result is 0x10,
            // and a Dirty write then carries only vpPciRomClp. Loading from XML bypasses this
            // setter and marks nothing.
            set { vpPciRomClp = value; dirtyMask0 |= FLD_MASK0_VPPCIROMCLP; }
        }
        private string vpPciRomClp;
        #region Mo Methods
        /// <summary>
        /// Adds the child of type ManagedObject to this mo in the containment hierarchy.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The argument must derive from UcsBase, or the cast throws InvalidCastException.
            child.Add((UcsBase)mo);
        }
        /// <summary>
        /// This method writes the Xml to the writer for the mo.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "biosVfPciRomClp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // An unchanged object in Dirty mode writes nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // No childAction is written in any mode, because this class has no such field.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 1 << 0)) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 1 << 1)) != 0) {
                w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 1 << 2)) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPPCIROMCLP) != 0) {
                w.WriteAttributeString("vpPciRomClp", vpPciRomClp);
            }
            // Bit 3 gates every extra property at once.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint) 1 << 3)) != 0) {
                foreach (var xtraProp in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), xtraProperty[xtraProp]); // Enforce camelcase due to improper definition
                }
            }
            // Children follow all attributes, because XmlWriter does not accept attributes after
            // child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Must be read before MoveToNextAttribute, because on an attribute node IsEmptyElement
            // is false. For a self-closing element, the method returns after the attributes.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "dn": dn = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "status": status = r.Value; break;
                        case "vpPciRomClp": vpPciRomClp = r.Value; break;
                        // Unmatched attributes, including any childAction attribute, go to
                        // xtraProperty under the FirstCharUpper form of their name. WriteXml later
                        // writes them back through bit 3.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty) return;
            // Each nested element becomes a child created by ClassFactory and loaded recursively,
            // while other node types are skipped. The loop ends at the first EndElement seen here,
            // which is this element's own end tag only if each child consumed its own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) {
                    // A non-null handle is cast to ZalveroHandle for its ModelType, so any other
                    // handle type throws. A null handle uses the default ModelType.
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
            // Returns a fixed rn, matching the one in Meta, because the class has no naming
            // properties.
            return "pci-rom-clp";
        }
        
        #endregion
        #region Constructors
        public BiosVfPciRomClp() {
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
        public static readonly UcsPropertyMeta VpPciRomClpMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
        public static string[] AccessPrivilege;
        #endregion
        #region ExternalAPI
        /// <summary>
        /// Runs once per type. VpPciRomClpMeta accepts Disabled and Enabled in both capitalised and
        /// lower-case forms, plus platform-default. ModularMeta comes from
        /// BiosVfPciRomClpModular.Meta.
        /// </summary>
        static BiosVfPciRomClp() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });
            VpPciRomClpMeta = new UcsPropertyMeta("VpPciRomClp", "vpPciRomClp", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_PCI_ROM_CLP_DISABLED, VP_PCI_ROM_CLP_ENABLED, _VP_PCI_ROM_CLP_DISABLED, _VP_PCI_ROM_CLP_ENABLED, VP_PCI_ROM_CLP_PLATFORM_DEFAULT}, new string[] { "0-4294967295" });
            // The object meta is ReadWrite, as are its properties.
            Meta = new UcsMoMeta("BiosVfPciRomClp", "biosVfPciRomClp", "pci-rom-clp", _VersionMeta.Version204c, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpPciRomClpMeta });
            ModularMeta = BiosVfPciRomClpModular.Meta;
            AccessPrivilege = new string[] { "admin"};
        }
        #endregion External API
    }
}
