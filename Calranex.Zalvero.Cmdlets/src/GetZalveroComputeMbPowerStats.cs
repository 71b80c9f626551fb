/*
 * Defines a PowerShell cmdlet that looks up computeMbPowerStats managed objects, optionally under
 * a piped ComputeBoard such as those the board cmdlet outputs. GetCmdletArgs snapshots the bound
 * parameters, with a bit per parameter, into a GetZalveroComputeMbPowerStatsArgs object.
 * ProcessUcs hands the argument objects to ProcessUcsTask. That method ANDs each object's
 * conditions, ORs them across objects, and issues one ConfigResolveClass request whose reply is
 * handled as ComputeMbPowerStats. DeductUcsHandle takes the connection handle from the piped board
 * when it has one.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

using System;
using System.Collections;
using System.Management.Automation;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Management.Automation.Runspaces;
using System.Security.Permissions;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// Without a ComputeBoard the "All" set applies and stats under any board can match.
    /// </summary>
    [Cmdlet("Get", "ZalveroComputeMbPowerStats", DefaultParameterSetName = "All")]
    [OutputType(typeof(ComputeMbPowerStats), typeof(ManagedObject))]
    
    public class GetZalveroComputeMbPowerStats : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroComputeMbPowerStats";

        /// <summary>
        /// Set from the pipeline; it supplies both the parent DN prefix and, through
        /// DeductUcsHandle, the connection handle.
        /// </summary>
        private ComputeBoard computeBoard;
        private string consumedPower;
        private string dn;
        private string inputCurrent;
        private string inputVoltage;
        private string timeCollected;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Returns STANDARD_TASK whatever the handle or arguments are.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.STANDARD_TASK;
        }
        /// <summary>
        /// Folds all argument objects into one filter and one ConfigResolveClass request for
        /// computeMbPowerStats.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            AndFilter andFilter;
            // orFilter gathers every argument object's result; andFilter is rebuilt per object.
            OrFilter orFilter = new OrFilter();
            foreach (GetZalveroComputeMbPowerStatsArgs args in cmdletArgs)
            {
                string parentMoDn = null;
                // Unlike the board cmdlet, the parent is chosen by the ComputeBoard bit rather
                // than by the parameter set name.
                if (args.IsBound(GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_COMPUTE_BOARD))
                {
                    parentMoDn = args.ComputeBoard.Dn;
                }
                andFilter = new  AndFilter();
                if(args.IsBound(GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_CONSUMED_POWER))
                {
                    // The measured values are strings compared by exact text, so "12.0" does not
                    // match a stored "12".
                    andFilter.AddChild(new EqFilter() { Class = "computeMbPowerStats", Property = "consumedPower", Value = args.ConsumedPower.ToString() });
                }

                if(args.IsBound(GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter() { Class = "computeMbPowerStats", Property = "dn", Value = args.Dn.ToString() });
                }

                if(args.IsBound(GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_INPUT_CURRENT))
                {
                    andFilter.AddChild(new EqFilter() { Class = "computeMbPowerStats", Property = "inputCurrent", Value = args.InputCurrent.ToString() });
                }

                if(args.IsBound(GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_INPUT_VOLTAGE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "computeMbPowerStats", Property = "inputVoltage", Value = args.InputVoltage.ToString() });
                }

                if(args.IsBound(GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_TIME_COLLECTED))
                {
                    andFilter.AddChild(new EqFilter() { Class = "computeMbPowerStats", Property = "timeCollected", Value = args.TimeCollected.ToString() });
                }
                // Non-empty keys become property names through CmdletUtils.FirstCharLower, null
                // values compare as "", and null or empty keys are skipped.
                if (args.IsBound(GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string propDef in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(propDef))
                        {
                    andFilter.AddChild(new EqFilter() { Class = "computeMbPowerStats", Property = CmdletUtils.FirstCharLower(propDef), Value = (args.XtraProperty[propDef] == null) ? "" : args.XtraProperty[propDef].ToString() });
                        }
                    }
                }
                if(!string.IsNullOrEmpty(parentMoDn))
                {
                    // Anchored, escaped prefix of the board's DN plus "/", so only objects beneath
                    // that board match and a board whose DN merely begins with the same text is
                    // excluded.
                    andFilter.AddChild(new WcardFilter() { Class = "computeMbPowerStats", Property = "dn", Value = "^" + Regex.Escape(parentMoDn + "/") });
                }
                if(args.IsBound(GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_FILTER))
                {
                    // Converted for class computeMbPowerStats, with FixFilter's flag set when the
                    // handle's ModelType is FI.
                    AbstractFilter tmpFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter,"computeMbPowerStats");
                    CmdletUtils.FixFilter(tmpFilter,"computeMbPowerStats",(hUcs as ZalveroHandle).ModelType==ModelType.FI);
                    andFilter.AddChild(tmpFilter);
                }

                // Two or more conditions pass through HandleFilterMaxComponentLimit, one is added
                // bare, and none adds nothing to the OR.
                if(andFilter.GetChildCount() > 1)
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs,andFilter));
                else if(andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(child);
                }
            }
            {
                // Remains null when no argument object yielded a condition, and is passed to
                // ConfigResolveClass as is.
                FilterFilter filter = null;
                if(orFilter.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if(orFilter.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach(AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                        filter.AddChild(child);
                }
                {
                    // The hierarchy argument and cmdletArgs[0] come from the first argument object
                    // only; the Hierarchy bit, not the switch value, picks "true".
                    GetZalveroComputeMbPowerStatsArgs args = cmdletArgs[0] as GetZalveroComputeMbPowerStatsArgs;
                    {
                        ConfigResolveClass tmpMo = MethodFactory.ConfigResolveClass(hUcs, "computeMbPowerStats", filter, args.IsBound(GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                        CmdletUtils.HandleConfigResolveClass<ComputeMbPowerStats>(task, hUcs,tmpMo,cb);
                    }
                }
            }
        }

        /// <summary>
        /// Mandatory only in the ComputeBoard set, and bindable from the pipeline.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "ComputeBoard", ValueFromPipeline = true)]
        public ComputeBoard ComputeBoard 
        {
            get { return computeBoard; }
            set { computeBoard = value; }
        }

        /// <summary>
        /// The power consumed
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ConsumedPower
        {
            get { return consumedPower; }
            set { consumedPower = value; }
        }

        /// <summary>
        /// Up to 255 characters, tested with exact equality on dn.
        /// </summary>
        [Dn]
        [ValidateLength(0,255)]
        [Parameter(Mandatory = false)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// The input current to the Motherboard Voltage Regulator
        /// </summary>
        [Parameter(Mandatory = false)]
        public string InputCurrent
        {
            get { return inputCurrent; }
            set { inputCurrent = value; }
        }

        /// <summary>
        /// The input voltage to the Motherboard Voltage Regulator
        /// </summary>
        [Parameter(Mandatory = false)]
        public string InputVoltage
        {
            get { return inputVoltage; }
            set { inputVoltage = value; }
        }

        /// <summary>
        /// Must be four digits, dash, two digits, dash, two digits, the letter T, then hh:mm:ss
        /// with an optional dot and three digits. Values in any other form are rejected before the
        /// query is built.
        /// </summary>
        [DateTime]
        [ValidatePattern(
            @"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$"
        )]
        [Parameter(Mandatory = false)]
        public string TimeCollected
        {
            get { return timeCollected; }
            set { timeCollected = value; }
        }

        [Parameter(Mandatory = false)]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        [Parameter(Mandatory = false)]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        /// <summary>
        /// Each pair becomes an extra equality condition on computeMbPowerStats.
        /// </summary>
        [Parameter(Mandatory = false)]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Moves one invocation's bound values to the static ProcessUcsTask, with BoundParameters
        /// marking which were supplied.
        /// </summary>
        protected class GetZalveroComputeMbPowerStatsArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMPUTE_BOARD = "ComputeBoard";
            // Number of parameters = 9
            // Setting the following variable to keep track of all the bits. This is of ulong type
            //so it can be scaled up to 64 parameters from the current state of 9. Parameters can be added or removed but the bit
            //positions should not be changed for backward compatibility.
            public const ulong ARGS_PARAM_COMPUTE_BOARD = 1UL;
            /// <summary>
            /// Distinct powers of two ORed into BoundParameters; binding Dn and Filter, for
            /// example, gives 4 | 128 = 132.
            /// </summary>
            public const ulong ARGS_PARAM_CONSUMED_POWER = 2UL;
            public const ulong ARGS_PARAM_DN = 4UL;
            public const ulong ARGS_PARAM_INPUT_CURRENT = 8UL;
            public const ulong ARGS_PARAM_INPUT_VOLTAGE = 16UL;
            public const ulong ARGS_PARAM_TIME_COLLECTED = 32UL;
            public const ulong ARGS_PARAM_HIERARCHY = 64UL;
            public const ulong ARGS_PARAM_FILTER = 128UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 256UL;
            public ComputeBoard ComputeBoard { get; set; }
            public string ConsumedPower { get; set; }
            public string Dn { get; set; }
            public string InputCurrent { get; set; }
            public string InputVoltage { get; set; }
            public string TimeCollected { get; set; }
            public SwitchParameter Hierarchy {get;set;}
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
    }

        /// <summary>
        /// Only bound parameters are copied and flagged; anything else keeps its default with a
        /// clear bit and is ignored by ProcessUcsTask.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroComputeMbPowerStatsArgs cmdletArgs = new GetZalveroComputeMbPowerStatsArgs();
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            if (IsBound("ComputeBoard"))
            {
                cmdletArgs.ComputeBoard = this.computeBoard;
            cmdletArgs.BoundParameters |= GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_COMPUTE_BOARD;
            }
            if (IsBound("ConsumedPower"))
            {
                cmdletArgs.ConsumedPower = this.consumedPower;
            cmdletArgs.BoundParameters |= GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_CONSUMED_POWER;
            }
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = this.dn;
            cmdletArgs.BoundParameters |= GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_DN;
            }
            if (IsBound("InputCurrent"))
            {
                cmdletArgs.InputCurrent = this.inputCurrent;
            cmdletArgs.BoundParameters |= GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_INPUT_CURRENT;
            }
            if (IsBound("InputVoltage"))
            {
                cmdletArgs.InputVoltage = this.inputVoltage;
            cmdletArgs.BoundParameters |= GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_INPUT_VOLTAGE;
            }
            if (IsBound("TimeCollected"))
            {
                cmdletArgs.TimeCollected = this.timeCollected;
            cmdletArgs.BoundParameters |= GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_TIME_COLLECTED;
            }
            if (IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = this.Hierarchy;
                cmdletArgs.BoundParameters |= GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletArgs.Filter = this.filter;
                cmdletArgs.BoundParameters |= GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = this.xtraProperty;
                cmdletArgs.BoundParameters |= GetZalveroComputeMbPowerStatsArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }


        /// <summary>
        /// Returns the piped board's handle when it has one, otherwise null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (computeBoard != null && computeBoard.GetHandle() != null)
                return new BaseHandle[] { computeBoard.GetHandle() };
            return null;
        }
        /// <summary>
        /// Forwards the inherited control block cb together with the task, handle and argument
        /// objects.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }

    // End of class
}
// End of namespace
