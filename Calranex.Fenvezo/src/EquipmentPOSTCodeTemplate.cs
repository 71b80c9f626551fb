/*
 * Holds one POST code template entry as a managed object and carries it to and from XML.
 * LoadFromXml fills the fields from an element's attributes, keeps any unknown attribute in
 * xtraProperty, and builds child objects recursively through ClassFactory. WriteXml writes the
 * same data back. It can limit output to the fields whose bits are set in dirtyMask0. The writable
 * properties set their dirty bit. Loading assigns the fields directly, so it leaves the mask as it
 * was. The static meta objects record each attribute's XML name, type, access level and allowed
 * pattern.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    public class EquipmentPOSTCodeTemplate : FenvezoManagedObject
    {
        /// <summary>
        /// The setter sets bit 4 of dirtyMask0, so a DirtyOnly write includes childAction.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string BaseContainer { get { return baseContainer; } }
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
        public string Sacl { get { return sacl; } }

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void MarkDirty()
        {
            // 63 sets bits 0 to 5: dn, rn, status, extra properties, childAction and name. The
            // next DirtyOnly write then emits each of them. baseContainer and sacl have no bit, so
            // they still stay out.
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentPOSTCodeTemplate", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With DirtyOnly, an object with no dirty bits writes nothing, not even an empty
            // element. Its children are skipped as well, because childWriteXml is never reached.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
            w.WriteStartElement(localName);
            // baseContainer and sacl have no setter, so only a full write includes them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("baseContainer", baseContainer);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            // Bits 0 to 3 belong to the inherited dn, rn, status and extra properties. This
            // class's own bits start at 4.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0)
            {
                // Keys stored on load went through FirstCharUpper, and here they go through
                // FirstCharLower before being written as attribute names.
                foreach (var e in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(e), xtraProperty[e]);
            }
            // Children are written inside this element, before it is closed, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read while the reader is still on the element. After
            // MoveToNextAttribute, it reports on an attribute instead.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Attributes are assigned straight to the fields and never go through the setters, so
            // a freshly loaded object has no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "baseContainer": baseContainer = r.Value; break;
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "name": name = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "status": status = r.Value; break;
                        // An attribute with no matching field is kept in xtraProperty, so a later
                        // WriteXml emits it again.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch { xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
            }
            if (isEmpty) return;
            // Each child element becomes an object chosen by its element name and then loads its
            // own subtree. The first EndElement seen at this level is this element's closing tag.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    var m = ClassFactory.CreateObject(r.Name);
                    child.Add(m);
                    m.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string name)
        {
            // Builds the relative name that fits the Meta pattern POST-[Name]; for example, name 3
            // gives POST-3.
            return string.Format("POST-{0}", name);
        }

        public static readonly UcsPropertyMeta BaseContainerMeta = new UcsPropertyMeta("BaseContainer", "baseContainer", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, 0x00, 0x100, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, 0x00, 0x100, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Name can be set only on create and must be 1 to 64 characters drawn from the listed set.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Create, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@\[\]_\{\|\}~a-zA-Z0-9]{1,64}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, 0x00, 0x100, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Sacl holds up to five comma-separated tokens taken from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPOSTCodeTemplate", "equipmentPOSTCodeTemplate", "POST-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Read, new string[] { "EquipmentPOSTCode" }, new string[] { "read-only" }, new UcsPropertyMeta[] { BaseContainerMeta, DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta }
        );

        public static string[] AccessPrivilege = new string[] { "read-only" };

        private string baseContainer;
        private string childAction;
        private string name;
        private string sacl;

        /// <summary>
        /// Bit positions for this class's two writable fields, placed above the four inherited
        /// bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_NAME = (uint)1 << 5;
        private const uint FLD_MASK0 = (uint)63;
    }
}
