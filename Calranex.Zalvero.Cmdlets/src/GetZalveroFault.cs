/*
 * Implements a PowerShell cmdlet that fetches faultInst objects from a Zalvero connection,
 * optionally limited to the faults under one piped-in parent object. PowerShell binds each
 * parameter into a private field. GetCmdletArgs then copies every bound value into a
 * GetZalveroFaultArgs snapshot and records which ones were given in a bit mask. DeductUcsHandle
 * takes the connection handle from the parent object. ProcessUcsTask turns each snapshot into an
 * AND of property filters plus a dn-prefix scope, ORs the snapshots together and sends one
 * class-resolve request for faultInst, whose results come back typed as FaultInst.
 */
namespace Calranex.Zalvero.Cmdlets
{
   using System;
   using System.Management.Automation;
   using Calranex.Ucs.Core;
   using Calranex.Ucs.Core.Cmdlets;
   using System.Collections;
   using System.Text.RegularExpressions;

   /// <summary>
   /// Gets faults.
   /// </summary>
   [OutputType(new Type[] {typeof(FaultInst), typeof(ManagedObject)})]
   [Cmdlet("Get", "ZalveroFault", DefaultParameterSetName = "All")]
   public class GetZalveroFault : ZalveroConnCmdlet
   {
      private const string VERB = "Get";
      private const string NOUN = "ZalveroFault";

      public GetZalveroFault()
      { }

      // Holds one invocation's parameter values detached from the cmdlet, so the static
      // ProcessUcsTask can work from it alone. Unbound members keep their defaults. Whether a
      // value was actually given is read from BoundParameters, tested through IsBound with the bit
      // constants below, not from the member value itself.
      protected class GetZalveroFaultArgs : UcsCmdletArgs
      {
         /// <summary>
         /// These strings are compared against ParameterSetName in ProcessUcsTask's switch. Each
         /// must match the ParameterSetName text in the matching [Parameter] attribute exactly, or
         /// that parent is never read and no scope filter is added. ARGS_PARAM_SET_ALL has no case
         /// there.
         /// </summary>
         public const string ARGS_PARAM_SET_ADAPTOR_UNIT = "AdaptorUnit";
         public const string ARGS_PARAM_SET_ALL = "All";
         public const string ARGS_PARAM_SET_CHASSIS = "Chassis";
         public const string ARGS_PARAM_SET_COMPUTE_BOARD = "ComputeBoard";
         public const string ARGS_PARAM_SET_FAN = "Fan";
         public const string ARGS_PARAM_SET_MEMORY_ARRAY = "MemoryArray";
         public const string ARGS_PARAM_SET_MEMORY_UNIT = "MemoryUnit";
         public const string ARGS_PARAM_SET_MGMT_IF = "MgmtIf";
         public const string ARGS_PARAM_SET_PCI_EQUIP_SLOT = "PciEquipSlot";
         public const string ARGS_PARAM_SET_POWER_BUDGET = "PowerBudget";
         public const string ARGS_PARAM_SET_PROCESSOR_UNIT = "ProcessorUnit";
         public const string ARGS_PARAM_SET_PSU = "Psu";
         public const string ARGS_PARAM_SET_RACK_UNIT = "RackUnit";
         public const string ARGS_PARAM_SET_SERVER_NODE = "ServerNode";
         public const string ARGS_PARAM_SET_STORAGE_CONTROLLER = "StorageController";
         public const string ARGS_PARAM_SET_STORAGE_ENCLOSURE_DISK_SLOT_EP = "StorageEnclosureDiskSlotEp";
         public const string ARGS_PARAM_SET_STORAGE_FLEX_FLASH_CONTROLLER = "StorageFlexFlashController";
         public const string ARGS_PARAM_SET_STORAGE_FLEX_FLASH_PHYSICAL_DRIVE = "StorageFlexFlashPhysicalDrive";
         public const string ARGS_PARAM_SET_STORAGE_FLEX_FLASH_VIRTUAL_DRIVE = "StorageFlexFlashVirtualDrive";
         public const string ARGS_PARAM_SET_STORAGE_LOCAL_DISK = "StorageLocalDisk";
         public const string ARGS_PARAM_SET_STORAGE_LOCAL_DISK_EP = "StorageLocalDiskEp";
         public const string ARGS_PARAM_SET_STORAGE_RAID_BATTERY = "StorageRaidBattery";
         public const string ARGS_PARAM_SET_STORAGE_SAS_EXPANDER = "StorageSasExpander";
         public const string ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE = "StorageVirtualDrive";
         public const string ARGS_PARAM_SET_SYSDEBUG_MEP_LOG = "SysdebugMEpLog";

