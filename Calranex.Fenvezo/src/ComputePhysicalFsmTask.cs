using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Background task record on a physical server. Every property except status is read-only in
    /// the metadata, so the class has getters only and values arrive through LoadFromXml.
    /// </summary>
    public class ComputePhysicalFsmTask : FenvezoManagedObject
    {
		private string childAction;
		private string completion;
		private string flags;
		private string item;
		private string sacl;
		/// <summary>
		/// Filled from the "seqId" attribute. It stays 0 when the attribute is absent or fails to
		/// parse.
		/// </summary>
		private uint seqId;

        protected internal string ChildAction { get { return this.childAction; } }

        public string Completion { get { return this.completion; } }

        public string Flags { get { return this.flags; } }

        public string Item { get { return this.item; } }

        public string Sacl { get { return this.sacl; } }

        public uint SeqId { get { return this.seqId; } }

		/// <summary>
		/// The constant for COMPLETION_CANCELLED
		/// </summary>
		public const string COMPLETION_CANCELLED = "cancelled";
	
		/// <summary>
		/// The constant for COMPLETION_COMPLETED
		/// </summary>
		public const string COMPLETION_COMPLETED = "completed";
	
		/// <summary>
		/// The constant for COMPLETION_PROCESSING
		/// </summary>
		public const string COMPLETION_PROCESSING = "processing";
	
		/// <summary>
		/// The constant for COMPLETION_SCHEDULED
		/// </summary>
		public const string COMPLETION_SCHEDULED = "scheduled";
	
		/// <summary>
		/// The constant for ITEM_ACTIVATE_ADAPTOR
		/// </summary>
		public const string ITEM_ACTIVATE_ADAPTOR = "ActivateAdaptor";
	
		/// <summary>
		/// The constant for ITEM_ACTIVATE_BIOS
		/// </summary>
		public const string ITEM_ACTIVATE_BIOS = "ActivateBIOS";
	
		/// <summary>
		/// The constant for ITEM_ASSOCIATE
		/// </summary>
		public const string ITEM_ASSOCIATE = "Associate";
	
		/// <summary>
		/// The constant for ITEM_BIOS_RECOVERY
		/// </summary>
		public const string ITEM_BIOS_RECOVERY = "BiosRecovery";
	
		/// <summary>
		/// The constant for ITEM_GARVILIA_SESSION_DELETE
		/// </summary>
		public const string ITEM_GARVILIA_SESSION_DELETE = "GarviliaSessionDelete";
	
		/// <summary>
		/// The constant for ITEM_CMOS_RESET
		/// </summary>
		public const string ITEM_CMOS_RESET = "CmosReset";
	
		/// <summary>
		/// The constant for ITEM_CONFIG_BOARD
		/// </summary>
		public const string ITEM_CONFIG_BOARD = "ConfigBoard";
	
		/// <summary>
		/// The constant for ITEM_CONFIG_SO_L
		/// </summary>
		public const string ITEM_CONFIG_SO_L = "ConfigSoL";
	
		/// <summary>
		/// The constant for ITEM_DECOMMISSION
		/// </summary>
		public const string ITEM_DECOMMISSION = "Decommission";
	
		/// <summary>
		/// The constant for ITEM_DIAGNOSTIC_INTERRUPT
		/// </summary>
		public const string ITEM_DIAGNOSTIC_INTERRUPT = "DiagnosticInterrupt";
	
		/// <summary>
		/// The constant for ITEM_DISASSOCIATE
		/// </summary>
		public const string ITEM_DISASSOCIATE = "Disassociate";
	
		/// <summary>
		/// The constant for ITEM_DISK_ZONING_INVENTORY
		/// </summary>
		public const string ITEM_DISK_ZONING_INVENTORY = "DiskZoningInventory";
	
		/// <summary>
		/// The constant for ITEM_ENABLE_GARVILIA_SECURE_BOOT
		/// </summary>
		public const string ITEM_ENABLE_GARVILIA_SECURE_BOOT = "EnableGarviliaSecureBoot";
	
		/// <summary>
		/// The constant for ITEM_FLASH_CONTROLLER
		/// </summary>
		public const string ITEM_FLASH_CONTROLLER = "FlashController";
	
		/// <summary>
		/// The constant for ITEM_FW_UPGRADE
		/// </summary>
		public const string ITEM_FW_UPGRADE = "FwUpgrade";
	
		/// <summary>
		/// The constant for ITEM_HARD_SHUTDOWN
		/// </summary>
		public const string ITEM_HARD_SHUTDOWN = "HardShutdown";
	
		/// <summary>
		/// The constant for ITEM_HARDRESET
		/// </summary>
		public const string ITEM_HARDRESET = "Hardreset";
	
		/// <summary>
		/// The constant for ITEM_OOB_STORAGE_ADMIN_CONFIG
		/// </summary>
		public const string ITEM_OOB_STORAGE_ADMIN_CONFIG = "OobStorageAdminConfig";
	
		/// <summary>
		/// The constant for ITEM_POWER_CAP
		/// </summary>
		public const string ITEM_POWER_CAP = "PowerCap";
	
		/// <summary>
		/// The constant for ITEM_POWERCYCLE
		/// </summary>
		public const string ITEM_POWERCYCLE = "Powercycle";
	
		/// <summary>
		/// The constant for ITEM_RESET_BMC
		/// </summary>
		public const string ITEM_RESET_BMC = "ResetBmc";
	
		/// <summary>
		/// The constant for ITEM_RESET_IPMI
		/// </summary>
		public const string ITEM_RESET_IPMI = "ResetIpmi";
	
		/// <summary>
		/// The constant for ITEM_RESET_KVM
		/// </summary>
		public const string ITEM_RESET_KVM = "ResetKvm";
	
		/// <summary>
		/// The constant for ITEM_RESET_MEMORY_ERRORS
		/// </summary>
		public const string ITEM_RESET_MEMORY_ERRORS = "ResetMemoryErrors";
	
		/// <summary>
		/// The constant for ITEM_SERVICE_INFRA_DEPLOY
		/// </summary>
		public const string ITEM_SERVICE_INFRA_DEPLOY = "ServiceInfraDeploy";
	
		/// <summary>
		/// The constant for ITEM_SERVICE_INFRA_WITHDRAW
		/// </summary>
		public const string ITEM_SERVICE_INFRA_WITHDRAW = "ServiceInfraWithdraw";
	
		/// <summary>
		/// The constant for ITEM_SOFT_SHUTDOWN
		/// </summary>
		public const string ITEM_SOFT_SHUTDOWN = "SoftShutdown";
	
		/// <summary>
		/// The constant for ITEM_SOFTRESET
		/// </summary>
		public const string ITEM_SOFTRESET = "Softreset";
	
		/// <summary>
		/// The constant for ITEM_SW_CONN_UPD
		/// </summary>
		public const string ITEM_SW_CONN_UPD = "SwConnUpd";
	
		/// <summary>
		/// The constant for ITEM_TURNUP
		/// </summary>
		public const string ITEM_TURNUP = "Turnup";
	
		/// <summary>
		/// The constant for ITEM_UNCONFIG_SO_L
		/// </summary>
		public const string ITEM_UNCONFIG_SO_L = "UnconfigSoL";
	
		/// <summary>
		/// The constant for ITEM_UPDATE_ADAPTOR
		/// </summary>
		public const string ITEM_UPDATE_ADAPTOR = "UpdateAdaptor";
	
		/// <summary>
		/// The constant for ITEM_UPDATE_BIOS
		/// </summary>
		public const string ITEM_UPDATE_BIOS = "UpdateBIOS";
	
		/// <summary>
		/// The constant for ITEM_UPDATE_BOARD_CONTROLLER
		/// </summary>
		public const string ITEM_UPDATE_BOARD_CONTROLLER = "UpdateBoardController";
	
		/// <summary>
		/// The constant for ITEM_CLEAR_TPM
		/// </summary>
		public const string ITEM_CLEAR_TPM = "clearTPM";
	
		/// <summary>
		/// The constant for ITEM_NOP
		/// </summary>
		public const string ITEM_NOP = "nop";
	
		/// <summary>
		/// The constant for ITEM_UPDATE_EXT_USERS
		/// </summary>
		public const string ITEM_UPDATE_EXT_USERS = "updateExtUsers";

        #region Constructor
        public ComputePhysicalFsmTask()
        {
        }

        #endregion

        #region Meta information
        
        /// <summary>
        /// The four allowed values match the COMPLETION_ constants above. Keep both lists in step
        /// when a value is added.
        /// </summary>
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cancelled", "completed", "processing", "scheduled"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern admits only an empty value or the single word "defaultValue".
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Naming access: item is the key of the rn, so a task's rn is "task-" plus this value. The
        /// allowed list mirrors the ITEM_ constants, including the lower-case "clearTPM", "nop" and
        /// "updateExtUsers". Keep spelling and case identical in both places.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"ActivateAdaptor", "ActivateBIOS", "Associate", "BiosRecovery", "GarviliaSessionDelete", "CmosReset", "ConfigBoard", "ConfigSoL", "Decommission", "DiagnosticInterrupt", "Disassociate", "DiskZoningInventory", "EnableGarviliaSecureBoot", "FlashController", "FwUpgrade", "HardShutdown", "Hardreset", "OobStorageAdminConfig", "PowerCap", "Powercycle", "ResetBmc", "ResetIpmi", "ResetKvm", "ResetMemoryErrors", "ServiceInfraDeploy", "ServiceInfraWithdraw", "SoftShutdown", "Softreset", "SwConnUpd", "Turnup", "UnconfigSoL", "UpdateAdaptor", "UpdateBIOS", "UpdateBoardController", "clearTPM", "nop", "updateExtUsers"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Up to five comma-separated rights, e.g. "del,mod" or "cascade". An empty value and a
        /// trailing comma such as "del," also match the pattern.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same comma-list form with at most four entries, e.g. "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template "task-[Item]" is the one MakeRn below builds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePhysicalFsmTask", "computePhysicalFsmTask", "task-[Item]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

        #endregion

        #region ManagedObject Members

        public static string[] AccessPrivilege = new string[] {""};
        #endregion

        #region Property Mask Data
        /// <summary>
        /// Covers bits 0x01 through 0x08. This class has no setters that raise higher bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0FU;
        #endregion
        
        #region Mark As Dirty
        /// <summary>
        /// Will mark all the properties in this object as dirty
        /// </summary>        
        public override void MarkDirty()
        {
            // Assigns rather than or-ing, so the mask ends up exactly these four bits whatever was
            // dirty before.
            dirtyMask0 = FLD_MASK0;
        }
		#endregion
		
		#region Function - AddChild
		/// <summary>
        /// Add a child object
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
             // The cast throws InvalidCastException when mo is not a UcsBase.
             child.Add((UcsBase)mo);
        }



        #endregion
        
        #region WriteXml Methods
        /// <summary>
        /// Write the Xml with name 'computePhysicalFsmTask'
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, global::Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "computePhysicalFsmTask", option);
        }

        /// <summary>
        /// Write the Xml explicitly
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, global::Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode an untouched object emits nothing, not even an empty element, so its
            // children are skipped too.
            if(option == WriteXmlOption.Dirty && !IsDirty())
			{
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute in this method is gated on Normal. Any other option writes only the
            // bare element and its children.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("completion", this.completion);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("flags", this.flags);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("item", this.item);
            }


            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert gives culture-invariant digits, the form LoadFromXml parses back with
                // ToUInt32.
                w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(this.seqId));
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children go inside the element, so this call must stay between the start and end
            // tags.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        
        #region LoadFromXml Methods
        /// <summary>
        /// Load the object from the XmlReader
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes: while the reader sits on an attribute,
            // IsEmptyElement reports false. The child loop below would then consume nodes beyond
            // this element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try{
                    switch(r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "completion":
                        this.completion = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "flags":
                        this.flags = r.Value;
                        break;
                    case "item":
                        this.item = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "sacl":
                        this.sacl = r.Value;
                        break;
                    case "seqId":
                        // A negative, non-numeric or above-4294967295 value throws here. The catch
                        // below keeps the raw text instead, and seqId keeps its previous value.
                        this.seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under a capitalized key, e.g. "fooBar"
                        // becomes "FooBar".
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }


                }
                catch(Exception)
                {
                    // A failed conversion lands in the same extra-property store as unknown
                    // attributes, so a bad value does not abort the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }


            if (!empty)
            {
                // Reads until this element's end tag and skips text and other non-element nodes.
                // Each child consumes its own subtree, so the next EndElement seen here belongs to
                // this element.
                while (r.Read())
                { if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                        break;
                    if (r.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        var mo = ClassFactory.CreateObject(r.Name);
                        
                        
                        // The child is attached before it is loaded, so a throw during loading
                        // leaves a partly filled child in the list.
                        child.Add(mo);
                        mo.LoadFromXml(r, handle);
                        
                    }
                }
            }
        }
        #endregion
		
	    #region Naming Functions
        /// <summary>
        /// References to make the RNs.
        /// Number of configured naming functions: 1
        /// MakeRn: [Item] 
        /// </summary>
        public static string MakeRn(string item)
        {
            // E.g. item "Associate" gives "task-Associate". A null item gives "task-".
            return string.Format("task-{0}",item);
        }
        #endregion
		
    }
}
