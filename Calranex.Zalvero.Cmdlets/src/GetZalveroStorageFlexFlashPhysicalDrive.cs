/*
 * Queries storageFlexFlashPhysicalDrive objects over a connection handle as a PowerShell cmdlet,
 * answering every call with a ConfigResolveClass request. GetCmdletArgs records each bound
 * parameter in an args object, setting one bit per parameter in BoundParameters. ProcessUcs passes
 * an array of such args objects to the static ProcessUcsTask. That method turns each entry into an
 * AND of criteria, joins the entries with OR, wraps the result in a FilterFilter and sends the
 * request. When a StorageFlexFlashController is piped in, DeductUcsHandle takes the connection
 * handle from it, and its Dn limits results to objects beneath it.
 */
using System.Management.Automation;
using System.Collections;

namespace Calranex.Zalvero.Cmdlets
{
	/// <summary>
	/// Retrieves Physical Drive Configuration of a Secure Digital (SDHC) Card in a Flexible Flash Storage Controller
	/// </summary>
	[CmdletAttribute("Get", "ZalveroStorageFlexFlashPhysicalDrive", DefaultParameterSetName = "All")]
	[OutputType(typeof(StorageFlexFlashPhysicalDrive), typeof(Calranex.Ucs.Core.ManagedObject))]
	public class GetZalveroStorageFlexFlashPhysicalDrive : ZalveroConnCmdlet
	{
		/// <summary>
		/// Carries one invocation's parameters from GetCmdletArgs to ProcessUcsTask. A property's
		/// value counts only when its matching bit is set in BoundParameters, so an unset property
		/// and one bound to null or empty can be told apart.
		/// </summary>
		protected class GetZalveroStorageFlexFlashPhysicalDriveArgs : UcsCmdletArgs
		{
			#region "ParameterSet Constants"
			/// <summary>
			/// ARGS_PARAM_SET_ALL matches the cmdlet's DefaultParameterSetName. The controller set
			/// name is the same string as the StorageFlexFlashController property name, and
			/// GetCmdletArgs relies on that when it passes this constant to IsBound.
			/// </summary>
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_STORAGE_FLEX_FLASH_CONTROLLER = "StorageFlexFlashController";
			#endregion
			#region "Params Constants"
			/// <summary>
			/// Each constant is a distinct power of two, one per parameter. GetCmdletArgs ORs them
			/// into BoundParameters, and ProcessUcsTask tests them with IsBound, so two parameters
			/// must never share a value.
			/// </summary>
			public const ulong ARGS_PARAM_STORAGE_FLEX_FLASH_CONTROLLER = 0x01;
			public const ulong ARGS_PARAM_PHYSICAL_DRIVE_ID = 0x02;
			public const ulong ARGS_PARAM_BLOCK_SIZE = 0x04;
			public const ulong ARGS_PARAM_CAPACITY = 0x08;
			public const ulong ARGS_PARAM_CARD_MODE = 0x10;
			public const ulong ARGS_PARAM_CARD_STATUS = 0x20;
			public const ulong ARGS_PARAM_CARD_TYPE = 0x40;
			public const ulong ARGS_PARAM_CONTROLLER = 0x80;
			public const ulong ARGS_PARAM_DN = 0x100;
			public const ulong ARGS_PARAM_DRIVES_ENABLED = 0x200;
			public const ulong ARGS_PARAM_HEALTH = 0x400;
			public const ulong ARGS_PARAM_MANUFACTURER_DATE = 0x800;
			public const ulong ARGS_PARAM_MANUFACTURER_ID = 0x1000;
			public const ulong ARGS_PARAM_OEM_ID = 0x2000;
			public const ulong ARGS_PARAM_PARTITION_COUNT = 0x4000;
			public const ulong ARGS_PARAM_PASSWORD_PROTECTED = 0x8000;
			public const ulong ARGS_PARAM_PD_STATUS = 0x10000;
			public const ulong ARGS_PARAM_PHYSICAL_DRIVE = 0x20000;
			public const ulong ARGS_PARAM_PRODUCT_NAME = 0x40000;
			public const ulong ARGS_PARAM_PRODUCT_REVISION = 0x80000;
			public const ulong ARGS_PARAM_RAID_ROLE = 0x100000;
			public const ulong ARGS_PARAM_READ_ERROR_COUNT = 0x200000;
			public const ulong ARGS_PARAM_READ_ERROR_THRESHOLD = 0x400000;
			public const ulong ARGS_PARAM_SERIAL_NUMBER = 0x800000;
			public const ulong ARGS_PARAM_SIGNATURE = 0x1000000;
			public const ulong ARGS_PARAM_SLOT_NUMBER = 0x2000000;
			public const ulong ARGS_PARAM_SYNC_MODE = 0x4000000;
			public const ulong ARGS_PARAM_WRITE_ENABLED = 0x8000000;
			public const ulong ARGS_PARAM_WRITE_ERROR_COUNT = 0x10000000;
			public const ulong ARGS_PARAM_WRITE_ERROR_THRESHOLD = 0x20000000;
			public const ulong ARGS_PARAM_HIERARCHY = 0x40000000;
			public const ulong ARGS_PARAM_FILTER = 0x80000000;
			/// <summary>
			/// 0x100000000 is 2 to the 32nd, outside 32-bit range, which is why the flags are
			/// ulong; a new flag would continue at 0x200000000.
			/// </summary>
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x100000000;
			#endregion
			#region "Params"
			/// <summary>
			/// These receive the cmdlet's parameter values in GetCmdletArgs; ProcessUcsTask reads
			/// them only after checking the matching bit.
			/// </summary>
			public StorageFlexFlashController StorageFlexFlashController { get; set; }
			public string PhysicalDriveId { get; set; }
			public string BlockSize { get; set; }
			public string Capacity { get; set; }
			public string CardMode { get; set; }
			public string CardStatus { get; set; }
			public string CardType { get; set; }
			public string Controller { get; set; }
			public string Dn { get; set; }
			public string DrivesEnabled { get; set; }
			public string Health { get; set; }
			public string ManufacturerDate { get; set; }
			public string ManufacturerId { get; set; }
			public string OemId { get; set; }
			public string PartitionCount { get; set; }
			public string PasswordProtected { get; set; }
			public string PdStatus { get; set; }
			public string PhysicalDrive { get; set; }
			public string ProductName { get; set; }
			public string ProductRevision { get; set; }
			public string RaidRole { get; set; }
			public string ReadErrorCount { get; set; }
			public string ReadErrorThreshold { get; set; }
			public string SerialNumber { get; set; }
			public string Signature { get; set; }
			public string SlotNumber { get; set; }
			public string SyncMode { get; set; }
			public string WriteEnabled { get; set; }
			public string WriteErrorCount { get; set; }
			public string WriteErrorThreshold { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
			#endregion
		}