         /// <summary>
         /// Each parameter owns one distinct bit, from 0 for AdaptorUnit up to 46 for XtraProperty,
         /// so any mix of bound parameters fits in a single ulong mask. The (ulong) cast matters
         /// from bit 31 upward. An int shift of 1 &lt;&lt; 32 uses only the low five bits of the
         /// count and yields 1, so DN would collide with ADAPTOR_UNIT instead of being 4294967296.
         /// </summary>
         public const ulong ARGS_PARAM_ADAPTOR_UNIT = (ulong)1 << 0;
         public const ulong ARGS_PARAM_COMPUTE_BOARD = (ulong)1 << 1;
         public const ulong ARGS_PARAM_RACK_UNIT = (ulong)1 << 2;
         public const ulong ARGS_PARAM_SERVER_NODE = (ulong)1 << 3;
         public const ulong ARGS_PARAM_CHASSIS = (ulong)1 << 4;
         public const ulong ARGS_PARAM_FAN = (ulong)1 << 5;
         public const ulong ARGS_PARAM_PSU = (ulong)1 << 6;
         public const ulong ARGS_PARAM_MEMORY_ARRAY = (ulong)1 << 7;
         public const ulong ARGS_PARAM_MEMORY_UNIT = (ulong)1 << 8;
         public const ulong ARGS_PARAM_MGMT_IF = (ulong)1 << 9;
         public const ulong ARGS_PARAM_PCI_EQUIP_SLOT = (ulong)1 << 10;
         public const ulong ARGS_PARAM_POWER_BUDGET = (ulong)1 << 11;
         public const ulong ARGS_PARAM_PROCESSOR_UNIT = (ulong)1 << 12;
         public const ulong ARGS_PARAM_STORAGE_CONTROLLER = (ulong)1 << 13;
         public const ulong ARGS_PARAM_STORAGE_ENCLOSURE_DISK_SLOT_EP = (ulong)1 << 14;
         public const ulong ARGS_PARAM_STORAGE_FLEX_FLASH_CONTROLLER = (ulong)1 << 15;
         public const ulong ARGS_PARAM_STORAGE_FLEX_FLASH_PHYSICAL_DRIVE = (ulong)1 << 16;
         public const ulong ARGS_PARAM_STORAGE_FLEX_FLASH_VIRTUAL_DRIVE = (ulong)1 << 17;
         public const ulong ARGS_PARAM_STORAGE_LOCAL_DISK = (ulong)1 << 18;
         public const ulong ARGS_PARAM_STORAGE_LOCAL_DISK_EP = (ulong)1 << 19;
         public const ulong ARGS_PARAM_STORAGE_RAID_BATTERY = (ulong)1 << 20;
         public const ulong ARGS_PARAM_STORAGE_SAS_EXPANDER = (ulong)1 << 21;
         public const ulong ARGS_PARAM_STORAGE_VIRTUAL_DRIVE = (ulong)1 << 22;
         public const ulong ARGS_PARAM_SYSDEBUG_MEP_LOG = (ulong)1 << 23;
         /// <summary>
         /// Bits 24 and up cover the non-parent parameters. Their order here does not affect filter
         /// order, which is fixed by the sequence of IsBound checks in ProcessUcsTask.
         /// </summary>
         public const ulong ARGS_PARAM_LIMIT_SCOPE = (ulong)1 << 24;
         public const ulong ARGS_PARAM_CODE = (ulong)1 << 25;
         public const ulong ARGS_PARAM_ACK = (ulong)1 << 26;
         public const ulong ARGS_PARAM_AFFECTED_DN = (ulong)1 << 27;
         public const ulong ARGS_PARAM_CAUSE = (ulong)1 << 28;
         public const ulong ARGS_PARAM_CHANGE_SET = (ulong)1 << 29;
         public const ulong ARGS_PARAM_CREATED = (ulong)1 << 30;
         public const ulong ARGS_PARAM_DESCR = (ulong)1 << 31;
         public const ulong ARGS_PARAM_DN = (ulong)1 << 32;
         public const ulong ARGS_PARAM_HIGHEST_SEVERITY = (ulong)1 << 33;
         public const ulong ARGS_PARAM_ID = (ulong)1 << 34;
         public const ulong ARGS_PARAM_LAST_TRANSITION = (ulong)1 << 35;
         public const ulong ARGS_PARAM_LC = (ulong)1 << 36;
         public const ulong ARGS_PARAM_OCCUR = (ulong)1 << 37;
         public const ulong ARGS_PARAM_ORIG_SEVERITY = (ulong)1 << 38;
         public const ulong ARGS_PARAM_PREV_SEVERITY = (ulong)1 << 39;
         public const ulong ARGS_PARAM_RULE = (ulong)1 << 40;
         public const ulong ARGS_PARAM_SEVERITY = (ulong)1 << 41;
         public const ulong ARGS_PARAM_TAGS = (ulong)1 << 42;
         public const ulong ARGS_PARAM_TYPE = (ulong)1 << 43;
         public const ulong ARGS_PARAM_HIERARCHY = (ulong)1 << 44;
         public const ulong ARGS_PARAM_FILTER = (ulong)1 << 45;
         /// <summary>
         /// This is the highest bit in use. A new parameter would take bit 47, and the scheme has
         /// room up to bit 63.
         /// </summary>
         public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)1 << 46;

         /// <summary>
         /// Exactly one of these parent properties is set for a parent parameter set, the one named
         /// by ParameterSetName. The others stay null.
         /// </summary>
         public AdaptorUnit AdaptorUnit { get; set; }
         public ComputeBoard ComputeBoard { get; set; }
         public ComputeRackUnit RackUnit { get; set; }
         public ComputeServerNode ServerNode { get; set; }
         public EquipmentChassis Chassis { get; set; }
         public EquipmentFan Fan { get; set; }
         public EquipmentPsu Psu { get; set; }
         public MemoryArray MemoryArray { get; set; }
         public MemoryUnit MemoryUnit { get; set; }
         public MgmtIf MgmtIf { get; set; }
         public PciEquipSlot PciEquipSlot { get; set; }
         public PowerBudget PowerBudget { get; set; }
         public ProcessorUnit ProcessorUnit { get; set; }
         public StorageController StorageController { get; set; }
         public StorageEnclosureDiskSlotEp StorageEnclosureDiskSlotEp { get; set; }
         public StorageFlexFlashController StorageFlexFlashController { get; set; }
         public StorageFlexFlashPhysicalDrive StorageFlexFlashPhysicalDrive { get; set; }
         public StorageFlexFlashVirtualDrive StorageFlexFlashVirtualDrive { get; set; }
         public StorageLocalDisk StorageLocalDisk { get; set; }
         public StorageLocalDiskEp StorageLocalDiskEp { get; set; }
         public StorageRaidBattery StorageRaidBattery { get; set; }
         public StorageSasExpander StorageSasExpander { get; set; }
         public StorageVirtualDrive StorageVirtualDrive { get; set; }
         public SysdebugMEpLog SysdebugMEpLog { get; set; }
         /// <summary>
         /// Only the presence bit of LimitScope and Hierarchy is tested later, not the switch value
         /// carried here.
         /// </summary>
         public SwitchParameter LimitScope { get; set; }
         public string Code { get; set; }
         public string Ack { get; set; }
         public string AffectedDN { get; set; }
         public string Cause { get; set; }
         public string ChangeSet { get; set; }
         public string Created { get; set; }
         public string Descr { get; set; }
         public string Dn { get; set; }
         public string HighestSeverity { get; set; }
         /// <summary>
         /// Id and Occur are value types that default to 0. The presence bit is what tells an
         /// explicit 0 apart from an omitted parameter.
         /// </summary>
         public ulong Id { get; set; }
         public string LastTransition { get; set; }
         public string Lc { get; set; }
         public ushort Occur { get; set; }
         public string OrigSeverity { get; set; }
         public string PrevSeverity { get; set; }
         public string Rule { get; set; }
         public string Severity { get; set; }
         public string Tags { get; set; }
         public string Type { get; set; }
         public SwitchParameter Hierarchy { get; set; }
         public string Filter { get; set; }
         public Hashtable XtraProperty { get; set; }
      }

