/*
 * Implements a PowerShell Get cmdlet that queries a UCS Central connection for managed objects of
 * class storageEnclosureLocalDiskConfig and writes them as output. PowerShell binds command-line
 * values to the properties below. GetCmdletArgs then copies each bound value into an args object
 * and records it as a bit in BoundParameters. ProcessUcs hands those args to ProcessUcsTask. That
 * method turns each args object into an AND of equality tests, ORs the args objects together,
 * wraps the result in a FilterFilter, and sends it with ConfigResolveClass.
 * HandleConfigResolveClass then processes the reply.
 */
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;
using System.Web;

namespace Calranex.UcsCentral.Cmdlets
{
   /// <summary>
   /// No property names a parameter set, so every parameter is usable under the default "All" set,
   /// which matches ARGS_PARAM_SET_ALL in the args class.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "UcsCentralStorageEnclosureLocalDiskConfig", DefaultParameterSetName = "All")]
   [OutputType(typeof(StorageEnclosureLocalDiskConfig), typeof (ManagedObject))]
   public class GetUcsCentralStorageEnclosureLocalDiskConfig : UcsCentralConnCmdlet
   {
      /// <summary>
      /// VERB and NOUN repeat the verb and noun given in the Cmdlet attribute, so renaming the
      /// cmdlet means changing both places.
      /// </summary>
      private const string VERB = "Get";
      private const string NOUN = "UcsCentralStorageEnclosureLocalDiskConfig";            

      /// <summary>
      /// The uint default of 0 cannot be told apart from an explicit -Id 0, which is why filtering
      /// checks IsBound instead of testing the value.
      /// </summary>
      private uint id;      
      /// <summary>
      /// Numeric disk figures such as block size and block count are held as strings, so one
      /// property can carry both number text and the word listed in its UcsValidate attribute.
      /// </summary>
      private string blockSize;
      private string connectionProtocol;
      private string deviceType;
      private string dn;
      private string firmwareVersion;
      private string linkSpeed;
      private string linkState;
      private string linkStateReason;
      private string model;
      private string numberOfBlocks;
      private string operQualifierReason;
      private string operability;
      private string physicalBlockSize;
      private string powerState;
      private string presence;
      private string revision;
      private string scsiDiskState;
      private string serial;
      private string size;
      private string vendor;      
      /// <summary>
      /// Only whether this switch was bound reaches the query; its true or false value is copied
      /// but never read when building the request.
      /// </summary>
      private SwitchParameter hierarchy;
      private string filter;
      /// <summary>
      /// The hashtable's keys name extra properties to match and its values give the wanted values.
      /// See the XtraProperty branch in ProcessUcsTask.
      /// </summary>
      private Hashtable xtraProperty;
      /// <summary>
      /// Carries one invocation's bound values from GetCmdletArgs into the static ProcessUcsTask,
      /// along with a BoundParameters bitmask saying which of them were actually supplied.
      /// </summary>
      protected class GetUcsCentralStorageEnclosureLocalDiskConfigArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs
      {
         public const string ARGS_PARAM_SET_ALL = "All";
         /// <summary>
         /// Each constant is a distinct power of two, from bit 0 (Id) through bit 23
         /// (XtraProperty), so any mix can be ORed into one ulong. For example, Id and Dn together
         /// give 1 | 16 = 17. A new parameter would take the next free bit, 16777216.
         /// </summary>
         public const ulong ARGS_PARAM_ID = 1;
         public const ulong ARGS_PARAM_BLOCK_SIZE = 2;
         public const ulong ARGS_PARAM_CONNECTION_PROTOCOL = 4;
         public const ulong ARGS_PARAM_DEVICE_TYPE = 8;
         public const ulong ARGS_PARAM_DN = 16;
         public const ulong ARGS_PARAM_FIRMWARE_VERSION = 32;
         public const ulong ARGS_PARAM_LINK_SPEED = 64;
         public const ulong ARGS_PARAM_LINK_STATE = 128;
         public const ulong ARGS_PARAM_LINK_STATE_REASON = 256;
         public const ulong ARGS_PARAM_MODEL = 512;
         public const ulong ARGS_PARAM_NUMBER_OF_BLOCKS = 1024;
         public const ulong ARGS_PARAM_OPER_QUALIFIER_REASON = 2048;
         public const ulong ARGS_PARAM_OPERABILITY = 4096;
         public const ulong ARGS_PARAM_PHYSICAL_BLOCK_SIZE = 8192;
         public const ulong ARGS_PARAM_POWER_STATE = 16384;
         public const ulong ARGS_PARAM_PRESENCE = 32768;
         public const ulong ARGS_PARAM_REVISION = 65536;
         public const ulong ARGS_PARAM_SCSI_DISK_STATE = 131072;
         public const ulong ARGS_PARAM_SERIAL = 262144;
         public const ulong ARGS_PARAM_SIZE = 524288;
         public const ulong ARGS_PARAM_VENDOR = 1048576;
         public const ulong ARGS_PARAM_HIERARCHY = 2097152;
         public const ulong ARGS_PARAM_FILTER = 4194304;
         public const ulong ARGS_PARAM_XTRA_PROPERTY = 8388608;
         public uint Id { get; set; }
         public string BlockSize { get; set; }
         public string ConnectionProtocol { get; set; }
         public string DeviceType { get; set; }
         public string Dn { get; set; }
         public string FirmwareVersion { get; set; }
         public string LinkSpeed { get; set; }
         public string LinkState { get; set; }
         public string LinkStateReason { get; set; }
         public string Model { get; set; }
         public string NumberOfBlocks { get; set; }
         public string OperQualifierReason { get; set; }
         public string Operability { get; set; }
         public string PhysicalBlockSize { get; set; }
         public string PowerState { get; set; }
         public string Presence { get; set; }
         public string Revision { get; set; }
         public string ScsiDiskState { get; set; }
         public string Serial { get; set; }
         public string Size { get; set; }
         public string Vendor { get; set; }
         public SwitchParameter Hierarchy { get; set; }
         public string Filter { get; set; }
         public Hashtable XtraProperty { get; set; }
      }

