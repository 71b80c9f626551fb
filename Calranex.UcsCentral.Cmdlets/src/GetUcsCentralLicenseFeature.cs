/*
 * Exposes a PowerShell Get cmdlet that looks up licenseFeature objects on a UCS Central connection
 * and writes them as LicenseFeature results. PowerShell binds the parameters into private fields,
 * and GetCmdletArgs copies only the bound ones into a GetUcsCentralLicenseFeatureArgs while
 * recording each one in a bit mask. ProcessUcs hands those argument sets to the static
 * ProcessUcsTask. There each set becomes an AND of equality tests, the sets are joined with OR,
 * and the result is wrapped in a FilterFilter. That filter and a hierarchy flag go into one
 * ConfigResolveClass request, whose reply is passed to CmdletUtils.HandleConfigResolveClass.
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
    /// Gets License Feature Info.
    /// </summary>
    [Cmdlet(VerbsCommon.Get,
        "UcsCentralLicenseFeature", DefaultParameterSetName = "All")]
    [OutputType(typeof(LicenseFeature), typeof(ManagedObject))]
    public class GetUcsCentralLicenseFeature : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralLicenseFeature";

        /// <summary>
        /// Parameters
        /// </summary>
        private string name;
        /// <summary>
        /// A ulong defaults to 0 and a string to null, so a field's value alone cannot tell an
        /// omitted parameter from one set to that value. GetCmdletArgs therefore reads these fields
        /// only when IsBound reports the parameter.
        /// </summary>
        private string vendor;
        private string version;
        private string descr;
        private string dn;
        private ulong gracePeriod;
        private uint policyLevel;
        private string policyOwner;
        private string type;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Carries one invocation's bound values from GetCmdletArgs into the static ProcessUcsTask,
        /// which sees no instance fields and reads only these properties and the BoundParameters
        /// mask.
        /// </summary>
        protected class GetUcsCentralLicenseFeatureArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct power of two, so OR-ing them into BoundParameters records
            /// several parameters at once. For example, binding Name and Dn gives 0x01 | 0x10 =
            /// 0x11, and ProcessUcsTask tests the same constants through args.IsBound.
            /// </summary>
            public const ulong ARGS_PARAM_NAME = 0x00000001;
            public const ulong ARGS_PARAM_VENDOR = 0x00000002;
            public const ulong ARGS_PARAM_VERSION = 0x00000004;
            public const ulong ARGS_PARAM_DESCR = 0x00000008;
            public const ulong ARGS_PARAM_DN = 0x00000010;
            public const ulong ARGS_PARAM_GRACE_PERIOD = 0x00000020;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x00000040;
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x00000080;
            public const ulong ARGS_PARAM_TYPE = 0x00000100;
            public const ulong ARGS_PARAM_HIERARCHY = 0x00000200;
            public const ulong ARGS_PARAM_FILTER = 0x00000400;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x00000800;

            public string Name { get; set; }
            public string Vendor { get; set; }
            public string Version { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public ulong GracePeriod { get; set; }
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public string Type { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        # region parameters
        /// <summary>
        /// Accepted only if it is 1 to 64 characters long and each character is a letter, digit,
        /// hyphen, dot, colon or underscore. As Position 1 it also binds the first unnamed
        /// argument, with Vendor and Version taking the second and third.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [Parameter(Position = 2)]
        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }

        /// <summary>
        /// Length must be 1 to 510, so an empty string is rejected before it can become an empty
        /// equality test.
        /// </summary>
        [Parameter(Position = 3)]
        [ValidateLength(1, 510)]
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        #region Object Model Defined
        /// <summary>
        /// Unlike Name, this pattern allows 0 to 256 characters, so an empty string passes and is
        /// then matched as an equality test against descr.
        /// </summary>
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        [Parameter]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }

        /// <summary>
        /// Zero length is allowed here as well, and no pattern restricts which characters the
        /// string may contain.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// Any ulong value is accepted and is later sent as its decimal text, so 30 becomes "30".
        /// </summary>
        [Parameter]
        public ulong GracePeriod
        {
            get { return gracePeriod; }
            set { gracePeriod = value; }
        }

        [Parameter]
        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }

        /// <summary>
        /// IgnoreCase = false makes the match exact, so "local" passes but "Local" is rejected
        /// during binding.
        /// </summary>
        [ValidateSet(
            "local",
            "pending-policy",
            "policy",
            "unspecified",
        IgnoreCase = false
        )]
        [Parameter]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }

        /// <summary>
        /// The match is case-sensitive here too, so only the lowercase "boolean" or "counted" is
        /// accepted.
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
        /// Reports a Get task for every invocation without looking at the handle or the arguments.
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
        /// The text is taken as given and parsed only in ProcessUcsTask, through
        /// CmdletUtils.ConvertToAbstractFilter against the licenseFeature class.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Lets the caller match properties that have no parameter of their own, since each entry
        /// becomes one more equality test in ProcessUcsTask.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        # endregion parameters

		/// <summary>
		/// Builds the argument set for one invocation. Each parameter is copied only when bound,
		/// and its flag is OR-ed into BoundParameters so later code can tell a supplied 0 or empty
		/// value from an omitted one.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralLicenseFeatureArgs args =
                new GetUcsCentralLicenseFeatureArgs();
            // Copied so the argument set keeps which parameter set the invocation bound, here the
            // default "All".
            args.ParameterSetName = ParameterSetName;

            if (IsBound(nameof(Name)))
            {
                args.Name = name;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_NAME;
            }
            if (IsBound(nameof(Vendor)))
            {
                args.Vendor = vendor;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_VENDOR;
            }
            if (IsBound(nameof(Version)))
            {
                args.Version = version;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_VERSION;
            }
            if (IsBound(nameof(Descr)))
            {
                args.Descr = descr;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound(nameof(Dn)))
            {
                args.Dn = dn;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_DN;
            }
            // For example, -GracePeriod 0 still sets the flag, so ProcessUcsTask filters on
            // gracePeriod "0" even though the field value equals its default.
            if (IsBound(nameof(GracePeriod)))
            {
                args.GracePeriod = gracePeriod;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_GRACE_PERIOD;
            }
            if (IsBound(nameof(PolicyLevel)))
            {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound(nameof(PolicyOwner)))
            {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound(nameof(Type)))
            {
                args.Type = type;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound(nameof(Hierarchy)))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound(nameof(Filter)))
            {
                args.Filter = filter;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound(nameof(XtraProperty)))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |=
                    GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Passes the instance's cb control block to the static ProcessUcsTask, which has no other
        /// access to instance state.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs,
            params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Builds one filter from every argument set and issues a single class query. For example,
        /// the sets {Name=a, Vendor=v} and {Dn=x} give OR(AND(name=a, vendor=v), dn=x). A lone set
        /// with only Name gives just the test name=a inside the FilterFilter, with no AND or OR
        /// wrapper.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs,
            UcsControlBlock cb)
        {
            OrFilter filterOr = new OrFilter();

            // The foreach casts each element to GetUcsCentralLicenseFeatureArgs, so an argument
            // set of any other type throws InvalidCastException here.
            foreach (GetUcsCentralLicenseFeatureArgs args in cmdletArgs)
            {
                AndFilter filterAnd = new AndFilter();

                // Tests are added in alphabetical property order rather than flag order, and that
                // order sets the order of the children in filterAnd.
                if (args.IsBound(GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_DESCR))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeature",
                        Property = "descr",
                        Value = args.Descr.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_DN))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeature",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_GRACE_PERIOD))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeature",
                        Property = "gracePeriod",
                        Value = args.GracePeriod.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_NAME))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeature",
                        Property = "name",
                        Value = args.Name.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeature",
                        Property = "policyLevel",
                        Value = args.PolicyLevel.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeature",
                        Property = "policyOwner",
                        Value = args.PolicyOwner.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_TYPE))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeature",
                        Property = "type",
                        Value = args.Type.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_VENDOR))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeature",
                        Property = "vendor",
                        Value = args.Vendor.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_VERSION))
                {
                    filterAnd.AddChild(new EqFilter
                    {
                        Class = "licenseFeature",
                        Property = "version",
                        Value = args.Version.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys must be strings, because the foreach cast throws InvalidCastException
                    // on any other key type. Each key passes through CmdletUtils.FirstCharLower
                    // before it is used as the property name.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped. A null value is sent as an empty string
                        // instead of having ToString called on it.
                        if (!string.IsNullOrEmpty(key))
                        {
                            filterAnd.AddChild(new EqFilter
                            {
                                Class = "licenseFeature",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString())
                            });
                        }
                    }
                }

                // The parsed filter is added as a further AND term, so it narrows the parameter
                // tests of the same set rather than replacing them.
                if (args.IsBound(GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "licenseFeature");
                    CmdletUtils.FixFilter(filter, "licenseFeature");
                    filterAnd.AddChild(filter);
                }

                // Only an AND with several terms is kept and passed through
                // HandleFilterMaxComponentLimit. A single term moves into the OR unwrapped, and a
                // set with no terms adds nothing, so it does not widen the query.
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

            // Stays null when no argument set produced any term, and that null is what
            // ConfigResolveClass receives.
            FilterFilter filterF = null;
            // Applies the same reduction as for each set: several OR terms go through
            // HandleFilterMaxComponentLimit, while a single term goes in bare.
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

            // Index 0 is read, so cmdletArgs must hold at least one argument set.
            GetUcsCentralLicenseFeatureArgs firstArgs = cmdletArgs[0] as GetUcsCentralLicenseFeatureArgs;
            {
                // Hierarchy is sent as the string "true" or "false". It is decided solely by
                // whether the first argument set bound it.
                ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs,
                                    "licenseFeature", filterF, firstArgs.IsBound(GetUcsCentralLicenseFeatureArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                // The reply is handled with LicenseFeature as the result type, matching the first
                // OutputType.
                CmdletUtils.HandleConfigResolveClass<LicenseFeature>(task, hUcs, configResolveClass, cb);
            }
        }
    }
}
