/*
 * Models one address entry of an IP pool as an XML element. It carries read-only assignment state
 * (whether the entry is assigned, the dn it is assigned to, its owner, and global assigned and
 * defined counts) plus a writable Id. Only ChildAction and Id have setters; each ORs a bit into
 * dirtyMask0, which WriteXml checks under DirtyOnly, and MarkDirty sets bits 0–5 at once.
 * LoadFromXml fills fields from attributes without marking them dirty, keeps unknown or unparsable
 * attributes in xtraProperty, and recursively builds children through ClassFactory. MakeRn uses
 * the Id alone as the relative name, matching Meta's pattern [Id].
 */
using Calranex.Ucs.Core;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class IppoolAddr : FenvezoManagedObject
    {
        #region Constants
            /// <summary>
            /// The four accepted Assigned values come in two spellings of each answer, so callers
            /// comparing against one constant alone miss the other spelling.
            /// </summary>
            public const string ASSIGNED_FALSE = "false";
            public const string ASSIGNED_NO = "no";
            public const string ASSIGNED_TRUE = "true";
            public const string ASSIGNED_YES = "yes";
            /// <summary>
            /// The two values listed in OwnerMeta.
            /// </summary>
            public const string OWNER_END_POINT = "end-point";
            public const string OWNER_POOL = "pool";
        
        #endregion

        #region Utility Properties
        /// <summary>
        /// Covers bits 0 through 5: the two field bits below (4 and 5) plus bits 0–3.
        /// </summary>
        const uint FLD_MASK0 = 0x3fu;
        /// <summary>
        /// Only ChildAction and Id have bits here, because they are the only fields of this class
        /// with setters.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 1u << 4;
        const uint FLD_MASK0_ID = 1u << 5;
        /// <summary>
        /// Same privilege list that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = {"read-only",};

        #endregion

        #region Properties
            /// <summary>
            /// Read-only, with values restricted to the four ASSIGNED_ constants.
            /// </summary>
            public static readonly UcsPropertyMeta AssignedMeta =  new UcsPropertyMeta("Assigned", "assigned", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
            public static readonly UcsPropertyMeta AssignedToDnMeta =  new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly UcsPropertyMeta DnMeta =  new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// The two global counters are unsigned and read-only, and they are tagged with a
            /// different version constant than most other properties here.
            /// </summary>
            public static readonly UcsPropertyMeta GlobalAssignedCntMeta =  new UcsPropertyMeta("GlobalAssignedCnt", "globalAssignedCnt", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.readOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly UcsPropertyMeta GlobalDefinedCntMeta =  new UcsPropertyMeta("GlobalDefinedCnt", "globalDefinedCnt", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.readOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// The only public writable property. It must match four dot-separated groups of 1–3
            /// digits, and it also forms the relative name.
            /// </summary>
            public static readonly UcsPropertyMeta IdMeta =  new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readWrite, 0, 256, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Read-only, restricted to the two OWNER_ constants.
            /// </summary>
            public static readonly UcsPropertyMeta OwnerMeta =  new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, null, null, null, new string[] {"end-point", "pool"}, new string[] {"0-4294967295"});
            public static readonly UcsPropertyMeta RnMeta =  new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.readOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly UcsPropertyMeta SaclMeta =  new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.readOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly UcsPropertyMeta StatusMeta =  new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.writeOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        #endregion
        #region Constructors
        public IppoolAddr() { }
        
        #endregion

        /// <summary>
        /// Assigning 0x3f sets both field bits plus bits 0–3 together, so a following DirtyOnly
        /// write includes childAction, id and every other mask-gated attribute. The Default-only
        /// attributes stay out.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Props
        string assigned;
        /// <summary>
        /// Getter only; assigned, assignedToDn, owner, the counters and sacl change only through
        /// LoadFromXml.
        /// </summary>
        public string Assigned
        {
            get
            {
                return assigned;
            }
        }
        string assignedToDn;
        public string AssignedToDn
        {
            get
            {
                return assignedToDn;
            }
        }
        string childAction;
        /// <summary>
        /// Accessible only to derived types and the same assembly, yet it is serialized and
        /// dirty-tracked like Id.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        uint globalAssignedCnt;
        /// <summary>
        /// Holds 0 until a globalAssignedCnt attribute is loaded.
        /// </summary>
        public uint GlobalAssignedCnt
        {
            get
            {
                return globalAssignedCnt;
            }
        }
        uint globalDefinedCnt;
        public uint GlobalDefinedCnt
        {
            get
            {
                return globalDefinedCnt;
            }
        }
        string id;
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                // Sets the bit even when the value is unchanged, so a DirtyOnly write will include
                // id.
                dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }
        string owner;
        public string Owner
        {
            get
            {
                return owner;
            }
        }
        string sacl;
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Casts to UcsBase, so a ManagedObject that is not a UcsBase makes the call throw
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        #endregion

        #region fenvezo
        
        #region Write Xml
        
        // Method to write only current MO
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses "ippoolAddr" as the element name, the same XML name given in Meta.
            WriteXml(w, "ippoolAddr", option);
        }

        // Method to write the MO with child MO's also
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // A clean object under DirtyOnly writes neither itself nor any child.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            {
                // Assigned, assignedToDn, owner, sacl and both counters are written only under
                // Default, never under DirtyOnly or any other option.
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("assigned", assigned);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("assignedToDn", assignedToDn);
                }
                // Gated fields are written under every option except DirtyOnly; under DirtyOnly,
                // only when their bit is set.
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DN) != 0)
                {
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.Default)
                {
                    // XmlConvert formats the counters culture-independently, e.g. 12 becomes "12".
                    w.WriteAttributeString("globalAssignedCnt", XmlConvert.ToString(globalAssignedCnt));
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("globalDefinedCnt", XmlConvert.ToString(globalDefinedCnt));
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_ID) != 0)
                {
                    w.WriteAttributeString("id", id);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("owner", owner);
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RN) != 0)
                {
                    w.WriteAttributeString("rn", rn);
                }
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("sacl", sacl);
                }
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
                {
                    w.WriteAttributeString("status", status);
                }
                // Extra attributes are written back with their first character lowered, undoing
                // the upper-casing done on load.
                if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
                {
                    foreach (var xtraAttributeName in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(xtraAttributeName), (string)xtraProperty[xtraAttributeName]);
                    }
                }
                // Write child objects
                childWriteXml(w, option);
            }
            w.WriteEndElement();
        }
        #endregion //Write Xml
        #region Read Xml

        // Method to read the Xml and create corresponding objects recursively
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement reports false once
            // the reader is positioned on an attribute node.
            bool primChild = r.IsEmptyElement;
            SetHandle(handle);

            // Direct field assignment bypasses the setters, so a loaded object starts with no
            // dirty bits from these values.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "assigned":
                            this.assigned = r.Value;
                            break;
                        case "assignedToDn":
                            this.assignedToDn = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "globalAssignedCnt":
                            // Text that is not a valid unsigned 32-bit number, e.g. "abc", throws.
                            // The catch then stores it as xtraProperty["GlobalAssignedCnt"], and
                            // the field keeps its previous value.
                            this.globalAssignedCnt = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "globalDefinedCnt":
                            this.globalDefinedCnt = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "owner":
                            this.owner = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are kept under a name with its first
                            // character upper-cased, e.g. "foo" is stored as "Foo".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no child nodes or end tag to read.
            if (primChild) return;

            // Loops until this element's own end tag. Nested end tags are consumed by the
            // children's own LoadFromXml calls.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The concrete type comes from the tag name via ClassFactory. The child is
                    // appended before it loads, so it is in the list even if loading stops early.
                    var child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
            
        }

        #endregion //Read Xml

        public static string MakeRn(string id)
        {
            string rn = string.Format("{0}", id);
            return rn;
        }

        /// <summary>
        /// The second array names two classes and carries the same read-only privilege as
        /// AccessPrivilege. The property metas follow the alphabetical order of the written
        /// attributes, and ChildAction has no meta here.
        /// </summary>
        public static readonly UcsMoMeta Meta =  new UcsMoMeta("IppoolAddr", "ippoolAddr", "[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.readOnly, new string[] {"FaultInst", "IppoolPoolable"}, new string[] {"read-only"} , new[]{AssignedMeta, AssignedToDnMeta, DnMeta, GlobalAssignedCntMeta, GlobalDefinedCntMeta, IdMeta, OwnerMeta, RnMeta, SaclMeta, StatusMeta} );
        #endregion //fenvezo
        
    }
    
}
