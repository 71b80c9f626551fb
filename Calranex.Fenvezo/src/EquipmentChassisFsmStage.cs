using System;
using System.Linq;


namespace Calranex.Fenvezo
{    
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Fsm Stage managed object
    /// </summary>
    public partial class EquipmentChassisFsmStage : FenvezoManagedObject
    {
        /// <summary>
        /// The empty string here is one of the allowed values for the last update time.
        /// </summary>
        public const string LAST_UPDATE_TIME_ = "";

        /// <summary>
        /// Adaptor activation to ready state
        /// </summary>
        public const string NAME_ASSOCIATE_ACTIVATE_ADAPTOR = "AssociateActivateAdaptor";
        
        /// <summary>
        /// Broadcom Controller activation
        /// </summary>
        public const string NAME_ASSOCIATE_ACTIVATE_BRD_CTLR = "AssociateActivateBrdCtlr";
        
        /// <summary>
        /// CMC activation to ready state
        /// </summary>
        public const string NAME_ASSOCIATE_ACTIVATE_CMC = "AssociateActivateCmc";
        
        /// <summary>
        /// Activate local disk
        /// </summary>
        public const string NAME_ASSOCIATE_ACTIVATE_LOCAL_DISK = "AssociateActivateLocalDisk";
        
        /// <summary>
        /// SAS Expander activation to ready state
        /// </summary>
        public const string NAME_ASSOCIATE_ACTIVATE_SAS_EXPANDER = "AssociateActivateSasExpander";
        
        /// <summary>
        /// Storage Controller activation to ready state
        /// </summary>
        public const string NAME_ASSOCIATE_ACTIVATE_STORAGE_CTLR = "AssociateActivateStorageCtlr";
        
        /// <summary>
        /// Associate begin
        /// </summary>
        public const string NAME_ASSOCIATE_BEGIN = "AssociateBegin";
        
        /// <summary>
        /// Copy image to local flash
        /// </summary>
        public const string NAME_ASSOCIATE_COPY_REMOTE = "AssociateCopyRemote";
        
        /// <summary>
        /// Delete curk downloaded images
        /// </summary>
        public const string NAME_ASSOCIATE_DELETE_CURL_DOWNLOADED_IMAGES = "AssociateDeleteCurlDownloadedImages";
        
        /// <summary>
        /// Delete images remote
        /// </summary>
        public const string NAME_ASSOCIATE_DELETE_IMAGES_REMOTE = "AssociateDeleteImagesRemote";
        
        /// <summary>
        /// Storage Configuration
        /// </summary>
        public const string NAME_ASSOCIATE_DISK_ZONING_CONFIG = "AssociateDiskZoningConfig";
        
        /// <summary>
        /// Download image
        /// </summary>
        public const string NAME_ASSOCIATE_DOWNLOAD_IMAGES = "AssociateDownloadImages";
        
        /// <summary>
        /// Fsm Failed
        /// </summary>
        public const string NAME_ASSOCIATE_FAIL = "AssociateFail";
        
        /// <summary>
        /// Adaptor activation to ready state
        /// </summary>
        public const string NAME_ASSOCIATE_POLL_ADAPTOR_ACTIVATION = "AssociatePollAdaptorActivation";
        
        /// <summary>
        /// Broadcom Controller activation
        /// </summary>
        public const string NAME_ASSOCIATE_POLL_BRD_CTLR_ACTIVATION = "AssociatePollBrdCtlrActivation";
        
        /// <summary>
        /// CMC activation to ready state
        /// </summary>
        public const string NAME_ASSOCIATE_POLL_CMC_ACTIVATION = "AssociatePollCmcActivation";
        
        /// <summary>
        /// Push Disk Zone Storage Inventory Through GARVILIA
        /// </summary>
        public const string NAME_ASSOCIATE_POLL_POST_DISK_ZONE_STORAGE_INV_GARVILIA = "AssociatePollPostDiskZoneStorageInvGARVILIA";
        
        /// <summary>
        /// SAS Expander activation to ready state
        /// </summary>
        public const string NAME_ASSOCIATE_POLL_SAS_EXPANDER_ACTIVATE = "AssociatePollSasExpanderActivate";
        
        /// <summary>
        /// Storage Controller to complete
        /// </summary>
        public const string NAME_ASSOCIATE_POLL_STORAGE_CTLR_ACTIVATION = "AssociatePollStorageCtlrActivation";
        
