/*
 * Models a power placement managed object. It is a named entry whose relative name is "placement-"
 * followed by its name, and it holds a power group name, a priority-sharing choice and two
 * conflict-handling choices. The static constructor builds metadata for each property: its XML
 * attribute, access kind and allowed pattern or values. It then gathers them into object metadata
 * together with the privileges required. Public setters record each change as a bit in a mask, and
 * WriteXml reads that mask so a Dirty write emits only changed attributes. LoadFromXml fills
 * fields straight from attributes without touching the mask, then builds child objects from nested
 * elements recursively.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Change tracking uses the inherited dirtyMask0. WriteXml tests bits 1, 2, 4 and 8 for dn, rn,
    /// status and extra properties, so this class's own field bits start at 16.
    /// </summary>
    public class PowerPlacement : FenvezoManagedObject 
    {
        /// <summary>
        /// These are the values accepted by the matching string properties. Each group repeats the
        /// allowed list given to that property's metadata in the static constructor, so a new value
        /// must be added in both places. INT_ID_NONE has no metadata counterpart.
        /// </summary>
        public const string INT_ID_NONE = "none";
        public const string PEER_REQ_CONFLICT_FAIL_PLACEMENT = "fail-placement";
        public const string PEER_REQ_CONFLICT_IGNORE = "ignore";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string PRIO_SHARE_HIGHEST_PRIO_IN_CHASSIS = "highest-prio-in-chassis";
        public const string PRIO_SHARE_HIGHEST_PRIO_IN_POWER_GROUP = "highest-prio-in-power-group";
        public const string PRIO_SHARE_NO_PREFERENCE = "no-preference";
        public const string SELF_REQ_CONFLICT_FAIL_PLACEMENT = "fail-placement";
        public const string SELF_REQ_CONFLICT_IGNORE = "ignore";

        /// <summary>
        /// Each settable field has one bit, which its setter ORs in. FLD_MASK0 is 4095, meaning
        /// bits 0 through 11. That covers these eight bits and the four low bits WriteXml tests for
        /// dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_PEERREQCONFLICT = 128u;
        private const uint FLD_MASK0_PGNAME = 256u;
        private const uint FLD_MASK0_POLICYOWNER = 512u;
        private const uint FLD_MASK0_PRIOSHARE = 1024u;
        private const uint FLD_MASK0_SELFREQCONFLICT = 2048u;
        private const uint FLD_MASK0 = 4095u;

        #region Property metadata
        
        /// <summary>
        /// Each of these metadata fields is assigned once in the static constructor. Each records
        /// the property's name, XML attribute, type and access kind, plus a validation pattern or a
        /// list of allowed values where one applies.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// Name is the only property with Naming access, because its value forms the relative name
        /// built by MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta PeerReqConflictMeta;
        
        public static readonly UcsPropertyMeta PgNameMeta;
        
        /// <summary>
        /// PolicyLevel, like Dn, Rn and Sacl, is read-only. The class offers no setter for it, and
        /// it changes only when XML is loaded.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        
        public static readonly UcsPropertyMeta PrioShareMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta SelfReqConflictMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        #endregion Property metadata

        #region Mo Meta
        /// <summary>
        /// Object-level metadata. Its naming pattern "placement-[Name]" matches the string MakeRn
        /// builds.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        #endregion Mo Meta

        #region Access privilege
        /// <summary>
        /// Holds the same six privileges that are passed to Meta, but in a separate array.
        /// Replacing this field does not change the array Meta received.
        /// </summary>
        public static string[] AccessPrivilege;
        #endregion Access privilege

        #region Constructor

        
        /// <summary>
        /// Runs once, before the type is first used. The property metadata must be assigned before
        /// Meta is built, because Meta's array reads those fields at that moment and would
        /// otherwise capture nulls.
        /// </summary>
        static PowerPlacement()
        {
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"} );
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_PGNAME, null, new string[] {}, new string[] {"0-4294967295"} );
            // The Name pattern requires 1 to 16 characters drawn from letters, digits and - . : _.
            // For example, "pg-1" passes, but an empty name fails.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"} );
            PeerReqConflictMeta = new UcsPropertyMeta("PeerReqConflict", "peerReqConflict", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"fail-placement", "ignore"}, new string[] {"0-4294967295"} );
            // PgName allows 0 to 16 characters from the same set as Name, so an empty power group
            // name is valid.
            PgNameMeta = new UcsPropertyMeta("PgName", "pgName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"} );
            // Typed as uint to match the XmlConvert.ToUInt32 parse in LoadFromXml and the
            // XmlConvert.ToString call in WriteXml.
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"} );
            PrioShareMeta = new UcsPropertyMeta("PrioShare", "prioShare", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"highest-prio-in-chassis", "highest-prio-in-power-group", "no-preference"}, new string[] {"0-4294967295"} );
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_PGNAME, null, new string[] {}, new string[] {"0-4294967295"} );
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"} );
            SelfReqConflictMeta = new UcsPropertyMeta("SelfReqConflict", "selfReqConflict", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"fail-placement", "ignore"}, new string[] {"0-4294967295"} );
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );

            Meta = new UcsMoMeta("PowerPlacement", "powerPlacement", "placement-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin","ls-compute","ls-config","ls-config-policy","ls-server","ls-server-policy" }, new UcsPropertyMeta[] {
                DescrMeta,DnMeta,NameMeta,PeerReqConflictMeta,PgNameMeta,PolicyLevelMeta,PolicyOwnerMeta,PrioShareMeta,RnMeta,SaclMeta,SelfReqConflictMeta,StatusMeta});
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy" };
        }
    

        #endregion Constructor

        /// <summary>
        /// Sets all twelve bits, including those for dn, rn, status and extra properties, so the
        /// next Dirty write emits every attribute that option allows. intId, policyLevel and sacl
        /// are still written only under All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        #region Fields

        /// <summary>
        /// These are the backing values. LoadFromXml writes them directly, so loaded values never
        /// count as changes. intId, policyLevel and sacl have no setters and are filled only from
        /// XML.
        /// </summary>
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private string peerReqConflict;
        private string pgName;
        private uint policyLevel;
        private string policyOwner;
        private string prioShare;
        private string sacl;
        private string selfReqConflict;
        #endregion Fields


        #region Fields Accessor

        /// <summary>
        /// The setter is only reachable from inside the assembly or from subclasses. It still marks
        /// bit 16 so the value goes out on a Dirty write.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.descr = value;
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

        /// <summary>
        /// There is no setter, so intId comes only from a loaded intId attribute and is written
        /// back only under the All option.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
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
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public string PeerReqConflict
        {
            get
            {
                return this.peerReqConflict;
            }
            set
            {
                this.peerReqConflict = value;
                dirtyMask0 |= FLD_MASK0_PEERREQCONFLICT;
            }
        }

        public string PgName
        {
            get
            {
                return this.pgName;
            }
            set
            {
                this.pgName = value;
                dirtyMask0 |= FLD_MASK0_PGNAME;
            }
        }

        /// <summary>
        /// Stays 0 until a valid policyLevel attribute is read.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.policyOwner = value;
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }

        public string PrioShare
        {
            get
            {
                return this.prioShare;
            }
            set
            {
                this.prioShare = value;
                dirtyMask0 |= FLD_MASK0_PRIOSHARE;
            }
        }

        /// <summary>
        /// Read-only. It is filled from XML and written only under All.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SelfReqConflict
        {
            get
            {
                return this.selfReqConflict;
            }
            set
            {
                this.selfReqConflict = value;
                dirtyMask0 |= FLD_MASK0_SELFREQCONFLICT;
            }
        }


        #endregion Fields Accessor


        #region Add Child

        /// <summary>
        /// Casts to UcsBase, so a ManagedObject that is not a UcsBase throws InvalidCastException.
        /// Adding a child sets no dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #endregion Add Child

        #region Write

        /// <summary>
        /// Delegates to the overload below, using the element name powerPlacement.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "powerPlacement",option);
        }

        /// <summary>
        /// With Dirty, returns without writing anything when IsDirty reports false, and otherwise
        /// writes only attributes whose bit is set. Any other option writes every attribute except
        /// intId, policyLevel and sacl, which only All writes because nothing here can change them.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && this.IsDirty() == false)
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
                w.WriteAttributeString("descr", this.descr);
            // dn, rn and status use the low bits 1, 2 and 4. No setter in this class sets those
            // bits, but MarkDirty does.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0))
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", this.intId);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
                w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PEERREQCONFLICT) != 0))
                w.WriteAttributeString("peerReqConflict", this.peerReqConflict);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PGNAME) != 0))
                w.WriteAttributeString("pgName", this.pgName);
            // The uint is turned into invariant XML text, for example 7 becomes "7", so that
            // LoadFromXml can parse it back.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
                w.WriteAttributeString("policyOwner", this.policyOwner);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PRIOSHARE) != 0))
                w.WriteAttributeString("prioShare", this.prioShare);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0))
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SELFREQCONFLICT) != 0))
                w.WriteAttributeString("selfReqConflict", this.selfReqConflict);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0))
                w.WriteAttributeString("status", this.status);
            // Extra attributes collected by LoadFromXml are written under the single bit 8, with
            // their first letter lowered to undo the uppercasing done on read. For example, key
            // "FooBar" is written as attribute "fooBar".
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
                foreach (string xtraPropKey in this.xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), this.xtraProperty[xtraPropKey]);
            // Children are written inside this element with the same option before the end tag
            // closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion Write

        #region Read

        /// <summary>
        /// Expects the reader positioned on the element's start tag. Attributes are read into
        /// fields first; after that, each nested element becomes a child until the matching end tag
        /// is reached.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element. An empty element has no
            // children and no end tag to wait for.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child loads, and the same handle is passed to every
            // child below.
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

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "intId":
                            this.intId = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "peerReqConflict":
                            this.peerReqConflict = r.Value;
                            break;

                        case "pgName":
                            this.pgName = r.Value;
                            break;

                        case "policyLevel":
                            // A value that is not a valid unsigned 32-bit number, such as "-1" or
                            // "4294967296", makes XmlConvert throw. The catch below then files it
                            // under extra properties, and policyLevel keeps its previous value.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;

                        case "prioShare":
                            this.prioShare = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "selfReqConflict":
                            this.selfReqConflict = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept with their first letter uppercased, so
                            // that WriteXml can send them back with it lowered again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                }
                catch (Exception)
                {
                    // Any attribute whose conversion throws is kept as raw text instead of
                    // stopping the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
                return;
            // Each nested element is created by ClassFactory from its tag name and loads itself,
            // reading through its own end tag. As a result, the next EndElement seen at this level
            // closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return; 
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion Read

        #region Meta

        /// <summary>
        /// Builds the relative name from a name. For example, "pg1" gives "placement-pg1", and a
        /// null name gives "placement-". The name is not checked against NameMeta's pattern here.
        /// </summary>
        public static string MakeRn(string name)
        {
            string rn = string.Format("placement-{0}", name);
            return rn;
        }


        #endregion Meta
    }
}
