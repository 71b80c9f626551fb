/*
 * Holds one identity-context record, parsed from and written back to an XML element named
 * "identIdentCtx" by default. The static property metadata pairs each C# property with its XML
 * attribute name, value type, access kind, and any allowed values or pattern, and Meta gathers
 * them under the rn pattern "IdCtx-[SeqNum]". LoadFromXml is the only way most fields receive
 * values: it copies known attributes into fields, stores unknown or unparseable ones in
 * xtraProperty, then builds nested child objects through ClassFactory. WriteXml emits the same
 * attributes, either all of them or, in Dirty mode, only those whose bit is set in dirtyMask0. The
 * ChildAction and SeqNum setters and MarkDirty are what set those bits.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// This class implements Ident Ctx managed object.
    /// </summary>
    public class IdentIdentCtx : FenvezoManagedObject
	{
        /// <summary>
        /// Allowed values for Intent, as listed in IntentMeta; LoadFromXml does not check them and
        /// stores whatever string the attribute holds.
        /// </summary>
        public const string INTENT_ADD_POOLED = "add-pooled";
        public const string INTENT_ASSIGN = "assign";
        public const string INTENT_CHECK_DUPLICATE_ID = "check-duplicate-id";
        public const string INTENT_DELETE_POOLED = "delete-pooled";
        public const string INTENT_REQUISITION = "requisition";
        public const string INTENT_UNASSIGN = "unassign";

        /// <summary>
        /// Allowed values for IdentType, listed in IdentTypeMeta.
        /// </summary>
        public const string IDENT_TYPE_IP_V4 = "ipV4";
        public const string IDENT_TYPE_IP_V6 = "ipV6";
        public const string IDENT_TYPE_IQN = "iqn";
        public const string IDENT_TYPE_MAC = "mac";
        public const string IDENT_TYPE_UUID = "uuid";
        public const string IDENT_TYPE_VLAN = "vlan";
        public const string IDENT_TYPE_WWNN = "wwnn";
        public const string IDENT_TYPE_WWPN = "wwpn";

        /// <summary>
        /// Allowed values for ConsType, listed in ConsTypeMeta.
        /// </summary>
        public const string CONS_TYPE_CHASSIS = "chassis";
        public const string CONS_TYPE_SERVER = "server";
        public const string CONS_TYPE_VHBA = "vhba";
        public const string CONS_TYPE_VM = "vm";
        public const string CONS_TYPE_VMNIC = "vmnic";
        public const string CONS_TYPE_VNIC = "vnic";

        /// <summary>
        /// IsAssignedLocally has two spellings for each state (true/yes, false/no), so code testing
        /// it should accept both forms of the state it checks.
        /// </summary>
        public const string IS_ASSIGNED_LOCALLY_FALSE = "false";
        public const string IS_ASSIGNED_LOCALLY_NO = "no";
        public const string IS_ASSIGNED_LOCALLY_TRUE = "true";
        public const string IS_ASSIGNED_LOCALLY_YES = "yes";

        /// <summary>
        /// Allowed values for DefinedInIdm, listed in DefinedInIdmMeta.
        /// </summary>
        public const string DEFINED_IN_IDM_NO = "no";
        public const string DEFINED_IN_IDM_YES = "yes";

        /// <summary>
        /// Allowed values for RetStatus, listed in RetStatusMeta.
        /// </summary>
        public const string RET_STATUS_ASSIGNED_BY_OTHER = "assigned-by-other";
        public const string RET_STATUS_FAILED = "failed";
        public const string RET_STATUS_OUT_OF_SYNC = "out-of-sync";
        public const string RET_STATUS_SUCCEEDED = "succeeded";
        public const string RET_STATUS_SYNCED = "synced";

        /// <summary>
        /// The same single privilege that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"read-only"};

        /// <summary>
        /// Bit 0x10 in dirtyMask0 marks childAction. WriteXml uses 0x1, 0x2, 0x4 and 0x8 for dn,
        /// rn, status and the extra properties, so 0x10 and 0x20 are this class's own bits.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION                  = 0x10u;
        private const UInt32 FLD_MASK0_SEQNUM                       = 0x20u;
        /// <summary>
        /// 0x3f is 0x1 | 0x2 | 0x4 | 0x8 | 0x10 | 0x20, binary 111111, which covers every bit
        /// WriteXml tests in Dirty mode.
        /// </summary>
        private const UInt32 FLD_MASK0                              = 0x3fu;

        /// <summary>
        /// Each meta uses "new" to hide a same-named static inherited from the base. The first two
        /// arguments give the C# property name and the XML attribute name that WriteXml and
        /// LoadFromXml use.
        /// </summary>
        public new static readonly UcsPropertyMeta AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta ConsDnMeta = new UcsPropertyMeta("ConsDn", "consDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The allowed-value list here is exactly the six CONS_TYPE constants.
        /// </summary>
        public new static readonly UcsPropertyMeta ConsTypeMeta = new UcsPropertyMeta("ConsType", "consType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {CONS_TYPE_CHASSIS, CONS_TYPE_SERVER, CONS_TYPE_VHBA, CONS_TYPE_VM, CONS_TYPE_VMNIC, CONS_TYPE_VNIC}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta DefinedInIdmMeta = new UcsPropertyMeta("DefinedInIdm", "definedInIdm", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {DEFINED_IN_IDM_NO, DEFINED_IN_IDM_YES}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// GlobalAssignedCnt, GlobalDefinedCnt and IsAssignedLocally carry Version223a, Sacl
        /// carries Version302a, and all the others carry Version211a.
        /// </summary>
        public new static readonly UcsPropertyMeta GlobalAssignedCntMeta = new UcsPropertyMeta("GlobalAssignedCnt", "globalAssignedCnt", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta GlobalDefinedCntMeta = new UcsPropertyMeta("GlobalDefinedCnt", "globalDefinedCnt", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 16 characters drawn from hyphen, dot, colon, underscore,
        /// letters and digits. For example, "pool-A.1" matches and a 17-character name does not.
        /// </summary>
        public new static readonly UcsPropertyMeta IdentPoolNameMeta = new UcsPropertyMeta("IdentPoolName", "identPoolName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta IdentTypeMeta = new UcsPropertyMeta("IdentType", "identType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IDENT_TYPE_IP_V4, IDENT_TYPE_IP_V6, IDENT_TYPE_IQN, IDENT_TYPE_MAC, IDENT_TYPE_UUID, IDENT_TYPE_VLAN, IDENT_TYPE_WWNN, IDENT_TYPE_WWPN}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta IntentMeta = new UcsPropertyMeta("Intent", "intent", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {INTENT_ADD_POOLED, INTENT_ASSIGN, INTENT_CHECK_DUPLICATE_ID, INTENT_DELETE_POOLED, INTENT_REQUISITION, INTENT_UNASSIGN}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta IsAssignedLocallyMeta = new UcsPropertyMeta("IsAssignedLocally", "isAssignedLocally", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {IS_ASSIGNED_LOCALLY_FALSE, IS_ASSIGNED_LOCALLY_NO, IS_ASSIGNED_LOCALLY_TRUE, IS_ASSIGNED_LOCALLY_YES}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta PoolDnMeta = new UcsPropertyMeta("PoolDn", "poolDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta PoolOrgDnMeta = new UcsPropertyMeta("PoolOrgDn", "poolOrgDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta PooledIdMeta = new UcsPropertyMeta("PooledId", "pooledId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta RetStatusMeta = new UcsPropertyMeta("RetStatus", "retStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {RET_STATUS_ASSIGNED_BY_OTHER, RET_STATUS_FAILED, RET_STATUS_OUT_OF_SYNC, RET_STATUS_SUCCEEDED, RET_STATUS_SYNCED}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade, such as "del,mod" or an empty string.
        /// </summary>
        public new static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the only property whose access kind is Counter. SeqNum is also the value Meta's
        /// rn pattern and MakeRn embed.
        /// </summary>
        public new static readonly UcsPropertyMeta SeqNumMeta = new UcsPropertyMeta("SeqNum", "seqNum", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Counter, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to four comma-separated
        /// words from removed, created, modified and deleted, such as "created,modified".
        /// </summary>
        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta SupplId1Meta = new UcsPropertyMeta("SupplId1", "supplId1", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta SupplId2Meta = new UcsPropertyMeta("SupplId2", "supplId2", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta SupplId3Meta = new UcsPropertyMeta("SupplId3", "supplId3", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta SupplId4Meta = new UcsPropertyMeta("SupplId4", "supplId4", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists all 23 property metas and the rn pattern "IdCtx-[SeqNum]", which MakeRn fills
        /// in.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("IdentIdentCtx", "identIdentCtx", "IdCtx-[SeqNum]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] { AssignedMeta, ConsDnMeta, ConsTypeMeta, DefinedInIdmMeta, DnMeta, GlobalAssignedCntMeta, GlobalDefinedCntMeta, IdentPoolNameMeta, IdentTypeMeta, IntentMeta, IsAssignedLocallyMeta, PoolDnMeta, PoolOrgDnMeta, PooledIdMeta, RetStatusMeta, RnMeta, SaclMeta, SeqNumMeta, StatusMeta, SupplId1Meta, SupplId2Meta, SupplId3Meta, SupplId4Meta });

        /// <summary>
        /// These backing fields are assigned only in LoadFromXml, apart from childAction and
        /// seqNum, which also have setters. Strings stay null and numbers stay 0 when their
        /// attribute is absent or fails to parse.
        /// </summary>
        private string assigned;
        private string childAction;
        private string consDn;
        private string consType;
        private string definedInIdm;
        private uint globalAssignedCnt;
        private uint globalDefinedCnt;
        private string identPoolName;
        private string identType;
        private string intent;
        private string isAssignedLocally;
        private string poolDn;
        private string poolOrgDn;
        private uint pooledId;
        private string retStatus;
        private string sacl;
        private uint seqNum;
        private string supplId1;
        private string supplId2;
        private string supplId3;
        private string supplId4;

	    /// <summary>
	    /// Assigns the full mask instead of OR-ing, so a later Dirty write emits all six tracked
	    /// attributes: childAction, dn, rn, seqNum, status and the extra properties.
	    /// </summary>
	    public override void MarkDirty() {
		    dirtyMask0 = FLD_MASK0;
    	}
        /// <summary>
        /// The read-only properties have no setter, so their values change only when LoadFromXml
        /// reads the matching attribute.
        /// </summary>
        public string Assigned
        {
            get
            {
                return this.assigned;
            }
        }

        /// <summary>
        /// The setter OR-s bit 0x10 into dirtyMask0 before storing, so a Dirty-mode WriteXml
        /// includes childAction. Setting the field directly, as LoadFromXml does, sets no bit.
        /// </summary>
        protected new internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string ConsDn
        {
            get
            {
                return this.consDn;
            }
        }

        public string ConsType
        {
            get
            {
                return this.consType;
            }
        }

        public string DefinedInIdm
        {
            get
            {
                return this.definedInIdm;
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

        public string IdentPoolName
        {
            get
            {
                return this.identPoolName;
            }
        }

        public string IdentType
        {
            get
            {
                return this.identType;
            }
        }

        public string Intent
        {
            get
            {
                return this.intent;
            }
        }

        public string IsAssignedLocally
        {
            get
            {
                return this.isAssignedLocally;
            }
        }

        public string PoolDn
        {
            get
            {
                return this.poolDn;
            }
        }

        public string PoolOrgDn
        {
            get
            {
                return this.poolOrgDn;
            }
        }

        public uint PooledId
        {
            get
            {
                return this.pooledId;
            }
        }

        public string RetStatus
        {
            get
            {
                return this.retStatus;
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
        /// The setter marks bit 0x20 so seqNum goes out in Dirty mode. It leaves rn untouched, so a
        /// caller changing SeqNum can use MakeRn to get the matching rn.
        /// </summary>
        public uint SeqNum
        {
            get
            {
                return this.seqNum;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_SEQNUM;
                this.seqNum = value;
            }
        }

        public string SupplId1
        {
            get
            {
                return this.supplId1;
            }
        }

        public string SupplId2
        {
            get
            {
                return this.supplId2;
            }
        }

        public string SupplId3
        {
            get
            {
                return this.supplId3;
            }
        }

        public string SupplId4
        {
            get
            {
                return this.supplId4;
            }
        }

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
        /// UcsBase.
        /// </summary>
        public new void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes the element under its default name, "identIdentCtx".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "identIdentCtx", option);
        }

        /// <summary>
        /// There are three modes. All writes every attribute. Dirty writes only the six bit-tracked
        /// attributes whose bits are set. Any other option fails every "== All" test but passes
        /// every "!= Dirty" test, so it writes exactly those six tracked attributes regardless of
        /// their bits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, a clean object writes nothing at all, not even an empty element or
            // its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            // Every attribute must be written after the start tag and before childWriteXml adds
            // element content, because XmlWriter accepts attributes only while the start tag is
            // still open.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("assigned", this.assigned);
            }

            // childAction is one of the six tracked attributes, so it is written in every mode
            // except a Dirty write with bit 0x10 clear.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("consDn", this.consDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("consType", this.consType);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("definedInIdm", this.definedInIdm);
            }

            // Bit 0x1 governs dn, whose field lives in the base class.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes the uint as culture-independent digits, for example
                // 42 becomes "42", which XmlConvert.ToUInt32 in LoadFromXml reads back.
                w.WriteAttributeString("globalAssignedCnt", XmlConvert.ToString(this.globalAssignedCnt));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("globalDefinedCnt", XmlConvert.ToString(this.globalDefinedCnt));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("identPoolName", this.identPoolName);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("identType", this.identType);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intent", this.intent);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isAssignedLocally", this.isAssignedLocally);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("poolDn", this.poolDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("poolOrgDn", this.poolOrgDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pooledId", XmlConvert.ToString(this.pooledId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("retStatus", this.retStatus);
            }

            // Bit 0x2 governs rn, another base-class field.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            // Bit 0x20 is set by the SeqNum setter or by MarkDirty.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SEQNUM) != 0)
            {
                w.WriteAttributeString("seqNum", XmlConvert.ToString(this.seqNum));
            }

            // Bit 0x4 governs status.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supplId1", this.supplId1);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supplId2", this.supplId2);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supplId3", this.supplId3);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supplId4", this.supplId4);
            }

            // Bit 0x8 governs the whole bag of extra attributes, so they are written all together
            // or not at all. Keys pass through CoreUtils.FirstCharLower here, while LoadFromXml
            // stores them after CoreUtils.FirstCharUpper.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Child objects are written inside this element after all its attributes, with the
            // same option, so Dirty mode reaches the children too.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It fills fields from the attributes,
        /// then reads nested elements as children until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before moving onto the attributes, because once the
            // reader sits on an attribute node it reports false.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored on this object and also passed to each child's LoadFromXml
            // below.
            base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                // A parse failure in a numeric case, such as pooledId="abc", "-1" or "4294967296",
                // which is one past the uint maximum, is caught here. The raw text then goes into
                // xtraProperty and the field keeps its earlier value.
                try
                {
                    switch (r.Name)
                    {
                        case "assigned":
                            this.assigned = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "consDn":
                            this.consDn = r.Value;
                            break;
                        case "consType":
                            this.consType = r.Value;
                            break;
                        case "definedInIdm":
                            this.definedInIdm = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "globalAssignedCnt":
                            this.globalAssignedCnt = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "globalDefinedCnt":
                            this.globalDefinedCnt = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "identPoolName":
                            this.identPoolName = r.Value;
                            break;
                        case "identType":
                            this.identType = r.Value;
                            break;
                        case "intent":
                            this.intent = r.Value;
                            break;
                        case "isAssignedLocally":
                            this.isAssignedLocally = r.Value;
                            break;
                        case "poolDn":
                            this.poolDn = r.Value;
                            break;
                        case "poolOrgDn":
                            this.poolOrgDn = r.Value;
                            break;
                        case "pooledId":
                            this.pooledId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "retStatus":
                            this.retStatus = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "seqNum":
                            this.seqNum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "supplId1":
                            this.supplId1 = r.Value;
                            break;
                        case "supplId2":
                            this.supplId2 = r.Value;
                            break;
                        case "supplId3":
                            this.supplId3 = r.Value;
                            break;
                        case "supplId4":
                            this.supplId4 = r.Value;
                            break;
                        // Attributes with no matching case are kept in xtraProperty so that
                        // WriteXml can emit them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no separate end tag. Without this return,
            // the loop below would read on into the following sibling nodes.
            if (isEmpty)
            {
                return;
            }

            // Text, comments and other node types are skipped. The first EndElement met here
            // belongs to this element, because each child, as this method does, consumes nodes
            // through its own end tag before returning.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child type from the element name. The child is added
                    // to the list before it loads, and it receives the same handle.
                    UcsBase objectInstance = ClassFactory.CreateObject(r.Name);
                    child.Add(objectInstance);
                    objectInstance.LoadFromXml(r, handle);
                }
            }
        }


         /// <summary>
         /// Builds the relative name from the sequence number in the form Meta's rn pattern gives;
         /// for example, seqNum 7 gives "IdCtx-7".
         /// </summary>
         public static string MakeRn(uint seqNum)
         {
              return String.Format("IdCtx-{0}", seqNum.ToString());
         }

    }
}
