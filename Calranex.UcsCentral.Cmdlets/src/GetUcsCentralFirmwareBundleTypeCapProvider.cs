/*
 * Queries firmwareBundleTypeCapProvider objects, using filters on deprecated, dn, gencount,
 * mgmtPlaneVer, model and vendor plus optional extra properties and free-form filter text.
 * GetCmdletArgs records each bound parameter in a nested args object and marks it with a flag bit.
 * ProcessUcsTask reads those flags, builds one AND per args object and one OR across all of them,
 * and sends a ConfigResolveClass request whose reply is handled as FirmwareBundleTypeCapProvider
 * results. The hierarchy setting is read from the first args object, and the DumpXml setting from
 * the control block.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using Calranex.Ucs.Core;

    using System.Management.Automation;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;
    using Calranex.UcsCentral.Cmdlets;

    using System.Collections;

    /// <summary>
    /// Retrieves the Capacity for Firmware Management Bundle Type on Provider
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareBundleTypeCapProvider", DefaultParameterSetName = "All")]
    [OutputType(typeof(FirmwareBundleTypeCapProvider), typeof(ManagedObject))]

    public class GetUcsCentralFirmwareBundleTypeCapProvider : UcsCentralConnCmdlet
    {
        #region Cmdlet Attributes

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFirmwareBundleTypeCapProvider";

        private string deprecated;
        private string dn;
        private uint gencount;
        private string mgmtPlaneVer;
        private string model;
        private string vendor;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Only the four lowercase spellings pass the case-sensitive ValidateSet. Any other casing
        /// is rejected before a query is built.
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.BooleanAttribute(true, true, false, false)]
        [ValidateSet("false","no","true","yes", IgnoreCase = false)]
        public string Deprecated
        {
            get { return deprecated; }
            set { deprecated = value; }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// A uint defaults to 0, so the value alone cannot show whether the caller passed 0. The
        /// Gencount flag is what makes an explicit -Gencount 0 filter while an omitted one does
        /// not, and negative input fails conversion to uint at binding.
        /// </summary>
        [Parameter]
        public uint Gencount
        {
            get { return gencount; }
            set { gencount = value; }
        }

        /// <summary>
        /// Accepts up to 510 characters. The text is matched by an EqFilter term, not by a pattern.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string MgmtPlaneVer
        {
            get { return mgmtPlaneVer; }
            set { mgmtPlaneVer = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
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
        /// Gives the same filter-resolve task type for any handle and arguments, so processing
        /// always continues through ProcessUcsTask's class query.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveFilter;
        }

        #endregion

        #region Class GetUcsCentralFirmwareBundleTypeCapProviderArgs

        /// <summary>
        /// Holds one call's parameter values plus the BoundParameters bitmask that records which of
        /// them the caller actually supplied.
        /// </summary>
        protected class GetUcsCentralFirmwareBundleTypeCapProviderArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// The nine flags are distinct powers of two from 1 to 256 and combine without overlap.
            /// For example, Model plus Vendor gives 16 | 32 = 48, and adding Dn gives 50.
            /// </summary>
            public const ulong ARGS_PARAM_DEPRECATED = 1UL;
            public const ulong ARGS_PARAM_DN = 2UL;
            public const ulong ARGS_PARAM_GENCOUNT = 4UL;
            public const ulong ARGS_PARAM_MGMT_PLANE_VER = 8UL;
            public const ulong ARGS_PARAM_MODEL = 16UL;
            public const ulong ARGS_PARAM_VENDOR = 32UL;
			public const ulong ARGS_PARAM_HIERARCHY = 64UL;
            public const ulong ARGS_PARAM_FILTER = 128UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 256UL;

            public string Deprecated { get; set; }

            public string Dn { get; set; }

            public uint Gencount { get; set; }

            public string MgmtPlaneVer { get; set; }

            public string Model { get; set; }

            public string Vendor { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }
        }

        #endregion

        #region Task Management functions

        /// <summary>
        /// Example: args A binds Model and Vendor, and args B binds only Dn. A yields AND(model,
        /// vendor), passed through HandleFilterMaxComponentLimit. B yields its bare dn term. The OR
        /// then has two children, so it too goes through that helper and becomes the single child
        /// of firstFilter. With one args object and one bound term, that term alone ends up in
        /// firstFilter.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach(UcsCmdletArgs arg in cmdletArgs)
            {
                // Each element must be this args type. The as cast gives null otherwise, and the
                // IsBound call just below then throws a NullReferenceException.
                GetUcsCentralFirmwareBundleTypeCapProviderArgs args = arg as GetUcsCentralFirmwareBundleTypeCapProviderArgs;
                AndFilter andFilter = new AndFilter();
                

                if (args.IsBound(GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_DEPRECATED))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareBundleTypeCapProvider",
                        Property = "deprecated",
                        Value = args.Deprecated.ToString(),
                    });
                }

                if (args.IsBound(GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareBundleTypeCapProvider",
                        Property = "dn",
                        Value = args.Dn.ToString(),
                    });
                }

                // The flag check rather than the value decides inclusion, so 0 is filtered only
                // when explicitly bound. ToString writes the number as decimal digits, for example
                // 12 becomes "12".
                if (args.IsBound(GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_GENCOUNT))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareBundleTypeCapProvider",
                        Property = "gencount",
                        Value = args.Gencount.ToString(),
                    });
                }

                if (args.IsBound(GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareBundleTypeCapProvider",
                        Property = "mgmtPlaneVer",
                        Value = args.MgmtPlaneVer.ToString(),
                    });
                }

                if (args.IsBound(GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_MODEL))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareBundleTypeCapProvider",
                        Property = "model",
                        Value = args.Model.ToString(),
                    });
                }

                if (args.IsBound(GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_VENDOR))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareBundleTypeCapProvider",
                        Property = "vendor",
                        Value = args.Vendor.ToString(),
                    });
                }


                // Keys that are null or empty add no term. Other keys have their first letter
                // lowercased to match the property naming used above, and null values become empty
                // strings. A key that is not a string makes the foreach cast throw.
                if (args.IsBound(GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (string.IsNullOrEmpty(key) == false)
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareBundleTypeCapProvider",
                            Property = CmdletUtils.FirstCharLower(key),
                            Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                        });
                    }
                }

                // The filter text is parsed for this class, adjusted by FixFilter, and then ANDed
                // with the other terms, so combining it with, for example, Vendor requires both to
                // match.
                if (args.IsBound(GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareBundleTypeCapProvider");
                    CmdletUtils.FixFilter(filter, "firmwareBundleTypeCapProvider");
                    andFilter.AddChild(filter);
                }

                // Two or more terms keep their AND wrapper, a single term is moved into the OR
                // without one, and zero terms leave the OR unchanged.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (var child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }

            // Remains null if no args object bound any filtering parameter, and the resolve
            // request is then built with a null filter.
            FilterFilter firstFilter = null;

            if (orFilter.GetChildCount() > 1)
            {
                firstFilter = new FilterFilter();
                firstFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                firstFilter = new FilterFilter();
                foreach (var child in orFilter.GetChild<AbstractFilter>())
                {
                    firstFilter.AddChild(child);
                }
            }
            // The hierarchy flag comes from cmdletArgs[0] only, so flags in later args objects are
            // ignored. An empty array fails on this index.
            GetUcsCentralFirmwareBundleTypeCapProviderArgs typedArgs = cmdletArgs[0] as GetUcsCentralFirmwareBundleTypeCapProviderArgs;
            {
                ConfigResolveClass configResolveClassCmd = MethodFactory.ConfigResolveClass(hUcs, "firmwareBundleTypeCapProvider", firstFilter
                    , (typedArgs.IsBound(GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
                CmdletUtils.HandleConfigResolveClass<FirmwareBundleTypeCapProvider>(task, hUcs, configResolveClassCmd, cb);
            }
        }

        /// <summary>
        /// For each parameter that IsBound reports, the field is copied and its bit is ORed into
        /// BoundParameters. This bitmask is what lets ProcessUcsTask add only the terms the caller
        /// chose.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFirmwareBundleTypeCapProviderArgs args = new GetUcsCentralFirmwareBundleTypeCapProviderArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("Deprecated"))
            {
                args.Deprecated = deprecated; 
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn; 
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Gencount"))
            {
                args.Gencount = gencount; 
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            if (IsBound("MgmtPlaneVer"))
            {
                args.MgmtPlaneVer = mgmtPlaneVer; 
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            if (IsBound("Model"))
            {
                args.Model = model; 
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if (IsBound("Vendor"))
            {
                args.Vendor = vendor; 
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy; 
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        #endregion

        #region Backend Communication functions

        protected override BaseHandle[] DeductUcsHandle()
        {
			return null;
        }

        /// <summary>
        /// Hands the task, handle and args to the static ProcessUcsTask together with the cb
        /// control block, whose DumpXml value is passed on to the request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion


    }

}
