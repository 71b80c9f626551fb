/*
 * Defines a PowerShell cmdlet that looks up computeBoard managed objects over a Zalvero connection
 * handle. GetCmdletArgs copies each bound parameter into a GetZalveroComputeBoardArgs object and
 * marks it with a bit in BoundParameters. ProcessUcs passes the argument objects it receives to
 * the static ProcessUcsTask. That method turns each argument object's marked values into an AND of
 * property conditions, ORs those across all argument objects, and sends a single
 * ConfigResolveClass request for class computeBoard; CmdletUtils.HandleConfigResolveClass handles
 * the reply as ComputeBoard objects. DeductUcsHandle lets a piped rack unit or server node supply
 * the connection handle.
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
    /// With neither RackUnit nor ServerNode given, the "All" set applies and ProcessUcsTask adds no
    /// parent DN condition, so boards anywhere under the handle can match.
    /// </summary>
    [Cmdlet("Get", "ZalveroComputeBoard", DefaultParameterSetName = "All")]
    [OutputType(typeof(ComputeBoard), typeof(ManagedObject))]
    
    public class GetZalveroComputeBoard : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroComputeBoard";

        /// <summary>
        /// Filled from the pipeline in the RackUnit set; GetCmdletArgs copies it, and
        /// DeductUcsHandle reads it to find the connection handle.
        /// </summary>
        private ComputeRackUnit rackUnit;
        private ComputeServerNode serverNode;
        private string dn;
        private uint id;
        private string model;
        private string operPower;
        private string perf;
        private string power;
        private string presence;
        private string serial;
        private string vendor;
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
        /// Builds one combined filter from the whole batch of argument objects, so the batch costs
        /// one ConfigResolveClass request rather than one per input object.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // andFilter is created fresh for each argument object, while orFilter collects the
            // result of every one of them.
            AndFilter andFilter;
            OrFilter orFilter = new OrFilter();
            foreach (GetZalveroComputeBoardArgs args in cmdletArgs)
            {
                // Stays null in the "All" set; the switch takes the DN of whichever parent object
                // the parameter set carries.
                string parentMoDn = null;
                switch (args.ParameterSetName)
                {
                    case GetZalveroComputeBoardArgs.ARGS_PARAM_SET_RACK_UNIT:
                        parentMoDn = args.RackUnit.Dn;
                        break;
                    case GetZalveroComputeBoardArgs.ARGS_PARAM_SET_SERVER_NODE:
                        parentMoDn = args.ServerNode.Dn;
                        break;
                }
                // A new AND per argument object keeps the conditions of one piped object from
                // narrowing the next one.
                andFilter = new  AndFilter();
                if(args.IsBound(GetZalveroComputeBoardArgs.ARGS_PARAM_DN))
                {
                    // Each bound scalar parameter becomes an equality test on the computeBoard
                    // property of the same name, with its value sent as text.
                    andFilter.AddChild(new EqFilter() { Class = "computeBoard", Property = "dn", Value = args.Dn.ToString() });
                }

                if(args.IsBound(GetZalveroComputeBoardArgs.ARGS_PARAM_ID))
                {
                    // Id is a uint, so an Id of 3 is sent as the string "3"; the bit check rather
                    // than the value decides whether it is used, which lets Id 0 be searched for.
                    andFilter.AddChild(new EqFilter() { Class = "computeBoard", Property = "id", Value = args.Id.ToString() });
                }

                if(args.IsBound(GetZalveroComputeBoardArgs.ARGS_PARAM_MODEL))
                {
                    andFilter.AddChild(new EqFilter() { Class = "computeBoard", Property = "model", Value = args.Model.ToString() });
                }

                if(args.IsBound(GetZalveroComputeBoardArgs.ARGS_PARAM_OPER_POWER))
                {
                    andFilter.AddChild(new EqFilter() { Class = "computeBoard", Property = "operPower", Value = args.OperPower.ToString() });
                }

                if(args.IsBound(GetZalveroComputeBoardArgs.ARGS_PARAM_PERF))
                {
                    andFilter.AddChild(new EqFilter() { Class = "computeBoard", Property = "perf", Value = args.Perf.ToString() });
                }

                if(args.IsBound(GetZalveroComputeBoardArgs.ARGS_PARAM_POWER))
                {
                    andFilter.AddChild(new EqFilter() { Class = "computeBoard", Property = "power", Value = args.Power.ToString() });
                }

                if(args.IsBound(GetZalveroComputeBoardArgs.ARGS_PARAM_PRESENCE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "computeBoard", Property = "presence", Value = args.Presence.ToString() });
                }

                if(args.IsBound(GetZalveroComputeBoardArgs.ARGS_PARAM_SERIAL))
                {
                    andFilter.AddChild(new EqFilter() { Class = "computeBoard", Property = "serial", Value = args.Serial.ToString() });
                }

                if(args.IsBound(GetZalveroComputeBoardArgs.ARGS_PARAM_VENDOR))
                {
                    andFilter.AddChild(new EqFilter() { Class = "computeBoard", Property = "vendor", Value = args.Vendor.ToString() });
                }
                if (args.IsBound(GetZalveroComputeBoardArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes a property name after CmdletUtils.FirstCharLower,
                    // and a null value is compared as an empty string; null or empty keys are
                    // skipped.
                    foreach (string propDef in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(propDef))
                        {
                    andFilter.AddChild(new EqFilter() { Class = "computeBoard", Property = CmdletUtils.FirstCharLower(propDef), Value = (args.XtraProperty[propDef] == null) ? "" : args.XtraProperty[propDef].ToString() });
                        }
                    }
                }
                // Keeps only objects whose DN starts with the parent's DN plus a slash. For parent
                // "sys/rack-unit-1" the pattern is "^sys/rack-unit-1/"; the trailing slash stops
                // children of "sys/rack-unit-10" from matching.
                if(!string.IsNullOrEmpty(parentMoDn))
                {
                    andFilter.AddChild(new WcardFilter() { Class = "computeBoard", Property = "dn", Value = "^" + Regex.Escape(parentMoDn + "/") });
                }
                if(args.IsBound(GetZalveroComputeBoardArgs.ARGS_PARAM_FILTER))
                {
                    // The free-text Filter is converted into a filter tree for class computeBoard
                    // and adjusted by FixFilter, with its flag set when the handle's ModelType is
                    // FI. It is then added as one more condition.
                    AbstractFilter tmpFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter,"computeBoard");
                    CmdletUtils.FixFilter(tmpFilter,"computeBoard",(hUcs as ZalveroHandle).ModelType==ModelType.FI);
                    andFilter.AddChild(tmpFilter);
                }

                // With two or more conditions, the AND goes through HandleFilterMaxComponentLimit.
                // A single condition is added without an AND around it. An argument object with no
                // conditions adds nothing, so it does not widen what the others select.
                if(andFilter.GetChildCount() > 1)
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs,andFilter));
                else if(andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(child);
                }
            }
            {
                // Stays null when no argument object produced a condition, and that null is what
                // ConfigResolveClass receives.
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
                    // The Hierarchy choice comes from the first argument object only, and it
                    // depends on the Hierarchy bit being set, not on the switch's value.
                    GetZalveroComputeBoardArgs args = cmdletArgs[0] as GetZalveroComputeBoardArgs;
                    {
                        // One request covers every argument object in the batch; cb.DumpXml is
                        // passed through unchanged.
                        ConfigResolveClass tmpMo = MethodFactory.ConfigResolveClass(hUcs, "computeBoard", filter, args.IsBound(GetZalveroComputeBoardArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                        CmdletUtils.HandleConfigResolveClass<ComputeBoard>(task, hUcs,tmpMo,cb);
                    }
                }
            }
        }

        /// <summary>
        /// Mandatory only in the RackUnit set and accepted from the pipeline; its Dn becomes the
        /// parent prefix for the wildcard condition.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "RackUnit", ValueFromPipeline = true)]
        [MoPattern("computeRackUnit", "([^/]+)", "sys/rack-unit-$1")]
        public ComputeRackUnit RackUnit 
        {
            get { return rackUnit; }
            set { rackUnit = value; }
        }

        /// <summary>
        /// sys/chassis-1/server-$1
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "ServerNode", ValueFromPipeline = true)]
        [MoPattern("computeServerNode", "([^/]+)", "sys/chassis-1/server-$1")]
        public ComputeServerNode ServerNode 
        {
            get { return serverNode; }
            set { serverNode = value; }
        }

        /// <summary>
        /// Limited to 255 characters and matched as an exact equality on the dn property.
        /// </summary>
        [ValidateLength(0,255)]
        [Dn]
        [Parameter(Mandatory = false)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        [Parameter(Mandatory = false)]
        public uint Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Limited to 510 characters, as are Serial and Vendor.
        /// </summary>
        [ValidateLength(0,510)]
        [Parameter(Mandatory = false)]
        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// Colas that can be returned are {degraded|error|not-supported|off|offduty|offline|on|online|power-save|test|unknown
        /// }
        /// </summary>
        [ValidateSet(
            "degraded",
            "error",
            "not-supported",
            "off",
            "offduty",
            "offline",
            "on",
            "online",
            "power-save",
            "test",
            "unknown",
        IgnoreCase = false)]
        [Parameter(Mandatory = false)]
        public string OperPower
        {
            // The ValidateSet above has IgnoreCase = false, so "on" is accepted and "On" is
            // rejected before the cmdlet runs; Perf, Power and Presence are checked the same way.
            get { return operPower; }
            set { operPower = value; }
        }

        /// <summary>
        /// Colas that can be returned are {lower-critical|lower-non-critical|lower-non-recoverable|not-supported|ok|
        /// unknown|upper-critical|upper-non-critical|upper-non-recoverable
        /// }
        /// </summary>
        [ValidateSet(
            "lower-critical",
            "lower-non-critical",
            "lower-non-recoverable",
            "not-supported",
            "ok",
            "unknown",
            "upper-critical",
            "upper-non-critical",
            "upper-non-recoverable",
        IgnoreCase = false)]
        [Parameter(Mandatory = false)]
        public string Perf
        {
            get { return perf; }
            set { perf = value; }
        }

        /// <summary>
        /// Colas that can be returned are {degraded|error|not-supported|off|offduty|offline|on|online|power-save|test|unknown
        /// }
        /// </summary>
        [ValidateSet(
            "degraded",
            "error",
            "not-supported",
            "off",
            "offduty",
            "offline",
            "on",
            "online",
            "power-save",
            "test",
            "unknown",
        IgnoreCase = false)]
        [Parameter(Mandatory = false)]
        public string Power
        {
            get { return power; }
            set { power = value; }
        }

        /// <summary>
        /// Colas that can be returned are {empty|equipped|equipped-identity-unestablishable|equipped-not-primary|equipped-with-malformed-fru|inaccessible|mismatch|mismatch-identity-unestablishable|missing|not-supported|
        /// unauthorized|unknown
        /// }
        /// </summary>
        [ValidateSet(
            "empty",
            "equipped",
            "equipped-identity-unestablishable",
            "equipped-not-primary",
            "equipped-with-malformed-fru",
            "inaccessible",
            "mismatch",
            "mismatch-identity-unestablishable",
            "missing",
            "not-supported",
            "unauthorized",
            "unknown",
        IgnoreCase = false)]
        [Parameter(Mandatory = false)]
        public string Presence
        {
            get { return presence; }
            set { presence = value; }
        }

        [ValidateLength(0,510)]
        [Parameter(Mandatory = false)]
        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }

        [ValidateLength(0,510)]
        [Parameter(Mandatory = false)]
        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }

        /// <summary>
        /// Only whether this switch was bound reaches the query, as "true" or "false" for the
        /// hierarchy argument.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Parsed by CmdletUtils.ConvertToAbstractFilter in ProcessUcsTask and ANDed with the other
        /// conditions.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        /// <summary>
        /// Key/value pairs for properties that have no dedicated parameter; each pair becomes
        /// another equality condition.
        /// </summary>
        [Parameter(Mandatory = false)]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Carries one invocation's bound values from GetCmdletArgs to the static ProcessUcsTask.
        /// BoundParameters records which values were actually given, so a default value and a
        /// supplied value can be told apart.
        /// </summary>
        protected class GetZalveroComputeBoardArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_RACK_UNIT = "RackUnit";
            public const string ARGS_PARAM_SET_SERVER_NODE = "ServerNode";
            // Number of parameters = 14
            // Setting the following variable to keep track of all the bits. This is of ulong type
            //so it can be scaled up to 64 parameters from the current state of 14. Parameters can be added or removed but the bit
            //positions should not be changed for backward compatibility.
            public const ulong ARGS_PARAM_RACK_UNIT = 1UL;
            /// <summary>
            /// Each constant is a distinct power of two and is ORed into BoundParameters. For
            /// example, binding Dn and Model gives 4 | 16 = 20.
            /// </summary>
            public const ulong ARGS_PARAM_SERVER_NODE = 2UL;
            public const ulong ARGS_PARAM_DN = 4UL;
            public const ulong ARGS_PARAM_ID = 8UL;
            public const ulong ARGS_PARAM_MODEL = 16UL;
            public const ulong ARGS_PARAM_OPER_POWER = 32UL;
            public const ulong ARGS_PARAM_PERF = 64UL;
            public const ulong ARGS_PARAM_POWER = 128UL;
            public const ulong ARGS_PARAM_PRESENCE = 256UL;
            public const ulong ARGS_PARAM_SERIAL = 512UL;
            public const ulong ARGS_PARAM_VENDOR = 1024UL;
            public const ulong ARGS_PARAM_HIERARCHY = 2048UL;
            public const ulong ARGS_PARAM_FILTER = 4096UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 8192UL;
            /// <summary>
            /// Mirror the cmdlet parameters; a value is read only when its bit is set.
            /// </summary>
            public ComputeRackUnit RackUnit { get; set; }
            public ComputeServerNode ServerNode { get; set; }
            public string Dn { get; set; }
            public UInt32 Id { get; set; }
            public string Model { get; set; }
            public string OperPower { get; set; }
            public string Perf { get; set; }
            public string Power { get; set; }
            public string Presence { get; set; }
            public string Serial { get; set; }
            public string Vendor { get; set; }
            public SwitchParameter Hierarchy {get;set;}
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
    }

        /// <summary>
        /// Copies only the parameters that were bound and sets their bits. Unbound ones keep their
        /// defaults with the bit clear, and ProcessUcsTask skips them.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroComputeBoardArgs cmdletArgs = new GetZalveroComputeBoardArgs();
            // Copied so that ProcessUcsTask's switch can tell which parent parameter to read.
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            if (IsBound("RackUnit"))
            {
                cmdletArgs.RackUnit = this.rackUnit;
            cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_RACK_UNIT;
            }
            if (IsBound("ServerNode"))
            {
                cmdletArgs.ServerNode = this.serverNode;
            cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_SERVER_NODE;
            }
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = this.dn;
            cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Id"))
            {
                cmdletArgs.Id = this.id;
            cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_ID;
            }
            if (IsBound("Model"))
            {
                cmdletArgs.Model = this.model;
            cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_MODEL;
            }
            if (IsBound("OperPower"))
            {
                cmdletArgs.OperPower = this.operPower;
            cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_OPER_POWER;
            }
            if (IsBound("Perf"))
            {
                cmdletArgs.Perf = this.perf;
            cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_PERF;
            }
            if (IsBound("Power"))
            {
                cmdletArgs.Power = this.power;
            cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_POWER;
            }
            if (IsBound("Presence"))
            {
                cmdletArgs.Presence = this.presence;
            cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_PRESENCE;
            }
            if (IsBound("Serial"))
            {
                cmdletArgs.Serial = this.serial;
            cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_SERIAL;
            }
            if (IsBound("Vendor"))
            {
                cmdletArgs.Vendor = this.vendor;
            cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_VENDOR;
            }
            if (IsBound("Hierarchy"))
            {
                // Reads the property instead of the field, which returns the same stored value.
                cmdletArgs.Hierarchy = this.Hierarchy;
                cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletArgs.Filter = this.filter;
                cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = this.xtraProperty;
                cmdletArgs.BoundParameters |= GetZalveroComputeBoardArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }


        /// <summary>
        /// The rack unit is checked before the server node. The first one that has a handle
        /// supplies it, and null is returned when neither does.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (rackUnit != null && rackUnit.GetHandle() != null)
                return new BaseHandle[] { rackUnit.GetHandle() };
            if (serverNode != null && serverNode.GetHandle() != null)
                return new BaseHandle[] { serverNode.GetHandle() };
            return null;
        }
        /// <summary>
        /// Forwards the inherited control block cb, whose DumpXml setting ProcessUcsTask passes on.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }

    // End of class
}
// End of namespace
