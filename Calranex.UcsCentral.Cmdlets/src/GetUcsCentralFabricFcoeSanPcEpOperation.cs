/*
 * Implements a PowerShell Get cmdlet that looks up fabricFcoeSanPcEpOperation objects through a
 * UCS Central connection and writes them out as FabricFcoeSanPcEpOperation objects. GetCmdletArgs
 * copies each bound parameter into a nested args object and records a bit flag for it.
 * ProcessUcsTask turns each args object into an AND of property filters, ORs those groups together
 * and sends a single class-resolve request. DeductUcsHandle takes the connection from a piped
 * parent object when that object carries one.
 */
using System;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Collections;
using Calranex.UcsCentral;


namespace Calranex.UcsCentral.Cmdlets
{
/// <summary>
/// With the default "All" set no parent object is bound, so the search is not limited to any
/// parent's dn.
/// </summary>
[Cmdlet("Get", "UcsCentralFabricFcoeSanPcEpOperation", DefaultParameterSetName="All")]
 [OutputType(typeof(FabricFcoeSanPcEpOperation), typeof(ManagedObject))]
	public class GetUcsCentralFabricFcoeSanPcEpOperation : UcsCentralConnCmdlet
	{
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralFabricFcoeSanPcEpOperation";


		/// <summary>
		/// Backing fields for the parameter properties, read by GetCmdletArgs and DeductUcsHandle.
		/// </summary>
		private FabricFcoeSanPcOperation fabricFcoeSanPcOperation;
		private FabricSubGroup fabricSubGroup;
		private SwitchParameter limitScope;
		private UInt32 portId;
		private UInt32 slotId;
		private string adminState;
		private string dn;
		private string epDn;
		private string ethLinkProfileName;
		private string lastModified;
		private string operEthLinkProfileName;
		private UInt32 remoteErrorCode;
		private string remoteErrorDescr;
		private string triggerStatus;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;
		#region Cmdlet Overrides

		#region ProcessUcsCheck
		/// <summary>
		/// Reports a class-resolve task whatever handle or arguments are passed in.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
 			return UcsTaskType.CONFIG_RESOLVE_CLASS;
		}
		#endregion ProcessUcsCheck

