/*
 * Models a managed object named by a single name, with a type string that TypeMeta limits to AND
 * or OR, and serializes it to and from XML. Setters record changes as bits in dirtyMask0, and
 * MarkDirty sets all tracked bits at once. WriteXml uses those bits under DirtyOnly to emit only
 * changed attributes and skips the element when IsDirty() returns false. LoadFromXml fills fields
 * without marking them dirty and keeps unknown attributes in xtraProperty. It then builds nested
 * elements by name through ClassFactory and loads each recursively with the same handle.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SwatTrigger : FenvezoManagedObject
    {
        /// <summary>
        /// These are the only values TypeMeta lists for Type, though the Type setter itself accepts
        /// any string.
        /// </summary>
        public const string TYPE_AND = "AND";
        public const string TYPE_OR = "OR";
        /// <summary>
        /// Bits 0x10, 0x20 and 0x40 track childAction, name and type; 1u&lt;&lt;0 to 1u&lt;&lt;3 in
        /// WriteXml cover dn, rn, status and the extra properties, all inside FLD_MASK0 (0x7f).
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0_TYPE = 0x40u;
        private const uint FLD_MASK0 = 0x7fu;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x00u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295",  } );
        /// <summary>
        /// Name allows 1 to 16 characters from letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295",  } );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x00u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295",  } );
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295",  } );
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295",  } );
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {TYPE_AND,TYPE_OR}, new string[] { "0-4294967295",  } );

        /// <summary>
        /// Unlike SwatTarget's Meta, the first list here names SwatCondition and SwatTrigger, and
        /// the naming pattern "trigger-[Name]" has the same shape that MakeRn produces.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwatTrigger", "swatTrigger", "trigger-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamingAccess, new string[] { "SwatCondition","SwatTrigger" }, new string[] { "admin",  }, new UcsPropertyMeta[] { DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });

        private string childAction;
        private string name;
        private string sacl;
        private string type;

        public static string[] AccessPrivilege = new string[] {"admin"};
       
        public override void MarkDirty()
        {
            // Every tracked bit is set, so a DirtyOnly write afterwards emits every attribute
            // except sacl.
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
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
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
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
    
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                // The value is not checked against TYPE_AND or TYPE_OR.
                this.type = value;
                this.dirtyMask0 |= FLD_MASK0_TYPE;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "swatTrigger", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under DirtyOnly with nothing changed, neither this element nor its children are
            // written.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1u<<0)) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // Under DirtyOnly, name appears only when bit 0x20 is set, e.g. only Name was
            // assigned.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1u<<1)) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            // Sacl has no mask bit and is written only with Default.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1u<<2)) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
            {
                w.WriteAttributeString("type", this.type);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1u<<3)) != 0)
            {
                // Stored keys get a lowercase first character back on output.
                foreach (var pair in xtraProperty) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        // Populates current object based on the values from XmlReader
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before attribute navigation, since attribute nodes always report IsEmptyElement
            // as false.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // Direct field assignment here means loaded values do not count as changes for
            // DirtyOnly.
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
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
                case "type":
                      this.type = r.Value;
                      break;
                default:
                      xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                      break;                }
                }
                catch {
                    // A failure while handling an attribute stores it in xtraProperty instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // siblings.
            if (empty) return;
            // Each nested element's own LoadFromXml consumes its subtree, so the first EndElement
            // reached closes this trigger.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name alone picks the child class; the child shares this object's
                    // handle.
                    UcsBase o = ClassFactory.CreateObject(r.Name);
                    child.Add(o);
                    o.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string name) 
        {
            // The name is not validated, e.g. "t1" gives "trigger-t1".
            return string.Format("trigger-{0}", name);
        }
    }
}
