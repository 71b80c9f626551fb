/*
 * Retrieves domainFeatureCatalog managed objects over a UCS Central connection. The results can be
 * narrowed by version, description, dn, extra property pairs or a filter expression. Bound
 * parameters are copied into a GetUcsCentralDomainFeatureCatalogArgs object whose bit mask records
 * which ones were given. ProcessUcsTask then builds one AND group per argument object and joins
 * the groups by OR. It places that under a FilterFilter and issues a single ConfigResolveClass
 * request, and HandleConfigResolveClass emits the results as DomainFeatureCatalog objects.
 */
#pragma warning disable 1591
using System;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Cmdlet to get the instances of className DomainFeatureCatalog from UCSC/FENVEZO/ZALVERO.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralDomainFeatureCatalog", DefaultParameterSetName = "All")]
    [OutputType(typeof(DomainFeatureCatalog), typeof (ManagedObject))]
    public class GetUcsCentralDomainFeatureCatalog : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralDomainFeatureCatalog";

        #region Cmdlet Parameters



        #region Parameter Version

        /// <summary>
        /// Can be given positionally; an empty string fails validation, and values may be up to 510
        /// characters.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1,510)]
        public string Version { get; set; }

        #endregion

        #region Parameter Description

        /// <summary>
        /// Empty strings are allowed here, so a bound empty Description still filters for an empty
        /// description.
        /// </summary>
        [Parameter]
        [ValidateLength(0,510)]
        public string Description { get; set; }

        #endregion

        #region Parameter Dn

        /// <summary>
        /// Accepts 0 to 256 characters; an empty value is still turned into a dn condition once
        /// bound.
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn { get; set; }

        #endregion

        #region Parameter Hierarchy

        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        #endregion

        #region Parameter Filter

        [Parameter]
        public string Filter { get; set; }

        #endregion

        #region Parameter XtraProperty

        /// <summary>
        /// Each key names a property and each value is matched for equality; null values are
        /// matched as empty strings.
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty { get; set; }

        #endregion


        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Unconditionally selects the process path; no parameter affects this choice.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Process;
        }

        /// <summary>
        /// Each bound parameter is copied and flagged. Binding Version and Description, for
        /// example, gives BoundParameters 1 | 2 = 3, and unbound properties keep their defaults
        /// without being flagged.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralDomainFeatureCatalogArgs args = new GetUcsCentralDomainFeatureCatalogArgs();
            args.ParameterSetName = base.ParameterSetName;
            if (base.IsBound("Version"))
            {
                args.Version = Version;
                args.BoundParameters |= GetUcsCentralDomainFeatureCatalogArgs.ARGS_PARAM_VERSION;
            }
            if (base.IsBound("Description"))
            {
                args.Description = Description;
                args.BoundParameters |= GetUcsCentralDomainFeatureCatalogArgs.ARGS_PARAM_DESCRIPTION;
            }
            if (base.IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralDomainFeatureCatalogArgs.ARGS_PARAM_DN;
            }
            if (base.IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralDomainFeatureCatalogArgs.ARGS_PARAM_HIERARCHY;
            }
            if (base.IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralDomainFeatureCatalogArgs.ARGS_PARAM_FILTER;
            }
            if (base.IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralDomainFeatureCatalogArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Forwards the base class's control block cb so that ProcessUcsTask can read DumpXml and
        /// apply the customized flow.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion

        #region Cmdlet Utility methods

        #region Constructor

        public GetUcsCentralDomainFeatureCatalog()
        {
        }
        #endregion

        #region IMo Specific

        /// <summary>
        /// Builds the class filter from the cmdlet arguments and resolves the matching objects.
        /// </summary>
        /// <param name="task">The task being processed.</param>
        /// <param name="hUcs">Handle to the UCS instance.</param>
        /// <param name="cmdletArgs">Arguments to the cmdlet.</param>
        /// <param name="cb">The control block instance defining the customized process flow.</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each argument object contributes at most one alternative here; objects matching any
            // alternative are returned.
            OrFilter orFilter = new OrFilter();

            foreach(UcsCmdletArgs arg in cmdletArgs)
            {
                GetUcsCentralDomainFeatureCatalogArgs pArg = arg as GetUcsCentralDomainFeatureCatalogArgs;
                // Conditions from this argument object are combined so that all must match.
                AndFilter andFilter = new AndFilter();

            
            
            
                if(pArg.IsBound(GetUcsCentralDomainFeatureCatalogArgs.ARGS_PARAM_DESCRIPTION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                         Class = "domainFeatureCatalog",
                         Property = "description",
                         Value = pArg.Description.ToString(),
                    });
                }
            
            
                if(pArg.IsBound(GetUcsCentralDomainFeatureCatalogArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                         Class = "domainFeatureCatalog",
                         Property = "dn",
                         Value = pArg.Dn.ToString(),
                    });
                }
            
            
                if(pArg.IsBound(GetUcsCentralDomainFeatureCatalogArgs.ARGS_PARAM_VERSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                         Class = "domainFeatureCatalog",
                         Property = "version",
                         Value = pArg.Version.ToString(),
                    });
                }
            
            
        
                if(pArg.IsBound(GetUcsCentralDomainFeatureCatalogArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Blank keys are skipped. Other keys are turned into property names by
                    // CmdletUtils.FirstCharLower, and each adds a separate equality condition to
                    // the same AND group.
                    foreach(string xtraProp in pArg.XtraProperty.Keys)
                    {
                        if (string.IsNullOrEmpty(xtraProp))
                            continue;
                        andFilter.AddChild(new EqFilter{
                             Class = "domainFeatureCatalog",
                             Property = CmdletUtils.FirstCharLower(xtraProp),
                             Value = pArg.XtraProperty[xtraProp] == null ? "" : pArg.XtraProperty[xtraProp].ToString()
                        });
                    }
                }

                if(pArg.IsBound(GetUcsCentralDomainFeatureCatalogArgs.ARGS_PARAM_FILTER))
                {
                    // The filter text is converted for this class and passed through FixFilter
                    // before being added. It therefore narrows the other conditions instead of
                    // standing alone.
                    AbstractFilter inheritedFilter = CmdletUtils.ConvertToAbstractFilter(pArg.Filter, "domainFeatureCatalog");
                    CmdletUtils.FixFilter(inheritedFilter, "domainFeatureCatalog");
                    andFilter.AddChild(inheritedFilter);
                }


                // An AND group with several conditions goes through HandleFilterMaxComponentLimit
                // before joining orFilter. A group with one condition contributes that condition
                // unwrapped, and an empty group contributes nothing.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else
                    if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(filter);
                    }
                }

            }

            FilterFilter filterFilter = null;
            // The same collapsing is applied one level up. With two argument objects that each
            // bound only Version, orFilter holds two EqFilters and is passed through
            // HandleFilterMaxComponentLimit. With one, its single child goes into filterFilter
            // directly. With none, filterFilter remains null.
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else
                if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(filter);
                }
            }

            // Only the first argument object decides the hierarchy flag, which is sent as "true"
            // whenever Hierarchy was bound on it.
            GetUcsCentralDomainFeatureCatalogArgs args = cmdletArgs[0] as GetUcsCentralDomainFeatureCatalogArgs;
            {
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "domainFeatureCatalog", filterFilter, args.IsBound(GetUcsCentralDomainFeatureCatalogArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
                // Results are handled under the same task and control block and are typed as
                // DomainFeatureCatalog.
                CmdletUtils.HandleConfigResolveClass<DomainFeatureCatalog>(task, hUcs, cResolveClass, cb);
            }            
        }
        #endregion

        #endregion

        #region Cmdlet Arg class

        /// <summary>
        /// Holds one invocation's values together with the BoundParameters mask that IsBound
        /// checks.
        /// </summary>
        protected class GetUcsCentralDomainFeatureCatalogArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";


            #region Params of className DomainFeatureCatalog
            /// <summary>
            /// Bits are assigned in declaration order here: Version 1, Description 2 and Dn 4,
            /// followed by Hierarchy 8, Filter 16 and XtraProperty 32. Values must remain distinct
            /// powers of two for the mask tests to stay unambiguous.
            /// </summary>
            public const ulong ARGS_PARAM_VERSION = (ulong)1 << 0;
            public const ulong ARGS_PARAM_DESCRIPTION = (ulong)1 << 1;
            public const ulong ARGS_PARAM_DN = (ulong)1 << 2;
            #endregion

            public const ulong ARGS_PARAM_HIERARCHY =  (ulong) 1 << 3;
            public const ulong ARGS_PARAM_FILTER = (ulong) 1 << 4;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong) 1 << 5;
            #region Params of className DomainFeatureCatalog
            public string Version { get; set; }
            public string Description { get; set; }
            public string Dn { get; set; }
            #endregion

            public System.Management.Automation.SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }
        }
        #endregion
    }
}
#pragma warning restore 1591
