/*
 * Holds one firmware catalog component read from XML. LoadFromXml fills the private fields from
 * the element's attributes and builds a child object for each nested element. WriteXml writes
 * those values back out as attributes, followed by the children. Outside code can only read the
 * fields through getters, because the class has no setters. The fields declared here change only
 * by loading XML, and the child list also grows through AddChild. The static metas describe each
 * property and the naming pattern id-[Id], which MakeRn reproduces.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System.Xml;
    using Calranex.Ucs.Core;

    public class HuuFirmwareCatalogComponent : ZalveroManagedObject
    {
        /// <summary>
        /// The low four bits are set. MarkDirty assigns this whole value to dirtyMask0, replacing
        /// any bits already there rather than adding to them.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;

        public static readonly UcsPropertyMeta ComponentNameMeta = new UcsPropertyMeta("ComponentName", "componentName", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Id is the only property here that is typed uint and marked ReadOnly. Its value travels
        /// as a number and is converted with XmlConvert in both directions.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only property meta that carries a non-empty value list: empty, created,
        /// deleted, modified and removed.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming pattern id-[Id] has the same shape that MakeRn builds. The property array
        /// lists the six metas alphabetically; childAction has no meta entry, although the XML
        /// methods read and write it.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("HuuFirmwareCatalogComponent", "huuFirmwareCatalogComponent", "id-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.Nonconfig, new string[] {  }, new string[] { "admin", "read-only", "user" }
        , new UcsPropertyMeta[] { ComponentNameMeta, DescriptionMeta, DnMeta, IdMeta, RnMeta, StatusMeta, });

        public static readonly UcsMoMeta ModularMeta = HuuFirmwareCatalogComponentModular.Meta;

        private string childAction;

        private string componentName;

        private string description;

        private uint id;

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        public override void MarkDirty()
        {
            // dirtyMask0, dn, rn, status, child and xtraProperty are not declared in this class.
            // They are members of the base type, shared with its other code.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string ComponentName
        {
            get
            {
                return this.componentName;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
        }

        public uint Id
        {
            get
            {
                return this.id;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "huuFirmwareCatalogComponent", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When only dirty objects are wanted and this one is clean, nothing is written: no
            // element and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only for WriteXmlOption.All. Under Dirty, a dirty object
            // therefore produces a bare element, and its children still receive the same option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("componentName", this.componentName);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("description", this.description);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats the number without culture settings, so 42 becomes "42", the
                // form LoadFromXml parses back.
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written before the end tag so that they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // The empty flag is read before moving onto the attributes, because IsEmptyElement is
            // false on an attribute node. Without it, a self-closing element would enter the Read
            // loop and consume the following nodes.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "componentName":
                        this.componentName = r.Value;
                        break;
                    case "description":
                        this.description = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "id":
                        // A value such as "abc" or "4294967296" makes ToUInt32 throw. The catch
                        // below then stores the raw text in xtraProperty, and id keeps its
                        // previous value.
                        this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default :
                        // Unrecognised attributes are kept in xtraProperty rather than dropped.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty)
            {
                return;
            }
            // Each iteration handles one direct child. The child's own LoadFromXml reads through
            // its subtree, so this loop stops at the end tag of this element. Text, whitespace and
            // other non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // With no handle the Classic model is used; a handle that is not an ZalveroHandle
                // makes this cast throw.
                UcsBase obj = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Classic);
                child.Add(obj);
                obj.LoadFromXml(r, handle);
            }
        }

        public static string MakeRn(uint id)
        {
            // For example, MakeRn(7) returns "id-7".
            return string.Format("id-{0}", id.ToString());
        }
    }
}
