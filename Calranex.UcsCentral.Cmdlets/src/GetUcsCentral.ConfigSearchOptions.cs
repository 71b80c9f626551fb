/*
 * Implements a PowerShell Get cmdlet that queries the configSearchOptions class through a UCS
 * Central handle. GetCmdletArgs copies each bound parameter into a per-call args object and
 * records which parameters were supplied in its BoundParameters bit mask. ProcessUcs hands every
 * collected args object to ProcessUcsTask. That method turns each args object into an AND of
 * equality and expression terms, ORs those together, wraps the result in a FilterFilter and builds
 * one ConfigResolveClass request. The request then goes to CmdletUtils.HandleConfigResolveClass,
 * typed to ConfigSearchOptions. Hierarchy sets only the request's hierarchy flag and never becomes
 * a filter term.
 */
using System.Management.Automation;
using System.Collections;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;


namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Gets the UCS Central Search Options of objects in PowerTool. 
    /// </summary>
    [Cmdlet("Get", "UcsCentralConfigSearchOptions", DefaultParameterSetName = "All")]
    [OutputType(typeof(ConfigSearchOptions), typeof(ManagedObject))]
    public class GetUcsCentralConfigSearchOptions : UcsCentralConnCmdlet
    {
        #region New-Event
        /// <summary>
        /// Verb and noun strings, holding the same values as the Cmdlet attribute on this class.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralConfigSearchOptions";
        #endregion


        #region Parameter and Field

        /// <summary>
        /// Backing fields for the parameters. GetCmdletArgs copies a field into the args object
        /// only when its parameter is bound, so a field left at its default never reaches a filter.
        /// </summary>
        private string dn;        
        private string objectType;        
        private string policyOwner;        
        private string searchType;        
        /// <summary>
        /// A switch rather than a string. ProcessUcsTask reads only whether it was bound, and uses
        /// that to choose the hierarchy text of the request.
        /// </summary>
        private SwitchParameter hierarchy;
        private string filter;
        /// <summary>
        /// Extra name/value pairs. Each entry with a non-empty key later becomes one more equality
        /// term against configSearchOptions, alongside the named parameters.
        /// </summary>
        private Hashtable xtraProperty;

        /// <summary>
        /// <para>Specifies the DN of the object. <br/>
        /// For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   DataType: string, MinLength: 0, MaxLength: 256, Pattern: <c>[\\\-\.\:_a-zA-Z0-9]{0,256}</c></para>
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get
            {
                return dn;
            }
            // ValidateLength(0, 256) makes PowerShell reject a longer value before this setter
            // runs. An empty string passes validation, and once bound it yields a dn term whose
            // value is empty.
            set
            {
                dn = value;
            }
        }

        /// <summary>
        /// <para>Specifies the object type.. <br/>
        /// For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   Valid Enums: [aaaEpAuthProfile|adaptorHostEthIfProfile|adaptorHostFcIfProfile|adaptorHostIscsiIfProfile|biosVProfile|callhomeEp|commCimxml|commDateTime|commDns|commHttp|commShellSvcLimits|commSnmp|commSyslog|commTelnet|commWebSvcLimits|computePoolingPolicy|computePsuPolicy|computeQual|computeScrubPolicy|cpmaintMaintPolicy|epqosDefinition|extmgmtIfMonPolicy|fabricVConProfile|fabricVlan|fabricVsan|faultPolicy|fcpoolInitiators|firmwareChassisPack|firmwareComputeHostPack|ippoolPool|iqnpoolPool|iscsiAuthProfile|lsServer|lsbootPolicy|lsmaintMaintPolicy|lstorageDiskGroupConfigPolicy|lstorageDiskZoningPolicy|lstorageProfile|macpoolPool|nwctrlDefinition|powerMgmtPolicy|powerPolicy|solPolicy|statsThresholdPolicy|storageConnectionPolicy|storageLocalDiskConfigPolicy|sysdebugAutoCoreFileExportTarget|sysdebugMEpLogPolicy|trigSched|unspecified|uuidpoolPool|vnicDynamicConPolicy|vnicLanConnPolicy|vnicLanConnTempl|vnicSanConnPolicy|vnicSanConnTempl]</para>
        /// </summary>
        [ValidateSet("aaaEpAuthProfile","adaptorHostEthIfProfile","adaptorHostFcIfProfile","adaptorHostIscsiIfProfile","biosVProfile","callhomeEp","commCimxml","commDateTime","commDns","commHttp","commShellSvcLimits","commSnmp","commSyslog","commTelnet","commWebSvcLimits","computePoolingPolicy","computePsuPolicy","computeQual","computeScrubPolicy","cpmaintMaintPolicy","epqosDefinition","extmgmtIfMonPolicy","fabricVConProfile","fabricVlan","fabricVsan","faultPolicy","fcpoolInitiators","firmwareChassisPack","firmwareComputeHostPack","ippoolPool","iqnpoolPool","iscsiAuthProfile","lsServer","lsbootPolicy","lsmaintMaintPolicy","lstorageDiskGroupConfigPolicy","lstorageDiskZoningPolicy","lstorageProfile","macpoolPool","nwctrlDefinition","powerMgmtPolicy","powerPolicy","solPolicy","statsThresholdPolicy","storageConnectionPolicy","storageLocalDiskConfigPolicy","sysdebugAutoCoreFileExportTarget","sysdebugMEpLogPolicy","trigSched","unspecified","uuidpoolPool","vnicDynamicConPolicy","vnicLanConnPolicy","vnicLanConnTempl","vnicSanConnPolicy","vnicSanConnTempl", IgnoreCase=false)]
        [Parameter]
        public string ObjectType
        {
            get
            {
                return objectType;
            }
            // ValidateSet with IgnoreCase=false accepts only the exact spellings listed, so
            // 'LsServer' is rejected while 'lsServer' binds. The accepted text is later sent
            // unchanged as the objectType equality value.
            set
            {
                objectType = value;
            }
        }

        /// <summary>
        /// <para>[PropertyTypeName: string] Specifies the policy owner.. <br/>
        /// For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   Valid Enums: [local|pending-policy|policy|unspecified] </para>
        /// </summary>
        [ValidateSet("local","pending-policy","policy","unspecified", IgnoreCase=false)]
        [Parameter]
        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }
            // Only 'local', 'pending-policy', 'policy' or 'unspecified', in exactly that case,
            // reach this setter. The string is used as is, hyphen included, as the policyOwner
            // value.
            set
            {
                policyOwner = value;
            }
        }

        /// <summary>
        /// <para>Specifies the search type.. <br/>
        /// For information about conventional method names, consult the Reference Guide.</para>
        /// <para>   Valid Enums: [contains|exactMatch|startsWith]</para>
        /// </summary>
        [ValidateSet("contains","exactMatch","startsWith", IgnoreCase=false)]
        [Parameter]
        public string SearchType
        {
            get
            {
                return searchType;
            }
            // One of 'contains', 'exactMatch' or 'startsWith', case-sensitive. ProcessUcsTask uses
            // it only as the value of a searchType equality term, and the other terms it builds
            // stay EqFilters whatever this holds.
            set
            {
                searchType = value;
            }
        }

        /// <summary>
        /// <para>When set to true, performs a walk of all the managed objects in the system.If set to false, gets the properties for the specific managed object that you queried.</para>
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return hierarchy;
            }
            set
            {
                hierarchy = value;
            }
        }

        /// <summary>
        /// <para>Specifies the filter expression.</para>
        /// </summary>
        [Parameter]
        public string Filter
        {
            get
            {
                return filter;
            }
            // Free-form expression text. ProcessUcsTask parses it with
            // CmdletUtils.ConvertToAbstractFilter for configSearchOptions and ANDs it with the
            // other terms of the same args set.
            set
            {
                filter = value;
            }
        }

        /// <summary>
        /// <para>To add Ad-Hoc properties to the cmdlet object.</para>
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return xtraProperty;
            }
            // The foreach in ProcessUcsTask casts each key to string, so a Hashtable holding a
            // non-string key throws InvalidCastException there. A null value is sent as an empty
            // string.
            set
            {
                xtraProperty = value;
            }
        }
        #endregion
        #region Cmdlet Overrides
        
        /// <summary>
        /// Retrieve the proper UcsCmdletArgs based on the passed-in Ucs Handle.
        /// </summary>
        /// <param name="hUcs"></param>
        /// <returns></returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
          // A new args object is created on each call, so the values captured here stay with this
          // args object even if the cmdlet's fields are later reassigned.
          GetUcsCentralConfigSearchOptionsArgs cmdletArgs = new GetUcsCentralConfigSearchOptionsArgs();
          cmdletArgs.ParameterSetName = ParameterSetName;
    
          //
          // Set the arg fields to a combo of both the parameter values and any preference properties.
          //
          if (IsBound("Dn"))
          {
            // Value and flag are set as a pair. ProcessUcsTask decides by the flag alone, so a
            // value copied without its bit would be ignored.
            cmdletArgs.Dn = dn;
            // Each ARGS_PARAM_ constant is a separate power of two, so |= accumulates flags
            // without clobbering. For example, binding Dn (1) and then SearchType (8) leaves
            // BoundParameters at 9.
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_DN;
          }
          if (IsBound("ObjectType"))
          {
            cmdletArgs.ObjectType = objectType;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_OBJECT_TYPE;
          }
          if (IsBound("PolicyOwner"))
          {
            cmdletArgs.PolicyOwner = policyOwner;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_POLICY_OWNER;
          }
          if (IsBound("SearchType"))
          {
            cmdletArgs.SearchType = searchType;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_SEARCH_TYPE;
          }
          if (IsBound("Hierarchy"))
          {
            // The switch value is stored, but what ProcessUcsTask consults later is the
            // ARGS_PARAM_HIERARCHY bit set on the next line.
            cmdletArgs.Hierarchy = hierarchy;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_HIERARCHY;
          }
          if (IsBound("Filter"))
          {
            cmdletArgs.Filter = filter;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_FILTER;
          }
          if (IsBound("XtraProperty"))
          {
            // This stores a reference to the caller's Hashtable, not a copy of its entries.
            cmdletArgs.XtraProperty = xtraProperty;
            cmdletArgs.BoundParameters |= GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_XTRA_PROPERTY;
          }

            // Only bound parameters carry values. Every other property keeps its default value and
            // its bit stays clear.
            return cmdletArgs;
        }

        /// <summary>
        /// If there are no handles explicitly passed-in, deduct which ones should be used.
        /// </summary>
        /// <returns></returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Returns null on every call; no handle array is computed here.
            return null;
        }

        /// <summary>
        /// Performs a check against the CmdletBase to see if it's a async cmdlet.
        /// </summary>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        /// <returns></returns>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Reports every call as sync, regardless of the handle or arguments passed in.
            return UcsTaskType.sync;
        }

        /// <summary>
        /// will query the information for each input cmdlet separately after that combine all the information in 
        /// a dataset, that will be return as output.
        /// Output should be instance of Task.
        /// </summary>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        protected override void ProcessUcs(
            UcsTask task,
            BaseHandle hUcs,
	        params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards all args objects at once, so several argument sets are merged into one
            // combined query rather than one request each. The instance's cb is passed through to
            // the static task.
            ProcessUcsTask(
                task,
                hUcs,
                cmdletArgs,
                cb);
        }

        #endregion
        #region Task Methods
        /// <summary>
        /// Cmdlet task
        /// </summary>
        /// <param name="task"></param>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        /// <param name="cb"></param>
        protected static void ProcessUcsTask(UcsTask task,
    		BaseHandle hUcs,
	    	UcsCmdletArgs[] cmdletArgs,
            UcsControlBlock cb)
        {
            // Each args set adds at most one child to this OR filter: its AND, or its single term.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs arg in cmdletArgs)
            {
                // Every element must be a GetUcsCentralConfigSearchOptionsArgs. For any other
                // type, 'as' returns null and the following IsBound call throws
                // NullReferenceException.
                GetUcsCentralConfigSearchOptionsArgs cArgs = arg as GetUcsCentralConfigSearchOptionsArgs;
                // Terms from one args set are combined under this AND. The order of the checks
                // below fixes the order of its children: dn, objectType, policyOwner, searchType,
                // XtraProperty entries, then Filter.
                AndFilter aFilter = new AndFilter();
                                                                                                      if (cArgs.IsBound(GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_DN))
                                                                                                      {
                                                                                                          // A bound Dn becomes an exact equality test on the
                                                                                                          // dn property of configSearchOptions.
                                                                                                          aFilter.AddChild(new EqFilter()
                                                                                                          {
                                                                                                              Class = "configSearchOptions",
                                                                                                              Property = "dn",
                                                                                                              Value = cArgs.Dn.ToString()
                                                                                                          });
                                                                                                      }
                                                                                                      if (cArgs.IsBound(GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_OBJECT_TYPE))
                                                                                                      {
                                                                                                          aFilter.AddChild(new EqFilter()
                                                                                                          {
                                                                                                              Class = "configSearchOptions",
                                                                                                              Property = "objectType",
                                                                                                              Value = cArgs.ObjectType.ToString()
                                                                                                          });
                                                                                                      }
                                                                                                      if (cArgs.IsBound(GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_POLICY_OWNER))
                                                                                                      {
                                                                                                          aFilter.AddChild(new EqFilter()
                                                                                                          {
                                                                                                              Class = "configSearchOptions",
                                                                                                              Property = "policyOwner",
                                                                                                              Value = cArgs.PolicyOwner.ToString()
                                                                                                          });
                                                                                                      }
                                                                                                      if (cArgs.IsBound(GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_SEARCH_TYPE))
                                                                                                      {
                                                                                                          aFilter.AddChild(new EqFilter()
                                                                                                          {
                                                                                                              Class = "configSearchOptions",
                                                                                                              Property = "searchType",
                                                                                                              Value = cArgs.SearchType.ToString()
                                                                                                          });
                                                                                                      }
                                                                                                      if (cArgs.IsBound(GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_XTRA_PROPERTY))
                                                                                                      {
                                                                                                          // Each non-empty key adds its own term. The property
                                                                                                          // name is the key after CmdletUtils.FirstCharLower,
                                                                                                          // and the value is the entry's text, or '' when the
                                                                                                          // entry is null.
                                                                                                          foreach (string key in cArgs.XtraProperty.Keys)
                                                                                                          {
                                                                                                              // Empty keys are skipped. A Hashtable cannot hold a
                                                                                                              // null key, so in practice this check drops only ''.
                                                                                                              if (!string.IsNullOrEmpty(key))
                                                                                                              {
                                                                                                                  aFilter.AddChild(new EqFilter()
                                                                                                                  {
                                                                                                                      Class = "configSearchOptions",
                                                                                                                      Property = CmdletUtils.FirstCharLower(key),
                                                                                                                      Value = (cArgs.XtraProperty[key] == null) ? "" : cArgs.XtraProperty[key].ToString()
                                                                                                                  });
                                                                                                              }
                                                                                                          }
                                                                                                      }
                                                                                                      if (cArgs.IsBound(GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_FILTER))
                                                                                                      {
                                                                                                          // The expression is parsed into a filter tree for
                                                                                                          // configSearchOptions and adjusted by
                                                                                                          // CmdletUtils.FixFilter. It is then nested as one
                                                                                                          // more child of the AND, so its own structure stays
                                                                                                          // intact.
                                                                                                          AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(cArgs.Filter, "configSearchOptions");
                                                                                                          CmdletUtils.FixFilter(filter, "configSearchOptions");
                                                                                                          aFilter.AddChild(filter);
                                                                                                      }
                


                // Two or more terms go through CmdletUtils.HandleFilterMaxComponentLimit with the
                // handle before joining the OR. Exactly one term is added directly, without a
                // one-child AND. No terms adds nothing, so an args set with only Hierarchy bound,
                // or nothing bound, contributes no branch.
                if (aFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, aFilter));
                }
                else if (aFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter lF in aFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(lF);
                    }
                }
            }
                                                                                              {
                                                                                                  // The OR is collapsed the same way. Several branches
                                                                                                  // are limited and wrapped in a FilterFilter, and a
                                                                                                  // single branch goes into a FilterFilter directly.
                                                                                                  // Zero branches leave filter null, and null is what
                                                                                                  // ConfigResolveClass receives. Example: one args set
                                                                                                  // with Dn and another with ObjectType give
                                                                                                  // FilterFilter(OR(eq dn, eq objectType)).
                                                                                                  FilterFilter filter = null;
                                                                                                  if (orFilter.GetChildCount() > 1)
                                                                                                  {
                                                                                                      filter = new FilterFilter();
                                                                                                      filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                                                                                                  }
                                                                                                  else if (orFilter.GetChildCount() == 1)
                                                                                                  {
                                                                                                      filter = new FilterFilter();
                                                                                                      foreach (AbstractFilter Filter in orFilter.GetChild<AbstractFilter>())
                                                                                                      {
                                                                                                          filter.AddChild(Filter);
                                                                                                      }
                                                                                                  }
                                                                                                  // Only the first args set is consulted here, because
                                                                                                  // all sets share one request. cmdletArgs needs at
                                                                                                  // least one element, or this index throws
                                                                                                  // IndexOutOfRangeException.
                                                                                                  GetUcsCentralConfigSearchOptionsArgs cArgs =
                                                                                                      cmdletArgs[0] as GetUcsCentralConfigSearchOptionsArgs;
                            
                                                                                                  // The hierarchy argument is the text 'true' or
                                                                                                  // 'false', chosen by whether Hierarchy was bound in
                                                                                                  // the first args set. cb.DumpXml is passed along
                                                                                                  // unchanged.
                                                                                                  ConfigResolveClass configResolveClass =
                                                                                                      MethodFactory.ConfigResolveClass(
                                                                                                          hUcs,
                                                                                                          "configSearchOptions",
                                                                                                          filter,
                                                                                                          cArgs.IsBound(GetUcsCentralConfigSearchOptionsArgs.ARGS_PARAM_HIERARCHY)
                                                                                                              ? "true"
                                                                                                              : "false",
                                                                                                          cb.DumpXml);
                                                                                                  // The request goes to
                                                                                                  // CmdletUtils.HandleConfigResolveClass with the
                                                                                                  // task, the handle and cb, typed as
                                                                                                  // ConfigSearchOptions, which matches the first type
                                                                                                  // in OutputType.
                                                                                                  CmdletUtils.HandleConfigResolveClass<ConfigSearchOptions>(task, hUcs, configResolveClass, cb);
                                                                                              }

        }
        #endregion
        #region UcsCmdletArg Class
        /// <summary>
        /// Wrapper class that models the arguments passed via shell.
        /// This is used to factory each "task" in an IMcsCallbackRunnable, which is ultimately passed to the Threading mechanism.
        /// </summary>
        protected class GetUcsCentralConfigSearchOptionsArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Class that models Cmdlet Parameters to be passed as values instead of by reference.
            /// This is used to factory each "task" in an IMcsCallbackRunnable, which is ultimately passed to the Threading mechanism
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Bit flags, one distinct power of two per parameter, tested against BoundParameters
            /// in ProcessUcsTask. Their numeric order follows the parameter declarations, not the
            /// check order there. The next unused bit is 128.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 1UL;            
            public const ulong ARGS_PARAM_OBJECT_TYPE = 2UL;            
            public const ulong ARGS_PARAM_POLICY_OWNER = 4UL;            
            public const ulong ARGS_PARAM_SEARCH_TYPE = 8UL;            
            public const ulong ARGS_PARAM_HIERARCHY = 16UL;            
            public const ulong ARGS_PARAM_FILTER = 32UL;            
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 64UL;
        
            /// <summary>
            /// Properties start at their default values until GetCmdletArgs assigns the bound ones.
            /// </summary>
            public GetUcsCentralConfigSearchOptionsArgs()
            {
            }

                                                                                                                      /// <summary>
                                                                                                                      /// Plain auto-properties holding the copied values.
                                                                                                                      /// They carry no validation attributes; validation
                                                                                                                      /// happens on the cmdlet's own parameters before the
                                                                                                                      /// copy.
                                                                                                                      /// </summary>
                                                                                                                      public string Dn
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string ObjectType
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string PolicyOwner
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string SearchType
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        /// <summary>
                                                                                                                                                                                        /// Set by GetCmdletArgs, but ProcessUcsTask decides
                                                                                                                                                                                        /// the hierarchy text from the ARGS_PARAM_HIERARCHY
                                                                                                                                                                                        /// bit rather than from this value.
                                                                                                                                                                                        /// </summary>
                                                                                                                                                                                        public SwitchParameter Hierarchy
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        public string Filter
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
                                                                                                                                                                                        /// <summary>
                                                                                                                                                                                        /// Holds the same Hashtable reference the caller
                                                                                                                                                                                        /// bound, so its entries are read when ProcessUcsTask
                                                                                                                                                                                        /// runs.
                                                                                                                                                                                        /// </summary>
                                                                                                                                                                                        public Hashtable XtraProperty
                                                                                                                      {
                                                                                                                          get; set;
                                                                                                                      }
        }
        #endregion
    }
}
