/*
 * Maps a gmetaPolicyMapHolder XML element to an object and back, in the same way as the element
 * class but without a name. Its relative name is the fixed string that MakeRn returns. LoadFromXml
 * fills the fields and builds child objects by element name through ClassFactory. WriteXml writes
 * them back, and in DirtyOnly mode it writes only the attributes whose dirtyMask0 bits are set.
 * The static constructor builds the metadata, which lists GmetaPolicyMapElement among its class
 * names.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Fenvezo
{
    public class GmetaPolicyMapHolder : FenvezoManagedObject
    {
        /// <summary>
        /// 31 &amp; 16 gives 16. Bits 1, 2, 4 and 8 are tested as literals in WriteXml for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = FLD_MASK0 & 16;
        /// <summary>
        /// 31 covers the five bits from 1 to 16, one fewer than the element class because the
        /// holder has no name attribute.
        /// </summary>
        private const uint FLD_MASK0 = 31;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        private string childAction;
        private string sacl;

        public override void MarkDirty()
        {
            // Sets all five bits at once, so the next DirtyOnly write includes every attribute
            // except sacl.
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
                // Records the change so that a DirtyOnly write includes childAction.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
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
            WriteXml(w, "gmetaPolicyMapHolder", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // A clean object writes nothing in DirtyOnly mode, and its children are skipped with
            // it.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 1) != 0)) { w.WriteAttributeString("dn", dn); }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 2) != 0)) { w.WriteAttributeString("rn", rn); }
            // Sacl is read-only and has no dirty bit, so it is written only in Normal mode.
            if (option == WriteXmlOption.Normal) { w.WriteAttributeString("sacl", sacl); }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 4) != 0)) { w.WriteAttributeString("status", status); }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Names stored with a raised first letter on load are lowered again for
                    // output.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // child objects
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader is on an
            // attribute, IsEmptyElement no longer describes the element.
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
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception e)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to wait for.
            if (isEmpty) return;
            while (r.Read())
            {
                // Ends at the holder's own closing tag. Each child consumes its own subtree.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each nested element becomes an object chosen by its tag name. It is added to
                    // the list before it loads its own attributes and children.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // A constant that matches the Meta naming pattern, since the holder has no naming
            // property.
            return "policymapholder";
        }

        public static string[] AccessPrivilege = { "read-only" };

        static GmetaPolicyMapHolder()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnlyNC, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnlyNC, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
            // The Sacl metadata carries a later version constant than the other properties.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnlyNC, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

            // ReadOnly access with the read-only privilege, the same value as AccessPrivilege.
            Meta = new UcsMoMeta("GmetaPolicyMapHolder", "gmetaPolicyMapHolder", "policymapholder", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadOnly, new string[] { "GmetaPolicyMapElement",   }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, }
            );
        }

    }
}
