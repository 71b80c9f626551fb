/*
 * Implements a PowerShell Get cmdlet that asks UCS Central for vnicIpV4ProfDerivedAddr objects.
 * GetCmdletArgs copies each bound parameter into an args object and marks it with a flag bit.
 * ProcessUcsTask turns each args object into an AND of equality conditions, a dn-prefix condition
 * for a piped parent, and any user filter. It then ORs these conditions across all args objects
 * and sends a single configResolveClass request. DeductUcsHandle takes the connection handle from
 * the piped parent object.
 */
#pragma warning disable 1591

namespace Calranex.UcsCentral.Cmdlets
{
	using System;
	using System.Management.Automation;
	using System.Collections;
	using System.Text.RegularExpressions;
	using Calranex.Ucs.Core;
	using Calranex.Ucs.Core.Cmdlets;
	using Calranex.UcsCentral;

	
    [Cmdlet(VerbsCommon.Get, "UcsCentralVnicIpV4ProfDerivedAddr", DefaultParameterSetName = "All")]
    [OutputType(typeof(VnicIpV4ProfDerivedAddr), typeof(ManagedObject))]
    public class GetUcsCentralVnicIpV4ProfDerivedAddr : UcsCentralConnCmdlet
    {
		/// <summary>
		/// Holds one invocation's parameter values; each ARGS_PARAM_ constant is a single bit OR'ed
		/// into BoundParameters, so ProcessUcsTask can tell an unset parameter from one bound to
		/// null or empty.
		/// </summary>
		protected class GetUcsCentralVnicIpV4ProfDerivedAddrArgs : UcsConnCmdlet.UcsCmdletArgs
		{
			public GetUcsCentralVnicIpV4ProfDerivedAddrArgs()
			{
			}
			/// <summary>
			/// These names match the ParameterSetName values on the MgmtController and VnicIPv4If
			/// attributes; "All" is the default set, has no parent, and so adds no dn-prefix
			/// condition.
			/// </summary>
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_MGMT_CONTROLLER = "MgmtController";
			public const string ARGS_PARAM_SET_VNIC_IPV4_IF = "VnicIPv4If";
			/// <summary>
			/// Each flag is a distinct power of two; binding Addr (0x4) and Subnet (0x20) gives
			/// BoundParameters 0x24.
			/// </summary>
			public const UInt64 ARGS_PARAM_MGMT_CONTROLLER = (UInt64)0x0000000000000001;
			public const UInt64 ARGS_PARAM_VNIC_IPV4_IF = (UInt64)0x0000000000000002;
			public const UInt64 ARGS_PARAM_ADDR = (UInt64)0x0000000000000004;
			public const UInt64 ARGS_PARAM_DEF_GW = (UInt64)0x0000000000000008;
			public const UInt64 ARGS_PARAM_DN = (UInt64)0x0000000000000010;
			public const UInt64 ARGS_PARAM_SUBNET = (UInt64)0x0000000000000020;
			public const UInt64 ARGS_PARAM_HIERARCHY = (UInt64)0x0000000000000040;
			public const UInt64 ARGS_PARAM_FILTER = (UInt64)0x0000000000000080;
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (UInt64)0x0000000000000100;
						
			public MgmtController MgmtController 
			{ get; set; }
			
			public VnicIPv4If VnicIPv4If 
			{ get; set; }
			
			public string Addr
			{ get; set; }
			
			public string DefGw
			{ get; set; }
			
			public string Dn
			{ get; set; }
								
			public string Subnet
			{ get; set; }
			
			public SwitchParameter Hierarchy 
			{ get; set; }
			public string Filter 
			{ get; set; }
			public Hashtable XtraProperty 
			{ get; set; }
			
			
		}		
	