      /// <summary>
      /// Returns UcsTaskType.single for every handle and args combination; both inputs are ignored.
      /// </summary>
      protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
      {
         return UcsTaskType.single;
      }

      /// <summary>
      /// Static so that it depends only on its arguments, with cb supplied by the caller. Within
      /// one args object every supplied test must hold, and across the args array any one object's
      /// tests may hold.
      /// </summary>
      protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs,
      UcsControlBlock cb)
      {
         // Collects one branch per args object; an args object with no bound filters adds no
         // branch at all.
         OrFilter orFilter = new OrFilter();
         foreach (UcsCmdletArgs arg in cmdletArgs)
         {
            // Every element must be this cmdlet's own args type. The as cast yields null for any
            // other type, and the IsBound call below would then throw.
            GetUcsCentralStorageEnclosureLocalDiskConfigArgs args = arg as GetUcsCentralStorageEnclosureLocalDiskConfigArgs;
            AndFilter aFilter = new AndFilter();
            // Each bound parameter adds an equality test on the property of the same name, with
            // the value passed unchanged as text. Validation on the properties has already limited
            // what that text can be.
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_BLOCK_SIZE))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "blockSize", Value = args.BlockSize.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_CONNECTION_PROTOCOL))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "connectionProtocol", Value = args.ConnectionProtocol.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_DEVICE_TYPE))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "deviceType", Value = args.DeviceType.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_DN))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "dn", Value = args.Dn.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_FIRMWARE_VERSION))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "firmwareVersion", Value = args.FirmwareVersion.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_ID))
            {
               // Id is a uint, so ToString gives plain decimal text; for example, a bound Id of 7
               // yields the test id = "7", and a bound 0 yields id = "0".
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "id", Value = args.Id.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_LINK_SPEED))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "linkSpeed", Value = args.LinkSpeed.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_LINK_STATE))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "linkState", Value = args.LinkState.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_LINK_STATE_REASON))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "linkStateReason", Value = args.LinkStateReason.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_MODEL))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "model", Value = args.Model.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_NUMBER_OF_BLOCKS))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "numberOfBlocks", Value = args.NumberOfBlocks.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_OPER_QUALIFIER_REASON))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "operQualifierReason", Value = args.OperQualifierReason.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_OPERABILITY))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "operability", Value = args.Operability.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_PHYSICAL_BLOCK_SIZE))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "physicalBlockSize", Value = args.PhysicalBlockSize.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_POWER_STATE))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "powerState", Value = args.PowerState.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_PRESENCE))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "presence", Value = args.Presence.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_REVISION))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "revision", Value = args.Revision.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_SCSI_DISK_STATE))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "scsiDiskState", Value = args.ScsiDiskState.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_SERIAL))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "serial", Value = args.Serial.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_SIZE))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "size", Value = args.Size.ToString() });
            }
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_VENDOR))
            {
               aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = "vendor", Value = args.Vendor.ToString() });
            }
            // Each non-empty key becomes an extra equality test, its name passed through
            // CmdletUtils.FirstCharLower first. Empty or null keys are skipped, and a null value
            // is sent as the empty string.
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
               // Iterating the keys as string means a non-string key throws InvalidCastException
               // here.
               foreach (string xtraPropertyKey in args.XtraProperty.Keys) 
               {
                  if (!string.IsNullOrEmpty(xtraPropertyKey))
                  { 
                     aFilter.AddChild(new EqFilter { Class = "storageEnclosureLocalDiskConfig", Property = CmdletUtils.FirstCharLower(xtraPropertyKey), Value = args.XtraProperty[xtraPropertyKey] == null ? "" : args.XtraProperty[xtraPropertyKey].ToString() });
                  }
               }
            }
            // The free-form filter text is converted against this class and adjusted by FixFilter.
            // It is then added as one more child, so it is ANDed with any property tests from the
            // same invocation.
            if (args.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_FILTER))
            {
               AbstractFilter convertedFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "storageEnclosureLocalDiskConfig");
               CmdletUtils.FixFilter(convertedFilter, "storageEnclosureLocalDiskConfig");
               aFilter.AddChild(convertedFilter);
            }
            // With two or more tests the AND node goes through HandleFilterMaxComponentLimit
            // before joining the OR. With exactly one, that single test is added directly, so no
            // one-child AND is built. With none, this args object contributes nothing. For
            // example, -Model m -Vendor v gives AND(model, vendor), while -Dn d alone gives the
            // bare dn test.
            if (aFilter.GetChildCount() > 1)
            {
               orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, aFilter));
            }
            else if (aFilter.GetChildCount() == 1)
            {
               foreach (AbstractFilter f in aFilter.GetChild<AbstractFilter>())
               {
                  orFilter.AddChild(f);
               }
            }
         }
         // Stays null when no args object produced a branch, so ConfigResolveClass then receives
         // no filter.
         FilterFilter filterFilter = null;
         // The OR level follows the same rule as the AND level: two or more branches are wrapped
         // after the component-limit check, and a single branch is placed directly in the
         // FilterFilter.
         if (orFilter.GetChildCount() > 1)
         {
            filterFilter = new FilterFilter();
            filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
         }
         else if (orFilter.GetChildCount() == 1)
         {
            filterFilter = new FilterFilter();
            foreach (AbstractFilter f in orFilter.GetChild<AbstractFilter>())
            {
               filterFilter.AddChild(f);
            }
         }
         // Only the first args object decides the hierarchy flag, even when several are passed. An
         // empty args array would make this index throw IndexOutOfRangeException.
         GetUcsCentralStorageEnclosureLocalDiskConfigArgs cArgs = cmdletArgs[0] as GetUcsCentralStorageEnclosureLocalDiskConfigArgs;
         // The hierarchy flag is passed as the literal string "true" or "false". It depends only
         // on whether Hierarchy was bound.
         ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "storageEnclosureLocalDiskConfig", filterFilter, (cArgs.IsBound(GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
         // The reply is processed as StorageEnclosureLocalDiskConfig objects, using the same task
         // and control block that ProcessUcs received.
         CmdletUtils.HandleConfigResolveClass<StorageEnclosureLocalDiskConfig>(task, hUcs, cResolveClass, cb);
      }

      /// <summary>
      /// Id is the only property here that declares a Position, so it can be supplied without
      /// naming it.
      /// </summary>
      [Parameter(Position = 1)]
      public uint Id
      {
          get { return id; }
          set { id = value; }
      }

      /// <summary> 
      ///The block size of the disk, in bytes.
      /// </summary> 
      [Parameter]      
      [UcsValidate(new string[]{"0-4294967295"}, new string[]{"unknown"}, new string[]{})]
      public string BlockSize
      {
          get { return blockSize; }
          set { blockSize = value; }
      }

      /// <summary>
      /// IgnoreCase = false makes PowerShell reject "sas" or "Sata". Only the exact listed
      /// spellings pass, and they go into the filter unchanged.
      /// </summary>
      [Parameter]      
      [ValidateSet("SAS", "SATA", "unspecified", IgnoreCase = false)]
      public string ConnectionProtocol
      {
          get { return connectionProtocol; }
          set { connectionProtocol = value; }
      }

      /// <summary> 
      ///The type of the disk.
      /// </summary> 
      [Parameter]      
      [ValidateSet("HDD", "NVME", "SSD", "unspecified", IgnoreCase = false)]
      public string DeviceType
      {
          get { return deviceType; }
          set { deviceType = value; }
      }

      /// <summary> 
      ///A unique distinguished name that describes this managed object.
      /// </summary> 
      [Parameter]      
      [ValidateLength(0, 256)]
      public string Dn
      {
          get { return dn; }
          set { dn = value; }
      }

      /// <summary> 
      ///The firmware version of the device.
      /// </summary> 
      [Parameter]      
      [ValidateLength(0, 510)]
      public string FirmwareVersion
      {
          get { return firmwareVersion; }
          set { firmwareVersion = value; }
      }

      /// <summary>
      /// Listed values such as "1-5-gbps" and "host-power-off" must be typed exactly, since
      /// IgnoreCase is false.
      /// </summary>
      [Parameter]      
      [ValidateSet("1-5-gbps", "12-gbps", "3-gbps", "6-gbps", "disabled", "down", "host-power-off", "unknown", "unsupported-device", IgnoreCase = false)]
      public string LinkSpeed
      {
          get { return linkSpeed; }
          set { linkSpeed = value; }
      }

      [Parameter]      
      [ValidateSet("misconnect", "optimal", "sub-optimal", "unknown", IgnoreCase = false)]
      public string LinkState
      {
          get { return linkState; }
          set { linkState = value; }
      }

      /// <summary> 
      ///Link state reason
      /// </summary> 
      [Parameter]      
      public string LinkStateReason
      {
          get { return linkStateReason; }
          set { linkStateReason = value; }
      }

      /// <summary> 
      ///The device model name of the disk.
      /// </summary> 
      [Parameter]      
      [ValidateLength(0, 510)]
      public string Model
      {
          get { return model; }
          set { model = value; }
      }

      /// <summary> 
      ///The total number of blocks on the disk.
      /// </summary> 
      [Parameter]      
      [UcsValidate(new string[]{"0-4294967295"}, new string[]{"unknown"}, new string[]{})]
      public string NumberOfBlocks
      {
          get { return numberOfBlocks; }
          set { numberOfBlocks = value; }
      }

      /// <summary> 
      ///The operational qualifier reason for this disk.
      /// </summary> 
      [Parameter]      
      [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
      public string OperQualifierReason
      {
          get { return operQualifierReason; }
          set { operQualifierReason = value; }
      }

      /// <summary> 
      ///Operational state of this disk.
      /// </summary> 
      [Parameter]      
      [ValidateSet("accessibility-problem", "auto-upgrade", "backplane-port-problem", "bios-post-timeout", "chassis-limit-exceeded", "config", "decomissioning", "degraded", "disabled", "discovery", "discovery-failed", "equipment-problem", "fabric-conn-problem", "fabric-unsupported-conn", "identify", "identity-unestablishable", "inoperable", "malformed-fru", "not-supported", "operable", "peer-comm-problem", "performance-problem", "post-failure", "power-problem", "powered-off", "removed", "thermal-problem", "unknown", "upgrade-problem", "voltage-problem", IgnoreCase = false)]
      public string Operability
      {
          get { return operability; }
          set { operability = value; }
      }

      /// <summary> 
      ///The size of the disk's block, in bytes.
      /// </summary> 
      [Parameter]      
      [UcsValidate(new string[]{"0-4294967295"}, new string[]{"unknown"}, new string[]{})]
      public string PhysicalBlockSize
      {
          get { return physicalBlockSize; }
          set { physicalBlockSize = value; }
      }

      /// <summary> 
      ///Current power state of this disk.
      /// </summary> 
      [Parameter]      
      [ValidateSet("active", "off", "powersave", "transitioning", "unknown", IgnoreCase = false)]
      public string PowerState
      {
          get { return powerState; }
          set { powerState = value; }
      }

      /// <summary> 
      ///Current presence state of this disk.
      /// </summary> 
      [Parameter]      
      [ValidateSet("empty", "equipped", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-slave", "equipped-unsupported", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "mismatch-slave", "missing", "missing-slave", "not-supported", "unauthorized", "unknown", IgnoreCase = false)]
      public string Presence
      {
          get { return presence; }
          set { presence = value; }
      }

      /// <summary> 
      ///Revision of the device.
      /// </summary> 
      [Parameter]      
      [ValidateLength(0, 510)]
      public string Revision
      {
          get { return revision; }
          set { revision = value; }
      }

      /// <summary> 
      ///SCSI disk state
      /// </summary> 
      [Parameter]      
      [ValidateSet("bad", "good", "unknown", IgnoreCase = false)]
      public string ScsiDiskState
      {
          get { return scsiDiskState; }
          set { scsiDiskState = value; }
      }

      /// <summary> 
      ///The serial number of the device.
      /// </summary> 
      [Parameter]      
      [ValidateLength(0, 510)]
      public string Serial
      {
          get { return serial; }
          set { serial = value; }
      }

      /// <summary> 
      ///The storage capacity of the disk in megabytes.
      /// </summary> 
      [Parameter]      
      [UcsValidate(new string[]{"0-4294967295"}, new string[]{"not-applicable"}, new string[]{})]
      public string Size
      {
          get { return size; }
          set { size = value; }
      }

      /// <summary> 
      ///Name of the device manufacturer.
      /// </summary> 
      [Parameter]      
      [ValidateLength(0, 510)]
      public string Vendor
      {
          get { return vendor; }
          set { vendor = value; }
      }

      /// <summary>
      /// <p>
      /// Causes the cmdlet to return child objects (the hierarchy) of the specified object.
      /// All child objects are returned down to the leaf level.
      /// 
      /// </p>
      /// </summary>
      [Parameter]
      public SwitchParameter Hierarchy 
      {
         get { return hierarchy; }
         set { hierarchy = value; }
      }
      
      /// <summary>
      /// <p>
      /// Specifies the query that should be used to filter output.
      /// 
      /// </p>
      /// </summary>
      [Parameter]
      public string Filter 
      {
         get { return filter; }
         set { filter = value; }
      }
      
      /// <summary>
      /// <p>
      /// Retrieves the MO specified, along with the additional property specified.
      /// 
      /// </p>
      /// </summary>
      [Parameter]
      public Hashtable XtraProperty 
      {
         get { return xtraProperty; }
         set { xtraProperty = value; }
      }

      /// <summary>
      /// Copies only the parameters PowerShell reports as bound and ORs the matching bit into
      /// BoundParameters for each. Unbound ones keep their defaults and clear bits, so
      /// ProcessUcsTask ignores them. For example, -Model m -Vendor v sets bits 512 and 1048576.
      /// </summary>
      protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
      {
         GetUcsCentralStorageEnclosureLocalDiskConfigArgs args =
            new GetUcsCentralStorageEnclosureLocalDiskConfigArgs();
         // The parameter set name travels with the args, so later steps see which set the
         // invocation used.
         args.ParameterSetName = ParameterSetName;
         if (IsBound("Id"))
         {
            // The bit is set next to the value, because filtering trusts the bit rather than the
            // value; a bound Id of 0 is still sent.
            args.Id = Id;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_ID;
         }
         if (IsBound("BlockSize"))
         {
            args.BlockSize = BlockSize;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_BLOCK_SIZE;
         }
         if (IsBound("ConnectionProtocol"))
         {
            args.ConnectionProtocol = ConnectionProtocol;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_CONNECTION_PROTOCOL;
         }
         if (IsBound("DeviceType"))
         {
            args.DeviceType = DeviceType;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_DEVICE_TYPE;
         }
         if (IsBound("Dn"))
         {
            args.Dn = Dn;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_DN;
         }
         if (IsBound("FirmwareVersion"))
         {
            args.FirmwareVersion = FirmwareVersion;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_FIRMWARE_VERSION;
         }
         if (IsBound("LinkSpeed"))
         {
            args.LinkSpeed = LinkSpeed;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_LINK_SPEED;
         }
         if (IsBound("LinkState"))
         {
            args.LinkState = LinkState;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_LINK_STATE;
         }
         if (IsBound("LinkStateReason"))
         {
            args.LinkStateReason = LinkStateReason;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_LINK_STATE_REASON;
         }
         if (IsBound("Model"))
         {
            args.Model = Model;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_MODEL;
         }
         if (IsBound("NumberOfBlocks"))
         {
            args.NumberOfBlocks = NumberOfBlocks;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_NUMBER_OF_BLOCKS;
         }
         if (IsBound("OperQualifierReason"))
         {
            args.OperQualifierReason = OperQualifierReason;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_OPER_QUALIFIER_REASON;
         }
         if (IsBound("Operability"))
         {
            args.Operability = Operability;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_OPERABILITY;
         }
         if (IsBound("PhysicalBlockSize"))
         {
            args.PhysicalBlockSize = PhysicalBlockSize;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_PHYSICAL_BLOCK_SIZE;
         }
         if (IsBound("PowerState"))
         {
            args.PowerState = PowerState;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_POWER_STATE;
         }
         if (IsBound("Presence"))
         {
            args.Presence = Presence;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_PRESENCE;
         }
         if (IsBound("Revision"))
         {
            args.Revision = Revision;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_REVISION;
         }
         if (IsBound("ScsiDiskState"))
         {
            args.ScsiDiskState = ScsiDiskState;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_SCSI_DISK_STATE;
         }
         if (IsBound("Serial"))
         {
            args.Serial = Serial;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_SERIAL;
         }
         if (IsBound("Size"))
         {
            args.Size = Size;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_SIZE;
         }
         if (IsBound("Vendor"))
         {
            args.Vendor = Vendor;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_VENDOR;
         }
         if (IsBound("Hierarchy"))
         {
            // The switch value is copied here, but ProcessUcsTask reads only the
            // ARGS_PARAM_HIERARCHY bit, not this value.
            args.Hierarchy = Hierarchy;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_HIERARCHY;
         }
         if (IsBound("Filter"))
         {
            // The filter text is stored raw; conversion happens later in ProcessUcsTask.
            args.Filter = Filter;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_FILTER;
         }
         if (IsBound("XtraProperty"))
         {
            // The hashtable reference itself is stored in the args, not a copy of its entries.
            args.XtraProperty = XtraProperty;
            args.BoundParameters |= GetUcsCentralStorageEnclosureLocalDiskConfigArgs.ARGS_PARAM_XTRA_PROPERTY;
         }
         return args;
      }

      /// <summary>
      /// Returns null instead of an array of handles.
      /// </summary>
      protected override BaseHandle[] DeductUcsHandle()
      {
         return null;
      }

      /// <summary>
      /// Forwards the task, handle and args unchanged to the static ProcessUcsTask, adding cb,
      /// which is not declared in this class.
      /// </summary>
      protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
      {
         ProcessUcsTask(task, hUcs, cmdletArgs, cb);
      }
   }
}
