/*
 * Implements a PowerShell Get cmdlet that queries objects of class versionApplication and filters
 * them by the parameters the caller bound. GetCmdletArgs copies each bound parameter into a
 * GetUcsCentralVersionApplicationArgs object and records it as a bit in BoundParameters.
 * ProcessUcs then passes these objects to ProcessUcsTask. ProcessUcsTask turns each argument set
 * into an AND of equality terms, joins the sets with an OR, and wraps the result in a
 * FilterFilter. It builds a ConfigResolveClass request from that filter and the Hierarchy choice,
 * and CmdletUtils.HandleConfigResolveClass processes the response as VersionApplication objects.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Ucs.Core;
    using Calranex.UcsCentral;

    /// <summary>
    /// The default parameter set name comes from the nested args class, so the attribute and
    /// ARGS_PARAM_SET_ALL must name the same set.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralVersionApplication", DefaultParameterSetName = GetUcsCentralVersionApplicationArgs.ARGS_PARAM_SET_ALL)]
    [OutputTypeAttribute(typeof(VersionApplication), typeof(ManagedObject))]
    public class GetUcsCentralVersionApplication : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralVersionApplication";

        /// <summary>
        /// These backing fields hold whatever PowerShell binds. They reach the query only through
        /// GetCmdletArgs, which copies a field only when its parameter was actually bound.
        /// </summary>
        private string detail;
        private string dn;
        private string time;
        private string version;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        [Parameter]
        [ValidateLength(0,510)]
        public string Detail
        {
            get {
                return this.detail;
            }
            set {
                this.detail = value;
            }
        }

        /// <summary>
        /// PowerShell checks these lengths at binding time: Dn may be at most 256 characters, and
        /// the other string parameters at most 510. The lower bound of 0 lets an empty string
        /// through.
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn
        {
            get {
                return this.dn;
            }
            set {
                this.dn = value;
            }
        }

        [Parameter]
        [ValidateLength(0,510)]
        public string Time
        {
            get {
                return this.time;
            }
            set {
                this.time = value;
            }
        }

        [Parameter]
        [ValidateLength(0,510)]
        public string Version
        {
            get {
                return this.version;
            }
            set {
                this.version = value;
            }
        }

        /// <summary>
        /// Downstream, only whether this switch was bound on the first argument set is read, not
        /// its value.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get {
                return this.hierarchy;
            }
            set {
                this.hierarchy = value;
            }
        }

        /// <summary>
        /// This is a filter expression string. ProcessUcsTask parses it against the
        /// versionApplication class and adds it as one more AND term.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get {
                return this.filter;
            }
            set {
                this.filter = value;
            }
        }

        /// <summary>
        /// Each entry with a non-empty key becomes an extra equality term on the property named by
        /// that key.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get {
                return this.xtraProperty;
            }
            set {
                this.xtraProperty = value;
            }
        }

        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.DecInteraction;
        }


        /// <summary>
        /// This builds one filter from every argument set and issues a single class query for all
        /// of them. A set that binds Dn and Version gives AND(dn, version). Two such sets give
        /// OR(AND, AND). With one set of one term, the OR holds just that term and FilterFilter
        /// wraps it directly.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter filter = new OrFilter();

            // Each element is cast to GetUcsCentralVersionApplicationArgs by the foreach, so an
            // element of another args type throws InvalidCastException.
            foreach (GetUcsCentralVersionApplicationArgs cmdletArg in cmdletArgs)
            {
                AndFilter caFilter = new AndFilter();

                // Presence is tested with the BoundParameters bits set in GetCmdletArgs, not by
                // checking for null, so a parameter counts only if GetCmdletArgs flagged it.
                if (cmdletArg.IsBound(GetUcsCentralVersionApplicationArgs.ARGS_PARAM_DETAIL))
                {
                    caFilter.AddChild(new EqFilter
                    {
                        Class = "versionApplication",
                        Property = "detail",
                        Value = cmdletArg.Detail.ToString()
                    });

                }

                if (cmdletArg.IsBound(GetUcsCentralVersionApplicationArgs.ARGS_PARAM_DN))
                {
                    caFilter.AddChild(new EqFilter
                    {
                        Class = "versionApplication",
                        Property = "dn",
                        Value = cmdletArg.Dn.ToString()
                    });

                }

                if (cmdletArg.IsBound(GetUcsCentralVersionApplicationArgs.ARGS_PARAM_TIME))
                {
                    caFilter.AddChild(new EqFilter
                    {
                        Class = "versionApplication",
                        Property = "time",
                        Value = cmdletArg.Time.ToString()
                    });

                }

                if (cmdletArg.IsBound(GetUcsCentralVersionApplicationArgs.ARGS_PARAM_VERSION))
                {
                    caFilter.AddChild(new EqFilter
                    {
                        Class = "versionApplication",
                        Property = "version",
                        Value = cmdletArg.Version.ToString()
                    });

                }

                if (cmdletArg.IsBound(GetUcsCentralVersionApplicationArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are enumerated as strings, so a non-string key in the hashtable throws
                    // during the cast.
                    foreach (string key in cmdletArg.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped instead of producing a term with no
                        // property name.
                        if (!string.IsNullOrEmpty(key))
                        {
                            caFilter.AddChild(new EqFilter
                            {
                                Class = "versionApplication",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = cmdletArg.XtraProperty[key] == null ? "" : cmdletArg.XtraProperty[key].ToString()
                            });
                        }
                    }
                }

                if (cmdletArg.IsBound(GetUcsCentralVersionApplicationArgs.ARGS_PARAM_FILTER))
                {
                    // The expression is parsed and then adjusted by FixFilter for
                    // versionApplication before it joins the other terms as a single child.
                    AbstractFilter filterObj = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "versionApplication");
                    CmdletUtils.FixFilter(filterObj, "versionApplication");
                    caFilter.AddChild(filterObj);
                }

                // Two or more terms keep their AND, which is passed through
                // HandleFilterMaxComponentLimit with the handle. A single term is moved up into
                // the OR without the AND. A set with no bound filter parameters adds nothing.
                if (caFilter.GetChildCount() > 1)
                {
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, caFilter));
                }
                else if (caFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter childFilter in caFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(childFilter);
                    }
                }
            }
            // ff stays null when no argument set produced any term, and that null is what
            // ConfigResolveClass receives as the filter.
            FilterFilter ff = null;
            if (filter.GetChildCount() > 1)
            {
                ff = new FilterFilter();
                ff.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
            }
            else if (filter.GetChildCount() == 1)
            {
                ff = new FilterFilter();
                foreach (AbstractFilter childFilter in filter.GetChild<AbstractFilter>())
                {
                    ff.AddChild(childFilter);
                }
            }

            // Hierarchy is read only from the first argument set, so cmdletArgs must not be empty.
            // Later sets cannot change it.
            GetUcsCentralVersionApplicationArgs args = cmdletArgs[0] as GetUcsCentralVersionApplicationArgs;
            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "versionApplication", 
                                                                                ff, args.IsBound(GetUcsCentralVersionApplicationArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", 
                                                                                cb.DumpXml); 
            CmdletUtils.HandleConfigResolveClass<VersionApplication>(task, hUcs, crc, cb);
        }

        /// <summary>
        /// This class carries one invocation's values. Each ARGS_PARAM_ constant is a distinct
        /// power of two, so several can be combined in BoundParameters; for example, binding Detail
        /// and Version gives 0x1 | 0x8 = 0x9.
        /// </summary>
        protected class GetUcsCentralVersionApplicationArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const ulong ARGS_PARAM_DETAIL = 0x1;
            public const ulong ARGS_PARAM_DN = 0x2;
            public const ulong ARGS_PARAM_TIME = 0x4;
            public const ulong ARGS_PARAM_VERSION = 0x8;
            public const ulong ARGS_PARAM_HIERARCHY = 0x10;
            public const ulong ARGS_PARAM_FILTER = 0x20;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x40;

            public string Detail { get; set; }
            public string Dn { get; set; }
            public string Time { get; set; }
            public string Version { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }

        }

        /// <summary>
        /// A new parameter needs a bit constant, a copy here, and a branch in ProcessUcsTask, or it
        /// is silently ignored.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralVersionApplicationArgs args = new GetUcsCentralVersionApplicationArgs();
            // The parameter set name is copied so that later processing sees the same set
            // PowerShell chose.
            args.ParameterSetName = base.ParameterSetName;

            if (base.IsBound("Detail"))
            {
                args.Detail = this.detail;
                // The bits are ORed in, so each bound parameter adds its flag without clearing the
                // flags added before it.
                args.BoundParameters |= GetUcsCentralVersionApplicationArgs.ARGS_PARAM_DETAIL;
            }

            if (base.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralVersionApplicationArgs.ARGS_PARAM_DN;
            }

            if (base.IsBound("Time"))
            {
                args.Time = this.time;
                args.BoundParameters |= GetUcsCentralVersionApplicationArgs.ARGS_PARAM_TIME;
            }

            if (base.IsBound("Version"))
            {
                args.Version = this.version;
                args.BoundParameters |= GetUcsCentralVersionApplicationArgs.ARGS_PARAM_VERSION;
            }

            if (base.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralVersionApplicationArgs.ARGS_PARAM_HIERARCHY;
            }

            if (base.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralVersionApplicationArgs.ARGS_PARAM_FILTER;
            }

            if (base.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralVersionApplicationArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            // This returns null rather than an array of handles.
            return null;
            
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // The cmdlet's shared control block cb is passed along, and its DumpXml value goes
            // into the request.
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }

        public GetUcsCentralVersionApplication()
        {
        }
    }


}
