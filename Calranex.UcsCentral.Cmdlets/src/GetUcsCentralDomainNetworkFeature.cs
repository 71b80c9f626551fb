/*
 * Implements a PowerShell cmdlet that fetches domainNetworkFeature objects through a UCS Central
 * connection. GetCmdletArgs captures the parameters bound on an invocation into an args object
 * that records them in a bitmask. ProcessUcsTask turns each args entry into an AND of equality,
 * subtree and user-supplied filters. It ORs those branches together, wraps them in a FilterFilter
 * and sends one configResolveClass query, whose result CmdletUtils.HandleConfigResolveClass turns
 * into output. When a parent object is piped in, DeductUcsHandle takes the connection handle from
 * it and the parent's dn limits matches to its subtree.
 */
using System;
using System.Management;
using System.Management.Automation;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// GetUcsCentralDomainNetworkFeature
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralDomainNetworkFeature", DefaultParameterSetName = "All")]
    [OutputType(typeof(DomainNetworkFeature), typeof(ManagedObject))]
    public class GetUcsCentralDomainNetworkFeature : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralDomainNetworkFeature";

        #region cmdlet specific parameters

        /// <summary>
        /// Backing fields for the public parameters; GetCmdletArgs copies them into the args object
        /// only when the matching parameter was bound.
        /// </summary>
        private ComputeSystem computeSystem;
        private DomainFeatureCatalog domainFeatureCatalog;
        private ExtpolDomain extpolDomain;
        private string name;
        private string dn;
        private string functionalState;
        private string type;
        private SwitchParameter hierarchy;

        private string filter;

        /// <summary>
        /// Property name/value pairs; each non-empty key becomes one extra equality condition on
        /// domainNetworkFeature.
        /// </summary>
        private Hashtable xtraProperty;
        #endregion


        /// <summary>
        /// Returns CONN_TASK whatever handle or arguments are given.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.CONN_TASK;
        }

        /// <summary>
        /// Static, so it reads state only from its parameters: each element of cmdletArgs adds at
        /// most one branch to the OR filter built here.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter filter = new OrFilter();
            foreach (UcsConnCmdlet.UcsCmdletArgs args in cmdletArgs)
            {
                GetUcsCentralDomainNetworkFeatureArgs args1 = args as GetUcsCentralDomainNetworkFeatureArgs;

				// Stays null in the All parameter set, so no subtree condition is added for that
				// entry.
				string dn = null;

				// Only the parent object of the selected parameter set supplies the dn used below.
				switch (args1.ParameterSetName)
				{
					case "ComputeSystem" :
						dn = args1.ComputeSystem.Dn;
						break;
					case "DomainFeatureCatalog" :
						dn = args1.DomainFeatureCatalog.Dn;
						break;
					case "ExtpolDomain" :
						dn = args1.ExtpolDomain.Dn;
						break;
				}

				// Collects every condition for this one args entry; a feature must satisfy all of
				// them.
				AndFilter andFilter = new AndFilter();
                if (args1.IsBound(GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_DN))
                {
					andFilter.AddChild(new EqFilter() { Class = "domainNetworkFeature", Property = "dn", Value = args1.Dn.ToString() });
                }
				if (args1.IsBound(GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_FUNCTIONAL_STATE))
                {
					andFilter.AddChild(new EqFilter() { Class = "domainNetworkFeature", Property = "functionalState", Value = args1.FunctionalState.ToString() });
                }
				if (args1.IsBound(GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_NAME))
                {
					andFilter.AddChild(new EqFilter() { Class = "domainNetworkFeature", Property = "name", Value = args1.Name.ToString() });
                }
				if (args1.IsBound(GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_TYPE))
                {
					andFilter.AddChild(new EqFilter() { Class = "domainNetworkFeature", Property = "type", Value = args1.Type.ToString() });
                }
                if (args1.IsBound(GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string property in args1.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(property))
                        {
							// The key goes through CmdletUtils.FirstCharLower before it is used as
							// the property name, and a null value is compared as an empty string.
							andFilter.AddChild(new EqFilter() { Class = "domainNetworkFeature", Property =  CmdletUtils.FirstCharLower(property), Value = (args1.XtraProperty[property] == null ? "" : args1.XtraProperty[property].ToString()) });
                        }
                    }
                }

                // Add compute MO context if needed.
				if (!string.IsNullOrEmpty(dn))
                {
					// The escaped parent dn is anchored with ^ and followed by '/', so only
					// descendants match. For example, parent "compute/sys-1001" gives
					// "^compute/sys-1001/", which excludes the parent itself and a sibling such as
					// "compute/sys-10010".
					andFilter.AddChild(new WcardFilter() { Class = "domainNetworkFeature", Property = "dn", Value = "^" + Regex.Escape(dn) + "/" });
                }

				if (args1.IsBound(GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_FILTER))
				{
					// The user's filter string is converted for the domainNetworkFeature class,
					// adjusted by FixFilter, and then added as a single child of the AND.
					AbstractFilter argsfilter = CmdletUtils.ConvertToAbstractFilter(args1.Filter, "domainNetworkFeature");
					CmdletUtils.FixFilter(argsfilter, "domainNetworkFeature");
					andFilter.AddChild(argsfilter);
				}

                // Add final filter to the or filter.
                if (andFilter.GetChildCount() > 1)
                {
                    // Two or more conditions keep their AND wrapper, passed through
                    // HandleFilterMaxComponentLimit with the connection handle.
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // A lone condition is added directly without an AND wrapper; an entry with no
                    // conditions adds nothing to the OR.
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(childFilter);
                    }
                }
            }

            {
                    // Stays null when no entry produced any condition, and null is what the query
                    // then receives as its filter.
                    FilterFilter fFilter = null;
                    // The single-child branch below unwraps the OR in the same way the AND was
                    // unwrapped above.
                    if (filter.GetChildCount() > 1)
                    {
                        fFilter = new FilterFilter();
                        fFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                    }
                    else if (filter.GetChildCount() == 1)
                    {
                        fFilter = new FilterFilter();
                        foreach (AbstractFilter childFilter in filter.GetChild<AbstractFilter>())
                        {
                            fFilter.AddChild(childFilter);
                        }
                    }

                    // Only the first entry's Hierarchy flag is read, so this assumes cmdletArgs
                    // has at least one element.
                    GetUcsCentralDomainNetworkFeatureArgs args1 = cmdletArgs[0] as GetUcsCentralDomainNetworkFeatureArgs;

                    // The hierarchy argument is sent as the string "true" or "false" depending on
                    // whether Hierarchy was bound.
                    ConfigResolveClass result =
						MethodFactory.ConfigResolveClass(hUcs, "domainNetworkFeature",
							fFilter, 
							args1.IsBound(GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
							cb.DumpXml,
						null,
						null,
						0,
						0);

                    // Converts the query result into DomainNetworkFeature output using the task
                    // and control block.
                    CmdletUtils.HandleConfigResolveClass<DomainNetworkFeature>(task, hUcs, result, cb);
            }
        }

		#region ComputeSystem

		/// <summary>
		/// Each of the three parent parameters is mandatory in its own parameter set, so an
		/// invocation supplies at most one parent; its Dn then scopes the query.
		/// </summary>
		[Parameter(ParameterSetName = "ComputeSystem", Mandatory = true, ValueFromPipeline = true)]
		[MoPattern("computeSystem", "([^/]+)", "compute/sys-$1")]
		public ComputeSystem ComputeSystem
		{
			get { return computeSystem; }
			set { computeSystem = value; }
		}
		#endregion


		#region DomainFeatureCatalog

		[Parameter(ParameterSetName = "DomainFeatureCatalog", Mandatory = true, ValueFromPipeline = true)]
		[MoPattern("domainFeatureCatalog", "([^/]+)", "catalog/catalog-$1")]
		public DomainFeatureCatalog DomainFeatureCatalog
		{
			get { return domainFeatureCatalog; }
			set { domainFeatureCatalog = value; }
		}
		#endregion


		#region ExtpolDomain

		[Parameter(ParameterSetName = "ExtpolDomain", Mandatory = true, ValueFromPipeline = true)]
		[MoPattern("extpolDomain", "([^/]+)", "extpol/reg/clients/domain-$1")]
		public ExtpolDomain ExtpolDomain
		{
			get { return extpolDomain; }
			set { extpolDomain = value; }
		}
		#endregion


		#region Property name

		/// <summary>
		/// Position 1 allows the name to be given without -Name; it accepts 1 to 64 letters, digits
		/// or the characters - . : _.
		/// </summary>
		[Parameter(Mandatory = false, Position = 1)]
		[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		#endregion


		#region Property dn

		/// <summary>
		/// Matched by exact equality on dn, unlike the parent parameters, which match a whole
		/// subtree.
		/// </summary>
		[Parameter(Mandatory = false)]
		[ValidateLength(0, 256)]
		public string Dn
		{
			get { return dn; }
			set { dn = value; }
		}
		#endregion


		#region Property functionalState

		/// <summary>
		/// Case-sensitive: only the lowercase values "disabled" and "enabled" pass validation.
		/// </summary>
		[Parameter(Mandatory = false)]
		[Calranex.Ucs.Core.Cmdlets.BooleanAttribute(false, false, false, true)]
		[ValidateSet(			"disabled",
			"enabled"		, IgnoreCase = false)]
		public string FunctionalState
		{
			get { return functionalState; }
			set { functionalState = value; }
		}
		#endregion


		#region Property type

		/// <summary>
		/// Case-sensitive: only "major" or "minor" are accepted.
		/// </summary>
		[Parameter(Mandatory = false)]
		[ValidateSet(			"major",
			"minor"		, IgnoreCase = false)]
		public string Type
		{
			get { return type; }
			set { type = value; }
		}
		#endregion


		#region Property hierarchy

		[Parameter(Mandatory = false)]
		public SwitchParameter Hierarchy
		{
			get { return hierarchy; }
			set { hierarchy = value; }
		}
		#endregion


        #region filter
        /// <summary>
        /// Free-form filter text; it is parsed by CmdletUtils.ConvertToAbstractFilter and combined
        /// with the other conditions using AND.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        #endregion


        #region XtraProperty

        [Parameter(Mandatory = false)]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion

        /// <summary>
        /// Holds the parameters of one invocation, along with the parameter set name and a
        /// BoundParameters bitmask that IsBound tests.
        /// </summary>
        protected class GetUcsCentralDomainNetworkFeatureArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
			public const string ARGS_PARAM_SET_DOMAIN_FEATURE_CATALOG = "DomainFeatureCatalog";
			public const string ARGS_PARAM_SET_EXTPOL_DOMAIN = "ExtpolDomain";
			/// <summary>
			/// Each flag doubles the previous one, giving ten distinct bits: 1 for ComputeSystem up
			/// to 512 for XtraProperty. A new flag must continue the doubling so that it does not
			/// overlap an existing bit.
			/// </summary>
			public const ulong ARGS_PARAM_COMPUTE_SYSTEM = 1UL;
			public const ulong ARGS_PARAM_DOMAIN_FEATURE_CATALOG = ARGS_PARAM_COMPUTE_SYSTEM * 2;
			public const ulong ARGS_PARAM_EXTPOL_DOMAIN = ARGS_PARAM_DOMAIN_FEATURE_CATALOG * 2;
			public const ulong ARGS_PARAM_NAME = ARGS_PARAM_EXTPOL_DOMAIN * 2;
			public const ulong ARGS_PARAM_DN = ARGS_PARAM_NAME * 2;
			public const ulong ARGS_PARAM_FUNCTIONAL_STATE = ARGS_PARAM_DN * 2;
			public const ulong ARGS_PARAM_TYPE = ARGS_PARAM_FUNCTIONAL_STATE * 2;
			public const ulong ARGS_PARAM_HIERARCHY = ARGS_PARAM_TYPE * 2;
			public const ulong ARGS_PARAM_FILTER = ARGS_PARAM_HIERARCHY * 2;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = ARGS_PARAM_FILTER * 2;

			public ComputeSystem ComputeSystem { get; set; }
			public DomainFeatureCatalog DomainFeatureCatalog { get; set; }
			public ExtpolDomain ExtpolDomain { get; set; }
			public string Name { get; set; }
			public string Dn { get; set; }
			public string FunctionalState { get; set; }
			public string Type { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Copies only bound parameters and sets their bits; unbound properties keep their defaults
        /// and fail IsBound, which is what keeps their conditions out of the filter.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralDomainNetworkFeatureArgs args = new GetUcsCentralDomainNetworkFeatureArgs();
            args.ParameterSetName = ParameterSetName;
			if (IsBound("ComputeSystem"))
			{
				args.ComputeSystem = computeSystem;
				args.BoundParameters |= GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_COMPUTE_SYSTEM;
			}

			if (IsBound("DomainFeatureCatalog"))
			{
				args.DomainFeatureCatalog = domainFeatureCatalog;
				args.BoundParameters |= GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_DOMAIN_FEATURE_CATALOG;
			}

			if (IsBound("ExtpolDomain"))
			{
				args.ExtpolDomain = extpolDomain;
				args.BoundParameters |= GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_EXTPOL_DOMAIN;
			}

			if (IsBound("Name"))
			{
				args.Name = name;
				args.BoundParameters |= GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_NAME;
			}

			if (IsBound("Dn"))
			{
				args.Dn = dn;
				args.BoundParameters |= GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_DN;
			}

			if (IsBound("FunctionalState"))
			{
				args.FunctionalState = functionalState;
				args.BoundParameters |= GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_FUNCTIONAL_STATE;
			}

			if (IsBound("Type"))
			{
				args.Type = type;
				args.BoundParameters |= GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_TYPE;
			}

			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = hierarchy;
				args.BoundParameters |= GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter"))
			{
				args.Filter = filter;
				args.BoundParameters |= GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = xtraProperty;
				args.BoundParameters |= GetUcsCentralDomainNetworkFeatureArgs.ARGS_PARAM_XTRA_PROPERTY;
			}

			return args;
        }

        /// <summary>
        /// Checks the parent objects in a fixed order and returns the handle of the first one that
        /// has a handle; returns null when none does, for example in the All parameter set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
			// Attempt to deduct the handle from parameters bound to ComputeSystem
			if (computeSystem != null && computeSystem.GetHandle() != null)
				return new[] { computeSystem.GetHandle() };

			// Attempt to deduct the handle from parameters bound to DomainFeatureCatalog
			if (domainFeatureCatalog != null && domainFeatureCatalog.GetHandle() != null)
				return new[] { domainFeatureCatalog.GetHandle() };

			// Attempt to deduct the handle from parameters bound to ExtpolDomain
			if (extpolDomain != null && extpolDomain.GetHandle() != null)
				return new[] { extpolDomain.GetHandle() };

            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            // Passes the control block cb to the static worker, which reads its DumpXml setting
            // and hands it on to result handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

	}
}
