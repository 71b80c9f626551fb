/*
 * Queries storageLocalDiskProps managed objects, optionally restricted to those under a piped
 * storage controller or local disk and to exact property values. PowerShell binding fills the
 * private fields, and GetCmdletArgs copies each bound value into a
 * GetZalveroStorageLocalDiskPropsArgs while setting that parameter's bit in BoundParameters.
 * DeductUcsHandle takes the connection handle from a piped object, and ProcessUcs passes the
 * collected args to ProcessUcsTask. That method turns each args entry into an AND of equality,
 * DN-pattern and parsed filter terms, ORs the entries together, wraps the result in a FilterFilter
 * and sends a single ConfigResolveClass request, whose response HandleConfigResolveClass processes
 * as StorageLocalDiskProps.
 */
using System;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Text.RegularExpressions;

namespace Calranex.Zalvero.Cmdlets
{
	/// <summary>
	/// Retrieves a list of storageLocalDiskProps managed objects.
	/// </summary>
	/// <remarks>
	/// Examples:
	/// <code>
	/// &gt; Get-ZalveroStorageController -Dn sys/rack-unit-1/board/storage-SAS-SLOT-1 | Get-ZalveroStorageLocalDiskProps | Format-Table health
	///&#160;
	///PS &gt; Get-ZalveroStorageController -Dn sys/rack-unit-1/board/storage-SAS-SLOT-1 | Get-ZalveroStorageLocalDiskProps | Format-Table health
	///
	///health
	///------
	///Good
	///Good
	///</code>
	/// </remarks>
	[Cmdlet (VerbsCommon.Get, "ZalveroStorageLocalDiskProps", DefaultParameterSetName = "All")]
	[OutputType(typeof(StorageLocalDiskProps), typeof(ManagedObject))]
	public class GetZalveroStorageLocalDiskProps : ZalveroConnCmdlet
	{
		/// <summary>
		/// VERB and NOUN repeat the verb and noun given in the Cmdlet attribute, so they must be
		/// changed together with it.
		/// </summary>
		private const string VERB = "Get";
		private const string NOUN = "ZalveroStorageLocalDiskProps";
		
		/// <summary>
		/// Holds a snapshot of one invocation's parameters, detached from the cmdlet's fields,
		/// together with a BoundParameters bitmask. ProcessUcsTask reads the values only when
		/// args.IsBound reports the matching constant, so a property without its bit is ignored
		/// even if it holds a value.
		/// </summary>
		protected class GetZalveroStorageLocalDiskPropsArgs : UcsCmdletArgs
		{
			// Parameter Set Name
			public const string ARGS_PARAM_SET_ALL = "All";
			/// <summary>
			/// These strings must match the ParameterSetName values in the Parameter attributes
			/// exactly, because ProcessUcsTask switches on the copied set name to decide which
			/// piped object's Dn scopes the query. The "All" set has no case there, so it leaves
			/// the query unscoped.
			/// </summary>
			public const string ARGS_PARAM_SET_STORAGE_CONTROLLER = "StorageController";
			public const string ARGS_PARAM_SET_STORAGE_LOCAL_DISK = "StorageLocalDisk";
			
