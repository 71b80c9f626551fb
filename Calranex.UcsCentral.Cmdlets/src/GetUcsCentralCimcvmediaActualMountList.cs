/*
 * Defines a PowerShell cmdlet that fetches objects of class cimcvmediaActualMountList from a UCS
 * Central connection. GetCmdletArgs copies the bound parameters into an args object and records
 * which ones were set in a bitmask. ProcessUcs passes the args to ProcessUcsTask. ProcessUcsTask
 * builds one AND condition per args object, joins those conditions with OR inside a single
 * FilterFilter, and sends one ConfigResolveClass request. When a MgmtController is supplied,
 * DeductUcsHandle takes the connection handle from it.
 */
using System;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets
{
    [Cmdlet(VerbsCommon.Get, "UcsCentralCimcvmediaActualMountList", DefaultParameterSetName = "All")]
    [OutputType(typeof(CimcvmediaActualMountList), typeof(ManagedObject))]
    
    public class GetUcsCentralCimcvmediaActualMountList : UcsCentralConnCmdlet
    {
       //Constructor
       public GetUcsCentralCimcvmediaActualMountList() {}
       const string VERB = "Get";
       const string NOUN = "UcsCentralCimcvmediaActualMountList";
       
       #region CmdletArgs
       /// <summary>
       /// Holds the parameter values along with a BoundParameters mask. Each ARGS_PARAM constant
       /// below is a distinct power of two (1, 2, 4, 8, 16), so the constants can be ORed into the
       /// mask and tested one at a time with IsBound.
       /// </summary>
       protected class GetUcsCentralCimcvmediaActualMountListArgs : UcsConnCmdlet.UcsCmdletArgs
       {
             public const string ARGS_PARAM_SET_ALL = "All";
             public const string ARGS_PARAM_SET_MGMT_CONTROLLER = "MgmtController";
             
             public  const ulong ARGS_PARAM_MGMT_CONTROLLER = (ulong)1;
             public  const ulong ARGS_PARAM_DN = (ulong)2;
             public  const ulong ARGS_PARAM_HIERARCHY = (ulong)4;
             public  const ulong ARGS_PARAM_FILTER = (ulong)8;
             public  const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)16;
             
             public MgmtController MgmtController { get; set; }
             public string Dn { get; set; }
             public SwitchParameter Hierarchy { get; set; }
             public string Filter { get; set; }
             public System.Collections.Hashtable XtraProperty { get; set; }
       }
       #endregion
       
       #region UcsCentralConnCmdlet Overridables
       /// <summary>
       /// Returns ResolveClass for every call, whatever the arguments are.
       /// </summary>
       protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
       {
             return UcsTaskType.ResolveClass;
       }

       /// <summary>
       /// Each args object becomes one AND group of conditions, and the groups are ORed together,
       /// so the query returns objects matching any of the argument sets.
       /// </summary>
       protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
       {
          OrFilter orFilter = new OrFilter();
          GetUcsCentralCimcvmediaActualMountListArgs args;
		  foreach (UcsCmdletArgs cmdletArg in cmdletArgs) 
		  {
             args = cmdletArg as GetUcsCentralCimcvmediaActualMountListArgs;
			 string parentDN = null;
             if (args.IsBound(GetUcsCentralCimcvmediaActualMountListArgs.ARGS_PARAM_MGMT_CONTROLLER))
             {
                // Remembers the controller's DN so that, further down, results are limited to
                // objects beneath that controller.
                parentDN = args.MgmtController.Dn;
             }
			 AndFilter aFilter = new AndFilter();
			 if (args.IsBound (GetUcsCentralCimcvmediaActualMountListArgs.ARGS_PARAM_DN))
			{
				aFilter.AddChild(new EqFilter() { Class = "cimcvmediaActualMountList", Property = "dn", Value = args.Dn.ToString() });
            }

    		if (args.IsBound (GetUcsCentralCimcvmediaActualMountListArgs.ARGS_PARAM_XTRA_PROPERTY))
			{
			  foreach(String key in args.XtraProperty.Keys) {
			    if (!String.IsNullOrEmpty(key))
                    {
					// Null or empty keys are skipped. The first character of each key is
					// lowercased before it is used as the property name, and a null value is
					// compared as an empty string.
					aFilter.AddChild(new EqFilter() { Class = "cimcvmediaActualMountList" , Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
				}
             }
			}
             if (!String.IsNullOrEmpty(parentDN))
             {
                 // Builds an anchored pattern from the escaped parent DN plus a slash. For
                 // example, parentDN "sys/rack-unit-1/mgmt" gives "^sys/rack-unit-1/mgmt/", which
                 // matches only DNs beneath that node.
                 aFilter.AddChild(new WcardFilter() { Class = "cimcvmediaActualMountList", Property = "dn", Value = "^" + Regex.Escape(parentDN) + "/" });
             }
             if (args.IsBound(GetUcsCentralCimcvmediaActualMountListArgs.ARGS_PARAM_FILTER))
             {

                // Parses the user's filter string into a filter tree for this class, and FixFilter
                // adjusts that tree for the same class before it joins the AND group.
                AbstractFilter fT = CmdletUtils.ConvertToAbstractFilter(args.Filter, "cimcvmediaActualMountList");
                CmdletUtils.FixFilter(fT, "cimcvmediaActualMountList");

                aFilter.AddChild(fT);
             }


             // With two or more conditions, the AND group goes through the component-limit helper.
             // With exactly one, that condition is added to the OR on its own, without an AND
             // wrapper. With none, this args object adds nothing.
             if (aFilter.GetChildCount() > 1)
             {
                orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, aFilter));
             }
             else if (aFilter.GetChildCount() == 1)
             {
                foreach (AbstractFilter rootChildFilter in aFilter.GetChild<AbstractFilter>())
                {
                  orFilter.AddChild(rootChildFilter);
                }
             }
          }

          // Stays null when no args object added a condition, and null is what then goes to
          // ConfigResolveClass as the filter.
          FilterFilter filter_fl = null;

          // Applies the same single-versus-many rule as the AND groups: several OR branches pass
          // through the limit helper, while a single branch goes into the FilterFilter directly.
          if (orFilter.GetChildCount() > 1)
          {
              filter_fl = new FilterFilter();
              filter_fl.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
          }
          else if (orFilter.GetChildCount() == 1)
          {
              filter_fl = new FilterFilter();
              foreach (AbstractFilter frameChildFilter in orFilter.GetChild<AbstractFilter>())
              {
                  filter_fl.AddChild(frameChildFilter);
              }
          }
          // The Hierarchy flag is read from the first args object only. Setting it on any later
          // args object has no effect on the request.
          GetUcsCentralCimcvmediaActualMountListArgs cmdletArgCurrent = cmdletArgs[0] as GetUcsCentralCimcvmediaActualMountListArgs;
          {
                        
                        //for getting whole tree (hierarchy)
                        ConfigResolveClass blade = MethodFactory.ConfigResolveClass(hUcs, "cimcvmediaActualMountList", filter_fl, cmdletArgCurrent.IsBound(GetUcsCentralCimcvmediaActualMountListArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			   // Hands the resolve request to the shared helper, typed as
			   // CimcvmediaActualMountList, together with the task and the control block.
			   CmdletUtils.HandleConfigResolveClass<CimcvmediaActualMountList>(task, hUcs, blade, cb);
         }
       }
       #endregion
       
       #region UcsCentralConnCmdlet Members

       /// <summary>
       /// Required only in the MgmtController parameter set, where it can come from the pipeline.
       /// The default "All" set has no required parameters.
       /// </summary>
       [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralCimcvmediaActualMountListArgs.ARGS_PARAM_SET_MGMT_CONTROLLER, ValueFromPipeline=true)]
       public MgmtController MgmtController
       {
            get
            {
            	return this.mgmtController;
            }
            set
            {
            	this.mgmtController = value;
            }
       }
       private MgmtController mgmtController;
       /// <summary>
       /// Dn is limited to at most 256 characters by ValidateLength. When bound, it adds an exact
       /// dn equality condition.
       /// </summary>
       [Parameter]

       [ValidateLength(0,256)]
       public string Dn
       {
            get
            {
            	return this.dn;
            }
            set
            {
            	this.dn = value;
            }
       }
       private string dn;
       /// <summary>
       /// When present, the request asks for the whole subtree of each matched object rather than
       /// only the object itself.
       /// </summary>
       [Parameter]

       public SwitchParameter Hierarchy
       {
            get
            {
            	return this.hierarchy;
            }
            set
            {
            	this.hierarchy = value;
            }
       }
       private SwitchParameter hierarchy;
       /// <summary>
       /// A filter expression for the cimcvmediaActualMountList class. It is converted by
       /// CmdletUtils and ANDed with the other conditions.
       /// </summary>
       [Parameter]
       public string Filter
       {
            get
            {
            	return this.filter;
            }
            set
            {
            	this.filter = value;
            }
       }
       private string filter;
       /// <summary>
       /// Each non-empty key becomes an equality condition on the property of the same name, with
       /// its first letter lowercased.
       /// </summary>
       [Parameter]
       public System.Collections.Hashtable XtraProperty
       {
            get
            {
            	return this.xtraProperty;
            }
            set
            {
            	this.xtraProperty = value;
            }
       }
       private System.Collections.Hashtable xtraProperty;
       #endregion
       
       
       //Get the CmdLet Arguments
       protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
       {
          // A parameter's bit is set only when that parameter was actually bound, so
          // ProcessUcsTask can tell an omitted parameter from one given its default value.
          GetUcsCentralCimcvmediaActualMountListArgs args = new GetUcsCentralCimcvmediaActualMountListArgs();
          args.ParameterSetName = this.ParameterSetName;
          if (IsBound("MgmtController"))
          {
             args.MgmtController = this.MgmtController;
             args.BoundParameters |= GetUcsCentralCimcvmediaActualMountListArgs.ARGS_PARAM_MGMT_CONTROLLER;
          }
          if (IsBound("Dn")) 
          {
            args.Dn = this.Dn;
            args.BoundParameters |= GetUcsCentralCimcvmediaActualMountListArgs.ARGS_PARAM_DN;
          }
          if (IsBound("Hierarchy"))
          {
            args.Hierarchy = this.Hierarchy;
            args.BoundParameters |= GetUcsCentralCimcvmediaActualMountListArgs.ARGS_PARAM_HIERARCHY;
          }
          if(IsBound("Filter"))
          {
             args.Filter = this.Filter;
             args.BoundParameters |= GetUcsCentralCimcvmediaActualMountListArgs.ARGS_PARAM_FILTER;
          }
          if (IsBound("XtraProperty"))
          {
            args.XtraProperty = this.XtraProperty;
            args.BoundParameters |= GetUcsCentralCimcvmediaActualMountListArgs.ARGS_PARAM_XTRA_PROPERTY;
          }
          return args;
        }
	
        	//Deduct the UCS Handle from the Parameter Set
	protected override BaseHandle[] DeductUcsHandle()
	{
               // Uses the piped controller's connection when it has one. Otherwise it returns
               // null, meaning no handle is taken from the parameters.
               if ((mgmtController != null)&&(mgmtController.GetHandle() != null))
               {
                   return new BaseHandle[] { mgmtController.GetHandle() };
               }
		return null;
	}
		
       // Process the given Cmdlet arguments and perform relevant task.
       protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
       {
          // Passes this cmdlet's control block along so that the DumpXml setting and the result
          // handling use this invocation's state.
          ProcessUcsTask(task, hUcs, cmdletArgs, this.cb); 
       }
   }
}
