/*
 * Retrieves pidCatalog managed objects as a PowerShell Get cmdlet. GetCmdletArgs copies the bound
 * parameters into an args object and marks each one in a bit mask. ProcessUcsTask later turns one
 * or more of these args objects into a single query. Each args object becomes an AND of equality,
 * wildcard and user-written filters, and these AND groups are joined with OR, wrapped in a
 * FilterFilter and sent through ConfigResolveClass. HandleConfigResolveClass then writes the
 * results out as PidCatalog objects. If no args object yields any criterion, the class is resolved
 * with a null filter.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System;
using System.Collections;
using System.Management.Automation;
namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// There are two parameter sets: All, which is the default and takes no board, and
    /// ComputeBoard, in which the board is mandatory and can come from the pipeline. No other
    /// parameter names a set, so each of them is valid in both.
    /// </summary>
    [OutputType(typeof(PidCatalog), typeof(ManagedObject))]
    [Cmdlet(VerbsCommon.Get, "ZalveroPidCatalog", DefaultParameterSetName = "All")]
    public class GetZalveroPidCatalog : ZalveroConnCmdlet
    {
        /// <summary>
        /// Carries one call's parameter values to the static ProcessUcsTask. BoundParameters
        /// records which parameters were supplied, so a value left at its default is not taken for
        /// one the caller set.
        /// </summary>
        protected class GetZalveroPidCatalogArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMPUTE_BOARD = "ComputeBoard";
            /// <summary>
            /// Each flag is a distinct power of two, so the flags can be OR-ed into BoundParameters
            /// and tested one at a time with IsBound. For example, binding only Name and Version
            /// gives 0x4 | 0x8 = 0xC.
            /// </summary>
            public const ulong ARGS_PARAM_COMPUTE_BOARD = 0x1UL;
            public const ulong ARGS_PARAM_DN = 0x2UL;
            public const ulong ARGS_PARAM_NAME = 0x4UL;
            public const ulong ARGS_PARAM_VERSION = 0x8UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x10UL;
            public const ulong ARGS_PARAM_FILTER = 0x20UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x40UL;
            public ComputeBoard ComputeBoard { get; set; }
            public string Dn { get; set; }
            public string Name { get; set; }
            public string Version { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        private const string VERB = "Get";
        private const string NOUN = "ZalveroPidCatalog";
        /// <summary>
        /// These backing fields receive what PowerShell binds. ProcessUcsTask is static and never
        /// reads them; it sees the values only through the args object that GetCmdletArgs fills.
        /// </summary>
        private ComputeBoard computeBoard;
        private string dn;
        private string name;
        private string version;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        [Parameter(ParameterSetName = GetZalveroPidCatalogArgs.ARGS_PARAM_SET_COMPUTE_BOARD, Mandatory = true, ValueFromPipeline = true)]
        public ComputeBoard ComputeBoard
        {
            get { return computeBoard; }
            set { computeBoard = value; }
        }

        /// <summary>
        /// Validation runs when the parameter is bound, before GetCmdletArgs sees the value. Dn is
        /// capped at 255 characters and Version at 510.
        /// </summary>
        [ValidateLength(0, 255)]
        [Dn]
        [Parameter]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        [Parameter]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Version
        {
            get { return version; }
            set { version = value; }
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
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Copies a parameter into the snapshot only when IsBound reports it was supplied, and sets
        /// that parameter's flag at the same time. A field that still holds its default value is
        /// therefore never treated as a criterion.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroPidCatalogArgs cmdletArgs = new GetZalveroPidCatalogArgs();
            cmdletArgs.ParameterSetName = base.ParameterSetName;
            if (base.IsBound("ComputeBoard"))
            {
                cmdletArgs.ComputeBoard = computeBoard;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogArgs.ARGS_PARAM_COMPUTE_BOARD;
            }
            if (base.IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogArgs.ARGS_PARAM_DN;
            }
            if (base.IsBound("Name"))
            {
                cmdletArgs.Name = name;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogArgs.ARGS_PARAM_NAME;
            }
            if (base.IsBound("Version"))
            {
                cmdletArgs.Version = version;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogArgs.ARGS_PARAM_VERSION;
            }
            if (base.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogArgs.ARGS_PARAM_HIERARCHY;
            }
            if (base.IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogArgs.ARGS_PARAM_FILTER;
            }
            if (base.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// A piped board selects the connection: its handle is returned when it has one. With no
        /// board, or a board without a handle, the method returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (computeBoard != null && computeBoard.GetHandle() != null)
            {
                return new BaseHandle[] { computeBoard.GetHandle() };
            }
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        
        /// <summary>
        /// Every call is classified as MENU_TASKS; the arguments are not inspected here.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return (UcsConnCmdlet.UcsTaskType.MENU_TASKS);
        }
        /// <summary>
        /// Each element of cmdletArgs contributes at most one clause to an OR, and the whole OR
        /// goes out in one ConfigResolveClass request.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs,
                                                     UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs,
                                                     UcsControlBlock cb)
        {
            OrFilter objFilter = new OrFilter();
            string parent;
            AndFilter groupFilter;
            AbstractFilter convertedFilter;
            foreach (UcsConnCmdlet.UcsCmdletArgs arg in cmdletArgs)
            {
   				GetZalveroPidCatalogArgs objArgs = arg as GetZalveroPidCatalogArgs;
                // Reset for each args object so that one element's board does not limit the
                // results of the next.
                parent = null;
                if (objArgs.IsBound(GetZalveroPidCatalogArgs.ARGS_PARAM_COMPUTE_BOARD))
                {
                    parent = (objArgs.ComputeBoard).Dn;
                }
                // Holds every criterion of this args object; all of them must match.
                groupFilter = new AndFilter();
                if (objArgs.IsBound(GetZalveroPidCatalogArgs.ARGS_PARAM_DN))
                {
                    groupFilter.AddChild(new EqFilter
                        {
                            Class = "pidCatalog",
                            Property = "dn",
                            Value = (objArgs.Dn).ToString()
                        });
                }
                if (objArgs.IsBound(GetZalveroPidCatalogArgs.ARGS_PARAM_NAME))
                {
                    groupFilter.AddChild(new EqFilter
                        {
                            Class = "pidCatalog",
                            Property = "name",
                            Value = (objArgs.Name).ToString()
                        });
                }
                if (objArgs.IsBound(GetZalveroPidCatalogArgs.ARGS_PARAM_VERSION))
                {
                    groupFilter.AddChild(new EqFilter
                        {
                            Class = "pidCatalog",
                            Property = "version",
                            Value = (objArgs.Version).ToString()
                        });
                }
                if (objArgs.IsBound(GetZalveroPidCatalogArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Extra properties become equality tests on properties that have no parameter
                    // of their own. Null or empty keys are skipped, each key name is passed
                    // through FirstCharLower, and a null value is compared as an empty string.
                    foreach (string propName in objArgs.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(propName))
                        {
                            groupFilter.AddChild(new EqFilter
                                          {
                                             Class = "pidCatalog",
                                             Property = CmdletUtils.FirstCharLower(propName),
                                             Value = (objArgs.XtraProperty[propName]) == null ? "" : objArgs.XtraProperty[propName].ToString()
                                          });
                        }
                    }
                }
                // Limits the results to objects beneath the piped board. The pattern is anchored
                // at the start, Regex.Escape makes the dn literal, and a slash is required after
                // it. So a parent of a.b yields ^a\.b/, which matches a.b/x but not a.bc/x and not
                // a.b itself.
                if (!String.IsNullOrEmpty(parent))
                {
                    groupFilter.AddChild(new WcardFilter
                        {
                            Class = "pidCatalog",
                            Property = "dn",
                            Value = "^" + System.Text.RegularExpressions.Regex.Escape(parent) + "/"
                        });
                }
                if (objArgs.IsBound(GetZalveroPidCatalogArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is parsed for class pidCatalog and adjusted by
                    // FixFilter, depending on whether the connection's model type is StandAlone.
                    // hUcs is cast to ZalveroHandle at this point, so it must be one whenever
                    // Filter is bound.
                    convertedFilter = CmdletUtils.ConvertToAbstractFilter(objArgs.Filter, "pidCatalog");
                    CmdletUtils.FixFilter(convertedFilter, "pidCatalog", ((ZalveroHandle)hUcs).ModelType == ModelType.StandAlone);
                    groupFilter.AddChild(convertedFilter);
                }
                // Two or more criteria go through HandleFilterMaxComponentLimit as an AND. A
                // single criterion is added to the OR without a wrapper, and an empty group adds
                // nothing.
                if (groupFilter.GetChildCount() > 1)
                {
                    objFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, groupFilter));
                }
                else if (groupFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter filter in groupFilter.GetChild<AbstractFilter>())
                    {
                        objFilter.AddChild(filter);
                    }
                }
            }

            FilterFilter filt = null;
            // The top level collapses the same way. Several OR clauses are put through the
            // component-limit check and then wrapped in a FilterFilter, and a single clause goes
            // straight into the FilterFilter. With no clauses, filt stays null.
            if (objFilter.GetChildCount() > 1)
            {
                filt = new FilterFilter();
                filt.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, objFilter));
            }
            else if (objFilter.GetChildCount() == 1)
            {
                filt = new FilterFilter();
                foreach (AbstractFilter child in objFilter.GetChild<AbstractFilter>())
                {
                    filt.AddChild(child);
                }
            }
            // Hierarchy is read from the first args object only.
            GetZalveroPidCatalogArgs convertedArgs = (GetZalveroPidCatalogArgs)cmdletArgs[0];
			{
                // The Hierarchy flag is passed as the string "true" or "false", along with the
                // control block's DumpXml setting.
                ConfigResolveClass cResolveClass = 
					MethodFactory.ConfigResolveClass(hUcs, "pidCatalog", filt, (convertedArgs.IsBound(GetZalveroPidCatalogArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
                // Sends the request and emits the results typed as PidCatalog, using the same
                // task, handle and control block.
                CmdletUtils.HandleConfigResolveClass<PidCatalog>(task, hUcs, cResolveClass, cb);
            }
		}

        public GetZalveroPidCatalog()
        {
        }
    }
}
