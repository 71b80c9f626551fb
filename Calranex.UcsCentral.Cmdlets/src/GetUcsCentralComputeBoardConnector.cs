/*
 * Implements a PowerShell Get cmdlet that queries computeBoardConnector objects, optionally
 * narrowed to those under a given compute blade. GetCmdletArgs copies each bound parameter into a
 * GetUcsCentralComputeBoardConnectorArgs and records it in a bit mask, and ProcessUcs hands the
 * collected args to ProcessUcsTask. ProcessUcsTask turns each args object into an AND of
 * conditions, ORs those across all args, wraps the result in a FilterFilter and issues one
 * ConfigResolveClass request for the class. DeductUcsHandle lets a piped blade choose the
 * connection, and ProcessUcsCheck marks the work as a query.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Text.RegularExpressions;
    using System.Collections;
    using System.Management.Automation;
	using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

	/// <summary>
	/// Results are declared either as the typed ComputeBoardConnector or as the generic
	/// ManagedObject; when Blade is not bound the "All" parameter set applies, so the cmdlet can
	/// run with no arguments at all.
	/// </summary>
	[OutputType(new Type[] { typeof(ComputeBoardConnector), typeof(Calranex.Ucs.Core.ManagedObject) })]
    [Cmdlet("Get", "UcsCentralComputeBoardConnector", DefaultParameterSetName = "All")]
    public class GetUcsCentralComputeBoardConnector : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralComputeBoardConnector";

        // Carries one invocation's parameter values plus a mask of which ones were bound; each
        // ARGS_PARAM constant is a distinct power of two, so binding Dn (4) and Filter (64) yields
        // a mask of 68 and each bit is tested independently in ProcessUcsTask.
        protected class GetUcsCentralComputeBoardConnectorArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// Parameter set names matching the strings used on the cmdlet's attributes; Blade is
            /// the only parameter tied to the "Blade" set.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_BLADE = "Blade";
            /// <summary>
            /// Parameter description/mapping location for :
            ///
            /// 	HelpMessage: 
            /// 	If Set, indicates its value is to be used for the property Blade.
            /// </summary>
            public const ulong ARGS_PARAM_BLADE = ((ulong)1);
            /// <summary>
            /// Parameter description/mapping location for :
            ///
            /// 	HelpMessage: 
            /// 	Allowed values: "conn-linked", "conn-unlinked", 
            /// 	If Set, indicates its value is to be used for the property BoardConnectorType.
            /// </summary>
            public const ulong ARGS_PARAM_BOARD_CONNECTOR_TYPE = ((ulong)2);
            /// <summary>
            /// Parameter description/mapping location for :
            ///
            /// 	HelpMessage: 
            /// 	If Set, indicates its value is to be used for the property Dn.
            /// 	Property Constraints: 
            /// 		Length => Min: 0, Max: 256
            /// </summary>
            public const ulong ARGS_PARAM_DN = ((ulong)4);
            /// <summary>
            /// Parameter description/mapping location for :
            ///
            /// 	HelpMessage: 
            /// 	If Set, indicates its value is to be used for the property MasterSlotId.
            /// </summary>
            public const ulong ARGS_PARAM_MASTER_SLOT_ID = ((ulong)8);
            /// <summary>
            /// Parameter description/mapping location for :
            ///
            /// 	HelpMessage: 
            /// 	If Set, indicates its value is to be used for the property SlaveSlotId.
            /// </summary>
            public const ulong ARGS_PARAM_SLAVE_SLOT_ID = ((ulong)16);
            /// <summary>
            /// Parameter description/mapping location for :
            ///
            /// 	HelpMessage: 
            /// 	If Set, indicates its value is to be used for the property Hierarchy.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = ((ulong)32);
            /// <summary>
            /// Parameter description/mapping location for :
            ///
            /// 	HelpMessage: 
            /// 	If Set, indicates its value is to be used for the property Filter.
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = ((ulong)64);
            /// <summary>
            /// Parameter description/mapping location for :
            ///
            /// 	HelpMessage: 
            /// 	If Set, indicates its value is to be used for the property XtraProperty.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = ((ulong)128);

            public GetUcsCentralComputeBoardConnectorArgs()
            { }

            public ComputeBlade Blade
            {
                get;
                set;
            }

            public string BoardConnectorType
            {
                get;
                set;
            }

            public string Dn
            {
                get;
                set;
            }

            /// <summary>
            /// Slot numbers are unsigned and 0 is a usable filter value, which is why the bound
            /// mask, not the value, decides whether a condition is added.
            /// </summary>
            public uint MasterSlotId
            {
                get;
                set;
            }

            public uint SlaveSlotId
            {
                get;
                set;
            }

            /// <summary>
            /// Only its bound bit is read, and only from the first args object, to pick the
            /// hierarchy flag sent with the query.
            /// </summary>
            public SwitchParameter Hierarchy
            {
                get;
                set;
            }

            public string Filter
            {
                get;
                set;
            }

            public System.Collections.Hashtable XtraProperty
            {
                get;
                set;
            }

        }

        /// <summary>
        /// Define Cmdlet parameters
        /// </summary>
		#region Cmdlet Parameters
		[Parameter(ParameterSetName = "Blade", Mandatory = true, ValueFromPipeline = true)]
		[MoPatternAttribute("computeBlade", @"([^/]+)/([^/]+)/([^/]+)", @"compute/sys-$1/chassis-$2/blade-$3")]
		public ComputeBlade Blade
		{
			get { return blade; }
			set { blade = value; }
		}

		// ValidateSet with IgnoreCase = false rejects spellings such as "Conn-Linked", so only the
		// exact lowercase values reach the equality filter.
		[Parameter]
		[ValidateSet("conn-linked", "conn-unlinked", IgnoreCase = false)]
		public string BoardConnectorType
		{
			get { return boardConnectorType; }
			set { boardConnectorType = value; }
		}

		// Length 0 is allowed, so an empty Dn can be bound and then becomes an equality condition
		// on an empty dn.
		[Parameter]
		[ValidateLength(0, 256)]
		public string Dn
		{
			get { return dn; }
			set { dn = value; }
		}

		[Parameter]
		public uint MasterSlotId
		{
			get { return masterSlotId; }
			set { masterSlotId = value; }
		}

		[Parameter]
		public uint SlaveSlotId
		{
			get { return slaveSlotId; }
			set { slaveSlotId = value; }
		}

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
		public System.Collections.Hashtable XtraProperty
		{
			get { return xtraProperty; }
			set { xtraProperty = value; }
		}

		#endregion

        #region Cmdlet Parameters Backup Fields
		// Backing store for Blade, also read by DeductUcsHandle. Blade is mandatory in the "Blade"
		// set and accepts pipeline input; its MoPattern pairs three slash-free segments with the
		// template compute/sys-$1/chassis-$2/blade-$3, so 1/2/3 corresponds to
		// compute/sys-1/chassis-2/blade-3.
		private ComputeBlade blade;
		private string boardConnectorType;
		private string dn;
		private uint masterSlotId;
		private uint slaveSlotId;
		private System.Management.Automation.SwitchParameter hierarchy;
		private string filter;
		private System.Collections.Hashtable xtraProperty;
		#endregion

        // Ignores its arguments and classifies every invocation as a query task.
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.UcsTaskTypeQuery;
        }

        // Builds one filter for all args objects: conditions within one args object are combined
        // by AND, separate args objects by OR, and the result is sent as a single class query
        // whose response goes to HandleConfigResolveClass.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orfilter = new OrFilter();

            // Each args object contributes at most one branch of the OR; an args object with
            // nothing bound adds no branch.
            foreach (UcsCmdletArgs args in cmdletArgs) 
            {
                GetUcsCentralComputeBoardConnectorArgs localArgs = args as GetUcsCentralComputeBoardConnectorArgs;
                   // Holds the blade's Dn only when Blade was bound; it becomes a prefix condition
                   // added after the equality conditions.
                   string hierDn = null;
                
                if (localArgs.IsBound(GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_BLADE))
                {
                    hierDn = ((ManagedObject)localArgs.Blade).Dn;
                }
                
                AndFilter andFilter = new AndFilter();
                
                if (localArgs.IsBound(GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_BOARD_CONNECTOR_TYPE))
                {
                    andFilter.AddChild(new EqFilter { Class = "computeBoardConnector", Property = "boardConnectorType", Value = localArgs.BoardConnectorType.ToString() });
                }
                
                if (localArgs.IsBound(GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "computeBoardConnector", Property = "dn", Value = localArgs.Dn.ToString() });
                }
                
                if (localArgs.IsBound(GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_MASTER_SLOT_ID))
                {
                    andFilter.AddChild(new EqFilter { Class = "computeBoardConnector", Property = "masterSlotId", Value = localArgs.MasterSlotId.ToString() });
                }
                
                if (localArgs.IsBound(GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_SLAVE_SLOT_ID))
                {
                    andFilter.AddChild(new EqFilter { Class = "computeBoardConnector", Property = "slaveSlotId", Value = localArgs.SlaveSlotId.ToString() });
                }
                
                // Each non-empty key becomes an extra equality on the property named by
                // CmdletUtils.FirstCharLower(key); a null value is compared as the empty string,
                // and null or empty keys are skipped.
                if (localArgs.IsBound(GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (String key in localArgs.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter { Class = "computeBoardConnector", Property = CmdletUtils.FirstCharLower(key), Value = (localArgs.XtraProperty[key] == null ? ""  : localArgs.XtraProperty[key].ToString()) });
                        }
                    }
                }
                
                if (!string.IsNullOrEmpty(hierDn))
                {
                    // Matches descendants of the blade: for a blade Dn
                    // compute/sys-1/chassis-2/blade-3 the value is
                    // ^compute/sys-1/chassis-2/blade-3/, and the trailing slash excludes the
                    // blade's own Dn. Regex.Escape keeps dots or other regex characters in the Dn
                    // literal.
                    andFilter.AddChild(new WcardFilter
                    {
                       Class = "computeBoardConnector",              
                       Property = "dn", 
                       Value = "^" + Regex.Escape(hierDn) + "/"
                    });
                }

                // The user's filter text is converted for the computeBoardConnector class,
                // adjusted by FixFilter, then ANDed with the other conditions like any other
                // child.
                if (localArgs.IsBound(GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(localArgs.Filter, "computeBoardConnector");     
                    CmdletUtils.FixFilter(abstractFilter, "computeBoardConnector");     
                    andFilter.AddChild(abstractFilter);
                }

                // Two or more conditions keep the AND, passed through
                // HandleFilterMaxComponentLimit with the connection; a single condition is added
                // to the OR on its own so no one-child AND is sent, and zero conditions add
                // nothing.
                if (andFilter.GetChildCount() > 1)
                {
                    orfilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter f in andFilter.GetChild<AbstractFilter>())
                    {
                        orfilter.AddChild(f);
                    }
                }
            }
            
            // Stays null when no args object produced a condition, and that null is what the query
            // receives; the same more-than-one versus exactly-one rule decides whether the OR node
            // is kept or its single child is used directly.
            FilterFilter filterFilter = null;
            if (orfilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orfilter));
            }
            else if (orfilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter f in orfilter.GetChild<AbstractFilter>())
                {
                   filterFilter.AddChild(f);
                }
            }

            // Hierarchy is taken only from the first args object, so one flag applies to the whole
            // combined query even when several args objects are processed.
            GetUcsCentralComputeBoardConnectorArgs arg0 = cmdletArgs[0] as GetUcsCentralComputeBoardConnectorArgs;

            // The hierarchy flag goes to the server as the string "true" or "false", depending on
            // whether the switch was bound.
            ConfigResolveClass res = MethodFactory.ConfigResolveClass(hUcs, 
                     "computeBoardConnector", filterFilter, arg0.IsBound(GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);

            // The response and the task are handed on together; turning the result into
            // ComputeBoardConnector output happens in this helper.
            CmdletUtils.HandleConfigResolveClass<ComputeBoardConnector>(task, hUcs, res, cb);
        }
    
		// Copies only parameters that IsBound reports as bound and sets their bits, so unbound
		// defaults such as MasterSlotId 0 or a null Dn never become conditions. ParameterSetName
		// is copied as well.
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralComputeBoardConnectorArgs args = new GetUcsCentralComputeBoardConnectorArgs();
            args.ParameterSetName = ParameterSetName;
			
			if (IsBound("Blade"))
			{
				args.Blade = blade;
				args.BoundParameters |= GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_BLADE;
			}
			
			if (IsBound("BoardConnectorType"))
			{
				args.BoardConnectorType = boardConnectorType;
				args.BoundParameters |= GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_BOARD_CONNECTOR_TYPE;
			}
			
			if (IsBound("Dn"))
			{
				args.Dn = dn;
				args.BoundParameters |= GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_DN;
			}
			
			if (IsBound("MasterSlotId"))
			{
				args.MasterSlotId = masterSlotId;
				args.BoundParameters |= GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_MASTER_SLOT_ID;
			}
			
			if (IsBound("SlaveSlotId"))
			{
				args.SlaveSlotId = slaveSlotId;
				args.BoundParameters |= GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_SLAVE_SLOT_ID;
			}
			
			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = hierarchy;
				args.BoundParameters |= GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_HIERARCHY;
			}
			
			if (IsBound("Filter"))
			{
				args.Filter = filter;
				args.BoundParameters |= GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_FILTER;
			}
			
			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = xtraProperty;
				args.BoundParameters |= GetUcsCentralComputeBoardConnectorArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			
			return args;
        }


        // When the piped blade carries a handle, that single handle is returned so the query
        // targets the connection the blade came from; otherwise it returns null.
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (blade != null && (blade).GetHandle() != null)
            {
                return new BaseHandle[] { (blade).GetHandle() };
            }
            return null;
        }

        // Passes through to the static ProcessUcsTask along with the inherited cb, whose DumpXml
        // setting is forwarded to the request.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

    }
}