        /// <summary>
        /// update adaptor from remote
        /// </summary>
        public const string NAME_ASSOCIATE_POLL_UPDATE_ADAPTOR = "AssociatePollUpdateAdaptor";
        
        /// <summary>
        /// CMC update status to completion
        /// </summary>
        public const string NAME_ASSOCIATE_POLL_UPDATE_CMC = "AssociatePollUpdateCmc";
        
        /// <summary>
        /// SAS Expander update from remote for completion
        /// </summary>
        public const string NAME_ASSOCIATE_POLL_UPDATE_SAS_EXPANDER = "AssociatePollUpdateSasExpander";
        
        /// <summary>
        /// Push Disk Zone Storage Inventory Through GARVILIA
        /// </summary>
        public const string NAME_ASSOCIATE_POST_DISK_ZONE_STORAGE_INV_GARVILIA = "AssociatePostDiskZoneStorageInvGARVILIA";
        
        /// <summary>
        /// Push Disk Zone Storage Inventory Through CMC
        /// </summary>
        public const string NAME_ASSOCIATE_POST_DISK_ZONE_STORAGE_INV_CMC = "AssociatePostDiskZoneStorageInvCMC";
        
        /// <summary>
        /// Power off servers
        /// </summary>
        public const string NAME_ASSOCIATE_POWER_OFF_SERVERS = "AssociatePowerOffServers";
        
        /// <summary>
        /// Power on servers
        /// </summary>
        public const string NAME_ASSOCIATE_POWER_ON_SERVERS = "AssociatePowerOnServers";
        
        /// <summary>
        /// Fsm Success
        /// </summary>
        public const string NAME_ASSOCIATE_SUCCESS = "AssociateSuccess";
        
        /// <summary>
        /// unlock related firmware images
        /// </summary>
        public const string NAME_ASSOCIATE_UNLOCK_FIRMWARE_IMAGE = "AssociateUnlockFirmwareImage";
        
        /// <summary>
        /// update adaptor from remote
        /// </summary>
        public const string NAME_ASSOCIATE_UPDATE_ADAPTOR = "AssociateUpdateAdaptor";
        
        /// <summary>
        /// CMC update from remote
        /// </summary>
        public const string NAME_ASSOCIATE_UPDATE_CMC = "AssociateUpdateCmc";
        
        /// <summary>
        /// SAS Expander update from remote
        /// </summary>
        public const string NAME_ASSOCIATE_UPDATE_SAS_EXPANDER = "AssociateUpdateSasExpander";
        
        /// <summary>
        /// infrastructure is deployed
        /// </summary>
        public const string NAME_ASSOCIATE_WAIT_BEFORE_INSTALLATION = "AssociateWaitBeforeInstallation";
        
        /// <summary>
        /// Wait for servers power off
        /// </summary>
        public const string NAME_ASSOCIATE_WAIT_FOR_POWER_OFF = "AssociateWaitForPowerOff";
        
        /// <summary>
        /// Adaptor activation to ready state
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_ACTIVATE_ADAPTOR = "ChassisUpgradeActivateAdaptor";
        
        /// <summary>
        /// Broadcom Controller activation
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_ACTIVATE_BRD_CTLR = "ChassisUpgradeActivateBrdCtlr";
        
        /// <summary>
        /// CMC activation to ready state
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_ACTIVATE_CMC = "ChassisUpgradeActivateCmc";
        
        /// <summary>
        /// Activate local disk
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_ACTIVATE_LOCAL_DISK = "ChassisUpgradeActivateLocalDisk";
        
        /// <summary>
        /// SAS Expander activation to ready state
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_ACTIVATE_SAS_EXPANDER = "ChassisUpgradeActivateSasExpander";
        
        /// <summary>
        /// Storage Controller activation to ready state
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_ACTIVATE_STORAGE_CTLR = "ChassisUpgradeActivateStorageCtlr";
        
        /// <summary>
        /// Chassis upgrade begin
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_BEGIN = "ChassisUpgradeBegin";
        
        /// <summary>
        /// Fsm Failed
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_FAIL = "ChassisUpgradeFail";
        
        /// <summary>
        /// Adaptor activation to ready state
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_POLL_ADAPTOR_ACTIVATION = "ChassisUpgradePollAdaptorActivation";
        
        /// <summary>
        /// Broadcom Controller activation
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_POLL_BRD_CTLR_ACTIVATION = "ChassisUpgradePollBrdCtlrActivation";
        
        /// <summary>
        /// CMC activation to ready state
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_POLL_CMC_ACTIVATION = "ChassisUpgradePollCmcActivation";
        
