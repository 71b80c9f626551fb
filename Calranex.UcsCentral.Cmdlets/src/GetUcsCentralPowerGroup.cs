/*
 * Implements a PowerShell Get cmdlet that looks up powerGroup managed objects on a UCS Central
 * connection. GetCmdletArgs runs once per input record. It copies each bound parameter into a
 * GetUcsCentralPowerGroupArgs object and sets one bit per bound parameter. ProcessUcs hands the
 * collected argument objects to ProcessUcsTask, which turns each object into an AND of property
 * matches. It joins those per-record ANDs into one OR and issues a single ConfigResolveClass query
 * for the powerGroup class. DeductUcsHandle lets a piped PowerEp choose the connection handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// <para tocid="Virtual.PowerGroup">
    /// Represents a Power Placement Request.
    /// </para>
    /// </summary>
    [Cmdlet("Get", "UcsCentralPowerGroup", DefaultParameterSetName = "All")]
    [OutputType(typeof (PowerGroup), typeof (ManagedObject))]
    public class GetUcsCentralPowerGroup : UcsCentralConnCmdlet
    {
        //
        // Constants
        //

		private const string VERB = "Get";
		/// <summary>
		/// VERB and NOUN hold the same verb and noun pair that the Cmdlet attribute on this class
		/// declares.
		/// </summary>
		private const string NOUN = "UcsCentralPowerGroup";

        //
        // Variables
        //

        /// <summary>
        /// The ID of the managed object to look for.
        /// 
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralPowerGroupArgs.ARGS_PARAM_SET_POWER_EP, Mandatory = true, ValueFromPipeline = true)]
        public Calranex.UcsCentral.PowerEp PowerEp { get; set; }

        /// <summary>
        /// <para tocid="Name">
        /// The power group (PG) name.
        /// </para>
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name { get; set; }

        /// <summary>
        /// <para tocid="AdminCommitted">
        /// The admin committed value for the specific power group.
        /// </para>
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] {"0-10000000", "4294967295-4294967295"}, new string[] {@"unbounded"}, new string[] {})]
        public string AdminCommitted { get; set; }

        /// <summary>
        /// <para tocid="AdminPeak">
        /// The admin peak value for the specific power group.
        /// </para>
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] {"0-10000000", "4294967295-4294967295"}, new string[] {@"unbounded"}, new string[] {})]
        public string AdminPeak { get; set; }

        /// <summary>
        /// <para tocid="CurReqPower">
        /// The current amount of power that is being requested.
        /// </para>
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] {"0-10000000", "4294967295-4294967295"}, new string[] {@"unbounded"}, new string[] {})]
        public string CurReqPower { get; set; }

        /// <summary>
        /// <para tocid="CurrentPower">
        /// The current power draw for the specific power group.
        /// </para>
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] {"0-10000000", "4294967295-4294967295"}, new string[] {@"unbounded"}, new string[] {})]
        public string CurrentPower { get; set; }

        /// <summary>
        /// <para tocid="Descr">
        /// Represents the power group description.
        /// </para>
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr { get; set; }

        /// <summary>
        /// <para tocid="Dn">
        /// The ID of the managed object.
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { get; set; }

        /// <summary>
        /// <para tocid="MinReqPower">
        /// The minimum amount of power that is being requested.
        /// </para>
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] {"0-10000000", "4294967295-4294967295"}, new string[] {@"unbounded"}, new string[] {})]
        public string MinReqPower { get; set; }

        /// <summary>
        /// <para tocid="OperCommitted">
        /// The operational committed value of the specific power group based on chassis policy.
        /// </para>
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] {"0-10000000", "4294967295-4294967295"}, new string[] {@"unbounded"}, new string[] {})]
        public string OperCommitted { get; set; }

        /// <summary>
        /// <para tocid="OperPeak">
        /// The operational peak value of the specific power group which is based on chassis policy.
        /// </para>
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] {"0-10000000", "4294967295-4294967295"}, new string[] {@"unbounded"}, new string[] {})]
        public string OperPeak { get; set; }

        /// <summary>
        /// <para tocid="OperState">
        /// The power allocation state of the power group.
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateSet(@"cap-insufficient",@"cap-mismatch",@"cap-ok",@"defaultValue", IgnoreCase = false)]
        public string OperState { get; set; }

        /// <summary>
        /// <para tocid="PolicyLevel">
        /// The level of the power group in table.
        /// </para>
        /// </summary>
        [Parameter]
        public uint PolicyLevel { get; set; }

        /// <summary>
        /// <para tocid="PolicyOwner">
        /// The owner of the power group policy. The owner can be local or pending policy.
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateSet(@"local",@"pending-policy",@"policy",@"unspecified", IgnoreCase = false)]
        public string PolicyOwner { get; set; }

        /// <summary>
        /// <para tocid="Qualifier">
        /// The power group qualifier.
        /// </para>
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Qualifier { get; set; }

        /// <summary>
        /// <para tocid="Realloc">
        /// <para>
        /// Whether power re-allocation across the racks.
        /// </para>
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateSet(@"chassis",@"none", IgnoreCase = false)]
        public string Realloc { get; set; }

        /// <summary>
        /// <para tocid="Hierarchy">
        /// <para>
        /// "true" if the child objects are to be queried along with xml tree. Both the arguments Class and
        /// Hierarchy can't be specified together.
        /// </para>
        /// </para>
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        /// <summary>
        /// <para tocid="Filter">
        /// <para>
        /// Specifies the filter to be applied to the instances of the class. Only matching instances
        /// are returned. Both the arguments Class and Filter can't be specified together.
        /// </para>
        /// </para>
        /// </summary>
        [Parameter]
        public string Filter { get; set; }

        /// <summary>
        /// The parameter to use specify properties not defined in UCS Central Cmdlets.
        /// 
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { get; set; }

        //
        // Cmdlet args
        //

        protected class GetUcsCentralPowerGroupArgs : UcsCmdletArgs
        {
            /// <summary>
            /// ARGS_PARAM_SET_ALL equals the DefaultParameterSetName given in the Cmdlet attribute.
            /// ARGS_PARAM_SET_POWER_EP is the set that makes PowerEp mandatory and pipeline-bound.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_POWER_EP = "PowerEp";

            /// <summary>
            /// Each flag is a distinct power of two, so OR-ing flags into BoundParameters never
            /// mixes them up. For example, binding Name and Dn gives 2 | 128 = 130. The nineteen
            /// flags run from 1 up to 262144, which fits easily in a ulong. A new parameter needs
            /// the next free power of two.
            /// </summary>
            public const ulong ARGS_PARAM_POWER_EP = 1;
            public const ulong ARGS_PARAM_NAME = 2;
            public const ulong ARGS_PARAM_ADMIN_COMMITTED = 4;
            public const ulong ARGS_PARAM_ADMIN_PEAK      = 8;
            public const ulong ARGS_PARAM_CUR_REQ_POWER = 16;
            public const ulong ARGS_PARAM_CURRENT_POWER = 32;
            public const ulong ARGS_PARAM_DESCR = 64;
            public const ulong ARGS_PARAM_DN = 128;
            public const ulong ARGS_PARAM_MIN_REQ_POWER = 256;
            public const ulong ARGS_PARAM_OPER_COMMITTED = 512;
            public const ulong ARGS_PARAM_OPER_PEAK = 1024;
            public const ulong ARGS_PARAM_OPER_STATE = 2048;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 4096;
            public const ulong ARGS_PARAM_POLICY_OWNER = 8192;
            public const ulong ARGS_PARAM_QUALIFIER = 16384;
            public const ulong ARGS_PARAM_REALLOC = 32768;
            public const ulong ARGS_PARAM_HIERARCHY = 65536;
            public const ulong ARGS_PARAM_FILTER = 131072;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 262144;

            /// <summary>
            /// These properties mirror the cmdlet parameters. Each GetCmdletArgs call fills a fresh
            /// instance, so every queued record keeps its own values.
            /// </summary>
            public Calranex.UcsCentral.PowerEp PowerEp { get; set; }
            public string Name { get; set; }
            public string AdminCommitted { get; set; }
            public string AdminPeak { get; set; }
            public string CurReqPower { get; set; }
            public string CurrentPower { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string MinReqPower { get; set; }
            public string OperCommitted { get; set; }
            public string OperPeak { get; set; }
            public string OperState { get; set; }
            /// <summary>
            /// An unbound PolicyLevel still reads 0 here, because a uint has no null.
            /// ProcessUcsTask therefore checks the bound flag, not the value, before filtering on
            /// 0.
            /// </summary>
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public string Qualifier { get; set; }
            public string Realloc { get; set; }
            /// <summary>
            /// ProcessUcsTask reads this flag only from the first argument object in the batch.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Returns ucsNoTask, so no check work is scheduled before the query runs.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ucsNoTask;
        }

        /// <summary>
        /// Builds one filter covering every argument object in the batch, then runs a single class
        /// query. cmdletArgs must hold at least one element, because the method indexes
        /// cmdletArgs[0] after the loop.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per argument object. A powerGroup that matches any record's
            // criteria is returned.
            var orFilter = new OrFilter();
            
			// The foreach casts each element, so every entry must be a
			// GetUcsCentralPowerGroupArgs.
			foreach (GetUcsCentralPowerGroupArgs args in cmdletArgs)
            {
                // dn stays null unless PowerEp is bound. In that case it later restricts results
                // to objects whose dn lies under the PowerEp's dn.
                string dn = null;
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_POWER_EP))
                {
                    dn = args.PowerEp.Dn;
                }

                // The children of this AND are all the constraints for the current record. A
                // powerGroup must satisfy every one of them to match this record.
                var andFilter = new AndFilter();
                
				// Each bound attribute parameter below adds an exact-match EqFilter on the
				// powerGroup class under its lowercase property name. Unbound parameters add
				// nothing. ToString on these string values returns the string itself.
				if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_ADMIN_COMMITTED))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "adminCommitted", Value = args.AdminCommitted.ToString() });
                }
				if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_ADMIN_PEAK))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "adminPeak", Value = args.AdminPeak.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_CUR_REQ_POWER))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "curReqPower", Value = args.CurReqPower.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_CURRENT_POWER))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "currentPower", Value = args.CurrentPower.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "descr", Value = args.Descr.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_MIN_REQ_POWER))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "minReqPower", Value = args.MinReqPower.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "name", Value = args.Name.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_OPER_COMMITTED))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "operCommitted", Value = args.OperCommitted.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_OPER_PEAK))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "operPeak", Value = args.OperPeak.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_OPER_STATE))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "operState", Value = args.OperState.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    // PolicyLevel is the only numeric parameter. ToString gives its decimal form,
                    // so a bound value of 3 becomes "3".
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "policyLevel", Value = args.PolicyLevel.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "policyOwner", Value = args.PolicyOwner.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_QUALIFIER))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "qualifier", Value = args.Qualifier.ToString() });
                }
                if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_REALLOC))
                {
                    andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = "realloc", Value = args.Realloc.ToString() });
                }
                
				// Lets a caller match attributes that have no dedicated parameter. Each non-empty
				// key is passed through CmdletUtils.FirstCharLower to form the property name.
				if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped, so they never produce a filter with a
                        // blank property name.
                        if (!String.IsNullOrEmpty(key))
                        {
                            // A null value in the hashtable becomes an empty string, so the
                            // EqFilter always has a non-null Value.
                            andFilter.AddChild(new EqFilter { Class = "powerGroup", Property = CmdletUtils.FirstCharLower(key), Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString() });
                        }
                    }
                }
                // Regex.Escape makes characters in the parent dn match literally. The leading ^
                // and trailing / limit matches to children of that dn. For example, a PowerEp dn
                // of "sys/x.1" gives "^sys/x\.1/", which matches "sys/x.1/pg" but not
                // "sys/x21/pg".
                if (!String.IsNullOrEmpty(dn))
				{
					andFilter.AddChild(new WcardFilter { Class = "powerGroup", Property = "dn", Value = "^" + Regex.Escape(dn) + "/" });
				}

				// A user-supplied filter expression is converted into an AbstractFilter scoped to
				// powerGroup. That filter is passed through FixFilter before it joins the AND. The
				// conversion has to run first, because FixFilter works on its result.
				if (args.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_FILTER))
				{
					// Parse the filter argument
					var baseFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "powerGroup");

					// Fix Filter
					CmdletUtils.FixFilter(baseFilter, "powerGroup");

					// The parsed filter is ANDed with the parameter-derived constraints, so both
					// must hold.
					andFilter.AddChild(baseFilter);
				}

				// With more than one constraint, the AND is passed through
				// HandleFilterMaxComponentLimit along with the handle. With exactly one
				// constraint, that child is added to the OR directly, without an AND wrapper. For
				// example, Name alone adds one bare EqFilter, while Name plus Descr adds the AND.
				// With zero constraints, the record adds nothing to the OR.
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
			// dmeFilter stays null when no record produced a constraint. ConfigResolveClass then
			// receives a null filter.
			FilterFilter dmeFilter = null;
			// This follows the same collapse rule as the per-record AND. Several branches go
			// through HandleFilterMaxComponentLimit inside a FilterFilter, and a single branch
			// goes into the FilterFilter directly.
			if (orFilter.GetChildCount() > 1)
			{
				dmeFilter = new FilterFilter();
                dmeFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
            else if (orFilter.GetChildCount() == 1)
            {
				dmeFilter = new FilterFilter();
				foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
				{
					dmeFilter.AddChild(filter);
				}
			}
			// The hierarchy flag sent with the query comes only from the first argument object,
			// even when several records were collected.
			GetUcsCentralPowerGroupArgs temp = cmdletArgs[0] as GetUcsCentralPowerGroupArgs;
            // Issues one query for class "powerGroup" with the combined filter. The hierarchy
            // argument is passed as the string "true" or "false", and the control block's DumpXml
            // setting is passed through.
            ConfigResolveClass dme = MethodFactory.ConfigResolveClass(hUcs, "powerGroup", dmeFilter, (temp.IsBound(GetUcsCentralPowerGroupArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
			// Hands the query result to the shared handler with the task and control block. It is
			// typed as PowerGroup, which matches the declared output type.
			CmdletUtils.HandleConfigResolveClass<PowerGroup>(task, hUcs, dme, cb);
        }

        //
        // Constructors
        //

        public GetUcsCentralPowerGroup()
        {
        }

        //
        // Cmdlet ports
        //

        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Creates a new argument object for each call and records the active parameter set
            // name with it.
            var args = new GetUcsCentralPowerGroupArgs
                   {
                       ParameterSetName = ParameterSetName
                   };

            // Each block below runs only when the parameter was actually supplied. It copies the
            // value and sets the matching flag, so that ProcessUcsTask can tell "not given" apart
            // from a default value.
            if (IsBound("PowerEp"))
            {
                args.PowerEp = PowerEp;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_POWER_EP;
            }
            if (IsBound("Name"))
            {
                args.Name = Name;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("AdminCommitted"))
            {
                args.AdminCommitted = AdminCommitted;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_ADMIN_COMMITTED;
            }
            if (IsBound("AdminPeak"))
            {
                args.AdminPeak = AdminPeak;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_ADMIN_PEAK;
            }
			if (IsBound("CurReqPower"))
            {
                args.CurReqPower = CurReqPower;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_CUR_REQ_POWER;
            }
            if (IsBound("CurrentPower"))
            {
                args.CurrentPower = CurrentPower;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_CURRENT_POWER;
            }
            if (IsBound("Descr"))
            {
                args.Descr = Descr;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_DN;
            }
						if (IsBound("MinReqPower"))
            {
                args.MinReqPower = MinReqPower;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_MIN_REQ_POWER;
            }
            if (IsBound("OperCommitted"))
            {
                args.OperCommitted = OperCommitted;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_OPER_COMMITTED;
            }
            if (IsBound("OperPeak"))
            {
                args.OperPeak = OperPeak;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_OPER_PEAK;
            }
            if (IsBound("OperState"))
            {
                args.OperState = OperState;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_OPER_STATE;
            }
            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = PolicyLevel;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = PolicyOwner;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("Qualifier"))
            {
                args.Qualifier = Qualifier;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_QUALIFIER;
            }
            if (IsBound("Realloc"))
            {
                args.Realloc = Realloc;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_REALLOC;
            }
	        // The switch is recorded only when named on the command line.
	        if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_HIERARCHY;
            }
			// The raw filter text is stored unparsed. Parsing happens later in ProcessUcsTask,
			// when the filter tree is built.
			if (IsBound("Filter"))
			{
				args.Filter = Filter;
				args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_FILTER;
			}
            // The hashtable reference is stored as given. ProcessUcsTask reads its keys and values
            // when it builds the extra EqFilters.
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralPowerGroupArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // BoundParameters now holds the OR of the flags for every supplied parameter. For
            // example, passing only Name and Hierarchy gives 2 | 65536 = 65538.
            return args;
        }

        /// <summary>
        /// When a PowerEp with a handle was supplied, that handle is returned as the only handle to
        /// use. Otherwise null is returned, which leaves handle selection to the base cmdlet.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (PowerEp != null && PowerEp.GetHandle() != null)
            {
                return new [] 
                {
                    PowerEp.GetHandle()
                };
            }
            return null;
        }

        /// <summary>
        /// Passes the batch to the static ProcessUcsTask together with this instance's control
        /// block.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
    }
}
