/*
 * Models one statistics-threshold record whose relative name is its stats class id, with static
 * metadata, a dirty bitmask and XML reading and writing. Property setters OR a bit into
 * dirtyMask0, so WriteXml in DirtyOnly mode emits only the attributes changed since the mask was
 * last cleared, and MarkDirty sets every tracked bit at once. LoadFromXml fills the backing fields
 * directly from attributes without touching the mask, then creates child objects through
 * ClassFactory and recurses into them. WriteXml uses the same eleven attribute names as
 * LoadFromXml and hands nested elements to childWriteXml.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// Relies on inherited members it does not declare: dirtyMask0, dn, rn, status, xtraProperty,
    /// child, IsDirty, SetHandle and childWriteXml.
    /// </summary>
    public class StatsThresholdClass : FenvezoManagedObject
    {
        
        #region Constants
        /// <summary>
        /// These three values match the enumeration in PolicyOwnerMeta, but the PolicyOwner setter
        /// does not check against them, so any string can be assigned and later written.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// These strings mirror the value list in StatsClassIdMeta. A new id must be added in both
        /// places to keep them aligned, and the StatsClassId setter accepts any string.
        /// </summary>
        public const string STATS_CLASS_ID_ADAPTOR_ETH_PORT_BY_SIZE_LARGE_STATS = "adaptorEthPortBySizeLargeStats";
        public const string STATS_CLASS_ID_ADAPTOR_ETH_PORT_BY_SIZE_SMALL_STATS = "adaptorEthPortBySizeSmallStats";
        public const string STATS_CLASS_ID_ADAPTOR_ETH_PORT_ERR_STATS = "adaptorEthPortErrStats";
        public const string STATS_CLASS_ID_ADAPTOR_ETH_PORT_MCAST_STATS = "adaptorEthPortMcastStats";
        public const string STATS_CLASS_ID_ADAPTOR_ETH_PORT_OUTSIZED_STATS = "adaptorEthPortOutsizedStats";
        public const string STATS_CLASS_ID_ADAPTOR_ETH_PORT_STATS = "adaptorEthPortStats";
        public const string STATS_CLASS_ID_ADAPTOR_ETHER_IF_STATS = "adaptorEtherIfStats";
        public const string STATS_CLASS_ID_ADAPTOR_FC_IF_EVENT_STATS = "adaptorFcIfEventStats";
        public const string STATS_CLASS_ID_ADAPTOR_FC_IF_FC4_STATS = "adaptorFcIfFC4Stats";
        public const string STATS_CLASS_ID_ADAPTOR_FC_IF_FRAME_STATS = "adaptorFcIfFrameStats";
        public const string STATS_CLASS_ID_ADAPTOR_FC_PORT_STATS = "adaptorFcPortStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_BASE_ERROR_STATS = "adaptorMenloBaseErrorStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_DCE_PORT_STATS = "adaptorMenloDcePortStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_ETH_ERROR_STATS = "adaptorMenloEthErrorStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_ETH_STATS = "adaptorMenloEthStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_FC_ERROR_STATS = "adaptorMenloFcErrorStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_FC_STATS = "adaptorMenloFcStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_HOST_PORT_STATS = "adaptorMenloHostPortStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_MCPU_ERROR_STATS = "adaptorMenloMcpuErrorStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_MCPU_STATS = "adaptorMenloMcpuStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_NET_EG_STATS = "adaptorMenloNetEgStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_NET_IN_STATS = "adaptorMenloNetInStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_QERROR_STATS = "adaptorMenloQErrorStats";
        public const string STATS_CLASS_ID_ADAPTOR_MENLO_QSTATS = "adaptorMenloQStats";
        public const string STATS_CLASS_ID_ADAPTOR_VNIC_STATS = "adaptorVnicStats";
        public const string STATS_CLASS_ID_COMPUTE_IOHUB_ENV_STATS = "computeIOHubEnvStats";
        public const string STATS_CLASS_ID_COMPUTE_MB_POWER_STATS = "computeMbPowerStats";
        public const string STATS_CLASS_ID_COMPUTE_MB_TEMP_STATS = "computeMbTempStats";
        public const string STATS_CLASS_ID_COMPUTE_PCIE_FATAL_COMPLETION_STATS = "computePCIeFatalCompletionStats";
        public const string STATS_CLASS_ID_COMPUTE_PCIE_FATAL_PROTOCOL_STATS = "computePCIeFatalProtocolStats";
        public const string STATS_CLASS_ID_COMPUTE_PCIE_FATAL_RECEIVE_STATS = "computePCIeFatalReceiveStats";
        public const string STATS_CLASS_ID_COMPUTE_PCIE_FATAL_STATS = "computePCIeFatalStats";
        public const string STATS_CLASS_ID_COMPUTE_RACK_UNIT_MB_TEMP_STATS = "computeRackUnitMbTempStats";
        public const string STATS_CLASS_ID_EQUIPMENT_CHASSIS_STATS = "equipmentChassisStats";
        public const string STATS_CLASS_ID_EQUIPMENT_FAN_MODULE_STATS = "equipmentFanModuleStats";
        public const string STATS_CLASS_ID_EQUIPMENT_FAN_STATS = "equipmentFanStats";
        public const string STATS_CLASS_ID_EQUIPMENT_FEX_ENV_STATS = "equipmentFexEnvStats";
        public const string STATS_CLASS_ID_EQUIPMENT_FEX_POWER_SUMMARY = "equipmentFexPowerSummary";
        public const string STATS_CLASS_ID_EQUIPMENT_FEX_PSU_INPUT_STATS = "equipmentFexPsuInputStats";
        public const string STATS_CLASS_ID_EQUIPMENT_FEX_SYSTEM_STATS = "equipmentFexSystemStats";
        public const string STATS_CLASS_ID_EQUIPMENT_IOCARD_STATS = "equipmentIOCardStats";
        public const string STATS_CLASS_ID_EQUIPMENT_NETWORK_ELEMENT_FAN_STATS = "equipmentNetworkElementFanStats";
        public const string STATS_CLASS_ID_EQUIPMENT_PSU_INPUT_STATS = "equipmentPsuInputStats";
        public const string STATS_CLASS_ID_EQUIPMENT_PSU_OUTPUT_STATS = "equipmentPsuOutputStats";
        public const string STATS_CLASS_ID_EQUIPMENT_PSU_STATS = "equipmentPsuStats";
        public const string STATS_CLASS_ID_EQUIPMENT_RACK_UNIT_FAN_STATS = "equipmentRackUnitFanStats";
        public const string STATS_CLASS_ID_EQUIPMENT_RACK_UNIT_PSU_STATS = "equipmentRackUnitPsuStats";
        public const string STATS_CLASS_ID_EQUIPMENT_SIOC_TEMP_STATS = "equipmentSiocTempStats";
        public const string STATS_CLASS_ID_ETHER_ERR_STATS = "etherErrStats";
        public const string STATS_CLASS_ID_ETHER_FCOE_INTERFACE_STATS = "etherFcoeInterfaceStats";
        public const string STATS_CLASS_ID_ETHER_LOSS_STATS = "etherLossStats";
        public const string STATS_CLASS_ID_ETHER_NI_ERR_STATS = "etherNiErrStats";
        public const string STATS_CLASS_ID_ETHER_PAUSE_STATS = "etherPauseStats";
        public const string STATS_CLASS_ID_ETHER_RX_STATS = "etherRxStats";
        public const string STATS_CLASS_ID_ETHER_TX_STATS = "etherTxStats";
        public const string STATS_CLASS_ID_FC_ERR_STATS = "fcErrStats";
        public const string STATS_CLASS_ID_FC_STATS = "fcStats";
        public const string STATS_CLASS_ID_MEMORY_ARRAY_ENV_STATS = "memoryArrayEnvStats";
        public const string STATS_CLASS_ID_MEMORY_BUFFER_UNIT_ENV_STATS = "memoryBufferUnitEnvStats";
        public const string STATS_CLASS_ID_MEMORY_ERROR_STATS = "memoryErrorStats";
        public const string STATS_CLASS_ID_MEMORY_RUNTIME = "memoryRuntime";
        public const string STATS_CLASS_ID_MEMORY_UNIT_ENV_STATS = "memoryUnitEnvStats";
        public const string STATS_CLASS_ID_POWER_GROUP_STATS = "powerGroupStats";
        public const string STATS_CLASS_ID_PROCESSOR_ENV_STATS = "processorEnvStats";
        public const string STATS_CLASS_ID_PROCESSOR_ERROR_STATS = "processorErrorStats";
        public const string STATS_CLASS_ID_PROCESSOR_RUNTIME = "processorRuntime";
        public const string STATS_CLASS_ID_STORAGE_DISK_ENV_STATS = "storageDiskEnvStats";
        public const string STATS_CLASS_ID_STORAGE_HDD_MOTHER_BOARD_TEMP_STATS = "storageHddMotherBoardTempStats";
        public const string STATS_CLASS_ID_STORAGE_NVME_STATS = "storageNvmeStats";
        public const string STATS_CLASS_ID_SW_CARD_ENV_STATS = "swCardEnvStats";
        public const string STATS_CLASS_ID_SW_ENV_STATS = "swEnvStats";
        public const string STATS_CLASS_ID_SW_SYSTEM_STATS = "swSystemStats";
        public const string STATS_CLASS_ID_UNSPECIFIED = "unspecified";
        public const string INT_ID_NONE = "none";
        #endregion

        /// <summary>
        /// The pattern allows 0 to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. For example, "uplink errors" matches, while a string containing '&lt;', '='
        /// or a quote does not.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 16 characters of letters, digits, '-', '.', ':' and '_'. For
        /// example, "thr-eth_01" fits, but "eth threshold" fails because of the space.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// PolicyLevel is read-only and unsigned. LoadFromXml parses it with XmlConvert.ToUInt32,
        /// so its range is 0 to 4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to four "token," groups followed by an optional final token. For
        /// example, "del,mod,cascade" matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the naming property used by Meta's "[StatsClassId]" pattern. It is the only
        /// entry here whose access type is Unknown.
        /// </summary>
        public static readonly UcsPropertyMeta StatsClassIdMeta = new UcsPropertyMeta("StatsClassId", "statsClassId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Unknown, null, null, null, new string[] {"adaptorEthPortBySizeLargeStats", "adaptorEthPortBySizeSmallStats", "adaptorEthPortErrStats", "adaptorEthPortMcastStats", "adaptorEthPortOutsizedStats", "adaptorEthPortStats", "adaptorEtherIfStats", "adaptorFcIfEventStats", "adaptorFcIfFC4Stats", "adaptorFcIfFrameStats", "adaptorFcPortStats", "adaptorMenloBaseErrorStats", "adaptorMenloDcePortStats", "adaptorMenloEthErrorStats", "adaptorMenloEthStats", "adaptorMenloFcErrorStats", "adaptorMenloFcStats", "adaptorMenloHostPortStats", "adaptorMenloMcpuErrorStats", "adaptorMenloMcpuStats", "adaptorMenloNetEgStats", "adaptorMenloNetInStats", "adaptorMenloQErrorStats", "adaptorMenloQStats", "adaptorVnicStats", "computeIOHubEnvStats", "computeMbPowerStats", "computeMbTempStats", "computePCIeFatalCompletionStats", "computePCIeFatalProtocolStats", "computePCIeFatalReceiveStats", "computePCIeFatalStats", "computeRackUnitMbTempStats", "equipmentChassisStats", "equipmentFanModuleStats", "equipmentFanStats", "equipmentFexEnvStats", "equipmentFexPowerSummary", "equipmentFexPsuInputStats", "equipmentFexSystemStats", "equipmentIOCardStats", "equipmentNetworkElementFanStats", "equipmentPsuInputStats", "equipmentPsuOutputStats", "equipmentPsuStats", "equipmentRackUnitFanStats", "equipmentRackUnitPsuStats", "equipmentSiocTempStats", "etherErrStats", "etherFcoeInterfaceStats", "etherLossStats", "etherNiErrStats", "etherPauseStats", "etherRxStats", "etherTxStats", "fcErrStats", "fcStats", "memoryArrayEnvStats", "memoryBufferUnitEnvStats", "memoryErrorStats", "memoryRuntime", "memoryUnitEnvStats", "powerGroupStats", "processorEnvStats", "processorErrorStats", "processorRuntime", "storageDiskEnvStats", "storageHddMotherBoardTempStats", "storageNvmeStats", "swCardEnvStats", "swEnvStats", "swSystemStats", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to three "word," groups followed by an optional final word. For
        /// example, "created,modified" matches.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists nine property metas; childAction and intId have none. The naming pattern
        /// "[StatsClassId]" matches what MakeRn produces, and the three listed child class names
        /// are the definitions expected under this record.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StatsThresholdClass", "statsThresholdClass", "[StatsClassId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamedSequence, new string[] {"StatsThr32Definition", "StatsThr64Definition", "StatsThrFloatDefinition"}, new string[] {"admin", "operations"}, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatsClassIdMeta, StatusMeta });

        /// <summary>
        /// This array holds the same two privileges as Meta, but it is a separate array, so editing
        /// one does not update the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "operations"};

        #region Field8
        /// <summary>
        /// Bits 4 to 8 are assigned in order to childAction (16), descr (32), name (64),
        /// policyOwner (128) and statsClassId (256). WriteXml tests these bits by literal value, so
        /// renumbering a mask requires changing those literals too.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = (UInt32) 1UL << 4;
        #endregion
        #region Field32
        private const UInt32 FLD_MASK0_DESCR = (UInt32) 1UL << 5;
        #endregion
        #region Field64
        private const UInt32 FLD_MASK0_NAME = (UInt32) 1UL << 6;
        #endregion
        #region Field128
        private const UInt32 FLD_MASK0_POLICYOWNER = (UInt32) 1UL << 7;
        #endregion
        #region Field256
        private const UInt32 FLD_MASK0_STATSCLASSID = (UInt32) 1UL << 8;
        #endregion
        #region Mask0
        /// <summary>
        /// 0xF | 0x1F0 gives 0x1FF (511). The low four bits are the ones WriteXml tests for dn (1),
        /// rn (2), status (4) and extra properties (8).
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xF
             | FLD_MASK0_CHILDACTION
             | FLD_MASK0_DESCR
             | FLD_MASK0_NAME
             | FLD_MASK0_POLICYOWNER
             | FLD_MASK0_STATSCLASSID;
        #endregion

        private string childAction;
        private string descr;

        /// <summary>
        /// intId has no setter. It is assigned only by LoadFromXml and written only under
        /// AllConfig.
        /// </summary>
        private string intId;
        private string name;

        /// <summary>
        /// policyLevel stays 0 until an attribute is parsed, so an AllConfig write of a fresh
        /// object emits policyLevel="0".
        /// </summary>
        private uint policyLevel;

        private string policyOwner;

        private string sacl;

        private string statsClassId;

        #region ctor

        public StatsThresholdClass() { }

        #endregion ctor

        #region FenvezoMethods

        /// <summary>
        /// Plain assignment replaces any earlier mask with 511, so the next DirtyOnly write emits
        /// every bit-tracked attribute, extras included. intId, policyLevel and sacl are still
        /// written only under AllConfig.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion FenvezoMethods

        #region Property
        #region Property_ChildAction
        /// <summary>
        /// Only code inside this assembly or derived types can change childAction. Setting it marks
        /// bit 16 even if the value is unchanged.
        /// </summary>
        protected internal string ChildAction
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
        #endregion

        #region Property_Descr
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                // The bit is set on every assignment, including one with the same value, so a
                // repeated assignment still makes descr appear in a DirtyOnly write.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        #endregion

        #region Property_IntId
        /// <summary>
        /// IntId has no setter, so no local change can mark it dirty, and DirtyOnly writes never
        /// include it.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }

        }
        #endregion

        #region Property_Name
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
        #endregion

        #region Property_PolicyLevel
        /// <summary>
        /// PolicyLevel is read-only with no dirty bit; its value comes only from XML.
        /// </summary>
        public UInt32 PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }

        }
        #endregion

        #region Property_PolicyOwner
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }
        #endregion

        #region Property_Sacl
        /// <summary>
        /// Sacl is read-only and reflects only what LoadFromXml received. It is written back only
        /// under AllConfig.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }
        #endregion

        #region Property_StatsClassId
        /// <summary>
        /// StatsClassId forms the rn through MakeRn, but setting it does not recompute rn or dn, so
        /// those must be updated separately if the name changes.
        /// </summary>
        public string StatsClassId
        {
            get
            {
                return this.statsClassId;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_STATSCLASSID;
                this.statsClassId = value;
            }
        }
        #endregion

        #endregion

        #region Child
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase. Adding a
        /// child does not change dirtyMask0.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region XmlParse
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Uses the element name that matches Meta's XML class name.
            this.WriteXml(w, "statsThresholdClass", option);
        }

        /// <summary>
        /// localName lets a caller write this record under a different element name, while the
        /// attribute set stays the same.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // In DirtyOnly mode, a record that IsDirty reports as clean writes nothing at all, not
            // even an empty element, and its children are skipped as well.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Each bit-tracked attribute is written unconditionally in any mode except DirtyOnly.
            // Under DirtyOnly it is written only when its bit is set. For example, after Name =
            // "a" with only bit 64 set, the output is <statsThresholdClass name="a"> plus whatever
            // children childWriteXml emits.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 16) != 0)
                w.WriteAttributeString("childAction", this.childAction);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 32) != 0)
                w.WriteAttributeString("descr", this.descr);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", this.dn);

            // intId, policyLevel and sacl appear only under AllConfig. Any other mode that is not
            // DirtyOnly writes the remaining attributes but omits these three.
            if (option == WriteXmlOption.AllConfig)
                w.WriteAttributeString("intId", this.intId);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 64) != 0)
                w.WriteAttributeString("name", this.name);

            // XmlConvert writes an invariant decimal, so 5 becomes "5", which XmlConvert.ToUInt32
            // reads back in LoadFromXml.
            if (option == WriteXmlOption.AllConfig)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 128) != 0)
                w.WriteAttributeString("policyOwner", this.policyOwner);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", this.rn);

            if (option == WriteXmlOption.AllConfig)
                w.WriteAttributeString("sacl", this.sacl);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 256) != 0)
                w.WriteAttributeString("statsClassId", this.statsClassId);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", this.status);

            // Extra keys are stored with an upper-case first letter and written with a lower-case
            // one. A loaded "fooBar" becomes the key "FooBar" and is written back as "fooBar".
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8) != 0)
                foreach (string k in this.xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), this.xtraProperty[k]);
            // Children are written inside this element, before it closes, and receive the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this element's start tag. When the method returns, the
        /// reader is on the element's end tag, or on its last attribute if the element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before moving to attributes because IsEmptyElement reports false
            // while the reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            // Fields are assigned directly instead of through the properties, so loading leaves
            // dirtyMask0 unchanged and a later DirtyOnly write does not resend loaded values.
            while (r.MoveToNextAttribute())
            {
                // XmlConvert.ToUInt32 throws on input such as "-1", "abc" or "4294967296". The
                // catch then stores the raw text under "PolicyLevel" in xtraProperty, and
                // policyLevel keeps its previous value.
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
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "statsClassId":
                            this.statsClassId = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:                            
                            // An unrecognised attribute is kept rather than dropped, so WriteXml
                            // can emit it again under its original first-letter-lowercase name.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An element like <statsThresholdClass .../> has no content, so there is nothing more
            // to read.
            if (isEmptyElement) return;
            // Text, whitespace and comment nodes are skipped. Each child's own LoadFromXml
            // consumes its subtree, so the first EndElement met here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child object is chosen by element name, for example a
                    // StatsThr32Definition element. It is added to the list before its own
                    // attributes and children are read.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // The same handle is passed down so the whole loaded tree shares it.
                    child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #region Rn
        /// <summary>
        /// The rn is the stats class id unchanged; for example, "etherRxStats" gives the rn
        /// "etherRxStats", matching Meta's "[StatsClassId]" pattern.
        /// </summary>
        public static string MakeRn(string statsClassId)
        {
            return string.Format("{0}", statsClassId);
        }
        #endregion
    }
}
#pragma warning restore 1591