        /// <summary>
        /// Activate local disk
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_POLL_LOCAL_DISK_ACTIVATE = "ChassisUpgradePollLocalDiskActivate";
        
        /// <summary>
        /// SAS Expander activation to ready state
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_POLL_SAS_EXPANDER_ACTIVATE = "ChassisUpgradePollSasExpanderActivate";
        
        /// <summary>
        /// Storage Controller to complete
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_POLL_STORAGE_CTLR_ACTIVATION = "ChassisUpgradePollStorageCtlrActivation";
        
        /// <summary>
        /// Update status to completion
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_POLL_UPDATE_STATUS = "ChassisUpgradePollUpdateStatus";
        
        /// <summary>
        /// Power off servers
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_POWER_OFF_SERVERS = "ChassisUpgradePowerOffServers";
        
        /// <summary>
        /// Power on servers
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_POWER_ON_SERVERS = "ChassisUpgradePowerOnServers";
        
        /// <summary>
        /// sink sas expander
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_RESET_SAS_EXPANDER = "ChassisUpgradeResetSasExpander";
        
        /// <summary>
        /// Chassis upgrade Success
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_SUCCESS = "ChassisUpgradeSuccess";
        
        /// <summary>
        /// Send update request to components
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_UPDATE_REQUEST = "ChassisUpgradeUpdateRequest";
        
        /// <summary>
        /// Wait for servers power off
        /// </summary>
        public const string NAME_CHASSIS_UPGRADE_WAIT_FOR_POWER_OFF = "ChassisUpgradeWaitForPowerOff";
        
        /// <summary>
        /// Disassociate begin
        /// </summary>
        public const string NAME_DISASSOCIATE_BEGIN = "DisassociateBegin";
        
        /// <summary>
        /// Cleanup firmware images and mark complete
        /// </summary>
        public const string NAME_DISASSOCIATE_COMPLETE = "DisassociateComplete";
        
        /// <summary>
        /// Fsm Failed
        /// </summary>
        public const string NAME_DISASSOCIATE_FAIL = "DisassociateFail";
        
        /// <summary>
        /// Fsm Success
        /// </summary>
        public const string NAME_DISASSOCIATE_SUCCESS = "DisassociateSuccess";
        
        /// <summary>
        /// SAS Expander update from remote
        /// </summary>
        public const string NAME_DYNAMIC_REALLOCATION_BEGIN = "DynamicReallocationBegin";
        
        /// <summary>
        /// Fsm local has completed updating 
        /// </summary>
        public const string NAME_DYNAMIC_REALLOCATION_CONFIG = "DynamicReallocationConfig";
        
        /// <summary>
        /// Fsm Failed
        /// </summary>
        public const string NAME_DYNAMIC_REALLOCATION_FAIL = "DynamicReallocationFail";
        
        /// <summary>
        /// Fsm Success
        /// </summary>
        public const string NAME_DYNAMIC_REALLOCATION_SUCCESS = "DynamicReallocationSuccess";
        
        /// <summary>
        /// infrastructure is deployed, start chassis storage pool association config
        /// </summary>
        public const string NAME_OOB_STORAGE_ADMIN_CFG_BEGIN = "OobStorageAdminCfgBegin";
        
        /// <summary>
        /// Fsm Failed
        /// </summary>
        public const string NAME_OOB_STORAGE_ADMIN_CFG_FAIL = "OobStorageAdminCfgFail";
        
        /// <summary>
        /// Push chassis storage pool association configuration to adaptors
        /// </summary>
        public const string NAME_OOB_STORAGE_ADMIN_CFG_OOB_STORAGE_CONFIG = "OobStorageAdminCfgOobStorageConfig";
        
        /// <summary>
        /// Send inventory to servers
        /// </summary>
        public const string NAME_OOB_STORAGE_ADMIN_CFG_OOB_STORAGE_INVENTORY = "OobStorageAdminCfgOobStorageInventory";
        
        /// <summary>
        /// Fsm Success
        /// </summary>
        public const string NAME_OOB_STORAGE_ADMIN_CFG_SUCCESS = "OobStorageAdminCfgSuccess";
        
        /// <summary>
        /// sppp update begin: save config
        /// </summary>
        public const string NAME_POWER_CAP_BEGIN = "PowerCapBegin";
        
        /// <summary>
        /// power capping config
        /// </summary>
        public const string NAME_POWER_CAP_CONFIG = "PowerCapConfig";
        
