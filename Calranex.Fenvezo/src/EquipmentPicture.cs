/*
 * Represents a picture object, named by its type, that is read from and written to XML with
 * per-property change tracking. LoadFromXml fills fields and child objects from an element.
 * WriteXml writes them back in full, or with the Dirty option only the properties whose bits the
 * setters have set in the inherited dirtyMask0. fileName and sacl have no setter: they arrive only
 * through LoadFromXml and are written only under the All option. Type is the naming property, so
 * MakeRn and Meta's "picture-[Type]" pattern both derive the relative name from it, and TypeMeta
 * restricts it to the TYPE_ constants.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    public class EquipmentPicture : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FileNameMeta;
        /// <summary>
        /// Six dirty bits are in use: 0x01 dn, 0x02 rn, 0x04 status and 0x08 extra properties are
        /// tested inline, while 0x10 and 0x20 are named below; fileName and sacl have none.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_TYPE = 0x20u;
        private string childAction;
        /// <summary>
        /// Has no setter and no dirty bit; only LoadFromXml assigns it.
        /// </summary>
        private string fileName;
        private string sacl;
        private string type;

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            // Setting bit 0x10 includes childAction in the next Dirty write, whatever value is
            // assigned.
            set
            {
                base.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string FileName
        {
            get
            {
                return this.fileName;
            }
        }

        public static readonly UcsPropertyMeta RnMeta;

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Changing Type does not update rn, which WriteXml writes from its own field, so a changed
        /// type is not reflected in the rn attribute unless rn is set separately.
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
            // Marks bit 0x20 so a Dirty write emits the type attribute.
            set
            {
                base.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }

        public static readonly UcsPropertyMeta TypeMeta;

        /// <summary>
        /// The added object is written after this one's attributes by childWriteXml, inside this
        /// element.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add(mo);
        }

        /// <summary>
        /// Supplies "equipmentPicture", the XML name also recorded in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "equipmentPicture", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Unchanged objects are dropped entirely in Dirty mode, together with their children.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each check writes the attribute unconditionally outside Dirty mode and, in Dirty
            // mode, only if its dirty bit is set.
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // fileName, like sacl further down, appears only when option is All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fileName", this.fileName);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // With only Type assigned, dirtyMask0 is 0x20 and this is the one attribute a Dirty
            // write emits.
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & FLD_MASK0_TYPE) != 0))
            {
                w.WriteAttributeString("type", this.type);
            }
            // Extra properties are kept with a capitalised key and written back with a lower-case
            // first letter.
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads this element's attributes into fields, then builds child objects from nested
        /// elements until its own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, where IsEmptyElement would no longer
            // describe the element.
            bool emptyElement = r.IsEmptyElement;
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
                        case "fileName":
                            this.fileName = r.Value;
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
                        case "type":
                            this.type = r.Value;
                            break;
                        // Unknown attributes are kept rather than rejected, so they round-trip
                        // through WriteXml.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If an assignment throws, the attribute is stored as an extra property under
                    // its capitalised name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag to read.
            if (emptyElement)
            {
                return;
            }
            // Each nested element becomes a child created from its element name, and that child
            // consumes its own subtree; the loop ends at this element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    base.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the type, e.g. "front" gives "picture-front", matching the
        /// "picture-[Type]" pattern in Meta.
        /// </summary>
        public static string MakeRn(string type)
        {
            return string.Format("picture-{0}", new object[] { type });
        }

        public override void MarkDirty()
        {
            // 0x3f sets all six bits, so a following Dirty write behaves like a full write apart
            // from fileName and sacl.
            base.dirtyMask0 = 0x3fu;
        }

        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege;

        static EquipmentPicture()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            FileNameMeta = new UcsPropertyMeta("FileName", "fileName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Sacl accepts up to five comma-separated words from none, del, mod, addchild and
            // cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // The Naming access type and the value list tie Type to the ten TYPE_ constants
            // declared below.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { TYPE_BACK, TYPE_BOTTOM, TYPE_FRONT, TYPE_FRONT_BOTTOM_SCALED, TYPE_FRONT_TOP_SCALED, TYPE_LEFT, TYPE_RIGHT, TYPE_TOP, TYPE_TOP_SCALED, TYPE_UNKNOWN }, new string[] { "0-4294967295" });
            // Lists all six property metas, and its privilege list holds a single empty string, as
            // AccessPrivilege does.
            Meta = new UcsMoMeta("EquipmentPicture", "equipmentPicture", "picture-[Type]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Read, new string[0], new string[] { "" }, new UcsPropertyMeta[] { DnMeta, FileNameMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });
            AccessPrivilege = new string[] { "" };
        }

        /// <summary>
        /// These are compile-time constants, so the static constructor can use them even though
        /// they are declared after it.
        /// </summary>
        public const string TYPE_BACK = "back";
        public const string TYPE_BOTTOM = "bottom";
        public const string TYPE_FRONT = "front";
        public const string TYPE_FRONT_BOTTOM_SCALED = "front-bottom-scaled";
        public const string TYPE_FRONT_TOP_SCALED = "front-top-scaled";
        public const string TYPE_LEFT = "left";
        public const string TYPE_RIGHT = "right";
        public const string TYPE_TOP = "top";
        public const string TYPE_TOP_SCALED = "top-scaled";
        public const string TYPE_UNKNOWN = "unknown";
    }
}