      // Backing fields written by PowerShell parameter binding and read by GetCmdletArgs and
      // DeductUcsHandle. A field whose parameter was not given keeps its default.
      private AdaptorUnit adaptorUnit;
      private ComputeBoard computeBoard;
      private ComputeRackUnit rackUnit;
      private ComputeServerNode serverNode;
      private EquipmentChassis chassis;
      private EquipmentFan fan;
      private EquipmentPsu psu;
      private MemoryArray memoryArray;
      private MemoryUnit memoryUnit;
      private MgmtIf mgmtIf;
      private PciEquipSlot pciEquipSlot;
      private PowerBudget powerBudget;
      private ProcessorUnit processorUnit;
      private StorageController storageController;
      private StorageEnclosureDiskSlotEp storageEnclosureDiskSlotEp;
      private StorageFlexFlashController storageFlexFlashController;
      private StorageFlexFlashPhysicalDrive storageFlexFlashPhysicalDrive;
      private StorageFlexFlashVirtualDrive storageFlexFlashVirtualDrive;
      private StorageLocalDisk storageLocalDisk;
      private StorageLocalDiskEp storageLocalDiskEp;
      private StorageRaidBattery storageRaidBattery;
      private StorageSasExpander storageSasExpander;
      private StorageVirtualDrive storageVirtualDrive;
      private SysdebugMEpLog sysdebugMEpLog;
      private SwitchParameter limitScope;
      private string code;
      private string ack;
      private string affectedDN;
      private string cause;
      private string changeSet;
      private string created;
      private string descr;
      private string dn;
      private string highestSeverity;
      private ulong id;
      private string lastTransition;
      private string lc;
      private ushort occur;
      private string origSeverity;
      private string prevSeverity;
      private string rule;
      private string severity;
      private string tags;
      private string type;
      private SwitchParameter hierarchy;
      private string filter;
      private Hashtable xtraProperty;

      // Every parent-object parameter is mandatory, pipeline-bound and alone in its own parameter
      // set. At most one of them is bound per call, and which one is bound decides
      // ParameterSetName.
      [Parameter(ParameterSetName="AdaptorUnit", Mandatory = true, ValueFromPipeline = true)]
      public AdaptorUnit AdaptorUnit
      {
         get
         { return adaptorUnit; }

         set
         { adaptorUnit = value; }
      }

      [Parameter(ParameterSetName="ComputeBoard", Mandatory = true, ValueFromPipeline = true)]
      public ComputeBoard ComputeBoard
      {
         get
         { return computeBoard; }

         set
         { computeBoard = value; }
      }

      [Parameter(ParameterSetName="RackUnit", Mandatory = true, ValueFromPipeline = true)]
      [MoPattern("computeRackUnit", "([^/]+)", "sys/rack-unit-$1")]
      public ComputeRackUnit RackUnit
      {
         get
         { return rackUnit; }

         set
         { rackUnit = value; }
      }

      [Parameter(ParameterSetName="ServerNode", Mandatory = true, ValueFromPipeline = true)]
      [MoPattern("computeServerNode", "([^/]+)", "sys/chassis-1/server-$1")]
      public ComputeServerNode ServerNode
      {
         get
         { return serverNode; }

         set
         { serverNode = value; }
      }

      [Parameter(ParameterSetName="Chassis", Mandatory = true, ValueFromPipeline = true)]
      [MoPattern("equipmentChassis", "[\\.]?", "sys/chassis-1")]
      public EquipmentChassis Chassis
      {
         get
         { return chassis; }

         set
         { chassis = value; }
      }

      [Parameter(ParameterSetName="Fan", Mandatory = true, ValueFromPipeline = true)]
      public EquipmentFan Fan
      {
         get
         { return fan; }

         set
         { fan = value; }
      }

      [Parameter(ParameterSetName="Psu", Mandatory = true, ValueFromPipeline = true)]
      public EquipmentPsu Psu
      {
         get
         { return psu; }

         set
         { psu = value; }
      }

      [Parameter(ParameterSetName="MemoryArray", Mandatory = true, ValueFromPipeline = true)]
      public MemoryArray MemoryArray
      {
         get
         { return memoryArray; }

         set
         { memoryArray = value; }
      }

      [Parameter(ParameterSetName="MemoryUnit", Mandatory = true, ValueFromPipeline = true)]
      public MemoryUnit MemoryUnit
      {
         get
         { return memoryUnit; }

         set
         { memoryUnit = value; }
      }

      [Parameter(ParameterSetName="MgmtIf", Mandatory = true, ValueFromPipeline = true)]
      public MgmtIf MgmtIf
      {
         get
         { return mgmtIf; }

         set
         { mgmtIf = value; }
      }

      [Parameter(ParameterSetName="PciEquipSlot", Mandatory = true, ValueFromPipeline = true)]
      public PciEquipSlot PciEquipSlot
      {
         get
         { return pciEquipSlot; }

         set
         { pciEquipSlot = value; }
      }

      [Parameter(ParameterSetName="PowerBudget", Mandatory = true, ValueFromPipeline = true)]
      public PowerBudget PowerBudget
      {
         get
         { return powerBudget; }

         set
         { powerBudget = value; }
      }

      [Parameter(ParameterSetName="ProcessorUnit", Mandatory = true, ValueFromPipeline = true)]
      public ProcessorUnit ProcessorUnit
      {
         get
         { return processorUnit; }

         set
         { processorUnit = value; }
      }

      [Parameter(ParameterSetName="StorageController", Mandatory = true, ValueFromPipeline = true)]
      public StorageController StorageController
      {
         get
         { return storageController; }

         set
         { storageController = value; }
      }

      [Parameter(ParameterSetName="StorageEnclosureDiskSlotEp", Mandatory = true, ValueFromPipeline = true)]
      [MoPattern("storageEnclosureDiskSlotEp", "([^/]+)", "sys/chassis-1/enc-1/disk-slot-$1")]
      public StorageEnclosureDiskSlotEp StorageEnclosureDiskSlotEp
      {
         get
         { return storageEnclosureDiskSlotEp; }

         set
         { storageEnclosureDiskSlotEp = value; }
      }

