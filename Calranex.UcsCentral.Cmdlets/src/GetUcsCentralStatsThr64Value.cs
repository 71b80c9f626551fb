/*
 * Implements a PowerShell cmdlet that reads statsThr64Value objects from a UCS Central connection.
 * GetCmdletArgs copies each bound parameter into an args object and sets a matching bit in its
 * BoundParameters mask. ProcessUcsTask then turns every args entry into an AND of conditions, ORs
 * those together, wraps the result in a FilterFilter and sends one class query for
 * statsThr64Value. A piped StatsThr32Definition, StatsThr64Definition or StatsThrFloatDefinition
 * limits results to objects under that parent's dn, and DeductUcsHandle takes the connection
 * handle from it.
 */
using System;
using System.Collections;
using System.Management.Automation;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// "All" is the set used when no definition object is bound; in that set no parent-dn
    /// restriction is added to the query.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStatsThr64Value", DefaultParameterSetName = "All")]
    [OutputType(typeof(StatsThr64Value), typeof(ManagedObject))]

    public class GetUcsCentralStatsThr64Value : UcsCentralConnCmdlet
    {
        #region Data
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralStatsThr64Value";
        /// <summary>
        /// Each of the three definition fields is mandatory in its own parameter set, so at most
        /// one of them is bound in a given set.
        /// </summary>
        private StatsThr32Definition statsThr32Definition;
        private StatsThr64Definition statsThr64Definition;
        private StatsThrFloatDefinition statsThrFloatDefinition;
        private string direction;
        private string severity;
        /// <summary>
        /// The ulong and uint fields cannot be null and default to 0, so whether they were supplied
        /// is tracked through IsBound, never through their value.
        /// </summary>
        private ulong deescalating;
        private string descr;
        private string dn;
        private ulong escalating;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string propType;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion

        #region Core
        /// <summary>
        /// Holds the values bound for one entry, plus the BoundParameters bit mask that IsBound
        /// tests in ProcessUcsTask.
        /// </summary>
        protected class GetUcsCentralStatsThr64ValueArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These names must equal the ParameterSetName strings in the Parameter attributes
            /// below, because ProcessUcsTask switches on args.ParameterSetName using these
            /// constants.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_STATS_THR32_DEFINITION = "StatsThr32Definition";
            public const string ARGS_PARAM_SET_STATS_THR64_DEFINITION = "StatsThr64Definition";
            public const string ARGS_PARAM_SET_STATS_THR_FLOAT_DEFINITION = "StatsThrFloatDefinition";
            /// <summary>
            /// Each flag is a distinct power of two so flags can be ORed into BoundParameters
            /// without clashing; the sixteen flags run from 0x01 to 0x8000, and a new parameter
            /// would take the next free bit, 0x10000.
            /// </summary>
            public const ulong ARGS_PARAM_STATS_THR32_DEFINITION = 0x01;
            public const ulong ARGS_PARAM_STATS_THR64_DEFINITION = 0x02;
            public const ulong ARGS_PARAM_STATS_THR_FLOAT_DEFINITION = 0x04;
            public const ulong ARGS_PARAM_DIRECTION = 0x08;
            public const ulong ARGS_PARAM_SEVERITY = 0x10;
            public const ulong ARGS_PARAM_DEESCALATING = 0x20;
            public const ulong ARGS_PARAM_DESCR = 0x40;
            public const ulong ARGS_PARAM_DN = 0x80;
            public const ulong ARGS_PARAM_ESCALATING = 0x100;
            public const ulong ARGS_PARAM_NAME = 0x200;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x400;
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x800;
            public const ulong ARGS_PARAM_PROP_TYPE = 0x1000;
            public const ulong ARGS_PARAM_HIERARCHY = 0x2000;
            public const ulong ARGS_PARAM_FILTER = 0x4000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x8000;

            public StatsThr32Definition StatsThr32Definition
            {
                get;
                set;
            }

            public StatsThr64Definition StatsThr64Definition
            {
                get;
                set;
            }

            public StatsThrFloatDefinition StatsThrFloatDefinition
            {
                get;
                set;
            }

            public string Direction
            {
                get;
                set;
            }

            public string Severity
            {
                get;
                set;
            }

            public ulong Deescalating
            {
                get;
                set;
            }

            public string Descr
            {
                get;
                set;
            }

            public string Dn
            {
                get;
                set;
            }

            public ulong Escalating
            {
                get;
                set;
            }

            public string Name
            {
                get;
                set;
            }

            public uint PolicyLevel
            {
                get;
                set;
            }

            public string PolicyOwner
            {
                get;
                set;
            }

            public string PropType
            {
                get;
                set;
            }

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

            public Hashtable XtraProperty
            {
                get;
                set;
            }

        }

        /// <summary>
        /// Always reports a class query as the task type, whatever the handle or arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.QueryClass;
        }

        /// <summary>
        /// Builds the query filter from all args entries, then issues one ConfigResolveClass for
        /// statsThr64Value and passes the reply to CmdletUtils.HandleConfigResolveClass; the filter
        /// tree is FilterFilter, then OR across entries, then AND within an entry.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Handle parameter filter and xtraProperty
            OrFilter orFilter = new OrFilter();

            // Each entry adds at most one branch to the OR, so an object is returned if it matches
            // the conditions of any entry.
            foreach (GetUcsCentralStatsThr64ValueArgs args in cmdletArgs)
            {
                // dn stays null in the "All" set, which later skips the parent-prefix condition.
                string dn = null;

                switch (args.ParameterSetName)
                {
                    case GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_SET_STATS_THR32_DEFINITION:
                        // Safe to dereference here because the parameter is mandatory in this set,
                        // and PowerShell rejects null for a mandatory parameter unless the
                        // parameter allows null.
                        dn = args.StatsThr32Definition.Dn;
                        break;
                    case GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_SET_STATS_THR64_DEFINITION:
                        dn = args.StatsThr64Definition.Dn;
                        break;
                    case GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_SET_STATS_THR_FLOAT_DEFINITION:
                        dn = args.StatsThrFloatDefinition.Dn;
                        break;

                }

                // Collects every condition of this entry; all of them must match together.
                AndFilter andFilter = new AndFilter();

                // Tested through IsBound, so an explicit 0 still adds a condition; the value is
                // sent as decimal text, e.g. 500 becomes "500".
                if (args.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_DEESCALATING))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class="statsThr64Value",
                        Property="deescalating",
                        Value=args.Deescalating.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class="statsThr64Value",
                        Property="descr",
                        Value=args.Descr.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_DIRECTION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class="statsThr64Value",
                        Property="direction",
                        Value=args.Direction.ToString()
                    });
                }

                // This is an exact match on the object's own dn; the parent-definition restriction
                // further down is a separate prefix match, and both can apply at once.
                if (args.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class="statsThr64Value",
                        Property="dn",
                        Value=args.Dn.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_ESCALATING))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class="statsThr64Value",
                        Property="escalating",
                        Value=args.Escalating.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class="statsThr64Value",
                        Property="name",
                        Value=args.Name.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class="statsThr64Value",
                        Property="policyLevel",
                        Value=args.PolicyLevel.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class="statsThr64Value",
                        Property="policyOwner",
                        Value=args.PolicyOwner.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_PROP_TYPE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class="statsThr64Value",
                        Property="propType",
                        Value=args.PropType.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_SEVERITY))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class="statsThr64Value",
                        Property="severity",
                        Value=args.Severity.ToString()
                    });
                }

                // Each non-empty key becomes an equality condition on the property name produced
                // by CmdletUtils.FirstCharLower from the key, and a null value is sent as an empty
                // string. The foreach casts each key to string, so a key of another type raises
                // InvalidCastException.
                if (args.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class="statsThr64Value",
                                Property=CmdletUtils.FirstCharLower(key),
                                Value=(args.XtraProperty[key] == null)?"":args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }

                // The pattern anchors at the start, escapes regex characters in the parent dn and
                // adds a trailing slash, e.g. "a/b.c" gives "^a/b\.c/". That matches children of
                // the parent but not the parent itself or a sibling such as "a/b.cd".
                if (!String.IsNullOrEmpty(dn))
                {
                    andFilter.AddChild(new WcardFilter {
                        Class="statsThr64Value",
                        Property="dn",
                        Value="^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/"
                    });
                }

                // The user's filter text is converted against class statsThr64Value, adjusted by
                // FixFilter, and then ANDed with the other conditions of this entry.
                if (args.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter tempFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "statsThr64Value");
                    CmdletUtils.FixFilter(tempFilter, "statsThr64Value");
                    andFilter.AddChild(tempFilter);
                }

                // Only an AND with two or more children is kept as an AND and passed through
                // HandleFilterMaxComponentLimit; a single condition is added to the OR directly.
                // An entry with no conditions adds nothing, so it does not widen the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter tempFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(tempFilter);
                    }
                }
            }

            // Stays null when no entry produced any condition, and that null is passed to
            // ConfigResolveClass as the filter.
            FilterFilter filterFilter = null;

            // Mirrors the AND handling above: two or more branches keep the OR through
            // HandleFilterMaxComponentLimit, and one branch goes straight under the FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();

                foreach (AbstractFilter tempFilter in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(tempFilter);
                }
            }

            // Hierarchy is read only from the first entry, so it applies to the whole query; this
            // indexing expects cmdletArgs to hold at least one element.
            GetUcsCentralStatsThr64ValueArgs entryArg = cmdletArgs[0] as GetUcsCentralStatsThr64ValueArgs;
            // The hierarchy flag is sent as the text "true" or "false", and cb.DumpXml is
            // forwarded with the request.
            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(
                hUcs, "statsThr64Value",
                filterFilter,
                entryArg.IsBound(GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml
            );
            // The reply is handled with StatsThr64Value as the result type, matching the first
            // OutputType entry.
            CmdletUtils.HandleConfigResolveClass<StatsThr64Value>(task, hUcs, crc, cb);
        }

        /// <summary>
        /// Copies each parameter that PowerShell reports as bound into a new args object and sets
        /// its bit; the string passed to IsBound must match the property name exactly, or that
        /// parameter is silently dropped.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralStatsThr64ValueArgs args = new GetUcsCentralStatsThr64ValueArgs();

            // Recorded so ProcessUcsTask can tell which definition parameter holds the parent dn.
            args.ParameterSetName = ParameterSetName;

            if (IsBound("StatsThr32Definition"))
            {
                args.StatsThr32Definition = this.statsThr32Definition;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_STATS_THR32_DEFINITION;
            }

            if (IsBound("StatsThr64Definition"))
            {
                args.StatsThr64Definition = this.statsThr64Definition;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_STATS_THR64_DEFINITION;
            }

            if (IsBound("StatsThrFloatDefinition"))
            {
                args.StatsThrFloatDefinition = this.statsThrFloatDefinition;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_STATS_THR_FLOAT_DEFINITION;
            }

            if (IsBound("Direction"))
            {
                args.Direction = this.direction;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_DIRECTION;
            }

            if (IsBound("Severity"))
            {
                args.Severity = this.severity;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_SEVERITY;
            }

            if (IsBound("Deescalating"))
            {
                args.Deescalating = this.deescalating;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_DEESCALATING;
            }

            if (IsBound("Descr"))
            {
                args.Descr = this.descr;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_DESCR;
            }

            if (IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_DN;
            }

            if (IsBound("Escalating"))
            {
                args.Escalating = this.escalating;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_ESCALATING;
            }

            if (IsBound("Name"))
            {
                args.Name = this.name;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_NAME;
            }

            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = this.policyLevel;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_POLICY_LEVEL;
            }

            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = this.policyOwner;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_POLICY_OWNER;
            }

            if (IsBound("PropType"))
            {
                args.PropType = this.propType;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_PROP_TYPE;
            }

            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralStatsThr64ValueArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Returns the handle of the first bound definition that carries one, checked in the order
        /// 32-bit, 64-bit, float; returns null when none applies.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (statsThr32Definition != null && statsThr32Definition.GetHandle() != null)
            {
                return new BaseHandle[] { statsThr32Definition.GetHandle() };
            }
            else if (statsThr64Definition != null && statsThr64Definition.GetHandle() != null)
            {
                return new BaseHandle[] { statsThr64Definition.GetHandle() };
            }
            else if (statsThrFloatDefinition != null && statsThrFloatDefinition.GetHandle() != null)
            {
                return new BaseHandle[] { statsThrFloatDefinition.GetHandle() };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards to the static builder, passing cb, a member that is not declared in this class.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion

        #region Parameters
        /// <summary>
        /// The three definition parameters each take pipeline input and are each mandatory in their
        /// own set, so piping one of these objects selects the matching parameter set.
        /// </summary>
        [Parameter(
            ParameterSetName = "StatsThr32Definition",
            Mandatory = true,
            ValueFromPipeline = true
        )]

        public StatsThr32Definition StatsThr32Definition
        {
            get
            {
                return this.statsThr32Definition;
            }

            set
            {
                this.statsThr32Definition = value;
            }
        }

        [Parameter(
            ParameterSetName = "StatsThr64Definition",
            Mandatory = true,
            ValueFromPipeline = true
        )]

        public StatsThr64Definition StatsThr64Definition
        {
            get
            {
                return this.statsThr64Definition;
            }

            set
            {
                this.statsThr64Definition = value;
            }
        }

        [Parameter(
            ParameterSetName = "StatsThrFloatDefinition",
            Mandatory = true,
            ValueFromPipeline = true
        )]

        public StatsThrFloatDefinition StatsThrFloatDefinition
        {
            get
            {
                return this.statsThrFloatDefinition;
            }

            set
            {
                this.statsThrFloatDefinition = value;
            }
        }

        /// <summary>
        /// Position 1 lets Direction be given without its name; the allowed values are
        /// case-sensitive.
        /// </summary>
        [Parameter(
            Position = 1
        )]
        [ValidateSet("aboveNormal", "belowNormal", IgnoreCase = false)]
        public string Direction
        {
            get
            {
                return this.direction;
            }

            set
            {
                this.direction = value;
            }
        }

        /// <summary>
        /// Position 2, after Direction; the allowed values are case-sensitive.
        /// </summary>
        [Parameter(
            Position = 2
        )]
        [ValidateSet("cleared", "condition", "critical", "info", "major", "minor", "warning", IgnoreCase = false)]
        public string Severity
        {
            get
            {
                return this.severity;
            }

            set
            {
                this.severity = value;
            }
        }

        /// <summary>
        /// No range check is applied, so any ulong value is accepted and compared for equality.
        /// </summary>
        [Parameter]
        public ulong  Deescalating
        {
            get
            {
                return this.deescalating;
            }

            set
            {
                this.deescalating = value;
            }
        }

        /// <summary>
        /// Accepts up to 256 characters from the listed set, including the empty string.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                this.descr = value;
            }
        }

        /// <summary>
        /// Limited to 256 characters and matched exactly, unlike the parent-dn prefix built from a
        /// piped definition.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get
            {
                return this.dn;
            }

            set
            {
                this.dn = value;
            }
        }

        [Parameter]
        public ulong  Escalating
        {
            get
            {
                return this.escalating;
            }

            set
            {
                this.escalating = value;
            }
        }

        /// <summary>
        /// Accepts up to 16 letters, digits, '-', '.', ':' or '_'.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// No range check is applied, so any uint value is accepted and compared for equality.
        /// </summary>
        [Parameter]
        public uint  PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }

            set
            {
                this.policyLevel = value;
            }
        }

        /// <summary>
        /// The allowed values are case-sensitive.
        /// </summary>
        [Parameter]
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }

            set
            {
                this.policyOwner = value;
            }
        }

        /// <summary>
        /// The allowed values are case-sensitive.
        /// </summary>
        [Parameter]
        [ValidateSet("float", "uint32", "uint64", IgnoreCase = false)]
        public string PropType
        {
            get
            {
                return this.propType;
            }

            set
            {
                this.propType = value;
            }
        }

        /// <summary>
        /// Only whether the switch is bound is checked, so passing -Hierarchy:$false still sends
        /// "true" to the query.
        /// </summary>
        [Parameter()]
        public SwitchParameter Hierarchy
        {
            get
            {
                return this.hierarchy;
            }

            set
            {
                this.hierarchy = value;
            }
        }

        /// <summary>
        /// Free-form filter text that ProcessUcsTask parses with
        /// CmdletUtils.ConvertToAbstractFilter and ANDs with the other conditions.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get
            {
                return this.filter;
            }

            set
            {
                this.filter = value;
            }
        }

        /// <summary>
        /// Each non-empty key is turned into an extra equality condition on statsThr64Value by
        /// ProcessUcsTask.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return this.xtraProperty;
            }

            set
            {
                this.xtraProperty = value;
            }
        }

        #endregion
    }
}
