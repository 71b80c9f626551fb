/*
 * Retrieves configBackupFsmTask managed objects from UCS Central through one class-resolve query
 * whose filter comes from the bound parameters. GetCmdletArgs copies each bound parameter into an
 * args object and sets that parameter's bit. ProcessUcs hands the args to ProcessUcsTask. That
 * method ANDs each args object's conditions, ORs these groups together and sends a single request.
 * When a ConfigBackup object is piped in, its dn limits the results to objects below it, and its
 * handle picks the connection.
 */
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets
{

    /// <summary>
    /// Retrieves Calranex UCS Central MO(s) and returns a reference object. This command can be used to retrieve information about one or more than one MO in Calranex UCS Central. The following retrieval options are available:
    /// - All
    /// - ConfigBackup: Get-UcsCentralConfigBackup
    /// </summary>
    [Cmdlet(VerbsCommon.Get,
            "UcsCentralConfigBackupFsmTask", DefaultParameterSetName = "All")]
    [OutputType(typeof(ConfigBackupFsmTask), typeof(ManagedObject))]
    public class GetUcsCentralConfigBackupFsmTask : UcsCentralConnCmdlet
    {
        #region Constants
        /// <summary>
        /// These mirror the verb and noun given in the Cmdlet attribute.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralConfigBackupFsmTask";

        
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
        /// Builds one filter tree from all args objects and runs one query for class
        /// configBackupFsmTask. Each args object becomes an AND of its conditions. The groups are
        /// joined by an OR and wrapped in a FilterFilter. Hierarchy is read from the first args
        /// object only, so cmdletArgs must hold at least one element. Every element is expected to
        /// be of this cmdlet's args type.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs args in cmdletArgs)
            {
                GetUcsCentralConfigBackupFsmTaskArgs cmdlet = args as GetUcsCentralConfigBackupFsmTaskArgs;

                // Stays null unless a parent ConfigBackup was given; it is used only for the
                // child-dn condition further down.
                string dn = null;
                if (cmdlet.IsBound(GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_CONFIG_BACKUP))
                {
                    dn = cmdlet.ConfigBackup.Dn;
                }

                AndFilter andFilter = new AndFilter();

                // Each IsBound test reads the bit that GetCmdletArgs set, so an unset parameter
                // such as SeqId, whose default is 0, adds no condition.
                if (cmdlet.IsBound(GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_COMPLETION))
                {
                    andFilter.AddChild(new EqFilter
                                        { Class = "configBackupFsmTask", Property = "completion", Value = cmdlet.Completion.ToString() });
                }

                if (cmdlet.IsBound(GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                                        { Class = "configBackupFsmTask", Property = "dn", Value = cmdlet.Dn.ToString() });
                }

                if (cmdlet.IsBound(GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_FLAGS))
                {
                    andFilter.AddChild(new EqFilter
                                        { Class = "configBackupFsmTask", Property = "flags", Value = cmdlet.Flags.ToString() });
                } 
                if (cmdlet.IsBound(GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_ITEM))
                {
                    andFilter.AddChild(new EqFilter
                                        { Class = "configBackupFsmTask", Property = "item", Value = cmdlet.Item.ToString() });
                }

                if (cmdlet.IsBound(GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_SEQ_ID))
                {
                    andFilter.AddChild(new EqFilter
                                        { Class = "configBackupFsmTask", Property = "seqId", Value = cmdlet.SeqId.ToString() });
                }



                if (cmdlet.IsBound(GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes an equality condition, with its first character
                    // lowered to fit the property naming. A null value is matched as an empty
                    // string, and null or empty keys are skipped.
                    foreach (string key in cmdlet.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                                                {
                                                    Class = "configBackupFsmTask",
                                                    Property = CmdletUtils.FirstCharLower(key),
                                                    Value =
                                                        (cmdlet.XtraProperty[key] == null)
                                                            ? ""
                                                            : cmdlet.XtraProperty[key].ToString()
                                                });
                        }
                    }
                }
                // The wildcard pattern matches dns that start with the parent's dn followed by a
                // slash, so only the parent's children match. For dn "a/b" the pattern is "^a/b/".
                // Regex.Escape keeps regex characters in the dn literal.
                if (!String.IsNullOrEmpty(dn))
                {
                    andFilter.AddChild(new WcardFilter
                                        { Class = "configBackupFsmTask", Property = "dn", Value = "^" + Regex.Escape(dn)+"/" });
                }
                // The free-form filter string is turned into a filter for this class and added as
                // one more AND condition.
                if (cmdlet.IsBound(GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(cmdlet.Filter, "configBackupFsmTask");
                    CmdletUtils.FixFilter(filter, "configBackupFsmTask");
                    andFilter.AddChild(filter);
                }
                // An AND is built only for two or more conditions, and
                // HandleFilterMaxComponentLimit runs on it first. A single condition goes straight
                // into the OR. With no conditions, this args object adds nothing.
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

            // If no args object produced a condition, allFilter stays null and is passed to the
            // query as null.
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



            GetUcsCentralConfigBackupFsmTaskArgs argscfg =
                cmdletArgs[0] as GetUcsCentralConfigBackupFsmTaskArgs;
            // The hierarchy flag goes to the request as the string "true" or "false".
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs,
                "configBackupFsmTask",
                allFilter,
                argscfg.IsBound(GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<ConfigBackupFsmTask>(task, hUcs, configResolveClass, cb);
        }

        #endregion // cmdlet specific method

        #region Cmdlet Parameters
        
        /// <summary>
        /// Mandatory only in the ConfigBackup parameter set, and it accepts pipeline input. The
        /// piped object supplies both the parent dn and the connection handle.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_SET_CONFIG_BACKUP, Mandatory = true, ValueFromPipeline = true)]
        public ConfigBackup ConfigBackup { get; set; }
        /// <summary>
        /// IgnoreCase = false makes the allowed values case-sensitive, so "delete" is rejected but
        /// "Delete" is accepted.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet("Delete",
          "nop",
        IgnoreCase = false)]
        public string Item { get; set; }
        [Parameter]
        [ValidateSet("cancelled",
          "completed",
          "processing",
          "scheduled",
        IgnoreCase = false)]
        public string Completion { get; set; }
        [Parameter
        ]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get;
            set;
        }
        /// <summary>
        /// The pattern accepts only an empty string or exactly "defaultValue".
        /// </summary>
        [Parameter]
        [ValidatePattern("^(defaultValue){0,1}$")]
        public string Flags { get; set; }
        [Parameter]
        public UInt32 SeqId { get; set; }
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
        /// Builds the args object for one invocation. For each parameter the caller bound, it
        /// copies the value and ORs in that parameter's bit. ProcessUcsTask tests only these bits.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralConfigBackupFsmTaskArgs args = new GetUcsCentralConfigBackupFsmTaskArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("ConfigBackup"))
            {
                args.ConfigBackup = ConfigBackup;
                args.BoundParameters |= GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_CONFIG_BACKUP;
            }
            if (IsBound("Item"))
            {
                args.Item = Item;
                args.BoundParameters |= GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_ITEM;
            }
            if (IsBound("Completion"))
            {
                args.Completion = Completion;
                args.BoundParameters |= GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_COMPLETION;
            }
            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Flags"))
            {
                args.Flags = Flags;
                args.BoundParameters |= GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_FLAGS;
            }
            if (IsBound("SeqId"))
            {
                args.SeqId = SeqId;
                args.BoundParameters |= GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_SEQ_ID;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralConfigBackupFsmTaskArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        
        /// <summary>
        /// Holds one invocation's parameter values together with a bit mask of which ones were
        /// bound.
        /// </summary>
        protected class GetUcsCentralConfigBackupFsmTaskArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_CONFIG_BACKUP = "ConfigBackup";
            /// <summary>
            /// Each parameter has its own bit. For example, ARGS_PARAM_DN is 1 &lt;&lt; 3, which is
            /// 8. A new parameter needs an unused bit, or IsBound tests would mix two parameters
            /// up.
            /// </summary>
            public const ulong ARGS_PARAM_CONFIG_BACKUP = 1UL;
            public const ulong ARGS_PARAM_ITEM = 1UL << 1;
            public const ulong ARGS_PARAM_COMPLETION = 1UL << 2;
            public const ulong ARGS_PARAM_DN = 1UL << 3;
            public const ulong ARGS_PARAM_FLAGS = 1UL << 4;
            public const ulong ARGS_PARAM_SEQ_ID = 1UL << 5;
            public const ulong ARGS_PARAM_HIERARCHY = 1UL << 6;
            public const ulong ARGS_PARAM_FILTER = 1UL << 7;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1UL << 8;


            public ConfigBackup ConfigBackup
            {
                get;
                set;
            }

            public string Item
            {
                get;
                set;
            }

            public string Completion
            {
                get;
                set;
            }

            public string Dn
            {
                get;
                set;
            }

            public string Flags
            {
                get;
                set;
            }

            public UInt32 SeqId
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
            // Uses the connection the piped ConfigBackup came from, if it has one. Otherwise it
            // returns null, as its summary states.
            if (ConfigBackup != null && ConfigBackup.GetHandle() != null)
            {
                return new BaseHandle[] { ConfigBackup.GetHandle() };
            }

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
