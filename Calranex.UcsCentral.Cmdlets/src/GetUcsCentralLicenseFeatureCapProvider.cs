/*
 * Exposes a PowerShell Get cmdlet that queries licenseFeatureCapProvider objects on a UCS Central
 * connection and writes them as LicenseFeatureCapProvider results. Parameter binding fills the
 * private fields, and GetCmdletArgs copies each bound one into a
 * GetUcsCentralLicenseFeatureCapProviderArgs while setting its bit in BoundParameters. ProcessUcs
 * passes the argument sets and the cb control block to the static ProcessUcsTask. There every set
 * becomes an AND of equality tests on licenseFeatureCapProvider properties, the sets are joined by
 * OR, and the outcome is wrapped in a FilterFilter for a single ConfigResolveClass request.
 * CmdletUtils.HandleConfigResolveClass then processes the reply for the task.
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
    /// Gets License Cap Info.
    /// </summary>
    [Cmdlet(VerbsCommon.Get,
        "UcsCentralLicenseFeatureCapProvider", DefaultParameterSetName = "All")]
    [OutputType(typeof(LicenseFeatureCapProvider), typeof(ManagedObject))]
    public class GetUcsCentralLicenseFeatureCapProvider : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralLicenseFeatureCapProvider";

        /// <summary>
        /// Parameters
        /// </summary>
        private string featureName;
        /// <summary>
        /// Numeric fields default to 0 and strings to null, so an omitted parameter looks the same
        /// as one bound to that value. The flags in the args class are what separate the two cases.
        /// </summary>
        private string licVendor;
        private string licVersion;
        private string model;
        private string revision;
        private string vendor;
        private uint defQuant;
        private string deprecated;
        private string dn;
        private uint gencount;
        private ulong gracePeriod;
        private string mgmtPlaneVer;
        private string sku;
        private string type;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Holds one invocation's bound values. ProcessUcsTask is static and reads only these
        /// properties and the BoundParameters mask, never the cmdlet's own fields.
        /// </summary>
        protected class GetUcsCentralLicenseFeatureCapProviderArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Seventeen distinct powers of two run from 0x00000001 to 0x00010000, one per
            /// parameter, so any combination fits in the ulong mask. For example, FeatureName plus
            /// Sku gives 0x00001001.
            /// </summary>
            public const ulong ARGS_PARAM_FEATURE_NAME = 0x00000001;
            public const ulong ARGS_PARAM_LIC_VENDOR = 0x00000002;
            public const ulong ARGS_PARAM_LIC_VERSION = 0x00000004;
            public const ulong ARGS_PARAM_MODEL = 0x00000008;
            public const ulong ARGS_PARAM_REVISION = 0x00000010;
            public const ulong ARGS_PARAM_VENDOR = 0x00000020;
            public const ulong ARGS_PARAM_DEF_QUANT = 0x00000040;
            public const ulong ARGS_PARAM_DEPRECATED = 0x00000080;
            public const ulong ARGS_PARAM_DN = 0x00000100;
            public const ulong ARGS_PARAM_GENCOUNT = 0x00000200;
            public const ulong ARGS_PARAM_GRACE_PERIOD = 0x00000400;
            public const ulong ARGS_PARAM_MGMT_PLANE_VER = 0x00000800;
            public const ulong ARGS_PARAM_SKU = 0x00001000;
            public const ulong ARGS_PARAM_TYPE = 0x00002000;
            public const ulong ARGS_PARAM_HIERARCHY = 0x00004000;
            public const ulong ARGS_PARAM_FILTER = 0x00008000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x00010000;

            /// <summary>
            /// Each property mirrors the cmdlet parameter of the same name and is only meaningful
            /// when its flag is set in BoundParameters.
            /// </summary>
            public string FeatureName { get; set; }
            public string LicVendor { get; set; }
            public string LicVersion { get; set; }
            public string Model { get; set; }
            public string Revision { get; set; }
            public string Vendor { get; set; }
            public uint DefQuant { get; set; }
            public string Deprecated { get; set; }
            public string Dn { get; set; }
            public uint Gencount { get; set; }
            public ulong GracePeriod { get; set; }
            public string MgmtPlaneVer { get; set; }
            public string Sku { get; set; }
            public string Type { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        # region parameters
        /// <summary>
        /// FeatureName must be 1 to 64 characters, a shorter limit than the 510 allowed for the
        /// other positional strings, and no pattern restricts its characters.
        /// </summary>
        [ValidateLength(1, 64)]
        [Parameter(Position = 1)]
        public string FeatureName
        {
            get { return featureName; }
            set { featureName = value; }
        }

        /// <summary>
        /// The six strings with Position 1 to 6 bind unnamed arguments in order, so
        /// "Get-UcsCentralLicenseFeatureCapProvider f v" sets FeatureName to f and LicVendor to v.
        /// </summary>
        [Parameter(Position = 2)]
        [ValidateLength(1, 510)]
        public string LicVendor
        {
            get { return licVendor; }
            set { licVendor = value; }
        }

        [ValidateLength(1, 510)]
        [Parameter(Position = 3)]
        public string LicVersion
        {
            get { return licVersion; }
            set { licVersion = value; }
        }

        /// <summary>
        /// The minimum length is 1, so an empty Model cannot reach the filter.
        /// </summary>
        [ValidateLength(1, 510)]
        [Parameter(Position = 4)]
        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        [Parameter(Position = 5)]
        [ValidateLength(1, 510)]
        public string Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        [Parameter(Position = 6)]
        [ValidateLength(1, 510)]
        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }

        #region Object Model Defined
        /// <summary>
        /// Any uint is accepted and later sent as decimal text, so 0 is a valid filter value once
        /// bound.
        /// </summary>
        [Parameter]
        public uint DefQuant
        {
            get { return defQuant; }
            set { defQuant = value; }
        }

        /// <summary>
        /// Only these four lowercase strings pass binding, so "True" or "YES" is rejected.
        /// </summary>
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
        IgnoreCase = false
        )]
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.Boolean(
        true, true, 
        false, false
        )]
        public string Deprecated
        {
            get { return deprecated; }
            set { deprecated = value; }
        }

        /// <summary>
        /// Allows 0 to 256 characters, so an empty Dn passes and becomes an equality test on an
        /// empty dn.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// Any uint is accepted, and binding -Gencount 0 still adds a gencount "0" test because the
        /// flag, not the value, decides.
        /// </summary>
        [Parameter]
        public uint Gencount
        {
            get { return gencount; }
            set { gencount = value; }
        }

        /// <summary>
        /// Works like Gencount but is a ulong, so values beyond the uint range such as 5000000000
        /// are accepted and sent as "5000000000".
        /// </summary>
        [Parameter]
        public ulong GracePeriod
        {
            get { return gracePeriod; }
            set { gracePeriod = value; }
        }

        /// <summary>
        /// Zero length is allowed for MgmtPlaneVer and Sku, unlike the positional strings, so an
        /// empty string can be searched for.
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string MgmtPlaneVer
        {
            get { return mgmtPlaneVer; }
            set { mgmtPlaneVer = value; }
        }

        [ValidateLength(0, 510)]
        [Parameter]
        public string Sku
        {
            get { return sku; }
            set { sku = value; }
        }

        /// <summary>
        /// The set is case-sensitive, so "Counted" is rejected while "counted" passes.
        /// </summary>
        [ValidateSet(
            "boolean",
            "counted",
        IgnoreCase = false
        )]
        [Parameter]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        # endregion

        /// <summary>
        /// Returns Get for every call regardless of the handle or the arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs,
            UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Get;
        }

        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// No validation attribute applies, so the text is first examined in ProcessUcsTask by
        /// CmdletUtils.ConvertToAbstractFilter against licenseFeatureCapProvider.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Each non-empty key becomes an extra equality test, letting callers match properties that
        /// have no dedicated parameter.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        # endregion parameters

		/// <summary>
		/// Copies each bound parameter into a fresh args object and ORs its flag into
		/// BoundParameters. Unbound parameters leave both the property and the bit at their
		/// defaults.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralLicenseFeatureCapProviderArgs args =
                new GetUcsCentralLicenseFeatureCapProviderArgs();
            // Recorded so the args keep the parameter set name, which for this cmdlet is the
            // default "All".
            args.ParameterSetName = ParameterSetName;

            if (IsBound(nameof(FeatureName)))
            {
                args.FeatureName = featureName;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_FEATURE_NAME;
            }
            if (IsBound(nameof(LicVendor)))
            {
                args.LicVendor = licVendor;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_LIC_VENDOR;
            }
            if (IsBound(nameof(LicVersion)))
            {
                args.LicVersion = licVersion;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_LIC_VERSION;
            }
            if (IsBound(nameof(Model)))
            {
                args.Model = model;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if (IsBound(nameof(Revision)))
            {
                args.Revision = revision;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_REVISION;
            }
            if (IsBound(nameof(Vendor)))
            {
                args.Vendor = vendor;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            // For example, -DefQuant 0 sets ARGS_PARAM_DEF_QUANT (0x40) even though DefQuant stays
            // at its default value of 0.
            if (IsBound(nameof(DefQuant)))
            {
                args.DefQuant = defQuant;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_DEF_QUANT;
            }
            if (IsBound(nameof(Deprecated)))
            {
                args.Deprecated = deprecated;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            if (IsBound(nameof(Dn)))
            {
                args.Dn = dn;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_DN;
            }
            if (IsBound(nameof(Gencount)))
            {
                args.Gencount = gencount;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            if (IsBound(nameof(GracePeriod)))
            {
                args.GracePeriod = gracePeriod;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_GRACE_PERIOD;
            }
            if (IsBound(nameof(MgmtPlaneVer)))
            {
                args.MgmtPlaneVer = mgmtPlaneVer;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            if (IsBound(nameof(Sku)))
            {
                args.Sku = sku;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_SKU;
            }
            if (IsBound(nameof(Type)))
            {
                args.Type = type;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound(nameof(Hierarchy)))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound(nameof(Filter)))
            {
                args.Filter = filter;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound(nameof(XtraProperty)))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Supplies the inherited cb control block. The static ProcessUcsTask reads cb.DumpXml and
        /// passes cb on to HandleConfigResolveClass.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs,
            params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Take one set binding Model=m and Sku=s as an example. filterAnd gets model=m then sku=s,
        /// and its two children send it through HandleFilterMaxComponentLimit into filterOr.
        /// filterOr's single child then goes bare into the FilterFilter.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs,
            UcsControlBlock cb)
        {
            // Collects one term per argument set that produced any test, and the sets are combined
            // as alternatives.
            OrFilter filterOr = new OrFilter();

            // Each element is cast to GetUcsCentralLicenseFeatureCapProviderArgs, so an element of
            // another type throws InvalidCastException.
            foreach (GetUcsCentralLicenseFeatureCapProviderArgs args in cmdletArgs)
            {
                // A new AND is created for each set, so tests from one set never mix with
                // another's.
                AndFilter filterAnd = new AndFilter();

                // Tests are appended in alphabetical property order, which differs from both the
                // flag order and the parameter positions and fixes the child order in filterAnd.
                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_DEF_QUANT))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "defQuant",
                        Value = args.DefQuant.ToString()
                    });
                }

                // Sends the stored Deprecated string through ToString with no mapping between
                // "yes" and "true" done here.
                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_DEPRECATED))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "deprecated",
                        Value = args.Deprecated.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_DN))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_FEATURE_NAME))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "featureName",
                        Value = args.FeatureName.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_GENCOUNT))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "gencount",
                        Value = args.Gencount.ToString()
                    });
                }

                // GracePeriod is a ulong, so ToString gives plain decimal text; for example, 86400
                // becomes "86400".
                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_GRACE_PERIOD))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "gracePeriod",
                        Value = args.GracePeriod.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_LIC_VENDOR))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "licVendor",
                        Value = args.LicVendor.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_LIC_VERSION))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "licVersion",
                        Value = args.LicVersion.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "mgmtPlaneVer",
                        Value = args.MgmtPlaneVer.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_MODEL))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "model",
                        Value = args.Model.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_REVISION))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "revision",
                        Value = args.Revision.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_SKU))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "sku",
                        Value = args.Sku.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_TYPE))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "type",
                        Value = args.Type.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_VENDOR))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeatureCapProvider",
                        Property = "vendor",
                        Value = args.Vendor.ToString()
                    });
                }

                // XtraProperty tests follow the named-parameter tests and come before the parsed
                // Filter, all inside the same AND.
                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are enumerated as strings, so a non-string key throws
                    // InvalidCastException. Hashtable enumeration order is not fixed, so these
                    // tests may appear in any order.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // An empty or null key is skipped instead of producing a test with no
                        // property name, and a null value is sent as "".
                        if (!string.IsNullOrEmpty(key))
                        {
                            filterAnd.AddChild(new EqFilter
                            {
                                Class = "licenseFeatureCapProvider",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString())
                            });
                        }
                    }
                }

                // The parsed Filter is ANDed with the set's other tests, so combining -Filter with
                // -Sku requires both to match.
                if (args.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_FILTER))
                {
                    // The filter is parsed for the licenseFeatureCapProvider class, then passed to
                    // CmdletUtils.FixFilter with the same class before it is attached.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "licenseFeatureCapProvider");
                    CmdletUtils.FixFilter(filter, "licenseFeatureCapProvider");
                    filterAnd.AddChild(filter);
                }

                // With two or more tests, the AND goes through HandleFilterMaxComponentLimit. With
                // exactly one, the bare test moves into filterOr. With none, the set adds no term
                // and so cannot broaden the overall match.
                if (filterAnd.GetChildCount() > 1)
                {
                    filterOr.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filterAnd));
                }
                else if (filterAnd.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in filterAnd.GetChild<AbstractFilter>())
                    {
                        filterOr.AddChild(child);
                    }
                }
            }

            // Remains null when filterOr is empty, meaning no argument set bound any filtering
            // parameter, and ConfigResolveClass then receives null.
            FilterFilter filterF = null;
            // Mirrors the per-set step: several alternatives go through
            // HandleFilterMaxComponentLimit as one OR, while a single alternative is placed
            // directly under the FilterFilter.
            if (filterOr.GetChildCount() > 1)
            {
                filterF = new FilterFilter();
                filterF.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filterOr));
            }
            else if (filterOr.GetChildCount() == 1)
            {
                filterF = new FilterFilter();
                foreach (AbstractFilter child in filterOr.GetChild<AbstractFilter>())
                {
                    filterF.AddChild(child);
                }
            }

            // The as cast and index 0 require at least one argument set, and the first one must be
            // of this type.
            GetUcsCentralLicenseFeatureCapProviderArgs firstArgs = cmdletArgs[0] as GetUcsCentralLicenseFeatureCapProviderArgs;
            {
                // Hierarchy is sent as the string "true" or "false". It depends only on whether
                // the first argument set bound it.
                ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs,
                                    "licenseFeatureCapProvider", filterF, firstArgs.IsBound(GetUcsCentralLicenseFeatureCapProviderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                // The reply is handled with LicenseFeatureCapProvider as the type parameter, the
                // first type listed in OutputType.
                CmdletUtils.HandleConfigResolveClass<LicenseFeatureCapProvider>(task, hUcs, configResolveClass, cb);
            }
        }
    }
}