			/// <summary>
			/// Each constant is a distinct power of two, so OR-ing them into BoundParameters
			/// records every bound parameter without collisions. For example, binding Dn (0x100)
			/// and Health (0x400) gives 0x500. A new parameter needs the next free bit, which is
			/// 0x0400000000 after XtraProperty.
			/// </summary>
			public const ulong ARGS_PARAM_STORAGE_CONTROLLER = 0x01;			
			public const ulong ARGS_PARAM_STORAGE_LOCAL_DISK = 0x02;			
			public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x04;			
			public const ulong ARGS_PARAM_BLOCK_COUNT = 0x08;			
			public const ulong ARGS_PARAM_BLOCK_SIZE = 0x010L;			
			public const ulong ARGS_PARAM_BOOT_DRIVE = 0x020L;			
			public const ulong ARGS_PARAM_COERCED_SIZE = 0x040L;			
			public const ulong ARGS_PARAM_DEVICE_ID = 0x080L;			
			public const ulong ARGS_PARAM_DN = 0x0100L;			
			public const ulong ARGS_PARAM_ENCLOSURE_DEVICE_ID = 0x0200L;			
			public const ulong ARGS_PARAM_HEALTH = 0x0400L;			
			public const ulong ARGS_PARAM_INTERFACE_TYPE = 0x0800L;			
			public const ulong ARGS_PARAM_LINK_SPEED = 0x01000L;			
			public const ulong ARGS_PARAM_MEDIA_ERROR_COUNT = 0x02000L;			
			public const ulong ARGS_PARAM_MEDIA_TYPE = 0x04000L;			
			public const ulong ARGS_PARAM_NON_COERCED_SIZE = 0x08000L;			
			public const ulong ARGS_PARAM_OPERATING_TEMPERATURE = 0x010000L;			
			public const ulong ARGS_PARAM_OTHER_ERROR_COUNT = 0x020000L;			
			public const ulong ARGS_PARAM_PD_STATUS = 0x040000L;			
			public const ulong ARGS_PARAM_PERCENTAGE_LIFE_LEFT = 0x080000L;			
			public const ulong ARGS_PARAM_PHYSICAL_BLOCK_SIZE = 0x0100000L;			
			public const ulong ARGS_PARAM_PHYSICAL_DRIVE = 0x0200000L;			
			public const ulong ARGS_PARAM_POWER_CYCLE_COUNT = 0x0400000L;			
			public const ulong ARGS_PARAM_POWER_ON_HOURS = 0x0800000L;			
			public const ulong ARGS_PARAM_POWER_STATE = 0x01000000L;			
			public const ulong ARGS_PARAM_PREDICTIVE_FAILURE_COUNT = 0x02000000L;			
			public const ulong ARGS_PARAM_RAW_SIZE = 0x04000000L;			
			public const ulong ARGS_PARAM_SAS_ADDRESS0 = 0x08000000L;			
			public const ulong ARGS_PARAM_SAS_ADDRESS1 = 0x010000000L;			
			public const ulong ARGS_PARAM_SEQUENCE_NUMBER = 0x020000000L;			
			public const ulong ARGS_PARAM_WEAR_STATUS_IN_DAYS = 0x040000000L;			
			/// <summary>
			/// Unlike most of the other bits, Hierarchy adds no filter term. It is read only from
			/// the first args entry to choose the hierarchical flag of the ConfigResolveClass
			/// request.
			/// </summary>
			public const ulong ARGS_PARAM_HIERARCHY = 0x080000000L;			
			public const ulong ARGS_PARAM_FILTER = 0x0100000000L;			
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0200000000L;			

			/// <summary>
			/// These properties mirror the cmdlet's parameters one to one. The string values are
			/// sent unchanged as filter values, so no numeric parsing or range checking takes place
			/// on this side.
			/// </summary>
			public StorageController StorageController { get; set;}
			public StorageLocalDisk StorageLocalDisk { get; set;}
			public SwitchParameter LimitScope { get; set;}
			public string BlockCount { get; set;}
			public string BlockSize { get; set;}
			public string BootDrive { get; set;}
			public string CoercedSize { get; set;}
			public string DeviceId { get; set;}
			public string Dn { get; set;}
			public string EnclosureDeviceId { get; set;}
			public string Health { get; set;}
			public string InterfaceType { get; set;}
			public string LinkSpeed { get; set;}
			public string MediaErrorCount { get; set;}
			public string MediaType { get; set;}
			public string NonCoercedSize { get; set;}
			public string OperatingTemperature { get; set;}
			public string OtherErrorCount { get; set;}
			public string PdStatus { get; set;}
			public string PercentageLifeLeft { get; set;}
			public string PhysicalBlockSize { get; set;}
			public string PhysicalDrive { get; set;}
			public string PowerCycleCount { get; set;}
			public string PowerOnHours { get; set;}
			public string PowerState { get; set;}
			public string PredictiveFailureCount { get; set;}
			public string RawSize { get; set;}
			public string SasAddress0 { get; set;}
			public string SasAddress1 { get; set;}
			public string SequenceNumber { get; set;}
			public string WearStatusInDays { get; set;}
			public SwitchParameter Hierarchy { get; set;}
			public string Filter { get; set;}
			public System.Collections.Hashtable XtraProperty { get; set;}

		};

