/*
 * Models a read-only pool address object that is exchanged as an iqnpoolAddr XML element.
 * LoadFromXml fills the private fields from attributes. It sends unknown or unparsable attributes
 * into xtraProperty and then builds child objects through ClassFactory. WriteXml turns the same
 * state back into attributes and calls childWriteXml for the children. The dirty mask is the state
 * the two sides share: MarkDirty and the Name and ChildAction setters set bits that decide which
 * attributes a Dirty write emits. The static constructor builds the per-property metadata and the
 * class Meta once, before the type is first used.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class IqnpoolAddr : FenvezoManagedObject
    {        
        /// <summary>
        /// Values listed for Assigned in AssignedMeta; LoadFromXml stores the attribute text as
        /// received and does not check it against these.
        /// </summary>
        public const string ASSIGNED_FALSE = "false";
        public const string ASSIGNED_NO = "no";
        public const string ASSIGNED_TRUE = "true";
        public const string ASSIGNED_YES = "yes";
        /// <summary>
        /// Values listed for Owner in OwnerMeta; like Assigned, the loaded text is not checked
        /// against them.
        /// </summary>
        public const string OWNER_END_POINT = "end-point";
        public const string OWNER_POOL = "pool";

        /// <summary>
        /// Dirty-mask bits. WriteXml tests 1 for dn, 2 for rn, 4 for status and 8 for the extra
        /// properties, and this class adds 16 for childAction and 32 for name. FLD_MASK0 is 63, the
        /// OR of all six bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0 = 63u;
        
        /// <summary>
        /// Declared new to hide any same-named statics in the base, so IqnpoolAddr.Meta and these
        /// fields describe this class; they are assigned only in the static constructor.
        /// </summary>
        public new static readonly UcsPropertyMeta AssignedMeta;
        public static readonly UcsPropertyMeta AssignedToDnMeta;
        public new static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta GlobalAssignedCntMeta;
        public static readonly UcsPropertyMeta GlobalDefinedCntMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OwnerMeta;
        public new static readonly UcsPropertyMeta RnMeta;
        public new static readonly UcsPropertyMeta SaclMeta;
        public new static readonly UcsPropertyMeta StatusMeta;
        
        public new static readonly UcsMoMeta Meta;

        /// <summary>
        /// Backing fields. The read-only ones are written only by LoadFromXml, so on a new object
        /// they stay null or zero until a load.
        /// </summary>
        private string assigned;
        private string assignedToDn;
        private string childAction;
        private uint globalAssignedCnt;
        private uint globalDefinedCnt;
        private string name;
        private string owner;
        private string sacl;

        /// <summary>
        /// Sets every tracked bit, so the next Dirty write emits childAction, dn, name, rn, status
        /// and the extra properties even if no setter ran.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = IqnpoolAddr.FLD_MASK0;
        }

        public string Assigned
        {
            get
            {
                return this.assigned;
            }
        }


        public string AssignedToDn
        {
            get
            {
                return this.assignedToDn;
            }
        }


        /// <summary>
        /// The setter also sets bit 16, so a Dirty write sends the value; assigning the same value
        /// again still marks it dirty.
        /// </summary>
        protected internal new string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                this.dirtyMask0 |= IqnpoolAddr.FLD_MASK0_CHILDACTION;
            }
        }


        public uint GlobalAssignedCnt
        {
            get
            {
                return this.globalAssignedCnt;
            }
        }


        public uint GlobalDefinedCnt
        {
            get
            {
                return this.globalDefinedCnt;
            }
        }


        /// <summary>
        /// Name is the only public settable property, and MakeRn derives the rn from it; the setter
        /// sets bit 32.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                this.dirtyMask0 |= IqnpoolAddr.FLD_MASK0_NAME;
            }
        }


        public string Owner
        {
            get
            {
                return this.owner;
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
        /// Privileges for this class, the same list that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "read-only" };

        public IqnpoolAddr() 
		{
		}

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name iqnpoolAddr, the XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "iqnpoolAddr", option);
        }

        /// <summary>
        /// With Dirty on a clean object nothing is written, not even an empty element. Read-only
        /// attributes (assigned, assignedToDn, the counts, owner, sacl) appear only under All. The
        /// tracked ones appear under every option except Dirty, and under Dirty only when their bit
        /// is set. For example, if only Name was set, a Dirty write gives an iqnpoolAddr element
        /// whose only attribute is name, plus whatever childWriteXml adds.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("assigned", this.assigned);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("assignedToDn", this.assignedToDn);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & IqnpoolAddr.FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", this.childAction);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0))
                w.WriteAttributeString("dn", this.dn);
            
            // XmlConvert.ToString is the counterpart of the ToUInt32 parse in LoadFromXml, so a
            // count such as 42 round-trips as the text 42.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("globalAssignedCnt", System.Xml.XmlConvert.ToString(this.globalAssignedCnt));
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("globalDefinedCnt", System.Xml.XmlConvert.ToString(this.globalDefinedCnt));
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & IqnpoolAddr.FLD_MASK0_NAME) != 0))
                w.WriteAttributeString("name", this.name);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("owner", this.owner);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0))
                w.WriteAttributeString("rn", this.rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0))
                w.WriteAttributeString("status", this.status);
            
            // Bit 8 gates all extra attributes as one group. Keys are stored with an upper-case
            // first letter and lowered again here, so an unknown attribute fooBar, kept as FooBar,
            // is written back as fooBar.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0))
            {
                foreach (string p in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), this.xtraProperty[p]);
                }
            }

            // Children must be written between the start and end element calls to end up nested
            // inside this element.
            childWriteXml(w, option);

            w.WriteEndElement();
        }


        /// <summary>
        /// The reader must be on the element itself. The method returns after consuming that
        /// element's end tag, or for an empty element right after its attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop because, once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // Known attributes go straight into fields without being checked against the metadata.
            // Any other name goes to xtraProperty with its first letter upper-cased.
            while (r.MoveToNextAttribute())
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
                            this.dn = r.Value;
                            break;

                        case "globalAssignedCnt":
                            // XmlConvert.ToUInt32 throws on text like -1 or 4294967296. The catch
                            // below then stores the raw text under GlobalAssignedCnt in
                            // xtraProperty, and the field keeps its previous value.
                            this.globalAssignedCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "globalDefinedCnt":
                            this.globalDefinedCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "owner":
                            this.owner = r.Value;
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
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed numeric conversion lands here, so an unparsable count is kept as an
                    // extra property instead of aborting the whole load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no end tag, so reading further would consume
            // the nodes that follow it.
            if (empty)
            {
                return;
            }

            // Each child element is created from its tag name and loaded recursively with the same
            // handle. The child's LoadFromXml must consume through its own end tag; otherwise the
            // first EndElement seen here would be the child's and this loop would stop early.
            // Text, whitespace and comment nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                UcsBase u = ClassFactory.CreateObject(r.Name);
                child.Add(u);
                u.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// The rn is the name itself, matching the [Name] pattern in Meta: MakeRn("abc") returns
        /// "abc", and a null name gives an empty string through string.Format.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("{0}", name);
        }

        static IqnpoolAddr()
        {
            // Each entry records the property's class-side name, XML attribute name, CLR type, a
            // version constant, its access type, a pattern where one applies, a value list and a
            // range. Assigned lists the four ASSIGNED_ constants and Owner the two OWNER_ ones.
            UcsPropertyMeta _assigned = AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { ASSIGNED_FALSE, ASSIGNED_NO, ASSIGNED_TRUE, ASSIGNED_YES }, new string[] { "0-4294967295" });
            UcsPropertyMeta _assignedToDn = AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _dn = DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _globalAssignedCnt = GlobalAssignedCntMeta = new UcsPropertyMeta("GlobalAssignedCnt", "globalAssignedCnt", typeof(System.UInt32), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _globalDefinedCnt = GlobalDefinedCntMeta = new UcsPropertyMeta("GlobalDefinedCnt", "globalDefinedCnt", typeof(System.UInt32), _VersionMeta.Version223a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _name = NameMeta = new UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _owner = OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { OWNER_END_POINT, OWNER_POOL }, new string[] { "0-4294967295" });
            UcsPropertyMeta _rn = RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            // The sacl pattern accepts comma-separated words from none, del, mod, addchild and
            // cascade, such as del,mod. Status below uses removed, created, modified and deleted
            // the same way.
            UcsPropertyMeta _sacl = SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            UcsPropertyMeta _status = StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadCreate, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            // Gathers the ten property entries into the class descriptor with rn pattern [Name],
            // ReadOnly class access and the read-only privilege also held in AccessPrivilege.
            Meta = new UcsMoMeta("IqnpoolAddr", "iqnpoolAddr", "[Name]", _VersionMeta.Version201m, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] { "FaultInst", "IqnpoolPoolable" }, new string[] { "read-only" },
				new UcsPropertyMeta[] { _assigned, _assignedToDn, _dn, _globalAssignedCnt, _globalDefinedCnt, _name, _owner, _rn, _sacl, _status }
            );
        }
    }
}