      [Parameter(ParameterSetName="StorageFlexFlashController", Mandatory = true, ValueFromPipeline = true)]
      public StorageFlexFlashController StorageFlexFlashController
      {
         get
         { return storageFlexFlashController; }

         set
         { storageFlexFlashController = value; }
      }

      [Parameter(ParameterSetName="StorageFlexFlashPhysicalDrive", Mandatory = true, ValueFromPipeline = true)]
      public StorageFlexFlashPhysicalDrive StorageFlexFlashPhysicalDrive
      {
         get
         { return storageFlexFlashPhysicalDrive; }

         set
         { storageFlexFlashPhysicalDrive = value; }
      }

      [Parameter(ParameterSetName="StorageFlexFlashVirtualDrive", Mandatory = true, ValueFromPipeline = true)]
      public StorageFlexFlashVirtualDrive StorageFlexFlashVirtualDrive
      {
         get
         { return storageFlexFlashVirtualDrive; }

         set
         { storageFlexFlashVirtualDrive = value; }
      }

      [Parameter(ParameterSetName="StorageLocalDisk", Mandatory = true, ValueFromPipeline = true)]
      public StorageLocalDisk StorageLocalDisk
      {
         get
         { return storageLocalDisk; }

         set
         { storageLocalDisk = value; }
      }

      [Parameter(ParameterSetName="StorageLocalDiskEp", Mandatory = true, ValueFromPipeline = true)]
      public StorageLocalDiskEp StorageLocalDiskEp
      {
         get
         { return storageLocalDiskEp; }

         set
         { storageLocalDiskEp = value; }
      }

      [Parameter(ParameterSetName="StorageRaidBattery", Mandatory = true, ValueFromPipeline = true)]
      public StorageRaidBattery StorageRaidBattery
      {
         get
         { return storageRaidBattery; }

         set
         { storageRaidBattery = value; }
      }

      [Parameter(ParameterSetName="StorageSasExpander", Mandatory = true, ValueFromPipeline = true)]
      public StorageSasExpander StorageSasExpander
      {
         get
         { return storageSasExpander; }

         set
         { storageSasExpander = value; }
      }

      [Parameter(ParameterSetName="StorageVirtualDrive", Mandatory = true, ValueFromPipeline = true)]
      public StorageVirtualDrive StorageVirtualDrive
      {
         get
         { return storageVirtualDrive; }

         set
         { storageVirtualDrive = value; }
      }

      [Parameter(ParameterSetName="SysdebugMEpLog", Mandatory = true, ValueFromPipeline = true)]
      public SysdebugMEpLog SysdebugMEpLog
      {
         get
         { return sysdebugMEpLog; }

         set
         { sysdebugMEpLog = value; }
      }

      // LimitScope exists only in these nine parent sets, so binding rejects it with no parent or
      // with parents like Fan or Psu. It only takes effect in ProcessUcsTask when a non-empty
      // parent dn was found.
      [Parameter(ParameterSetName="AdaptorUnit")]
      [Parameter(ParameterSetName="ComputeBoard")]
      [Parameter(ParameterSetName="MemoryArray")]
      [Parameter(ParameterSetName="StorageSasExpander")]
      [Parameter(ParameterSetName="ServerNode")]
      [Parameter(ParameterSetName="Chassis")]
      [Parameter(ParameterSetName="RackUnit")]
      [Parameter(ParameterSetName="StorageController")]
      [Parameter(ParameterSetName="StorageFlexFlashController")]
      public SwitchParameter LimitScope
      {
         get
         { return limitScope; }

         set
         { limitScope = value; }
      }

      // Code is the only parameter with a Position, so it can be supplied without naming it. It is
      // matched by exact equality on the code property.
      [Parameter(Position = 1)]
      public string Code
      {
         get
         { return code; }

         set
         { code = value; }
      }

      // ValidateSet with IgnoreCase = false accepts only these four lowercase spellings, so "True"
      // is rejected at binding. ProcessUcsTask sends the accepted string to the ack filter as
      // given.
      [Boolean(true, true, false, false)]
      [ValidateSet(
         "false","no",
         "true","yes",
         IgnoreCase = false)]
      [Parameter]
      public string Ack
      {
         get
         { return ack; }

         set
         { ack = value; }
      }

      // ValidateLength(0, 255) rejects strings longer than 255 characters but allows the empty
      // string, which would then be matched by equality like any other value.
      [Parameter]
      [ValidateLength(0, 255)]
      [Dn]
      public string AffectedDN
      {
         get
         { return affectedDN; }

         set
         { affectedDN = value; }
      }

      [Parameter]
      public string Cause
      {
         get
         { return cause; }

         set
         { cause = value; }
      }

      // Up to 512 characters are accepted. Like the other text criteria, it becomes an
      // exact-equality test on changeSet.
      [Parameter]
      [ValidateLength(0, 512)]
      public string ChangeSet
      {
         get
         { return changeSet; }

         set
         { changeSet = value; }
      }

      [Parameter]
      public string Created
      {
         get
         { return created; }

         set
         { created = value; }
      }

      // Descr accepts up to 384 characters and is matched exactly, not as a substring.
      [Parameter]
      [ValidateLength(0, 384)]
      public string Descr
      {
         get
         { return descr; }

         set
         { descr = value; }
      }

      [Parameter]
      [ValidateLength(0, 255)]
      [Dn]
      public string Dn
      {
         get
         { return dn; }

         set
         { dn = value; }
      }

      // The four severity parameters share this case-sensitive set, so "Critical" fails binding
      // while "critical" passes. Each one filters its own faultInst property.
      [ValidateSet(
         "cleared","condition","critical","info","major","minor","warning",
         IgnoreCase = false)]
      [Parameter]
      public string HighestSeverity
      {
         get
         { return highestSeverity; }

         set
         { highestSeverity = value; }
      }

      // Id is sent through ulong.ToString, so 42 becomes the filter text "42".
      [Parameter]
      public ulong Id
      {
         get
         { return id; }

         set
         { id = value; }
      }

