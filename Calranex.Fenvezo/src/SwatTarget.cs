/*
 * Models a managed object identified by a variable name and value pair, keeping its attributes as
 * strings and converting them to and from XML. Each setter ORs its own bit into dirtyMask0, and
 * MarkDirty sets all tracked bits. WriteXml with DirtyOnly reads those bits to choose which
 * attributes to emit, and it skips the element entirely when IsDirty() returns false. LoadFromXml
 * assigns fields directly and keeps unrecognized attributes in xtraProperty. It then creates
 * nested elements through ClassFactory and recurses into them. MakeRn builds the relative name in
 * the same shape as the naming pattern in Meta.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SwatTarget : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 0x10, 0x20 and 0x40 belong to childAction, varName and varValue, while WriteXml
        /// tests 1u&lt;&lt;0 to 1u&lt;&lt;3 for dn, rn, status and the extra properties, so
        /// FLD_MASK0 (0x7f) covers all seven.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_VARNAME = 0x20u;
        private const uint FLD_MASK0_VARVALUE = 0x40u;
        private const uint FLD_MASK0 = 0x7fu;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x00u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295",  } );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x00u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295",  } );
        /// <summary>
        /// Sacl is read-only here: a comma-separated list of at most five values drawn from none,
        /// del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295",  } );
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295",  } );
        /// <summary>
        /// VarName and VarValue share one restriction: 1 to 16 characters from letters, digits,
        /// '-', '.', ':' and '_'.
        /// </summary>
        public static readonly UcsPropertyMeta VarNameMeta = new UcsPropertyMeta("VarName", "varName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295",  } );
        public static readonly UcsPropertyMeta VarValueMeta = new UcsPropertyMeta("VarValue", "varValue", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295",  } );

        /// <summary>
        /// The naming pattern "target-[VarName]-[VarValue]" has the same shape that MakeRn
        /// produces.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwatTarget", "swatTarget", "target-[VarName]-[VarValue]", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamingAccess, new string[] {  }, new string[] { "admin",  }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, VarNameMeta, VarValueMeta });

        private string childAction;
        private string sacl;
        private string varName;
        private string varValue;

        public static string[] AccessPrivilege = new string[] {"admin"};
       
        public override void MarkDirty()
        {
            // Assigning instead of ORing sets every tracked bit, so a later DirtyOnly write emits
            // every attribute except sacl.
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
    
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string VarName
        {
            get
            {
                return this.varName;
            }
            set
            {
                this.varName = value;
                this.dirtyMask0 |= FLD_MASK0_VARNAME;
            }
        }

        public string VarValue
        {
            get
            {
                return this.varValue;
            }
            set
            {
                this.varValue = value;
                this.dirtyMask0 |= FLD_MASK0_VARVALUE;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast requires mo to be a UcsBase; any other ManagedObject throws
            // InvalidCastException.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "swatTarget", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // With DirtyOnly and nothing changed, no element is written at all, and so no children
            // are written either.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // Under any option but DirtyOnly each attribute is written; under DirtyOnly only when
            // its bit is set, e.g. after setting only VarValue the mask is 0x40 and just varValue
            // appears.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1u<<0)) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1u<<1)) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            // Sacl has no setter or mask bit and is written only with Default, so DirtyOnly omits
            // it even after MarkDirty.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1u<<2)) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VARNAME) != 0)
            {
                w.WriteAttributeString("varName", this.varName);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VARVALUE) != 0)
            {
                w.WriteAttributeString("varValue", this.varValue);
            }

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1u<<3)) != 0)
            {
                // Keys stored with an uppercase first character by LoadFromXml are written back
                // with a lowercase first character.
                foreach (var pair in xtraProperty) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pair.Key), pair.Value);
                }
            }

            // Children are written before the end tag so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        // Populates current object based on the values from XmlReader
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, because once MoveToNextAttribute moves the reader
            // onto an attribute node it reports false.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // Fields are set directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged.
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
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
                case "varName":
                      this.varName = r.Value;
                      break;
                case "varValue":
                      this.varValue = r.Value;
                      break;
                default:
                      xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                      break;                }
                }
                catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume sibling content.
            if (empty) return;
            // Each child's LoadFromXml consumes its own subtree as this one does, so the first
            // EndElement seen here closes this element; text and other nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) {
                    UcsBase o = ClassFactory.CreateObject(r.Name);
                    child.Add(o);
                    o.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string varName, string varValue) 
        {
            // No check against the VarName and VarValue restriction is made; e.g. ("mode", "on")
            // gives "target-mode-on".
            return string.Format("target-{0}-{1}", varName, varValue);
        }
    }
}