		private const string VERB = VerbsCommon.Get;
		private const string NOUN = "UcsCentralVnicIpV4ProfDerivedAddr";
		private MgmtController mgmtController;
		/// <summary>
		/// Mandatory only within its own set; piping a MgmtController selects that set and makes
		/// the object the parent whose Dn scopes the query.
		/// </summary>
		[Parameter(ParameterSetName = GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_SET_MGMT_CONTROLLER, Mandatory = true, ValueFromPipeline = true)]
		public MgmtController MgmtController 
		{
			get
			{
				return mgmtController;
			}
			
			set
			{
				mgmtController = value;
			}
		}        
		private VnicIPv4If vnicIPv4If;
		[Parameter(ParameterSetName = GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_SET_VNIC_IPV4_IF, Mandatory = true, ValueFromPipeline = true)]
		public VnicIPv4If VnicIPv4If 
		{
			get
			{
				return vnicIPv4If;
			}
			
			set
			{
				vnicIPv4If = value;
			}
		}        
		private string addr;
		[Parameter]
		[ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
		public string Addr
		{
			get
			{
				return addr;
			}
			
			set
			{
				addr = value;
			}
		}
		        
		private string defGw;
		[Parameter]
		[ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
		public string DefGw
		{
			get
			{
				return defGw;
			}
			
			set
			{
				defGw = value;
			}
		}
		        
		private string dn;
		/// <summary>
		/// Compared as an exact equality on the dn property, unlike the prefix match built from a
		/// piped parent.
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
		        
				private string subnet;
		[Parameter]
		[ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
		public string Subnet
		{
			get
			{
				return subnet;
			}
			
			set
			{
				subnet = value;
			}
		}
		        
		/// <summary>
		/// ProcessUcsTask checks only whether this was bound, not its value, so -Hierarchy:$false
		/// still sends "true".
		/// </summary>
		private SwitchParameter hierarchy;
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
		private string filter;
		/// <summary>
		/// Parsed by CmdletUtils.ConvertToAbstractFilter against vnicIpV4ProfDerivedAddr and ANDed
		/// with the other conditions.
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
		private Hashtable xtraProperty;
		/// <summary>
		/// Each non-empty key becomes an equality condition on a property, with a null value
		/// compared as the empty string.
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
		/// <summary>
		/// Copies only the parameters the user actually bound and sets the matching bit; unbound
		/// parameters keep their defaults and clear bits.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralVnicIpV4ProfDerivedAddrArgs args = new GetUcsCentralVnicIpV4ProfDerivedAddrArgs();
            // ProcessUcsTask needs the set name to decide which parent's Dn scopes the query.
            args.ParameterSetName = base.ParameterSetName;
			if (this.IsBound("MgmtController"))
			{
				args.MgmtController = this.mgmtController;		
				args.BoundParameters |= GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_MGMT_CONTROLLER;
			}
			
			if (this.IsBound("VnicIPv4If"))
			{
				args.VnicIPv4If = this.vnicIPv4If;		
				args.BoundParameters |= GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_VNIC_IPV4_IF;
			}
			
			if (this.IsBound("Addr"))
			{
				args.Addr = this.addr;			
				args.BoundParameters |= GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_ADDR;
			}
			if (this.IsBound("DefGw"))
			{
				args.DefGw = this.defGw;			
				args.BoundParameters |= GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_DEF_GW;
			}
			if (this.IsBound("Dn"))
			{
				args.Dn = this.dn;			
				args.BoundParameters |= GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_DN;
			}
						if (this.IsBound("Subnet"))
			{
				args.Subnet = this.subnet;			
				args.BoundParameters |= GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_SUBNET;
			}
			
			if (this.IsBound("Hierarchy"))
			{
				args.Hierarchy = this.hierarchy;		
				args.BoundParameters |= GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_HIERARCHY;
			}
			
			if (this.IsBound("Filter"))
			{
				args.Filter = this.filter;		
				args.BoundParameters |= GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_FILTER;
			}
			
			if (this.IsBound("XtraProperty"))
			{
				args.XtraProperty = this.xtraProperty;		
				args.BoundParameters |= GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			
			
				
			return args;
		}

        /// <summary>
        /// MgmtController is checked before VnicIPv4If; returns null when neither is set or neither
        /// has a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (mgmtController != null && mgmtController.GetHandle() != null)
            {
                return new BaseHandle[] { mgmtController.GetHandle() };
            }
            if (vnicIPv4If != null && vnicIPv4If.GetHandle() != null)
            {
                return new BaseHandle[] { vnicIPv4If.GetHandle() };
            }

            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs,
												   params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task,
							   hUcs,
							   cmdletArgs,
							   this.cb);
        }

        /// <summary>
        /// Returns Done for every call without inspecting the args.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs,
                                                       UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Done;
        }

				
		/// <summary>
		/// Each args object becomes one group of conditions; all groups are ORed, so an object
		/// matching any one invocation's criteria is returned.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task,
												 BaseHandle hUcs,
												 UcsCmdletArgs[] cmdletArgs,
												 UcsControlBlock cb)
        {
			// Logic to link up the commands.
			OrFilter rootOfilter = new OrFilter();
			foreach (var cmdletArg in cmdletArgs)
			{
				GetUcsCentralVnicIpV4ProfDerivedAddrArgs cmdletConfig = cmdletArg as GetUcsCentralVnicIpV4ProfDerivedAddrArgs;
				// Stays null in the "All" set, so no dn-prefix condition is added.
				string parent = null;
					switch (cmdletConfig.ParameterSetName)
					{
						case GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_SET_MGMT_CONTROLLER:
							parent = cmdletConfig.MgmtController.Dn;
							break;
						case GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_SET_VNIC_IPV4_IF:
							parent = cmdletConfig.VnicIPv4If.Dn;
							break;
						
					}
				// All conditions from one args object must hold together.
				AndFilter ofilter = new AndFilter();

				if (cmdletConfig.IsBound(GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_ADDR))
				{
								// Values are compared as exact strings.
								ofilter.AddChild(new EqFilter { Class = "vnicIpV4ProfDerivedAddr", Property = "addr", Value = cmdletConfig.Addr.ToString() });
				}
				if (cmdletConfig.IsBound(GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_DEF_GW))
				{
								ofilter.AddChild(new EqFilter { Class = "vnicIpV4ProfDerivedAddr", Property = "defGw", Value = cmdletConfig.DefGw.ToString() });
				}
				if (cmdletConfig.IsBound(GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_DN))
				{
								ofilter.AddChild(new EqFilter { Class = "vnicIpV4ProfDerivedAddr", Property = "dn", Value = cmdletConfig.Dn.ToString() });
				}
								if (cmdletConfig.IsBound(GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_SUBNET))
				{
								ofilter.AddChild(new EqFilter { Class = "vnicIpV4ProfDerivedAddr", Property = "subnet", Value = cmdletConfig.Subnet.ToString() });
				}
				
				if (cmdletConfig.IsBound(GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string xtraProp in cmdletConfig.XtraProperty.Keys)
					{
						if (!string.IsNullOrEmpty(xtraProp))
						{
							// The key is passed through CmdletUtils.FirstCharLower before it is
							// used as the property name.
							ofilter.AddChild(new EqFilter { Class = "vnicIpV4ProfDerivedAddr", Property = CmdletUtils.FirstCharLower(xtraProp), Value = ((cmdletConfig.XtraProperty[xtraProp] == null)? "" : cmdletConfig.XtraProperty[xtraProp].ToString()) });
						}
					}
				}
				

				if (!string.IsNullOrEmpty(parent))
				{
							// Escaped and anchored: parent dn "org-root" gives "^org-root/", so
							// only descendants match, not the parent itself.
							ofilter.AddChild(new WcardFilter { Class = "vnicIpV4ProfDerivedAddr", Property = "dn", Value = "^"+Regex.Escape(parent)+"/" });
				}
				if (cmdletConfig.IsBound(GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_FILTER))
				{
					// The parsed filter is passed through FixFilter for this class before it is
					// added.
					AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(cmdletConfig.Filter, "vnicIpV4ProfDerivedAddr");
					CmdletUtils.FixFilter(userFilter, "vnicIpV4ProfDerivedAddr");
					ofilter.AddChild(userFilter);
				}

				// With more than one condition the AND is passed through
				// HandleFilterMaxComponentLimit; a single condition is added bare; with zero
				// conditions this args object adds nothing to the OR.
				if (ofilter.GetChildCount() > 1)
				{
					rootOfilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, ofilter));
				}
				else if (ofilter.GetChildCount() == 1)
				{
					foreach (AbstractFilter of1 in ofilter.GetChild<AbstractFilter>())
						rootOfilter.AddChild(of1);
				}
			}
			{
				// Logic to handle the filters
				FilterFilter filter = null;
				// When no args object produced a condition, filter stays null and the request
				// carries no condition.
				if (rootOfilter.GetChildCount() > 1)
				{
								filter = new FilterFilter ();
					filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, rootOfilter));
				}
				else if (rootOfilter.GetChildCount() == 1)
				{
								filter = new FilterFilter ();
					foreach (AbstractFilter of1 in rootOfilter.GetChild<AbstractFilter>())
						filter.AddChild(of1);
				}

				{
					// The Hierarchy flag comes only from the first args object and applies to the
					// whole request; this needs cmdletArgs to be non-empty.
					var cmdletConfig = cmdletArgs[0] as GetUcsCentralVnicIpV4ProfDerivedAddrArgs;
                    {
						// One request covers all args objects; cb.DumpXml is passed through from
						// the control block.
						ConfigResolveClass configResolveClassObj = MethodFactory.ConfigResolveClass(hUcs, "vnicIpV4ProfDerivedAddr", filter, cmdletConfig.IsBound(GetUcsCentralVnicIpV4ProfDerivedAddrArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);

						// The response is handled with VnicIpV4ProfDerivedAddr as the expected
						// result type.
						CmdletUtils.HandleConfigResolveClass<VnicIpV4ProfDerivedAddr>(task,hUcs,configResolveClassObj,cb);
					}
				}
			}
		}
	}
}

#pragma warning restore 1591
