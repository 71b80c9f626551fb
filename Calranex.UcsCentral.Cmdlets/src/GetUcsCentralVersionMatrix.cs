/*
 * Implements a PowerShell Get cmdlet that queries objects of class versionMatrix, narrowed by Dn,
 * ProductVersion, Version, extra property pairs or a filter expression. GetCmdletArgs copies the
 * bound parameters into a GetUcsCentralVersionMatrixArgs object and sets a bit for each one.
 * ProcessUcsTask then builds an AND of equality terms per argument set and ORs the sets together.
 * It sends a ConfigResolveClass request with that filter and the Hierarchy choice, and
 * CmdletUtils.HandleConfigResolveClass turns the reply into VersionMatrix objects.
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
    /// ARGS_PARAM_SET_ALL in the nested args class supplies the default parameter set name.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralVersionMatrix", DefaultParameterSetName = GetUcsCentralVersionMatrixArgs.ARGS_PARAM_SET_ALL)]
    [OutputTypeAttribute(typeof(VersionMatrix), typeof(ManagedObject))]
    public class GetUcsCentralVersionMatrix : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralVersionMatrix";

        /// <summary>
        /// These fields receive the PowerShell-bound values. Only fields whose parameter is bound
        /// are copied into the args object.
        /// </summary>
        private string dn;
        private string productVersion;
        private string version;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Dn is capped at 256 characters and ProductVersion and Version at 510, all checked by
        /// PowerShell before the cmdlet runs.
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
        public string ProductVersion
        {
            get {
                return this.productVersion;
            }
            set {
                this.productVersion = value;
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
        /// Later code uses only the bound state of this switch on the first argument set.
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
        /// The expression is parsed with versionMatrix as its class and added as one AND term.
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
        /// Every entry with a non-empty key adds an equality term on that property.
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
        /// The filter tree is built in two levels. For example, one set with Dn and ProductVersion
        /// gives AND(dn, productVersion), and that AND is the OR's only child, so it is placed
        /// directly under FilterFilter. With no terms at all, the filter passed on is null.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter filter = new OrFilter();

            // The foreach casts every element to GetUcsCentralVersionMatrixArgs, so an element of
            // another type throws.
            foreach (GetUcsCentralVersionMatrixArgs cmdletArg in cmdletArgs)
            {
                AndFilter caFilter = new AndFilter();

                // This tests the flag from GetCmdletArgs rather than the property value.
                if (cmdletArg.IsBound(GetUcsCentralVersionMatrixArgs.ARGS_PARAM_DN))
                {
                    caFilter.AddChild(new EqFilter
                    {
                        Class = "versionMatrix",
                        Property = "dn",
                        Value = cmdletArg.Dn.ToString()
                    });

                }

                if (cmdletArg.IsBound(GetUcsCentralVersionMatrixArgs.ARGS_PARAM_PRODUCT_VERSION))
                {
                    caFilter.AddChild(new EqFilter
                    {
                        Class = "versionMatrix",
                        Property = "productVersion",
                        Value = cmdletArg.ProductVersion.ToString()
                    });

                }

                if (cmdletArg.IsBound(GetUcsCentralVersionMatrixArgs.ARGS_PARAM_VERSION))
                {
                    caFilter.AddChild(new EqFilter
                    {
                        Class = "versionMatrix",
                        Property = "version",
                        Value = cmdletArg.Version.ToString()
                    });

                }

                if (cmdletArg.IsBound(GetUcsCentralVersionMatrixArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in cmdletArg.XtraProperty.Keys)
                    {
                        // Empty or null keys are dropped, and the keys are run through
                        // FirstCharLower to form the property name.
                        if (!string.IsNullOrEmpty(key))
                        {
                            caFilter.AddChild(new EqFilter
                            {
                                Class = "versionMatrix",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = cmdletArg.XtraProperty[key] == null ? "" : cmdletArg.XtraProperty[key].ToString()
                            });
                        }
                    }
                }

                if (cmdletArg.IsBound(GetUcsCentralVersionMatrixArgs.ARGS_PARAM_FILTER))
                {
                    // FixFilter adjusts the parsed filter for versionMatrix before it becomes a
                    // child of the AND.
                    AbstractFilter filterObj = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "versionMatrix");
                    CmdletUtils.FixFilter(filterObj, "versionMatrix");
                    caFilter.AddChild(filterObj);
                }

                // A multi-term AND is passed through HandleFilterMaxComponentLimit with the
                // handle. A one-term AND is replaced by its only child. A set with zero terms
                // contributes nothing to the OR.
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
            // ff is created only when the OR has at least one child. Otherwise null goes to
            // ConfigResolveClass.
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

            // Only the first argument set decides Hierarchy, which requires at least one element
            // in cmdletArgs.
            GetUcsCentralVersionMatrixArgs args = cmdletArgs[0] as GetUcsCentralVersionMatrixArgs;
            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "versionMatrix", 
                                                                                ff, args.IsBound(GetUcsCentralVersionMatrixArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", 
                                                                                cb.DumpXml); 
            CmdletUtils.HandleConfigResolveClass<VersionMatrix>(task, hUcs, crc, cb);
        }

        /// <summary>
        /// The flag values must stay distinct single bits. Dn with ProductVersion, for example,
        /// gives 0x1 | 0x2 = 0x3 in BoundParameters.
        /// </summary>
        protected class GetUcsCentralVersionMatrixArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const ulong ARGS_PARAM_DN = 0x1;
            public const ulong ARGS_PARAM_PRODUCT_VERSION = 0x2;
            public const ulong ARGS_PARAM_VERSION = 0x4;
            public const ulong ARGS_PARAM_HIERARCHY = 0x8;
            public const ulong ARGS_PARAM_FILTER = 0x10;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x20;

            public string Dn { get; set; }
            public string ProductVersion { get; set; }
            public string Version { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }

        }

        /// <summary>
        /// This copies each bound parameter and marks its bit, which is how ProcessUcsTask later
        /// knows which terms to build.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralVersionMatrixArgs args = new GetUcsCentralVersionMatrixArgs();
            args.ParameterSetName = base.ParameterSetName;

            if (base.IsBound("Dn"))
            {
                args.Dn = this.dn;
                // Bits accumulate with |=, so each bound parameter keeps the flags set before it.
                args.BoundParameters |= GetUcsCentralVersionMatrixArgs.ARGS_PARAM_DN;
            }

            if (base.IsBound("ProductVersion"))
            {
                args.ProductVersion = this.productVersion;
                args.BoundParameters |= GetUcsCentralVersionMatrixArgs.ARGS_PARAM_PRODUCT_VERSION;
            }

            if (base.IsBound("Version"))
            {
                args.Version = this.version;
                args.BoundParameters |= GetUcsCentralVersionMatrixArgs.ARGS_PARAM_VERSION;
            }

            if (base.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralVersionMatrixArgs.ARGS_PARAM_HIERARCHY;
            }

            if (base.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralVersionMatrixArgs.ARGS_PARAM_FILTER;
            }

            if (base.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralVersionMatrixArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            // This returns null instead of an array of handles.
            return null;
            
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // The instance control block is forwarded, since ProcessUcsTask is static and reads
            // cb.DumpXml for the request.
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }

        public GetUcsCentralVersionMatrix()
        {
        }
    }


}
