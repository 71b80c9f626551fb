/*
 * Gets power-supply fan objects ("equipmentPsuFan") by building a server-side query filter from
 * the cmdlet's parameters. GetCmdletArgs records the bound parameter values, plus a bitmask of
 * which ones were set, in a GetZalveroEquipmentPsuFanArgs object. ProcessUcs passes an array of
 * those objects to ProcessUcsTask. That method turns each object into an AND of conditions and
 * joins all of them with an OR. It then sends one class-resolve request for the class and hands
 * the reply to a shared helper. When a parent EquipmentPsu is supplied, its handle selects the
 * connection and its Dn limits results to that PSU's children.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// With no Psu argument the cmdlet runs in the "All" set, which has no mandatory parameter, so
    /// a bare call queries every fan of the class.
    /// </summary>
    [CmdletAttribute(VERB, NOUN, DefaultParameterSetName = "All")]
    [OutputTypeAttribute(typeof(EquipmentPsuFan), typeof(ManagedObject))]
    public class GetZalveroEquipmentPsuFan : ZalveroConnCmdlet
    {
        /// <summary>
        /// Holds one invocation's bound parameter values for ProcessUcsTask. The inherited
        /// BoundParameters mask records which of them were actually set, so an unset uint such as
        /// Id (0) is not mistaken for a filter value.
        /// </summary>
        protected class GetZalveroEquipmentPsuFanArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// Parameter set names; ARGS_PARAM_SET_PSU must equal the ParameterSetName used on the
            /// Psu parameter.
            /// </summary>
            public const String ARGS_PARAM_SET_ALL = "All";
            public const String ARGS_PARAM_SET_PSU = "Psu";

            /// <summary>
            /// Each flag is a distinct power of two, so GetCmdletArgs can OR them together and
            /// ProcessUcsTask can test each one on its own. For example, binding Id and Dn gives
            /// 0x2 | 0x4 = 0x6.
            /// </summary>
            public const ulong ARGS_PARAM_PSU = 0x1UL;
            public const ulong ARGS_PARAM_ID = 0x2UL;
            public const ulong ARGS_PARAM_DN = 0x4UL;
            public const ulong ARGS_PARAM_MODEL = 0x8UL;
            public const ulong ARGS_PARAM_MODULE = 0x10UL;
            public const ulong ARGS_PARAM_OPERABILITY = 0x20UL;
            public const ulong ARGS_PARAM_POWER = 0x40UL;
            public const ulong ARGS_PARAM_PRESENCE = 0x80UL;
            public const ulong ARGS_PARAM_SERIAL = 0x100UL;
            public const ulong ARGS_PARAM_THERMAL = 0x200UL;
            public const ulong ARGS_PARAM_TRAY = 0x400UL;
            public const ulong ARGS_PARAM_VENDOR = 0x800UL;
            public const ulong ARGS_PARAM_VOLTAGE = 0x1000UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x2000UL;
            public const ulong ARGS_PARAM_FILTER = 0x4000UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x8000UL;

            /// <summary>
            /// Only its Dn is used downstream, as the prefix for the child-dn wildcard condition.
            /// </summary>
            public EquipmentPsu Psu
            {
                get;
                set;
            }

            public uint Id
            {
                get;
                set;
            }

            public string Dn
            {
                get;
                set;
            }

            public string Model
            {
                get;
                set;
            }

            public uint Module
            {
                get;
                set;
            }

            public string Operability
            {
                get;
                set;
            }

            public string Power
            {
                get;
                set;
            }

            public string Presence
            {
                get;
                set;
            }

            public string Serial
            {
                get;
                set;
            }

            public string Thermal
            {
                get;
                set;
            }

            public uint Tray
            {
                get;
                set;
            }

            public string Vendor
            {
                get;
                set;
            }

            public string Voltage
            {
                get;
                set;
            }

            public SwitchParameter Hierarchy
            {
                get;
                set;
            }

            public string Filter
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
        /// <summary>
        /// PowerShell joins these into the command name Get-ZalveroEquipmentPsuFan through the
        /// Cmdlet attribute.
        /// </summary>
        private const String VERB = "Get";
        private const String NOUN = "ZalveroEquipmentPsuFan";
        /// <summary>
        /// Backing fields for the public parameters. GetCmdletArgs reads them, and DeductUcsHandle
        /// reads psu directly.
        /// </summary>
        private EquipmentPsu psu;
        private uint id;
        private string dn;
        private string model;
        private uint module;
        private string operability;
        private string power;
        private string presence;
        private string serial;
        private string thermal;
        private uint tray;
        private string vendor;
        private string voltage;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Returns ASYNC whatever handle or arguments are given, so every call is processed as an
        /// asynchronous task.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ASYNC;
        }

        /// <summary>
        /// Builds one filter tree for all argument sets and issues a single request. Each argument
        /// set becomes an AND of its conditions, and the sets are ORed. A set that yields no
        /// conditions adds nothing to the OR.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one entry per argument set, either its AND group or its single condition.
            OrFilter filter = new OrFilter();
            // The cast assumes every element was produced by this class's GetCmdletArgs; an
            // element of another args type throws InvalidCastException.
            foreach (GetZalveroEquipmentPsuFanArgs arg in cmdletArgs)
            {
                // Stays null unless Psu was bound, and then no parent-dn condition is added.
                String parentDn = null;
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_PSU))
                {
                    parentDn = arg.Psu.Dn;
                }
                // Property filter
                AndFilter andFilter = new AndFilter();
                // Each bound property adds one exact-match condition on the same-named lower-case
                // attribute. Unbound properties add nothing, so they never narrow the result.
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan", Property = "dn", Value = arg.Dn.ToString() });
                }
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_ID))
                {
                    // Numbers are sent as decimal text; Id 3 becomes the value "3".
                    andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan", Property = "id", Value = arg.Id.ToString() });
                }
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_MODEL))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan", Property = "model", Value = arg.Model.ToString() });
                }
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_MODULE))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan", Property = "module", Value = arg.Module.ToString() });
                }
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_OPERABILITY))
                {
                    // Enumerated values pass through verbatim; the ValidateSet on the parameter
                    // has already restricted them to the listed lower-case forms.
                    andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan", Property = "operability", Value = arg.Operability.ToString() });
                }
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_POWER))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan", Property = "power", Value = arg.Power.ToString() });
                }
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_PRESENCE))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan", Property = "presence", Value = arg.Presence.ToString() });
                }
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_SERIAL))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan", Property = "serial", Value = arg.Serial.ToString() });
                }
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_THERMAL))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan", Property = "thermal", Value = arg.Thermal.ToString() });
                }
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_TRAY))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan", Property = "tray", Value = arg.Tray.ToString() });
                }
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_VENDOR))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan", Property = "vendor", Value = arg.Vendor.ToString() });
                }
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_VOLTAGE))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan", Property = "voltage", Value = arg.Voltage.ToString() });
                }
                // Lets callers match attributes that have no dedicated parameter.
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are cast to String, so a non-string key throws InvalidCastException.
                    // Null or empty keys are skipped, and a null value is matched as the empty
                    // string "".
                    foreach (String key in arg.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            // The property name is the key after CmdletUtils.FirstCharLower, and
                            // every entry joins the same AND group as the named parameters.
                            andFilter.AddChild(new EqFilter { Class = "equipmentPsuFan",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = arg.XtraProperty[key] == null ? "" : arg.XtraProperty[key].ToString() });
                        }
                    }
                }
                // Parent DN filter
                if (!string.IsNullOrEmpty(parentDn))
                {
                    // Matches only descendants of the parent. For parent dn "x/y" the pattern is
                    // "^x/y/": "x/y/fan-1" matches, while "x/y2/fan-1" and "x/y" itself do not.
                    // Regex.Escape keeps regex metacharacters in the dn, such as ".", literal.
                    andFilter.AddChild(new WcardFilter { Class = "equipmentPsuFan", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
                }
                // Filter
                if (arg.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_FILTER))
                {
                    // The free-text filter is parsed against this class and added as one more AND
                    // child, so it narrows the other conditions rather than replacing them.
                    AbstractFilter f = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "equipmentPsuFan");
                    // The last flag comes from the handle's model type, so the same expression may
                    // be rewritten differently depending on whether the connection is DIRECT. The
                    // cast assumes hUcs is an ZalveroHandle.
                    CmdletUtils.FixFilter(f, "equipmentPsuFan", (hUcs as ZalveroHandle).ModelType == ModelType.DIRECT);
                    andFilter.AddChild(f);
                }
                // Collapses the group. With two or more children the group goes through
                // HandleFilterMaxComponentLimit, which receives the handle. With exactly one
                // child, that child is added alone without an AND wrapper. With none, this
                // argument set adds nothing.
                if (andFilter.GetChildCount() > 1)
                {
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Runs once, because the count was just checked to be 1.
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(child);
                    }
                }
            }
            // Remains null when no argument set produced a condition, and then the request carries
            // no filter and asks for the whole class.
            FilterFilter topFilter = null;
            // Applies the same collapse rule as for each AND group: several branches are passed
            // through HandleFilterMaxComponentLimit before wrapping, and a single branch is
            // wrapped directly without an OR.
            if (filter.GetChildCount() > 1)
            {
                topFilter = new FilterFilter();
                topFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
            }
            else if (filter.GetChildCount() == 1)
            {
                topFilter = new FilterFilter();
                foreach (AbstractFilter child in filter.GetChild<AbstractFilter>())
                {
                    topFilter.AddChild(child);
                }
            }
            // Hierarchy is read only from the first argument set, so it applies to the whole
            // combined request.
            GetZalveroEquipmentPsuFanArgs tmpCmdletArgs = cmdletArgs[0] as GetZalveroEquipmentPsuFanArgs;
            // The fourth argument is the string "true" or "false". It follows the HIERARCHY bit,
            // which GetCmdletArgs sets whenever the switch is bound, regardless of the switch's
            // value.
            ConfigResolveClass contentConfig = MethodFactory.ConfigResolveClass(
                hUcs, 
                "equipmentPsuFan", 
                topFilter, 
                tmpCmdletArgs.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml);
            // Sends the request on the given handle and processes the reply as EquipmentPsuFan
            // objects, using the task and control block.
            CmdletUtils.HandleConfigResolveClass<EquipmentPsuFan>(task, hUcs, contentConfig, cb);
        }

        /// <summary>
        /// Mandatory only in the "Psu" set. Piping EquipmentPsu objects binds here and selects that
        /// set, which scopes results to each PSU and lets DeductUcsHandle take the connection from
        /// it.
        /// </summary>
        [ParameterAttribute(ParameterSetName = GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_SET_PSU, ValueFromPipeline = true, Mandatory = true)]
        public EquipmentPsu Psu
        {
            get
            {
                return psu;
            }

            set
            {
                psu = value;
            }
        }

        /// <summary>
        /// Position 1 lets the id be passed without a name. ValidateRange rejects 0 or 9 before the
        /// setter runs, so a bound Id is always 1 through 8.
        /// </summary>
        [ParameterAttribute(Position = 1)]
        [ValidateRange(1, 8)]
        public uint Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Matched exactly against the object's dn, unlike the Psu prefix match. Lengths over 255
        /// characters are rejected at binding.
        /// </summary>
        [Dn]
        [ParameterAttribute()]
        [ValidateLength(0, 255)]
        public string Dn
        {
            get
            {
                return dn;
            }

            set
            {
                dn = value;
            }
        }

        /// <summary>
        /// Exact-match condition on "model"; values over 510 characters are rejected at binding.
        /// </summary>
        [ParameterAttribute()]
        [ValidateLength(0, 510)]
        public string Model
        {
            get
            {
                return model;
            }

            set
            {
                model = value;
            }
        }

        /// <summary>
        /// Same 1 through 8 range as Id; it is sent as text in the "module" condition.
        /// </summary>
        [ParameterAttribute()]
        [ValidateRange(1, 8)]
        public uint Module
        {
            get
            {
                return module;
            }

            set
            {
                module = value;
            }
        }

        /// <summary>
        /// IgnoreCase = false makes validation case-sensitive: "operable" is accepted and
        /// "Operable" is rejected. This matters because the value goes unchanged into an
        /// exact-match condition.
        /// </summary>
        [ParameterAttribute()]

        [ValidateSet(
            "accessibility-problem",
            "auto-upgrade",
            "bios-post-timeout",
            "chassis-limit-exceeded",
            "config",
            "decomissioning",
            "degraded",
            "disabled",
            "discovery",
            "discovery-failed",
            "equipment-problem",
            "fabric-conn-problem",
            "fabric-unsupported-conn",
            "identify",
            "identity-unestablishable",
            "inoperable",
            "malformed-fru",
            "not-supported",
            "operable",
            "peer-comm-problem",
            "performance-problem",
            "post-failure",
            "power-problem",
            "powered-off",
            "removed",
            "thermal-problem",
            "unknown",
            "upgrade-problem",
            "voltage-problem",
            IgnoreCase = false
        )]
        public string Operability
        {
            get
            {
                return operability;
            }

            set
            {
                operability = value;
            }
        }

        /// <summary>
        /// Case-sensitive set of power states, matched exactly against the "power" attribute.
        /// </summary>
        [ParameterAttribute()]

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
            IgnoreCase = false
        )]
        public string Power
        {
            get
            {
                return power;
            }

            set
            {
                power = value;
            }
        }

        /// <summary>
        /// Case-sensitive set of presence states, matched exactly against the "presence" attribute.
        /// </summary>
        [ParameterAttribute()]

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
            IgnoreCase = false
        )]
        public string Presence
        {
            get
            {
                return presence;
            }

            set
            {
                presence = value;
            }
        }

        /// <summary>
        /// Exact-match condition on "serial", capped at 510 characters.
        /// </summary>
        [ParameterAttribute()]
        [ValidateLength(0, 510)]
        public string Serial
        {
            get
            {
                return serial;
            }

            set
            {
                serial = value;
            }
        }

        /// <summary>
        /// Case-sensitive set of threshold states; it uses the same list as Voltage.
        /// </summary>
        [ParameterAttribute()]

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
            IgnoreCase = false
        )]
        public string Thermal
        {
            get
            {
                return thermal;
            }

            set
            {
                thermal = value;
            }
        }

        /// <summary>
        /// Range 1 through 8, matched as text against the "tray" attribute.
        /// </summary>
        [ParameterAttribute()]
        [ValidateRange(1, 8)]
        public uint Tray
        {
            get
            {
                return tray;
            }

            set
            {
                tray = value;
            }
        }

        /// <summary>
        /// Exact-match condition on "vendor", capped at 510 characters.
        /// </summary>
        [ParameterAttribute()]
        [ValidateLength(0, 510)]
        public string Vendor
        {
            get
            {
                return vendor;
            }

            set
            {
                vendor = value;
            }
        }

        /// <summary>
        /// Case-sensitive set of threshold states for the "voltage" attribute.
        /// </summary>
        [ParameterAttribute()]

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
            IgnoreCase = false
        )]
        public string Voltage
        {
            get
            {
                return voltage;
            }

            set
            {
                voltage = value;
            }
        }

        /// <summary>
        /// Adds no filter condition; it only sets the hierarchy flag of the request, and only the
        /// first argument set's flag is used.
        /// </summary>
        [ParameterAttribute()]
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
        /// Free-text filter expression, parsed and adjusted in ProcessUcsTask and then ANDed with
        /// the other conditions.
        /// </summary>
        [ParameterAttribute()]
        public String Filter
        {
            get
            {
                return filter;
            }

            set
            {
                filter = value;
            }
        }

        /// <summary>
        /// Extra attribute-to-value pairs, each turned into an exact-match condition.
        /// </summary>
        [ParameterAttribute()]
        public Hashtable XtraProperty
        {
            get
            {
                return xtraProperty;
            }

            set
            {
                xtraProperty = value;
            }
        }

        /// <summary>
        /// Records the current parameter values in a fresh args object and sets one mask bit per
        /// bound parameter. The mask, not the stored value, tells ProcessUcsTask whether a
        /// parameter takes part.
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroEquipmentPsuFanArgs cmdletArgs = new GetZalveroEquipmentPsuFanArgs();
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            // Passes the set-name constant to IsBound; its value "Psu" is also the Psu parameter's
            // name.
            if (this.IsBound(GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_SET_PSU))
            {
                cmdletArgs.Psu = Psu;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_PSU;
            }
            // Each block copies one bound parameter and ORs in its matching flag; unbound
            // parameters leave both the property and the bit at their defaults.
            if (this.IsBound("Id"))
            {
                cmdletArgs.Id = Id;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_ID;
            }
            if (this.IsBound("Dn"))
            {
                cmdletArgs.Dn = Dn;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Model"))
            {
                cmdletArgs.Model = Model;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_MODEL;
            }
            if (this.IsBound("Module"))
            {
                cmdletArgs.Module = Module;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_MODULE;
            }
            if (this.IsBound("Operability"))
            {
                cmdletArgs.Operability = Operability;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_OPERABILITY;
            }
            if (this.IsBound("Power"))
            {
                cmdletArgs.Power = Power;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_POWER;
            }
            if (this.IsBound("Presence"))
            {
                cmdletArgs.Presence = Presence;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_PRESENCE;
            }
            if (this.IsBound("Serial"))
            {
                cmdletArgs.Serial = Serial;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_SERIAL;
            }
            if (this.IsBound("Thermal"))
            {
                cmdletArgs.Thermal = Thermal;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_THERMAL;
            }
            if (this.IsBound("Tray"))
            {
                cmdletArgs.Tray = Tray;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_TRAY;
            }
            if (this.IsBound("Vendor"))
            {
                cmdletArgs.Vendor = Vendor;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_VENDOR;
            }
            if (this.IsBound("Voltage"))
            {
                cmdletArgs.Voltage = Voltage;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_VOLTAGE;
            }
            if (this.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = Hierarchy;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                cmdletArgs.Filter = Filter;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = XtraProperty;
                cmdletArgs.BoundParameters |= GetZalveroEquipmentPsuFanArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Gives the piped or passed PSU's own handle as the single connection to query. It returns
        /// null when no Psu is set or the Psu has no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if ((null != psu) && (null != psu.GetHandle()))
            {
                return new BaseHandle[]{psu.GetHandle()};
            }
            return null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask with the inherited control block, which supplies
        /// the DumpXml setting for the request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