		#region ProcessUcsTask
		/// <summary>
		/// Each element of cmdletArgs becomes one branch of an OR filter, so two piped parents give
		/// two AND groups and still only one request.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter = new OrFilter();
			foreach (UcsCmdletArgs args in cmdletArgs)
			{
				// The array is expected to hold only this cmdlet's args type; any other type
				// yields null here and the next line then throws.
				var cmdArgs = args as GetUcsCentralFabricFcoeSanPcEpOperationArgs;
				
				String inDn = null;
                // The parameter set picks which parent object's Dn scopes the search; under "All"
                // inDn stays null and no dn prefix filter is added.
                switch (cmdArgs.ParameterSetName)
				{
					case GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC_OPERATION: inDn = cmdArgs.FabricFcoeSanPcOperation.Dn; break;
					case GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_SET_FABRIC_SUB_GROUP: inDn = cmdArgs.FabricSubGroup.Dn; break;
					default: break;
				}
				
				// Collects one equality filter per bound property, with the value compared as a
				// string, so PortId 3 becomes "3"; unbound properties add nothing.
				var andFilter = new AndFilter();
				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_ADMIN_STATE))
				{
					 andFilter.AddChild(new EqFilter{ Class = "fabricFcoeSanPcEpOperation", Property = "adminState", Value = cmdArgs.AdminState.ToString() });
				}

				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_DN))
				{
					 andFilter.AddChild(new EqFilter{ Class = "fabricFcoeSanPcEpOperation", Property = "dn", Value = cmdArgs.Dn.ToString() });
				}

				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_EP_DN))
				{
					 andFilter.AddChild(new EqFilter{ Class = "fabricFcoeSanPcEpOperation", Property = "epDn", Value = cmdArgs.EpDn.ToString() });
				}

				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_ETH_LINK_PROFILE_NAME))
				{
					 andFilter.AddChild(new EqFilter{ Class = "fabricFcoeSanPcEpOperation", Property = "ethLinkProfileName", Value = cmdArgs.EthLinkProfileName.ToString() });
				}

				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_LAST_MODIFIED))
				{
					 andFilter.AddChild(new EqFilter{ Class = "fabricFcoeSanPcEpOperation", Property = "lastModified", Value = cmdArgs.LastModified.ToString() });
				}

				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_OPER_ETH_LINK_PROFILE_NAME))
				{
					 andFilter.AddChild(new EqFilter{ Class = "fabricFcoeSanPcEpOperation", Property = "operEthLinkProfileName", Value = cmdArgs.OperEthLinkProfileName.ToString() });
				}

				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_PORT_ID))
				{
					 andFilter.AddChild(new EqFilter{ Class = "fabricFcoeSanPcEpOperation", Property = "portId", Value = cmdArgs.PortId.ToString() });
				}

				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE))
				{
					 andFilter.AddChild(new EqFilter{ Class = "fabricFcoeSanPcEpOperation", Property = "remoteErrorCode", Value = cmdArgs.RemoteErrorCode.ToString() });
				}

				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR))
				{
					 andFilter.AddChild(new EqFilter{ Class = "fabricFcoeSanPcEpOperation", Property = "remoteErrorDescr", Value = cmdArgs.RemoteErrorDescr.ToString() });
				}

				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_SLOT_ID))
				{
					 andFilter.AddChild(new EqFilter{ Class = "fabricFcoeSanPcEpOperation", Property = "slotId", Value = cmdArgs.SlotId.ToString() });
				}

				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS))
				{
					 andFilter.AddChild(new EqFilter{ Class = "fabricFcoeSanPcEpOperation", Property = "triggerStatus", Value = cmdArgs.TriggerStatus.ToString() });
				}

				// Keys that are null or empty are skipped; each other key goes through
				// CmdletUtils.FirstCharLower to give the property name, and a null value is
				// matched as "".
				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string key in cmdArgs.XtraProperty.Keys)
					{
						if (!string.IsNullOrEmpty(key))
						{
							 andFilter.AddChild(new EqFilter{ Class = "fabricFcoeSanPcEpOperation", 
							          Property =  CmdletUtils.FirstCharLower(key),
							          Value = cmdArgs.XtraProperty[key] == null? "" : cmdArgs.XtraProperty[key].ToString()});
						}
					}
				}
				
				// Regex.Escape makes characters in the parent dn literal, and the trailing "/"
				// limits matches to descendants: for inDn "a/b", "a/b/x" and "a/b/x/y" match but
				// "a/b" and "a/bc" do not.
				if (!string.IsNullOrEmpty(inDn))
				{
					andFilter.AddChild(new WcardFilter {Class = "fabricFcoeSanPcEpOperation", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(inDn) + "/"});
					// The second pattern keeps only direct children: "a/b/x" still matches,
					// "a/b/x/y" does not.
					if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE))
					{
						andFilter.AddChild(new WcardFilter {Class = "fabricFcoeSanPcEpOperation", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(inDn) + "/[^/]+$"});
					}
				}
				
				// The user's filter string is converted against this class, passed to
				// CmdletUtils.FixFilter and ANDed with the other conditions.
				if (cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_FILTER))
				{
					 var customFilter = CmdletUtils.ConvertToAbstractFilter(cmdArgs.Filter, "fabricFcoeSanPcEpOperation");
					 CmdletUtils.FixFilter(customFilter, "fabricFcoeSanPcEpOperation");
					 andFilter.AddChild(customFilter);
				}
				// Two or more conditions go in as one AND group through
				// HandleFilterMaxComponentLimit; a lone condition is added without a wrapper; an
				// args entry with none adds nothing to the OR.
				if (andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					foreach (AbstractFilter item in andFilter.GetChild<AbstractFilter>()) 
					{
						orFilter.AddChild(item);
					}
				}
			}
			{
				// Stays null when no args entry added any condition, and null is then passed as
				// the filter to ConfigResolveClass.
				FilterFilter filter = null;
				// The same wrapping rule as for the AND groups applies: two or more branches go in
				// one OR under a FilterFilter, and a single branch is added on its own.
				if (orFilter.GetChildCount() > 1)
				{
					filter = new FilterFilter();
					filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
				}
				else if (orFilter.GetChildCount() == 1)
				{
					filter = new FilterFilter();
					foreach (AbstractFilter item in orFilter.GetChild<AbstractFilter>()) 
					{
						filter.AddChild(item);
					}
				}
				
				{
					// Hierarchy is read from the first args entry only, because one request serves
					// every entry.
					var cmdArgs = cmdletArgs[0] as GetUcsCentralFabricFcoeSanPcEpOperationArgs;
					var result = MethodFactory.ConfigResolveClass(hUcs, "fabricFcoeSanPcEpOperation", filter, cmdArgs.IsBound(GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
					// The raw result is passed to CmdletUtils.HandleConfigResolveClass with the
					// task and control block, typed as FabricFcoeSanPcEpOperation.
					CmdletUtils.HandleConfigResolveClass<FabricFcoeSanPcEpOperation>(task, hUcs, result, cb);
				}
			}
		}
		#endregion ProcessUcsTask
 		#endregion Cmdlet Overrides

		#region Parameter Properties
		/// <summary>
		/// Mandatory in its own set and accepted from the pipeline; its Dn becomes the prefix
		/// filter, and DeductUcsHandle checks its handle first.
		/// </summary>
		[Parameter(ParameterSetName = GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC_OPERATION, Mandatory = true, ValueFromPipeline = true)]
		public FabricFcoeSanPcOperation FabricFcoeSanPcOperation
		{
			get { return fabricFcoeSanPcOperation; }
			set { fabricFcoeSanPcOperation = value; }
		}
		/// <summary>
		/// Mandatory in its own set and accepted from the pipeline; its Dn becomes the prefix
		/// filter, and its handle is used when the other parent gives none.
		/// </summary>
		[Parameter(ParameterSetName = GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_SET_FABRIC_SUB_GROUP, Mandatory = true, ValueFromPipeline = true)]
		public FabricSubGroup FabricSubGroup
		{
			get { return fabricSubGroup; }
			set { fabricSubGroup = value; }
		}
		/// <summary>
		/// Declared only in the FabricFcoeSanPcOperation set, where it narrows the dn match to
		/// direct children.
		/// </summary>
		[Parameter(ParameterSetName = GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC_OPERATION)]
		public SwitchParameter LimitScope
		{
			get { return limitScope; }
			set { limitScope = value; }
		}
		/// <summary>
		/// Accepted only from 1 to 48, so an unbound PortId (0) can never be mistaken for a bound
		/// one.
		/// </summary>
		[Parameter(Position = 1)]
        [ValidateRange(1, 48)]
				public UInt32 PortId
		{
			get { return portId; }
			set { portId = value; }
		}
		/// <summary>
		/// Accepted only from 1 to 5 and matched as its decimal string.
		/// </summary>
		[Parameter(Position = 2)]
        [ValidateRange(1, 5)]
				public UInt32 SlotId
		{
			get { return slotId; }
			set { slotId = value; }
		}
		/// <summary>
		/// ValidateSet is case-sensitive here, so "Enabled" is rejected and only "disabled" or
		/// "enabled" pass.
		/// </summary>
		[Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [Parameter]
    [ValidateSet("disabled","enabled", IgnoreCase= false)]
				public string AdminState
		{
			get { return adminState; }
			set { adminState = value; }
		}
		[Parameter]
        [ValidateLength(0,256)]
				public string Dn
		{
			get { return dn; }
			set { dn = value; }
		}
		[Parameter]
        [ValidateLength(0,256)]
				public string EpDn
		{
			get { return epDn; }
			set { epDn = value; }
		}
		/// <summary>
		/// Allows at most 16 characters, each a letter, digit, '-', '.', ':' or '_'; the empty
		/// string also passes.
		/// </summary>
		[Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
				public string EthLinkProfileName
		{
			get { return ethLinkProfileName; }
			set { ethLinkProfileName = value; }
		}
		/// <summary>
		/// Requires four-two-two digit groups joined by '-', then 'T' and a time of three two-digit
		/// groups joined by ':', with an optional '.' and three digits.
		/// </summary>
		[Calranex.Ucs.Core.Cmdlets.DateTime]
        [Parameter]
        [ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$")]
				public string LastModified
		{
			get { return lastModified; }
			set { lastModified = value; }
		}
		[Parameter]
        [ValidateLength(0,256)]
				public string OperEthLinkProfileName
		{
			get { return operEthLinkProfileName; }
			set { operEthLinkProfileName = value; }
		}
		/// <summary>
		/// Has no range check, so 0 is a valid filter value once bound.
		/// </summary>
		[Parameter]
				public UInt32 RemoteErrorCode
		{
			get { return remoteErrorCode; }
			set { remoteErrorCode = value; }
		}
		[Parameter]
        [ValidateLength(0,510)]
				public string RemoteErrorDescr
		{
			get { return remoteErrorDescr; }
			set { remoteErrorDescr = value; }
		}
		/// <summary>
		/// Case-sensitive set of four status strings, matched exactly by the equality filter.
		/// </summary>
		[Parameter]
    [ValidateSet("trigger-acked","trigger-failed","triggered","unknown", IgnoreCase= false)]
				public string TriggerStatus
		{
			get { return triggerStatus; }
			set { triggerStatus = value; }
		}
		/// <summary>
		/// Whether the switch is bound is sent to ConfigResolveClass as the string "true" or
		/// "false".
		/// </summary>
		[Parameter]
				public SwitchParameter Hierarchy
		{
			get { return hierarchy; }
			set { hierarchy = value; }
		}
		[Parameter]
				public string Filter
		{
			get { return filter; }
			set { filter = value; }
		}
		[Parameter]
				public Hashtable XtraProperty
		{
			get { return xtraProperty; }
			set { xtraProperty = value; }
		}
		#endregion Parameter Properties

		#region Cmdlet Overrides

		/// <summary>
		/// Copies only the parameters PowerShell reports as bound and ORs each one's flag into
		/// BoundParameters; ProcessUcsTask tests those flags, not the values, so RemoteErrorCode
		/// bound to 0 filters on "0" while an unbound one adds nothing.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			var args = new GetUcsCentralFabricFcoeSanPcEpOperationArgs();
			
 			// The set name is copied so that ProcessUcsTask can pick the parent Dn without the
 			// cmdlet instance.
 			args.ParameterSetName = ParameterSetName;
 			if (IsBound("FabricFcoeSanPcOperation"))
			{
				args.FabricFcoeSanPcOperation = FabricFcoeSanPcOperation; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_FABRIC_FCOE_SAN_PC_OPERATION; 
			}
 			if (IsBound("FabricSubGroup"))
			{
				args.FabricSubGroup = FabricSubGroup; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_FABRIC_SUB_GROUP; 
			}
 			if (IsBound("LimitScope"))
			{
				args.LimitScope = LimitScope; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE; 
			}
 			if (IsBound("PortId"))
			{
				args.PortId = PortId; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_PORT_ID; 
			}
 			if (IsBound("SlotId"))
			{
				args.SlotId = SlotId; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_SLOT_ID; 
			}
 			if (IsBound("AdminState"))
			{
				args.AdminState = AdminState; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_ADMIN_STATE; 
			}
 			if (IsBound("Dn"))
			{
				args.Dn = Dn; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_DN; 
			}
 			if (IsBound("EpDn"))
			{
				args.EpDn = EpDn; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_EP_DN; 
			}
 			if (IsBound("EthLinkProfileName"))
			{
				args.EthLinkProfileName = EthLinkProfileName; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_ETH_LINK_PROFILE_NAME; 
			}
 			if (IsBound("LastModified"))
			{
				args.LastModified = LastModified; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_LAST_MODIFIED; 
			}
 			if (IsBound("OperEthLinkProfileName"))
			{
				args.OperEthLinkProfileName = OperEthLinkProfileName; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_OPER_ETH_LINK_PROFILE_NAME; 
			}
 			if (IsBound("RemoteErrorCode"))
			{
				args.RemoteErrorCode = RemoteErrorCode; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE; 
			}
 			if (IsBound("RemoteErrorDescr"))
			{
				args.RemoteErrorDescr = RemoteErrorDescr; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR; 
			}
 			if (IsBound("TriggerStatus"))
			{
				args.TriggerStatus = TriggerStatus; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS; 
			}
 			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = Hierarchy; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_HIERARCHY; 
			}
 			if (IsBound("Filter"))
			{
				args.Filter = Filter; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_FILTER; 
			}
 			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = XtraProperty; 
 				args.BoundParameters |= GetUcsCentralFabricFcoeSanPcEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY; 
			}
			return args;
		}

		/// <summary>
		/// Prefers the FabricFcoeSanPcOperation handle, then the FabricSubGroup handle, and returns
		/// null when neither parent is bound or carries a handle.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if (fabricFcoeSanPcOperation != null && fabricFcoeSanPcOperation.GetHandle() != null)
			{
				return new BaseHandle[] { fabricFcoeSanPcOperation.GetHandle() };
			}
			if (fabricSubGroup != null && fabricSubGroup.GetHandle() != null)
			{
				return new BaseHandle[] { fabricSubGroup.GetHandle() };
			}
			return null;
		}

		/// <summary>
		/// Forwards to the static worker together with the inherited control block cb, which
		/// supplies the DumpXml setting for the request.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
 		#endregion Cmdlet Overrides
		/// <summary>
		/// Snapshot of one invocation's parameters, so several pipeline inputs can be queued and
		/// later merged into one request.
		/// </summary>
		protected class GetUcsCentralFabricFcoeSanPcEpOperationArgs : UcsCmdletArgs
		{
			/// <summary>
			/// These names must equal the ParameterSetName strings in the attributes above, because
			/// ProcessUcsTask switches on them.
			/// </summary>
			public const string ARGS_PARAM_SET_ALL	 = "All";
			public const string ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC_OPERATION	 = "FabricFcoeSanPcOperation";
			public const string ARGS_PARAM_SET_FABRIC_SUB_GROUP	 = "FabricSubGroup";
			/// <summary>
			/// The 17 flags are the distinct powers of two 1 through 65536 and can be combined
			/// freely: PortId and Dn both bound give 8 | 64 = 72.
			/// </summary>
			public const ulong ARGS_PARAM_FABRIC_FCOE_SAN_PC_OPERATION = 1UL;
			public const ulong ARGS_PARAM_FABRIC_SUB_GROUP = 2UL;
			public const ulong ARGS_PARAM_LIMIT_SCOPE = 4UL;
			public const ulong ARGS_PARAM_PORT_ID = 8UL;
			public const ulong ARGS_PARAM_SLOT_ID = 16UL;
			public const ulong ARGS_PARAM_ADMIN_STATE = 32UL;
			public const ulong ARGS_PARAM_DN = 64UL;
			public const ulong ARGS_PARAM_EP_DN = 128UL;
			public const ulong ARGS_PARAM_ETH_LINK_PROFILE_NAME = 256UL;
			public const ulong ARGS_PARAM_LAST_MODIFIED = 512UL;
			public const ulong ARGS_PARAM_OPER_ETH_LINK_PROFILE_NAME = 1024UL;
			public const ulong ARGS_PARAM_REMOTE_ERROR_CODE = 2048UL;
			public const ulong ARGS_PARAM_REMOTE_ERROR_DESCR = 4096UL;
			public const ulong ARGS_PARAM_TRIGGER_STATUS = 8192UL;
			public const ulong ARGS_PARAM_HIERARCHY = 16384UL;
			public const ulong ARGS_PARAM_FILTER = 32768UL;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 65536UL;


			#region properties
			/// <summary>
			/// Set only for the parameters that were bound, as recorded in BoundParameters; the
			/// rest keep their defaults.
			/// </summary>
			public FabricFcoeSanPcOperation FabricFcoeSanPcOperation { get; set; }
			public FabricSubGroup FabricSubGroup { get; set; }
			public SwitchParameter LimitScope { get; set; }
			public UInt32 PortId { get; set; }
			public UInt32 SlotId { get; set; }
			public string AdminState { get; set; }
			public string Dn { get; set; }
			public string EpDn { get; set; }
			public string EthLinkProfileName { get; set; }
			public string LastModified { get; set; }
			public string OperEthLinkProfileName { get; set; }
			public UInt32 RemoteErrorCode { get; set; }
			public string RemoteErrorDescr { get; set; }
			public string TriggerStatus { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }

			#endregion properties
		}
	}
}