		/// <summary>
		/// Mandatory in the StorageController set and accepted from the pipeline. Its Dn becomes
		/// the prefix that scopes results, and its handle is the first one DeductUcsHandle tries.
		/// </summary>
		private StorageController storageController;
		[Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "StorageController")]
		public StorageController StorageController
		{
			get { return storageController; }
			set { storageController = value; }
		}

		/// <summary>
		/// Mandatory in the StorageLocalDisk set and accepted from the pipeline. Its Dn scopes
		/// results in the same way as a controller's, and its handle is used only when no
		/// controller with a handle was supplied.
		/// </summary>
		private StorageLocalDisk storageLocalDisk;
		[Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "StorageLocalDisk")]
		public StorageLocalDisk StorageLocalDisk
		{
			get { return storageLocalDisk; }
			set { storageLocalDisk = value; }
		}

		/// <summary>
		/// Belongs only to the StorageController set, so it can narrow results only when a
		/// controller Dn is available as the prefix. It adds a second pattern that limits matches
		/// to direct children of that Dn.
		/// </summary>
		private SwitchParameter limitScope;
		[Parameter(ParameterSetName = "StorageController")]
		public SwitchParameter LimitScope
		{
			get { return limitScope; }
			set { limitScope = value; }
		}

		/// <summary>
		/// Like the other string property parameters, this one is limited to 0 to 510 characters at
		/// binding time. An empty string is accepted and produces an equality term whose value is
		/// empty.
		/// </summary>
		private string blockCount;
		[Parameter]
		[ValidateLength(0, 510)]
		public string BlockCount
		{
			get { return blockCount; }
			set { blockCount = value; }
		}

		private string blockSize;
		[Parameter]
		[ValidateLength(0, 510)]
		public string BlockSize
		{
			get { return blockSize; }
			set { blockSize = value; }
		}

		private string bootDrive;
		[Parameter]
		[ValidateLength(0, 510)]
		public string BootDrive
		{
			get { return bootDrive; }
			set { bootDrive = value; }
		}

		private string coercedSize;
		[Parameter]
		[ValidateLength(0, 510)]
		public string CoercedSize
		{
			get { return coercedSize; }
			set { coercedSize = value; }
		}

		private string deviceId;
		[Parameter]
		[ValidateLength(0, 510)]
		public string DeviceId
		{
			get { return deviceId; }
			set { deviceId = value; }
		}

		/// <summary>
		/// Matched by exact equality on the dn property, separately from the prefix pattern built
		/// from a piped object. Using both can return nothing if the given Dn lies outside the
		/// piped object's subtree.
		/// </summary>
		private string dn;
		[Dn]
		[Parameter]
		[ValidateLength(0, 255)]
		public string Dn
		{
			get { return dn; }
			set { dn = value; }
		}

		private string enclosureDeviceId;
		[Parameter]
		[ValidateLength(0, 510)]
		public string EnclosureDeviceId
		{
			get { return enclosureDeviceId; }
			set { enclosureDeviceId = value; }
		}

		private string health;
		[Parameter]
		[ValidateLength(0, 510)]
		public string Health
		{
			get { return health; }
			set { health = value; }
		}

		private string interfaceType;
		[Parameter]
		[ValidateLength(0, 510)]
		public string InterfaceType
		{
			get { return interfaceType; }
			set { interfaceType = value; }
		}

		private string linkSpeed;
		[Parameter]
		[ValidateLength(0, 510)]
		public string LinkSpeed
		{
			get { return linkSpeed; }
			set { linkSpeed = value; }
		}

		private string mediaErrorCount;
		[Parameter]
		[ValidateLength(0, 510)]
		public string MediaErrorCount
		{
			get { return mediaErrorCount; }
			set { mediaErrorCount = value; }
		}

		private string mediaType;
		[Parameter]
		[ValidateLength(0, 510)]
		public string MediaType
		{
			get { return mediaType; }
			set { mediaType = value; }
		}

		private string nonCoercedSize;
		[Parameter]
		[ValidateLength(0, 510)]
		public string NonCoercedSize
		{
			get { return nonCoercedSize; }
			set { nonCoercedSize = value; }
		}

		private string operatingTemperature;
		[Parameter]
		[ValidateLength(0, 510)]
		public string OperatingTemperature
		{
			get { return operatingTemperature; }
			set { operatingTemperature = value; }
		}

		private string otherErrorCount;
		[Parameter]
		[ValidateLength(0, 510)]
		public string OtherErrorCount
		{
			get { return otherErrorCount; }
			set { otherErrorCount = value; }
		}

		private string pdStatus;
		[Parameter]
		[ValidateLength(0, 510)]
		public string PdStatus
		{
			get { return pdStatus; }
			set { pdStatus = value; }
		}

		private string percentageLifeLeft;
		[Parameter]
		[ValidateLength(0, 510)]
		public string PercentageLifeLeft
		{
			get { return percentageLifeLeft; }
			set { percentageLifeLeft = value; }
		}

		private string physicalBlockSize;
		[Parameter]
		[ValidateLength(0, 510)]
		public string PhysicalBlockSize
		{
			get { return physicalBlockSize; }
			set { physicalBlockSize = value; }
		}

		private string physicalDrive;
		[Parameter]
		[ValidateLength(0, 510)]
		public string PhysicalDrive
		{
			get { return physicalDrive; }
			set { physicalDrive = value; }
		}

		private string powerCycleCount;
		[Parameter]
		[ValidateLength(0, 510)]
		public string PowerCycleCount
		{
			get { return powerCycleCount; }
			set { powerCycleCount = value; }
		}

		private string powerOnHours;
		[Parameter]
		[ValidateLength(0, 510)]
		public string PowerOnHours
		{
			get { return powerOnHours; }
			set { powerOnHours = value; }
		}

		private string powerState;
		[Parameter]
		[ValidateLength(0, 510)]
		public string PowerState
		{
			get { return powerState; }
			set { powerState = value; }
		}

		private string predictiveFailureCount;
		[Parameter]
		[ValidateLength(0, 510)]
		public string PredictiveFailureCount
		{
			get { return predictiveFailureCount; }
			set { predictiveFailureCount = value; }
		}

		private string rawSize;
		[Parameter]
		[ValidateLength(0, 510)]
		public string RawSize
		{
			get { return rawSize; }
			set { rawSize = value; }
		}

		private string sasAddress0;
		[Parameter]
		[ValidateLength(0, 510)]
		public string SasAddress0
		{
			get { return sasAddress0; }
			set { sasAddress0 = value; }
		}

		private string sasAddress1;
		[Parameter]
		[ValidateLength(0, 510)]
		public string SasAddress1
		{
			get { return sasAddress1; }
			set { sasAddress1 = value; }
		}

		private string sequenceNumber;
		[Parameter]
		[ValidateLength(0, 510)]
		public string SequenceNumber
		{
			get { return sequenceNumber; }
			set { sequenceNumber = value; }
		}

		private string wearStatusInDays;
		[Parameter]
		[ValidateLength(0, 510)]
		public string WearStatusInDays
		{
			get { return wearStatusInDays; }
			set { wearStatusInDays = value; }
		}

		/// <summary>
		/// Only whether this switch is bound matters: ProcessUcsTask checks the bit, not the switch
		/// value.
		/// </summary>
		private SwitchParameter hierarchy;
		[Parameter]
		public SwitchParameter Hierarchy
		{
			get { return hierarchy; }
			set { hierarchy = value; }
		}

		/// <summary>
		/// Parsed by CmdletUtils.ConvertToAbstractFilter into a filter tree that is ANDed with all
		/// other terms, not substituted for them.
		/// </summary>
		private string filter;
		[Parameter]
		public string Filter
		{
			get { return filter; }
			set { filter = value; }
		}

		/// <summary>
		/// Each non-empty key becomes an additional equality term on storageLocalDiskProps, so
		/// properties without a dedicated parameter can still be matched.
		/// </summary>
		private System.Collections.Hashtable xtraProperty;
		[Parameter]
		public System.Collections.Hashtable XtraProperty
		{
			get { return xtraProperty; }
			set { xtraProperty = value; }
		}

		/// <summary>
		/// Builds the args snapshot that ProcessUcs later receives. Every block follows the same
		/// pattern: when the parameter was bound, copy the field and OR in its bit, so unsupplied
		/// parameters never reach the filter builder.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) 
		{
			// The set name is copied here because ProcessUcsTask has no access to the cmdlet
			// instance and relies on this copy to find the scoping object.
			GetZalveroStorageLocalDiskPropsArgs args = new GetZalveroStorageLocalDiskPropsArgs()
			{
				ParameterSetName = ParameterSetName,
			};
			// Piped objects are also checked for binding, so in the "All" set both stay unflagged
			// and their properties remain null.
			if (IsBound("StorageController"))
			{
				args.StorageController = storageController;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_STORAGE_CONTROLLER;
			}
			if (IsBound("StorageLocalDisk"))
			{
				args.StorageLocalDisk = storageLocalDisk;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_STORAGE_LOCAL_DISK;
			}
			// The switch value itself is copied, but downstream code tests only the bit. A bound
			// -LimitScope:$false therefore still narrows the scope.
			if (IsBound("LimitScope"))
			{
				args.LimitScope = limitScope;;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_LIMIT_SCOPE;
			}
			if (IsBound("BlockCount"))
			{
				args.BlockCount = blockCount;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_BLOCK_COUNT;
			}
			if (IsBound("BlockSize"))
			{
				args.BlockSize = blockSize;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_BLOCK_SIZE;
			}
			if (IsBound("BootDrive"))
			{
				args.BootDrive = bootDrive;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_BOOT_DRIVE;
			}
			if (IsBound("CoercedSize"))
			{
				args.CoercedSize = coercedSize;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_COERCED_SIZE;
			}
			if (IsBound("DeviceId"))
			{
				args.DeviceId = deviceId;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_DEVICE_ID;
			}
			// Flagging Dn here makes ProcessUcsTask add an exact dn equality term, independent of
			// any piped object.
			if (IsBound("Dn"))
			{
				args.Dn = dn;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_DN;
			}
			if (IsBound("EnclosureDeviceId"))
			{
				args.EnclosureDeviceId = enclosureDeviceId;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_ENCLOSURE_DEVICE_ID;
			}
			if (IsBound("Health"))
			{
				args.Health = health;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_HEALTH;
			}
			if (IsBound("InterfaceType"))
			{
				args.InterfaceType = interfaceType;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_INTERFACE_TYPE;
			}
			if (IsBound("LinkSpeed"))
			{
				args.LinkSpeed = linkSpeed;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_LINK_SPEED;
			}
			if (IsBound("MediaErrorCount"))
			{
				args.MediaErrorCount = mediaErrorCount;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_MEDIA_ERROR_COUNT;
			}
			if (IsBound("MediaType"))
			{
				args.MediaType = mediaType;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_MEDIA_TYPE;
			}
			if (IsBound("NonCoercedSize"))
			{
				args.NonCoercedSize = nonCoercedSize;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_NON_COERCED_SIZE;
			}
			if (IsBound("OperatingTemperature"))
			{
				args.OperatingTemperature = operatingTemperature;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_OPERATING_TEMPERATURE;
			}
			if (IsBound("OtherErrorCount"))
			{
				args.OtherErrorCount = otherErrorCount;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_OTHER_ERROR_COUNT;
			}
			if (IsBound("PdStatus"))
			{
				args.PdStatus = pdStatus;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_PD_STATUS;
			}
			if (IsBound("PercentageLifeLeft"))
			{
				args.PercentageLifeLeft = percentageLifeLeft;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_PERCENTAGE_LIFE_LEFT;
			}
			if (IsBound("PhysicalBlockSize"))
			{
				args.PhysicalBlockSize = physicalBlockSize;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_PHYSICAL_BLOCK_SIZE;
			}
			if (IsBound("PhysicalDrive"))
			{
				args.PhysicalDrive = physicalDrive;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_PHYSICAL_DRIVE;
			}
			if (IsBound("PowerCycleCount"))
			{
				args.PowerCycleCount = powerCycleCount;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_POWER_CYCLE_COUNT;
			}
			if (IsBound("PowerOnHours"))
			{
				args.PowerOnHours = powerOnHours;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_POWER_ON_HOURS;
			}
			if (IsBound("PowerState"))
			{
				args.PowerState = powerState;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_POWER_STATE;
			}
			if (IsBound("PredictiveFailureCount"))
			{
				args.PredictiveFailureCount = predictiveFailureCount;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_PREDICTIVE_FAILURE_COUNT;
			}
			if (IsBound("RawSize"))
			{
				args.RawSize = rawSize;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_RAW_SIZE;
			}
			if (IsBound("SasAddress0"))
			{
				args.SasAddress0 = sasAddress0;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_SAS_ADDRESS0;
			}
			if (IsBound("SasAddress1"))
			{
				args.SasAddress1 = sasAddress1;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_SAS_ADDRESS1;
			}
			if (IsBound("SequenceNumber"))
			{
				args.SequenceNumber = sequenceNumber;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_SEQUENCE_NUMBER;
			}
			if (IsBound("WearStatusInDays"))
			{
				args.WearStatusInDays = wearStatusInDays;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_WEAR_STATUS_IN_DAYS;
			}
			// As with LimitScope, the bit alone decides the outcome, so -Hierarchy:$false counts
			// as requesting hierarchical results once bound.
			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = hierarchy;;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter"))
			{
				args.Filter = filter;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_FILTER;
			}
			// The hashtable reference is stored as it is, so the same table is read when
			// ProcessUcsTask enumerates its keys.
			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = xtraProperty;
				args.BoundParameters = args.BoundParameters | GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_XTRA_PROPERTY;
			}


			// BoundParameters starts from whatever UcsCmdletArgs initialises it to, and bits are
			// only ever added here, never cleared.
			return (args);
		}

		/// <summary>
		/// Chooses the connection from the piped object: the controller's handle takes priority
		/// over the local disk's, and an object whose handle is null is skipped.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if (storageController != null  && storageController.GetHandle() != null)
			{
				return new BaseHandle[] { storageController.GetHandle() };
			}
			if (storageLocalDisk != null  && storageLocalDisk.GetHandle() != null)
			{
				return new BaseHandle[] { storageLocalDisk.GetHandle() };
			}

			// When neither piped object carries a handle, which is always the case in the "All"
			// set, no handle is deduced here.
			return null;
		}	
	
		/// <summary>
		/// Every call returns the default task type, whatever the handle and args are, so this
		/// read-only query needs no per-call classification.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
			return (UcsTaskType.ucsTaskTypeDefault);
		}		

		/// <summary>
		/// Forwards the whole args array in one call, so all entries are merged into a single
		/// request rather than one request per entry. cb is passed through unchanged.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}

		/// <summary>
		/// Builds one filter tree per args entry, merges them, and issues a single class-resolve
		/// request. The method is static, so it works only from its parameters and never touches
		/// instance fields.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			// To resolve all parameters given to the cmdlet.
			OrFilter orFilter = new OrFilter();
			// The foreach casts each element to GetZalveroStorageLocalDiskPropsArgs, so an element
			// of another UcsCmdletArgs type would throw InvalidCastException.
			foreach (GetZalveroStorageLocalDiskPropsArgs args in cmdletArgs)
			{
				// DN resolution from mo
				string pKey = null;
				// pKey stays null for the "All" set, and in that case no dn pattern is added
				// further down.
				switch (args.ParameterSetName)
				{
					case GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_SET_STORAGE_CONTROLLER:
						pKey = args.StorageController.Dn;
						break;
					case GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_SET_STORAGE_LOCAL_DISK:
						pKey = args.StorageLocalDisk.Dn;
						break;
				}
				// Every term for this entry goes into this AND, so a result must satisfy all of
				// the parameters given together in one invocation.
				AndFilter andFilter = new AndFilter();

				// Each bound property adds an exact-match EqFilter on storageLocalDiskProps with
				// the string value as given. The blocks are independent, so adding or removing a
				// parameter affects only its own term.
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_BLOCK_COUNT))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "blockCount",
							Value = args.BlockCount.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_BLOCK_SIZE))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "blockSize",
							Value = args.BlockSize.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_BOOT_DRIVE))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "bootDrive",
							Value = args.BootDrive.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_COERCED_SIZE))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "coercedSize",
							Value = args.CoercedSize.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_DEVICE_ID))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "deviceId",
							Value = args.DeviceId.ToString()
						});
					}
				// This is exact equality on dn; the prefix pattern from a piped object is added
				// separately below.
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_DN))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "dn",
							Value = args.Dn.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_ENCLOSURE_DEVICE_ID))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "enclosureDeviceId",
							Value = args.EnclosureDeviceId.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_HEALTH))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "health",
							Value = args.Health.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_INTERFACE_TYPE))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "interfaceType",
							Value = args.InterfaceType.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_LINK_SPEED))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "linkSpeed",
							Value = args.LinkSpeed.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_MEDIA_ERROR_COUNT))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "mediaErrorCount",
							Value = args.MediaErrorCount.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_MEDIA_TYPE))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "mediaType",
							Value = args.MediaType.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_NON_COERCED_SIZE))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "nonCoercedSize",
							Value = args.NonCoercedSize.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_OPERATING_TEMPERATURE))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "operatingTemperature",
							Value = args.OperatingTemperature.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_OTHER_ERROR_COUNT))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "otherErrorCount",
							Value = args.OtherErrorCount.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_PD_STATUS))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "pdStatus",
							Value = args.PdStatus.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_PERCENTAGE_LIFE_LEFT))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "percentageLifeLeft",
							Value = args.PercentageLifeLeft.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_PHYSICAL_BLOCK_SIZE))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "physicalBlockSize",
							Value = args.PhysicalBlockSize.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_PHYSICAL_DRIVE))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "physicalDrive",
							Value = args.PhysicalDrive.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_POWER_CYCLE_COUNT))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "powerCycleCount",
							Value = args.PowerCycleCount.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_POWER_ON_HOURS))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "powerOnHours",
							Value = args.PowerOnHours.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_POWER_STATE))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "powerState",
							Value = args.PowerState.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_PREDICTIVE_FAILURE_COUNT))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "predictiveFailureCount",
							Value = args.PredictiveFailureCount.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_RAW_SIZE))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "rawSize",
							Value = args.RawSize.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_SAS_ADDRESS0))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "sasAddress0",
							Value = args.SasAddress0.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_SAS_ADDRESS1))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "sasAddress1",
							Value = args.SasAddress1.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_SEQUENCE_NUMBER))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "sequenceNumber",
							Value = args.SequenceNumber.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_WEAR_STATUS_IN_DAYS))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "storageLocalDiskProps", 
							Property = "wearStatusInDays",
							Value = args.WearStatusInDays.ToString()
						});
					}
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// handle the xtraproperty property bag
					foreach (string keyObj in args.XtraProperty.Keys)
					{
						// Keys that are null or empty are skipped, so they add no term.
						string key = keyObj as string;
						if (!string.IsNullOrEmpty(key))
						{
							// The property name is the key passed through
							// CmdletUtils.FirstCharLower, and a null value becomes an empty-string
							// match, not an omitted term.
							andFilter.AddChild(new EqFilter()
							{
								Class = "storageLocalDiskProps",
								Property = CmdletUtils.FirstCharLower(key),
								Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
							});
						}
					}
				}
				// pKey filter if existent
				if (!String.IsNullOrEmpty(pKey))
				{
					// Regex.Escape protects regex metacharacters in the Dn, and the trailing slash
					// excludes the parent itself. For example, pKey
					// "sys/rack-unit-1/board/storage-SAS-SLOT-1" gives
					// "^sys/rack-unit-1/board/storage-SAS-SLOT-1/", which matches any descendant
					// dn at any depth.
					andFilter.AddChild(new WcardFilter()
					{
						Class = "storageLocalDiskProps",
						Property = "dn",
						Value = (("^" + Regex.Escape(pKey)) + "/")
					});
					// Only applies when pKey is set, so LimitScope has no effect without a piped
					// object.
					if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_LIMIT_SCOPE))
					{
						// Both patterns are ANDed, and this one wins: "[^/]+$" allows exactly one
						// more path segment. With the example above, ".../storage-SAS-SLOT-1/x"
						// matches, while ".../storage-SAS-SLOT-1/x/y" does not.
						andFilter.AddChild(new WcardFilter()
						{
							Class = "storageLocalDiskProps",
							Property = "dn",
							Value = (("^" + Regex.Escape(pKey)) + "/[^/]+$")
						});
					}
				}
				// The parsed filter joins the same AND as the parameter terms, so it narrows
				// results further and does not replace them.
				if (args.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_FILTER))
				{
					// filter string
					AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "storageLocalDiskProps");
					// The model type is read from the handle cast to ZalveroHandle, so hUcs must be an
					// ZalveroHandle at this point.
					CmdletUtils.FixFilter(filter, "storageLocalDiskProps", ((ZalveroHandle)hUcs).ModelType == ModelType.FENVEZO);
					andFilter.AddChild(filter);
				}
				// A single term is added without its AND wrapper, and an entry with no terms adds
				// nothing at all. An unscoped "All" call with no parameters therefore contributes
				// no filter.
				if (andFilter.GetChildCount() > 1)
				{
					// Only multi-term ANDs go through HandleFilterMaxComponentLimit before being
					// added.
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					// Unwraps the lone child so the request does not contain a one-element AND.
					foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild(filter);
					}
				}
			}
			// filterContainer stays null when no entry produced any term, and it is passed on as
			// null to ConfigResolveClass.
			FilterFilter filterContainer = null;
			// Same collapsing rule one level up: several entries are ORed and passed through
			// HandleFilterMaxComponentLimit, while a single entry's term goes directly into the
			// FilterFilter.
			if (orFilter.GetChildCount() > 1)
			{
				filterContainer = new FilterFilter();
				filterContainer.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				filterContainer = new FilterFilter();
				foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
				{
					filterContainer.AddChild(filter);
				}
			}
            // Only the first entry decides the hierarchy flag, so Hierarchy bound on a later entry
            // alone has no effect. The method indexes cmdletArgs[0] without checking the array
            // length.
            GetZalveroStorageLocalDiskPropsArgs cmdArgs = cmdletArgs[0] as GetZalveroStorageLocalDiskPropsArgs;
            // One request covers the whole class with the merged filter. The hierarchy flag is
            // sent as the string "true" or "false", and cb's DumpXml setting is passed along
            // unchanged.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(
                hUcs, "storageLocalDiskProps", filterContainer, cmdArgs.IsBound(GetZalveroStorageLocalDiskPropsArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			// Resolves the Class
			CmdletUtils.HandleConfigResolveClass<StorageLocalDiskProps>(task, hUcs, configResolveClass, cb);
		}
	}
}
