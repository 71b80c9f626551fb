/*
 * Implements a PowerShell Get cmdlet that reads configConsumerCatalogueFsmTask objects through one
 * ConfigResolveClass request per handle. GetCmdletArgs copies each bound parameter into an args
 * object and sets a matching bit in BoundParameters. ProcessUcs hands the collected argument sets
 * for one handle to ProcessUcsTask. ProcessUcsTask turns each set into an AND of conditions, joins
 * the sets with an OR, wraps the result in a FilterFilter and passes the response to
 * CmdletUtils.HandleConfigResolveClass. When a ConfigConsumerCatalogue is piped in,
 * DeductUcsHandle takes the connection from it, and its Dn limits the results to objects beneath
 * it.
 */
using System;
using System.Management.Automation;
using System.Text.RegularExpressions;

using Calranex.Ucs.Core;
using Calranex.UcsCentral;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Cmdlet to get ConfigConsumerCatalogueFsmTask managed object.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralConfigConsumerCatalogueFsmTask", DefaultParameterSetName = "All")]
    [OutputType(typeof(ConfigConsumerCatalogueFsmTask), typeof(ManagedObject))]
    public class GetUcsCentralConfigConsumerCatalogueFsmTask : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Verb and noun strings that repeat the names given in the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralConfigConsumerCatalogueFsmTask";

        #region Cmdlet Parameters

        /// <summary>
        /// Config Consumer Catalogue.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_SET_CONFIG_CONSUMER_CATALOGUE)]
        public ConfigConsumerCatalogue ConfigConsumerCatalogue { get; set; }

        /// <summary>
        /// Stage step of the FSM task.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet("Create",