		#region "Constants, Variables and Ctor"
		/// <summary>
		/// Mirror the verb and noun given in the CmdletAttribute above.
		/// </summary>
		private const string VERB = "Get";
		private const string NOUN = "ZalveroStorageFlexFlashPhysicalDrive";
		/// <summary>
		/// Backing fields for the public parameter properties; GetCmdletArgs moves them into the
		/// args object only for parameters that were bound.
		/// </summary>
		private StorageFlexFlashController storageFlexFlashController;
		private string physicalDriveId;
		private string blockSize;
		private string capacity;
		private string cardMode;
		private string cardStatus;
		private string cardType;
		private string controller;
		private string dn;
		private string drivesEnabled;
		private string health;
		private string manufacturerDate;
		private string manufacturerId;
		private string oemId;
		private string partitionCount;
		private string passwordProtected;
		private string pdStatus;
		private string physicalDrive;
		private string productName;
		private string productRevision;
		private string raidRole;
		private string readErrorCount;
		private string readErrorThreshold;
		private string serialNumber;
		private string signature;
		private string slotNumber;
		private string syncMode;
		private string writeEnabled;
		private string writeErrorCount;
		private string writeErrorThreshold;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;
		#endregion

		/// <summary>
		/// Ignores both arguments and always returns ConfigResolveClass, so every invocation is
		/// handled as a class-wide resolve query.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.ConfigResolveClass;
		}
		
