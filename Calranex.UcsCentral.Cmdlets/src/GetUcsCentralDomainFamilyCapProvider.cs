/*
 * Retrieves domainFamilyCapProvider managed objects over a UCS Central connection. The results can
 * be narrowed by model, dn, family, extra property pairs or a filter expression. GetCmdletArgs
 * copies each bound parameter into a GetUcsCentralDomainFamilyCapProviderArgs object and records
 * it in a bit mask. ProcessUcs then hands the argument objects and the inherited control block to
 * ProcessUcsTask, which joins the conditions within one argument object by AND and joins the
 * argument objects by OR. The result is wrapped in a FilterFilter and sent as a single
 * ConfigResolveClass request, and HandleConfigResolveClass turns the response into
 * DomainFamilyCapProvider output.
 */
#pragma warning disable 1591
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Cmdlet to get the instances of className DomainFamilyCapProvider from UCSC/FENVEZO/ZALVERO.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralDomainFamilyCapProvider", DefaultParameterSetName = "All")]
    [OutputType(typeof(DomainFamilyCapProvider), typeof (ManagedObject))]
    public class GetUcsCentralDomainFamilyCapProvider : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralDomainFamilyCapProvider";

        #region Cmdlet Parameters



        #region Parameter Model

        /// <summary>
        /// Can be given positionally; an empty string fails validation, and the limit is 510
        /// characters.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1,510)]
        public string Model { get; set; }

        #endregion

        #region Parameter Dn

        /// <summary>
        /// Unlike Model, an empty string passes validation (0 to 256 characters), and a bound empty
        /// Dn still becomes a condition that dn equals the empty string.
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn { get; set; }

        #endregion

        #region Parameter Family

        /// <summary>
        /// Only these three exact spellings bind, because IgnoreCase is false, so "UCS-Mini" is
        /// rejected before any request is made.
        /// </summary>
        [Parameter]
        [ValidateSet("ucs-classic", "ucs-classic-3gen", "ucs-mini", IgnoreCase = false)]
        public string Family { get; set; }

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
        /// Each entry becomes one more equality condition, on the property named by its key.
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty { get; set; }

        #endregion


        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Every invocation is treated as a process task, whatever parameters are bound.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Process;
        }

        /// <summary>
        /// Copies only the parameters PowerShell actually bound and sets the matching bit in
        /// BoundParameters. This lets ProcessUcsTask tell an unset parameter from one bound to an
        /// empty value. Binding Model and Family, for example, gives BoundParameters 1 | 4 = 5.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralDomainFamilyCapProviderArgs args = new GetUcsCentralDomainFamilyCapProviderArgs();
            args.ParameterSetName = base.ParameterSetName;
            if (base.IsBound("Model"))
            {
                args.Model = Model;
                args.BoundParameters |= GetUcsCentralDomainFamilyCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if (base.IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralDomainFamilyCapProviderArgs.ARGS_PARAM_DN;
            }
            if (base.IsBound("Family"))
            {
                args.Family = Family;
                args.BoundParameters |= GetUcsCentralDomainFamilyCapProviderArgs.ARGS_PARAM_FAMILY;
            }
            if (base.IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralDomainFamilyCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (base.IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralDomainFamilyCapProviderArgs.ARGS_PARAM_FILTER;
            }
            if (base.IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralDomainFamilyCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Passes the inherited control block cb, whose DumpXml setting and process flow
        /// ProcessUcsTask forwards to the resolve request and its handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion

        #region Cmdlet Utility methods

        #region Constructor

        public GetUcsCentralDomainFamilyCapProvider()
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
            // Gathers one term per argument object; the terms are alternatives, so an object
            // matching any of them is returned.
            OrFilter orFilter = new OrFilter();

            foreach(UcsCmdletArgs arg in cmdletArgs)
            {
                GetUcsCentralDomainFamilyCapProviderArgs pArg = arg as GetUcsCentralDomainFamilyCapProviderArgs;
                // All conditions taken from this one argument object must hold together.
                AndFilter andFilter = new AndFilter();

            
            
            
                if(pArg.IsBound(GetUcsCentralDomainFamilyCapProviderArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                         Class = "domainFamilyCapProvider",
                         Property = "dn",
                         Value = pArg.Dn.ToString(),
                    });
                }
            
            
                if(pArg.IsBound(GetUcsCentralDomainFamilyCapProviderArgs.ARGS_PARAM_FAMILY))
                {
                    andFilter.AddChild(new EqFilter
                    {
                         Class = "domainFamilyCapProvider",
                         Property = "family",
                         Value = pArg.Family.ToString(),
                    });
                }
            
            
                if(pArg.IsBound(GetUcsCentralDomainFamilyCapProviderArgs.ARGS_PARAM_MODEL))
                {
                    andFilter.AddChild(new EqFilter
                    {
                         Class = "domainFamilyCapProvider",
                         Property = "model",
                         Value = pArg.Model.ToString(),
                    });
                }
            
            
            
            
            
            
            
            
        
                if(pArg.IsBound(GetUcsCentralDomainFamilyCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Null or empty keys are skipped, and a null value is compared as an empty
                    // string; each key passes through CmdletUtils.FirstCharLower to form the
                    // property name.
                    foreach(string xtraProp in pArg.XtraProperty.Keys)
                    {
                        if (string.IsNullOrEmpty(xtraProp))
                            continue;
                        andFilter.AddChild(new EqFilter{
                             Class = "domainFamilyCapProvider",
                             Property = CmdletUtils.FirstCharLower(xtraProp),
                             Value = pArg.XtraProperty[xtraProp] == null ? "" : pArg.XtraProperty[xtraProp].ToString()
                        });
                    }
                }

                if(pArg.IsBound(GetUcsCentralDomainFamilyCapProviderArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter expression is parsed against this class and adjusted by
                    // FixFilter, then added as one child, so it is ANDed with the other conditions
                    // rather than replacing them.
                    AbstractFilter inheritedFilter = CmdletUtils.ConvertToAbstractFilter(pArg.Filter, "domainFamilyCapProvider");
                    CmdletUtils.FixFilter(inheritedFilter, "domainFamilyCapProvider");
                    andFilter.AddChild(inheritedFilter);
                }


                // With two or more conditions, the AndFilter is passed through
                // HandleFilterMaxComponentLimit with the handle. A single condition is moved up
                // without the AND wrapper, and an argument object with no conditions adds nothing.
                // For example, binding Dn and Family gives two children and takes the first
                // branch.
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

            // Stays null when no argument object produced a condition, and that null is what
            // ConfigResolveClass receives. With one argument object binding Dn and Family,
            // orFilter holds the single AndFilter, which goes straight into filterFilter without
            // an OR wrapper.
            FilterFilter filterFilter = null;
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

            // The hierarchy flag is read from the first argument object only and applies to the
            // whole request; it is "true" whenever Hierarchy was bound.
            GetUcsCentralDomainFamilyCapProviderArgs args = cmdletArgs[0] as GetUcsCentralDomainFamilyCapProviderArgs;
            {
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "domainFamilyCapProvider", filterFilter, args.IsBound(GetUcsCentralDomainFamilyCapProviderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
                // The response is handled under the same task and control block and is typed as
                // DomainFamilyCapProvider.
                CmdletUtils.HandleConfigResolveClass<DomainFamilyCapProvider>(task, hUcs, cResolveClass, cb);
            }            
        }
        #endregion

        #endregion

        #region Cmdlet Arg class

        /// <summary>
        /// Carries one invocation's parameter values plus BoundParameters, the bit mask that
        /// ProcessUcsTask tests through IsBound.
        /// </summary>
        protected class GetUcsCentralDomainFamilyCapProviderArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";


            #region Params of className DomainFamilyCapProvider
            /// <summary>
            /// One bit per parameter: Model 1, Dn 2, Family 4, then Hierarchy 8, Filter 16 and
            /// XtraProperty 32. Each value must stay a distinct power of two, or IsBound would
            /// mistake one parameter for another.
            /// </summary>
            public const ulong ARGS_PARAM_MODEL = (ulong)1 << 0;
            public const ulong ARGS_PARAM_DN = (ulong)1 << 1;
            public const ulong ARGS_PARAM_FAMILY = (ulong)1 << 2;
            #endregion

            public const ulong ARGS_PARAM_HIERARCHY =  (ulong) 1 << 3;
            public const ulong ARGS_PARAM_FILTER = (ulong) 1 << 4;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong) 1 << 5;
            #region Params of className DomainFamilyCapProvider
            public string Model { get; set; }
            public string Dn { get; set; }
            public string Family { get; set; }
            #endregion

            public System.Management.Automation.SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }
        }
        #endregion
    }
}
#pragma warning restore 1591