"Delete",
"nop", IgnoreCase = false)]
        public String Item { get; set; }

        /// <summary>
        /// Current completion state of the FSM task. The state will be 'processing' till the task has to go through a long process, ex: reboot, vmotion etc. If the task status is 'pending', the state will be 'scheduled'. On successful completion, the state will be 'completed' and on failure, the state will be 'cancelled'.
        /// </summary>
        [Parameter]
        [ValidateSet("cancelled",
"completed",
"processing",
"scheduled", IgnoreCase = false)]
        public String Completion { get; set; }

        /// <summary>
        /// The current FSM this node belongs to.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn { get; set; }

        /// <summary>
        /// FSM task status.
        /// </summary>
        [Parameter]
        [ValidatePattern("^(defaultValue){0,1}$")]
        public String Flags { get; set; }

        /// <summary>
        /// A sequence number to ensure ordering of FSM tasks.
        /// </summary>
        [Parameter]
        public System.UInt32 SeqId { get; set; }

        #endregion

        #region Cmdlet Parameters for Filters

        /// <summary>
        /// Specifies to query children of the managed object.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        /// <summary>
        /// Filter specifying the query criteria.
        /// </summary>
        [Parameter]
        public String Filter { get; set; }
        #endregion

        #region Cmdlet XtraProperty
        /// <summary>
        /// Specifies to list out the properties. If the properties are not listed then the most commonly used properties specific to MO are listed out.
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty { get; set; }
        #endregion

        #region Abstract Method Implementation

        /// <summary>
        /// Verify that the input is correct
        /// </summary>
        /// <param name="hUcs">UCS Handle</param>
        /// <param name="cmdletArgs">arguments passed by user on cmdlet line</param>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Every call is classed as a regular task, whatever arguments it has, so no input is
            // turned away at this step.
            return UcsTaskType.REGULAR_TASK;
        }

        /// <summary>
        /// Process the cmdlet request.
        /// </summary>
        /// <param name="task">Thread object to process the request</param>
        /// <param name="hUcs">UCS Handle</param>
        /// <param name="cmdletArgs">arguments passed by user on cmdlet line</param>
        /// <param name="cb">object to process in real time and return the response</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // A single OrFilter gathers the conditions from all argument sets for this handle, so
            // several piped inputs become one query that matches objects satisfying any one of the
            // sets.
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralConfigConsumerCatalogueFsmTaskArgs args in cmdletArgs)
            {
                // parentDn stays null unless a catalogue object was bound, and only then is a dn
                // prefix condition added further down.
                string parentDn = null;
                if (args.IsBound(GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_CONFIG_CONSUMER_CATALOGUE))
                    parentDn = args.ConfigConsumerCatalogue.Dn;

                // Every condition from one argument set goes into this AndFilter, so all of them
                // must hold together; for example, Completion "completed" with SeqId 5 gives
                // AND(completion=completed, seqId=5).
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_COMPLETION))
                    andFilter.AddChild(new EqFilter { Class = "configConsumerCatalogueFsmTask", Property = "completion", Value = args.Completion.ToString() });
                if (args.IsBound(GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter { Class = "configConsumerCatalogueFsmTask", Property = "dn", Value = args.Dn.ToString() });
                if (args.IsBound(GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_FLAGS))
                    andFilter.AddChild(new EqFilter { Class = "configConsumerCatalogueFsmTask", Property = "flags", Value = args.Flags.ToString() });
                if (args.IsBound(GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_ITEM))
                    andFilter.AddChild(new EqFilter { Class = "configConsumerCatalogueFsmTask", Property = "item", Value = args.Item.ToString() });
                // The bit test decides whether SeqId is used, not its value, so a bound SeqId of 0
                // still adds the condition seqId="0", while an unbound SeqId adds nothing.
                if (args.IsBound(GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_SEQ_ID))
                    andFilter.AddChild(new EqFilter { Class = "configConsumerCatalogueFsmTask", Property = "seqId", Value = args.SeqId.ToString() });
                // Each XtraProperty entry becomes one more equality condition; its key passes
                // through CmdletUtils.FirstCharLower and a null value is matched as an empty
                // string. Null or empty keys are skipped.
                if (args.IsBound(GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string propName in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(propName))
                            andFilter.AddChild(new EqFilter { Class = "configConsumerCatalogueFsmTask", Property = CmdletUtils.FirstCharLower(propName), Value = args.XtraProperty[propName] == null ? "" : args.XtraProperty[propName].ToString() });
                    }
                }

                // The condition is an anchored pattern, where Regex.Escape makes characters such
                // as "." literal and the trailing "/" keeps only children. A parentDn of
                // "org-root/cat" gives "^org-root/cat/", which matches "org-root/cat/task-1" but
                // not the catalogue itself or "org-root/cat2/x".
                if (!string.IsNullOrEmpty(parentDn))
                    andFilter.AddChild(new WcardFilter { Class = "configConsumerCatalogueFsmTask", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
                // The free-form Filter string is parsed against this class and passed to
                // CmdletUtils.FixFilter. It is then added as one more AND condition, so it narrows
                // the typed parameters rather than replacing them.
                if (args.IsBound(GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filterFromString = CmdletUtils.ConvertToAbstractFilter(args.Filter, "configConsumerCatalogueFsmTask");
                    CmdletUtils.FixFilter(filterFromString, "configConsumerCatalogueFsmTask");
                    andFilter.AddChild(filterFromString);
                }

                // With two or more conditions, the AND goes through HandleFilterMaxComponentLimit
                // for this handle. With exactly one condition, that condition is added directly
                // and no AND with a single child is built. With none, this argument set adds
                // nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }

            // The same one-or-many rule applies at the OR level. If no argument set produced a
            // condition, filterFilter stays null and is passed to ConfigResolveClass as null.
            FilterFilter filterFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(child);
                }
            }

            // Hierarchy is read only from the first argument set and applies to the whole request,
            // so cmdletArgs must hold at least one element. The switch is sent as the string
            // "true" or "false".
            GetUcsCentralConfigConsumerCatalogueFsmTaskArgs cmdletArgs0 = cmdletArgs[0] as GetUcsCentralConfigConsumerCatalogueFsmTaskArgs;
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "configConsumerCatalogueFsmTask", filterFilter, cmdletArgs0.IsBound(GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // Processing and output of the response are left to
            // CmdletUtils.HandleConfigResolveClass, which is typed to
            // ConfigConsumerCatalogueFsmTask and given the task and the control block.
            CmdletUtils.HandleConfigResolveClass<ConfigConsumerCatalogueFsmTask>(task, hUcs, cResolveClass, cb);
        }

        /// <summary>
        /// Sets the cmdlet parameters
        /// </summary>
        /// <param name="hUcs">UCS Handle</param>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // The args object also carries the parameter set name. IsBound tests the parameter
            // name, so a parameter passed with its default value still sets its bit, while one
            // that is left out keeps its bit clear.
            GetUcsCentralConfigConsumerCatalogueFsmTaskArgs args = new GetUcsCentralConfigConsumerCatalogueFsmTaskArgs();
            args.ParameterSetName = this.ParameterSetName;
            if (IsBound("ConfigConsumerCatalogue"))
            {
                args.ConfigConsumerCatalogue = ConfigConsumerCatalogue;
                args.BoundParameters |= GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_CONFIG_CONSUMER_CATALOGUE;
            }
            if (IsBound("Item"))
            {
                args.Item = Item;
                args.BoundParameters |= GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_ITEM;
            }
            if (IsBound("Completion"))
            {
                args.Completion = Completion;
                args.BoundParameters |= GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_COMPLETION;
            }
            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Flags"))
            {
                args.Flags = Flags;
                args.BoundParameters |= GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_FLAGS;
            }
            if (IsBound("SeqId"))
            {
                args.SeqId = SeqId;
                args.BoundParameters |= GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_SEQ_ID;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralConfigConsumerCatalogueFsmTaskArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Automatically finds ucshandle from ManagedObject
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // A single handle is returned only when a catalogue was piped in and it has a handle;
            // in every other case null is returned.
            return ConfigConsumerCatalogue != null && ConfigConsumerCatalogue.GetHandle() != null ? new BaseHandle[] { ConfigConsumerCatalogue.GetHandle() } : null;
        }

        /// <summary>
        /// Processes the request with the arguments collected for the handle.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // The instance's control block cb is passed on because ProcessUcsTask is static.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion Abstract Method Implementation

        /// <summary>
        /// Helper class for storing cmdlet parameters 
        /// </summary>
        protected class GetUcsCentralConfigConsumerCatalogueFsmTaskArgs : UcsCmdletArgs
        {
            #region Parameter Set
            /// <summary>
            /// These names match the Cmdlet attribute's DefaultParameterSetName and the
            /// ParameterSetName of the ConfigConsumerCatalogue parameter.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_CONFIG_CONSUMER_CATALOGUE = "ConfigConsumerCatalogue";
            #endregion

            #region Cmdlet Parameter Bitmasks

            /// <summary>
            /// Each constant is a separate single bit, so bits can be OR-ed into BoundParameters
            /// and tested one at a time; for example, binding Item and Dn gives 0x2 | 0x8 = 0xA.
            /// </summary>
            public const ulong ARGS_PARAM_CONFIG_CONSUMER_CATALOGUE = 0x0000000000000001;
            public const ulong ARGS_PARAM_ITEM = 0x0000000000000002;
            public const ulong ARGS_PARAM_COMPLETION = 0x0000000000000004;
            public const ulong ARGS_PARAM_DN = 0x0000000000000008;
            public const ulong ARGS_PARAM_FLAGS = 0x0000000000000010;
            public const ulong ARGS_PARAM_SEQ_ID = 0x0000000000000020;
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000000040;
            public const ulong ARGS_PARAM_FILTER = 0x0000000000000080;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000000000100;
            #endregion

            /// <summary>
            /// These properties mirror the cmdlet parameters, and each value is read only when its
            /// bit is set.
            /// </summary>
            public ConfigConsumerCatalogue ConfigConsumerCatalogue { get; set; }
            public String Item { get; set; }
            public String Completion { get; set; }
            public String Dn { get; set; }
            public String Flags { get; set; }
            public System.UInt32 SeqId { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public String Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }
        }
    }
}
