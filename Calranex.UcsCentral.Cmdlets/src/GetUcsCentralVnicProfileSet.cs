namespace Calranex.UcsCentral.Cmdlets
{
	using System;
	using System.Collections;
	using System.Management.Automation;
	using Calranex.Ucs.Core;
	using Calranex.Ucs.Core.Cmdlets;
	using Calranex.UcsCentral;

	/// <summary>
	/// The Get-UcsCentralVnicProfileSet cmdlet gets one or many VnicProfileSet Vnics from UCS Central.
	/// This cmdlet can be used to get virtual network interfaces either by role/owner/context in a service profile(s) or a service profile template(s); 
	/// Or all the virtual network interfaces in the Ucs Central(s).
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralVnicProfileSet", DefaultParameterSetName = GetUcsCentralVnicProfileSet.GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_SET_ALL)]
	[OutputType(typeof(VnicProfileSet), typeof(ManagedObject))]
	public class GetUcsCentralVnicProfileSet : UcsCentralConnCmdlet
	{
		#region Cmdlet constants
		/// <summary>
		/// primary verb of this cmdlet
		/// </summary>
		private const string VERB = "Get";

		/// <summary>
		/// noun of this cmdlet
		/// </summary>
		private const string NOUN = "UcsCentralVnicProfileSet";
		#endregion

		#region Parameter fields
		/// <summary>
		/// Each parameter has a backing field here, a flag bit in the args class and a copy step in
		/// GetCmdletArgs; all three are needed for a parameter to reach the filter.
		/// </summary>
		private FabricLanCloud lanCloud;
		private string dn;
		private uint genNum;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;
		#endregion

		#region Parameters
		#region Parameter LanCloud
        /// <summary>
        /// <para type="description">
		/// You can pipeline virtual network interface(s) from Get-UcsCentralVnicProfileSet/Get-UcsCentralLanCloud/Get-UcsCentralVnicProfileSet/Get-UcsCentralLanCloud to convert to network interface for vCons in service profile(s)/template(s)
        /// </para>
        /// </summary>
		[Parameter(ParameterSetName = GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_SET_LAN_CLOUD, Mandatory = true, ValueFromPipeline = true)]
        public FabricLanCloud LanCloud
        {
            get
            {
                return lanCloud;
            }

            set
            {
                lanCloud = value;
            }
        }
		#endregion

		#region Parameter Dn
		/// <summary>
		/// <para type="description">
		/// dn of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		[ValidateLength(0, 256)]
		public string Dn 
		{
		    get 
			{
				return dn;
			}
		    set 
			{
				dn = value;
			}
		}
		#endregion

		#region Parameter GenNum
		/// <summary>
		/// <para type="description">
		/// genNum of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		public uint GenNum 
		{
		    get 
			{
				return genNum;
			}
		    set 
			{
				genNum = value;
			}
		}
		#endregion

		#region Parameter Hierarchy
		/// <summary>
		/// <para type="description">
		/// Hierarchy is an optional parameter. SwitchParameter. Switch parameter to signify that referenced managed objects that are contained in this managed object should also be returned.
		/// </para>
		/// </summary>
		[Parameter]		
		public SwitchParameter Hierarchy 
		{
		    get 
			{
				return hierarchy;
			}
		    set 
			{
				hierarchy = value;
			}
		}
		#endregion

		#region Parameter Filter
		/// <summary>
		/// <para type="description">
		/// Filter is an optional parameter. String. If given, only BaseMos that match given filter criterion are returned.
		/// </para>
		/// <para type="description">
		/// Filter syntax details can be obtained at following: http://www.faqs.org/rfcs/rfc2254.html
		/// </para>
		/// <para type="description">
		/// Example of filter: -Filter 'lkjhgkj-(|(|(!(uUidGen==*))(tickerSymbol=" + %^& "*))(managedInterfaceMask=*)(prefix=445)(vlanId=345)(!(policyOwner=A)))-shjhjsh'
		/// </para>
		/// </summary>
		[Parameter]		
		public string Filter 
		{
		    get 
			{
				return filter;
			}
		    set 
			{
				filter = value;
			}
		}
		#endregion

		#region Parameter XtraProperty
		/// <summary>
		/// <para type="description">
		/// XtraProperty is an optional parameter. Hashtable.
		/// </para>
		///	<para type="description">
		/// Support for property that has not been integrated in the module.
		/// </para>
		/// <para type="description">
		/// This Hashtable must contain the Sheera Name (key) and exact value (value) of the properties to add to filter.
		/// </para>
		/// <para type="description">
		/// Apply 'Every' filter on the properties. Multiple filter will be AND out together
		/// </para>
		/// <para type="description">
		/// Example: -XtraProperty @{'switchId'='A';'pubNwId'='1';'vnet'='1'}
		/// </para>
		/// <para type="description">
		/// It is case-sensitive to property name. If the case is wrong, the property filter will not be applied.
		/// </para>
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty
		{
		    get 
			{
				return xtraProperty;
			}
		    set 
			{
				xtraProperty = value;
			}
		}
		#endregion
		#endregion

		#region Constructor
        /// <summary>
        /// Default constructor of this cmdlet.
        /// </summary>
		public GetUcsCentralVnicProfileSet() : base()
        {
		}
		#endregion
		
		#region Command arguments for connecting to UCS Central
        /// <summary>
        /// This holds one snapshot of the bound parameters per input, so piped LanCloud objects do
        /// not overwrite one another's values.
        /// </summary>
        protected class GetUcsCentralVnicProfileSetArgs : UcsCmdletArgs 
		{
			#region ParameterSetConstant
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_LAN_CLOUD = "LanCloud";
			#endregion

			#region ParameterFlag
			/// <summary>
			/// Each flag must be a distinct single bit for IsBound to work; a new parameter would
			/// take 0x40.
			/// </summary>
			public const UInt64 ARGS_PARAM_LAN_CLOUD = 0x1;
			public const UInt64 ARGS_PARAM_DN = 0x2;
			public const UInt64 ARGS_PARAM_GEN_NUM = 0x4;
			public const UInt64 ARGS_PARAM_HIERARCHY = 0x8;
			public const UInt64 ARGS_PARAM_FILTER = 0x10;
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x20;
			#endregion

			#region cmdlet parameters
			public FabricLanCloud LanCloud 
			{ 
				set; 
				get; 
			}

			public string Dn 
			{ 
				set; 
				get; 
			}

			public uint GenNum 
			{ 
				set; 
				get; 
			}

			public SwitchParameter Hierarchy 
			{ 
				set; 
				get; 
			}

			public string Filter 
			{ 
				set; 
				get; 
			}

			public Hashtable XtraProperty 
			{
				set; 
				get; 
			}

			#endregion
        }
		#endregion

		#region Cmdlet override methods
		/// <summary>
		/// <para type="description">
		/// This method returns the UCS Central task type associ; it can be Control (Write) or Fetch (Read)
		/// </para>
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
		    return UcsTaskType.Fetch;
		}

		/// <summary>
		/// <para type="description">
		/// macro process, which constructed the filter, iterate with UCS Central task by task and return result, if any
		/// </para>
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			#region Construct Filter
			// Each input becomes one AND group and the groups are joined by OR across all piped
			// LanCloud objects.
			OrFilter orFilter = new OrFilter();

			foreach (GetUcsCentralVnicProfileSetArgs args in cmdletArgs)
			{
				string parentDn = null;

				if (args.IsBound(GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_LAN_CLOUD))
				{
					parentDn = args.LanCloud.Dn;
				}

			    AndFilter andFilter = new AndFilter();

			    if (args.IsBound(GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_DN))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicProfileSet", Property = "dn", Value = args.Dn.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_GEN_NUM))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicProfileSet", Property = "genNum", Value = args.GenNum.ToString()});
			    }

				if (args.IsBound(GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
                    // Keys are cast to string, so a non-string key throws InvalidCastException.
                    // Empty keys are skipped, null values are compared as "", and only the first
                    // character of each key is lowercased.
                    foreach (string entry in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(entry))
                        {
							andFilter.AddChild(new EqFilter() { Class = "vnicProfileSet", Property = CmdletUtils.FirstCharLower(entry), Value = args.XtraProperty[entry] == null ? "" : args.XtraProperty[entry].ToString()});
                        }
                    }
				}

				// A LanCloud with an empty or null dn adds no restriction.
				if (!string.IsNullOrEmpty(parentDn))
				{
					// The escaped dn with a leading "^" and a trailing "/" matches only objects
					// below the LanCloud, not the LanCloud itself and not siblings whose dn has
					// the same prefix.
					andFilter.AddChild(new WcardFilter() { Class = "vnicProfileSet", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/" });
				}

				if (args.IsBound(GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_FILTER))
				{
					// The custom expression is ANDed with the other conditions of the same input,
					// so it can only narrow the results.
					AbstractFilter customFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "vnicProfileSet");
					CmdletUtils.FixFilter(customFilter, "vnicProfileSet");
					andFilter.AddChild(customFilter);
				}

				// A group with two or more children goes through the component-limit handling, a
				// single child is added directly, and an empty group adds nothing.
				if (andFilter.GetChildCount() > 1)
		    	{
			        orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
		    	}
			    else if (andFilter.GetChildCount() == 1)
			    {
                    foreach (AbstractFilter singleFilter in andFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(singleFilter);
			    }
			}

            // Staying null means no condition was given, so every vnicProfileSet is returned.
            FilterFilter ufFilter = null;

			if (orFilter.GetChildCount() > 1)
			{
			    ufFilter = new FilterFilter();
			    ufFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
            {
			    ufFilter = new FilterFilter();
                foreach (AbstractFilter singleFilter in orFilter.GetChild<AbstractFilter>())
                    ufFilter.AddChild(singleFilter);
            }
			#endregion

			// Hierarchy comes only from the first input and applies to the whole query; at least
			// one input is assumed.
			GetUcsCentralVnicProfileSetArgs param = cmdletArgs[0] as GetUcsCentralVnicProfileSetArgs;

			ConfigResolveClass configClass = MethodFactory.ConfigResolveClass(hUcs,
					"vnicProfileSet", ufFilter,
					param.IsBound(GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
					cb.DumpXml);

			#region common filtering codes
			CmdletUtils.HandleConfigResolveClass<VnicProfileSet>(task, hUcs, configClass, cb);
			#endregion

		}
		#endregion
		
		#region Cmdlet overriden methods
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralVnicProfileSetArgs args = new GetUcsCentralVnicProfileSetArgs();

			args.ParameterSetName = ParameterSetName;

			if (IsBound("LanCloud"))
			{
				args.LanCloud = LanCloud;
				args.BoundParameters |= GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_LAN_CLOUD;
			}

			if (IsBound("Dn"))
			{
				args.Dn = Dn;
				args.BoundParameters |= GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_DN;
			}

			if (IsBound("GenNum"))
			{
				args.GenNum = GenNum;
				args.BoundParameters |= GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_GEN_NUM;
			}

			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = Hierarchy;
				args.BoundParameters |= GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_HIERARCHY;
			}

			if (IsBound("Filter"))
			{
				args.Filter = Filter;
				args.BoundParameters |= GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_FILTER;
			}

			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = XtraProperty;
				args.BoundParameters |= GetUcsCentralVnicProfileSetArgs.ARGS_PARAM_XTRA_PROPERTY;
			}

			return args;
		}
		
		/// <summary>
		/// A piped LanCloud with a handle chooses the connection to query; null leaves the choice
		/// to the base class.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if ((lanCloud != null) && (lanCloud.GetHandle() != null))
			{
				return new BaseHandle[] { lanCloud.GetHandle() };
			}

		    return null;
		}
		
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
		#endregion
	}
}
