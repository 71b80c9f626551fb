/*
 * Queries a UCS Central connection for domainServerFeature objects and returns them as
 * DomainServerFeature results. GetCmdletArgs copies each parameter the user bound into a
 * GetUcsCentralDomainServerFeatureArgs object and sets a bit for it. ProcessUcsTask turns every
 * such args object into an AND of conditions and joins those with OR. It wraps the result in a
 * FilterFilter and sends one ConfigResolveClass request, whose result goes to
 * CmdletUtils.HandleConfigResolveClass. A parent object passed through the pipeline both limits
 * the query to its subtree and, through DeductUcsHandle, supplies the connection handle.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml.XPath;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    [OutputType(typeof(DomainServerFeature))]
    [OutputType(typeof(ManagedObject))]
    [Cmdlet("Get", "UcsCentralDomainServerFeature", DefaultParameterSetName = "All")]
    public class GetUcsCentralDomainServerFeature : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralDomainServerFeature";

        /// <summary>
        /// Backing fields for the cmdlet parameters; GetCmdletArgs copies a field into the args
        /// object only when its parameter was bound.
        /// </summary>
        private ComputeSystem computeSystem;
        private DomainFeatureCatalog domainFeatureCatalog;
        private ExtpolDomain extpolDomain;
        private String name;
        private String dn;
        private String functionalState;
        private String type;
        private SwitchParameter hierarchy;
        private String filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Ignores both arguments and returns sequential for every connection.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.sequential;
        }

        /// <summary>
        /// Builds one filter covering all args objects in cmdletArgs and issues a single class
        /// query for them, passing cb through to the request and the result handling.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orfilter0 = new OrFilter();
            foreach (UcsConnCmdlet.UcsCmdletArgs arg in cmdletArgs)
            {
                // Each element is expected to be the args type built by GetCmdletArgs; the cast
                // result is used without a null check.
                var args = arg as GetUcsCentralDomainServerFeatureArgs;
                string dn = null;
                // The parent object's Dn becomes the scope for this invocation; the "All" set
                // matches no case, so dn stays null and no scope condition is added.
                switch (args.ParameterSetName)
                {
                    case "ComputeSystem":
                        dn = args.ComputeSystem.Dn;
                        break;
                    case "DomainFeatureCatalog":
                        dn = args.DomainFeatureCatalog.Dn;
                        break;
                    case "ExtpolDomain":
                        dn = args.ExtpolDomain.Dn;
                        break;
                }
                // Collects every condition for this one invocation so that all of them must hold
                // together.
                AndFilter andfilter0 = new AndFilter();
                // An exact match on the full dn, separate from the parent-scope condition added
                // further down.
                if (args.IsBound(GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_DN) )
                    andfilter0.AddChild(new EqFilter 
						{
							Class = "domainServerFeature",
							Property = "dn", 
							Value= args.Dn.ToString(),
						});
				if (args.IsBound(GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_FUNCTIONAL_STATE) )
                    andfilter0.AddChild(new EqFilter 
						{
							Class = "domainServerFeature",
							Property = "functionalState", 
							Value= args.FunctionalState.ToString(),
						});
				if (args.IsBound(GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_NAME) )
                    andfilter0.AddChild(new EqFilter 
						{
							Class = "domainServerFeature",
							Property = "name", 
							Value= args.Name.ToString(),
						});
				if (args.IsBound(GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_TYPE) )
                    andfilter0.AddChild(new EqFilter 
						{
							Class = "domainServerFeature",
							Property = "type", 
							Value= args.Type.ToString(),
						});
				// Each non-empty key becomes an equality condition on the property name returned
				// by CmdletUtils.FirstCharLower; a null value is compared as the empty string.
				if (arg.IsBound(GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_XTRA_PROPERTY) )
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (string.IsNullOrEmpty(key))
                            continue;

                        andfilter0.AddChild(new EqFilter
                        {
                            Class = "domainServerFeature",
                            Property = CmdletUtils.FirstCharLower(key) ,
                            Value = args.XtraProperty[key]==null?"":args.XtraProperty[key].ToString(),
                        });
                    }
                }
				// Anchors a wildcard match at the start of dn and appends "/", so only descendants
				// of the parent match. For parent "compute/sys-1" the value is "^compute/sys-1/",
				// which excludes "compute/sys-10/..."; Regex.Escape guards any regex
				// metacharacters in the dn.
				if (!string.IsNullOrEmpty(dn))
					andfilter0.AddChild(new WcardFilter 
						{
							Class = "domainServerFeature",
							Property = "dn",
							Value = "^" + Regex.Escape(dn + "/")
                        });
                // The user's filter text is converted into a filter tree for domainServerFeature,
                // passed to CmdletUtils.FixFilter, and then required along with the other
                // conditions.
                if (args.IsBound(GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_FILTER) )
                {
                    var f = CmdletUtils.ConvertToAbstractFilter(args.Filter, "domainServerFeature");
                    CmdletUtils.FixFilter(f, "domainServerFeature");
                    andfilter0.AddChild(f);
                }
                // With two or more conditions the AND goes through HandleFilterMaxComponentLimit.
                // With exactly one, that condition is added to the OR directly. With none, this
                // invocation adds nothing to the OR.
                if (andfilter0.GetChildCount() > 1)
                {
                    orfilter0.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andfilter0));
                }
                else if (andfilter0.GetChildCount() == 1)
                {
                    foreach (var child in andfilter0.GetChild<AbstractFilter>())
                    {
                        orfilter0.AddChild(child);
                    }
                }
            }

            {
            // Stays null when no invocation produced any condition, and is then passed to
            // ConfigResolveClass as null.
            FilterFilter filter0 = null;
            // Several alternatives go through HandleFilterMaxComponentLimit before wrapping, while
            // a single alternative is wrapped unchanged.
            if (orfilter0.GetChildCount() > 1)
            {
                filter0 = new FilterFilter();
                filter0.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orfilter0));
            }
            else if (orfilter0.GetChildCount() == 1)
            {
                filter0 = new FilterFilter();
                foreach (var child in orfilter0.GetChild<AbstractFilter>())
                {
                    filter0.AddChild(child);
                }
            }
            {
                // Hierarchy is read only from the first args object, so cmdletArgs must hold at
                // least one element.
                var cmdletArgs0 = cmdletArgs[0] as GetUcsCentralDomainServerFeatureArgs;
                // The hierarchy flag is sent as the string "true" or "false", and cb.DumpXml is
                // passed along with the request.
                var configResolveClassResult0 = MethodFactory.ConfigResolveClass(hUcs, "domainServerFeature", filter0, cmdletArgs0.IsBound(GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                // Typed as DomainServerFeature, so objects of this class come back in that form
                // for the task.
                CmdletUtils.HandleConfigResolveClass<DomainServerFeature>(task, hUcs, configResolveClassResult0, cb);
            }
            }
        }

        /// <summary>
        /// The three parent parameters are mandatory in their own parameter sets, so at most one of
        /// them is bound per call; each accepts pipeline input.
        /// </summary>
        [MoPattern("computeSystem", "([^/]+)", "compute/sys-$1")]
        [Parameter(ParameterSetName = "ComputeSystem", Mandatory = true, ValueFromPipeline = true)]
        public ComputeSystem ComputeSystem
        {
            get { return computeSystem; }
            set { computeSystem = value; }
        }

        [Parameter(ParameterSetName = "DomainFeatureCatalog", Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("domainFeatureCatalog", "([^/]+)", "catalog/catalog-$1")]
        public DomainFeatureCatalog DomainFeatureCatalog
        {
            get { return domainFeatureCatalog; }
            set { domainFeatureCatalog = value; }
        }

        [MoPattern("extpolDomain", "([^/]+)", "extpol/reg/clients/domain-$1")]
        [Parameter(ParameterSetName = "ExtpolDomain", Mandatory = true, ValueFromPipeline = true)]
        public ExtpolDomain ExtpolDomain
        {
            get { return extpolDomain; }
            set { extpolDomain = value; }
        }

        /// <summary>
        /// Position 1 lets the name be given without the parameter name; it must be 1 to 64
        /// letters, digits, '-', '.', ':' or '_'.
        /// </summary>
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        [Parameter(Position = 1)]
        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Up to 256 characters, compared exactly against the object's dn.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// Accepts only "disabled" or "enabled", compared case-sensitively because IgnoreCase is
        /// false.
        /// </summary>
        [Boolean(false, false, false, true)]
        [ValidateSet(new string[] { "disabled", "enabled" }, IgnoreCase = false)]
        [Parameter]
        public String FunctionalState
        {
            get { return functionalState; }
            set { functionalState = value; }
        }

        /// <summary>
        /// Only "major" or "minor" is accepted, with case significant.
        /// </summary>
        [ValidateSet(new string[] { "major", "minor" }, IgnoreCase = false)]
        [Parameter]
        public String Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Only checked for being bound in ProcessUcsTask, which then sends "true".
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Free-form filter text; ProcessUcsTask converts it with
        /// CmdletUtils.ConvertToAbstractFilter.
        /// </summary>
        [Parameter]
        public String Filter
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
        /// Builds the snapshot used by ProcessUcsTask. The bit set for each bound parameter lets
        /// that method tell an unbound parameter from one bound to null or to a default value.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var args = new GetUcsCentralDomainServerFeatureArgs();
            args.ParameterSetName = base.ParameterSetName;
            if (base.IsBound("ComputeSystem"))
            {
                args.ComputeSystem = computeSystem;
                args.BoundParameters |= GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_COMPUTE_SYSTEM;
            }
            if (base.IsBound("DomainFeatureCatalog"))
            {
                args.DomainFeatureCatalog = domainFeatureCatalog;
                args.BoundParameters |= GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_DOMAIN_FEATURE_CATALOG;
            }
            if (base.IsBound("ExtpolDomain"))
            {
                args.ExtpolDomain = extpolDomain;
                args.BoundParameters |= GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_EXTPOL_DOMAIN;
            }
            if (base.IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_NAME;
            }
            if (base.IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_DN;
            }
            if (base.IsBound("FunctionalState"))
            {
                args.FunctionalState = functionalState;
                args.BoundParameters |= GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_FUNCTIONAL_STATE;
            }
            if (base.IsBound("Type"))
            {
                args.Type = type;
                args.BoundParameters |= GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_TYPE;
            }
            if (base.IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_HIERARCHY;
            }
            if (base.IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_FILTER;
            }
            if (base.IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralDomainServerFeatureArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Returns the handle of the first bound parent that has one, in the order ComputeSystem,
        /// DomainFeatureCatalog, ExtpolDomain, and null when none does.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (computeSystem != null && computeSystem.GetHandle() != null)
                return new BaseHandle[] { computeSystem.GetHandle() };
            if (domainFeatureCatalog != null && domainFeatureCatalog.GetHandle() != null)
                return new BaseHandle[] { domainFeatureCatalog.GetHandle() };
            if (extpolDomain != null && extpolDomain.GetHandle() != null)
                return new BaseHandle[] { extpolDomain.GetHandle() };
            return null;
        }

        /// <summary>
        /// Forwards to the static worker, adding the cb control block held by the base cmdlet.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Carries one invocation's parameters together with BoundParameters, which has one bit per
        /// parameter, from 1 &lt;&lt; 0 for ComputeSystem up to 1 &lt;&lt; 9 for XtraProperty.
        /// </summary>
        protected class GetUcsCentralDomainServerFeatureArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// Names match the cmdlet's ParameterSetName values, with "All" being the default set.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
            public const string ARGS_PARAM_SET_DOMAIN_FEATURE_CATALOG = "DomainFeatureCatalog";
            public const string ARGS_PARAM_SET_EXTPOL_DOMAIN = "ExtpolDomain";
            public const ulong ARGS_PARAM_COMPUTE_SYSTEM = (ulong)1 << 0;
            public ComputeSystem ComputeSystem { get; set; }
            public const ulong ARGS_PARAM_DOMAIN_FEATURE_CATALOG = (ulong)1 << 1;
            public DomainFeatureCatalog DomainFeatureCatalog { get; set; }
            public const ulong ARGS_PARAM_EXTPOL_DOMAIN = (ulong)1 << 2;
            public ExtpolDomain ExtpolDomain { get; set; }
            public const ulong ARGS_PARAM_NAME = (ulong)1 << 3;
            public String Name { get; set; }
            public const ulong ARGS_PARAM_DN = (ulong)1 << 4;
            public String Dn { get; set; }
            public const ulong ARGS_PARAM_FUNCTIONAL_STATE = (ulong)1 << 5;
            public String FunctionalState { get; set; }
            public const ulong ARGS_PARAM_TYPE = (ulong)1 << 6;
            public String Type { get; set; }
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)1 << 7;
            public SwitchParameter Hierarchy { get; set; }
            public const ulong ARGS_PARAM_FILTER = (ulong)1 << 8;
            public String Filter { get; set; }
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)1 << 9;
            public Hashtable XtraProperty { get; set; }
        }
    }
}
