/*
 * Builds and runs one class-resolve query for queryresultDependency objects on a UCS Central
 * connection, narrowed by whichever parameters the caller bound. GetCmdletArgs copies each bound
 * parameter into an args object and records it as a bit in BoundParameters. ProcessUcsTask then
 * turns each args object in a batch into one AND of conditions, ORs those together, and sends a
 * single ConfigResolveClass request whose response goes to HandleConfigResolveClass. When a parent
 * endpoint object is piped in, DeductUcsHandle takes the connection from it, and the parent's Dn
 * limits results to objects below it.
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
    /// Get-UcsCentralQueryresultDependency Cmdlet
    /// </summary>
    [CmdletAttribute(VerbsCommon.Get, "UcsCentralQueryresultDependency", DefaultParameterSetName = "All")]
    [OutputType(typeof(QueryresultDependency), typeof(Calranex.Ucs.Core.ManagedObject))] 
    public class GetUcsCentralQueryresultDependency : UcsCentralConnCmdlet
    {
        #region Cmdlet Data
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralQueryresultDependency";
        #endregion

        #region Ucs Central Operations
        /// <summary>
        /// Each call of this cmdlet is reported as a class-resolve task, whatever the handle or
        /// arguments.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs) { return UcsCentralConnCmdlet.UcsTaskType.UCS_SDK_CONFIG_RESOLVE_CLASS; }
        /// <summary>
        /// Receives the args objects for one handle together. Each one adds at most one OR branch,
        /// so piping several parents matches objects under any of them.
        /// </summary>
        protected static void ProcessUcsTask(Calranex.Ucs.Core.Cmdlets.UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
           OrFilter orFilter = new OrFilter();

           foreach (GetUcsCentralQueryresultDependencyArgs passedCmdletArgs in cmdletArgs)
           {
              var args = passedCmdletArgs as GetUcsCentralQueryresultDependencyArgs;
              // Stays null in the All parameter set, so no parent restriction is added for that
              // set.
              string parentDn = null;
   
              // The parameter set name, not the bound bits, picks which piped parent supplies the
              // Dn.
              switch (args.ParameterSetName)
              {
                 case "QueryresultDomainGroupEp":
                    parentDn = args.QueryresultDomainGroupEp.Dn;
                    break;
    
                 case "QueryresultOrgEp":
                    parentDn = args.QueryresultOrgEp.Dn;
                    break;
                 default:
                    break;
             }

                  // Collects every condition for this one args object, and all of them must hold
                  // together.
                  var andFilter = new AndFilter();

                  // Each bound scalar parameter becomes an exact-match condition on the property
                  // of the same name. Unbound ones add nothing, but a bound empty string still
                  // filters for an empty property value, since most length checks allow zero.
                  if (args.IsBound(GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_CLASS_TYPE))
                  {
                     andFilter.AddChild(new EqFilter{
                        Class = "queryresultDependency", 
                        Property = "classType",
                        Value = args.ClassType
                     }); 
                  }
                  if (args.IsBound(GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_DN))
                  {
                     andFilter.AddChild(new EqFilter{
                        Class = "queryresultDependency", 
                        Property = "dn",
                        Value = args.Dn
                     }); 
                  }
                  if (args.IsBound(GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_IS_IMPORTABLE))
                  {
                     andFilter.AddChild(new EqFilter{
                        Class = "queryresultDependency", 
                        Property = "isImportable",
                        Value = args.IsImportable
                     }); 
                  }
                  if (args.IsBound(GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_POLICY_OWNER))
                  {
                     andFilter.AddChild(new EqFilter{
                        Class = "queryresultDependency", 
                        Property = "policyOwner",
                        Value = args.PolicyOwner
                     }); 
                  }
                  if (args.IsBound(GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_REF_CONVERTED_DN))
                  {
                     andFilter.AddChild(new EqFilter{
                        Class = "queryresultDependency", 
                        Property = "refConvertedDn",
                        Value = args.RefConvertedDn
                     }); 
                  }
                  if (args.IsBound(GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_REF_DN))
                  {
                     andFilter.AddChild(new EqFilter{
                        Class = "queryresultDependency", 
                        Property = "refDn",
                        Value = args.RefDn
                     }); 
                  }
                  if (args.IsBound(GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_REF_NAME))
                  {
                     andFilter.AddChild(new EqFilter{
                        Class = "queryresultDependency", 
                        Property = "refName",
                        Value = args.RefName
                     }); 
                  }
                  // Adds conditions for properties that have no parameter of their own. A key of
                  // RefName becomes property refName, and a null value matches an empty string.
                  // Keys must be strings because the cast throws otherwise, and null or empty keys
                  // are skipped.
                  if (args.IsBound(GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_XTRA_PROPERTY))
                  {
                     foreach (var item in args.XtraProperty.Keys) 
                     {
                        if (!string.IsNullOrEmpty((string)item))
                        {
                           andFilter.AddChild (new EqFilter{
                              Class = "queryresultDependency", 
                              Property = CmdletUtils.FirstCharLower ((string)item),
                              Value = ((args.XtraProperty [item] == null) ? "" : args.XtraProperty [item].ToString())
                           });
                        }
                     }
                  }
    
             // Restricts results to descendants of the parent with a regex on dn. For parent
             // query/dependency-x.1/org-ep the pattern is ^query/dependency-x\.1/org-ep/, where
             // the escape makes the dot literal and the trailing slash stops a Dn that merely
             // starts with the same text from matching.
             if (!String.IsNullOrEmpty(parentDn))
             {
                andFilter.AddChild(new WcardFilter {
                   Class = "queryresultDependency", 
                   Property = "dn",
                   Value = "^" + (System.Text.RegularExpressions.Regex.Escape (parentDn) + "/")
                });
             }
             // The free-form filter string is parsed against the queryresultDependency class,
             // adjusted by FixFilter, and then ANDed with the other conditions.
             if (args.IsBound(GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_FILTER))
             {
                var inputFilter = CmdletUtils.ConvertToAbstractFilter (args.Filter, "queryresultDependency");
                CmdletUtils.FixFilter (inputFilter, "queryresultDependency");
                andFilter.AddChild (inputFilter);
             }

             // An AND with several conditions passes through HandleFilterMaxComponentLimit before
             // it joins the OR. A single condition is added bare, and an args object with no
             // conditions adds no branch at all.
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

           // Stays null when no args object produced a condition, so the request is sent without a
           // filter. One branch is placed in the FilterFilter directly; several are wrapped first.
           // For example, two piped parents that each yield only a dn wildcard give an OR of two
           // children, which then goes through the component limit.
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
           // Hierarchy is read from the first record alone, so one batch gets a single depth for
           // all records.
           ConfigResolveClass obj = MethodFactory.ConfigResolveClass(hUcs, "queryresultDependency", filterFilter, 
                                     (((GetUcsCentralQueryresultDependencyArgs)cmdletArgs[0]).IsBound(GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false",
                                     cb.DumpXml, null, null, 0, 0);
           // Hands the response to HandleConfigResolveClass, typed as QueryresultDependency,
           // together with the task and the control block.
           CmdletUtils.HandleConfigResolveClass<QueryresultDependency>(task, hUcs, obj, cb);
    }
        #endregion

        #region Cmdlet Parameters
        /// <summary>
        /// This is the piped parent for the QueryresultDomainGroupEp set. Its Dn becomes the
        /// wildcard prefix in ProcessUcsTask, and DeductUcsHandle checks its handle before the org
        /// endpoint.
        /// </summary>
        [MoPattern("queryresultDomainGroupEp", "([^/]+)", "query/dependency-$1/dg-ep")]
        [Parameter(Mandatory=true, ValueFromPipeline=true, ParameterSetName = "QueryresultDomainGroupEp")]
        public QueryresultDomainGroupEp QueryresultDomainGroupEp { get; set; }
        [MoPattern("queryresultOrgEp", "([^/]+)", "query/dependency-$1/org-ep")]
        [Parameter(Mandatory=true, ValueFromPipeline=true, ParameterSetName = "QueryresultOrgEp")]
        public QueryresultOrgEp QueryresultOrgEp { get; set; }

        /// <summary>
        /// This is the only positional parameter. Unlike the other strings it rejects an empty
        /// value, because its minimum length is 1.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public string RefConvertedDn 
        {
            get; set;
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string ClassType 
        {
            get; set;
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn 
        {
            get; set;
        }

        /// <summary>
        /// Accepts exactly the four listed spellings, case-sensitive, and the chosen string is sent
        /// unchanged as the isImportable match value.
        /// </summary>
        [Parameter]
        [ValidateSet(new[] { "false", "no", "true", "yes"}, IgnoreCase = false)]
        [Ucs.Core.Cmdlets.BooleanAttribute(true,true,false,false)]
        public string IsImportable 
        {
            get; set;
        }

        /// <summary>
        /// A case-sensitive choice among four fixed values, matched exactly against policyOwner.
        /// </summary>
        [Parameter]
        [ValidateSet(new[] { "local", "pending-policy", "policy", "unspecified"}, IgnoreCase = false)]
        public string PolicyOwner 
        {
            get; set;
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string RefDn 
        {
            get; set;
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string RefName 
        {
            get; set;
        }

        /// <summary>
        /// ProcessUcsTask checks only the bound bit for this switch, never its value.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get; set;
        }
        [Parameter]
        public string Filter { get; set; }

        /// <summary>
        /// Keys name extra properties, and values are compared as strings. The key-to-property
        /// conversion happens in ProcessUcsTask.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get; set;
        }
        #endregion

        #region Ucs Central Cmdlet Overrides
        /// <summary>
        /// Copies the bound parameters into a new args object and sets one BoundParameters bit per
        /// parameter, so ProcessUcsTask can tell an unbound parameter from one bound to an empty
        /// value. The parameter set name is copied too, because it decides which parent supplies
        /// the Dn.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var obj = new GetUcsCentralQueryresultDependencyArgs();
            obj.ParameterSetName = ParameterSetName;

            if (IsBound("QueryresultDomainGroupEp"))
            {
               obj.QueryresultDomainGroupEp = QueryresultDomainGroupEp;
               obj.BoundParameters |= GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_QUERYRESULT_DOMAIN_GROUP_EP;
            }

            if (IsBound("QueryresultOrgEp"))
            {
               obj.QueryresultOrgEp = QueryresultOrgEp;
               obj.BoundParameters |= GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_QUERYRESULT_ORG_EP;
            }

            if (IsBound("RefConvertedDn"))
            {
               obj.RefConvertedDn = RefConvertedDn;
               obj.BoundParameters |= GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_REF_CONVERTED_DN;
            }

            if (IsBound("ClassType"))
            {
               obj.ClassType = ClassType;
               obj.BoundParameters |= GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_CLASS_TYPE;
            }

            if (IsBound("Dn"))
            {
               obj.Dn = Dn;
               obj.BoundParameters |= GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_DN;
            }

            if (IsBound("IsImportable"))
            {
               obj.IsImportable = IsImportable;
               obj.BoundParameters |= GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_IS_IMPORTABLE;
            }

            if (IsBound("PolicyOwner"))
            {
               obj.PolicyOwner = PolicyOwner;
               obj.BoundParameters |= GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_POLICY_OWNER;
            }

            if (IsBound("RefDn"))
            {
               obj.RefDn = RefDn;
               obj.BoundParameters |= GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_REF_DN;
            }

            if (IsBound("RefName"))
            {
               obj.RefName = RefName;
               obj.BoundParameters |= GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_REF_NAME;
            }

            if (IsBound("Hierarchy"))
            {
               obj.Hierarchy = Hierarchy;
               obj.BoundParameters |= GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_HIERARCHY;
            } 

            if (IsBound("Filter"))
            {
               obj.Filter = Filter;
               obj.BoundParameters |= GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
               obj.XtraProperty = XtraProperty;
               obj.BoundParameters |= GetUcsCentralQueryresultDependencyArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return obj;
        }

        /// <summary>
        /// Takes the connection handle from a piped parent, checking the domain group endpoint
        /// before the org endpoint. Returns null when neither parent is present or has a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() 
        {
            if (QueryresultDomainGroupEp != null && QueryresultDomainGroupEp.GetHandle() != null) {
                return new BaseHandle[] { QueryresultDomainGroupEp.GetHandle()}; 
            } 
            if (QueryresultOrgEp != null && QueryresultOrgEp.GetHandle() != null) {
                return new BaseHandle[] { QueryresultOrgEp.GetHandle()}; 
            } 
            return null; 
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask and passes the inherited control block cb.
        /// </summary>
        protected override void ProcessUcs(Calranex.Ucs.Core.Cmdlets.UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion

        #region Cmdlet Arguments
        /// <summary>
        /// Holds the parameter values for one call. The ulong constants are distinct single bits,
        /// so OR-ing them into BoundParameters records each bound parameter on its own; for
        /// example, ClassType (0x8) plus Dn (0x10) gives 0x18.
        /// </summary>
        protected class GetUcsCentralQueryresultDependencyArgs : UcsCmdletArgs 
        {
            #region Constant
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_QUERYRESULT_DOMAIN_GROUP_EP = "QueryresultDomainGroupEp";
            public const string ARGS_PARAM_SET_QUERYRESULT_ORG_EP = "QueryresultOrgEp";
            public const ulong ARGS_PARAM_QUERYRESULT_DOMAIN_GROUP_EP = (ulong)0x1;
            public const ulong ARGS_PARAM_QUERYRESULT_ORG_EP = (ulong)0x2;
            public const ulong ARGS_PARAM_REF_CONVERTED_DN = (ulong)0x4;
            public const ulong ARGS_PARAM_CLASS_TYPE = (ulong)0x8;
            public const ulong ARGS_PARAM_DN = (ulong)0x10;
            public const ulong ARGS_PARAM_IS_IMPORTABLE = (ulong)0x20;
            public const ulong ARGS_PARAM_POLICY_OWNER = (ulong)0x40;
            public const ulong ARGS_PARAM_REF_DN = (ulong)0x80;
            public const ulong ARGS_PARAM_REF_NAME = (ulong)0x100;
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)0x200;
            public const ulong ARGS_PARAM_FILTER = (ulong)0x400;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)0x800;
            #endregion
            public QueryresultDomainGroupEp QueryresultDomainGroupEp 
            {
               get; set;
            }
            public QueryresultOrgEp QueryresultOrgEp 
            {
               get; set;
            }
            
            public string RefConvertedDn 
            {
               get; set;
            }
            
            public string ClassType 
            {
               get; set;
            }
            
            public string Dn 
            {
               get; set;
            }
            
            public string IsImportable 
            {
               get; set;
            }
            
            public string PolicyOwner 
            {
               get; set;
            }
            
            public string RefDn 
            {
               get; set;
            }
            
            public string RefName 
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
