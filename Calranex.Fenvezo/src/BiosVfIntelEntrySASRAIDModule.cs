/*
 * Models a managed object with two writable string settings, vpSASRAID and vpSASRAIDModule, and
 * moves its state to and from the attributes of one XML element, with nested child elements loaded
 * and written recursively. Each setter ORs its own bit into dirtyMask0. WriteXml uses those bits
 * in DirtyOnly mode to write only changed attributes, and in Normal mode writes every attribute,
 * the read-only ones included. LoadFromXml assigns fields directly without touching the dirty
 * bits, so a freshly loaded object has only the dirty state it already held. It also stores
 * unknown or unparsable attributes in xtraProperty for WriteXml to emit again. The static
 * constructor builds the metadata that lists each property's allowed values.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// BiosVfIntelEntrySASRAIDModule ManagedObject
    /// </summary>
    public class BiosVfIntelEntrySASRAIDModule: FenvezoManagedObject {

        /// <summary>
        /// Allowed values of the read-only supportedByDefault attribute, referenced only by
        /// SupportedByDefaultMeta.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// Allowed values for VpSASRAID; the setter accepts any string and does not check it
        /// against these.
        /// </summary>
        public const string VP_SASRAID_DISABLED = "disabled";
        public const string VP_SASRAID_ENABLED = "enabled";
        public const string VP_SASRAID_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SASRAID_PLATFORM_RECOMMENDED = "platform-recommended";
        /// <summary>
        /// Allowed values for VpSASRAIDModule. The two platform constants repeat the strings used
        /// for VpSASRAID, so each property has its own named constant for the same text.
        /// </summary>
        public const string VP_SASRAIDMODULE_INTEL_ESRTII = "intel-esrtii";
        public const string VP_SASRAIDMODULE_IT_IR_RAID = "it-ir-raid";
        public const string VP_SASRAIDMODULE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SASRAIDMODULE_PLATFORM_RECOMMENDED = "platform-recommended";

        /// <summary>
        /// Per-property metadata, set once by the static constructor and passed into Meta in the
        /// same order.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpSASRAIDMeta;
        public static readonly UcsPropertyMeta VpSASRAIDModuleMeta;
        
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Hides the inherited member; Meta receives its own copy of the same six privileges, so
        /// the two arrays must be edited together.
        /// </summary>
        public new static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };

        /// <summary>
        /// Turns on all seven bits of FLD_MASK0. The next DirtyOnly write then includes every
        /// attribute guarded by a dirty bit, but never propAcl, sacl or supportedByDefault, which
        /// only Normal mode writes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// WriteXml also uses the literal bits 0x01 for dn, 0x02 for rn, 0x04 for status and 0x08
        /// for the extra properties; the bits declared here continue from 0x10.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_VPSASRAID = 0x20u;
        private const uint FLD_MASK0_VPSASRAIDMODULE = 0x40u;
        /// <summary>
        /// 0x7F covers bits 0x01 through 0x40, one for each attribute guarded in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = 0x7Fu;

        #region Properties
        private string childAction;
        /// <summary>
        /// The setter marks bit 0x10, so a DirtyOnly write includes childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }

            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        
        private ulong propAcl;
        /// <summary>
        /// No setter exists, so this is filled only by LoadFromXml.
        /// </summary>
        public ulong PropAcl {
            get {
                return propAcl;
            }
        }
        
        private string sacl;
        public string Sacl {
            get {
                return sacl;
            }
        }
        
        private string supportedByDefault;
        public string SupportedByDefault {
            get {
                return supportedByDefault;
            }
        }
        
        private string vpSASRAID;
        public string VpSASRAID {
            get {
                return vpSASRAID;
            }

            set {
                // Each of the two settings has its own bit: assigning VpSASRAID sets 0x20 only, so
                // a DirtyOnly write then emits vpSASRAID and leaves out vpSASRAIDModule.
                dirtyMask0 |= FLD_MASK0_VPSASRAID;
                vpSASRAID = value;
            }
        }
        
        private string vpSASRAIDModule;
        public string VpSASRAIDModule {
            get {
                return vpSASRAIDModule;
            }

            set {
                // Example: assigning VP_SASRAIDMODULE_IT_IR_RAID on an object whose dirtyMask0 was
                // 0 leaves it at 0x40, and a DirtyOnly write emits vpSASRAIDModule as it-ir-raid
                // with no other attribute.
                dirtyMask0 |= FLD_MASK0_VPSASRAIDMODULE;
                vpSASRAIDModule = value;
            }
        }
        #endregion		
        #region Constructors
        public BiosVfIntelEntrySASRAIDModule() {

        }
        #endregion

        #region Helpers
        #endregion

        #region Methods

        /// <summary>
        /// Adds a child MO to this Mo
        /// </summary>
        /// <param name="mo">Child to add</param>
        public void AddChild(ManagedObject mo) {
            // Casts to UcsBase, which throws InvalidCastException for any other ManagedObject.
            child.Add((UcsBase)mo);
        }

        #endregion  /*Methods*/

        #region Serialization/Deserialization

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            // Delegates with the fixed element name biosVfIntelEntrySASRAIDModule.
            WriteXml(w, "biosVfIntelEntrySASRAIDModule", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // In DirtyOnly mode a clean object, as judged by IsDirty, writes no element and none
            // of its children.
            if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);
            // For dirty-guarded attributes: written in every mode except DirtyOnly, and in
            // DirtyOnly only when the attribute's bit is set.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", childAction);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x01u) != 0)) {
                w.WriteAttributeString("dn", dn);
            }

            // Read-only attributes appear only in Normal mode; DirtyOnly and any other option omit
            // them regardless of dirtyMask0.
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x02u) != 0)) {
                w.WriteAttributeString("rn", rn);
            }

            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("sacl", sacl);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x04u) != 0)) {
                w.WriteAttributeString("status", status);
            }

            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("supportedByDefault", supportedByDefault);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_VPSASRAID) != 0)) {
                w.WriteAttributeString("vpSASRAID", vpSASRAID);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_VPSASRAIDMODULE) != 0)) {
                w.WriteAttributeString("vpSASRAIDModule", vpSASRAIDModule);
            }

            // All extra properties share one dirty bit. Keys stored with an upper-case first
            // character by LoadFromXml are lowered again, so their original attribute names are
            // restored.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x08u) != 0)) {
                foreach(string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Child objects are written before this element's end tag, using the same option, so
            // DirtyOnly filtering also applies inside them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read while the reader is still on the element; once MoveToNextAttribute moves to an
            // attribute, IsEmptyElement no longer refers to the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            // Walks every attribute; names not matched by a case are kept in xtraProperty under an
            // upper-cased first character.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "dn":
                        dn = r.Value;
                        break;

                    case "propAcl":
                        // XmlConvert.ToUInt64 throws for text that is not a number in ulong range;
                        // control then goes to the catch, and propAcl keeps its earlier value.
                        propAcl = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "rn":
                        rn = r.Value;
                        break;

                    case "sacl":
                        sacl = r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    case "supportedByDefault":
                        supportedByDefault = r.Value;
                        break;

                    case "vpSASRAID":
                        vpSASRAID = r.Value;
                        break;

                    case "vpSASRAIDModule":
                        vpSASRAIDModule = r.Value;
                        break;
                    
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Only the propAcl conversion can throw inside the switch, so this path stores
                    // the raw propAcl text as an extra property instead of losing it.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no content and no separate end tag, so the method must stop
            // here or it would read into the parent's content.
            if (empty) {
                return;
            }

            // Returns at the first end element, which is this element's end tag only if each
            // child's LoadFromXml reads through its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element) {
                    // The element name chooses the concrete type; the child joins the child list,
                    // then loads its own attributes and subtree with the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        #endregion  /*Serialization/Deserialization*/

        public static string MakeRn() {
            // Fixed relative name, also passed as the third argument when Meta is built.
            return("Intel-entry-SAS-RAID-module");
        }
        /// <summary>
        /// Static constructor: runs once before the type is first used, so Meta and every property
        /// metadata field are set before any instance serializes.
        /// </summary>
        static BiosVfIntelEntrySASRAIDModule() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

            // Describes a comma-separated list of at most five ACL tokens: up to four tokens each
            // followed by a comma, then one optional token, for example mod,cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // Same structure with the status words and up to three leading tokens, so at most
            // four, for example created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES }, new string[] { "0-4294967295" });

            // The allowed-value arrays here and in the next entry reuse the class constants, so
            // renaming a constant's value changes the metadata too.
            VpSASRAIDMeta = new UcsPropertyMeta("VpSASRAID", "vpSASRAID", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_SASRAID_DISABLED, VP_SASRAID_ENABLED, VP_SASRAID_PLATFORM_DEFAULT, VP_SASRAID_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });

            VpSASRAIDModuleMeta = new UcsPropertyMeta("VpSASRAIDModule", "vpSASRAIDModule", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { VP_SASRAIDMODULE_INTEL_ESRTII, VP_SASRAIDMODULE_IT_IR_RAID, VP_SASRAIDMODULE_PLATFORM_DEFAULT, VP_SASRAIDMODULE_PLATFORM_RECOMMENDED }, new string[] { "0-4294967295" });
            
            // Lists eight property metadata entries; childAction and the extra properties have
            // none.
            Meta = new UcsMoMeta("BiosVfIntelEntrySASRAIDModule", "biosVfIntelEntrySASRAIDModule", "Intel-entry-SAS-RAID-module", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpSASRAIDMeta, VpSASRAIDModuleMeta}); 
        }
    }
}
