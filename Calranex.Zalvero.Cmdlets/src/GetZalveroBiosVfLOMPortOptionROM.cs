#if (!ZALVERO_VERSION)

using System;
using System.Management.Automation;
using System.Text.RegularExpressions;
using System.Collections;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs.Core;
using Calranex.Zalvero;

namespace Calranex.Zalvero.Cmdlets
{
	[CmdletAttribute(VerbsCommon.Get, "ZalveroBiosVfLOMPortOptionROM", DefaultParameterSetName = "All")]
	[OutputType(typeof(BiosVfLOMPortOptionROM), typeof(ManagedObject))]
	public class GetZalveroBiosVfLOMPortOptionROM : ZalveroConnCmdlet
	{
		#region COMMAND NAME
		private const string VERB = "Get";
		private const string NOUN = "ZalveroBiosVfLOMPortOptionROM";
		#endregion // COMMAND NAME

		#region CMDLET ARGUMENTS
		protected class GetZalveroBiosVfLOMPortOptionROMArgs : UcsCmdletArgs
		{
			#region PARAMETER SET NAMES
			public const string ARGS_PARAM_SET_ALL = "All"; 
			public const string ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS = "BiosPlatformDefaults"; 
			public const string ARGS_PARAM_SET_BIOS_SETTINGS = "BiosSettings"; 
			#endregion // PARAMETER SET NAMES
			#region BIT VALUES FOR PARAMETERS
			public const UInt64 ARGS_PARAM_BIOS_PLATFORM_DEFAULTS = 1; 
			public const UInt64 ARGS_PARAM_BIOS_SETTINGS = 2; 
			public const UInt64 ARGS_PARAM_DN = 4; 
			public const UInt64 ARGS_PARAM_VP_LOMPORT0_STATE = 8; 
			public const UInt64 ARGS_PARAM_VP_LOMPORT1_STATE = 16; 
			public const UInt64 ARGS_PARAM_VP_LOMPORT2_STATE = 32; 
			public const UInt64 ARGS_PARAM_VP_LOMPORT3_STATE = 64; 
			public const UInt64 ARGS_PARAM_VP_LOMPORTS_ALL_STATE = 128; 
			public const UInt64 ARGS_PARAM_HIERARCHY = 256; 
			public const UInt64 ARGS_PARAM_FILTER = 512; 
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 1024; 
			#endregion // BIT VALUES FOR PARAMETERS
			public BiosPlatformDefaults BiosPlatformDefaults { get; set; } 
			public BiosSettings BiosSettings { get; set; } 
			public string Dn { get; set; } 
			public string VpLOMPort0State { get; set; } 
			public string VpLOMPort1State { get; set; } 
			public string VpLOMPort2State { get; set; } 
			public string VpLOMPort3State { get; set; } 
			public string VpLOMPortsAllState { get; set; } 
			public SwitchParameter Hierarchy { get; set; } 
			public string Filter { get; set; } 
			public Hashtable XtraProperty { get; set; } 
		}
		#endregion // CMDLET ARGUMENTS
    
		#region PROCESS PARAMETERS
		[Parameter(ParameterSetName = GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS, Mandatory = true, ValueFromPipeline = true)]
		public BiosPlatformDefaults BiosPlatformDefaults 
		{
		  get { return biosPlatformDefaults; }
		  set { biosPlatformDefaults = value; }
		}
		private BiosPlatformDefaults biosPlatformDefaults; 
    
		[Parameter(ParameterSetName = GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_SET_BIOS_SETTINGS, Mandatory = true, ValueFromPipeline = true)]
		public BiosSettings BiosSettings 
		{
		  get { return biosSettings; }
		  set { biosSettings = value; }
		}
		private BiosSettings biosSettings; 
    
		[Parameter]
		[ValidateLength(0, 255)]
		[Dn] 
		public string Dn 
		{
		  get { return dn; }
		  set { dn = value; }
		}
		private string dn; 
    