      [Parameter]
      public string LastTransition
      {
         get
         { return lastTransition; }

         set
         { lastTransition = value; }
      }

      // Only these four exact spellings pass binding. The chosen one is compared by equality
      // against the lc property.
      [ValidateSet(
         "defaultValue","flapping","none","soaking-clear",
         IgnoreCase = false)]
      [Parameter]
      public string Lc
      {
         get
         { return lc; }

         set
         { lc = value; }
      }

      // As a ushort, Occur accepts 0 through 65535. A larger number fails PowerShell's conversion
      // before the cmdlet runs.
      [Parameter]
      public ushort Occur
      {
         get
         { return occur; }

         set
         { occur = value; }
      }

      [ValidateSet(
         "cleared","condition","critical","info","major","minor","warning",
         IgnoreCase = false)]
      [Parameter]
      public string OrigSeverity
      {
         get
         { return origSeverity; }

         set
         { origSeverity = value; }
      }

      [ValidateSet(
         "cleared","condition","critical","info","major","minor","warning",
         IgnoreCase = false)]
      [Parameter]
      public string PrevSeverity
      {
         get
         { return prevSeverity; }

         set
         { prevSeverity = value; }
      }

      [Parameter]
      public string Rule
      {
         get
         { return rule; }

         set
         { rule = value; }
      }

      [ValidateSet(
         "cleared","condition","critical","info","major","minor","warning",
         IgnoreCase = false)]
      [Parameter]
      public string Severity
      {
         get
         { return severity; }

         set
         { severity = value; }
      }

      // One tag value is accepted and compared by whole-string equality against the tags property.
      [ValidateSet(
         "defaultValue","fsmstagefail","fsmstageremoteinv","fsmstageretry","generic","network","operations","pod","security","server","storage",
         IgnoreCase = false)]
      [Parameter]
      public string Tags
      {
         get
         { return tags; }

         set
         { tags = value; }
      }

      [ValidateSet(
         "configuration","connectivity","environmental","equipment","fsm","generic","management","network","operational","server","sysdebug",
         IgnoreCase = false)]
      [Parameter]
      public string Type
      {
         get
         { return type; }

         set
         { type = value; }
      }

      // Hierarchy is read only from the first argument set in ProcessUcsTask. There it becomes the
      // "true" or "false" text passed to the resolve request.
      [Parameter]
      public SwitchParameter Hierarchy
      {
         get
         { return hierarchy; }

         set
         { hierarchy = value; }
      }

      // Free filter text is converted against faultInst in ProcessUcsTask and ANDed with the other
      // criteria.
      [Parameter]
      public string Filter
      {
         get
         { return filter; }

         set
         { filter = value; }
      }

      // Each non-empty key becomes an extra equality test on the faultInst property named by that
      // key. The keys must be strings, since ProcessUcsTask enumerates them as string.
      [Parameter]
      public Hashtable XtraProperty
      {
         get
         { return xtraProperty; }

         set
         { xtraProperty = value; }
      }

