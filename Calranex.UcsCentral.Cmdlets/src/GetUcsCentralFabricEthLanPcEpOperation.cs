/*
 * Implements a PowerShell get-command that queries fabricEthLanPcEpOperation objects through a
 * server connection. PowerShell binds parameters into the private fields. GetCmdletArgs copies
 * each bound one into an args object and sets its bit in BoundParameters. ProcessUcsTask turns
 * each args object into an AndFilter of equality, wildcard and template filters, joins these under
 * one OrFilter wrapped in a FilterFilter, and sends them in a single ConfigResolveClass call. A
 * piped parent object both picks the connection handle in DeductUcsHandle and scopes results to
 * DNs under its own.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using MO = Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// GetUcsCentralFabricEthLanPcEpOperation
	/// Gets Operational details of existing port channel within LAN Cloud
	/// GetUcsCentralFabricEthLanPcEpOperation
    ///     [-AdminState <System.String>]
    ///     [-Dn <System.String>]
    ///     [-EpDn <System.String>]
    ///     [-EthLinkProfileName <System.String>]
    ///     [-FabricEthLanPcOperation <FabricEthLanPcOperation>]
    ///     [-FabricSubGroup <FabricSubGroup>]
    ///     [-Filter <System.String>]
    ///     [-Hierarchy]
    ///     [-LastModified <System.String>]
    ///     [-LimitScope]
    ///     [-OperEthLinkProfileName <System.String>]
    ///     [-PortId <System.UInt32>]
    ///     [-RemoteErrorCode <System.UInt32>]
    ///     [-RemoteErrorDescr <System.String>]
    ///     [-SlotId <System.UInt32>]
    ///     [-TriggerStatus <System.String>]
    ///     [-XtraProperty <System.Collections.Hashtable>]
    /// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralFabricEthLanPcEpOperation", DefaultParameterSetName = "All")]
	[OutputType(typeof(FabricEthLanPcEpOperation))]
	[OutputType(typeof(ManagedObject))]
    public class GetUcsCentralFabricEthLanPcEpOperation : UcsCentralConnCmdlet
    {
        #region Command Members
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFabricEthLanPcEpOperation";
        /// <summary>
        /// Backing fields filled by PowerShell parameter binding; GetCmdletArgs reads them only for
        /// parameters that IsBound reports as bound, so an unbound UInt32 field such as portId,
        /// left at 0, never becomes a filter value.
        /// </summary>
        private FabricEthLanPcOperation fabricEthLanPcOperation;
        private FabricSubGroup fabricSubGroup;
		private SwitchParameter limitScope;
		private UInt32 portId;
		private UInt32 slotId;
		private String adminState;
		private String dn;
		private String epDn;
		private String ethLinkProfileName;
		private String lastModified;
		private String operEthLinkProfileName;
		private UInt32 remoteErrorCode;
		private String remoteErrorDescr;
		private String triggerStatus;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		/// <summary>
		/// ProcessUcsTask sends the string "true" to ConfigResolveClass when this switch is bound
		/// in the first args object, and "false" otherwise.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy {
				get { return hierarchy; }
				set { hierarchy = value; }
		}

		/// <summary>
		/// Bound Filter text becomes one more child of the per-argument AndFilter, so it narrows
		/// the property parameters rather than replacing them.
		/// </summary>
		[Parameter]
		public string Filter {
				get { return filter; }
				set { filter = value; }
		}

        /// <summary>
        /// Property/value pairs for attributes that have no dedicated parameter; ProcessUcsTask
        /// turns each usable entry into one equality filter.
        /// </summary>
        [Parameter]
		public Hashtable XtraProperty {
				get { return xtraProperty; }
				set { xtraProperty = value; }
		}
        #endregion

        #region Cmdlet Overrides
        /// <summary>
        /// Returns ucsTaskTypeQuery whatever the handle or arguments, so every invocation is
        /// classed as a query task.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ucsTaskTypeQuery;
        }

        /// <summary>
        /// Builds one combined filter from all args objects and issues a single ConfigResolveClass
        /// call for class fabricEthLanPcEpOperation. An AndFilter with several children joins the
        /// OrFilter through HandleFilterMaxComponentLimit, a lone child joins bare, and an empty
        /// one adds nothing. The OrFilter is then collapsed the same way into a FilterFilter, which
        /// stays null when no args object produced any criterion.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // filterList is a list of filters.
            // the upper level OrFilter will be used by ConfigResolveClass call.
            // within each filter in the list, use the AndFilter as the main filter
            // and add the query criteria as child filter.
            //
            OrFilter filterList = new OrFilter();
            foreach (UcsConnCmdlet.UcsCmdletArgs eachArg in cmdletArgs)
            {
                GetUcsCentralFabricEthLanPcEpOperationArgs args = eachArg as GetUcsCentralFabricEthLanPcEpOperationArgs;
                // Deduct the in dn sorting based on parameter provided
                String inDn = null;
                // Only the two pipeline parameter sets supply a parent DN; in the default set All,
                // inDn stays null and no DN scoping is added below.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION:
                        inDn = args.FabricEthLanPcOperation.Dn;
                        break;
                    case GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_SET_FABRIC_SUB_GROUP:
                        inDn = args.FabricSubGroup.Dn;
                        break;
                }


                // Each bound property parameter below adds one EqFilter on the matching attribute
                // name, with the value converted by ToString(); for example PortId 7 and SlotId 2
                // give two children, portId = "7" and slotId = "2", and both must hold.
                AndFilter andFilter = new AndFilter();
                // Add property filter whenever available. 
				if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_ADMIN_STATE)) {
					andFilter.AddChild(new EqFilter {
								Class = "fabricEthLanPcEpOperation",
								Property = "adminState",
								Value = args.AdminState.ToString(),
								});
				}
				if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_DN)) {
					andFilter.AddChild(new EqFilter {
								Class = "fabricEthLanPcEpOperation",
								Property = "dn",
								Value = args.Dn.ToString(),
								});
				}
				if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_EP_DN)) {
					andFilter.AddChild(new EqFilter {
								Class = "fabricEthLanPcEpOperation",
								Property = "epDn",
								Value = args.EpDn.ToString(),
								});
				}
				if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_ETH_LINK_PROFILE_NAME)) {
					andFilter.AddChild(new EqFilter {
								Class = "fabricEthLanPcEpOperation",
								Property = "ethLinkProfileName",
								Value = args.EthLinkProfileName.ToString(),
								});
				}
				if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_LAST_MODIFIED)) {
					andFilter.AddChild(new EqFilter {
								Class = "fabricEthLanPcEpOperation",
								Property = "lastModified",
								Value = args.LastModified.ToString(),
								});
				}
				if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_OPER_ETH_LINK_PROFILE_NAME)) {
					andFilter.AddChild(new EqFilter {
								Class = "fabricEthLanPcEpOperation",
								Property = "operEthLinkProfileName",
								Value = args.OperEthLinkProfileName.ToString(),
								});
				}
				if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_PORT_ID)) {
					andFilter.AddChild(new EqFilter {
								Class = "fabricEthLanPcEpOperation",
								Property = "portId",
								Value = args.PortId.ToString(),
								});
				}
				if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE)) {
					andFilter.AddChild(new EqFilter {
								Class = "fabricEthLanPcEpOperation",
								Property = "remoteErrorCode",
								Value = args.RemoteErrorCode.ToString(),
								});
				}
				if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR)) {
					andFilter.AddChild(new EqFilter {
								Class = "fabricEthLanPcEpOperation",
								Property = "remoteErrorDescr",
								Value = args.RemoteErrorDescr.ToString(),
								});
				}
				if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_SLOT_ID)) {
					andFilter.AddChild(new EqFilter {
								Class = "fabricEthLanPcEpOperation",
								Property = "slotId",
								Value = args.SlotId.ToString(),
								});
				}
				if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS)) {
					andFilter.AddChild(new EqFilter {
								Class = "fabricEthLanPcEpOperation",
								Property = "triggerStatus",
								Value = args.TriggerStatus.ToString(),
								});
				}
				if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY)) {
					foreach (string key in args.XtraProperty.Keys) {
						// A null or empty key would give no property name, so it is skipped; a
						// null value is compared as the empty string, and the key passes through
						// CmdletUtils.FirstCharLower before it names the property.
						if (!String.IsNullOrEmpty(key)) {
							andFilter.AddChild(new EqFilter {
										Class = "fabricEthLanPcEpOperation",
										Property = CmdletUtils.FirstCharLower(key),
										Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString(),
										});
						}
					}
				}

                //  Restrict to objects under the in dn when it is provided
                //  With LimitScope, restrict to its direct children only
                if (!String.IsNullOrEmpty(inDn))
                {
                    // Add the in dn filter
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "fabricEthLanPcEpOperation",
                        Property = "dn",
                        Value = @"^" + System.Text.RegularExpressions.Regex.Escape(inDn) + @"/",
                    });

                    // The wildcard filter above matches any DN that starts with the escaped parent
                    // DN plus a slash, so all descendants pass; LimitScope adds a second pattern
                    // that allows no further slash. For parent org-root/pc-1 the patterns are
                    // ^org-root/pc-1/ and ^org-root/pc-1/[^/]+$, so org-root/pc-1/ep-a matches but
                    // org-root/pc-1/ep-a/x does not.
                    if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter
                        {
                            Class = "fabricEthLanPcEpOperation",
                            Property = "dn",
                            Value = @"^" + System.Text.RegularExpressions.Regex.Escape(inDn) + @"/[^/]+$",
                        });
                    }
                }
				
				// Add Filter Parameter
                if (args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_FILTER))
				{
                    // Template text is converted for class fabricEthLanPcEpOperation and adjusted
                    // by CmdletUtils.FixFilter before it is ANDed with the other criteria of this
                    // args object.
                    AbstractFilter templateFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricEthLanPcEpOperation");
                    CmdletUtils.FixFilter(templateFilter, "fabricEthLanPcEpOperation");
                    andFilter.AddChild(templateFilter);
                }
                    
                
                // If Property Filter exists then add it to filterList(OrFilter)
                if (andFilter.GetChildCount() > 1)
                {
                    // Several criteria stay grouped so that all must hold; what
                    // HandleFilterMaxComponentLimit returns for this handle and AndFilter is what
                    // joins the OrFilter.
                    filterList.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // A single criterion needs no AND wrapper, so it moves into the OrFilter
                    // directly; with zero criteria this args object adds nothing to filterList.
                    foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>())
                    {
                        filterList.AddChild(af);
                    }
                }
            }
            // finally invoke the ConfigResolveClass
            {
                // filter stays null when filterList is empty, and that null is what
                // ConfigResolveClass receives.
                FilterFilter filter = null;
                // Two or more per-argument filters are kept as alternatives, so an object matching
                // any one of them is returned.
                if (filterList.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filterList));
                }
                else if (filterList.GetChildCount() == 1)
                {
                    // A single per-argument filter goes into the FilterFilter without the OR
                    // wrapper.
                    filter = new FilterFilter();
                    foreach (AbstractFilter af in filterList.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(af);    
                    }
                }
                {
            	    // Hierarchy is taken only from the first args object, so one setting applies
            	    // to the combined query for all of them.
            	    GetUcsCentralFabricEthLanPcEpOperationArgs args = cmdletArgs[0] as GetUcsCentralFabricEthLanPcEpOperationArgs;
                	// Queries class fabricEthLanPcEpOperation with the built filter and the
                	// hierarchy text; cb.DumpXml comes from the control block, and the remaining
                	// arguments are fixed as null, null, 0, 0.
                	ConfigResolveClass cmd = MethodFactory.ConfigResolveClass(
                	    hUcs,"fabricEthLanPcEpOperation", filter, args.IsBound((ulong)GetUcsCentralFabricEthLanPcEpOperation.GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
                	// The shared helper receives the task, handle, command and control block and
                	// handles the results as FabricEthLanPcEpOperation objects.
                	CmdletUtils.HandleConfigResolveClass<FabricEthLanPcEpOperation>(
                	task, hUcs, cmd, cb);
            	}
            }
        }
        #endregion

        #region Command Parameters
		/// <summary>
		/// Mandatory pipeline input that selects parameter set FabricEthLanPcOperation; its Dn
		/// scopes the query and its handle is checked first by DeductUcsHandle.
		/// </summary>
		[Parameter(ParameterSetName = GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION, Mandatory = true, ValueFromPipeline = true)]
		public FabricEthLanPcOperation FabricEthLanPcOperation {
				get { return fabricEthLanPcOperation; }
				set { fabricEthLanPcOperation = value; }
		}

		/// <summary>
		/// Mandatory pipeline input for parameter set FabricSubGroup; its Dn scopes results to
		/// descendants, and LimitScope is not declared for this set, so no direct-children
		/// restriction can be added.
		/// </summary>
		[Parameter(ParameterSetName = GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_SET_FABRIC_SUB_GROUP, Mandatory = true, ValueFromPipeline = true)]
		public FabricSubGroup FabricSubGroup {
				get { return fabricSubGroup; }
				set { fabricSubGroup = value; }
		}

		/// <summary>
		/// Meaningful only with a parent DN: when bound it narrows results to direct children of
		/// the piped FabricEthLanPcOperation's DN.
		/// </summary>
		[Parameter(ParameterSetName = GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION)]
		public SwitchParameter LimitScope {
				get { return limitScope; }
				set { limitScope = value; }
		}

		/// <summary>
		/// Positional at index 1 and limited to 1 through 48 by PowerShell validation, so 0 or 49
		/// is rejected before any query is built; the value is sent as decimal text such as "12".
		/// </summary>
		[Parameter(Position = 1)]
		[ValidateRange(1,48)]
		public UInt32 PortId 
        {
            get
            {
                return portId;
            }
            set
            {
                portId = value;
            }
        }

		/// <summary>
		/// Positional at index 2 with accepted range 1 through 5; it is matched against slotId as
		/// decimal text.
		/// </summary>
		[Parameter(Position = 2)]
		[ValidateRange(1,5)]
		public UInt32 SlotId 
        {
            get
            {
                return slotId;
            }
            set
            {
                slotId = value;
            }
        }

		/// <summary>
		/// Binding accepts only the exact lowercase values disabled or enabled, since IgnoreCase is
		/// false, so Enabled is rejected.
		/// </summary>
		[Parameter]
		[ValidateSet("disabled","enabled",IgnoreCase=false)]
		[Boolean(false, false, false, true)]
		public String AdminState 
        {
            get
            {
                return adminState;
            }
            set
            {
                adminState = value;
            }
        }

		/// <summary>
		/// Dn and EpDn allow 0 to 256 characters; a bound Dn is an exact equality test, unlike the
		/// prefix patterns built from a piped parent.
		/// </summary>
		[Parameter]
		[ValidateLength(0,256)]
		public String Dn 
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

		[Parameter]
		[ValidateLength(0,256)]
		public String EpDn 
        {
            get
            {
                return epDn;
            }
            set
            {
                epDn = value;
            }
        }

		/// <summary>
		/// Accepts 0 to 16 characters drawn from letters, digits, dash, dot, colon and underscore;
		/// an empty string passes validation and becomes an equality test against empty text.
		/// </summary>
		[Parameter]
		[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
		public String EthLinkProfileName 
        {
            get
            {
                return ethLinkProfileName;
            }
            set
            {
                ethLinkProfileName = value;
            }
        }

		/// <summary>
		/// The pattern requires four digits, dash, two digits, dash, two digits, the letter T, then
		/// hh:mm:ss with an optional dot and exactly three fraction digits; a time zone suffix or a
		/// two-digit fraction fails validation.
		/// </summary>
		[Parameter]
		[DateTime()]
		[ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
		public String LastModified 
        {
            get
            {
                return lastModified;
            }
            set
            {
                lastModified = value;
            }
        }

		[Parameter]
		[ValidateLength(0,256)]
		public String OperEthLinkProfileName 
        {
            get
            {
                return operEthLinkProfileName;
            }
            set
            {
                operEthLinkProfileName = value;
            }
        }

		/// <summary>
		/// Has no range validation, so any UInt32 value is accepted and compared as decimal text.
		/// </summary>
		[Parameter]
		public UInt32 RemoteErrorCode 
        {
            get
            {
                return remoteErrorCode;
            }
            set
            {
                remoteErrorCode = value;
            }
        }

		[Parameter]
		[ValidateLength(0,510)]
		public String RemoteErrorDescr 
        {
            get
            {
                return remoteErrorDescr;
            }
            set
            {
                remoteErrorDescr = value;
            }
        }

		/// <summary>
		/// Case-sensitive set of four values; the match is exact text, so trigger-acked and
		/// triggered never match each other.
		/// </summary>
		[Parameter]
		[ValidateSet("trigger-acked","trigger-failed","triggered","unknown",IgnoreCase=false)]
		public String TriggerStatus 
        {
            get
            {
                return triggerStatus;
            }
            set
            {
                triggerStatus = value;
            }
        }
    	#endregion
        #region Command Arguments

        /// <summary>
        /// Implementation of UcsCmdletArgs.
        /// Command argument containsthe parameters passed in from user input.
        /// </summary>
        protected class GetUcsCentralFabricEthLanPcEpOperationArgs : UcsCmdletArgs
        {
            // Cmdlet parameter sets
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// These names must equal the ParameterSetName values in the parameter attributes,
            /// because ProcessUcsTask switches on them to pick the parent DN.
            /// </summary>
            public const string ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION = "FabricEthLanPcOperation";
            public const string ARGS_PARAM_SET_FABRIC_SUB_GROUP = "FabricSubGroup";

            // Cmdlet parameters
            public const UInt64 ARGS_PARAM_FABRIC_ETH_LAN_PC_OPERATION = 1UL << 0;
            /// <summary>
            /// Each parameter owns one distinct bit, bits 0 through 16, so BoundParameters can
            /// record all seventeen at once; GetCmdletArgs ORs a bit in when its parameter is bound
            /// and ProcessUcsTask tests it through IsBound.
            /// </summary>
            public const UInt64 ARGS_PARAM_FABRIC_SUB_GROUP = 1UL << 1;
            public const UInt64 ARGS_PARAM_LIMIT_SCOPE = 1UL << 2;
            public const UInt64 ARGS_PARAM_PORT_ID = 1UL << 3;
            public const UInt64 ARGS_PARAM_SLOT_ID = 1UL << 4;
            public const UInt64 ARGS_PARAM_ADMIN_STATE = 1UL << 5;
            public const UInt64 ARGS_PARAM_DN = 1UL << 6;
            public const UInt64 ARGS_PARAM_EP_DN = 1UL << 7;
            public const UInt64 ARGS_PARAM_ETH_LINK_PROFILE_NAME = 1UL << 8;
            public const UInt64 ARGS_PARAM_LAST_MODIFIED = 1UL << 9;
            public const UInt64 ARGS_PARAM_OPER_ETH_LINK_PROFILE_NAME = 1UL << 10;
            public const UInt64 ARGS_PARAM_REMOTE_ERROR_CODE = 1UL << 11;
            public const UInt64 ARGS_PARAM_REMOTE_ERROR_DESCR = 1UL << 12;
            public const UInt64 ARGS_PARAM_TRIGGER_STATUS = 1UL << 13;
            public const UInt64 ARGS_PARAM_HIERARCHY = 1UL << 14;
            public const UInt64 ARGS_PARAM_FILTER = 1UL << 15;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 1UL << 16;

            /// <summary>
            /// Copies of the bound values; a property counts only when its bit is set in
            /// BoundParameters, since unbound ones keep their type defaults.
            /// </summary>
            public FabricEthLanPcOperation FabricEthLanPcOperation { get; set; }
            public FabricSubGroup FabricSubGroup { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public UInt32 PortId { get; set; }
            public UInt32 SlotId { get; set; }
            public String AdminState { get; set; }
            public String Dn { get; set; }
            public String EpDn { get; set; }
            public String EthLinkProfileName { get; set; }
            public String LastModified { get; set; }
            public String OperEthLinkProfileName { get; set; }
            public UInt32 RemoteErrorCode { get; set; }
            public String RemoteErrorDescr { get; set; }
            public String TriggerStatus { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion
        #region Command Methods

        /// <summary>
        /// Get Command Args
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Takes a snapshot of this invocation's bound parameters, so the static ProcessUcsTask
            // works only from args objects and never reads the cmdlet's fields.
            GetUcsCentralFabricEthLanPcEpOperationArgs cmdletArgs = new GetUcsCentralFabricEthLanPcEpOperationArgs();
            // Copied so ProcessUcsTask can tell which piped parent, if any, supplies the scoping
            // DN.
            cmdletArgs.ParameterSetName = ParameterSetName;
			// Each block copies the field and sets its bit only when PowerShell bound that
			// parameter, so a parameter left at its default adds no filter.
			if (IsBound("FabricEthLanPcOperation"))
			{
				cmdletArgs.FabricEthLanPcOperation = fabricEthLanPcOperation;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_FABRIC_ETH_LAN_PC_OPERATION;
			}

			if (IsBound("FabricSubGroup"))
			{
				cmdletArgs.FabricSubGroup = fabricSubGroup;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_FABRIC_SUB_GROUP;
			}

			if (IsBound("LimitScope"))
			{
				cmdletArgs.LimitScope = limitScope;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE;
			}

			if (IsBound("PortId"))
			{
				cmdletArgs.PortId = portId;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_PORT_ID;
			}

			if (IsBound("SlotId"))
			{
				cmdletArgs.SlotId = slotId;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_SLOT_ID;
			}

			if (IsBound("AdminState"))
			{
				cmdletArgs.AdminState = adminState;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_ADMIN_STATE;
			}

			if (IsBound("Dn"))
			{
				cmdletArgs.Dn = dn;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_DN;
			}

			if (IsBound("EpDn"))
			{
				cmdletArgs.EpDn = epDn;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_EP_DN;
			}

			if (IsBound("EthLinkProfileName"))
			{
				cmdletArgs.EthLinkProfileName = ethLinkProfileName;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_ETH_LINK_PROFILE_NAME;
			}

			if (IsBound("LastModified"))
			{
				cmdletArgs.LastModified = lastModified;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_LAST_MODIFIED;
			}

			if (IsBound("OperEthLinkProfileName"))
			{
				cmdletArgs.OperEthLinkProfileName = operEthLinkProfileName;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_OPER_ETH_LINK_PROFILE_NAME;
			}

			if (IsBound("RemoteErrorCode"))
			{
				cmdletArgs.RemoteErrorCode = remoteErrorCode;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE;
			}

			if (IsBound("RemoteErrorDescr"))
			{
				cmdletArgs.RemoteErrorDescr = remoteErrorDescr;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR;
			}

			if (IsBound("TriggerStatus"))
			{
				cmdletArgs.TriggerStatus = triggerStatus;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS;
			}
			if (IsBound("Hierarchy"))
			{
				cmdletArgs.Hierarchy = hierarchy;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_HIERARCHY;
			}

			if (IsBound("Filter"))
			{
				cmdletArgs.Filter = filter;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_FILTER;
			}

			if (IsBound("XtraProperty"))
			{
				cmdletArgs.XtraProperty = xtraProperty;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricEthLanPcEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
			}

            return cmdletArgs;
        }

        /// <summary>
        /// Get the Ucs Handle.
        /// Method is called to get the UcsHandle for the ucs transaction based on the cmdlet invoked. 
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // The FabricEthLanPcOperation object's handle is checked before FabricSubGroup's; a
            // null object or a null handle falls through to the next check.
            if (null != fabricEthLanPcOperation && null != fabricEthLanPcOperation.GetHandle())
            {
                return new BaseHandle[] { fabricEthLanPcOperation.GetHandle() };
            }        
            if (null != fabricSubGroup && null != fabricSubGroup.GetHandle())
            {
                return new BaseHandle[] { fabricSubGroup.GetHandle() };
            }		
            // Null is returned when no piped object supplies a handle, as in the All parameter
            // set.
            return null;
        }

        /// <summary>
        /// Passes the base class's control block cb to the static ProcessUcsTask, which uses it for
        /// DumpXml and for result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
