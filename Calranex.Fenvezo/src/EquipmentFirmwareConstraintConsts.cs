/*
 * Holds the attribute values of a firmware constraint object and converts them to and from XML.
 * LoadFromXml fills the fields straight from the reader's attributes without touching dirtyMask0,
 * then builds a child object for each nested element. WriteXml emits one element whose attributes
 * depend on the write option and on which bits of dirtyMask0 are set. Only ChildAction has a
 * setter, so it and MarkDirty are the only members here that raise dirty bits.
 */
namespace Calranex.Fenvezo {
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    public partial class EquipmentFirmwareConstraint : FenvezoManagedObject {
        
        /// <summary>
        /// Union of every bit this class uses. The low four bits are 0x1 dn, 0x2 rn, 0x4 status and
        /// 0x8 extra properties, as WriteXml tests them, and the child-action bit is added to them,
        /// so MarkDirty flags every tracked attribute at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint) (FLD_MASK0_CHILDACTION 
                    | 0xfu);  // mask for all 1 positions filled by direct/indirect parent;
        /// <summary>
        /// Own bits start above the four low bits that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint) 0x10u;   // Next free slot 0x20u;

        private string childAction;
        private string minVer1;
        private string minVer2;
        private string sacl;

        public static string[] AccessPrivilege = new string[] {  "" };

        public EquipmentFirmwareConstraint() {
        }
        
        public override void MarkDirty() {
            // Overwrites the mask instead of OR-ing into it. A later Dirty write then emits
            // childAction, dn, rn, status and all extra properties.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return this.childAction;}
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }
        public string MinVer1 {get { return minVer1; }}
        public string MinVer2 {get { return minVer2; }}
        public string Sacl {get { return sacl; }}

        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "equipmentFirmwareConstraint", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0u) {
                w.WriteAttributeString("dn", dn);
            }
            // minVer1, minVer2 and sacl have no dirty bit and are written only with
            // WriteXmlOption.All. Any other option, Dirty included, leaves them out.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("minVer1", minVer1);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("minVer2", minVer2);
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0u) {
                // LoadFromXml stores extra-property keys with an upper-case first letter and they
                // are lowered back here, so an unknown attribute fooBar is kept as FooBar and
                // written as fooBar.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before the attribute loop, because once the reader is positioned on an
            // attribute it no longer reports the element's emptiness. A self-closing element has
            // no end tag, so reading on would run into the parent's content.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "minVer1": minVer1 = r.Value; break;
                        case "minVer2": minVer2 = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "status": status = r.Value; break;
                        // Attribute names with no matching field are kept, not dropped, so
                        // WriteXml can emit them again.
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
            // from its tag name and added to child before it loads its own subtree with the same
            // handle.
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

        /// <summary>
        /// Constant relative name, the same value Meta declares.
        /// </summary>
        public static string MakeRn() {
            return "fw-constr";
        }
    }
}