        /// <summary>
        /// Fsm Failed
        /// </summary>
        public const string NAME_POWER_CAP_FAIL = "PowerCapFail";
        
        /// <summary>
        /// Fsm Success
        /// </summary>
        public const string NAME_POWER_CAP_SUCCESS = "PowerCapSuccess";
        
        /// <summary>
        /// psu policy configure begin: After PRTS policy is updated
        /// </summary>
        public const string NAME_PSU_POLICY_CONFIG_BEGIN = "PsuPolicyConfigBegin";
        
        /// <summary>
        /// execute backplane port MIN or conn vif modification
        /// </summary>
        public const string NAME_PSU_POLICY_CONFIG_EXECUTE = "PsuPolicyConfigExecute";
        
        /// <summary>
        /// Fsm Failed
        /// </summary>
        public const string NAME_PSU_POLICY_CONFIG_FAIL = "PsuPolicyConfigFail";
        
        /// <summary>
        /// Fsm Success
        /// </summary>
        public const string NAME_PSU_POLICY_CONFIG_SUCCESS = "PsuPolicyConfigSuccess";
        
        /// <summary>
        /// Begin
        /// </summary>
        public const string NAME_REMOVE_CHASSIS_BEGIN = "RemoveChassisBegin";
        
        /// <summary>
        /// Cleanup vnics
        /// </summary>
        public const string NAME_REMOVE_CHASSIS_CLEANUP_VNICS_LOCAL = "RemoveChassisCleanupVnicsLocal";
        
        /// <summary>
        /// Cleanup vnics on Peer
        /// </summary>
        public const string NAME_REMOVE_CHASSIS_CLEANUP_VNICS_PEER = "RemoveChassisCleanupVnicsPeer";
        
        /// <summary>
        /// Mark Decomission
        /// </summary>
        public const string NAME_REMOVE_CHASSIS_DECOMISSION = "RemoveChassisDecomission";
        
        /// <summary>
        /// Mark End-point deleted
        /// </summary>
        public const string NAME_REMOVE_CHASSIS_DISABLE_END_POINT = "RemoveChassisDisableEndPoint";
        
        /// <summary>
        /// Fsm Failed
        /// </summary>
        public const string NAME_REMOVE_CHASSIS_FAIL = "RemoveChassisFail";
        
        /// <summary>
        /// Fsm Success
        /// </summary>
        public const string NAME_REMOVE_CHASSIS_SUCCESS = "RemoveChassisSuccess";
        
        /// <summary>
        /// Un-identify all servers
        /// </summary>
        public const string NAME_REMOVE_CHASSIS_UN_IDENTIFY_LOCAL = "RemoveChassisUnIdentifyLocal";
        
        /// <summary>
        /// Un-identify all servers on Peer
        /// </summary>
        public const string NAME_REMOVE_CHASSIS_UN_IDENTIFY_PEER = "RemoveChassisUnIdentifyPeer";
        
        /// <summary>
        /// Wait for servers to vacate
        /// </summary>
        public const string NAME_REMOVE_CHASSIS_WAIT = "RemoveChassisWait";
        
        /// <summary>
        /// This lower-case value is the one stage name that does not follow the workflow-and-step
        /// naming.
        /// </summary>
        public const string NAME_NOP = "nop";
        
        /// <summary>
        /// The stage status strings are case-sensitive and are compared as the server sends them.
        /// </summary>
        public const string STAGE_STATUS_FAIL = "fail";
        
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        
        public const string STAGE_STATUS_NOP = "nop";
        
        public const string STAGE_STATUS_PENDING = "pending";
        
        public const string STAGE_STATUS_SKIP = "skip";
        
        public const string STAGE_STATUS_SUCCESS = "success";
        
        public const string STAGE_STATUS_THROTTLED = "throttled";
        public static readonly UcsPropertyMeta DescrMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta LastUpdateTimeMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta OrderMeta;
        
        public static readonly UcsPropertyMeta RetryMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SaclMeta;
        
        public static readonly UcsPropertyMeta StageStatusMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        // datamembers
        private string childAction;
        private string descr;
        private string lastUpdateTime;
        private string name;
        private ushort order;
        private byte retry;
        private string sacl;
        private string stageStatus;
        
        // bit mask used for checking dirty status of properties
        private const UInt32 FLD_MASK0 = 0xFU;

        /// <summary>
        /// The access privilege list holds a single empty entry, matching the privilege list given
        /// to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            ""};
        
