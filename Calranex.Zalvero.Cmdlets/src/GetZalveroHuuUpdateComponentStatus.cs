/*
 * Implements a PowerShell Get cmdlet that looks up huuUpdateComponentStatus objects and can narrow
 * them by property values, by a parent object or by a filter string. GetCmdletArgs copies each
 * bound parameter into a GetZalveroHuuUpdateComponentStatusArgs object and sets that parameter's
 * bit in BoundParameters. ProcessUcs passes all of those args objects to the static
 * ProcessUcsTask. For each args object it builds an AND of conditions, joins the groups with OR,
 * wraps the result in a FilterFilter and sends one ConfigResolveClass request. When an object is
 * piped in, DeductUcsHandle takes the connection handle from it.
 */
using System;
using System.Text.RegularExpressions;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
	/// <summary>
	/// With DefaultParameterSetName "All", the cmdlet runs in the "All" set unless
	/// HuuFirmwareUpdateStatus is bound, which selects the "HuuFirmwareUpdateStatus" set where that
	/// parameter is mandatory.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "ZalveroHuuUpdateComponentStatus",DefaultParameterSetName="All")]
	[OutputType(typeof(HuuUpdateComponentStatus),typeof(ManagedObject))]
	public class GetZalveroHuuUpdateComponentStatus : ZalveroConnCmdlet
	{
		#region Cmdlet Constant
		
		/// <summary>
		/// These repeat the verb and noun given in the Cmdlet attribute, so a rename has to change
		/// both places.
		/// </summary>
		private const string VERB = "Get";
		private const string NOUN = "ZalveroHuuUpdateComponentStatus";

		#endregion
		
		
		
		#region Protected Class Definition
		
		/// <summary>
		/// Carries the bound values into the static ProcessUcsTask. The BoundParameters bitmask
		/// tells ProcessUcsTask which properties were really set, so unset defaults such as Id 0 or
		/// null strings never become filter conditions.
		/// </summary>
		protected class GetZalveroHuuUpdateComponentStatusArgs : UcsCmdletArgs
	    {
			/* Parameter sets, paramter bitmask and properties. */
			public const string ARGS_PARAM_SET_ALL = "All";
			/// <summary>
			/// This string must match the ParameterSetName on the HuuFirmwareUpdateStatus
			/// parameter.
			/// </summary>
			public const string ARGS_PARAM_SET_HUU_FIRMWARE_UPDATE_STATUS = "HuuFirmwareUpdateStatus";
			
			/// <summary>
			/// Each constant is a separate bit, from 1 up to 1 &lt;&lt; 19, so twenty parameters
			/// fit in the ulong mask. For example, binding Component and Id gives 2 | 128 = 130.
			/// </summary>
			public const ulong ARGS_PARAM_HUU_FIRMWARE_UPDATE_STATUS = (ulong)1;
			public const ulong ARGS_PARAM_COMPONENT = (ulong)1 << 1;
			public const ulong ARGS_PARAM_CNTRL_ID = (ulong)1 << 2;
			public const ulong ARGS_PARAM_DESCRIPTION = (ulong)1 << 3;
			public const ulong ARGS_PARAM_DEVICE_ID = (ulong)1 << 4;
			public const ulong ARGS_PARAM_DN = (ulong)1 << 5;
			public const ulong ARGS_PARAM_ERROR_DESCRIPTION = (ulong)1 << 6;
			public const ulong ARGS_PARAM_ID = (ulong)1 << 7;
			public const ulong ARGS_PARAM_MAC_ADDR = (ulong)1 << 8;
			public const ulong ARGS_PARAM_NEW_VERSION = (ulong)1 << 9;
			public const ulong ARGS_PARAM_RUNNING_VERSION = (ulong)1 << 10;
			public const ulong ARGS_PARAM_SLOT = (ulong)1 << 11;
			public const ulong ARGS_PARAM_SUB_DEVICE_ID = (ulong)1 << 12;
			public const ulong ARGS_PARAM_SUB_VENDOR_ID = (ulong)1 << 13;
			public const ulong ARGS_PARAM_UPDATE_STATUS = (ulong)1 << 14;
			public const ulong ARGS_PARAM_VENDOR_ID = (ulong)1 << 15;
			public const ulong ARGS_PARAM_VERIFY_STATUS = (ulong)1 << 16;
			public const ulong ARGS_PARAM_HIERARCHY = (ulong)1 << 17;
			public const ulong ARGS_PARAM_FILTER = (ulong)1 << 18;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)1 << 19;
			
			/* Get and set methods for parameters and properties. */
			public HuuFirmwareUpdateStatus HuuFirmwareUpdateStatus {get; set;}
			public String Component {get; set;}
			public String CntrlId {get; set;}
			public String Description {get; set;}
			public String DeviceId {get; set;}
			public String Dn {get; set;}
			public String ErrorDescription {get; set;}
			/// <summary>
			/// A uint cannot be null and 0 is a valid value, so only the ARGS_PARAM_ID bit shows
			/// whether Id was given.
			/// </summary>
			public uint Id {get; set;}
			public String MacAddr {get; set;}
			public String NewVersion {get; set;}
			public String RunningVersion {get; set;}
			public String Slot {get; set;}
			public String SubDeviceId {get; set;}
			public String SubVendorId {get; set;}
			public String UpdateStatus {get; set;}
			public String VendorId {get; set;}
			public String VerifyStatus {get; set;}
			public SwitchParameter Hierarchy {get; set;}
			public String Filter {get; set;}
			public Hashtable XtraProperty {get; set;}
			/* End of Get and set methods for parameters and properties. */
			
		}

		#endregion
		
		#region Cmdlet Parameters

		/// <summary>
		/// These backing fields hold what PowerShell binds. GetCmdletArgs copies them into the args
		/// object, and DeductUcsHandle also reads huuFirmwareUpdateStatus.
		/// </summary>
		private HuuFirmwareUpdateStatus huuFirmwareUpdateStatus;
		private string component;
		private string cntrlId;
		private string description;
		private string deviceId;
		private string dn;
		private string errorDescription;
		private uint id;
		private string macAddr;
		private string newVersion;
		private string runningVersion;
		private string slot;
		private string subDeviceId;
		private string subVendorId;
		private string updateStatus;
		private string vendorId;
		private string verifyStatus;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		/// <summary>
		/// Objects can be piped in here. The Dn of each piped object becomes a parent, and results
		/// are then limited to Dns below it.
		/// </summary>
		[Parameter(ParameterSetName = "HuuFirmwareUpdateStatus", Mandatory = true, ValueFromPipeline = true)]
		public HuuFirmwareUpdateStatus HuuFirmwareUpdateStatus
		{ 
			get { return huuFirmwareUpdateStatus;} 
			set { huuFirmwareUpdateStatus = value; } 
		}

		/// <summary>
		/// Position 1 lets Component be passed without its name. ValidateLength rejects strings
		/// longer than 510 characters before the setter runs.
		/// </summary>
		[Parameter(Position = 1)]
		[ValidateLengthAttribute(0, 510)]
		public String Component 
		{ 
			get { return component;} 
			set { component = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String CntrlId 
		{ 
			get { return cntrlId;} 
			set { cntrlId = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String Description 
		{ 
			get { return description;} 
			set { description = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String DeviceId 
		{ 
			get { return deviceId;} 
			set { deviceId = value; } 
		}

		/// <summary>
		/// Dn allows only 255 characters, unlike the 510 of the other string parameters.
		/// </summary>
		[Parameter]
		[ValidateLengthAttribute(0, 255)]
		[Calranex.Ucs.Core.Cmdlets.Dn]
		public String Dn 
		{ 
			get { return dn;} 
			set { dn = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String ErrorDescription 
		{ 
			get { return errorDescription;} 
			set { errorDescription = value; } 
		}

		/// <summary>
		/// Id has no validation attribute, so any uint value is accepted.
		/// </summary>
		[Parameter]
		public uint Id 
		{ 
			get { return id;} 
			set { id = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String MacAddr 
		{ 
			get { return macAddr;} 
			set { macAddr = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String NewVersion 
		{ 
			get { return newVersion;} 
			set { newVersion = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String RunningVersion 
		{ 
			get { return runningVersion;} 
			set { runningVersion = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String Slot 
		{ 
			get { return slot;} 
			set { slot = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String SubDeviceId 
		{ 
			get { return subDeviceId;} 
			set { subDeviceId = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String SubVendorId 
		{ 
			get { return subVendorId;} 
			set { subVendorId = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String UpdateStatus 
		{ 
			get { return updateStatus;} 
			set { updateStatus = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String VendorId 
		{ 
			get { return vendorId;} 
			set { vendorId = value; } 
		}

		[Parameter]
		[ValidateLengthAttribute(0, 510)]
		public String VerifyStatus 
		{ 
			get { return verifyStatus;} 
			set { verifyStatus = value; } 
		}
		
		/// <summary>
		/// Only whether this switch is bound is copied forward. At query time that becomes the
		/// "true" or "false" string for the hierarchy argument.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy 
		{ 
			get { return hierarchy;} 
			set { hierarchy = value; } 
		}
		
		/// <summary>
		/// This text is parsed later by CmdletUtils.ConvertToAbstractFilter against class
		/// huuUpdateComponentStatus and joined into the AND with the other conditions.
		/// </summary>
		[Parameter]
		public String Filter
		{
			get { return filter; }
			set { filter = value; }
		}

		/// <summary>
		/// Each entry with a non-empty key becomes one more equality condition. This allows
		/// matching on properties that have no parameter of their own.
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty 
		{ 
			get { return xtraProperty;} 
			set { xtraProperty = value; } 
		}

		#endregion

		#region Cmdlet Methods
		
		/// <summary>
		/// For each parameter that IsBound reports, copies the value and ORs in its bit. Unbound
		/// parameters keep their default value and a clear bit. For example, passing only -Slot and
		/// -Hierarchy gives BoundParameters = 2048 | 131072 = 133120.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetZalveroHuuUpdateComponentStatusArgs args = new GetZalveroHuuUpdateComponentStatusArgs();
			// The parameter set name is copied so the args object records which set PowerShell
			// chose.
			args.ParameterSetName = this.ParameterSetName;
			
			if (IsBound("HuuFirmwareUpdateStatus"))
			{
				args.HuuFirmwareUpdateStatus = this.HuuFirmwareUpdateStatus;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_HUU_FIRMWARE_UPDATE_STATUS;
			}
			
			if (IsBound("Component"))
			{
				args.Component = this.Component;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_COMPONENT;
			}
			
			if (IsBound("CntrlId"))
			{
				args.CntrlId = this.CntrlId;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_CNTRL_ID;
			}
			
			if (IsBound("Description"))
			{
				args.Description = this.Description;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_DESCRIPTION;
			}
			
			if (IsBound("DeviceId"))
			{
				args.DeviceId = this.DeviceId;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_DEVICE_ID;
			}
			
			if (IsBound("Dn"))
			{
				args.Dn = this.Dn;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_DN;
			}
			
			if (IsBound("ErrorDescription"))
			{
				args.ErrorDescription = this.ErrorDescription;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_ERROR_DESCRIPTION;
			}
			
			if (IsBound("Id"))
			{
				args.Id = this.Id;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_ID;
			}
			
			if (IsBound("MacAddr"))
			{
				args.MacAddr = this.MacAddr;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_MAC_ADDR;
			}
			
			if (IsBound("NewVersion"))
			{
				args.NewVersion = this.NewVersion;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_NEW_VERSION;
			}
			
			if (IsBound("RunningVersion"))
			{
				args.RunningVersion = this.RunningVersion;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_RUNNING_VERSION;
			}
			
			if (IsBound("Slot"))
			{
				args.Slot = this.Slot;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_SLOT;
			}
			
			if (IsBound("SubDeviceId"))
			{
				args.SubDeviceId = this.SubDeviceId;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_SUB_DEVICE_ID;
			}
			
			if (IsBound("SubVendorId"))
			{
				args.SubVendorId = this.SubVendorId;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_SUB_VENDOR_ID;
			}
			
			if (IsBound("UpdateStatus"))
			{
				args.UpdateStatus = this.UpdateStatus;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_UPDATE_STATUS;
			}
			
			if (IsBound("VendorId"))
			{
				args.VendorId = this.VendorId;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_VENDOR_ID;
			}
			
			if (IsBound("VerifyStatus"))
			{
				args.VerifyStatus = this.VerifyStatus;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_VERIFY_STATUS;
			}
			
			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = this.Hierarchy;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_HIERARCHY;
			}
			
			if (IsBound("Filter"))
			{
				args.Filter = Filter;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_FILTER;
			}
			
			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = this.XtraProperty;
				args.BoundParameters |= GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			// The returned object is one element of the cmdletArgs array that ProcessUcs later
			// receives.
			return args;
		}

		/// <summary>
		/// Returns a one-element array with the handle of the piped object when one is set and has
		/// a handle. Otherwise it returns null. It reads the field, so it sees the value most
		/// recently bound from the pipeline.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if (huuFirmwareUpdateStatus != null && huuFirmwareUpdateStatus.GetHandle() != null)
			{
				return new BaseHandle[] { huuFirmwareUpdateStatus.GetHandle() };
			}

			return null;
		}

		/// <summary>
		/// Passes the whole cmdletArgs array on at once, together with cb, so all the args end up
		/// in a single query.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}

		/// <summary>
		/// Returns UcsTaskType.Normal for every handle and args object, with no check.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.Normal;
		}
		
		/// <summary>
		/// An object matches when it meets every condition of at least one args object: the
		/// conditions of one args object are joined by AND, and the groups are joined by OR.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter = new OrFilter();

			foreach (UcsCmdletArgs arg in cmdletArgs)
			{
				// Each element comes from GetCmdletArgs, so the as cast is expected to give this
				// type.
				GetZalveroHuuUpdateComponentStatusArgs cArgs = arg as GetZalveroHuuUpdateComponentStatusArgs;
				string parentDn = null; 
				
				/* Handle ParentDn. */
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_HUU_FIRMWARE_UPDATE_STATUS))
				{
					// The piped object is read as a ManagedObject to get its Dn, which is used
					// below as a prefix.
					parentDn = (cArgs.HuuFirmwareUpdateStatus as ManagedObject).Dn;
				}

				
				/* Gather all filter properties. */
				AndFilter andFilter = new AndFilter();
				// Each equality condition names class huuUpdateComponentStatus and the property in
				// lower camel case. The order in which they are added does not change an AND.
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_CNTRL_ID))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "cntrlId",
						Value = cArgs.CntrlId.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_COMPONENT))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "component",
						Value = cArgs.Component.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_DESCRIPTION))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "description",
						Value = cArgs.Description.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_DEVICE_ID))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "deviceId",
						Value = cArgs.DeviceId.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "dn",
						Value = cArgs.Dn.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_ERROR_DESCRIPTION))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "errorDescription",
						Value = cArgs.ErrorDescription.ToString()
					});
				}
				// Id is the only non-string value, so ToString here turns, for example, 5 into
				// "5".
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_ID))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "id",
						Value = cArgs.Id.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_MAC_ADDR))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "macAddr",
						Value = cArgs.MacAddr.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_NEW_VERSION))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "newVersion",
						Value = cArgs.NewVersion.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_RUNNING_VERSION))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "runningVersion",
						Value = cArgs.RunningVersion.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_SLOT))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "slot",
						Value = cArgs.Slot.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_SUB_DEVICE_ID))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "subDeviceId",
						Value = cArgs.SubDeviceId.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_SUB_VENDOR_ID))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "subVendorId",
						Value = cArgs.SubVendorId.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_UPDATE_STATUS))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "updateStatus",
						Value = cArgs.UpdateStatus.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_VENDOR_ID))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "vendorId",
						Value = cArgs.VendorId.ToString()
					});
				}
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_VERIFY_STATUS))
				{
					andFilter.AddChild(new EqFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "verifyStatus",
						Value = cArgs.VerifyStatus.ToString()
					});
				}
			
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// Null or empty keys are skipped. A null value is compared as "". For example,
					// @{Slot=$null} adds a condition whose property is
					// CmdletUtils.FirstCharLower("Slot") and whose value is "".
					foreach (string key in cArgs.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(key))
						{
							andFilter.AddChild(new EqFilter()
							{
								Class = "huuUpdateComponentStatus",
								Property = CmdletUtils.FirstCharLower(key),
								Value = cArgs.XtraProperty[key] == null ? "" : cArgs.XtraProperty[key].ToString()
							});
						}
					}
				}

				// The parent Dn is escaped and anchored so it matches as a literal prefix followed
				// by a slash. For example, "a.b" becomes "^a\.b/", which matches "a.b/child" but
				// not "a.b" itself or "aXb/child".
				if(!String.IsNullOrEmpty(parentDn)){
					andFilter.AddChild(new WcardFilter()
					{
						Class = "huuUpdateComponentStatus",
						Property = "dn",
						Value = "^" + Regex.Escape(parentDn) + "/"
					});
				}
				
				// The user's filter text is converted, adjusted by FixFilter with the M5 model
				// flag, and then added as one more child of the AND.
				if (cArgs.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_FILTER))
				{
					AbstractFilter afilter = CmdletUtils.ConvertToAbstractFilter(cArgs.Filter, "huuUpdateComponentStatus");
					// hUcs is cast to ZalveroHandle here, so a handle of another type would fail with
					// a null reference.
					CmdletUtils.FixFilter(afilter, "huuUpdateComponentStatus", (hUcs as ZalveroHandle).ModelType == ModelType.MODEL_TYPE_M5);
					andFilter.AddChild(afilter);
				}

				// With two or more conditions, the AND goes through HandleFilterMaxComponentLimit.
				// With exactly one, that condition is added by itself. With none, this args object
				// adds nothing to the OR.
				if (andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild(filter);
					}
				}
			}
			
			// topFilter stays null when no args object produced any condition, and it is passed to
			// ConfigResolveClass as null. The OR is collapsed in the same way as each AND: one
			// child is moved directly, and two or more go through HandleFilterMaxComponentLimit.
			FilterFilter topFilter = null;
			if (orFilter.GetChildCount() > 1) 
			{
				topFilter = new FilterFilter();
				topFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				topFilter = new FilterFilter();
				foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
				{
					topFilter.AddChild(filter);
				}
			}
			

			#region Create Method

			// Indexing [0] requires cmdletArgs to have at least one element. Only the first args
			// object decides the hierarchy flag, even when several are given.
			GetZalveroHuuUpdateComponentStatusArgs arg0 = cmdletArgs[0] as GetZalveroHuuUpdateComponentStatusArgs;
			// One ConfigResolveClass request covers every args object: the class name, the
			// combined filter, the hierarchy flag as a "true" or "false" string, and cb.DumpXml.
			ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(
				hUcs, 
				"huuUpdateComponentStatus", 
				topFilter, 
				arg0.IsBound(GetZalveroHuuUpdateComponentStatusArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", 
				cb.DumpXml);

			#endregion

			// The response is handed to HandleConfigResolveClass typed as
			// HuuUpdateComponentStatus, which matches the first OutputType.
			CmdletUtils.HandleConfigResolveClass<HuuUpdateComponentStatus>(task, hUcs, cResolveClass, cb);
		}
		
		/* End of Cmdlet Methods */

		#endregion
		
		}
	}
