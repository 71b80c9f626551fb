/*
 * Queries UCS Central for objects of class fabricFcEstc, optionally limited to the children of a
 * piped-in FabricFcEstcCloud. GetCmdletArgs copies the bound cmdlet parameters into an argument
 * object and records each one as a bit in BoundParameters. ProcessUcsTask takes an array of such
 * argument objects and builds one AND condition from each. It ORs those conditions together and
 * wraps the result in a FilterFilter. It then sends a single ConfigResolveClass request and passes
 * the response to CmdletUtils.HandleConfigResolveClass. DeductUcsHandle picks the connection from
 * the piped object when it carries one.
 */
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
    /// Retrieves one or more fc storage cloud members. 
    /// </summary>
    [OutputType(typeof(FabricFcEstc), typeof(ManagedObject))]
    [Cmdlet(VerbsCommon.Get, "UcsCentralFabricFcStorageCloud", DefaultParameterSetName = "All")]
    public class GetUcsCentralFabricFcStorageCloud : UcsCentralConnCmdlet
    {
        #region Params
        /// <summary>
        /// Holds the parameter values along with the BoundParameters mask. ProcessUcsTask builds
        /// its query only from this object, so a parameter that is not copied here and flagged in
        /// GetCmdletArgs has no effect on the query.
        /// </summary>
        protected class GetUcsCentralFabricFcStorageCloudArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameter set names: "All" matches DefaultParameterSetName on the cmdlet, and the
            /// second name is the set that requires a piped storage cloud.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_FC_STORAGE_CLOUD = "FcStorageCloud";
            /// <summary>
            /// Each flag is a distinct single bit, so flags for bound parameters combine with OR;
            /// for example, binding Id and Name gives 0x2 | 0x10 = 0x12. A new parameter needs the
            /// next unused bit, 0x400.
            /// </summary>
            public const UInt64 ARGS_PARAM_FC_STORAGE_CLOUD = 0x1;
            public const UInt64 ARGS_PARAM_ID = 0x2;
            public const UInt64 ARGS_PARAM_DN = 0x4;
            public const UInt64 ARGS_PARAM_LOCALE = 0x8;
            public const UInt64 ARGS_PARAM_NAME = 0x10;
            public const UInt64 ARGS_PARAM_TRANSPORT = 0x20;
            public const UInt64 ARGS_PARAM_TYPE = 0x40;
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x80;
            public const UInt64 ARGS_PARAM_FILTER = 0x100;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x200;
            /// <summary>
            /// Parent object whose Dn restricts the search to objects beneath it.
            /// </summary>
            public FabricFcEstcCloud FcStorageCloud
            {
                get;
                set;
            }

            public String Id
            {
                get;
                set;
            }

            public String Dn
            {
                get;
                set;
            }

            public String Locale
            {
                get;
                set;
            }

            public String Name
            {
                get;
                set;
            }

            public String Transport
            {
                get;
                set;
            }

            public String Type
            {
                get;
                set;
            }

            /// <summary>
            /// When bound on the first argument object, the request asks for the object hierarchy
            /// as well as the objects themselves.
            /// </summary>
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

            /// <summary>
            /// Extra property name and value pairs that are matched by equality, alongside the
            /// named parameters.
            /// </summary>
            public Hashtable XtraProperty
            {
                get;
                set;
            }

        };

        /// <summary>
        /// Accepts pipeline input and is mandatory only in the FcStorageCloud set; when it is
        /// omitted, the "All" set applies.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_SET_FC_STORAGE_CLOUD, Mandatory = true, ValueFromPipeline = true)]
        public FabricFcEstcCloud FcStorageCloud
        {
            get;
            set;
        }

        /// <summary>
        /// Position 1 lets Id be given without its name. Because IgnoreCase is false, the value
        /// must match one of the listed spellings exactly, so "a" is rejected while "A" is
        /// accepted.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet("A", "B", "NONE", "mgmt", IgnoreCase = false)]
        public String Id
        {
            get;
            set;
        }

        /// <summary>
        /// Used for an exact equality match on dn, not a prefix match.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn
        {
            get;
            set;
        }

        [Parameter]
        [ValidateSet("chassis", "defaultValue", "external", "internal", "server", "unknown", IgnoreCase = false)]
        public String Locale
        {
            get;
            set;
        }

        /// <summary>
        /// Accepts zero to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore. An empty string passes this validation.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public String Name
        {
            get;
            set;
        }

        [Parameter]
        [ValidateSet("dce", "defaultValue", "ether", "fc", "unknown", IgnoreCase = false)]
        public String Transport
        {
            get;
            set;
        }

        [Parameter]
        [ValidateSet("defaultValue", "ipc", "lan", "san", "unknown", IgnoreCase = false)]
        public String Type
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

        /// <summary>
        /// Free-form filter text, which ProcessUcsTask converts for class fabricFcEstc and ANDs
        /// with the other conditions.
        /// </summary>
        [Parameter]
        public String Filter
        {
            get;
            set;
        }

        /// <summary>
        /// Keys become property names in equality filters; empty keys are skipped and null values
        /// are compared as "".
        /// </summary>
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
            // Tells the base class that this cmdlet performs a class resolution query.
            return UcsTaskType.ResolveClass;
        }
         
        /// <summary>
        /// Builds one combined filter from all argument objects and issues a single
        /// ConfigResolveClass request for fabricFcEstc. Conditions within one argument object are
        /// ANDed, and the argument objects themselves are ORed.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Receives one branch for each argument object that produced at least one condition.
            OrFilter orFilter = new OrFilter();

            foreach(UcsCmdletArgs argsLoop in cmdletArgs)
            {
                GetUcsCentralFabricFcStorageCloudArgs args = argsLoop as GetUcsCentralFabricFcStorageCloudArgs;

                // Remains null unless a parent storage cloud was bound; in that case it holds the
                // parent's Dn for the prefix condition added below.
                String dn = null;
                if (args.IsBound(GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_FC_STORAGE_CLOUD))
                {
                    dn = args.FcStorageCloud.Dn;
                }
    
                AndFilter andFilter = new AndFilter();

                if (args.IsBound(GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_DN))
                {
                    // Compares dn by exact equality.
                    andFilter.AddChild(new EqFilter { Class = "fabricFcEstc", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_ID))
                {
                    andFilter.AddChild(new EqFilter { Class = "fabricFcEstc", Property = "id", Value = args.Id.ToString() });
                }
                if (args.IsBound(GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_LOCALE))
                {
                    andFilter.AddChild(new EqFilter { Class = "fabricFcEstc", Property = "locale", Value = args.Locale.ToString() });
                }
                if (args.IsBound(GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter { Class = "fabricFcEstc", Property = "name", Value = args.Name.ToString() });
                }
                if (args.IsBound(GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_TRANSPORT))
                {
                    andFilter.AddChild(new EqFilter { Class = "fabricFcEstc", Property = "transport", Value = args.Transport.ToString() });
                }
                if (args.IsBound(GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter { Class = "fabricFcEstc", Property = "type", Value = args.Type.ToString() });
                }
     
                if (args.IsBound(GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key adds an equality test. The key is passed through
                    // CmdletUtils.FirstCharLower to form the property name.
                    foreach(String propName in args.XtraProperty.Keys) 
                    {
                        if(!String.IsNullOrEmpty(propName))
                        {
                            // A null value in the hashtable becomes an empty-string comparison
                            // instead of a call on null.
                            andFilter.AddChild(new EqFilter { Class = "fabricFcEstc", Property = CmdletUtils.FirstCharLower(propName), Value = args.XtraProperty[propName] == null ? "" : args.XtraProperty[propName].ToString() });
                        }
                    }
                }
                if(!String.IsNullOrEmpty(dn)) 
                {
                    // Regex.Escape makes characters such as dots in the parent dn match literally.
                    // The anchored pattern followed by "/" matches only dns that start with the
                    // parent dn plus a slash: for a parent "x.y", the pattern "^x\.y/" matches
                    // "x.y/child" but not "x.y" or "xzy/child".
                    andFilter.AddChild(new WcardFilter { Class = "fabricFcEstc", Property = "dn", Value = "^" + Regex.Escape(dn) + "/" });
                }
                if (args.IsBound(GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is converted and adjusted for class fabricFcEstc
                    // before being ANDed with the generated conditions.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricFcEstc");
                    CmdletUtils.FixFilter(filter, "fabricFcEstc");
                    andFilter.AddChild(filter);
                }

                // With two or more conditions, the AND filter passes through
                // HandleFilterMaxComponentLimit before being added. A single condition is added to
                // the OR filter directly without an AND wrapper. An argument object with no
                // conditions adds no branch.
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


            // Stays null when no argument object produced any condition, and null is then passed
            // to ConfigResolveClass as the filter.
            FilterFilter finalFilter=null;
            // The same rule as for the AND filter applies: two or more branches are limited and
            // wrapped, while a single branch is placed directly inside the FilterFilter.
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
            // Only the first argument object decides the Hierarchy setting, even when several were
            // collected.
            GetUcsCentralFabricFcStorageCloudArgs args1 = cmdletArgs[0] as GetUcsCentralFabricFcStorageCloudArgs;
            {
                // The hierarchy flag is sent as the string "true" or "false". DumpXml is taken
                // from the control block.
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "fabricFcEstc", finalFilter, args1.IsBound(GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                // The response is handed to CmdletUtils.HandleConfigResolveClass typed as
                // FabricFcEstc, which fills the task.
                CmdletUtils.HandleConfigResolveClass<FabricFcEstc>(task, hUcs, cResolveClass, cb);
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
            GetUcsCentralFabricFcStorageCloudArgs args = new GetUcsCentralFabricFcStorageCloudArgs();
            // Records which parameter set was bound, alongside the parameter values.
            args.ParameterSetName = base.ParameterSetName;
            if (base.IsBound("FcStorageCloud"))
            {
                args.FcStorageCloud = this.FcStorageCloud;
                // Sets the bit that ProcessUcsTask tests before reading the parent's Dn.
                args.BoundParameters |= GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_FC_STORAGE_CLOUD;
            }
            if (base.IsBound("Id"))
            {
                args.Id = this.Id;
                args.BoundParameters |= GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_ID;
            }
            if (base.IsBound("Dn"))
            {
                args.Dn = this.Dn;
                args.BoundParameters |= GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_DN;
            }
            if (base.IsBound("Locale"))
            {
                args.Locale = this.Locale;
                args.BoundParameters |= GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_LOCALE;
            }
            if (base.IsBound("Name"))
            {
                args.Name = this.Name;
                args.BoundParameters |= GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_NAME;
            }
            if (base.IsBound("Transport"))
            {
                args.Transport = this.Transport;
                args.BoundParameters |= GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_TRANSPORT;
            }
            if (base.IsBound("Type"))
            {
                args.Type = this.Type;
                args.BoundParameters |= GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_TYPE;
            }
            if (base.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.Hierarchy;
                // Only the flag matters downstream. ProcessUcsTask checks whether Hierarchy was
                // bound, not its switch value, so passing -Hierarchy:$false still sets "true".
                args.BoundParameters |= GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_HIERARCHY;
            }
            if (base.IsBound("Filter"))
            {
                args.Filter = this.Filter;
                args.BoundParameters |= GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_FILTER;
            }
            if (base.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= GetUcsCentralFabricFcStorageCloudArgs.ARGS_PARAM_XTRA_PROPERTY;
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
            // Returns the handle of the piped storage cloud so the query runs on the connection
            // that object came from. It returns null when no object was piped or the object has no
            // handle.
            if (this.FcStorageCloud != null && FcStorageCloud.GetHandle() != null) 
            {
                return new BaseHandle[] { FcStorageCloud.GetHandle() };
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
            // Delegates to the static ProcessUcsTask, passing the control block cb so its DumpXml
            // setting reaches the request.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
