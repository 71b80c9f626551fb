/*
 * Queries a UCS Central handle for storageLunMaskGroup objects and writes the matches as
 * StorageLunMaskGroup results. GetCmdletArgs runs per invocation and copies each bound parameter
 * into a GetUcsCentralStorageLunMaskGroupArgs, setting one bit per parameter in BoundParameters.
 * ProcessUcsTask then receives a batch of those args; each one becomes an AND group of property
 * filters, the groups are ORed together, and one ConfigResolveClass request is built from the
 * result. DeductUcsHandle lets a piped StoragePartition choose the connection the query goes to.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Management.Automation;
using System.Xml.Schema;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;
namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Get-UcsCentralStorageLunMaskGroup cmdlet
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStorageLunMaskGroup", DefaultParameterSetName = "All")]
    [OutputType(new Type[] { typeof(StorageLunMaskGroup), typeof(ManagedObject) })]
    public class GetUcsCentralStorageLunMaskGroup : UcsCentralConnCmdlet
    {
        #region CmdletConstructors

        public GetUcsCentralStorageLunMaskGroup()
        {
        }

        #endregion
        #region UcsCentralConnCmdletOverrideMethods

        // Classifies every invocation as a query task, whatever handle or arguments are passed in.
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.query;
        }
        #endregion

        #region CmdletVariables
        // Verb and noun pair matching the Cmdlet attribute on the class.
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralStorageLunMaskGroup";
        #endregion

        #region AllTaskMethod
        // Builds one combined filter from the whole batch of args and sends one resolve request
        // for it. Within one args every bound criterion must hold (AND); across args any group may
        // match (OR). Elements of cmdletArgs are cast to GetUcsCentralStorageLunMaskGroupArgs by
        // the foreach, so any other args type throws InvalidCastException.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralStorageLunMaskGroupArgs args in cmdletArgs)
            {
                // Stays null unless a partition was bound; a non-empty value adds a dn prefix
                // filter further down.
                string parent = null;
                #region BoundParametersSection
                // The bit tests read BoundParameters as filled by GetCmdletArgs, so a property
                // left at its default is not filtered on.
                if (args.IsBound((ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_STORAGE_PARTITION))
                {
                    parent = args.StoragePartition.Dn;
                }
                // Collects every criterion for this one args; it is reduced or wrapped before
                // being added to the OR.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound((ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_CONFIG_QUALIFIER_REASON))
                {
                    // Each EqFilter compares the storageLunMaskGroup property to the exact string
                    // given, so the case set by the ValidateSet attributes carries through.
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "storageLunMaskGroup",
                        Property = "configQualifierReason",
                        Value = args.ConfigQualifierReason.ToString()
                    });
                }
                if (args.IsBound((ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_CONFIG_STATE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "storageLunMaskGroup",
                        Property = "configState",
                        Value = args.ConfigState.ToString()
                    });
                }
                if (args.IsBound((ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_DEPLOY_ACTION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "storageLunMaskGroup",
                        Property = "deployAction",
                        Value = args.DeployAction.ToString()
                    });
                }
                if (args.IsBound((ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "storageLunMaskGroup",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                if (args.IsBound((ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_ID))
                {
                    // Id is a ulong turned into its decimal text, for example 42 becomes "42"; a
                    // bound Id of 0 still yields an "id" = "0" filter because the bit, not the
                    // value, is tested.
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "storageLunMaskGroup",
                        Property = "id",
                        Value = args.Id.ToString()
                    });
                }
                if (args.IsBound((ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_INITIATOR_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "storageLunMaskGroup",
                        Property = "initiatorDn",
                        Value = args.InitiatorDn.ToString()
                    });
                }
                if (args.IsBound((ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_INITIATOR_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "storageLunMaskGroup",
                        Property = "initiatorName",
                        Value = args.InitiatorName.ToString()
                    });
                }
                if (args.IsBound((ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "storageLunMaskGroup",
                        Property = "name",
                        Value = args.Name.ToString()
                    });
                }
                if (args.IsBound((ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key adds one more equality criterion, with the key passed
                    // through CmdletUtils.FirstCharLower to form the property name. A null value
                    // is sent as the empty string, and null or empty keys are skipped.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "storageLunMaskGroup",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }

                #endregion

                #region HandleParentFilter
                // Limits results to objects under the partition. For parent "org-root/ls-a.b" the
                // pattern is "^org-root/ls-a\.b/": Regex.Escape keeps the dot literal, and the
                // trailing slash excludes the partition itself and a sibling such as "ls-a.bc".
                if (!string.IsNullOrEmpty(parent))
                {
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "storageLunMaskGroup",
                        Property = "dn",
                        Value = "^" + Regex.Escape(parent) + "/"
                    });
                }
                #endregion

                #region HandleFilter
                // The free-form Filter string is converted against the storageLunMaskGroup class,
                // passed through FixFilter, and ANDed with the other criteria as a single child.
                if (args.IsBound((ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter tmpFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "storageLunMaskGroup");
                    CmdletUtils.FixFilter(tmpFilter, "storageLunMaskGroup");
                    andFilter.AddChild(tmpFilter);
                }
                #endregion

                #region QueryConstruction
                // With several criteria the AND group goes through HandleFilterMaxComponentLimit
                // before joining the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // A single criterion is added to the OR directly instead of inside a one-child
                    // AND. An args with no criteria adds nothing here.
                    foreach (var childFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(childFilter);
                    }
                }
                #endregion

            }
            #region QueryExecution

            // Stays null when no args produced any criterion, and is passed to ConfigResolveClass
            // as null in that case.
            FilterFilter filterFilter = null;
            // Same reduction as per args: several groups are passed through
            // HandleFilterMaxComponentLimit, a lone group is moved in on its own.
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (var childFilter in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(childFilter);
                }
            }
            // Only the first args in the batch is consulted for Hierarchy, so that flag applies to
            // the whole combined query.
            GetUcsCentralStorageLunMaskGroupArgs tmpArgs = cmdletArgs[0] as GetUcsCentralStorageLunMaskGroupArgs;
            // The hierarchy flag is sent as the string "true" or "false". It depends on whether
            // the parameter was bound.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "storageLunMaskGroup", filterFilter, (tmpArgs.IsBound((ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            // Hands the response to the shared handler, typed as StorageLunMaskGroup so matching
            // objects are emitted as that class.
            CmdletUtils.HandleConfigResolveClass<StorageLunMaskGroup>(task, hUcs, configResolveClass, cb);
            #endregion
        }
        #endregion

        #region Parameters
        // Required in the "StoragePartition" set and bound from the pipeline; the default set
        // "All" does not use it, so the query then has no dn prefix from a parent.
        [Parameter(ParameterSetName = "StoragePartition", Mandatory = true, ValueFromPipeline = true)]
        public StoragePartition StoragePartition { get; set; }

        // Position 1 lets the name be given without -Name; it must be 1 to 510 characters long.
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public string Name
        {
            get;
            set;
        }

        // Up to 256 characters from the listed punctuation, letters and digits; an empty string
        // also passes.
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string ConfigQualifierReason
        {
            get;
            set;
        }

        // IgnoreCase = false makes the match case-sensitive, so "Applied" is rejected while
        // "applied" is accepted.
        [Parameter]
        [ValidateSet(
            "N/A",
            "applied",
            "apply-failed",
            "applying",
            "not-applied",
            "not-in-use",
            "orphaned",
            "unknown", 
            IgnoreCase = false)]
        public string ConfigState
        {
            get;
            set;
        }

        // Case-sensitive like ConfigState; the chosen value is sent unchanged as the deployAction
        // filter value.
        [Parameter]
        [ValidateSet(
            "abort-replication",
            "create",
            "delete",
            "modify",
            "no-action",
            "replace",
            "restore",
            "set-offline",
            "set-online", 
            IgnoreCase = false)]
        public string DeployAction
        {
            get;
            set;
        }

        // An exact dn match; it is separate from the prefix match built from StoragePartition, and
        // both may apply together.
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get;
            set;
        }

        // A ulong, so negative values are rejected by parameter binding before any query is built.
        [Parameter]
        public ulong Id
        {
            get;
            set;
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string InitiatorDn
        {
            get;
            set;
        }

        // At most 16 characters drawn from letters, digits, hyphen, dot, colon and underscore.
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string InitiatorName
        {
            get;
            set;
        }

        // ProcessUcsTask reads this only through its bound bit, and only on the first args of the
        // batch.
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get;
            set;
        }

        // Parsed by CmdletUtils.ConvertToAbstractFilter in ProcessUcsTask and ANDed with the other
        // criteria.
        [Parameter]
        public string Filter
        {
            get;
            set;
        }

        // Each entry adds one equality criterion on a property with no dedicated parameter.
        [Parameter]
        public Hashtable XtraProperty
        {
            get;
            set;
        }
        #endregion

        #region CmdletArgsOverrideMethod
        // Copies only bound parameters and records each with its bit, so for example binding Name
        // and Dn gives BoundParameters = 2 | 32 = 34. Unbound properties keep their defaults and
        // are ignored by ProcessUcsTask because their bits stay clear.
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var args = new GetUcsCentralStorageLunMaskGroupArgs();
            // Kept with the args so later processing can tell the "All" set from the
            // "StoragePartition" set.
            args.ParameterSetName = this.ParameterSetName;
            #region BoundMethodBody
            // The string passed to IsBound must match the property name exactly; a mismatch would
            // leave the bit clear and drop that criterion.
            if (this.IsBound("StoragePartition"))
            {
                args.StoragePartition = this.StoragePartition;
                args.BoundParameters |= (ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_STORAGE_PARTITION;
            }
            if (this.IsBound("Name"))
            {
                args.Name = this.Name;
                args.BoundParameters |= (ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("ConfigQualifierReason"))
            {
                args.ConfigQualifierReason = this.ConfigQualifierReason;
                args.BoundParameters |= (ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_CONFIG_QUALIFIER_REASON;
            }
            if (this.IsBound("ConfigState"))
            {
                args.ConfigState = this.ConfigState;
                args.BoundParameters |= (ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_CONFIG_STATE;
            }
            if (this.IsBound("DeployAction"))
            {
                args.DeployAction = this.DeployAction;
                args.BoundParameters |= (ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_DEPLOY_ACTION;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.Dn;
                args.BoundParameters |= (ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Id"))
            {
                args.Id = this.Id;
                args.BoundParameters |= (ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_ID;
            }
            if (this.IsBound("InitiatorDn"))
            {
                args.InitiatorDn = this.InitiatorDn;
                args.BoundParameters |= (ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_INITIATOR_DN;
            }
            if (this.IsBound("InitiatorName"))
            {
                args.InitiatorName = this.InitiatorName;
                args.BoundParameters |= (ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_INITIATOR_NAME;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.Hierarchy;
                args.BoundParameters |= (ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.Filter;
                args.BoundParameters |= (ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= (ulong)GetUcsCentralStorageLunMaskGroup.GetUcsCentralStorageLunMaskGroupArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            #endregion
            return args;
        }
        #endregion

        #region AbstractCmdletMethods
        // Uses the handle attached to a piped or bound StoragePartition, so the query runs on the
        // connection that object came from. Returns null when there is no partition or it carries
        // no handle.
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (this.StoragePartition != null && this.StoragePartition.GetHandle() != null)
                return new BaseHandle[] { this.StoragePartition.GetHandle() };
            return null;
        }

        // Forwards to the static ProcessUcsTask, passing the cb field along with the task, handle
        // and the batch of args.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            GetUcsCentralStorageLunMaskGroup.ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion

        #region CmdletArgsClass
        // Carries one invocation's parameter values plus a BoundParameters bit mask from
        // GetCmdletArgs to ProcessUcsTask.
        protected class GetUcsCentralStorageLunMaskGroupArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// These two names must equal the ParameterSetName values in the Parameter attributes.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_STORAGE_PARTITION = "StoragePartition";
            /// <summary>
            /// Each flag is a distinct power of two so they can be ORed into BoundParameters and
            /// tested one at a time; a new parameter needs the next free bit, here 4096.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_PARTITION = 1UL;
            public const ulong ARGS_PARAM_NAME = 2UL;
            public const ulong ARGS_PARAM_CONFIG_QUALIFIER_REASON = 4UL;
            public const ulong ARGS_PARAM_CONFIG_STATE = 8UL;
            public const ulong ARGS_PARAM_DEPLOY_ACTION = 16UL;
            public const ulong ARGS_PARAM_DN = 32UL;
            public const ulong ARGS_PARAM_ID = 64UL;
            public const ulong ARGS_PARAM_INITIATOR_DN = 128UL;
            public const ulong ARGS_PARAM_INITIATOR_NAME = 256UL;
            public const ulong ARGS_PARAM_HIERARCHY = 512UL;
            public const ulong ARGS_PARAM_FILTER = 1024UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 2048UL;
            public StoragePartition StoragePartition
            {
                set;
                get;
            }
            public string Name
            {
                set;
                get;
            }
            public string ConfigQualifierReason
            {
                set;
                get;
            }
            public string ConfigState
            {
                set;
                get;
            }
            public string DeployAction
            {
                set;
                get;
            }
            public string Dn
            {
                set;
                get;
            }
            public ulong Id
            {
                set;
                get;
            }
            public string InitiatorDn
            {
                set;
                get;
            }
            public string InitiatorName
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
            public GetUcsCentralStorageLunMaskGroupArgs()
            {
            }
        }
        #endregion
    }
}