		/// <summary>
		/// Builds one filter for the whole batch and sends a single ConfigResolveClass for class
		/// storageFlexFlashPhysicalDrive. Within one args entry the criteria are ANDed, and the
		/// entries are ORed together, so an object is returned if it matches every criterion of at
		/// least one entry. cmdletArgs must hold at least one entry because the hierarchy flag is
		/// read from cmdletArgs[0].
		/// </summary>
		protected static void ProcessUcsTask(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, Calranex.Ucs.Core.Cmdlets.UcsControlBlock cb)
		{			
			// Collects one operand per args entry that produced at least one criterion.
			OrFilter orFilter = new OrFilter();
			
			foreach (UcsCmdletArgs commandArgs in cmdletArgs)
			{
				// Each entry is expected to be of this cmdlet's args type, built by GetCmdletArgs.
				GetZalveroStorageFlexFlashPhysicalDriveArgs prmArgs = commandArgs as GetZalveroStorageFlexFlashPhysicalDriveArgs;
				// Stays null unless a controller was bound, and then no parent scoping filter is
				// added for this entry.
				string parentDn = null;
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_STORAGE_FLEX_FLASH_CONTROLLER))
				{
					// The controller's Dn is used further down as a prefix that the drive's dn
					// must start with.
					parentDn = prmArgs.StorageFlexFlashController.Dn;
				}
				
				// A fresh AND per entry, so criteria from different entries never mix.
				AndFilter andFilter = new AndFilter();
				
