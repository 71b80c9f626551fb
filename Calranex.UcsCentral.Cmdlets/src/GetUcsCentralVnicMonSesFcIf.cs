namespace Calranex.UcsCentral.Cmdlets
{
	using System;
	using System.Collections;
	using System.Management.Automation;
	using Calranex.Ucs.Core;
	using Calranex.Ucs.Core.Cmdlets;
	using Calranex.UcsCentral;

	/// <summary>
	/// The Get-UcsCentralVnicMonSesFcIf cmdlet gets one or many VnicMonSesFcIf Vnics from UCS Central.
	/// This cmdlet can be used to get virtual network interfaces either by role/owner/context in a service profile(s) or a service profile template(s); 
	/// Or all the virtual network interfaces in the Ucs Central(s).
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralVnicMonSesFcIf", DefaultParameterSetName = GetUcsCentralVnicMonSesFcIf.GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_SET_ALL)]
	[OutputType(typeof(VnicMonSesFcIf), typeof(ManagedObject))]
	public class GetUcsCentralVnicMonSesFcIf : UcsCentralConnCmdlet
	{
		#region Cmdlet constants
		/// <summary>
		/// primary verb of this cmdlet
		/// </summary>
		private const string VERB = "Get";

		/// <summary>
		/// noun of this cmdlet
		/// </summary>
		private const string NOUN = "UcsCentralVnicMonSesFcIf";
		#endregion

		#region Parameter fields
		/// <summary>
		/// Each parameter has a backing field here, a flag bit in the args class and a copy step in
		/// GetCmdletArgs; a new parameter needs all three, or it is silently never used in the
		/// filter.
		/// </summary>
		private VnicMonSesFc vnicMonSesFc;
		private string name;
		private string configQualifier;
		private string dn;
		private string operPrimaryVnetDn;
		private string operPrimaryVnetName;
		private string operState;
		private string operVnetDn;
		private string operVnetName;
		private string owner;
		private uint pubNwId;
		private string sharing;
		private string switchId;
		private string type;
		private uint vnet;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;
		#endregion

		#region Parameters
		#region Parameter VnicMonSesFc
        /// <summary>
        /// <para type="description">
		/// You can pipeline virtual network interface(s) from Get-UcsCentralVnicMonSesFcIf/Get-UcsCentralVnicMonSesFc/Get-UcsVnicMonSesFcIf/Get-UcsVnicMonSesFc to convert to network interface for vCons in service profile(s)/template(s)
        /// </para>
        /// </summary>
		[Parameter(ParameterSetName = GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_SET_VNIC_MON_SES_FC, Mandatory = true, ValueFromPipeline = true)]
        public VnicMonSesFc VnicMonSesFc
        {
            get
            {
                return vnicMonSesFc;
            }

            set
            {
                vnicMonSesFc = value;
            }
        }

		/// <summary>
		/// <para type="description">
		/// The Virtual network interface object, which you want to get. If you do not specify this parameter, the cmdlet gets all Virtual network interface object
		/// </para>
		/// </summary>
		[Parameter(Position = 1)]
		[ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,32}$")]
		public string Name 
		{
		    get 
			{
				return name;
			}
		    set 
			{
				name = value;
			}
		}
		#endregion

		#region Parameter ConfigQualifier
		/// <summary>
		/// <para type="description">
		/// configQualifier of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		[ValidateSet("adaptor-fcoe-capability", "adaptor-protected-eth-capability", "adaptor-requirement", "connection-placement", "defaultValue", "duplicate-vnic-cdn-name", "dynamic-vf-vnic", "fcoe-capacity", "inaccessible-vlan", "insufficient-roce-resources", "insufficient-vhba-capacity", "insufficient-vnic-capacity", "invalid-wwn", "mac-derivation-virtualized-port", "missing-ipv4-addr", "missing-ipv4-inband-mgmt-addr", "missing-ipv6-inband-mgmt-addr", "missing-primary-vlan", "not-applicable", "pinned-target-misconfig", "pinning-vlan-mismatch", "redundancy-vnic-not-in-pair", "redundancy-vnicpair-not-in-sync", "service-profile-virtualization-conflict", "soft-pinning-vlan-mismatch", "unable-to-update-fenvezo", "unassociated-vlan", "ungrouped-domain", "unresolved-remote-vlan-name", "unresolved-remote-vsan-name", "unresolved-vlan-name", "unresolved-vsan-name", "unsupported-adaptor-for-vnic-cdn", "unsupported-nvgre", "unsupported-nvgre-dynamic-vnic", "unsupported-nvgre-netflow", "unsupported-nvgre-usnic", "unsupported-nvgre-vmq", "unsupported-roce", "unsupported-roce-netflow", "unsupported-roce-nvgre", "unsupported-roce-properties", "unsupported-roce-usnic", "unsupported-roce-vmq", "unsupported-roce-vxlan", "unsupported-vmq-resources", "unsupported-vxlan", "unsupported-vxlan-dynamic-vnic", "unsupported-vxlan-netflow", "unsupported-vxlan-usnic", "unsupported-vxlan-vmq", "vfc-vnic-pvlan-conflict", "vif-resources-overprovisioned", "virtualization-not-supported", "vnic-not-ha-ready", "vnic-vcon-provisioning-change", "vnic-virtualization-conflict", "vnic-virtualization-netflow-conflict", "vnic-vlan-assignment-error", "wwpn-assignment", "wwpn-derivation-virtualized-port", IgnoreCase = false)]
		public string ConfigQualifier 
		{
		    get 
			{
				return configQualifier;
			}
		    set 
			{
				configQualifier = value;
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

		#region Parameter OperPrimaryVnetDn
		/// <summary>
		/// <para type="description">
		/// operPrimaryVnetDn of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		[ValidateLength(0, 256)]
		public string OperPrimaryVnetDn 
		{
		    get 
			{
				return operPrimaryVnetDn;
			}
		    set 
			{
				operPrimaryVnetDn = value;
			}
		}
		#endregion

		#region Parameter OperPrimaryVnetName
		/// <summary>
		/// <para type="description">
		/// operPrimaryVnetName of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		public string OperPrimaryVnetName 
		{
		    get 
			{
				return operPrimaryVnetName;
			}
		    set 
			{
				operPrimaryVnetName = value;
			}
		}
		#endregion

		#region Parameter OperState
		/// <summary>
		/// <para type="description">
		/// operState of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		[ValidateSet("down", "failed", "indeterminate", "up", IgnoreCase = false)]
		public string OperState 
		{
		    get 
			{
				return operState;
			}
		    set 
			{
				operState = value;
			}
		}
		#endregion

		#region Parameter OperVnetDn
		/// <summary>
		/// <para type="description">
		/// operVnetDn of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		[ValidateLength(0, 256)]
		public string OperVnetDn 
		{
		    get 
			{
				return operVnetDn;
			}
		    set 
			{
				operVnetDn = value;
			}
		}
		#endregion

		#region Parameter OperVnetName
		/// <summary>
		/// <para type="description">
		/// operVnetName of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		public string OperVnetName 
		{
		    get 
			{
				return operVnetName;
			}
		    set 
			{
				operVnetName = value;
			}
		}
		#endregion

		#region Parameter Owner
		/// <summary>
		/// <para type="description">
		/// owner of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		[ValidateSet("conn_policy", "logical", "physical", "policy", "unknown", IgnoreCase = false)]
		public string Owner 
		{
		    get 
			{
				return owner;
			}
		    set 
			{
				owner = value;
			}
		}
		#endregion

		#region Parameter PubNwId
		/// <summary>
		/// <para type="description">
		/// pubNwId of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		public uint PubNwId 
		{
		    get 
			{
				return pubNwId;
			}
		    set 
			{
				pubNwId = value;
			}
		}
		#endregion

		#region Parameter Sharing
		/// <summary>
		/// <para type="description">
		/// sharing of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		[ValidateSet("community", "isolated", "none", "primary", IgnoreCase = false)]
		public string Sharing 
		{
		    get 
			{
				return sharing;
			}
		    set 
			{
				sharing = value;
			}
		}
		#endregion

		#region Parameter SwitchId
		/// <summary>
		/// <para type="description">
		/// switchId of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		[ValidateSet("A", "B", "NONE", "mgmt", IgnoreCase = false)]
		public string SwitchId 
		{
		    get 
			{
				return switchId;
			}
		    set 
			{
				switchId = value;
			}
		}
		#endregion

		#region Parameter Type
		/// <summary>
		/// <para type="description">
		/// type of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		[ValidateSet("ether", "fc", "ipc", "scsi", "unknown", IgnoreCase = false)]
		public string Type 
		{
		    get 
			{
				return type;
			}
		    set 
			{
				type = value;
			}
		}
		#endregion

		#region Parameter Vnet
		/// <summary>
		/// <para type="description">
		/// vnet of the Virtual network interface object.
		/// </para>
		/// </summary>
		[Parameter]		
		[ValidateRange(1, 4093)]
		public uint Vnet 
		{
		    get 
			{
				return vnet;
			}
		    set 
			{
				vnet = value;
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
		public GetUcsCentralVnicMonSesFcIf() : base()
        {
		}
		#endregion
		
		#region Command arguments for connecting to UCS Central
        /// <summary>
        /// This holds one snapshot of the bound parameters per input, so each pipeline object keeps
        /// its own values after the cmdlet fields are overwritten by the next one.
        /// </summary>
        protected class GetUcsCentralVnicMonSesFcIfArgs : UcsCmdletArgs 
		{
			#region ParameterSetConstant
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_VNIC_MON_SES_FC = "VnicMonSesFc";
			#endregion

			#region ParameterFlag
			/// <summary>
			/// Each flag must be a distinct single bit, because IsBound tests one bit of the OR of
			/// all bound flags; a new parameter would take the next free bit, 0x40000.
			/// </summary>
			public const UInt64 ARGS_PARAM_VNIC_MON_SES_FC = 0x1;
			public const UInt64 ARGS_PARAM_NAME = 0x2;
			public const UInt64 ARGS_PARAM_CONFIG_QUALIFIER = 0x4;
			public const UInt64 ARGS_PARAM_DN = 0x8;
			public const UInt64 ARGS_PARAM_OPER_PRIMARY_VNET_DN = 0x10;
			public const UInt64 ARGS_PARAM_OPER_PRIMARY_VNET_NAME = 0x20;
			public const UInt64 ARGS_PARAM_OPER_STATE = 0x40;
			public const UInt64 ARGS_PARAM_OPER_VNET_DN = 0x80;
			public const UInt64 ARGS_PARAM_OPER_VNET_NAME = 0x100;
			public const UInt64 ARGS_PARAM_OWNER = 0x200;
			public const UInt64 ARGS_PARAM_PUB_NW_ID = 0x400;
			public const UInt64 ARGS_PARAM_SHARING = 0x800;
			public const UInt64 ARGS_PARAM_SWITCH_ID = 0x1000;
			public const UInt64 ARGS_PARAM_TYPE = 0x2000;
			public const UInt64 ARGS_PARAM_VNET = 0x4000;
			public const UInt64 ARGS_PARAM_HIERARCHY = 0x8000;
			public const UInt64 ARGS_PARAM_FILTER = 0x10000;
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x20000;
			#endregion

			#region cmdlet parameters
			public VnicMonSesFc VnicMonSesFc 
			{ 
				set; 
				get; 
			}

			public string Name 
			{ 
				set; 
				get; 
			}

			public string ConfigQualifier 
			{ 
				set; 
				get; 
			}

			public string Dn 
			{ 
				set; 
				get; 
			}

			public string OperPrimaryVnetDn 
			{ 
				set; 
				get; 
			}

			public string OperPrimaryVnetName 
			{ 
				set; 
				get; 
			}

			public string OperState 
			{ 
				set; 
				get; 
			}

			public string OperVnetDn 
			{ 
				set; 
				get; 
			}

			public string OperVnetName 
			{ 
				set; 
				get; 
			}

			public string Owner 
			{ 
				set; 
				get; 
			}

			public uint PubNwId 
			{ 
				set; 
				get; 
			}

			public string Sharing 
			{ 
				set; 
				get; 
			}

			public string SwitchId 
			{ 
				set; 
				get; 
			}

			public string Type 
			{ 
				set; 
				get; 
			}

			public uint Vnet 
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
		    // Fetch marks this as a read-only request; the cmdlet only resolves objects and never
		    // changes them.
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
			// Each input becomes one AND group and the groups are joined by OR. For example, two
			// piped parents each with -OperState up give (parent1 AND up) OR (parent2 AND up).
			OrFilter orFilter = new OrFilter();

			foreach (GetUcsCentralVnicMonSesFcIfArgs args in cmdletArgs)
			{
				string parentDn = null;

				// A piped parent object limits the results to objects below its dn; see the
				// wildcard filter added further down.
				if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_VNIC_MON_SES_FC))
				{
					parentDn = args.VnicMonSesFc.Dn;
				}

			    AndFilter andFilter = new AndFilter();

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_CONFIG_QUALIFIER))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "configQualifier", Value = args.ConfigQualifier.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_DN))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "dn", Value = args.Dn.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_NAME))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "name", Value = args.Name.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_OPER_PRIMARY_VNET_DN))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "operPrimaryVnetDn", Value = args.OperPrimaryVnetDn.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_OPER_PRIMARY_VNET_NAME))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "operPrimaryVnetName", Value = args.OperPrimaryVnetName.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_OPER_STATE))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "operState", Value = args.OperState.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_OPER_VNET_DN))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "operVnetDn", Value = args.OperVnetDn.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_OPER_VNET_NAME))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "operVnetName", Value = args.OperVnetName.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_OWNER))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "owner", Value = args.Owner.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_PUB_NW_ID))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "pubNwId", Value = args.PubNwId.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_SHARING))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "sharing", Value = args.Sharing.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_SWITCH_ID))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "switchId", Value = args.SwitchId.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_TYPE))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "type", Value = args.Type.ToString()});
			    }

			    if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_VNET))
			    {
					andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = "vnet", Value = args.Vnet.ToString()});
			    }

				if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
                    // Keys are cast to string by the foreach, so a non-string key in the Hashtable
                    // throws InvalidCastException here.
                    foreach (string entry in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped, so they add no condition.
                        if (!string.IsNullOrEmpty(entry))
                        {
							// FirstCharLower lets "SwitchId" match the "switchId" property, but
							// only the first character changes, so the rest of the key must
							// already have the right case. A null value is compared as an empty
							// string.
							andFilter.AddChild(new EqFilter() { Class = "vnicMonSesFcIf", Property = CmdletUtils.FirstCharLower(entry), Value = args.XtraProperty[entry] == null ? "" : args.XtraProperty[entry].ToString()});
                        }
                    }
				}

				// This uses the parent's dn and not the IsBound flag, so a parent whose dn is null
				// or empty adds no restriction at all.
				if (!string.IsNullOrEmpty(parentDn))
				{
					// Regex.Escape escapes dots and other regex characters in the dn. The trailing
					// "/" keeps it to descendants, so parent "org-root/ls-a" matches
					// "org-root/ls-a/x" but not "org-root/ls-ab" and not the parent itself.
					andFilter.AddChild(new WcardFilter() { Class = "vnicMonSesFcIf", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/" });
				}

				if (args.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_FILTER))
				{
					// The custom expression is parsed against vnicMonSesFcIf and then ANDed with
					// the other conditions, so it can narrow the results but never widen them.
					AbstractFilter customFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "vnicMonSesFcIf");
					CmdletUtils.FixFilter(customFilter, "vnicMonSesFcIf");
					andFilter.AddChild(customFilter);
				}

				// Only a group with two or more children goes through the component-limit
				// handling. A single condition is added on its own, and a group with no conditions
				// adds nothing to the OR.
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

            // If this stays null, no input had any condition and the query returns every
            // vnicMonSesFcIf object.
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

			// Hierarchy is read only from the first input, so it applies to the whole combined
			// query. This assumes cmdletArgs has at least one entry.
			GetUcsCentralVnicMonSesFcIfArgs param = cmdletArgs[0] as GetUcsCentralVnicMonSesFcIfArgs;

			ConfigResolveClass configClass = MethodFactory.ConfigResolveClass(hUcs,
					"vnicMonSesFcIf", ufFilter,
					param.IsBound(GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
					cb.DumpXml);

			#region common filtering codes
			CmdletUtils.HandleConfigResolveClass<VnicMonSesFcIf>(task, hUcs, configClass, cb);
			#endregion

		}
		#endregion
		
		#region Cmdlet overriden methods
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralVnicMonSesFcIfArgs args = new GetUcsCentralVnicMonSesFcIfArgs();

			args.ParameterSetName = ParameterSetName;

			// The names passed to IsBound must match the public property names exactly, or the
			// flag is never set.
			if (IsBound("VnicMonSesFc"))
			{
				args.VnicMonSesFc = VnicMonSesFc;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_VNIC_MON_SES_FC;
			}

			if (IsBound("Name"))
			{
				args.Name = Name;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_NAME;
			}

			if (IsBound("ConfigQualifier"))
			{
				args.ConfigQualifier = ConfigQualifier;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_CONFIG_QUALIFIER;
			}

			if (IsBound("Dn"))
			{
				args.Dn = Dn;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_DN;
			}

			if (IsBound("OperPrimaryVnetDn"))
			{
				args.OperPrimaryVnetDn = OperPrimaryVnetDn;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_OPER_PRIMARY_VNET_DN;
			}

			if (IsBound("OperPrimaryVnetName"))
			{
				args.OperPrimaryVnetName = OperPrimaryVnetName;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_OPER_PRIMARY_VNET_NAME;
			}

			if (IsBound("OperState"))
			{
				args.OperState = OperState;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_OPER_STATE;
			}

			if (IsBound("OperVnetDn"))
			{
				args.OperVnetDn = OperVnetDn;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_OPER_VNET_DN;
			}

			if (IsBound("OperVnetName"))
			{
				args.OperVnetName = OperVnetName;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_OPER_VNET_NAME;
			}

			if (IsBound("Owner"))
			{
				args.Owner = Owner;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_OWNER;
			}

			if (IsBound("PubNwId"))
			{
				args.PubNwId = PubNwId;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_PUB_NW_ID;
			}

			if (IsBound("Sharing"))
			{
				args.Sharing = Sharing;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_SHARING;
			}

			if (IsBound("SwitchId"))
			{
				args.SwitchId = SwitchId;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_SWITCH_ID;
			}

			if (IsBound("Type"))
			{
				args.Type = Type;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_TYPE;
			}

			if (IsBound("Vnet"))
			{
				args.Vnet = Vnet;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_VNET;
			}

			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = Hierarchy;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_HIERARCHY;
			}

			if (IsBound("Filter"))
			{
				args.Filter = Filter;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_FILTER;
			}

			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = XtraProperty;
				args.BoundParameters |= GetUcsCentralVnicMonSesFcIfArgs.ARGS_PARAM_XTRA_PROPERTY;
			}

			return args;
		}
		
		/// <summary>
		/// A piped parent that carries a handle chooses which connection is queried. Returning null
		/// leaves the choice to the base class.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if ((vnicMonSesFc != null) && (vnicMonSesFc.GetHandle() != null))
			{
				return new BaseHandle[] { vnicMonSesFc.GetHandle() };
			}

		    return null;
		}
		
		/// <summary>
		/// cb is inherited from the base class and passed on for DumpXml and result handling.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
		#endregion
	}
}