        /// <summary>
        /// Mark the managed object dirty to facilitate push operations
        /// </summary>
        public override void MarkDirty()
        {
            // Setting all four low bits marks every tracked property changed, so the next dirty
            // write sends the whole object.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        // property accessors
        
        /// <summary>
        /// child action
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
        /// <summary>
        /// A description of the FSM. This may be superseded by additional stage descriptions for particular stages in the FSM.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        
        /// <summary>
        /// Timestamp indicating the last time FENVEZO updated the FSM in the database.
        /// </summary>
        public string LastUpdateTime
        {
            get
            {
                return lastUpdateTime;
            }
        }
        
        /// <summary>
        /// The name of the FSM stage.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }
        
        /// <summary>
        /// The stage order.
        /// </summary>
        public ushort Order
        {
            get
            {
                return order;
            }
        }
        
        /// <summary>
        /// The number of times that this stage passed.
        /// </summary>
        public byte Retry
        {
            get
            {
                return retry;
            }
        }
        
        /// <summary>
        /// The security data assigned to this managed object.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        
        /// <summary>
        /// The FSM status of this stage.
        /// </summary>
        public string StageStatus
        {
            get
            {
                return stageStatus;
            }
        }
        
        // function accessors
        
        /// <summary>
        /// Adds child managed object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a managed object that is not a UcsBase,
            // since the child list holds only that type.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes object in XML format
        /// </summary>
        /// <param name="w">An XmlWriter instance for the serialized output</param>
        /// <param name="option">Write options to control what to write.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "equipmentChassisFsmStage", option);
        }
        