				// Every bound string parameter adds an equality test on the property of the same
				// camelCase name, using the parameter string as given. For example, binding Health
				// and SlotNumber "1" adds two EqFilters, and a drive must match both.
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_BLOCK_SIZE))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "blockSize",
						Value = prmArgs.BlockSize.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_CAPACITY))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "capacity",
						Value = prmArgs.Capacity.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_CARD_MODE))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "cardMode",
						Value = prmArgs.CardMode.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_CARD_STATUS))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "cardStatus",
						Value = prmArgs.CardStatus.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_CARD_TYPE))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "cardType",
						Value = prmArgs.CardType.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_CONTROLLER))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "controller",
						Value = prmArgs.Controller.ToString()
					});
				}
				
				// This exact-dn test can coexist with the parent scoping filter added below; both
				// must then hold.
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "dn",
						Value = prmArgs.Dn.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_DRIVES_ENABLED))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "drivesEnabled",
						Value = prmArgs.DrivesEnabled.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_HEALTH))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "health",
						Value = prmArgs.Health.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_MANUFACTURER_DATE))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "manufacturerDate",
						Value = prmArgs.ManufacturerDate.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_MANUFACTURER_ID))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "manufacturerId",
						Value = prmArgs.ManufacturerId.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_OEM_ID))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "oemId",
						Value = prmArgs.OemId.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PARTITION_COUNT))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "partitionCount",
						Value = prmArgs.PartitionCount.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PASSWORD_PROTECTED))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "passwordProtected",
						Value = prmArgs.PasswordProtected.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PD_STATUS))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "pdStatus",
						Value = prmArgs.PdStatus.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PHYSICAL_DRIVE))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "physicalDrive",
						Value = prmArgs.PhysicalDrive.ToString()
					});
				}
				
				// PhysicalDriveId is tested after physicalDrive here, but within an AND the order
				// of children does not change which objects match.
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PHYSICAL_DRIVE_ID))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "physicalDriveId",
						Value = prmArgs.PhysicalDriveId.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PRODUCT_NAME))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "productName",
						Value = prmArgs.ProductName.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PRODUCT_REVISION))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "productRevision",
						Value = prmArgs.ProductRevision.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_RAID_ROLE))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "raidRole",
						Value = prmArgs.RaidRole.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_READ_ERROR_COUNT))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "readErrorCount",
						Value = prmArgs.ReadErrorCount.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_READ_ERROR_THRESHOLD))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "readErrorThreshold",
						Value = prmArgs.ReadErrorThreshold.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_SERIAL_NUMBER))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "serialNumber",
						Value = prmArgs.SerialNumber.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_SIGNATURE))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "signature",
						Value = prmArgs.Signature.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_SLOT_NUMBER))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "slotNumber",
						Value = prmArgs.SlotNumber.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_SYNC_MODE))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "syncMode",
						Value = prmArgs.SyncMode.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_WRITE_ENABLED))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "writeEnabled",
						Value = prmArgs.WriteEnabled.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_WRITE_ERROR_COUNT))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "writeErrorCount",
						Value = prmArgs.WriteErrorCount.ToString()
					});
				}
				
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_WRITE_ERROR_THRESHOLD))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "writeErrorThreshold",
						Value = prmArgs.WriteErrorThreshold.ToString()
					});
				}
				
				// Each XtraProperty entry becomes one more equality test, which allows matching on
				// properties that have no parameter of their own.
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach(string key in prmArgs.XtraProperty.Keys)
					{
						// Null or empty keys are skipped instead of producing a filter with no
						// property name.
						if (string.IsNullOrEmpty(key))
							continue;
						
						// The key goes through CmdletUtils.FirstCharLower to form the property
						// name. A null value becomes "", so the filter always carries a string
						// value.
						andFilter.AddChild(new EqFilter
						{
							Class = "storageFlexFlashPhysicalDrive",
							Property = CmdletUtils.FirstCharLower(key),
							Value = (prmArgs.XtraProperty[key] == null ? "" : prmArgs.XtraProperty[key].ToString())
						});
					}
				}
				
				// Adds parent scoping only when the piped controller has a non-empty Dn.
				if (!string.IsNullOrEmpty(parentDn))
				{
					// The Dn is regex-escaped, anchored with "^" and followed by "/", so only
					// objects beneath the controller match. For example, parentDn "p-1" gives
					// "^p-1/", which matches "p-1/x" but not "p-10/x", because the slash must
					// follow directly.
					andFilter.AddChild(new WcardFilter
					{
						Class = "storageFlexFlashPhysicalDrive",
						Property = "dn",
						Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/"
					});
				}
				
				// The free-form Filter string is parsed against this class and joins the same AND
				// as the other criteria.
				if (prmArgs.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_FILTER))
				{
					Calranex.Ucs.Core.AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(prmArgs.Filter, "storageFlexFlashPhysicalDrive");
					// The last argument tells FixFilter whether the connected handle reports the
					// HX_SERIES model type. The handle is cast to ZalveroHandle to read this.
					CmdletUtils.FixFilter(abstractFilter, "storageFlexFlashPhysicalDrive", (hUcs as ZalveroHandle).ModelType == ModelType.HX_SERIES);
					// Added after FixFilter has adjusted it, so the adjusted tree is what is sent.
					andFilter.AddChild(abstractFilter);
				}
				
				// With two or more criteria, the AND is passed through
				// HandleFilterMaxComponentLimit together with the handle, and that call's result
				// is what joins the OR.
				if (andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					// we do not need an AND filter as we have only one operand
					foreach (Calranex.Ucs.Core.AbstractFilter im in andFilter.GetChild<Calranex.Ucs.Core.AbstractFilter>())
					{
						// With exactly one criterion, it is added bare. An entry with no criteria
						// adds nothing to orFilter, so it places no limit of its own on the query.
						orFilter.AddChild(im);
					}
				}
			}
			
			// Stays null when no entry produced any criterion, and is then passed as null to
			// ConfigResolveClass.
			FilterFilter filterFilter = null;
			
			// Same reduction as for each AND: several operands go through
			// HandleFilterMaxComponentLimit, and a single one is added without the OR wrapper.
			if (orFilter.GetChildCount() > 1)
			{
				filterFilter = new FilterFilter();
				filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				// we do not need an OR filter as we have only one operand
				filterFilter = new FilterFilter();
				foreach (Calranex.Ucs.Core.AbstractFilter im in orFilter.GetChild<Calranex.Ucs.Core.AbstractFilter>())
				{
					filterFilter.AddChild(im);
				}
			}

			// Only the first entry is consulted for Hierarchy. A Hierarchy bound on any later
			// entry in the batch has no effect on the request.
			GetZalveroStorageFlexFlashPhysicalDriveArgs firstCmdletArg = (cmdletArgs[0] as GetZalveroStorageFlexFlashPhysicalDriveArgs);
			// The hierarchy argument is the string "true" or "false", chosen by whether the
			// Hierarchy bit is set. cb.DumpXml is passed through with the request.
			ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "storageFlexFlashPhysicalDrive", filterFilter, firstCmdletArg.IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			// Sends the request and handles its result through HandleConfigResolveClass, typed to
			// StorageFlexFlashPhysicalDrive.
			CmdletUtils.HandleConfigResolveClass<StorageFlexFlashPhysicalDrive>(task, hUcs, configResolveClass, cb);
		}
		
		#region "Parameter Definitions"
		/// <summary>
		/// Mandatory only in the StorageFlexFlashController set, and it binds from the pipeline.
		/// Binding it selects that set, which is what supplies the connection handle and the parent
		/// scoping.
		/// </summary>
		[Parameter(ParameterSetName = GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_SET_STORAGE_FLEX_FLASH_CONTROLLER, Mandatory = true, ValueFromPipeline = true)]
		public StorageFlexFlashController StorageFlexFlashController
		{
			set
			{
				this.storageFlexFlashController = value;
			}
			get
			{
				return this.storageFlexFlashController;
			}
		}
		/// <summary>
		/// PhysicalDriveId binds by position 1. The length check accepts 0 to 510 characters, so an
		/// empty string is accepted and becomes an equality test against "".
		/// </summary>
		[ValidateLength(0, 510)]
		[Parameter(Position = 1)]
		public string PhysicalDriveId
		{
			set
			{
				this.physicalDriveId = value;
			}
			get
			{
				return this.physicalDriveId;
			}
		}
		/// <summary>
		/// Every other string criterion has the same 0 to 510 length check. None has a parameter
		/// set, so each is available in both sets.
		/// </summary>
		[ValidateLength(0, 510)]
		[Parameter]
		public string BlockSize
		{
			set
			{
				this.blockSize = value;
			}
			get
			{
				return this.blockSize;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string Capacity
		{
			set
			{
				this.capacity = value;
			}
			get
			{
				return this.capacity;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string CardMode
		{
			set
			{
				this.cardMode = value;
			}
			get
			{
				return this.cardMode;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string CardStatus
		{
			set
			{
				this.cardStatus = value;
			}
			get
			{
				return this.cardStatus;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string CardType
		{
			set
			{
				this.cardType = value;
			}
			get
			{
				return this.cardType;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string Controller
		{
			set
			{
				this.controller = value;
			}
			get
			{
				return this.controller;
			}
		}
		/// <summary>
		/// Dn is limited to 255 characters rather than 510 and also carries the Dn attribute. Its
		/// value becomes an exact match on the dn property.
		/// </summary>
		[ValidateLength(0, 255)]
		[Parameter]
		[Calranex.Ucs.Core.Cmdlets.Dn]
		public string Dn
		{
			set
			{
				this.dn = value;
			}
			get
			{
				return this.dn;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string DrivesEnabled
		{
			set
			{
				this.drivesEnabled = value;
			}
			get
			{
				return this.drivesEnabled;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string Health
		{
			set
			{
				this.health = value;
			}
			get
			{
				return this.health;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string ManufacturerDate
		{
			set
			{
				this.manufacturerDate = value;
			}
			get
			{
				return this.manufacturerDate;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string ManufacturerId
		{
			set
			{
				this.manufacturerId = value;
			}
			get
			{
				return this.manufacturerId;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string OemId
		{
			set
			{
				this.oemId = value;
			}
			get
			{
				return this.oemId;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string PartitionCount
		{
			set
			{
				this.partitionCount = value;
			}
			get
			{
				return this.partitionCount;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string PasswordProtected
		{
			set
			{
				this.passwordProtected = value;
			}
			get
			{
				return this.passwordProtected;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string PdStatus
		{
			set
			{
				this.pdStatus = value;
			}
			get
			{
				return this.pdStatus;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string PhysicalDrive
		{
			set
			{
				this.physicalDrive = value;
			}
			get
			{
				return this.physicalDrive;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string ProductName
		{
			set
			{
				this.productName = value;
			}
			get
			{
				return this.productName;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string ProductRevision
		{
			set
			{
				this.productRevision = value;
			}
			get
			{
				return this.productRevision;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string RaidRole
		{
			set
			{
				this.raidRole = value;
			}
			get
			{
				return this.raidRole;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string ReadErrorCount
		{
			set
			{
				this.readErrorCount = value;
			}
			get
			{
				return this.readErrorCount;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string ReadErrorThreshold
		{
			set
			{
				this.readErrorThreshold = value;
			}
			get
			{
				return this.readErrorThreshold;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string SerialNumber
		{
			set
			{
				this.serialNumber = value;
			}
			get
			{
				return this.serialNumber;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string Signature
		{
			set
			{
				this.signature = value;
			}
			get
			{
				return this.signature;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string SlotNumber
		{
			set
			{
				this.slotNumber = value;
			}
			get
			{
				return this.slotNumber;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string SyncMode
		{
			set
			{
				this.syncMode = value;
			}
			get
			{
				return this.syncMode;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string WriteEnabled
		{
			set
			{
				this.writeEnabled = value;
			}
			get
			{
				return this.writeEnabled;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string WriteErrorCount
		{
			set
			{
				this.writeErrorCount = value;
			}
			get
			{
				return this.writeErrorCount;
			}
		}
		[ValidateLength(0, 510)]
		[Parameter]
		public string WriteErrorThreshold
		{
			set
			{
				this.writeErrorThreshold = value;
			}
			get
			{
				return this.writeErrorThreshold;
			}
		}
		/// <summary>
		/// Whether Hierarchy is bound, not its switch value, decides the flag sent, and only when
		/// it appears on the first args entry.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy
		{
			set
			{
				this.hierarchy = value;
			}
			get
			{
				return this.hierarchy;
			}
		}
		/// <summary>
		/// The raw Filter text is kept as given and is converted to a filter tree only in
		/// ProcessUcsTask.
		/// </summary>
		[Parameter]
		public string Filter
		{
			set
			{
				this.filter = value;
			}
			get
			{
				return this.filter;
			}
		}
		/// <summary>
		/// Keys name extra properties to match and values give the expected values; see the
		/// XtraProperty handling in ProcessUcsTask for how null keys and values are treated.
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty
		{
			set
			{
				this.xtraProperty = value;
			}
			get
			{
				return this.xtraProperty;
			}
		}
		#endregion

		/// <summary>
		/// Turns the cmdlet's bound parameters into an args object. For every parameter that was
		/// bound, it copies the field into the args object and sets that parameter's bit, so
		/// ProcessUcsTask can tell unbound parameters from those bound to empty values.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(Calranex.Ucs.Core.BaseHandle hUcs)
		{
			// The current parameter set name goes with the args as well.
			var args = new GetZalveroStorageFlexFlashPhysicalDriveArgs{ParameterSetName = ParameterSetName};
			
			// This constant holds "StorageFlexFlashController", which is also the property's name,
			// so this is a by-name bound check like the ones below.
			if (IsBound(GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_SET_STORAGE_FLEX_FLASH_CONTROLLER))
			{
				args.StorageFlexFlashController = storageFlexFlashController;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_STORAGE_FLEX_FLASH_CONTROLLER;
			}
			
			// The names passed to IsBound must match the property names exactly; a misspelled name
			// would leave that parameter's bit unset and drop its criterion from the query.
			if (IsBound("PhysicalDriveId"))
			{
				args.PhysicalDriveId = physicalDriveId;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PHYSICAL_DRIVE_ID;
			}
			
			if (IsBound("BlockSize"))
			{
				args.BlockSize = blockSize;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_BLOCK_SIZE;
			}
			
			if (IsBound("Capacity"))
			{
				args.Capacity = capacity;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_CAPACITY;
			}
			
			if (IsBound("CardMode"))
			{
				args.CardMode = cardMode;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_CARD_MODE;
			}
			
			if (IsBound("CardStatus"))
			{
				args.CardStatus = cardStatus;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_CARD_STATUS;
			}
			
			if (IsBound("CardType"))
			{
				args.CardType = cardType;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_CARD_TYPE;
			}
			
			if (IsBound("Controller"))
			{
				args.Controller = controller;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_CONTROLLER;
			}
			
			if (IsBound("Dn"))
			{
				args.Dn = dn;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_DN;
			}
			
			if (IsBound("DrivesEnabled"))
			{
				args.DrivesEnabled = drivesEnabled;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_DRIVES_ENABLED;
			}
			
			if (IsBound("Health"))
			{
				args.Health = health;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_HEALTH;
			}
			
			if (IsBound("ManufacturerDate"))
			{
				args.ManufacturerDate = manufacturerDate;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_MANUFACTURER_DATE;
			}
			
			if (IsBound("ManufacturerId"))
			{
				args.ManufacturerId = manufacturerId;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_MANUFACTURER_ID;
			}
			
			if (IsBound("OemId"))
			{
				args.OemId = oemId;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_OEM_ID;
			}
			
			if (IsBound("PartitionCount"))
			{
				args.PartitionCount = partitionCount;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PARTITION_COUNT;
			}
			
			if (IsBound("PasswordProtected"))
			{
				args.PasswordProtected = passwordProtected;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PASSWORD_PROTECTED;
			}
			
			if (IsBound("PdStatus"))
			{
				args.PdStatus = pdStatus;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PD_STATUS;
			}
			
			if (IsBound("PhysicalDrive"))
			{
				args.PhysicalDrive = physicalDrive;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PHYSICAL_DRIVE;
			}
			
			if (IsBound("ProductName"))
			{
				args.ProductName = productName;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PRODUCT_NAME;
			}
			
			if (IsBound("ProductRevision"))
			{
				args.ProductRevision = productRevision;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_PRODUCT_REVISION;
			}
			
			if (IsBound("RaidRole"))
			{
				args.RaidRole = raidRole;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_RAID_ROLE;
			}
			
			if (IsBound("ReadErrorCount"))
			{
				args.ReadErrorCount = readErrorCount;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_READ_ERROR_COUNT;
			}
			
			if (IsBound("ReadErrorThreshold"))
			{
				args.ReadErrorThreshold = readErrorThreshold;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_READ_ERROR_THRESHOLD;
			}
			
			if (IsBound("SerialNumber"))
			{
				args.SerialNumber = serialNumber;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_SERIAL_NUMBER;
			}
			
			if (IsBound("Signature"))
			{
				args.Signature = signature;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_SIGNATURE;
			}
			
			if (IsBound("SlotNumber"))
			{
				args.SlotNumber = slotNumber;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_SLOT_NUMBER;
			}
			
			if (IsBound("SyncMode"))
			{
				args.SyncMode = syncMode;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_SYNC_MODE;
			}
			
			if (IsBound("WriteEnabled"))
			{
				args.WriteEnabled = writeEnabled;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_WRITE_ENABLED;
			}
			
			if (IsBound("WriteErrorCount"))
			{
				args.WriteErrorCount = writeErrorCount;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_WRITE_ERROR_COUNT;
			}
			
			if (IsBound("WriteErrorThreshold"))
			{
				args.WriteErrorThreshold = writeErrorThreshold;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_WRITE_ERROR_THRESHOLD;
			}
			
			// Later, only whether this bit is set decides the "true" or "false" passed on.
			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = hierarchy;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_HIERARCHY;
			}
			
			// Only the Filter text is stored here; parsing happens later, per entry, in
			// ProcessUcsTask.
			if (IsBound("Filter"))
			{
				args.Filter = filter;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_FILTER;
			}
			
			// The hashtable itself is stored; its keys and values are read only when the filter is
			// built.
			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = xtraProperty;
				args.BoundParameters |= GetZalveroStorageFlexFlashPhysicalDriveArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			
			// Parameters that were not bound keep their defaults and have no bit set.
			return args;
		}
		
		/// <summary>
		/// Picks the connection handle from the piped controller, so a drive query goes to the same
		/// connection the controller came from.
		/// </summary>
		protected override Calranex.Ucs.Core.BaseHandle[] DeductUcsHandle()
		{
			if (storageFlexFlashController != null && storageFlexFlashController.GetHandle() != null)
			{
				return new []{storageFlexFlashController.GetHandle()};
			}
			
			// Returns null when no controller is bound or the controller has no handle.
			return null;
		}

		/// <summary>
		/// Forwards to the static ProcessUcsTask and passes in the instance field cb, which
		/// supplies the DumpXml setting used in the request.
		/// </summary>
		protected override void ProcessUcs(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
	}
}
