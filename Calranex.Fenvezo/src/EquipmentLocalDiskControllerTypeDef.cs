/*
 * Models a read-only managed object with the fixed relative name "controller-type". It carries one
 * flag saying whether flash life-left reporting is supported, along with inherited dn, rn and
 * status fields. Static metadata gives each property's XML name, access and allowed values.
 * Setters record each change as a bit in dirtyMask0, and WriteXml reads that mask when asked for
 * dirty fields only, so bits must be set through setters or MarkDirty before such a write.
 * LoadFromXml copies attributes straight into fields without touching the mask, then builds child
 * objects through ClassFactory until it reaches an end tag.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System.Xml;
    
    /// <summary>
    /// EquipmentLocalDiskControllerTypeDef managed object
    /// </summary>
    public class EquipmentLocalDiskControllerTypeDef : FenvezoManagedObject {
        /// <summary>
        /// <para>Constant false for property IsFlashLifeLeftSupported.</para>
        /// </summary>
        public const string IS_FLASH_LIFE_LEFT_SUPPORTED_FALSE = "false";
        
        /// <summary>
        /// <para>Constant no for property IsFlashLifeLeftSupported.</para>
        /// </summary>
        public const string IS_FLASH_LIFE_LEFT_SUPPORTED_NO = "no";
        
        /// <summary>
        /// <para>Constant true for property IsFlashLifeLeftSupported.</para>
        /// </summary>
        public const string IS_FLASH_LIFE_LEFT_SUPPORTED_TRUE = "true";
        
        /// <summary>
        /// <para>Constant yes for property IsFlashLifeLeftSupported.</para>
        /// </summary>
        public const string IS_FLASH_LIFE_LEFT_SUPPORTED_YES = "yes";
        
        /// <summary>
        /// Dirty-mask bit for childAction; WriteXml also tests bits 1, 2, 4 and 8 for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        
        private const uint FLD_MASK0_ISFLASHLIFELEFTSUPPORTED = 32;
        
        /// <summary>
        /// 63 sets bits 1 through 32 together, covering every bit this class tests: the four low
        /// ones plus 16 and 32.
        /// </summary>
        private const uint FLD_MASK0 = 63;
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        
        /// <summary>
        /// The only writable property of this class; its allowed values are the four constants
        /// above, two spellings each of true and false.
        /// </summary>
        public static readonly UcsPropertyMeta IsFlashLifeLeftSupportedMeta = new UcsPropertyMeta("IsFlashLifeLeftSupported", "isFlashLifeLeftSupported", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.RwMo, null, null, null, new string[] {  IS_FLASH_LIFE_LEFT_SUPPORTED_FALSE , IS_FLASH_LIFE_LEFT_SUPPORTED_NO , IS_FLASH_LIFE_LEFT_SUPPORTED_TRUE , IS_FLASH_LIFE_LEFT_SUPPORTED_YES }, new string[] { "0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        
        /// <summary>
        /// The pattern accepts a comma-separated list of up to five of the listed words, for
        /// example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.RwMo, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        
        /// <summary>
        /// Binds the class name, the XML element name and the fixed rn "controller-type" to the
        /// five property descriptors.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentLocalDiskControllerTypeDef", "equipmentLocalDiskControllerTypeDef", "controller-type", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] {DnMeta, IsFlashLifeLeftSupportedMeta, RnMeta, SaclMeta, StatusMeta});

        public new static string[] AccessPrivilege = { "" };

        private string childAction;

        private string isFlashLifeLeftSupported;

        private string sacl;
        
        /// <summary>
        /// Mark dirty mask
        /// </summary>
        public override void MarkDirty() {
            // Assigns rather than ORs the mask, flagging every field at once so a Dirty write
            // emits all of them.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction property.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.childAction = value;
                // Setting this bit is what lets a Dirty-mode WriteXml include childAction;
                // assigning the field directly would leave it out.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// IsFlashLifeLeftSupported property.
        /// </summary>
        public string IsFlashLifeLeftSupported {
            get {
                return this.isFlashLifeLeftSupported;
            }
            set {
                this.isFlashLifeLeftSupported = value;
                this.dirtyMask0 |= FLD_MASK0_ISFLASHLIFELEFTSUPPORTED;
            }
        }
        
        /// <summary>
        /// Sacl property.
        /// </summary>
        public string Sacl {
            // There is no setter, so sacl is filled only by LoadFromXml.
            get {
                return this.sacl;
            }
        }
        
        public void AddChild(ManagedObject mo) {
            // The cast requires mo to be a UcsBase; any other ManagedObject throws
            // InvalidCastException.
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Method writing XML string.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Passes the element name that matches the XML name in Meta.
            WriteXml(w, "equipmentLocalDiskControllerTypeDef", option);
        }
        
        /// <summary>
        /// Method writing XML string.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // When IsDirty reports false in Dirty mode, no element is written at all, not even an
            // empty one.
            if (((option == WriteXmlOption.Dirty) && !IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written unless the option is Dirty and its bit is clear; for
            // example, after only IsFlashLifeLeftSupported is set, the mask is 32 and just
            // isFlashLifeLeftSupported is emitted.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_ISFLASHLIFELEFTSUPPORTED) != 0))) {
                w.WriteAttributeString("isFlashLifeLeftSupported", this.isFlashLifeLeftSupported);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl is written only for All, never for Dirty or any other option.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0))) {
                // All extra attributes share bit 8, so they are written together or not at all;
                // FirstCharLower undoes the upper-casing applied in LoadFromXml.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Method Loading from XML
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured first, because once MoveToNextAttribute runs the reader sits on an
            // attribute node rather than on the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly instead of through setters, so loading leaves
            // dirtyMask0 unchanged.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "isFlashLifeLeftSupported":
                            this.isFlashLifeLeftSupported = r.Value;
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
                            // Unknown attribute names are kept with their first letter
                            // upper-cased, which lets WriteXml echo them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // An exception while handling any attribute also sends it to the extra
                    // properties.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to whatever follows it.
            if (isEmpty) {
                return;
            }
            // Each child element is created by name and loads itself from the same reader; the
            // first EndElement met at this level ends the loop.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the same fixed rn that is given in Meta.
        /// </summary>
        public static string MakeRn() {
            return "controller-type";
        }
    }
}