		[Parameter]
		[Boolean(false, false, false, true)]
		[ValidateSet("Disabled", 
		             "Enabled", 
		             "Legacy Only", 
		             "UEFI Only", 
		             "disabled", 
		             "enabled", 
		             "platform-default", 
		             IgnoreCase = false)]
		public string VpLOMPort0State 
		{
		  get { return vpLOMPort0State; }
		  set { vpLOMPort0State = value; }
		}
		private string vpLOMPort0State; 
    
		[Parameter]
		[Boolean(false, false, false, true)]
		[ValidateSet("Disabled", 
		             "Enabled", 
		             "Legacy Only", 
		             "UEFI Only", 
		             "disabled", 
		             "enabled", 
		             "platform-default", 
		             IgnoreCase = false)]
		public string VpLOMPort1State 
		{
		  get { return vpLOMPort1State; }
		  set { vpLOMPort1State = value; }
		}
		private string vpLOMPort1State; 
    
		[Parameter]
		[Boolean(false, false, false, true)]
		[ValidateSet("Disabled", 
		             "Enabled", 
		             "Legacy Only", 
		             "UEFI Only", 
		             "disabled", 
		             "enabled", 
		             "platform-default", 
		             IgnoreCase = false)]
		public string VpLOMPort2State 
		{
		  get { return vpLOMPort2State; }
		  set { vpLOMPort2State = value; }
		}
		private string vpLOMPort2State; 
    
		[Parameter]
		[Boolean(false, false, false, true)]
		[ValidateSet("Disabled", 
		             "Enabled", 
		             "Legacy Only", 
		             "UEFI Only", 
		             "disabled", 
		             "enabled", 
		             "platform-default", 
		             IgnoreCase = false)]
		public string VpLOMPort3State 
		{
		  get { return vpLOMPort3State; }
		  set { vpLOMPort3State = value; }
		}
		private string vpLOMPort3State; 
    
		[Parameter]
		[Boolean(false, false, false, true)]
		[ValidateSet("Disabled", 
		             "Enabled", 
		             "disabled", 
		             "enabled", 
		             "platform-default", 
		             IgnoreCase = false)]
		public string VpLOMPortsAllState 
		{
		  get { return vpLOMPortsAllState; }
		  set { vpLOMPortsAllState = value; }
		}
		private string vpLOMPortsAllState; 
    
		[Parameter]
		public SwitchParameter Hierarchy 
		{
		  get { return hierarchy; }
		  set { hierarchy = value; }
		}
		private SwitchParameter hierarchy; 
    
		[Parameter]
		public string Filter 
		{
		  get { return filter; }
		  set { filter = value; }
		}
		private string filter; 
    
		[Parameter]
		public Hashtable XtraProperty 
		{
		  get { return xtraProperty; }
		  set { xtraProperty = value; }
		}
		private Hashtable xtraProperty; 
    
		#endregion /* PROCESS PARAMTERS */

