/*
 * Implements a PowerShell Get cmdlet that lists objects of class versionProduct, optionally
 * narrowed by Detail, Dn, Time, Version, extra property pairs or a filter expression.
 * GetCmdletArgs records the bound parameters in a GetUcsCentralVersionProductArgs object, with one
 * bit each in BoundParameters. ProcessUcsTask builds one AND of equality terms for each argument
 * set and combines the sets with an OR inside a FilterFilter. It then issues a ConfigResolveClass
 * request and passes the response to CmdletUtils.HandleConfigResolveClass as VersionProduct
 * objects.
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
    /// The default parameter set is taken from ARGS_PARAM_SET_ALL, which is declared in the nested
    /// args class.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralVersionProduct", DefaultParameterSetName = GetUcsCentralVersionProductArgs.ARGS_PARAM_SET_ALL)]
    [OutputTypeAttribute(typeof(VersionProduct), typeof(ManagedObject))]
    public class GetUcsCentralVersionProduct : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralVersionProduct";

        /// <summary>
        /// These fields store the bound parameter values. GetCmdletArgs copies a field into the
        /// args object only if its parameter was bound.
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
        /// Dn may be up to 256 characters, and Detail, Time and Version up to 510. PowerShell
        /// enforces these limits when binding, and an empty string passes.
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
        /// Only whether this switch is bound on the first argument set reaches the request.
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
        /// This is parsed as a filter expression on versionProduct and joins the AND as a single
        /// term.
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
        /// Each non-empty key adds an equality term on the property it names.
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
        /// Within one set, every bound field adds an equality term to that set's AND. Across sets,
        /// the ANDs are ORed. For example, a set with Detail alone adds a single term that goes
        /// straight into the OR. If that OR then has one child, the child is placed directly in
        /// FilterFilter.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter filter = new OrFilter();

            // The foreach performs a cast, so every element must be a
            // GetUcsCentralVersionProductArgs or it throws.
            foreach (GetUcsCentralVersionProductArgs cmdletArg in cmdletArgs)
            {
                AndFilter caFilter = new AndFilter();

                // Presence is decided by the BoundParameters bit, not by the value being non-null.
                if (cmdletArg.IsBound(GetUcsCentralVersionProductArgs.ARGS_PARAM_DETAIL))
                {
                    caFilter.AddChild(new EqFilter
                    {
                        Class = "versionProduct",
                        Property = "detail",
                        Value = cmdletArg.Detail.ToString()
                    });

                }

                if (cmdletArg.IsBound(GetUcsCentralVersionProductArgs.ARGS_PARAM_DN))
                {
                    caFilter.AddChild(new EqFilter
                    {
                        Class = "versionProduct",
                        Property = "dn",
                        Value = cmdletArg.Dn.ToString()
                    });

                }

                if (cmdletArg.IsBound(GetUcsCentralVersionProductArgs.ARGS_PARAM_TIME))
                {
                    caFilter.AddChild(new EqFilter
                    {
                        Class = "versionProduct",
                        Property = "time",
                        Value = cmdletArg.Time.ToString()
                    });

                }

                if (cmdletArg.IsBound(GetUcsCentralVersionProductArgs.ARGS_PARAM_VERSION))
                {
                    caFilter.AddChild(new EqFilter
                    {
                        Class = "versionProduct",
                        Property = "version",
                        Value = cmdletArg.Version.ToString()
                    });

                }

                if (cmdletArg.IsBound(GetUcsCentralVersionProductArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each key is cast to string as it is enumerated from the hashtable.
                    foreach (string key in cmdletArg.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped.
                        if (!string.IsNullOrEmpty(key))
                        {
                            caFilter.AddChild(new EqFilter
                            {
                                Class = "versionProduct",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = cmdletArg.XtraProperty[key] == null ? "" : cmdletArg.XtraProperty[key].ToString()
                            });
                        }
                    }
                }

                if (cmdletArg.IsBound(GetUcsCentralVersionProductArgs.ARGS_PARAM_FILTER))
                {
                    // The expression string is converted to a filter for versionProduct, adjusted
                    // by FixFilter, and added as one child.
                    AbstractFilter filterObj = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "versionProduct");
                    CmdletUtils.FixFilter(filterObj, "versionProduct");
                    caFilter.AddChild(filterObj);
                }

                // Several terms stay grouped in the AND, which is passed through
                // HandleFilterMaxComponentLimit. One term is unwrapped into the OR. No terms means
                // the set adds nothing.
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
            // ff is left null when the OR is empty, and that null goes to ConfigResolveClass as
            // the filter.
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

            // Hierarchy comes from the first argument set only, so cmdletArgs needs at least one
            // element.
            GetUcsCentralVersionProductArgs args = cmdletArgs[0] as GetUcsCentralVersionProductArgs;
            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "versionProduct", 
                                                                                ff, args.IsBound(GetUcsCentralVersionProductArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", 
                                                                                cb.DumpXml); 
            CmdletUtils.HandleConfigResolveClass<VersionProduct>(task, hUcs, crc, cb);
        }

        /// <summary>
        /// The flags are separate powers of two. Detail with Time, for example, sets 0x1 | 0x4 =
        /// 0x5.
        /// </summary>
        protected class GetUcsCentralVersionProductArgs : UcsCmdletArgs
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
        /// This builds the args object from the bound parameters only. Adding a parameter means
        /// adding a constant, a copy here, and a branch in ProcessUcsTask.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralVersionProductArgs args = new GetUcsCentralVersionProductArgs();
            // The chosen parameter set name travels with the args.
            args.ParameterSetName = base.ParameterSetName;

            if (base.IsBound("Detail"))
            {
                args.Detail = this.detail;
                // Each bound parameter ORs in its own bit without clearing the others.
                args.BoundParameters |= GetUcsCentralVersionProductArgs.ARGS_PARAM_DETAIL;
            }

            if (base.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralVersionProductArgs.ARGS_PARAM_DN;
            }

            if (base.IsBound("Time"))
            {
                args.Time = this.time;
                args.BoundParameters |= GetUcsCentralVersionProductArgs.ARGS_PARAM_TIME;
            }

            if (base.IsBound("Version"))
            {
                args.Version = this.version;
                args.BoundParameters |= GetUcsCentralVersionProductArgs.ARGS_PARAM_VERSION;
            }

            if (base.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralVersionProductArgs.ARGS_PARAM_HIERARCHY;
            }

            if (base.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralVersionProductArgs.ARGS_PARAM_FILTER;
            }

            if (base.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralVersionProductArgs.ARGS_PARAM_XTRA_PROPERTY;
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
            // The shared control block cb is handed to the static ProcessUcsTask, which reads its
            // DumpXml setting.
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }

        public GetUcsCentralVersionProduct()
        {
        }
    }


}
