using System;
using System.Text.RegularExpressions;
using System.Management.Automation;
using System.Collections;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;



namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Retrieves one or more fc storage clouds. 
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFcStorageCloud", DefaultParameterSetName = "All")]
    [OutputType(typeof(FabricFcEstcCloud), typeof(ManagedObject))]
    public class GetUcsCentralFcStorageCloud : UcsCentralConnCmdlet
    {
        #region Params
        /// <summary>
        /// Holds the bound parameters for one record of this cmdlet; the bit flags must stay unique
        /// powers of two for IsBound to work.
        /// </summary>
        protected class GetUcsCentralFcStorageCloudArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_FABRIC_EP = "FabricEp";
            public const UInt64 ARGS_PARAM_FABRIC_EP = 0x1;
            public const UInt64 ARGS_PARAM_DN = 0x2;
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x4;
            public const UInt64 ARGS_PARAM_FILTER = 0x8;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x10;
            public FabricEp FabricEp
            {
                get;
                set;
            }

            public String Dn
            {
                get;
                set;
            }

            public SwitchParameter Hierarchy
            {
                get;
                set;
            }

            public String Filter
            {
                get;
                set;
            }

            public Hashtable XtraProperty
            {
                get;
                set;
            }

        };

        /// <summary>
        /// Piping a FabricEp object selects this parameter set; otherwise "All" applies and every
        /// cloud is queried.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFcStorageCloudArgs.ARGS_PARAM_SET_FABRIC_EP, Mandatory = true, ValueFromPipeline = true)]
        public FabricEp FabricEp
        {
            get;
            set;
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn
        {
            get;
            set;
        }

        [Parameter]
        public SwitchParameter Hierarchy
        {
            get;
            set;
        }

        [Parameter]
        public String Filter
        {
            get;
            set;
        }

        [Parameter]
        public Hashtable XtraProperty
        {
            get;
            set;
        }


        #endregion
        #region Cmdlet overrides

        
        /// <summary>
        /// This function is called for each UcsCentral that the cmdlet is connected to
        /// and indicates the kind of task this cmdlet performs, here a class resolution.
        /// </summary>
        /// <param name="hUcs">the handle of the UcsCentral the cmdlet runs against.</param>
        /// <param name="cmdletArgs">the actual cmdlet arguments.</param>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ResolveClass;
        }
         
        /// <summary>
        /// Same combination as the member cmdlet, against the "fabricFcEstcCloud" class: an AND
        /// within each record, an OR across records, and no filter when nothing is bound.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();

            foreach(UcsCmdletArgs argsLoop in cmdletArgs)
            {
                GetUcsCentralFcStorageCloudArgs args = argsLoop as GetUcsCentralFcStorageCloudArgs;

                String dn = null;
                if (args.IsBound(GetUcsCentralFcStorageCloudArgs.ARGS_PARAM_FABRIC_EP))
                {
                    // The parent's dn becomes a prefix condition, so only clouds below the piped
                    // FabricEp match.
                    dn = args.FabricEp.Dn;
                }
    
                AndFilter andFilter = new AndFilter();

                if (args.IsBound(GetUcsCentralFcStorageCloudArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "fabricFcEstcCloud", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralFcStorageCloudArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach(String propName in args.XtraProperty.Keys) 
                    {
                        if(!String.IsNullOrEmpty(propName))
                        {
                            // Keys have their first character lowered to match server property
                            // names. Empty keys are skipped and null values become an empty
                            // string.
                            andFilter.AddChild(new EqFilter { Class = "fabricFcEstcCloud", Property = CmdletUtils.FirstCharLower(propName), Value = args.XtraProperty[propName] == null ? "" : args.XtraProperty[propName].ToString() });
                        }
                    }
                }
                if(!String.IsNullOrEmpty(dn)) 
                {
                    // Escaping keeps the parent dn literal, and the trailing "/" excludes siblings
                    // whose dn only starts with the same text.
                    andFilter.AddChild(new WcardFilter { Class = "fabricFcEstcCloud", Property = "dn", Value = "^" + Regex.Escape(dn) + "/" });
                }
                if (args.IsBound(GetUcsCentralFcStorageCloudArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricFcEstcCloud");
                    CmdletUtils.FixFilter(filter, "fabricFcEstcCloud");
                    andFilter.AddChild(filter);
                }

                // Only compound conditions need the AND wrapper and the component-limit handling;
                // a lone condition is passed straight through.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach(AbstractFilter filter in andFilter.GetChild<AbstractFilter>()) 
                    {
                        orFilter.AddChild(filter);
                    }
                }

            }


            FilterFilter finalFilter=null;
            if (orFilter.GetChildCount() > 1)
            {
                finalFilter = new FilterFilter();
                finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) 
            {
                finalFilter = new FilterFilter();
                foreach(AbstractFilter filter in orFilter.GetChild<AbstractFilter>()) 
                {
                    finalFilter.AddChild(filter);
                }
            }
            // Only the first record decides whether child objects are included for the whole
            // request.
            GetUcsCentralFcStorageCloud.GetUcsCentralFcStorageCloudArgs args1 = cmdletArgs[0] as GetUcsCentralFcStorageCloud.GetUcsCentralFcStorageCloudArgs;
            {
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "fabricFcEstcCloud", finalFilter, args1.IsBound(GetUcsCentralFcStorageCloudArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                CmdletUtils.HandleConfigResolveClass<FabricFcEstcCloud>(task, hUcs, cResolveClass, cb);
            }
        }
        #endregion

        /// <summary>
        /// Collects the bound cmdlet parameters into an argument object.
        /// </summary>
        /// <param name="hUcs">the handle of the UcsCentral the cmdlet runs against.</param>
        /// <returns>the cmdlet arguments with the parameter set and the bound parameter flags set</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFcStorageCloudArgs args = new GetUcsCentralFcStorageCloudArgs();
            args.ParameterSetName = base.ParameterSetName;
            if (base.IsBound("FabricEp"))
            {
                args.FabricEp = this.FabricEp;
                args.BoundParameters |= GetUcsCentralFcStorageCloudArgs.ARGS_PARAM_FABRIC_EP;
            }
            if (base.IsBound("Dn"))
            {
                args.Dn = this.Dn;
                args.BoundParameters |= GetUcsCentralFcStorageCloudArgs.ARGS_PARAM_DN;
            }
            if (base.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.Hierarchy;
                args.BoundParameters |= GetUcsCentralFcStorageCloudArgs.ARGS_PARAM_HIERARCHY;
            }
            if (base.IsBound("Filter"))
            {
                args.Filter = this.Filter;
                args.BoundParameters |= GetUcsCentralFcStorageCloudArgs.ARGS_PARAM_FILTER;
            }
            if (base.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= GetUcsCentralFcStorageCloudArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
 
        /// <summary>
        /// Gets the UCS Central managed object handles with parameter hints, which the underlying code
        /// would use to determine which UCS Central objects to query.  Because each UCS Central has it's
        /// own handle, UCS Central Powershell always operates on a set of UCS Central objects, instead of 
        /// just one object.
        /// </summary>
        /// <returns>an object array of UCS Central objects resolved based on the cmdlet parameter specifcations</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Returns the handle of the piped parent so the query runs on that parent's server;
            // null leaves the choice to the caller.
            if (this.FabricEp != null && FabricEp.GetHandle() != null) 
            {
                return new BaseHandle[] { FabricEp.GetHandle() };
            }
            return null;
        }

        #region Cmdlet overrides

        /// <summary>
        /// This function is called for each UcsCentralHandle which the cmdlet is connected to.
        /// Basically, this function encapsulates the logic for performing the command of this cmdlet
        /// and return the results in UcsTask object.
        /// </summary>
        /// <param name="task">UcsTask object to be filled in.</param>
        /// <param name="hUcs">the UcsCentralHandle corresponding to the UCS Central which the cmdlet is running against.
        /// Particularly, this hUcs is a UcsCentralHandle object, which contains the UCS Central where the cmdlet wants to interact.</param>
        /// <param name="cmdletArgs">an arry of objects containin all the cmdlet arguments input by user (with the parameter sets and param flags set).</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) 
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
