/*
 * Models a read-only managed object that records which fields changed as bit flags in dirtyMask0,
 * writes itself as an XML element and rebuilds itself from XML. The Id, Name and ChildAction
 * setters OR their bit into the mask. WriteXml in Dirty mode emits only the attributes whose bit
 * is set, then writes the children. LoadFromXml assigns the backing fields directly without
 * touching the mask, keeps unknown or unparsable attributes in xtraProperty, and builds child
 * objects through ClassFactory until it reaches the closing tag. The static constructor builds the
 * property and class metadata before any instance is used.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class ApeMcTable : FenvezoManagedObject
    {
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_ID = 0x20;
        private const uint FLD_MASK0_NAME = 0x40;
        /// <summary>
        /// 0x7F covers bits 0x1 to 0x40: the three named bits plus 0x1 (dn), 0x2 (rn), 0x4 (status)
        /// and 0x8 (extra properties), which WriteXml tests as literals.
        /// </summary>
        private const uint FLD_MASK0 = 0x7F;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        private string childAction;
        private uint id;
        private string name;
        private string sacl;

        /// <summary>
        /// Setting every bit makes a later Dirty write emit every attribute except sacl, which is
        /// written only in All mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // ORing keeps bits set by earlier setters; loading from XML bypasses this and
                // leaves the mask untouched.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public uint Id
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

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// There is no setter, so sacl only gets a value from the sacl attribute in LoadFromXml.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public static string[] AccessPrivilege = new string[] { "read-only" };

        public ApeMcTable()
        {
        }

        static ApeMcTable()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { @"0-4294967295" });
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1FE, null, new string[] {}, new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { @"0-4294967295" });
            // Up to four "token," groups and one optional trailing token are allowed, so at most
            // five of the listed tokens in total.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { @"0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { @"0-4294967295" });

            // The rn pattern "mctable-[Id]" is the format MakeRn produces, and the string array
            // names the child class names this type declares.
            Meta = new UcsMoMeta("ApeMcTable", "apeMcTable", "mctable-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "ApeAttribute", "ApeFru", "ApeParam", "ApeReading", "ApeSdr" }, 
new string[] { "read-only" },
new UcsPropertyMeta[] { DnMeta, IdMeta, NameMeta, RnMeta, SaclMeta, StatusMeta
 });
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the default element name; the other overload lets a caller nest this
            // object under a different tag.
            WriteXml(w, "apeMcTable", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no changes writes no element at all, including no
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Any option other than All leaves out sacl, even after MarkDirty.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Keys were stored with their first letter upper-cased by LoadFromXml, so lowering it
            // here restores the original attribute name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before moving to the attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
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
                        case "id":
                            // A value such as "-1" or "4294967296" makes XmlConvert throw, and the
                            // catch below then stores the raw text under the key "Id".
                            this.id = XmlConvert.ToUInt32(r.Value);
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
                            // An unrecognised attribute such as "fooBar" is kept under the key
                            // "FooBar" and written back by WriteXml.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }
            // The first EndElement seen here must be this element's own closing tag. That holds
            // only if each child's LoadFromXml consumes its whole subtree, so nested end tags are
            // never seen at this level.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name decides the child's type, and the same handle is passed
                    // down the whole tree.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(uint id)
        {
            // For example, MakeRn(5) returns "mctable-5", matching the rn pattern in Meta.
            return string.Format("mctable-{0}", id.ToString());
        }
    }
}
