/*
 * Holds the flash-life object's attribute values and converts them to and from XML. Each public
 * setter raises its own bit in dirtyMask0, so a WriteXml call with WriteXmlOption.Dirty emits only
 * the attributes changed since the mask was last set. LoadFromXml writes the fields directly and
 * leaves the mask alone. Three attributes are stored as uint and pass through XmlConvert in both
 * directions; the rest are strings. MakeRn rebuilds the relative name from the two naming values.
 */
namespace Calranex.Fenvezo {
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    public partial class EquipmentFlashLife : FenvezoManagedObject {
        
        /// <summary>
        /// Every bit in use: the low four (0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties, as
        /// tested in WriteXml) plus six own bits from 0x10 to 0x200, which together make 0x3ff.
        /// </summary>
        private const uint FLD_MASK0 = (uint) (FLD_MASK0_POLICYOWNER 
                    | FLD_MASK0_SUPORTTYPE 
                    | FLD_MASK0_CHILDACTION 
                    | FLD_MASK0_DESCR 
                    | FLD_MASK0_NAME 
                    | FLD_MASK0_CARDPARAMTYPE 
                    | 0xfu);  // mask for all 1 positions filled by direct/indirect parent;
        /// <summary>
        /// Own bits start at 0x10 to stay clear of the four low bits, and each new field takes the
        /// next power of two.
        /// </summary>
        private const uint FLD_MASK0_CARDPARAMTYPE = (uint) 0x10u;   // Next free slot 0x20u;
        private const uint FLD_MASK0_CHILDACTION = (uint) 0x20u;   // Next free slot 0x40u;
        private const uint FLD_MASK0_DESCR = (uint) 0x40u;   // Next free slot 0x80u;
        private const uint FLD_MASK0_NAME = (uint) 0x80u;   // Next free slot 0x100u;
        private const uint FLD_MASK0_POLICYOWNER = (uint) 0x100u;   // Next free slot 0x200u;
        private const uint FLD_MASK0_SUPORTTYPE = (uint) 0x200u;   // Next free slot 0x400u;

        private uint cardParamType;
        private string childAction;
        private string descr;
        /// <summary>
        /// Has no dirty bit and no setter; only LoadFromXml assigns it, and only an All write emits
        /// it.
        /// </summary>
        private string intId;
        private string name;
        /// <summary>
        /// Read-only like intId: set by LoadFromXml and written only with WriteXmlOption.All.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private uint suportType;

        public static string[] AccessPrivilege = new string[] {  "" };

        public EquipmentFlashLife() {
        }
        
        /// <summary>
        /// Joins the decimal text of both values with no separator. For example, suportType 3 and
        /// cardParamType 12 give "312".
        /// </summary>
        public static string MakeRn(uint suportType, uint cardParamType) {
            return string.Format("{0}{1}", suportType.ToString(), cardParamType.ToString()); 
        }
        public override void MarkDirty() {
            // Overwrites the mask with all 0x3ff bits, so the next Dirty write emits every tracked
            // attribute.
            dirtyMask0 = FLD_MASK0;
        }
        public uint CardParamType {
            get { return this.cardParamType; }
            // Each setter raises its bit before storing, even when the value is unchanged, so
            // assigning the same value again still marks the attribute dirty.
            set { dirtyMask0 |= FLD_MASK0_CARDPARAMTYPE; this.cardParamType = value; }
        }
        
        protected internal string ChildAction {
            get { return this.childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }
        
        public string Descr {
            get { return this.descr; }
            set { dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value; }
        }
        
        protected internal string IntId {
            get { return this.intId; }
        }
        
        public string Name {
            get { return this.name; }
            set { dirtyMask0 |= FLD_MASK0_NAME; this.name = value; }
        }

        public uint PolicyLevel {
            get { return this.policyLevel; }
        }

        public string PolicyOwner {
            get { return this.policyOwner; }
            set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; this.policyOwner = value; }
        }

        public string Sacl {get { return sacl; }}

        public uint SuportType {
            get { return this.suportType; }
            set { dirtyMask0 |= FLD_MASK0_SUPORTTYPE; this.suportType = value; }
        }

        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "equipmentFlashLife", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CARDPARAMTYPE) != 0u) {
                // XmlConvert writes culture-independent decimal text, so 12 becomes "12" whatever
                // the current culture is.
                w.WriteAttributeString("cardParamType", XmlConvert.ToString(cardParamType));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0u) {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0u) {
                w.WriteAttributeString("dn", dn);
            }
            // intId, policyLevel and sacl have no dirty bit and appear only in an All write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("intId", intId);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u) {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0u) {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0u) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0u) {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SUPORTTYPE) != 0u) {
                w.WriteAttributeString("suportType", XmlConvert.ToString(suportType));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0u) {
                // Keys were stored with an upper-case first letter on load and are lowered again
                // here, so an unknown attribute fooBar is written back as fooBar.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving through the attributes, because the reader no longer reports
            // emptiness once it is positioned on an attribute, and a self-closing element has no
            // end tag to wait for.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        // XmlConvert.ToUInt32 throws on text that is not a whole number between 0
                        // and 4294967295, such as "-1" or "abc". The catch below then keeps the
                        // raw text as an extra property, and the field keeps its previous value.
                        case "cardParamType": cardParamType = XmlConvert.ToUInt32(r.Value); break;
                        case "childAction": childAction = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "intId": intId = r.Value; break;
                        case "name": name = r.Value; break;
                        case "policyLevel": policyLevel = XmlConvert.ToUInt32(r.Value); break;
                        case "policyOwner": policyOwner = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "status": status = r.Value; break;
                        case "suportType": suportType = XmlConvert.ToUInt32(r.Value); break;
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty) {
                return;
            }
            // Reads until this element's end tag. Each child element is created by ClassFactory
            // from its tag name and added to child before it consumes its own subtree with the
            // same handle.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }
    }
}
