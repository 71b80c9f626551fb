/*
 * Holds an address range, named by its from and to values, as a managed object that can be read
 * from and written to XML under the element name "macpoolBlock". LoadFromXml fills the fields and
 * children from a reader, and the From and To setters set dirty bits so that a Dirty write sends
 * only changed attributes. sacl is written only in All mode, and unrecognised attributes pass
 * through xtraProperty. MakeRn builds the "block-[From]-[To]" name that Meta declares.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class MacpoolBlock : FenvezoManagedObject
    {
        public MacpoolBlock()
        {
        }

        /// <summary>
        /// Sets all seven bits the writer tests: dn 1, rn 2, status 4, extra properties 8,
        /// childAction 0x10, from 0x20 and to 0x40.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x7f;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "macpoolBlock", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode nothing is written, not even the element, unless IsDirty reports a
            // change.
            if ((option == WriteXmlOption.Dirty) && !base.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // from (0x20) and to (0x40) together name the block; changing either through its
            // setter puts it into the next Dirty write.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20) != 0))
            {
                w.WriteAttributeString("from", this.from);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl has no setter and no dirty bit, so it appears only when option is All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x40) != 0))
            {
                w.WriteAttributeString("to", this.to);
            }
            // Keys were stored with FirstCharUpper on load; FirstCharLower forms the attribute
            // name written here.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, since IsEmptyElement no longer describes
            // the element once the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            // Fields are written directly and the setters are skipped, so a freshly loaded block
            // is not marked dirty.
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

                        case "from":
                            this.from = r.Value;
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

                        case "to":
                            this.to = r.Value;
                            break;

                        // Unrecognised attributes are kept so that a later WriteXml emits them
                        // again.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failing branch stores the raw value under the same key form used for
                    // unknown attributes.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no end tag, so the child loop must not run or it would read the
            // parent's nodes.
            if (!isEmpty)
            {
                while (r.Read())
                {
                    // Stops at this element's end tag, which is only the right one if each child
                    // has read through its own end tag.
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // Creates the child by element name, adds it to the list, then loads it
                        // with the same handle.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// From "00:00:00:00:00:01" and to "00:00:00:00:00:10" give
        /// "block-00:00:00:00:00:01-00:00:00:00:00:10", matching Meta's "block-[From]-[To]"
        /// pattern.
        /// </summary>
        public static string MakeRn(string from, string to)
        {
            return string.Format("block-{0}-{1}", from, to);
        }

        /// <summary>
        /// Equals the full mask MarkDirty writes; the three named bits are the ones the setters
        /// set.
        /// </summary>
        private const uint FLD_MASK0 = 0x7f;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_FROM = 0x20;
        private const uint FLD_MASK0_TO = 0x40;
        private string from;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FromMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta ToMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction;
        private string to;
        public static string[] AccessPrivilege;

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Setting marks bit 0x20 for Dirty writes; the setter does not touch rn, which MakeRn
        /// derives from from and to.
        /// </summary>
        public string From
        {
            get
            {
                return this.from;
            }
            set
            {
                this.dirtyMask0 |= 0x20;
                this.from = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Setting marks bit 0x40 so that a Dirty write includes to.
        /// </summary>
        public string To
        {
            get
            {
                return this.to;
            }
            set
            {
                this.dirtyMask0 |= 0x40;
                this.to = value;
            }
        }

        /// <summary>
        /// From and To are Naming properties, each limited to six colon-separated hex pairs or "0";
        /// Status is the only ReadWrite property and the rest are ReadOnly.
        /// </summary>
        static MacpoolBlock()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            FromMeta = new UcsPropertyMeta("From", "from", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            ToMeta = new UcsPropertyMeta("To", "to", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[0], new string[] { "0-4294967295" });
            // No child classes are declared, but LoadFromXml still adds any child element it
            // meets.
            string[] childClasses = new string[0];
            string[] privileges = new string[] { "admin", "ls-network-policy" };
            // The property list is in alphabetical order and has no entry for childAction.
            Meta = new UcsMoMeta("MacpoolBlock", "macpoolBlock", "block-[From]-[To]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, childClasses, privileges, new UcsPropertyMeta[] { DnMeta, FromMeta, RnMeta, SaclMeta, StatusMeta, ToMeta });
            AccessPrivilege = new string[] { "admin", "ls-network-policy" };
        }
    }
}