		#region OVERRIDE METHODS
		protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.CUSTOM_TASK; 
		}

		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetZalveroBiosVfLOMPortOptionROMArgs cmdletArgs = new GetZalveroBiosVfLOMPortOptionROMArgs(); 
			cmdletArgs.ParameterSetName = ParameterSetName; 
			if (IsBound("BiosPlatformDefaults"))
			{
				cmdletArgs.BiosPlatformDefaults = biosPlatformDefaults; 
				cmdletArgs.BoundParameters |= GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_BIOS_PLATFORM_DEFAULTS; 
			}
			if (IsBound("BiosSettings"))
			{
				cmdletArgs.BiosSettings = biosSettings; 
				cmdletArgs.BoundParameters |= GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_BIOS_SETTINGS; 
			}
			if (IsBound("Dn"))
			{
				cmdletArgs.Dn = dn; 
				cmdletArgs.BoundParameters |= GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_DN; 
			}
			if (IsBound("VpLOMPort0State"))
			{
				cmdletArgs.VpLOMPort0State = vpLOMPort0State; 
				cmdletArgs.BoundParameters |= GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_VP_LOMPORT0_STATE; 
			}
			if (IsBound("VpLOMPort1State"))
			{
				cmdletArgs.VpLOMPort1State = vpLOMPort1State; 
				cmdletArgs.BoundParameters |= GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_VP_LOMPORT1_STATE; 
			}
			if (IsBound("VpLOMPort2State"))
			{
				cmdletArgs.VpLOMPort2State = vpLOMPort2State; 
				cmdletArgs.BoundParameters |= GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_VP_LOMPORT2_STATE; 
			}
			if (IsBound("VpLOMPort3State"))
			{
				cmdletArgs.VpLOMPort3State = vpLOMPort3State; 
				cmdletArgs.BoundParameters |= GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_VP_LOMPORT3_STATE; 
			}
			if (IsBound("VpLOMPortsAllState"))
			{
				cmdletArgs.VpLOMPortsAllState = vpLOMPortsAllState; 
				cmdletArgs.BoundParameters |= GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_VP_LOMPORTS_ALL_STATE; 
			}
			if (IsBound("Hierarchy"))
			{
				cmdletArgs.Hierarchy = hierarchy; 
				cmdletArgs.BoundParameters |= GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_HIERARCHY; 
			}
			if (IsBound("Filter"))
			{
				cmdletArgs.Filter = filter; 
				cmdletArgs.BoundParameters |= GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_FILTER; 
			}
			if (IsBound("XtraProperty"))
			{
				cmdletArgs.XtraProperty = xtraProperty; 
				cmdletArgs.BoundParameters |= GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_XTRA_PROPERTY; 
			}
			return cmdletArgs; 
		}

		protected override BaseHandle[] DeductUcsHandle()
		{
		  if (biosPlatformDefaults != null && biosPlatformDefaults.GetHandle() != null)
			return new BaseHandle[] { biosPlatformDefaults.GetHandle() };

		  if (biosSettings != null && biosSettings.GetHandle() != null)
			return new BaseHandle[] { biosSettings.GetHandle() };

		  return null; 
		}
		#endregion // OVERRIDE METHODS

		#region CUSTOM TASK
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}

		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
		  OrFilter orFilter = new OrFilter(); 
    
		  foreach (UcsCmdletArgs arg in cmdletArgs)
		  {
			GetZalveroBiosVfLOMPortOptionROMArgs args = arg as GetZalveroBiosVfLOMPortOptionROMArgs;
			string parentDn = null; 
			switch(args.ParameterSetName)
			{
			case GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS:
			  parentDn = args.BiosPlatformDefaults.Dn; 
			  break;
    
			case GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_SET_BIOS_SETTINGS:
			  parentDn = args.BiosSettings.Dn; 
			  break;
    
			}

			// And filter object 
			AndFilter andFilter = new AndFilter(); 
			// Handle the '-Dn' filter 
			if (args.IsBound(GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_DN))
			{
			  andFilter.AddChild(new EqFilter()
				{
				Class = "biosVfLOMPortOptionROM", 
				Property = "dn", 
				Value = args.Dn.ToString() 
				});  
			}

			// Handle the '-VpLOMPort0State' filter 
			if (args.IsBound(GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_VP_LOMPORT0_STATE))
			{
			  andFilter.AddChild(new EqFilter()
				{
				Class = "biosVfLOMPortOptionROM", 
				Property = "vpLOMPort0State", 
				Value = args.VpLOMPort0State.ToString() 
				});  
			}

			// Handle the '-VpLOMPort1State' filter 
			if (args.IsBound(GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_VP_LOMPORT1_STATE))
			{
			  andFilter.AddChild(new EqFilter()
				{
				Class = "biosVfLOMPortOptionROM", 
				Property = "vpLOMPort1State", 
				Value = args.VpLOMPort1State.ToString() 
				});  
			}

			// Handle the '-VpLOMPort2State' filter 
			if (args.IsBound(GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_VP_LOMPORT2_STATE))
			{
			  andFilter.AddChild(new EqFilter()
				{
				Class = "biosVfLOMPortOptionROM", 
				Property = "vpLOMPort2State", 
				Value = args.VpLOMPort2State.ToString() 
				});  
			}

			// Handle the '-VpLOMPort3State' filter 
			if (args.IsBound(GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_VP_LOMPORT3_STATE))
			{
			  andFilter.AddChild(new EqFilter()
				{
				Class = "biosVfLOMPortOptionROM", 
				Property = "vpLOMPort3State", 
				Value = args.VpLOMPort3State.ToString() 
				});  
			}

			// Handle the '-VpLOMPortsAllState' filter 
			if (args.IsBound(GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_VP_LOMPORTS_ALL_STATE))
			{
			  andFilter.AddChild(new EqFilter()
				{
				Class = "biosVfLOMPortOptionROM", 
				Property = "vpLOMPortsAllState", 
				Value = args.VpLOMPortsAllState.ToString() 
				});  
			}

			// Handle the '-XtraProperty' filter 
			if (args.IsBound(GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_XTRA_PROPERTY))
			{
			  foreach (string key in args.XtraProperty.Keys)
			  {
				if (!String.IsNullOrEmpty(key))
				{
				  andFilter.AddChild(new EqFilter()
					{
					Class = "biosVfLOMPortOptionROM", 
					Property = key.FirstCharLower(), 
					Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() 
					});  
				}
			  }
			}

			// Handle the parent object's Dn
			if (!String.IsNullOrEmpty(parentDn))
			{
			  andFilter.AddChild(new WcardFilter()
				{
				Class = "biosVfLOMPortOptionROM", 
				Property = "dn", 
				Value = "^" + Regex.Escape(parentDn) + "/" 
				});
			}

			// Handle the '-Filter' option
			if (args.IsBound(GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_FILTER))
			{
			  // Convert the filter string to object  
			  AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "biosVfLOMPortOptionROM"); 
			  CmdletUtils.FixFilter(filter, "biosVfLOMPortOptionROM", (hUcs as ZalveroHandle).ModelType == ModelType.ZALVERO_C);
			  andFilter.AddChild(filter);  
			}

			// Add the filter to 'Or' condition
			if (andFilter.GetChildCount() > 1)
			{
			  orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter)); 
			}
			else if (andFilter.GetChildCount() == 1)
			{
			  foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
			  {
				orFilter.AddChild(child); 
			  }
			}
		  }

		  // Add the filter 'FilterFilter', if more than one filter needs to be added.
		  FilterFilter filterFilter = null; 
		  if (orFilter.GetChildCount() > 1)
		  {
			filterFilter = new FilterFilter(); 
			filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter)); 
		  }
		  else if (orFilter.GetChildCount() == 1)
		  {
			filterFilter = new FilterFilter(); 
			foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
			{
			  filterFilter.AddChild(child); 
			}
		  }

		  // Form the required Arguments
		  GetZalveroBiosVfLOMPortOptionROMArgs cmdletArg = cmdletArgs[0] as GetZalveroBiosVfLOMPortOptionROMArgs;
		  bool isHierarchy = cmdletArg.IsBound(GetZalveroBiosVfLOMPortOptionROMArgs.ARGS_PARAM_HIERARCHY); 
		  // Make the UCS call
		  ConfigResolveClass framework = MethodFactory.ConfigResolveClass(hUcs, "biosVfLOMPortOptionROM", filterFilter, isHierarchy == true ? "true" : "false", cb.DumpXml); 

		  // Process the results
		  CmdletUtils.HandleConfigResolveClass<BiosVfLOMPortOptionROM>(task, hUcs, framework, cb); 
		}
		#endregion // CUSTOM TASK
	}
}
#endif