      // Builds the argument snapshot used by ProcessUcsTask. For every parameter that PowerShell
      // reports as bound, it copies the field and ORs in that parameter's bit, so later code
      // relies only on the mask. For example, -Severity critical -Id 0 yields a mask of 2^41 +
      // 2^34 = 2216203124736. Both criteria then produce filters even though Id is 0.
      protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
      {
         var cmdletArgs = new GetZalveroFaultArgs();
         // The set name travels with the snapshot because the static ProcessUcsTask cannot read
         // the cmdlet's ParameterSetName.
         cmdletArgs.ParameterSetName = ParameterSetName;

         // This IsBound takes the parameter name as a string and tests the cmdlet's binding. The
         // string must equal the property name exactly, or the value is silently dropped.
         if (IsBound("AdaptorUnit"))
         {
            cmdletArgs.AdaptorUnit = this.adaptorUnit;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_ADAPTOR_UNIT;
         }
         if (IsBound("ComputeBoard"))
         {
            cmdletArgs.ComputeBoard = this.computeBoard;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_COMPUTE_BOARD;
         }
         if (IsBound("RackUnit"))
         {
            cmdletArgs.RackUnit = this.rackUnit;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_RACK_UNIT;
         }
         if (IsBound("ServerNode"))
         {
            cmdletArgs.ServerNode = this.serverNode;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_SERVER_NODE;
         }
         if (IsBound("Chassis"))
         {
            cmdletArgs.Chassis = this.chassis;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_CHASSIS;
         }
         if (IsBound("Fan"))
         {
            cmdletArgs.Fan = this.fan;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_FAN;
         }
         if (IsBound("Psu"))
         {
            cmdletArgs.Psu = this.psu;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_PSU;
         }
         if (IsBound("MemoryArray"))
         {
            cmdletArgs.MemoryArray = this.memoryArray;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_MEMORY_ARRAY;
         }
         if (IsBound("MemoryUnit"))
         {
            cmdletArgs.MemoryUnit = this.memoryUnit;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_MEMORY_UNIT;
         }
         if (IsBound("MgmtIf"))
         {
            cmdletArgs.MgmtIf = this.mgmtIf;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_MGMT_IF;
         }
         if (IsBound("PciEquipSlot"))
         {
            cmdletArgs.PciEquipSlot = this.pciEquipSlot;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_PCI_EQUIP_SLOT;
         }
         if (IsBound("PowerBudget"))
         {
            cmdletArgs.PowerBudget = this.powerBudget;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_POWER_BUDGET;
         }
         if (IsBound("ProcessorUnit"))
         {
            cmdletArgs.ProcessorUnit = this.processorUnit;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_PROCESSOR_UNIT;
         }
         if (IsBound("StorageController"))
         {
            cmdletArgs.StorageController = this.storageController;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_STORAGE_CONTROLLER;
         }
         if (IsBound("StorageEnclosureDiskSlotEp"))
         {
            cmdletArgs.StorageEnclosureDiskSlotEp = this.storageEnclosureDiskSlotEp;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_STORAGE_ENCLOSURE_DISK_SLOT_EP;
         }
         if (IsBound("StorageFlexFlashController"))
         {
            cmdletArgs.StorageFlexFlashController = this.storageFlexFlashController;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_STORAGE_FLEX_FLASH_CONTROLLER;
         }
         if (IsBound("StorageFlexFlashPhysicalDrive"))
         {
            cmdletArgs.StorageFlexFlashPhysicalDrive = this.storageFlexFlashPhysicalDrive;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_STORAGE_FLEX_FLASH_PHYSICAL_DRIVE;
         }
         if (IsBound("StorageFlexFlashVirtualDrive"))
         {
            cmdletArgs.StorageFlexFlashVirtualDrive = this.storageFlexFlashVirtualDrive;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_STORAGE_FLEX_FLASH_VIRTUAL_DRIVE;
         }
         if (IsBound("StorageLocalDisk"))
         {
            cmdletArgs.StorageLocalDisk = this.storageLocalDisk;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_STORAGE_LOCAL_DISK;
         }
         if (IsBound("StorageLocalDiskEp"))
         {
            cmdletArgs.StorageLocalDiskEp = this.storageLocalDiskEp;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_STORAGE_LOCAL_DISK_EP;
         }
         if (IsBound("StorageRaidBattery"))
         {
            cmdletArgs.StorageRaidBattery = this.storageRaidBattery;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_STORAGE_RAID_BATTERY;
         }
         if (IsBound("StorageSasExpander"))
         {
            cmdletArgs.StorageSasExpander = this.storageSasExpander;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_STORAGE_SAS_EXPANDER;
         }
         if (IsBound("StorageVirtualDrive"))
         {
            cmdletArgs.StorageVirtualDrive = this.storageVirtualDrive;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_STORAGE_VIRTUAL_DRIVE;
         }
         if (IsBound("SysdebugMEpLog"))
         {
            cmdletArgs.SysdebugMEpLog = this.sysdebugMEpLog;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_SYSDEBUG_MEP_LOG;
         }
         // The switch value is copied, but ProcessUcsTask tests only this bit, so supplying the
         // switch at all enables the one-level scope.
         if (IsBound("LimitScope"))
         {
            cmdletArgs.LimitScope = this.limitScope;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_LIMIT_SCOPE;
         }
         if (IsBound("Code"))
         {
            cmdletArgs.Code = this.code;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_CODE;
         }
         if (IsBound("Ack"))
         {
            cmdletArgs.Ack = this.ack;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_ACK;
         }
         if (IsBound("AffectedDN"))
         {
            cmdletArgs.AffectedDN = this.affectedDN;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_AFFECTED_DN;
         }
         if (IsBound("Cause"))
         {
            cmdletArgs.Cause = this.cause;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_CAUSE;
         }
         if (IsBound("ChangeSet"))
         {
            cmdletArgs.ChangeSet = this.changeSet;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_CHANGE_SET;
         }
         if (IsBound("Created"))
         {
            cmdletArgs.Created = this.created;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_CREATED;
         }
         if (IsBound("Descr"))
         {
            cmdletArgs.Descr = this.descr;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_DESCR;
         }
         if (IsBound("Dn"))
         {
            cmdletArgs.Dn = this.dn;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_DN;
         }
         if (IsBound("HighestSeverity"))
         {
            cmdletArgs.HighestSeverity = this.highestSeverity;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_HIGHEST_SEVERITY;
         }
         if (IsBound("Id"))
         {
            cmdletArgs.Id = this.id;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_ID;
         }
         if (IsBound("LastTransition"))
         {
            cmdletArgs.LastTransition = this.lastTransition;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_LAST_TRANSITION;
         }
         if (IsBound("Lc"))
         {
            cmdletArgs.Lc = this.lc;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_LC;
         }
         if (IsBound("Occur"))
         {
            cmdletArgs.Occur = this.occur;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_OCCUR;
         }
         if (IsBound("OrigSeverity"))
         {
            cmdletArgs.OrigSeverity = this.origSeverity;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_ORIG_SEVERITY;
         }
         if (IsBound("PrevSeverity"))
         {
            cmdletArgs.PrevSeverity = this.prevSeverity;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_PREV_SEVERITY;
         }
         if (IsBound("Rule"))
         {
            cmdletArgs.Rule = this.rule;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_RULE;
         }
         if (IsBound("Severity"))
         {
            cmdletArgs.Severity = this.severity;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_SEVERITY;
         }
         if (IsBound("Tags"))
         {
            cmdletArgs.Tags = this.tags;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_TAGS;
         }
         if (IsBound("Type"))
         {
            cmdletArgs.Type = this.type;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_TYPE;
         }
         if (IsBound("Hierarchy"))
         {
            cmdletArgs.Hierarchy = this.hierarchy;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_HIERARCHY;
         }
         if (IsBound("Filter"))
         {
            cmdletArgs.Filter = this.filter;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_FILTER;
         }
         // The Hashtable reference itself is stored, so the snapshot sees the same table the
         // caller passed.
         if (IsBound("XtraProperty"))
         {
            cmdletArgs.XtraProperty = this.xtraProperty;
            cmdletArgs.BoundParameters |= GetZalveroFaultArgs.ARGS_PARAM_XTRA_PROPERTY;
         }

         // Parameters left unbound keep default members and clear bits, and ProcessUcsTask skips
         // them.
         return cmdletArgs;
      }

