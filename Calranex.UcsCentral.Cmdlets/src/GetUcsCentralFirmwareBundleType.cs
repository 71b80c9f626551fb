/*
 * Builds and sends a class query for firmwareBundleType objects from the parameters given to a Get
 * cmdlet. GetCmdletArgs copies each bound parameter into a nested args object and marks it with a
 * bit in BoundParameters. ProcessUcs then passes one or more of these args objects to
 * ProcessUcsTask. That method turns each args object into an AND of equality and user filter
 * terms, joins the args objects with OR, and wraps the result in a FilterFilter for a
 * ConfigResolveClass request, whose reply is handled as FirmwareBundleType results.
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
    /// Retrieves specified Types.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareBundleType", DefaultParameterSetName = "All")]
    [OutputType(typeof(FirmwareBundleType), typeof(ManagedObject))]

    public class GetUcsCentralFirmwareBundleType : UcsCentralConnCmdlet
    {
        #region Cmdlet Attributes

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFirmwareBundleType";

        private string type;
        private string dn;
        private string invTag;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Position 1 lets the type be given without its parameter name, and the ValidateSet check
        /// is case-sensitive, so only the exact lowercase spellings listed get through to the
        /// query.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet("b-series-bundle","c-series-bundle","catalog","chassis-bundle","full-bundle","image","infrastructure-bundle","m-series-bundle","provider-bundle","s-series-bundle","unknown", IgnoreCase = false)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string InvTag
        {
            get { return invTag; }
            set { invTag = value; }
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

        /// <summary>
        /// Each key names one extra property to match exactly. ProcessUcsTask shows how keys are
        /// lowercased and how null values are handled.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Returns the filter-based resolve task type whatever the handle and arguments, so every
        /// call takes the ConfigResolveFilter path.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveFilter;
        }

        #endregion

        #region Class GetUcsCentralFirmwareBundleTypeArgs

        /// <summary>
        /// Holds one call's parameter values together with a bitmask of which were bound, so
        /// ProcessUcsTask can tell an unset field from one explicitly set to its default.
        /// </summary>
        protected class GetUcsCentralFirmwareBundleTypeArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct power of two from 1 to 32, so OR-ing them into
            /// BoundParameters never collides. For example, Type plus Dn gives 1 | 2 = 3.
            /// </summary>
            public const ulong ARGS_PARAM_TYPE = 1UL;
            public const ulong ARGS_PARAM_DN = 2UL;
            public const ulong ARGS_PARAM_INV_TAG = 4UL;
			public const ulong ARGS_PARAM_HIERARCHY = 8UL;
            public const ulong ARGS_PARAM_FILTER = 16UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 32UL;

            public string Type { get; set; }

            public string Dn { get; set; }

            public string InvTag { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }
        }

        #endregion

        #region Task Management functions

        /// <summary>
        /// Folds all args objects into one query, with an AND of terms per object and an OR across
        /// objects. Example: a single args object with Type and Dn bound yields AND(dn, type),
        /// passed through HandleFilterMaxComponentLimit as the only OR child, so firstFilter
        /// receives it directly. Two args objects that each bind only Dn yield OR(dn1, dn2), which
        /// also goes through that helper before it is placed in firstFilter.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach(UcsCmdletArgs arg in cmdletArgs)
            {
                // Every element must be of this args type. Otherwise the cast yields null and the
                // following IsBound call throws a NullReferenceException.
                GetUcsCentralFirmwareBundleTypeArgs args = arg as GetUcsCentralFirmwareBundleTypeArgs;
                AndFilter andFilter = new AndFilter();
                

                if (args.IsBound(GetUcsCentralFirmwareBundleTypeArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareBundleType",
                        Property = "dn",
                        Value = args.Dn.ToString(),
                    });
                }

                if (args.IsBound(GetUcsCentralFirmwareBundleTypeArgs.ARGS_PARAM_INV_TAG))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareBundleType",
                        Property = "invTag",
                        Value = args.InvTag.ToString(),
                    });
                }

                if (args.IsBound(GetUcsCentralFirmwareBundleTypeArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareBundleType",
                        Property = "type",
                        Value = args.Type.ToString(),
                    });
                }


                // Null or empty keys are skipped, the rest get their first character lowercased to
                // form the property name, and a null value is matched as an empty string. The
                // foreach casts each key to string, so a non-string key throws an
                // InvalidCastException.
                if (args.IsBound(GetUcsCentralFirmwareBundleTypeArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (string.IsNullOrEmpty(key) == false)
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "firmwareBundleType",
                            Property = CmdletUtils.FirstCharLower(key),
                            Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                        });
                    }
                }

                // The text filter is converted for this class and added as one more AND term, so
                // it narrows the other parameters rather than replacing them.
                if (args.IsBound(GetUcsCentralFirmwareBundleTypeArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareBundleType");
                    CmdletUtils.FixFilter(filter, "firmwareBundleType");
                    andFilter.AddChild(filter);
                }

                // An AND holding a single term is unwrapped and that term is added to the OR on
                // its own. An args object with nothing bound adds nothing.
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

            // Stays null when no args object contributed any term, and that null is what
            // ConfigResolveClass then receives.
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
            // Only the first args object decides the hierarchy setting: "true" is sent when its
            // Hierarchy flag is bound. An empty cmdletArgs array throws here.
            GetUcsCentralFirmwareBundleTypeArgs typedArgs = cmdletArgs[0] as GetUcsCentralFirmwareBundleTypeArgs;
            {
                ConfigResolveClass configResolveClassCmd = MethodFactory.ConfigResolveClass(hUcs, "firmwareBundleType", firstFilter
                    , (typedArgs.IsBound(GetUcsCentralFirmwareBundleTypeArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
                CmdletUtils.HandleConfigResolveClass<FirmwareBundleType>(task, hUcs, configResolveClassCmd, cb);
            }
        }

        /// <summary>
        /// Copies each parameter for which IsBound returns true and sets its flag. Unbound
        /// parameters keep their defaults and add no query term.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFirmwareBundleTypeArgs args = new GetUcsCentralFirmwareBundleTypeArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("Type"))
            {
                args.Type = type; 
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn; 
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeArgs.ARGS_PARAM_DN;
            }
            if (IsBound("InvTag"))
            {
                args.InvTag = invTag; 
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeArgs.ARGS_PARAM_INV_TAG;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy; 
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFirmwareBundleTypeArgs.ARGS_PARAM_XTRA_PROPERTY;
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
        /// Forwards to the static ProcessUcsTask with the cb control block, whose DumpXml value
        /// goes into the resolve request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion


    }

}
