/*
 * Retrieves configCatalogue managed objects from UCS Central through one class-resolve query. It
 * follows the same flow as the other getters: bound parameters go into an args object with a bit
 * mask, and ProcessUcsTask turns them into one filter. Each args object gives an AND of its
 * conditions, and these groups are joined by an OR. This cmdlet takes no parent object, so it
 * never derives a connection handle itself.
 */
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{

    /// <summary>
    /// Retrieves Calranex UCS Central MO(s) and returns a reference object. This command can be used to retrieve information about one or more than one MO in Calranex UCS Central. The following retrieval options are available:
    /// - All 
    /// </summary>
    [Cmdlet(VerbsCommon.Get,
            "UcsCentralConfigCatalogue", DefaultParameterSetName = "All")]
    [OutputType(typeof(ConfigCatalogue), typeof(ManagedObject))]
    public class GetUcsCentralConfigCatalogue : UcsCentralConnCmdlet
    {
        #region Constants
        /// <summary>
        /// These mirror the verb and noun given in the Cmdlet attribute.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralConfigCatalogue";

        
        #endregion Constants

        #region cmdlet specific method
        /// <summary>
        /// Cmdlet specific check for ccm task
        /// </summary>
        /// <param name="hUcs">UcsHandle</param>
        /// <param name="cmdletArgs">UCS Cmdlet Arguments that are passed to Cmdlet from GetCmdletArgs()</param>
        /// <returns>the type of task to run</returns>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Every call uses the method-task path, whatever the handle or arguments.
            return UcsTaskType.MethodTask;
        }

        /// <summary>
        /// Turns the Dn, XtraProperty and Filter conditions of every args object into one
        /// FilterFilter, then resolves class configCatalogue. Hierarchy is read only from
        /// cmdletArgs[0], so at least one args object must be present.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs args in cmdletArgs)
            {
                GetUcsCentralConfigCatalogueArgs cmdlet = args as GetUcsCentralConfigCatalogueArgs;

                AndFilter andFilter = new AndFilter();

                if (cmdlet.IsBound(GetUcsCentralConfigCatalogueArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                                        { Class = "configCatalogue", Property = "dn", Value = cmdlet.Dn.ToString() });
                }


                if (cmdlet.IsBound(GetUcsCentralConfigCatalogueArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Null or empty keys are skipped. Each remaining key has its first character
                    // lowered, and a null value is matched as an empty string.
                    foreach (string key in cmdlet.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                                                {
                                                    Class = "configCatalogue",
                                                    Property = CmdletUtils.FirstCharLower(key),
                                                    Value =
                                                        (cmdlet.XtraProperty[key] == null)
                                                            ? ""
                                                            : cmdlet.XtraProperty[key].ToString()
                                                });
                        }
                    }
                }
                // The user's filter string is converted for configCatalogue and added as one more
                // AND condition.
                if (cmdlet.IsBound(GetUcsCentralConfigCatalogueArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(cmdlet.Filter, "configCatalogue");
                    CmdletUtils.FixFilter(filter, "configCatalogue");
                    andFilter.AddChild(filter);
                }
                // Two or more conditions are wrapped in an AND and passed through
                // HandleFilterMaxComponentLimit. A single condition is added to the OR as it is.
                // An args object with no conditions contributes nothing.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter afilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(afilter);
                    }
                }
            }

            // Remains null when no args object produced a condition, and the query then receives a
            // null filter.
            FilterFilter allFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                allFilter = new FilterFilter();
                allFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                allFilter = new FilterFilter();
                foreach (AbstractFilter afilter in orFilter.GetChild<AbstractFilter>())
                {
                    allFilter.AddChild(afilter);
                }
            }



            GetUcsCentralConfigCatalogueArgs argscfg =
                cmdletArgs[0] as GetUcsCentralConfigCatalogueArgs;
            // The hierarchy flag goes to the request as the string "true" or "false".
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs,
                "configCatalogue",
                allFilter,
                argscfg.IsBound(GetUcsCentralConfigCatalogueArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<ConfigCatalogue>(task, hUcs, configResolveClass, cb);
        }

        #endregion // cmdlet specific method

        #region Cmdlet Parameters
        
        [Parameter
        ]
        [ValidateLength(0, 256)]
        public string Dn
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

        #endregion // Cmdlet Parameters

        #region Cmdlet Parameters Arguments
        /// <summary>
        /// Copies each bound parameter and sets its bit. Parameters that were not bound leave both
        /// the value and the bit unset, so they add no condition.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralConfigCatalogueArgs args = new GetUcsCentralConfigCatalogueArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralConfigCatalogueArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralConfigCatalogueArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralConfigCatalogueArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralConfigCatalogueArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        
        /// <summary>
        /// Holds one invocation's values and the bit mask that ProcessUcsTask tests with IsBound.
        /// </summary>
        protected class GetUcsCentralConfigCatalogueArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// The bits are 1, 2, 4 and 8 for Dn, Hierarchy, Filter and XtraProperty. A parameter
            /// added later needs the next unused bit.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 1UL;
            public const ulong ARGS_PARAM_HIERARCHY = 1UL << 1;
            public const ulong ARGS_PARAM_FILTER = 1UL << 2;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1UL << 3;


            public string Dn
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
        }

        #endregion // Cmdlet Parameters Arguments

        #region Support Methods
        /// <summary>
        /// This methods gives Ucs Handle for the command.Returns null if there could not be one found
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {

            // With no parent-object parameter, there is no object to take a handle from, so this
            // always returns null.
            return null;
        }

        /// <summary>
        /// Processes the command for each UCS
        /// </summary>
        /// <param name="task">UcsTask being executed</param>
        /// <param name="hUcs">Ucs Handle</param>
        /// <param name="cmdletArgs">Arguments to the cmdlet</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {

            // All filtering and querying happens in the static ProcessUcsTask. The cb control
            // block is passed through to it.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);

        }

        #endregion // Support Methods   
    }
}
