#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class EquipmentIOCardTypeDef : FenvezoManagedObject
    {
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// Local
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        /// <summary>
        /// Pending-policy
        /// </summary>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        /// <summary>
        /// Policy
        /// </summary>
        public const string POLICY_OWNER_POLICY = "policy";
    
        /// <summary>
        /// Each settable field owns one bit in dirtyMask0. Bits below 0x10 are used by the base for
        /// dn, rn, status and extra properties, as WriteXml shows.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        private const uint FLD_MASK0_POLICYOWNER = 0x80u;
        /// <summary>
        /// Covers all eight bits, 0x01 through 0x80, meaning every field is marked.
        /// </summary>
        private const uint FLD_MASK0 = 0xffu;

        /// <summary>
        /// Description meta info of the property Descr. 
        /// <code>
        /// Info:  
        ///   Presentation: 
        ///     Label
        ///       type: label
        ///       text: Description
        ///     Field
        ///       ATTR_NAME: descr
        ///       FieldSize: 32
        ///       LabelAlign: left
        ///       LabelPosition: left
        ///       LabelWidth: 100
        ///       type: field
        /// </code>
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Description meta info of the property Dn. 
        /// <code>
        /// Info: Key property. 
        /// Presentation: 
        ///   Label
        ///     type: label
        ///     text: DN
        ///   Field
        ///     LabelAlign: left
        ///     LabelPosition: left
        ///     LabelWidth: 100
        ///     type: field
        /// </code>
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Description meta info of the property Name. 
        /// <code>
        /// Info:  
        ///   Presentation: 
        ///     Label
        ///       type: label
        ///       text: Name
        ///     Field
        ///       ATTR_NAME: name
        ///       FieldSize: 16
        ///       LabelAlign: left
        ///       LabelPosition: left
        ///       LabelWidth: 100
        ///       NoEdit: 
        ///       type: field
        /// </code>
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Description meta info of the property PolicyLevel. 
        /// <code>
        /// Info:  
        ///   Presentation: 
        ///     Label
        ///       type: label
        ///       text: Pol Lvl
        ///     Field
        ///       ATTR_NAME: policyLevel
        ///       FieldSize: 11
        ///       LabelAlign: left
        ///       LabelPosition: left
        ///       LabelWidth: 100
        ///       NoEdit: 
        ///       type: field
        /// </code>
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Description meta info of the property PolicyOwner. 
        /// <code>
        /// Info:  
        ///   Presentation: 
        ///     Label
        ///       type: label
        ///       text: Pol Owner
        ///     Field
        ///       ATTR_NAME: policyOwner
        ///       FieldSize: 14
        ///       LabelAlign: left
        ///       LabelPosition: left
        ///       LabelWidth: 100
        ///       NoEdit: 
        ///       type: field
        /// </code>
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Description meta info of the property Rn. 
        /// <code>
        /// Info: Naming property. 
        /// Presentation: 
        ///   Label
        ///     type: label
        ///     text: RN
        ///   Field
        ///     LabelAlign: left
        ///     LabelPosition: left
        ///     LabelWidth: 100
        ///     type: field
        /// </code>
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Description meta info of the property Sacl. 
        /// <code>
        /// Info:  
        ///   Presentation: 
        ///     Label
        ///       type: label
        ///       text: SACLChangeField
        ///     Field
        ///       ATTR_NAME: sacl
        ///       FieldSize: 8
        ///       LabelAlign: left
        ///       LabelPosition: left
        ///       LabelWidth: 100
        ///       NoEdit: 
        ///       type: field
        /// </code>
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Description meta info of the property Status. 
        /// <code>
        /// Info:  
        ///   Presentation: 
        ///     Label
        ///       type: label
        ///       text: Sts
        ///     Field
        ///       ATTR_NAME: status
        ///       FieldSize: 9
        ///       LabelAlign: left
        ///       LabelPosition: left
        ///       LabelWidth: 100
        ///       NoEdit: 
        ///       type: status
        /// </code>
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Description meta info of the property Type. 
        /// <code>
        /// Info: Key property. 
        /// Presentation: 
        ///   Label
        ///     type: label
        ///     text: IO Card Model Type
        ///   Field
        ///     ATTR_NAME: type
        ///     FieldSize: 254
        ///     LabelAlign: left
        ///     LabelPosition: left
        ///     LabelWidth: 100
        ///     NoEdit: 
        ///     Source: Type:
        ///     type: field
        /// </code>
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x1feu, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The property list here must stay in step with the fields and the attribute names that
        /// WriteXml and LoadFromXml use.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentIOCardTypeDef", "equipmentIOCardTypeDef", "type", _VersionMeta.Version202m, UcsMoMeta.AccessType.Create, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });

        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string type;

        public static string[] AccessPrivilege = new string[] {""};

        public override void MarkDirty()
        {
            // Setting every bit makes a DirtyOnly write emit all attributes, as if each setter had
            // been called.
            dirtyMask0 = 0xffu;
        }

        protected internal string ChildAction
        {
            get
            {
                return  this.childAction;
            }
            set
            {
                // The bit is set even when the new value equals the old one, so any assignment
                // counts as a change.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// A description of this object. Can be up to 256 characters. You can use any characters or spaces except the following: 
        /// <code>
        ///   `(accent mark), \(backslash), ^(carat), "(double quote), =(equal sign),&gt;(greater than), &lt;(less than), or ' (single quote)
        /// </code>
        /// </summary>
        public string Descr
        {
            get
            {
                return  this.descr;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// This property has no setter; the value comes only from loaded XML and is written out
        /// only in Standard mode.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return  this.intId;
            }
        }

        /// <summary>
        ///  A user-defined name for the object. Names are visible only within the equipment component, and are not visible outside that component. 
        /// </summary>
        public string Name
        {
            get
            {
                return  this.name;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        ///  The policy level, which is the number of tiers between this policy and the root organization. 
        /// </summary>
        public uint PolicyLevel
        {
            // Read-only: it is set only from XML and stays 0 when the attribute is absent.
            get
            {
                return  this.policyLevel;
            }
        }

        /// <summary>
        /// Controls whether policy is owned by a local service profile or by an external service profile.
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return  this.policyOwner;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        /// <summary>
        /// The Change Schema for the object. This read-only property shows whether the object access is restricted in some way. These restrictions, if any exist, can be any of the following:
        /// <br>- None-No access restrictions.</br>
        /// <br>- Deletion-No deletions allowed.</br>
        /// <br>- Modification-No modifications allowed.</br>
        /// <br>- Child creation-No new child objects can be added.</br>
        /// <br>- Cascade-Deletion or modifications from the parent cascade down to this object.</br>
        /// </summary>
        public string Sacl
        {
            get
            {
                return  this.sacl;
            }
        }

        /// <summary>
        /// The type for the IO card. This can be any of the following:
        /// <code>
        /// not-applicable :Not Applicable
        /// ufm :Unified Fabric Manager
        /// ifm :Converged Fabric Manager
        /// fsm :Fabric Switch Manager
        /// 0-510
        /// </code>
        /// </summary>
        public string Type
        {
            // Type is the key property, yet it has no setter and is set only by LoadFromXml.
            get
            {
                return  this.type;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that does not derive from
            // UcsBase.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Method to write into XML, 
        /// </summary>
        /// <param name="w">XML document where to write the content for this class object</param>
        /// <param name="option">Write option to specify how we want to include dirty properties.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "args will be used")]
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Standard)
        {
            this.WriteXml(w, "equipmentIOCardTypeDef", option);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "args be used")]
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Standard)
        {
            // In DirtyOnly mode an object that is not dirty writes nothing at all, not even its
            // element, so its children are skipped as well.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;  
            }

            w.WriteStartElement(localName);

            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);
            // Bits 0x1, 0x2, 0x4 and 0x8 serve dn, rn, status and the extra properties. This
            // class's own fields start at 0x10 so they never collide with them.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", this.dn);
            // Read-only attributes are written only in Standard mode. Every other non-DirtyOnly
            // option writes only the settable attributes.
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("intId", this.intId);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", this.policyOwner);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.Standard)
                w.WriteAttributeString("type", this.type);
            // Extra properties share a single dirty bit, so in DirtyOnly mode they are written all
            // together or not at all.
            if (option != WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children go after all attributes, because an XmlWriter cannot add attributes to an
            // element once content has started.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "args be used")]
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Capture this before MoveToNextAttribute: once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element, so a self-closing element would be
            // taken as having content.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                        {
                            // Loading assigns the fields directly rather than through the setters,
                            // so values read from XML never set dirty bits, and a later DirtyOnly
                            // write leaves them out.
                            this.childAction = r.Value;
                            break;
                        }
                        case "descr":
                        {
                             this.descr = r.Value;
                            break;
                        }
                        case "dn":
                        {
                             this.dn = r.Value;
                            break;
                        }
                        case "intId":
                        {
                             this.intId = r.Value;
                            break;
                        }
                        case "name":
                        {
                             this.name = r.Value;
                            break;
                        }
                        case "policyLevel":
                        {
                             this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "policyOwner":
                        {
                             this.policyOwner = r.Value;
                            break;
                        }
                        case "rn":
                        {
                             this.rn = r.Value;
                            break;
                        }
                        case "sacl":
                        {
                             this.sacl = r.Value;
                            break;
                        }
                        case "status":
                        {
                             this.status = r.Value;
                            break;
                        }
                        case "type":
                        {
                             this.type = r.Value;
                            break;
                        }
                        default:
                        {
                            // Unknown attributes are stored with an upper-case first letter;
                            // WriteXml lowers it again, so the name written back matches the one
                            // read.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // An attribute whose value fails to convert is kept in xtraProperty under its
                    // name instead of being dropped. For example, policyLevel="abc" or
                    // "4294967296" (above uint range) lands there, and the policyLevel field keeps
                    // its previous value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (!isEmpty)
            {
                // Each child's LoadFromXml must leave the reader at that child's own end.
                // Otherwise the first EndElement met here is the child's, and loading of this
                // object stops early.
                while(r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // Child class is chosen from the element name, so any element inside this
                        // one becomes a child object.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        // The handle is passed down so the whole subtree shares the caller's
                        // handle.
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// The relative name is always the literal "type"; no property value is placed in it.
        /// </summary>
        public static string MakeRn()
        {
            return(String.Format("type"));
        }
    }
}
