/*
 * Implements a PowerShell Get cmdlet that queries fabricSystem managed objects with a
 * configResolveClass request. GetCmdletArgs copies each bound parameter into a
 * GetUcsCentralFabricSystemArgs object and sets that parameter's bit in BoundParameters.
 * ProcessUcs hands one or more of these args objects to ProcessUcsTask. ProcessUcsTask turns each
 * args object into an AND of its filter terms, ORs those groups together, and sends the result
 * with a hierarchy flag to the server. Only bound parameters become filter terms, so a call that
 * binds none of them passes a null filter.
 */
#pragma warning disable 1587
#pragma warning restore 1587

using System;
using System.Management.Automation;
using System.Collections;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    #region GetUcsCentralFabricSystem

    /// <summary>
    /// The cmdlet declares one default parameter set, "All", and is written to emit FabricSystem
    /// objects or plain ManagedObject results.
    /// </summary>
    [Cmdlet ("Get", "UcsCentralFabricSystem", DefaultParameterSetName = "All")]
    [OutputType (typeof(FabricSystem), typeof(ManagedObject))]
    public class GetUcsCentralFabricSystem : UcsCentralConnCmdlet
    {
        #region command data member declaration
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFabricSystem";
        #endregion

        #region Parameter Data Members

        //
        // .Synopsis
        //  Identifies a unique UcsCentralFabricSystem.
        //
        // .Description
        //  Identifies a unique UcsCentralFabricSystem.
        //

        private uint id;
        /// <summary>
        /// Can be given by position. Being a uint, it reaches the filter as decimal text. A bound
        /// value of 0 still adds a term, because the term depends on the bound flag rather than on
        /// the value.
        /// </summary>
        [Parameter (Position = 1)]
        public uint Id 
        {
            get { return id; } 
            set { id = value; } 
        }

        //
        // .Synopsis
        //  The distinguished name of the object.
        //
        // .Description
        //  The distinguished name of the object.
        //

        private string dn;
        /// <summary>
        /// Allows 0 to 256 characters. The value is matched by exact equality on the dn property,
        /// not by prefix.
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn 
        {
            get { return dn; } 
            set { dn = value; } 
        }

        //
        // .Synopsis
        //  UCS Central assigned globally unique identifier.
        //
        // .Description
        //  UCS Central assigned globally unique identifier.
        //

        private string guid;
        /// <summary>
        /// Allows 0 to 510 characters, matched by exact equality on guid.
        /// </summary>
        [Parameter]
        [ValidateLength(0,510)]
        public string Guid 
        {
            get { return guid; } 
            set { guid = value; } 
        }

        //
        // .Synopsis
        //  Address of UCS Managed Device - if FENVEZO in HA cluster this would be the VIP of both fabric interconnects.
        //
        // .Description
        //  Address of UCS Managed Device - if FENVEZO in HA cluster this would be the VIP of both fabric interconnects.
        //

        private string ip;
        /// <summary>
        /// The pattern checks only the shape: four dot-separated groups of one to three digits
        /// each.
        /// </summary>
        [Parameter]
        [ValidatePattern("^((([0-9]){1,3}\\.){3}[0-9]{1,3})$")]
        public string Ip 
        {
            get { return ip; } 
            set { ip = value; } 
        }

        //
        // .Synopsis
        //  Name that the FENVEZO returned.
        //
        // .Description
        //  Name that the FENVEZO returned.
        //

        private string name;
        /// <summary>
        /// Allows up to 16 characters from hyphen, dot, colon, underscore, letters and digits. The
        /// empty string also matches.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name 
        {
            get { return name; } 
            set { name = value; } 
        }

        //
        // .Synopsis
        //  If present, retrieves the managed object recursively.
        //
        // .Description
        //  If present, retrieves the managed object recursively.
        //

        private SwitchParameter hierarchy;
        /// <summary>
        /// ProcessUcsTask reads only the first args object's flag for this switch. It turns that
        /// flag into the string "true" or "false" for the request.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy 
        {
            get { return hierarchy; } 
            set { hierarchy = value; } 
        }

        //
        // .Synopsis
        //  Specifies a complex property filter expression.
        //
        // .Description
        //  Specifies a complex property filter expression. If this parameter is set, all UCS central managed objects will be filtered with this expression.See: http://www.faqs.org/rfcs/rfc2254.html <http://www.faqs.org/rfcs/rfc2254.html>  for more details about the expression.
        //

        private string filter;
        /// <summary>
        /// Parsed against the fabricSystem class and added as a single extra AND term beside the
        /// equality terms.
        /// </summary>
        [Parameter]
        public string Filter 
        {
            get { return filter; } 
            set { filter = value; } 
        }

        //
        // .Synopsis
        //  Specifies a hash table of name/value pairs as extra property parameters.
        //
        // .Description
        //  Specifies a hash table of name/value pairs as extra property parameters. For example: $handle | Get-UcsCentralFabricSystem -XtraProperty
        //  @{ Clazz="equipmentFanModule1x4v1"; dn="sys/ch-1/fan-module-0-1"}
        //

        private Hashtable xtraProperty;
        /// <summary>
        /// Each non-empty key becomes one more equality term. A null value is compared as the empty
        /// string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty 
        {
            get { return xtraProperty; } 
            set { xtraProperty = value; } 
        }
        #endregion

        #region Cmdlet Overrides

        #region ProcessUcsCheck
        /// <summary>
        /// Every invocation maps to a configResolveClass task, so this cmdlet only reads objects.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck (
              BaseHandle hUcs
            , UcsConnCmdlet.UcsCmdletArgs cmdletArgs
        )
        {
            return UcsTaskType.configResolveClass;

        }
        #endregion

        #region ProcessUcsTask

        /// <summary>
        /// Builds one combined filter from all args objects and issues a single query for them.
        /// </summary>
        protected static void ProcessUcsTask (
              UcsTask task
            , BaseHandle hUcs
            , UcsConnCmdlet.UcsCmdletArgs [] cmdletArgs
            , UcsControlBlock cb
          )
        {

            // Despite the variable name, this is an OrFilter. An object matches if it satisfies
            // any one args object's group of terms.
            OrFilter andFilter = new OrFilter();

            foreach(var i in cmdletArgs) {
                GetUcsCentralFabricSystemArgs args = i as GetUcsCentralFabricSystemArgs;

                // Collects the terms from one args object. Each term must hold for that group to
                // match.
                AndFilter mregFilter = new AndFilter();

                // Each test reads the bit that GetCmdletArgs set, so unbound properties add no
                // term.
                if (args.IsBound(GetUcsCentralFabricSystemArgs.ARGS_PARAM_DN)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricSystem", Property="dn", Value=args.Dn.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralFabricSystemArgs.ARGS_PARAM_GUID)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricSystem", Property="guid", Value=args.Guid.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralFabricSystemArgs.ARGS_PARAM_ID)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricSystem", Property="id", Value=args.Id.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralFabricSystemArgs.ARGS_PARAM_IP)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricSystem", Property="ip", Value=args.Ip.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralFabricSystemArgs.ARGS_PARAM_NAME)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricSystem", Property="name", Value=args.Name.ToString()});
                }

 
                if (args.IsBound(GetUcsCentralFabricSystemArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // The foreach casts each key to string, so keys must be strings. Null or empty
                    // keys are skipped.
                    foreach (string m_key in args.XtraProperty.Keys) {
                        if (!String.IsNullOrEmpty(m_key)) {
                            mregFilter.AddChild (new EqFilter () { Class = "fabricSystem", Property = CmdletUtils.FirstCharLower(m_key), Value = args.XtraProperty[m_key] == null ? "" : args.XtraProperty[m_key].ToString () });
                        }
                    }
                }

                // The filter text is converted and then passed to FixFilter for the same class
                // before it joins the AND group.
                if (args.IsBound(GetUcsCentralFabricSystemArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter xf = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricSystem");
                    CmdletUtils.FixFilter (xf, "fabricSystem");
                    mregFilter.AddChild (xf);
                }

                // A group with several terms goes through HandleFilterMaxComponentLimit. A single
                // term is added directly, without an AND wrapper. An empty group adds nothing. For
                // example, Dn plus Ip gives one wrapped AND, while Name alone adds a bare equality
                // term.
                if (mregFilter.GetChildCount() > 1) {
                    andFilter.AddChild (CmdletUtils.HandleFilterMaxComponentLimit(hUcs, mregFilter));
                } else if (mregFilter.GetChildCount() == 1) {
                    foreach (AbstractFilter ccf in mregFilter.GetChild<AbstractFilter> ()) {
                        andFilter.AddChild (ccf);
                    }
                }
            }

            {
                // Stays null when no args object contributed a term, and is then passed as null to
                // ConfigResolveClass.
                FilterFilter topLevelFilter = null;
                // The same collapse as the per-args step, applied to the OR level. With two args
                // objects, one giving Name and one giving Dn and Ip, there are two children, so
                // the whole OR is wrapped.
                if (andFilter.GetChildCount() > 1) {
                    topLevelFilter = new FilterFilter ();
                    topLevelFilter.AddChild (CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andFilter.GetChildCount() == 1) {
                    topLevelFilter = new FilterFilter ();
                    foreach (AbstractFilter ccf in andFilter.GetChild<AbstractFilter> ()) {
                        topLevelFilter.AddChild (ccf);
                    }
                }

                // The hierarchy setting is taken from this element alone. The other args objects
                // affect only the filter.
                GetUcsCentralFabricSystemArgs firstCmdletArgs = cmdletArgs [0] as GetUcsCentralFabricSystemArgs;
                
                // The class name is fixed to "fabricSystem", and cb.DumpXml is forwarded with the
                // request.
                ConfigResolveClass method = MethodFactory.ConfigResolveClass(
                      hUcs
                    , "fabricSystem"
                    , topLevelFilter
                    , firstCmdletArgs.IsBound(GetUcsCentralFabricSystemArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"
                    , cb.DumpXml
                    , null
                    , null
                    , 0
                    , 0
                );

                // Runs the request through the shared handler, typed to FabricSystem.
                CmdletUtils.HandleConfigResolveClass<FabricSystem>(
                      task
                    , hUcs
                    , method
                    , cb
                );

            }
    }

        #endregion
        
        #region GetCmdletParams

        /// <summary>
        /// Copies each bound field into a new args object and ORs that parameter's bit into
        /// BoundParameters. Fields that are not bound keep their defaults and their bits stay
        /// clear, which is how ProcessUcsTask later tells them apart.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs (BaseHandle hUcs)
        {
            GetUcsCentralFabricSystemArgs args = new GetUcsCentralFabricSystemArgs();

            // Records the active parameter set. In this cmdlet it can only be "All".
            args.ParameterSetName = base.ParameterSetName;

            if (IsBound("Id")) {
                args.Id = id;
                // For example, binding Id and Name gives BoundParameters = 1 | 16 = 17.
                args.BoundParameters |= GetUcsCentralFabricSystemArgs.ARGS_PARAM_ID;
            }
            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFabricSystemArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Guid")) {
                args.Guid = guid;
                args.BoundParameters |= GetUcsCentralFabricSystemArgs.ARGS_PARAM_GUID;
            }
            if (IsBound("Ip")) {
                args.Ip = ip;
                args.BoundParameters |= GetUcsCentralFabricSystemArgs.ARGS_PARAM_IP;
            }
            if (IsBound("Name")) {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralFabricSystemArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFabricSystemArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFabricSystemArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFabricSystemArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            
            return args;
        }

        #endregion

        #region DeductUcsHandle

        /// <summary>
        /// No parameter here carries a managed object from which a handle could be taken, so null
        /// is returned.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle ()
        {
            return null;
        }

        #endregion

        #region ProcessUcs

        /// <summary>
        /// Forwards the task, the handle, every args object and the control block cb to the static
        /// ProcessUcsTask.
        /// </summary>
        protected override void ProcessUcs (
              UcsTask task
            , BaseHandle hUcs
            , params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs
        )
        {
            ProcessUcsTask(
                    task
                  , hUcs
                  , cmdletArgs
                  , cb
            );
        }
        #endregion

        #endregion
        
        #region Nested Class GetUcsCentralFabricSystemArgs

        //
        // .Synopsis
        //  Helper class used internal to the module for passing arguments.
        //

        protected class GetUcsCentralFabricSystemArgs : UcsCmdletArgs
        {
            #region ParameterSetNames
            //
            //  Parameter set name strings that may be used to determine containing cmdlet behavior.
            //
            public const string ARGS_PARAM_SET_ALL = "All";
            #endregion

            #region Parameter Set Flags
            //
            // Parameter Flags that may be used to determine what parameters were passed on the command line.
            // Note that the parameters are in powers of two, so that they can be OR'ed together for ParameterSets.
            //

            public const ulong ARGS_PARAM_ID = 1UL;
            /// <summary>
            /// Each flag is a distinct power of two, so one ulong can record any mix of the eight
            /// parameters without overlap.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 2UL;
            public const ulong ARGS_PARAM_GUID = 4UL;
            public const ulong ARGS_PARAM_IP = 8UL;
            public const ulong ARGS_PARAM_NAME = 16UL;
            public const ulong ARGS_PARAM_HIERARCHY = 32UL;
            public const ulong ARGS_PARAM_FILTER = 64UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 128UL;
            #endregion

            #region Properties

            /// <summary>
            /// These properties mirror the cmdlet's parameters. They hold meaningful values only
            /// when the matching bit is set in BoundParameters.
            /// </summary>
            public uint Id {
                get;
                set;
            }

            public string Dn {
                get;
                set;
            }

            public string Guid {
                get;
                set;
            }

            public string Ip {
                get;
                set;
            }

            public string Name {
                get;
                set;
            }

            public SwitchParameter Hierarchy {
                get;
                set;
            }

            public string Filter {
                get;
                set;
            }

            public Hashtable XtraProperty {
                get;
                set;
            }
            #endregion
        }

        #endregion

    }

    #endregion

}
