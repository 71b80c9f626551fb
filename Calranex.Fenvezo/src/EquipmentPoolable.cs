/*
 * Maps one equipmentPoolable XML element to an object and back. LoadFromXml copies the element's
 * attributes into fields and turns each nested element into a child object. WriteXml writes the
 * fields back out as attributes and then writes the children. The ChildAction and Id setters
 * record each change as a bit in the inherited dirtyMask0, and WriteXml under WriteXmlOption.Dirty
 * reads those bits to write only the changed attributes. Loading assigns fields directly and sets
 * no bits. The static constructor builds the property and class metadata once per type.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class EquipmentPoolable : FenvezoManagedObject
    {
        private string childAction;
        private ulong id;
        private string poolDn;
        private string sacl;
        /// <summary>
        /// Holds the same single privilege that the static constructor passes into Meta; it is
        /// assigned after Meta is built.
        /// </summary>
        public static string[] AccessPrivilege;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// Covers all six dirty flags as WriteXml tests them: 1 dn, 2 rn, 4 status, 8 extra
        /// attributes, 0x10 childAction, 0x20 id.
        /// </summary>
        private const uint FLD_MASK0 = 63;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_ID = 0x20;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta PoolDnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Setting every flag makes the next Dirty write emit every bit-gated attribute. poolDn and
        /// sacl are still left out because they are written only under Default.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase. Adding a
        /// child sets no dirty flag.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before MoveToNextAttribute because once the reader sits on an attribute
            // node, IsEmptyElement reports false. Without this, an element written as self-closing
            // would wrongly enter the child-reading loop.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string name = r.Name;
                    if (name != null)
                    {
                        // The negated test sends childAction past the chain to the assignment
                        // below. Every other name ends in the continue.
                        if (!(name == "childAction"))
                        {
                            if (name == "dn")
                            {
                                this.dn = r.Value;
                            }
                            else if (name == "id")
                            {
                                // XmlConvert throws on text that is not a number or lies outside
                                // the ulong range. The catch then stores the raw text in
                                // xtraProperty; for example, id="abc" becomes key "Id" with value
                                // "abc", and the field id keeps its previous value.
                                this.id = XmlConvert.ToUInt64(r.Value);
                            }
                            else if (name == "poolDn")
                            {
                                this.poolDn = r.Value;
                            }
                            else if (name == "rn")
                            {
                                this.rn = r.Value;
                            }
                            else if (name == "sacl")
                            {
                                this.sacl = r.Value;
                            }
                            else if (name == "status")
                            {
                                this.status = r.Value;
                            }
                            else
                            {
                                // Unknown attributes are kept with their first letter upper-cased,
                                // for example "foo" becomes "Foo". WriteXml lower-cases the first
                                // letter again when writing them.
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                            continue;
                        }
                        this.childAction = r.Value;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Runs until the first EndElement, skipping text and whitespace. This relies on
                // each child's LoadFromXml consuming its own subtree, so that the EndElement seen
                // here belongs to this element.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The tag name alone selects the class. The child gets the same handle as
                        // this object.
                        UcsBase childObject = ClassFactory.CreateObject(r.Name);
                        this.child.Add(childObject);
                        childObject.LoadFromXml(r, handle);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// For id 42 this returns "chassis-pool-42", matching the rnFormat "chassis-pool-[Id]" in
        /// Meta.
        /// </summary>
        public static string MakeRn(ulong id)
        {
            return string.Format("chassis-pool-{0}", id.ToString());
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w,"equipmentPoolable", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // Under Dirty, an object for which IsDirty() returns false writes nothing, not even an
            // empty element. Every other option writes the element unconditionally.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each bit-gated attribute is skipped only when the option is Dirty and its flag
                // is clear. Options other than Dirty always write it.
                if (!((option == WriteXmlOption.Dirty) && ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) == 0)))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (!((option == WriteXmlOption.Dirty) && ((this.dirtyMask0 & 1) == 0)))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (!((option == WriteXmlOption.Dirty) && ((this.dirtyMask0 & FLD_MASK0_ID) == 0)))
                {
                    w.WriteAttributeString("id", XmlConvert.ToString(this.id));
                }
                // poolDn has no dirty flag and no setter, so only Default writes it. Dirty and
                // every other option leave it out.
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("poolDn", this.poolDn);
                }
                if (!((option == WriteXmlOption.Dirty) && ((this.dirtyMask0 & 2) == 0)))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (!((option == WriteXmlOption.Dirty) && ((this.dirtyMask0 & 4) == 0)))
                {
                    w.WriteAttributeString("status", this.status);
                }
                // Flag 8 gates all extra attributes together, so they are written either all or
                // none.
                if (!((option == WriteXmlOption.Dirty) && ((this.dirtyMask0 & 8) == 0)))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written after all attributes and before the closing tag, as the
                // XmlWriter requires.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The flag is set on every assignment, even when the new value equals the old one.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public ulong Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }

        public string PoolDn
        {
            get
            {
                return this.poolDn;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        static EquipmentPoolable()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Id is the naming property and is the value substituted into rnFormat.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
            PoolDnMeta = new UcsPropertyMeta("PoolDn", "poolDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // The pattern accepts up to five comma-separated words from the listed set, for
            // example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            string name = "EquipmentPoolable";
            string xmlTag = "equipmentPoolable";
            string rnFormat = "chassis-pool-[Id]";
            UcsVersion meta = _VersionMeta.Version312b;
            UcsMoMeta.AccessType accessType = UcsMoMeta.AccessType.ReadOnly;
            // The only permitted parent class.
            string[] parentMo = new string[] { "EquipmentPoolPolicyRef" };
            string[] accessPrivilege = new string[] { "read-only" };
            Meta = new UcsMoMeta(name, xmlTag, rnFormat, meta, accessType, parentMo, accessPrivilege, new UcsPropertyMeta[] { DnMeta, IdMeta, PoolDnMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "read-only" };
        }
    }
}
