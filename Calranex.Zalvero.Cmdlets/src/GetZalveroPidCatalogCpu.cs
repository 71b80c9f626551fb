/*
 * Retrieves pidCatalogCpu managed objects as a PowerShell Get cmdlet. GetCmdletArgs copies every
 * bound parameter into an args object and records it in a bit mask. The static ProcessUcsTask
 * later reads one or more of these args objects and builds one query from them. Each args object
 * becomes an AND of equality tests on CPU properties, extra properties, a subtree limit from a
 * piped PidCatalog and an optional user filter. The AND groups are joined by OR, wrapped in a
 * FilterFilter and sent through ConfigResolveClass, and the results are written out as
 * PidCatalogCpu objects. A PidCatalog piped in also supplies the connection handle.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System;
using System.Collections;
using System.Management.Automation;
namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// There are two parameter sets: All, the default, and PidCatalog, where the catalog is
    /// mandatory and can come from the pipeline. Every other parameter names no set and is
    /// therefore accepted in both.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroPidCatalogCpu", DefaultParameterSetName = "All")]
    [OutputType(typeof(PidCatalogCpu), typeof(ManagedObject))]
    public class GetZalveroPidCatalogCpu : ZalveroConnCmdlet
    {
        /// <summary>
        /// Carries one call's values from the cmdlet instance to ProcessUcsTask, which is static
        /// and cannot read the instance fields. BoundParameters tells a supplied value apart from a
        /// property left at its default.
        /// </summary>
        protected class GetZalveroPidCatalogCpuArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_PID_CATALOG = "PidCatalog";
            /// <summary>
            /// The thirteen flags are distinct powers of two, from 0x1 to 0x1000, one per
            /// parameter, so they combine with OR and can be tested one at a time with IsBound. For
            /// example, binding Id and Model gives 0x2 | 0x20 = 0x22. The values mean something
            /// only within this args class.
            /// </summary>
            public const ulong ARGS_PARAM_PID_CATALOG = 0x1UL;
            public const ulong ARGS_PARAM_ID = 0x2UL;
            public const ulong ARGS_PARAM_CURRENTSPEED = 0x4UL;
            public const ulong ARGS_PARAM_DESCRIPTION = 0x8UL;
            public const ulong ARGS_PARAM_DN = 0x10UL;
            public const ulong ARGS_PARAM_MODEL = 0x20UL;
            public const ulong ARGS_PARAM_OPER_STATE = 0x40UL;
            public const ulong ARGS_PARAM_PID = 0x80UL;
            public const ulong ARGS_PARAM_SIGNATURE = 0x100UL;
            public const ulong ARGS_PARAM_SOCKETDESIGNATION = 0x200UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x400UL;
            public const ulong ARGS_PARAM_FILTER = 0x800UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x1000UL;
            public PidCatalog PidCatalog { get; set; }
            public string Id { get; set; }
            public string Currentspeed { get; set; }
            public string Description { get; set; }
            public string Dn { get; set; }
            public string Model { get; set; }
            public string OperState { get; set; }
            public string Pid { get; set; }
            public string Signature { get; set; }
            public string Socketdesignation { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        private const string VERB = "Get";
        private const string NOUN = "ZalveroPidCatalogCpu";
        /// <summary>
        /// These backing fields receive what PowerShell binds; GetCmdletArgs copies them into the
        /// args object.
        /// </summary>
        private PidCatalog pidCatalog;
        private string id;
        private string currentspeed;
        private string description;
        private string dn;
        private string model;
        private string operState;
        private string pid;
        private string signature;
        private string socketdesignation;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Binding a catalog both picks the connection, through DeductUcsHandle, and limits the
        /// results to objects under the catalog's Dn.
        /// </summary>
        [Parameter(ParameterSetName = GetZalveroPidCatalogCpuArgs.ARGS_PARAM_SET_PID_CATALOG, Mandatory = true, ValueFromPipeline = true)]
        public PidCatalog PidCatalog
        {
            get { return pidCatalog; }
            set { pidCatalog = value; }
        }

        /// <summary>
        /// Id is the only positional parameter, so the first unnamed argument binds to it.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(0, 510)]
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// The string criteria are limited to 510 characters, except Dn, which is limited to 255.
        /// These limits are checked when the parameter is bound, before any filter is built.
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string Currentspeed
        {
            get { return currentspeed; }
            set { currentspeed = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        [Parameter]
        [Dn]
        [ValidateLength(0, 255)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        [ValidateLength(0, 510)]
        [Parameter]
        public string OperState
        {
            get { return operState; }
            set { operState = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Pid
        {
            get { return pid; }
            set { pid = value; }
        }

        [ValidateLength(0, 510)]
        [Parameter]
        public string Signature
        {
            get { return signature; }
            set { signature = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Socketdesignation
        {
            get { return socketdesignation; }
            set { socketdesignation = value; }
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
        /// Checks all thirteen parameters with IsBound. For each one that was supplied, it copies
        /// the value and sets the matching flag. A parameter that was not supplied leaves both its
        /// property and its flag unset, so ProcessUcsTask ignores it.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroPidCatalogCpuArgs cmdletArgs = new GetZalveroPidCatalogCpuArgs();
            // The parameter set name travels with the values, so the args object holds what this
            // call bound.
            cmdletArgs.ParameterSetName = base.ParameterSetName;
            if (base.IsBound("PidCatalog"))
            {
                cmdletArgs.PidCatalog = pidCatalog;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_PID_CATALOG;
            }
            if (base.IsBound("Id"))
            {
                cmdletArgs.Id = id;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_ID;
            }
            if (base.IsBound("Currentspeed"))
            {
                cmdletArgs.Currentspeed = currentspeed;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_CURRENTSPEED;
            }
            if (base.IsBound("Description"))
            {
                cmdletArgs.Description = description;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_DESCRIPTION;
            }
            if (base.IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_DN;
            }
            if (base.IsBound("Model"))
            {
                cmdletArgs.Model = model;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_MODEL;
            }
            if (base.IsBound("OperState"))
            {
                cmdletArgs.OperState = operState;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_OPER_STATE;
            }
            if (base.IsBound("Pid"))
            {
                cmdletArgs.Pid = pid;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_PID;
            }
            if (base.IsBound("Signature"))
            {
                cmdletArgs.Signature = signature;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_SIGNATURE;
            }
            if (base.IsBound("Socketdesignation"))
            {
                cmdletArgs.Socketdesignation = socketdesignation;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_SOCKETDESIGNATION;
            }
            if (base.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_HIERARCHY;
            }
            if (base.IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_FILTER;
            }
            if (base.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetZalveroPidCatalogCpuArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Returns the piped catalog's handle when the catalog exists and has one; otherwise
        /// returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (pidCatalog != null && pidCatalog.GetHandle() != null)
            {
                return new BaseHandle[] { pidCatalog.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Passes the work to the static ProcessUcsTask together with the control block cb.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        
        /// <summary>
        /// Every call is classified as MENU_TASKS, whatever the arguments are.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return (UcsConnCmdlet.UcsTaskType.MENU_TASKS);
        }
        /// <summary>
        /// Builds a two-level filter. Each args object yields an AND of its criteria, and these
        /// groups are joined by OR. The result is then sent as one ConfigResolveClass request for
        /// class pidCatalogCpu.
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
   				// Each element is cast with as, so every element is expected to be of this
   				// cmdlet's args type.
   				GetZalveroPidCatalogCpuArgs objArgs = arg as GetZalveroPidCatalogCpuArgs;
                // Cleared for each args object so that a catalog from an earlier element never
                // limits a later one.
                parent = null;
                if (objArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_PID_CATALOG))
                {
                    // The catalog's Dn becomes the prefix that results must fall under.
                    parent = (objArgs.PidCatalog).Dn;
                }
                // A fresh AND for each args object. Its children are added in a fixed order
                // (currentspeed, description, dn, id, model, operState, pid, signature,
                // socketdesignation, then extra properties, parent and user filter), which differs
                // from the order of the flag bits.
                groupFilter = new AndFilter();
                // Each bound string parameter adds an equality test on the property of the same
                // meaning in class pidCatalogCpu, comparing the value as given.
                if (objArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_CURRENTSPEED))
                {
                    groupFilter.AddChild(new EqFilter
                        {
                            Class = "pidCatalogCpu",
                            Property = "currentspeed",
                            Value = (objArgs.Currentspeed).ToString()
                        });
                }
                if (objArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_DESCRIPTION))
                {
                    groupFilter.AddChild(new EqFilter
                        {
                            Class = "pidCatalogCpu",
                            Property = "description",
                            Value = (objArgs.Description).ToString()
                        });
                }
                if (objArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_DN))
                {
                    groupFilter.AddChild(new EqFilter
                        {
                            Class = "pidCatalogCpu",
                            Property = "dn",
                            Value = (objArgs.Dn).ToString()
                        });
                }
                if (objArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_ID))
                {
                    groupFilter.AddChild(new EqFilter
                        {
                            Class = "pidCatalogCpu",
                            Property = "id",
                            Value = (objArgs.Id).ToString()
                        });
                }
                if (objArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_MODEL))
                {
                    groupFilter.AddChild(new EqFilter
                        {
                            Class = "pidCatalogCpu",
                            Property = "model",
                            Value = (objArgs.Model).ToString()
                        });
                }
                if (objArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_OPER_STATE))
                {
                    groupFilter.AddChild(new EqFilter
                        {
                            Class = "pidCatalogCpu",
                            Property = "operState",
                            Value = (objArgs.OperState).ToString()
                        });
                }
                if (objArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_PID))
                {
                    groupFilter.AddChild(new EqFilter
                        {
                            Class = "pidCatalogCpu",
                            Property = "pid",
                            Value = (objArgs.Pid).ToString()
                        });
                }
                if (objArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_SIGNATURE))
                {
                    groupFilter.AddChild(new EqFilter
                        {
                            Class = "pidCatalogCpu",
                            Property = "signature",
                            Value = (objArgs.Signature).ToString()
                        });
                }
                if (objArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_SOCKETDESIGNATION))
                {
                    groupFilter.AddChild(new EqFilter
                        {
                            Class = "pidCatalogCpu",
                            Property = "socketdesignation",
                            Value = (objArgs.Socketdesignation).ToString()
                        });
                }
                // Extra properties add equality tests for properties that have no parameter of
                // their own. A null or empty key is skipped, each key name is passed through
                // FirstCharLower, and a null value is compared as an empty string.
                if (objArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string propName in objArgs.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(propName))
                        {
                            groupFilter.AddChild(new EqFilter
                                          {
                                             Class = "pidCatalogCpu",
                                             Property = CmdletUtils.FirstCharLower(propName),
                                             Value = (objArgs.XtraProperty[propName]) == null ? "" : objArgs.XtraProperty[propName].ToString()
                                          });
                        }
                    }
                }
                // Limits the results to objects beneath the catalog. The pattern starts with ^,
                // the escaped Dn follows, and it ends with a slash. A parent of a.b becomes
                // ^a\.b/, which matches a.b/x but not a.bc/x and not a.b itself; without the
                // slash, siblings sharing the prefix would match.
                if (!String.IsNullOrEmpty(parent))
                {
                    groupFilter.AddChild(new WcardFilter
                        {
                            Class = "pidCatalogCpu",
                            Property = "dn",
                            Value = "^" + System.Text.RegularExpressions.Regex.Escape(parent) + "/"
                        });
                }
                // The user's filter text is parsed for class pidCatalogCpu, fixed up by FixFilter
                // according to whether the connection is StandAlone, and added as one more AND
                // child. The cast of hUcs to ZalveroHandle means the handle must be one whenever
                // Filter is bound.
                if (objArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_FILTER))
                {
                    convertedFilter = CmdletUtils.ConvertToAbstractFilter(objArgs.Filter, "pidCatalogCpu");
                    CmdletUtils.FixFilter(convertedFilter, "pidCatalogCpu", ((ZalveroHandle)hUcs).ModelType == ModelType.StandAlone);
                    groupFilter.AddChild(convertedFilter);
                }
                // Two or more criteria pass through HandleFilterMaxComponentLimit as one AND
                // clause. A single criterion joins the OR directly, and an args object with no
                // criteria adds nothing to the OR.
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

            // Several OR clauses are limit-checked and wrapped in a FilterFilter, and a single
            // clause goes straight into it. With no clauses, filt stays null. For example, two
            // args objects each binding only Id give two one-child groups, so the OR holds two
            // equality tests and is wrapped.
            FilterFilter filt = null;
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
            // Hierarchy comes from the first args object only; the same flag on later elements has
            // no effect.
            GetZalveroPidCatalogCpuArgs convertedArgs = (GetZalveroPidCatalogCpuArgs)cmdletArgs[0];
			{
                // The Hierarchy flag is turned into the string "true" or "false" and passed with
                // the filter, which may be null, and the control block's DumpXml setting.
                ConfigResolveClass cResolveClass = 
					MethodFactory.ConfigResolveClass(hUcs, "pidCatalogCpu", filt, (convertedArgs.IsBound(GetZalveroPidCatalogCpuArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
                // Sends the request and emits each result typed as PidCatalogCpu, through the same
                // task and control block.
                CmdletUtils.HandleConfigResolveClass<PidCatalogCpu>(task, hUcs, cResolveClass, cb);
            }
		}

        public GetZalveroPidCatalogCpu()
        {
        }
    }
}