      // Chooses the connection from the piped-in parent by checking the parent fields in a fixed
      // order. It returns a one-element array with the first non-null handle it finds. It returns
      // null when no parent field is set, as in the "All" set, or when the parent carries no
      // handle.
      protected override BaseHandle[] DeductUcsHandle()
      {
         if (adaptorUnit != null && adaptorUnit.GetHandle() != null)
         { return new BaseHandle[] { adaptorUnit.GetHandle() }; } 
         if (computeBoard != null && computeBoard.GetHandle() != null)
         { return new BaseHandle[] { computeBoard.GetHandle() }; } 
         if (rackUnit != null && rackUnit.GetHandle() != null)
         { return new BaseHandle[] { rackUnit.GetHandle() }; } 
         if (serverNode != null && serverNode.GetHandle() != null)
         { return new BaseHandle[] { serverNode.GetHandle() }; } 
         if (chassis != null && chassis.GetHandle() != null)
         { return new BaseHandle[] { chassis.GetHandle() }; } 
         if (fan != null && fan.GetHandle() != null)
         { return new BaseHandle[] { fan.GetHandle() }; } 
         if (psu != null && psu.GetHandle() != null)
         { return new BaseHandle[] { psu.GetHandle() }; } 
         if (memoryArray != null && memoryArray.GetHandle() != null)
         { return new BaseHandle[] { memoryArray.GetHandle() }; } 
         if (memoryUnit != null && memoryUnit.GetHandle() != null)
         { return new BaseHandle[] { memoryUnit.GetHandle() }; } 
         if (mgmtIf != null && mgmtIf.GetHandle() != null)
         { return new BaseHandle[] { mgmtIf.GetHandle() }; } 
         if (pciEquipSlot != null && pciEquipSlot.GetHandle() != null)
         { return new BaseHandle[] { pciEquipSlot.GetHandle() }; } 
         if (powerBudget != null && powerBudget.GetHandle() != null)
         { return new BaseHandle[] { powerBudget.GetHandle() }; } 
         if (processorUnit != null && processorUnit.GetHandle() != null)
         { return new BaseHandle[] { processorUnit.GetHandle() }; } 
         if (storageController != null && storageController.GetHandle() != null)
         { return new BaseHandle[] { storageController.GetHandle() }; } 
         if (storageEnclosureDiskSlotEp != null && storageEnclosureDiskSlotEp.GetHandle() != null)
         { return new BaseHandle[] { storageEnclosureDiskSlotEp.GetHandle() }; } 
         if (storageFlexFlashController != null && storageFlexFlashController.GetHandle() != null)
         { return new BaseHandle[] { storageFlexFlashController.GetHandle() }; } 
         if (storageFlexFlashPhysicalDrive != null && storageFlexFlashPhysicalDrive.GetHandle() != null)
         { return new BaseHandle[] { storageFlexFlashPhysicalDrive.GetHandle() }; } 
         if (storageFlexFlashVirtualDrive != null && storageFlexFlashVirtualDrive.GetHandle() != null)
         { return new BaseHandle[] { storageFlexFlashVirtualDrive.GetHandle() }; } 
         if (storageLocalDisk != null && storageLocalDisk.GetHandle() != null)
         { return new BaseHandle[] { storageLocalDisk.GetHandle() }; } 
         if (storageLocalDiskEp != null && storageLocalDiskEp.GetHandle() != null)
         { return new BaseHandle[] { storageLocalDiskEp.GetHandle() }; } 
         if (storageRaidBattery != null && storageRaidBattery.GetHandle() != null)
         { return new BaseHandle[] { storageRaidBattery.GetHandle() }; } 
         if (storageSasExpander != null && storageSasExpander.GetHandle() != null)
         { return new BaseHandle[] { storageSasExpander.GetHandle() }; } 
         if (storageVirtualDrive != null && storageVirtualDrive.GetHandle() != null)
         { return new BaseHandle[] { storageVirtualDrive.GetHandle() }; } 
         if (sysdebugMEpLog != null && sysdebugMEpLog.GetHandle() != null)
         { return new BaseHandle[] { sysdebugMEpLog.GetHandle() }; } 
         return null;
      }

      // Every call is classed as a Get task whatever the arguments hold.
      protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
      {
         return UcsConnCmdlet.UcsTaskType.Get;
      }

      // Forwards to the static worker, adding this cmdlet's control block, which supplies the
      // DumpXml setting for the request.
      protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, 
                                         params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
      {
         ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
      }

