/*
 * Represents one managed object as XML and keeps track of which of its properties changed.
 * LoadFromXml fills the fields and child objects from an element's attributes and nested elements,
 * and WriteXml writes them back out. Property setters set bits in the inherited dirtyMask0, so
 * WriteXml with the Dirty option emits only attributes whose bits are set. Read-only values such
 * as propAcl and sacl have no setter, are filled only by LoadFromXml, and are written only under
 * the All option. The static constructor builds the per-property metadata and the class metadata
 * that lists them.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    
    public class EquipmentPhysicalQual : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// Covers the six dirty bits this class uses: 0x01, 0x02, 0x04 and 0x08 are tested inline
        /// for dn, rn, status and the extra properties, and 0x10 and 0x20 are named below.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_MODEL = 0x20u;
        private string childAction;
        private string model;
        /// <summary>
        /// Has no dirty bit and no setter; only LoadFromXml assigns it, from the attribute's
        /// unsigned 64-bit text form.
        /// </summary>
        private ulong propAcl;
        private string sacl;

        /// <summary>
        /// Assigning a value, even the same one, sets bit 0x10 so a Dirty write includes
        /// childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                base.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Model
        {
            get
            {
                return this.model;
            }
            // Sets bit 0x20 before storing, so after only Model is assigned dirtyMask0 holds 0x20
            // and a Dirty write emits just the model attribute.
            set
            {
                base.dirtyMask0 |= FLD_MASK0_MODEL;
                this.model = value;
            }
        }

        public static readonly UcsPropertyMeta ModelMeta;

        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        public static readonly UcsPropertyMeta PropAclMeta;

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
        /// Appends to the inherited child list that childWriteXml later writes out after this
        /// object's attributes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add(mo);
        }

        /// <summary>
        /// Uses "equipmentPhysicalQual" as the element name, which matches the XML name given in
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "equipmentPhysicalQual", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object produces nothing at all, not even an empty
            // element, and its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute follows the same rule: it is always written outside Dirty mode, and
            // in Dirty mode only if its bit in dirtyMask0 is set.
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & FLD_MASK0_MODEL) != 0))
            {
                w.WriteAttributeString("model", this.model);
            }
            // The read-only propAcl and sacl are written only for All, never for Dirty or any
            // other option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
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
            // Bit 0x08 controls the unrecognised attributes as a group; their keys are stored with
            // a capital first letter and written back with a lower-case one.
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
        /// Reads attributes first and then any nested elements, creating a child object for each
        /// one.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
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
                        case "model":
                            this.model = r.Value;
                            break;
                        case "propAcl":
                            // XmlConvert throws on text that is not a valid unsigned 64-bit
                            // number; the catch below then keeps the raw text as an extra
                            // property.
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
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
                catch
                {
                    // Any attribute whose assignment throws is stored under its capitalised name
                    // instead of being lost.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the following sibling's nodes.
            if (emptyElement)
            {
                return;
            }
            // Stops at the first end element, which is this element's own, because each child's
            // LoadFromXml reads up to and including its own end tag; text and other node types are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the concrete class, and the child loads its own
                    // subtree with the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    base.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The name takes no parameters, so each parent can hold only one such object, named
        /// "physicalqual".
        /// </summary>
        public static string MakeRn()
        {
            return "physicalqual";
        }

        public override void MarkDirty()
        {
            // 0x3f sets all six bits (0x01 through 0x20), so a later Dirty write emits every
            // attribute that has a bit.
            base.dirtyMask0 = 0x3fu;
        }

        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege;

        static EquipmentPhysicalQual()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Model is read-write and must match up to 256 characters from the listed set of
            // letters, digits, space and punctuation.
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\\\\\]\\^_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Sacl accepts up to five comma-separated words from none, del, mod, addchild and
            // cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // The naming pattern "physicalqual" matches MakeRn, and the privilege list matches
            // AccessPrivilege below.
            Meta = new UcsMoMeta("EquipmentPhysicalQual", "equipmentPhysicalQual", "physicalqual", _VersionMeta.Version312b, UcsMoMeta.AccessType.Read, new string[0], new string[] { "admin", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, ModelMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "admin", "pn-policy" };
        }
    }
}
