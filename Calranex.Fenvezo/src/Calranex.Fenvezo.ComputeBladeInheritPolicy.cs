/*
 * Holds one editable blade inherit policy record and tracks which of its editable fields have
 * changed. Each setter ORs a bit into dirtyMask0. A Dirty write then emits only the attributes
 * whose bits are set, while a Normal write emits all of them. LoadFromXml fills the fields and
 * children from an element without touching those bits, and MakeRn builds the relative name from
 * Name. The static metas describe the attributes, their patterns and allowed values for code that
 * works from metadata.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;
    
    /// <summary>
    /// Managed Object class for Calranex UCS ComputeBladeInheritPolicy class.
    /// </summary>
    public class ComputeBladeInheritPolicy : FenvezoManagedObject
    {
            /// <summary>
            /// The only intId value named here. IntId has no setter and no property meta, so intId
            /// is set only by LoadFromXml.
            /// </summary>
            public const string INT_ID_NONE = "none";

            /// <summary>
            /// The three owner values are the list PolicyOwnerMeta accepts, but neither the setter
            /// nor LoadFromXml checks a value against them.
            /// </summary>
            public const string POLICY_OWNER_LOCAL = "local";

            public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

            public const string POLICY_OWNER_POLICY = "policy";

            /// <summary>
            /// Named bits start at 0x10 because WriteXml tests the literal bits 0x1, 0x2, 0x4 and
            /// 0x8 for dn, rn, status and the extra properties.
            /// </summary>
            private const uint FLD_MASK0_CHILDACTION = 0x10u;

            private const uint FLD_MASK0_DESCR = 0x20u;

            private const uint FLD_MASK0_DSTDN = 0x40u;

            private const uint FLD_MASK0_NAME = 0x80u;

            private const uint FLD_MASK0_POLICYOWNER = 0x100u;

            private const uint FLD_MASK0_QUALIFIER = 0x200u;

            /// <summary>
            /// 0x3ff is the ten bits 0x1 through 0x200, the four literal bits plus all six named
            /// ones. After MarkDirty, a Dirty write therefore emits every attribute that a dirty
            /// bit controls.
            /// </summary>
            private const uint FLD_MASK0 = 0x3ffu;

            /// <summary>
            /// Up to 256 characters drawn from letters, digits, space and the listed punctuation.
            /// An empty description matches too.
            /// </summary>
            public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] {"0-4294967295"});

            public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] {"0-4294967295"});

            public static readonly UcsPropertyMeta DstDnMeta = new UcsPropertyMeta("DstDn", "dstDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x100, null, new string[] { }, new string[] {"0-4294967295"});

            /// <summary>
            /// Name is the naming property, with 1 to 16 characters from letters, digits, hyphen,
            /// dot, colon and underscore, e.g. "default".
            /// </summary>
            public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] {"0-4294967295"});

            public static readonly UcsPropertyMeta OperQualifierMeta = new UcsPropertyMeta("OperQualifier", "operQualifier", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] {"0-4294967295"});

            /// <summary>
            /// PolicyLevel and PolicyOwner carry Version211a, OperQualifier and Sacl carry
            /// Version302a, and the rest carry Version101e.
            /// </summary>
            public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

            public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

            /// <summary>
            /// Uses the same character set as Name but allows 0 characters, so an empty qualifier
            /// matches.
            /// </summary>
            public static readonly UcsPropertyMeta QualifierMeta = new UcsPropertyMeta("Qualifier", "qualifier", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] {"0-4294967295"});

            public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] {"0-4294967295"});

            public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] {"0-4294967295"});

            public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

            /// <summary>
            /// blade-inherit-[Name] is the rn pattern that MakeRn fills. The privilege list given
            /// here matches AccessPrivilege, and FaultInst is the only entry in the other list.
            /// </summary>
            public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeBladeInheritPolicy", "computeBladeInheritPolicy", "blade-inherit-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {"FaultInst"}, new string[] {"admin", "pn-policy"}, new UcsPropertyMeta[] { DescrMeta, DnMeta, DstDnMeta, NameMeta, OperQualifierMeta, PolicyLevelMeta, PolicyOwnerMeta, QualifierMeta, RnMeta, SaclMeta, StatusMeta }
);

            private string childAction;

            private string descr;

            private string dstDn;

            private string intId;

            private string name;

            private string operQualifier;

            private uint policyLevel;

            private string policyOwner;

            private string qualifier;

            private string sacl;

            public static string[] AccessPrivilege = new string[] {"admin", "pn-policy"};

            public override void MarkDirty()
            {
                // Assigns rather than ORs, so every bit of FLD_MASK0 ends up set whatever was set
                // before.
                this.dirtyMask0 = FLD_MASK0 ;
            }
            
            protected internal string ChildAction
            {
                get
                {
                    return this.childAction ;
                }
                set
                {
                    // Each setter sets its bit before storing and does not compare values, so
                    // assigning the same string again still marks the field for a Dirty write.
                    this.dirtyMask0 |= FLD_MASK0_CHILDACTION ;
                    this.childAction = value ;
                }
            }

            public string Descr
            {
                get
                {
                    return this.descr ;
                }
                set
                {
                    // Starting from dirtyMask0 at zero, setting Descr leaves it at 0x20. A Dirty
                    // write that IsDirty() lets through then emits descr and no other attribute,
                    // plus what childWriteXml adds.
                    this.dirtyMask0 |= FLD_MASK0_DESCR ;
                    this.descr = value ;
                }
            }

            public string DstDn
            {
                get
                {
                    return this.dstDn ;
                }
                set
                {
                    this.dirtyMask0 |= FLD_MASK0_DSTDN ;
                    this.dstDn = value ;
                }
            }

            protected internal string IntId
            {
                get
                {
                    return this.intId ;
                }
            }

            public string Name
            {
                get
                {
                    return this.name ;
                }
                set
                {
                    // The setter does not touch rn or dn, which keep their loaded values even
                    // though Name is the naming property that MakeRn builds rn from.
                    this.dirtyMask0 |= FLD_MASK0_NAME ;
                    this.name = value ;
                }
            }

            public string OperQualifier
            {
                get
                {
                    return this.operQualifier ;
                }
            }

            public uint PolicyLevel
            {
                get
                {
                    return this.policyLevel ;
                }
            }

            public string PolicyOwner
            {
                get
                {
                    return this.policyOwner ;
                }
                set
                {
                    this.dirtyMask0 |= FLD_MASK0_POLICYOWNER ;
                    this.policyOwner = value ;
                }
            }

            public string Qualifier
            {
                get
                {
                    return this.qualifier ;
                }
                set
                {
                    this.dirtyMask0 |= FLD_MASK0_QUALIFIER ;
                    this.qualifier = value ;
                }
            }

            public string Sacl
            {
                get
                {
                    return this.sacl ;
                }
            }

        #region constructor
        public ComputeBladeInheritPolicy() 
        {
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo) ;
        }
        #endregion

        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            this.WriteXml(w, "computeBladeInheritPolicy", option) ;
        }

        /// <summary>
        /// Attributes fall into two groups. Editable ones, plus dn, rn and status, are written
        /// under any option other than Dirty, or under Dirty when their bit is set. intId,
        /// operQualifier, policyLevel and sacl are written only under Normal, so a Dirty write
        /// never includes them.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Under the Dirty option, an object whose IsDirty() is false emits nothing, not even
            // the start tag.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
            {
               return ;
            }

            w.WriteStartElement(localName) ;

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
            {
                w.WriteAttributeString("childAction", this.childAction ) ;
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) 
            {
                w.WriteAttributeString("descr", this.descr ) ;
            }

            // dn has no named constant. Bit 0x1 is tested as a literal, and within this class only
            // MarkDirty sets it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) 
            {
                w.WriteAttributeString("dn", this.dn ) ;
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DSTDN) != 0) 
            {
                w.WriteAttributeString("dstDn", this.dstDn ) ;
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("intId", this.intId ) ;
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
            {
                w.WriteAttributeString("name", this.name ) ;
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("operQualifier", this.operQualifier ) ;
            }

            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert formats with invariant culture, so a level of 3 becomes "3", which
                // LoadFromXml parses back with XmlConvert.ToUInt32.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel)) ;
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) 
            {
                w.WriteAttributeString("policyOwner", this.policyOwner ) ;
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_QUALIFIER) != 0) 
            {
                w.WriteAttributeString("qualifier", this.qualifier ) ;
            }

            // rn and status use the literal bits 0x2 and 0x4, which within this class only
            // MarkDirty sets.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) 
            {
                w.WriteAttributeString("rn", this.rn ) ;
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl ) ;
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) 
            {
                w.WriteAttributeString("status", this.status ) ;
            }

            // Writes back the attributes that LoadFromXml kept in xtraProperty, turning keys back
            // through CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper call applied
            // on load. Bit 0x8 gates them under Dirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) 
            {
                foreach (var pc in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(pc), xtraProperty[pc]);
                }
            }
            // Children come after all attributes, because XmlWriter accepts attributes only while
            // the start tag is still open.
            childWriteXml(w, option) ;
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader sits on. For a non-empty element it then
        /// reads nested elements as children until this element's end tag. The handle is recorded
        /// through SetHandle and passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // Captured before moving to the attributes, because XmlReader reports IsEmptyElement
            // as false once positioned on an attribute.
            var empty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute()) 
            {
                try 
                {
                    // Assigns fields directly rather than through the setters, so loading leaves
                    // dirtyMask0 unchanged. Names not listed go to xtraProperty under the key
                    // FirstCharUpper makes from them.
                    switch (r.Name) 
                    {
                        case "childAction":
                            this.childAction = r.Value ;
                            break ;
                        case "descr":
                            this.descr = r.Value ;
                            break ;
                        case "dn":
                            this.dn = r.Value ;
                            break ;
                        case "dstDn":
                            this.dstDn = r.Value ;
                            break ;
                        case "intId":
                            this.intId = r.Value ;
                            break ;
                        case "name":
                            this.name = r.Value ;
                            break ;
                        case "operQualifier":
                            this.operQualifier = r.Value ;
                            break ;
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value) ;
                            break ;
                        case "policyOwner":
                            this.policyOwner = r.Value ;
                            break ;
                        case "qualifier":
                            this.qualifier = r.Value ;
                            break ;
                        case "rn":
                            this.rn = r.Value ;
                            break ;
                        case "sacl":
                            this.sacl = r.Value ;
                            break ;
                        case "status":
                            this.status = r.Value ;
                            break ;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } 
                catch 
                {
                    // A policyLevel of "abc" or "-1" makes XmlConvert.ToUInt32 throw. The raw text
                    // is then kept in xtraProperty and policyLevel keeps its previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
   
            if (!empty) 
            {
                // Read moves from the last attribute into the element's content, and non-element
                // nodes are skipped. The first EndElement ends the loop, which is this element's
                // end tag as long as each child's LoadFromXml consumes its own subtree.
                while (r.Read()) 
                {
                    if (r.NodeType == XmlNodeType.EndElement) 
                    {
                        break;
                    }

                    if (r.NodeType != XmlNodeType.Element) 
                    {
                        continue ;
                    }

                    // The element name picks the class through ClassFactory. The child is added to
                    // the list before it loads and shares this object's handle.
                    var mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region Static functions
        public static string MakeRn(string name )
        {
            // For name "default" this gives "blade-inherit-default". A null name gives
            // "blade-inherit-", since string.Format renders a null argument as empty.
            return string.Format("blade-inherit-{0}", name);
        }
        #endregion
    }
}
#pragma warning restore 1591