      // Builds one request for all argument sets. Each set yields one OR branch, made of an AND of
      // its property, scope and free-filter tests. If a set produces exactly one test, that test
      // is used without wrapping it in an AND. If a set produces no tests, it adds no branch.
      protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, 
         UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
      {
         // Collects one branch per argument set. Its final child count decides how the top-level
         // filter is shaped.
         OrFilter orFilter = new OrFilter();

         foreach (var arg in cmdletArgs)
         {
            // The base class supplies the argument sets built by GetCmdletArgs, so each one is
            // expected to be a GetZalveroFaultArgs. The cast result is then used without a null check.
            GetZalveroFaultArgs p = arg as GetZalveroFaultArgs; 
            // parentDn stays null for the "All" set, and a null parent skips the dn scoping
            // further down.
            string parentDn = null;
            // The set name picks which parent property to read. That property was mandatory in its
            // set, so it is set whenever its case matches.
            switch (p.ParameterSetName)
            {
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_ADAPTOR_UNIT:
               parentDn = p.AdaptorUnit.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_COMPUTE_BOARD:
               parentDn = p.ComputeBoard.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_RACK_UNIT:
               parentDn = p.RackUnit.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_SERVER_NODE:
               parentDn = p.ServerNode.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_CHASSIS:
               parentDn = p.Chassis.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_FAN:
               parentDn = p.Fan.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_PSU:
               parentDn = p.Psu.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_MEMORY_ARRAY:
               parentDn = p.MemoryArray.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_MEMORY_UNIT:
               parentDn = p.MemoryUnit.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_MGMT_IF:
               parentDn = p.MgmtIf.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_PCI_EQUIP_SLOT:
               parentDn = p.PciEquipSlot.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_POWER_BUDGET:
               parentDn = p.PowerBudget.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_PROCESSOR_UNIT:
               parentDn = p.ProcessorUnit.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_STORAGE_CONTROLLER:
               parentDn = p.StorageController.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_STORAGE_ENCLOSURE_DISK_SLOT_EP:
               parentDn = p.StorageEnclosureDiskSlotEp.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_STORAGE_FLEX_FLASH_CONTROLLER:
               parentDn = p.StorageFlexFlashController.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_STORAGE_FLEX_FLASH_PHYSICAL_DRIVE:
               parentDn = p.StorageFlexFlashPhysicalDrive.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_STORAGE_FLEX_FLASH_VIRTUAL_DRIVE:
               parentDn = p.StorageFlexFlashVirtualDrive.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_STORAGE_LOCAL_DISK:
               parentDn = p.StorageLocalDisk.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_STORAGE_LOCAL_DISK_EP:
               parentDn = p.StorageLocalDiskEp.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_STORAGE_RAID_BATTERY:
               parentDn = p.StorageRaidBattery.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_STORAGE_SAS_EXPANDER:
               parentDn = p.StorageSasExpander.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE:
               parentDn = p.StorageVirtualDrive.Dn;
               break;
               case  GetZalveroFaultArgs.ARGS_PARAM_SET_SYSDEBUG_MEP_LOG:
               parentDn = p.SysdebugMEpLog.Dn;
               break;
            }
            // Collects this set's criteria. They are added in the fixed order of the checks below,
            // followed by the scope and then the free filter.
            AndFilter andFilter = new AndFilter();

            // Each bound criterion adds an exact equality test on the named faultInst property.
            // The property text must match the faultInst attribute name, including its case.
            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_ACK))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "ack",
                  Value = p.Ack.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_AFFECTED_DN))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "affectedDN",
                  Value = p.AffectedDN.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_CAUSE))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "cause",
                  Value = p.Cause.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_CHANGE_SET))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "changeSet",
                  Value = p.ChangeSet.ToString()
               });
            }

            // Code was bound by position or by name. Either way it becomes an equality test on the
            // code property.
            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_CODE))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "code",
                  Value = p.Code.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_CREATED))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "created",
                  Value = p.Created.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_DESCR))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "descr",
                  Value = p.Descr.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_DN))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "dn",
                  Value = p.Dn.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_HIGHEST_SEVERITY))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "highestSeverity",
                  Value = p.HighestSeverity.ToString()
               });
            }

            // The numeric Id is turned into decimal text for the filter value.
            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_ID))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "id",
                  Value = p.Id.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_LAST_TRANSITION))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "lastTransition",
                  Value = p.LastTransition.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_LC))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "lc",
                  Value = p.Lc.ToString()
               });
            }

            // The ushort Occur is likewise sent as decimal text, so 0 becomes "0".
            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_OCCUR))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "occur",
                  Value = p.Occur.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_ORIG_SEVERITY))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "origSeverity",
                  Value = p.OrigSeverity.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_PREV_SEVERITY))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "prevSeverity",
                  Value = p.PrevSeverity.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_RULE))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "rule",
                  Value = p.Rule.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_SEVERITY))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "severity",
                  Value = p.Severity.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_TAGS))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "tags",
                  Value = p.Tags.ToString()
               });
            }

            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_TYPE))
            {
               andFilter.AddChild(new EqFilter
               {
                  Class = "faultInst",
                  Property = "type",
                  Value = p.Type.ToString()
               });
            }

            // Each extra property is passed through CmdletUtils.FirstCharLower to form the
            // property name. A null value is sent as "", so it matches an empty property rather
            // than being skipped.
            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
               foreach (string key in p.XtraProperty.Keys)
               {
                   // Null or empty keys are ignored, so a table holding only such keys adds
                   // nothing to the AND.
                   if (!string.IsNullOrEmpty(key))
                   {
                    andFilter.AddChild(new EqFilter
                    {
                       Class = "faultInst",
                       Property = CmdletUtils.FirstCharLower(key),
                       Value = p.XtraProperty[key] == null ? "" : p.XtraProperty[key].ToString()
                    });
                   }
               }
            }
            // Limits results to faults below the parent object. Regex.Escape neutralises
            // characters like '.' in the dn. The trailing '/' stops a parent sys/rack-unit-1 from
            // also matching sys/rack-unit-10, because the pattern ^sys/rack-unit-1/ requires the
            // slash right after the dn.
            if (!string.IsNullOrEmpty(parentDn))
            {
               andFilter.AddChild(new WcardFilter
               {
                  Class = "faultInst",
                  Property = "dn",
                  Value = "^" + Regex.Escape(parentDn) + "/"
               });
               // Narrows to direct children only. With ^sys/rack-unit-1/[^/]+$, a dn of
               // sys/rack-unit-1/x matches but sys/rack-unit-1/x/y does not. This test is ANDed
               // with the broader prefix test above.
               if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_LIMIT_SCOPE))
               {
                  andFilter.AddChild(new WcardFilter
                  {
                     Class = "faultInst",
                     Property = "dn",
                     Value = "^" + Regex.Escape(parentDn) + "/[^/]+$"
                  });
               }
            }

            // The free filter expression is converted against faultInst. FixFilter is told whether
            // the handle is a blade model, and it is applied before the result is ANDed with the
            // other criteria. The cast expects hUcs to be an ZalveroHandle.
            if (p.IsBound(GetZalveroFaultArgs.ARGS_PARAM_FILTER))
            {
               AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(p.Filter, "faultInst");
               CmdletUtils.FixFilter(abstractFilter, "faultInst", ((ZalveroHandle)hUcs).ModelType == ModelType.Zalvero_Blade);
               andFilter.AddChild(abstractFilter);
            }

            // Two or more tests stay wrapped in the AND, which is passed with the handle through
            // CmdletUtils.HandleFilterMaxComponentLimit. A lone test is added directly, and zero
            // tests add nothing.
            if (andFilter.GetChildCount() > 1)
            {
               orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
            }
            else if (andFilter.GetChildCount() == 1)
            {
               foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
               { orFilter.AddChild(child); }
            }
         }

         // The filter remains null when no argument set produced any test, for example a plain
         // call in the "All" set.
         FilterFilter filter = null;
         // Several branches keep the OR, also passed through HandleFilterMaxComponentLimit, inside
         // the outer FilterFilter. A single branch goes into the FilterFilter on its own.
         if (orFilter.GetChildCount() > 1)
         {
             filter = new FilterFilter();
             filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
         }
         else if (orFilter.GetChildCount() == 1)
         {
             filter = new FilterFilter();
             foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
             { filter.AddChild(child); }
         }

         // Only the first argument set decides the hierarchy flag, and this indexing requires at
         // least one element in cmdletArgs.
         GetZalveroFaultArgs fa = cmdletArgs[0] as GetZalveroFaultArgs;
         // One class-resolve request for faultInst carries the combined filter, the hierarchy flag
         // as the text "true" or "false", and the control block's DumpXml setting.
         ConfigResolveClass cmd = MethodFactory.ConfigResolveClass(hUcs,
                                                 "faultInst",
                                                 filter,
                                                  fa.IsBound(GetZalveroFaultArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", 
                                                  cb.DumpXml);

         // The response is processed by the shared helper with FaultInst as the result type,
         // matching the first type in the cmdlet's OutputType list.
         CmdletUtils.HandleConfigResolveClass<FaultInst>(task, hUcs, cmd, cb);
      }
   }
}