        /// <summary>
        /// Writes object in XML format
        /// </summary>
        /// <param name="w">An XmlWriter instance for the serialized output</param>
        /// <param name="localName">An XML element name for this element.</param>
        /// <param name="option">Write options to control what to write.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object whose dirty mask is clear writes nothing at all,
            // not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for the All option, so a dirty write of this
            // read-only object gives an element with no attributes, only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the number in the invariant XML form, the same form ToUInt16
                // expects when it is read back.
                w.WriteAttributeString("order", XmlConvert.ToString((ushort)this.order));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString((byte)this.retry));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element, after all attributes, since attributes
            // can't follow child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads object from XML format
        /// </summary>
        /// <param name="r">An XmlReader object containing the serialized data.</param>
        /// <param name="handle">A handle to UCS (optional)</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The element's empty flag must be read before the attribute loop, because
            // MoveToNextAttribute moves the reader onto attributes and IsEmptyElement no longer
            // describes the element after that.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // The try covers only one attribute, so one bad value never stops the rest of the
                // attributes from loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastUpdateTime":
                            this.lastUpdateTime = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "order":
                            this.order = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "retry":
                            this.retry = XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "stageStatus":
                            this.stageStatus = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept under a name with its
                            // first character upper-cased, so newer server fields still reach the
                            // caller instead of being dropped.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // A value that fails to convert, such as an order above 65535 or a retry above
                    // 255, lands here and goes into the extra properties under its raw text; the
                    // typed field keeps its earlier value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no child nodes and no end tag, so reading on would
            // consume the parent's nodes.
            if (empty)
            {
                return;
            }
            // Each nested element becomes a child through the class factory and reads its own
            // subtree; the loop ends at this element's own end tag.
            while (r.Read())
            {
                switch (r.NodeType)
                {
                    case XmlNodeType.EndElement:
                        return;
                    case XmlNodeType.Element:
                        // The child type is chosen by the element name, so the factory must know
                        // every child element name the server may send.
                        UcsBase mo = ClassFactory.CreateObject(r.Name);
                        this.child.Add(mo);
                        // The child is added before it loads, so it is in the list even if its
                        // load throws partway.
                        mo.LoadFromXml(r, handle);
                        break;
                }
            }
        }
        /// <summary>
        /// The relative name is the stage name after the "stage-" prefix; for example
        /// "AssociateBegin" gives "stage-AssociateBegin", which matches the "stage-[Name]" pattern
        /// in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }
        
        static EquipmentChassisFsmStage()
        {
            // The pattern allows up to 256 characters from a fixed set of punctuation, letters and
            // digits.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
            // Dn and Rn carry a length range of 0 to 256 and no pattern.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"});
            // The pattern takes a timestamp such as 2000-01-01T12:30:45 with an optional
            // three-digit fraction, as in 12:30:45.123; an empty string is also listed as an
            // allowed value.
            LastUpdateTimeMeta = new UcsPropertyMeta("LastUpdateTime", "lastUpdateTime", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {""}, new string[] {"0-4294967295"});
            // Name is the naming property, and this allowed list must stay the same as the NAME_
            // constants above, including the lower-case "nop".
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"AssociateActivateAdaptor", "AssociateActivateBrdCtlr", "AssociateActivateCmc", "AssociateActivateLocalDisk", "AssociateActivateSasExpander", "AssociateActivateStorageCtlr", "AssociateBegin", "AssociateCopyRemote", "AssociateDeleteCurlDownloadedImages", "AssociateDeleteImagesRemote", "AssociateDiskZoningConfig", "AssociateDownloadImages", "AssociateFail", "AssociatePollAdaptorActivation", "AssociatePollBrdCtlrActivation", "AssociatePollCmcActivation", "AssociatePollPostDiskZoneStorageInvGARVILIA", "AssociatePollSasExpanderActivate", "AssociatePollStorageCtlrActivation", "AssociatePollUpdateAdaptor", "AssociatePollUpdateCmc", "AssociatePollUpdateSasExpander", "AssociatePostDiskZoneStorageInvGARVILIA", "AssociatePostDiskZoneStorageInvCMC", "AssociatePowerOffServers", "AssociatePowerOnServers", "AssociateSuccess", "AssociateUnlockFirmwareImage", "AssociateUpdateAdaptor", "AssociateUpdateCmc", "AssociateUpdateSasExpander", "AssociateWaitBeforeInstallation", "AssociateWaitForPowerOff", "ChassisUpgradeActivateAdaptor", "ChassisUpgradeActivateBrdCtlr", "ChassisUpgradeActivateCmc", "ChassisUpgradeActivateLocalDisk", "ChassisUpgradeActivateSasExpander", "ChassisUpgradeActivateStorageCtlr", "ChassisUpgradeBegin", "ChassisUpgradeFail", "ChassisUpgradePollAdaptorActivation", "ChassisUpgradePollBrdCtlrActivation", "ChassisUpgradePollCmcActivation", "ChassisUpgradePollLocalDiskActivate", "ChassisUpgradePollSasExpanderActivate", "ChassisUpgradePollStorageCtlrActivation", "ChassisUpgradePollUpdateStatus", "ChassisUpgradePowerOffServers", "ChassisUpgradePowerOnServers", "ChassisUpgradeResetSasExpander", "ChassisUpgradeSuccess", "ChassisUpgradeUpdateRequest", "ChassisUpgradeWaitForPowerOff", "DisassociateBegin", "DisassociateComplete", "DisassociateFail", "DisassociateSuccess", "DynamicReallocationBegin", "DynamicReallocationConfig", "DynamicReallocationFail", "DynamicReallocationSuccess", "OobStorageAdminCfgBegin", "OobStorageAdminCfgFail", "OobStorageAdminCfgOobStorageConfig", "OobStorageAdminCfgOobStorageInventory", "OobStorageAdminCfgSuccess", "PowerCapBegin", "PowerCapConfig", "PowerCapFail", "PowerCapSuccess", "PsuPolicyConfigBegin", "PsuPolicyConfigExecute", "PsuPolicyConfigFail", "PsuPolicyConfigSuccess", "RemoveChassisBegin", "RemoveChassisCleanupVnicsLocal", "RemoveChassisCleanupVnicsPeer", "RemoveChassisDecomission", "RemoveChassisDisableEndPoint", "RemoveChassisFail", "RemoveChassisSuccess", "RemoveChassisUnIdentifyLocal", "RemoveChassisUnIdentifyPeer", "RemoveChassisWait", "nop"}, new string[] {"0-4294967295"});
            // Order is a ushort, so the XML text must lie in 0 to 65535 or the load keeps it as an
            // extra property.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            // Retry is a byte, so only 0 to 255 converts; a larger count is kept as text in the
            // extra properties.
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl is a comma list of at most five access words, for example "del,mod,cascade",
            // and it was added in a later version than the other properties.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // The allowed stage statuses must match the STAGE_STATUS_ constants above.
            StageStatusMeta = new UcsPropertyMeta("StageStatus", "stageStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"fail", "inProgress", "nop", "pending", "skip", "success", "throttled"}, new string[] {"0-4294967295"});
            // Status is implicit and lists up to four change words, such as "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // The object as a whole is read-only, which is why the properties have getters only
            // even though their metadata says ReadWrite.
            Meta = new UcsMoMeta("EquipmentChassisFsmStage", "equipmentChassisFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta});
        }
    }
}
