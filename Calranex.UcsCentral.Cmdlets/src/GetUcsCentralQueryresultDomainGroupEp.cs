/*
 * Runs the same query pattern for queryresultDomainGroupEp objects. GetCmdletArgs records bound
 * parameters as bits, and ProcessUcsTask turns each args object into an AND of conditions, ORs
 * those across the batch, and issues one ConfigResolveClass request. A piped
 * QueryDependencyContext supplies both the connection handle, through DeductUcsHandle, and the Dn
 * prefix that limits results to its children. Only Dn, Filter, XtraProperty and the parent narrow
 * the query; Hierarchy is passed to the request as a true or false string.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Get-UcsCentralQueryresultDomainGroupEp Cmdlet
    /// </summary>
    [CmdletAttribute(VerbsCommon.Get, "UcsCentralQueryresultDomainGroupEp", DefaultParameterSetName = "All")]
    [OutputType(typeof(QueryresultDomainGroupEp), typeof(Calranex.Ucs.Core.ManagedObject))] 
    public class GetUcsCentralQueryresultDomainGroupEp : UcsCentralConnCmdlet
    {
        #region Cmdlet Data
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralQueryresultDomainGroupEp";
        #endregion

        #region Ucs Central Operations
        /// <summary>
        /// Each call is reported as a class-resolve task.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs) { return UcsCentralConnCmdlet.UcsTaskType.UCS_SDK_CONFIG_RESOLVE_CLASS; }
        protected static void ProcessUcsTask(Calranex.Ucs.Core.Cmdlets.UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
           OrFilter orFilter = new OrFilter();

           foreach (GetUcsCentralQueryresultDomainGroupEpArgs passedCmdletArgs in cmdletArgs)
           {
              var args = passedCmdletArgs as GetUcsCentralQueryresultDomainGroupEpArgs;
              string parentDn = null;
   
              // The parent is found by its bound bit rather than by parameter set name. With no
              // context piped, parentDn stays null and no prefix condition is added.
              if (args.IsBound(GetUcsCentralQueryresultDomainGroupEpArgs.ARGS_PARAM_QUERY_DEPENDENCY_CONTEXT))
              {
                 parentDn = args.QueryDependencyContext.Dn;
              }

                  var andFilter = new AndFilter();

                  if (args.IsBound(GetUcsCentralQueryresultDomainGroupEpArgs.ARGS_PARAM_DN))
                  {
                     andFilter.AddChild(new EqFilter{
                        Class = "queryresultDomainGroupEp", 
                        Property = "dn",
                        Value = args.Dn
                     }); 
                  }
                  // Adds extra equality conditions. A key of Dn becomes property dn, null values
                  // compare as an empty string, and null or empty keys are skipped. A non-string
                  // key makes the cast throw.
                  if (args.IsBound(GetUcsCentralQueryresultDomainGroupEpArgs.ARGS_PARAM_XTRA_PROPERTY))
                  {
                     foreach (var item in args.XtraProperty.Keys) 
                     {
                        if (!string.IsNullOrEmpty((string)item))
                        {
                           andFilter.AddChild (new EqFilter{
                              Class = "queryresultDomainGroupEp", 
                              Property = CmdletUtils.FirstCharLower ((string)item),
                              Value = ((args.XtraProperty [item] == null) ? "" : args.XtraProperty [item].ToString())
                           });
                        }
                     }
                  }
    
             // Limits matches to children of the context. For context Dn query/dependency-a.b the
             // pattern becomes ^query/dependency-a\.b/, where the escape makes the dot literal and
             // the trailing slash requires a deeper level.
             if (!String.IsNullOrEmpty(parentDn))
             {
                andFilter.AddChild(new WcardFilter {
                   Class = "queryresultDomainGroupEp", 
                   Property = "dn",
                   Value = "^" + (System.Text.RegularExpressions.Regex.Escape (parentDn) + "/")
                });
             }
             // The parsed filter string is fixed up for this class and ANDed with the other
             // conditions.
             if (args.IsBound(GetUcsCentralQueryresultDomainGroupEpArgs.ARGS_PARAM_FILTER))
             {
                var inputFilter = CmdletUtils.ConvertToAbstractFilter (args.Filter, "queryresultDomainGroupEp");
                CmdletUtils.FixFilter (inputFilter, "queryresultDomainGroupEp");
                andFilter.AddChild (inputFilter);
             }

             // Zero conditions add no OR branch, one condition is added bare, and several are
             // combined through HandleFilterMaxComponentLimit.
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

           // Null when no args object produced a branch, so the request is then sent without a
           // filter. A single branch goes into the FilterFilter directly, and several pass through
           // the component limit first.
           FilterFilter filterFilter = null;
           if (orFilter.GetChildCount() > 1)
           {
              filterFilter = new FilterFilter();
              filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
           }
           else if (orFilter.GetChildCount() == 1)
           {
              filterFilter = new FilterFilter();
              foreach (var child in orFilter.GetChild<AbstractFilter>())
              {
                 filterFilter.AddChild(child);
              }
           }
           // The hierarchy flag is read from the first args object only.
           ConfigResolveClass obj = MethodFactory.ConfigResolveClass(hUcs, "queryresultDomainGroupEp", filterFilter, 
                                     (((GetUcsCentralQueryresultDomainGroupEpArgs)cmdletArgs[0]).IsBound(GetUcsCentralQueryresultDomainGroupEpArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false",
                                     cb.DumpXml, null, null, 0, 0);
           CmdletUtils.HandleConfigResolveClass<QueryresultDomainGroupEp>(task, hUcs, obj, cb);
    }
        #endregion

        #region Cmdlet Parameters
        /// <summary>
        /// This is the piped parent context. Its Dn is the prefix used in ProcessUcsTask, and its
        /// handle is the one DeductUcsHandle returns.
        /// </summary>
        [MoPattern("queryDependencyContext", "([^/]+)", "query/dependency-$1")]
        [Parameter(Mandatory=true, ValueFromPipeline=true, ParameterSetName = "QueryDependencyContext")]
        public QueryDependencyContext QueryDependencyContext { get; set; }

        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn 
        {
            get; set;
        }

        [Parameter]
        public SwitchParameter Hierarchy
        {
            get; set;
        }
        [Parameter]
        public string Filter { get; set; }

        [Parameter]
        public Hashtable XtraProperty
        {
            get; set;
        }
        #endregion

        #region Ucs Central Cmdlet Overrides
        /// <summary>
        /// Copies the bound parameters and sets one BoundParameters bit for each; for example, Dn
        /// (0x2) and Filter (0x8) bound together give 0xA.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var obj = new GetUcsCentralQueryresultDomainGroupEpArgs();
            obj.ParameterSetName = ParameterSetName;

            if (IsBound("QueryDependencyContext"))
            {
               obj.QueryDependencyContext = QueryDependencyContext;
               obj.BoundParameters |= GetUcsCentralQueryresultDomainGroupEpArgs.ARGS_PARAM_QUERY_DEPENDENCY_CONTEXT;
            }

            if (IsBound("Dn"))
            {
               obj.Dn = Dn;
               obj.BoundParameters |= GetUcsCentralQueryresultDomainGroupEpArgs.ARGS_PARAM_DN;
            }

            if (IsBound("Hierarchy"))
            {
               obj.Hierarchy = Hierarchy;
               obj.BoundParameters |= GetUcsCentralQueryresultDomainGroupEpArgs.ARGS_PARAM_HIERARCHY;
            } 

            if (IsBound("Filter"))
            {
               obj.Filter = Filter;
               obj.BoundParameters |= GetUcsCentralQueryresultDomainGroupEpArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
               obj.XtraProperty = XtraProperty;
               obj.BoundParameters |= GetUcsCentralQueryresultDomainGroupEpArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return obj;
        }

        /// <summary>
        /// Uses the piped context's handle when it has one, and otherwise returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() 
        {
            if (QueryDependencyContext != null && QueryDependencyContext.GetHandle() != null) {
                return new BaseHandle[] { QueryDependencyContext.GetHandle()}; 
            } 
            return null; 
        }

        protected override void ProcessUcs(Calranex.Ucs.Core.Cmdlets.UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion

        #region Cmdlet Arguments
        /// <summary>
        /// These bit values are numbered on their own, so 0x2 means Dn here but QueryresultOrgEp in
        /// the dependency cmdlet's args class.
        /// </summary>
        protected class GetUcsCentralQueryresultDomainGroupEpArgs : UcsCmdletArgs 
        {
            #region Constant
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_QUERY_DEPENDENCY_CONTEXT = "QueryDependencyContext";
            public const ulong ARGS_PARAM_QUERY_DEPENDENCY_CONTEXT = (ulong)0x1;
            public const ulong ARGS_PARAM_DN = (ulong)0x2;
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)0x4;
            public const ulong ARGS_PARAM_FILTER = (ulong)0x8;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)0x10;
            #endregion
            public QueryDependencyContext QueryDependencyContext 
            {
               get; set;
            }
            
            public string Dn 
            {
               get; set;
            }
            
            public SwitchParameter Hierarchy
            {
              get; set;
            }
            public string Filter { get; set; } 
            public Hashtable XtraProperty
            {
              get; set;
            }
          }
        #endregion
    }
}
