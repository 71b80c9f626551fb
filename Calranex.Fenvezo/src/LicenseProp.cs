/*
 * Represents a read-only object that is identified by its Name and carries Value and Sacl strings,
 * read from and written back to "licenseProp" XML elements. LoadFromXml copies known attributes
 * into fields, keeps unknown ones in xtraProperty and loads nested elements as children built by
 * ClassFactory. WriteXml writes either every attribute or, under the Dirty option, only those
 * whose bit in the inherited dirtyMask0 is set. Only the Name and ChildAction setters and
 * MarkDirty set those bits, so one of them must run before a Dirty write for a change to appear.
 * The static constructor builds the property and class metadata once per type.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class LicenseProp : FenvezoManagedObject
    {
        /// <summary>
        /// Bit for childAction in dirtyMask0. The lower bits belong to inherited fields: WriteXml
        /// tests 1 for dn, 2 for rn, 4 for status and 8 for the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        /// <summary>
        /// All six bits 0x01 to 0x20 are set, so MarkDirty flags every field that has a bit; sacl
        /// and value have none.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;
        /// <summary>
        /// Per-attribute metadata, assigned only in the static constructor and fixed from the first
        /// use of the type.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta ValueMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction;
        private string name;
        private string sacl;
        private string value;
        /// <summary>
        /// The static constructor sets this to the single privilege "read-only", in an array
        /// separate from the one given to Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Stores mo as a UcsBase in the same child list that LoadFromXml fills.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read here, while the reader is still on the element. Once
            // MoveToNextAttribute moves onto an attribute, it reports false, and a self-closing
            // element would then be treated as having content.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before parsing and is passed on to every child element loaded
            // below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched exactly and case-sensitively. An attribute outside this
                    // list goes to xtraProperty, under the key that CoreUtils.FirstCharUpper gives
                    // for its name. Known attributes are assigned to fields directly, so loading
                    // sets no dirty bits.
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
                        case "value":
                            this.value = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If assigning a known attribute throws, the attribute is kept in xtraProperty
                    // instead and the loop goes on with the next one.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // For a self-closing element nothing more is read, and the reader stays on the last
            // attribute.
            if (!isEmptyElement)
            {
                // Returns at the first EndElement read here. Each child element's LoadFromXml
                // reads that child's own content first, and text or other nodes are passed over.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name picks the class. The child is added before it loads, so
                        // it stays in the list even if its own load throws.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Forms the relative name in the "prop-[Name]" shape given in Meta: MakeRn("cores")
        /// returns "prop-cores". The name is not checked against the NameMeta pattern here.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("prop-{0}", name);
        }

        public override void MarkDirty()
        {
            // Assigns instead of OR-ing, setting every bit of FLD_MASK0 at once.
            base.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "licenseProp", the element name also given to Meta.
            this.WriteXml(w, "licenseProp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, nothing is written when IsDirty reports false, children included. Under
            // any other option the element is always written.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Masked attributes are written for every option except Dirty, and under Dirty
                // only when their bit is set. For example, starting from a zero mask, setting Name
                // makes the mask 0x20, and a Dirty write then carries name as its only attribute.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20) != 0))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                // sacl and value have no dirty bit and are written only under All, so Dirty and
                // any other option leave both out.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("value", this.value);
                }
                // Bit 8 covers all extra attributes as one group. Each key goes through
                // CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper used on load.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written with the same option inside this element, before its end
                // tag.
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
                // Marks childAction for the next Dirty write, even when the new value equals the
                // old one.
                base.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Name is the only public setter here. Like ChildAction, it ORs in its bit and
                // leaves earlier marks in place.
                base.dirtyMask0 |= 0x20;
                this.name = value;
            }
        }

        /// <summary>
        /// Getter only; sacl is filled only by LoadFromXml.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Getter only; value is filled only by LoadFromXml and has no dirty bit.
        /// </summary>
        public string Value
        {
            get
            {
                return this.value;
            }
        }

        public LicenseProp()
        {
        }

        static LicenseProp()
        {
            // Each metadata entry gets its own new array holding the single range string; the
            // variable is reused, but no array is shared.
            string[] textArray1 = new string[] { "0-4294967295" };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], textArray1);
            textArray1 = new string[] { "0-4294967295" };
            // Name is the naming property. Its pattern allows 1 to 16 characters drawn from
            // letters, digits, hyphen, dot, colon and underscore.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], textArray1);
            textArray1 = new string[] { "0-4294967295" };
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], textArray1);
            textArray1 = new string[] { "0-4294967295" };
            // The pattern allows up to five comma-separated entries from none, del, mod, addchild
            // and cascade, or no entry at all.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], textArray1);
            textArray1 = new string[] { "0-4294967295" };
            // Status is the only ReadWrite meta here. Its pattern allows up to four
            // comma-separated entries from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], textArray1);
            textArray1 = new string[] { "0-4294967295" };
            ValueMeta = new UcsPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[0], textArray1);
            // childAction has no metadata entry, so the list holds six metas, while WriteXml
            // writes seven named attributes.
            UcsPropertyMeta[] propertyMetas = new UcsPropertyMeta[] { DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, ValueMeta };
            string[] textArray2 = new string[] { "read-only" };
            // The rn pattern "prop-[Name]" is the form MakeRn produces. The class access type is
            // ReadOnly, and the privilege list matches AccessPrivilege.
            Meta = new UcsMoMeta("LicenseProp", "licenseProp", "prop-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[0], textArray2, propertyMetas);
            AccessPrivilege = new string[] { "read-only" };
        }
    }
}
