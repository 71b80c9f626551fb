/*
 * Maps one gmetaPolicyMapElement XML element to an object and back. LoadFromXml copies known
 * attributes into fields, keeps unknown ones in xtraProperty and builds child objects through
 * ClassFactory, and WriteXml writes them out again. Setters record each change as a bit in
 * dirtyMask0, and in DirtyOnly mode WriteXml writes only the attributes whose bits are set. The
 * static constructor fills the property and class metadata, including the naming pattern that
 * MakeRn also produces.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Fenvezo
{
    public class GmetaPolicyMapElement : FenvezoManagedObject
    {
        /// <summary>
        /// Bit 16 of dirtyMask0, since 63 &amp; 16 gives 16. Bits 1, 2, 4 and 8 are tested as
        /// literals in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = FLD_MASK0 & 16;
        /// <summary>
        /// 63 &amp; 32 gives 32, the highest bit in FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_NAME = FLD_MASK0 & 32;
        /// <summary>
        /// 63 sets all six bits from 1 to 32, so MarkDirty flags every tracked attribute. The
        /// constants above can use it before its declaration because const values are resolved at
        /// compile time.
        /// </summary>
        private const uint FLD_MASK0 = 63;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        private string childAction;
        private string name;
        /// <summary>
        /// Set only by LoadFromXml: it has no setter and no dirty bit.
        /// </summary>
        private string sacl;

        public override void MarkDirty()
        {
            // Assigns the mask instead of OR-ing it, so all six bits end up set whatever the
            // earlier state was.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Sets the name bit so that a DirtyOnly write includes the name attribute.
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "gmetaPolicyMapElement", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In DirtyOnly mode a clean object writes nothing, not even an empty element, and its
            // children are skipped with it.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written in every mode except DirtyOnly, and in DirtyOnly only when
            // its bit is set. For example, with a mask of 0 and only Name then assigned,
            // dirtyMask0 is 32 and only the name attribute is written.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 1) != 0)) { w.WriteAttributeString("dn", dn); }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) { w.WriteAttributeString("name", name); }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 2) != 0)) { w.WriteAttributeString("rn", rn); }
            // Sacl has no dirty bit and is written only in Normal mode, so it is left out of
            // DirtyOnly output and out of any other option.
            if (option == WriteXmlOption.Normal) { w.WriteAttributeString("sacl", sacl); }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 4) != 0)) { w.WriteAttributeString("status", status); }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 8) != 0))
            {
                // Extra attributes kept by LoadFromXml are written back with their first letter
                // lowered, which reverses the raising done when they were read.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // child objects
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because IsEmptyElement describes the element
            // node, not an attribute node.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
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
                            // Unknown attributes are kept under their name with the first letter
                            // raised, so WriteXml can write them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception e)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the nodes that follow it.
            if (isEmpty) return;
            while (r.Read())
            {
                // Stops at this element's own end tag. Nested end tags are consumed by each
                // child's own LoadFromXml.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the object type from the element name, and the child then
                    // reads its own subtree with the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string name)
        {
            // Builds the relative name that matches the Meta pattern policymapelem-[Name]:
            // MakeRn("x1") returns "policymapelem-x1".
            return string.Format("policymapelem-{0}", name);
        }

        public static string[] AccessPrivilege = { "read-only" };

        static GmetaPolicyMapElement()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnlyNC, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
            // Name is the naming property and must be 2 to 64 characters, each a letter, digit,
            // hyphen, dot, colon or underscore.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{2,64}", new string[] {}, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnlyNC, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
            // Sacl accepts up to five comma-separated tokens chosen from none, del, mod, addchild
            // and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnlyNC, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
            // Status accepts up to four comma-separated values chosen from removed, created,
            // modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

            Meta = new UcsMoMeta("GmetaPolicyMapElement", "gmetaPolicyMapElement", "policymapelem-[Name]", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "read-only" , }, new UcsPropertyMeta[] { DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, }
            );
        }

    }
}
