#pragma warning disable 1591
namespace Calranex.Zalvero.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using System.Text.RegularExpressions;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    using Calranex.Zalvero;
    using Calranex.Zalvero.Cmdlets;


    /// <summary>
    /// Gets the Fan Module managed object.
    /// </summary>
    [OutputType(typeof(EquipmentFanModule), typeof(ManagedObject))]
    [Cmdlet("Get", NounsFenvezo.ZalveroFanModule, DefaultParameterSetName = "All")]
    public class GetZalveroFanModule : ZalveroConnCmdlet
    {
        #region cmdlet constants
        private const string VERB = "Get";
        private const string NOUN = NounsFenvezo.ZalveroFanModule;
        private const string ParamSetAll = "All";
        private const string ParamSetChassis = "Chassis";
        private const string ParamSetRackUnit = "RackUnit";
        private const string ParamSetServerNode = "ServerNode";
        #endregion

        /// <summary>
        /// Gets or sets the rack unit.
        /// </summary>
        [Parameter(ParameterSetName = ParamSetRackUnit, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("computeRackUnit", "([^/]+)", "sys/rack-unit-$1")]
        public ComputeRackUnit RackUnit
        {
            get { return rackUnit; }
            set { rackUnit = value; }
        }
        private ComputeRackUnit rackUnit;

        /// <summary>
        /// Gets or sets the server node.
        /// </summary>
        [Parameter(ParameterSetName = ParamSetServerNode, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("computeServerNode", "([^/]+)", "sys/chassis-1/server-$1")]
        public ComputeServerNode ServerNode
        {
            get { return serverNode; }
            set { serverNode = value; }
        }
        private ComputeServerNode serverNode;

        /// <summary>
        /// Gets or sets the chassis.
        /// </summary>
        [Parameter(ParameterSetName = ParamSetChassis, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("equipmentChassis", @"[\.]?", "sys/chassis-1")]
        public EquipmentChassis Chassis
        {
            get { return chassis; }
            set { chassis = value; }
        }
        private EquipmentChassis chassis;

        /// <summary>
        /// Gets or sets the LimitScope flag, which limits the results to the
        /// chassis scope.
        /// </summary>
        [Parameter(ParameterSetName = ParamSetChassis)]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }
        private SwitchParameter limitScope;

        /// <summary>
        /// Gets or sets the Id.
        /// This parameter is not mandatory.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateRange((uint)1, (uint)8)]
        public uint Id
        {
            get { return id; }
            set { id = value; }
        }
        private uint id;

        /// <summary>
        /// Gets or sets the Tray.
        /// This parameter is not mandatory.
        /// </summary>
        [Parameter(Position = 2)]
        [ValidateRange((uint)1, (uint)1)]
        public uint Tray
        {
            get { return tray; }
            set { tray = value; }
        }
        private uint tray;

        /// <summary>
        /// <para>Gets or sets the Distinguished Name (DN) property.</para>
        /// <para>The DN property is a unique representation for
        /// every managed object instance within the Management Information Tree (MIT).</para>
        /// </summary>
        [Parameter]
        [Dn]
        [ValidateLength(0, 255)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        private string dn;

        /// <summary>
        /// Gets or sets the Model property.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Model
        {
            get { return model; }
            set { model = value; }
        }
        private string model;

        /// <summary>
        /// Gets or sets the Operability property.
        /// </summary>
        [Parameter]
        [ValidateSet("accessibility-problem",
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
IgnoreCase = false)]
        public string Operability
        {
            get { return operability; }
            set { operability = value; }
        }
        private string operability;

        /// <summary>
        /// Gets or sets the Power property.
        /// </summary>
        [Parameter]
        [ValidateSet("degraded",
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
        public string Power
        {
            get { return power; }
            set { power = value; }
        }
        private string power;

        /// <summary>
        /// Gets or sets the Presence property.
        /// </summary>
        [Parameter]
        [ValidateSet("empty",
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
        public string Presence
        {
            get { return presence; }
            set { presence = value; }
        }
        private string presence;

        /// <summary>
        /// Gets or sets the Serial property.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }
        private string serial;

        /// <summary>
        /// Gets or sets the Thermal property.
        /// </summary>
        [Parameter]
        [ValidateSet("lower-critical",
                     "lower-non-critical",
                     "lower-non-recoverable",
                     "not-supported",
                     "ok",
                     "unknown",
                     "upper-critical",
                     "upper-non-critical",
                     "upper-non-recoverable", 
IgnoreCase = false)]
        public string Thermal
        {
            get { return thermal; }
            set { thermal = value; }
        }
        private string thermal;

        /// <summary>
        /// Gets or sets the Vendor property.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }
        private string vendor;

        /// <summary>
        /// Gets or sets the Voltage property.
        /// </summary>
        [Parameter]
        [ValidateSet("lower-critical",
                     "lower-non-critical",
                     "lower-non-recoverable",
                     "not-supported",
                     "ok",
                     "unknown",
                     "upper-critical",
                     "upper-non-critical",
                     "upper-non-recoverable", 
IgnoreCase = false)]
        public string Voltage
        {
            get { return voltage; }
            set { voltage = value; }
        }
        private string voltage;

        /// <summary>
        /// Gets or sets a value indicating whether to include child objects in the query.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private SwitchParameter hierarchy;

        /// <summary>
        /// Get or set the filter to be applied to the MOs being retrieved.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        private string filter;

        /// <summary>
        /// <para>Gets or sets an extended parameter which is not listed above.</para>
        /// <para>Input should be a proper hash table.</para>
        /// <para>
        /// Suppose we want to match the current cmdlet's <br />
        /// Property "MyProperty" to 3 <br />
        /// Property "AnotherProperty" to "My Test"
        /// </para>
        /// <para>
        /// We would construct a hash table in the following manner: <br />
        /// $my_xtra_property = @{ <br />
        ///     MyProperty = 3; <br />
        ///     AnotherProperty = "My Test" <br />
        /// }
        /// </para>
        /// <para>
        /// And then feed it to the "XtraProperty" parameter; each entry is
        /// added to the query as an equality filter.
        /// </para>
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private Hashtable xtraProperty;

        /// <summary>
        /// Arguments class for this cmdlet.
        /// </summary>
        protected class GetZalveroFanModuleArgs : UcsCmdletArgs
        {
            #region attribute constants

            /// <summary>
            /// Name of the 'All' parameter set.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = ParamSetAll;

            /// <summary>
            /// Name of the 'Chassis' parameter set.
            /// </summary>
            public const string ARGS_PARAM_SET_CHASSIS = ParamSetChassis;

            /// <summary>
            /// Name of the 'RackUnit' parameter set.
            /// </summary>
            public const string ARGS_PARAM_SET_RACK_UNIT = ParamSetRackUnit;

            /// <summary>
            /// Name of the 'ServerNode' parameter set.
            /// </summary>
            public const string ARGS_PARAM_SET_SERVER_NODE = ParamSetServerNode;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_RACK_UNIT = (ulong)1;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_SERVER_NODE = (ulong)2;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_CHASSIS = (ulong)4;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_LIMIT_SCOPE = (ulong)8;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_ID = (ulong)16;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_TRAY = (ulong)32;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_DN = (ulong)64;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_MODEL = (ulong)128;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_OPERABILITY = (ulong)256;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_POWER = (ulong)512;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_PRESENCE = (ulong)1024;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_SERIAL = (ulong)2048;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_THERMAL = (ulong)4096;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_VENDOR = (ulong)8192;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_VOLTAGE = (ulong)16384;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)32768;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = (ulong)65536;

            /// <summary>
            /// bound parameter flag
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)131072;

            #endregion
            /// <summary>
            /// Gets or sets rack unit for the parameter RackUnit of the cmdlet
            /// </summary>
            public ComputeRackUnit RackUnit { get; set; }

            /// <summary>
            /// Gets or sets server node for the parameter ServerNode of the cmdlet
            /// </summary>
            public ComputeServerNode ServerNode { get; set; }

            /// <summary>
            /// Gets or sets chassis for the parameter Chassis of the cmdlet
            /// </summary>
            public EquipmentChassis Chassis { get; set; }

            /// <summary>
            /// Gets or sets limit scope for the parameter LimitScope of the cmdlet
            /// </summary>
            public SwitchParameter LimitScope { get; set; }

            /// <summary>
            /// Gets or sets id for the parameter Id of the cmdlet
            /// </summary>
            public uint Id { get; set; }

            /// <summary>
            /// Gets or sets tray for the parameter Tray of the cmdlet
            /// </summary>
            public uint Tray { get; set; }

            /// <summary>
            /// Gets or sets dn for the parameter Dn of the cmdlet
            /// </summary>
            public string Dn { get; set; }

            /// <summary>
            /// Gets or sets model for the parameter Model of the cmdlet
            /// </summary>
            public string Model { get; set; }

            /// <summary>
            /// Gets or sets operability for the parameter Operability of the cmdlet
            /// </summary>
            public string Operability { get; set; }

            /// <summary>
            /// Gets or sets power for the parameter Power of the cmdlet
            /// </summary>
            public string Power { get; set; }

            /// <summary>
            /// Gets or sets presence for the parameter Presence of the cmdlet
            /// </summary>
            public string Presence { get; set; }

            /// <summary>
            /// Gets or sets serial for the parameter Serial of the cmdlet
            /// </summary>
            public string Serial { get; set; }

            /// <summary>
            /// Gets or sets thermal for the parameter Thermal of the cmdlet
            /// </summary>
            public string Thermal { get; set; }

            /// <summary>
            /// Gets or sets vendor for the parameter Vendor of the cmdlet
            /// </summary>
            public string Vendor { get; set; }

            /// <summary>
            /// Gets or sets voltage for the parameter Voltage of the cmdlet
            /// </summary>
            public string Voltage { get; set; }

            /// <summary>
            /// Gets or sets hierarchy for the parameter Hierarchy of the cmdlet
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }

            /// <summary>
            /// Gets or sets filter for the parameter Filter of the cmdlet
            /// </summary>
            public string Filter { get; set; }

            /// <summary>
            /// Gets or sets xtra property for the parameter XtraProperty of the cmdlet
            /// </summary>
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Determines the type of UCS task based on payload. Either parsing the commands
        /// generated or executing resulting operations.
        /// </summary>
        /// <param name="hUcs">handle to target, as deduced by DeductUcsHandle.</param>
        /// <param name="cmdletArgs">arguments for this cmdlet</param>
        /// <returns>Type of task which should be consider for the cmdlet and arguments.</returns>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Every invocation goes straight to execution; no argument combination takes the
            // parsing path.
            return UcsTaskType.ExecuteResolverOperation;
        }

        /// <summary>
        /// The static implementation of the methods invoked - on being
        /// scheduled as well as on a call to the Execute method of the task generated
        /// by the cmdlet.
        /// </summary>
        /// <param name="task">task that the method must operate on.</param>
        /// <param name="hUcs">The UCS to which the task must be executed.</param>
        /// <param name="cmdletArgs">collection of arguments for this operation.</param>
        /// <param name="cb">operation's result and other responses shall be appended in this collection.</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each pipeline input contributes its own AND-group, and the groups are ORed, so one
            // query returns the fan modules matching any of the inputs. The query is sent once,
            // after every argument set has been folded in.
            OrFilter orFilter = new OrFilter();

            // Create parameter specific filters
            foreach (GetZalveroFanModuleArgs args in cmdletArgs)
            {
                string dn = null;
                // Each parameter set binds exactly one mandatory parent object. It is read
                // according to the set name, and no null check is made on it here.
                switch (args.ParameterSetName)
                {
                    case ParamSetRackUnit:
                        dn = args.RackUnit.Dn;
                        break;
                    case ParamSetServerNode:
                        dn = args.ServerNode.Dn;
                        break;
                    case ParamSetChassis:
                        dn = args.Chassis.Dn;
                        break;
                }

                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_DN))
                {
                    // Each bound property adds an exact-match condition. Within one input these
                    // conditions must all hold together.
                    andFilter.AddChild(new EqFilter() { Class = "equipmentFanModule", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_ID))
                {
                    // The Id and Tray values are unsigned integers sent as decimal text. Their
                    // ranges, 1–8 for Id and 1 for Tray, are enforced when PowerShell binds the
                    // parameters, not here.
                    andFilter.AddChild(new EqFilter() { Class = "equipmentFanModule", Property = "id", Value = args.Id.ToString() });
                }
                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_MODEL))
                {
                    andFilter.AddChild(new EqFilter() { Class = "equipmentFanModule", Property = "model", Value = args.Model.ToString() });
                }
                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_OPERABILITY))
                {
                    andFilter.AddChild(new EqFilter() { Class = "equipmentFanModule", Property = "operability", Value = args.Operability.ToString() });
                }
                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_POWER))
                {
                    andFilter.AddChild(new EqFilter() { Class = "equipmentFanModule", Property = "power", Value = args.Power.ToString() });
                }
                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_PRESENCE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "equipmentFanModule", Property = "presence", Value = args.Presence.ToString() });
                }
                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_SERIAL))
                {
                    andFilter.AddChild(new EqFilter() { Class = "equipmentFanModule", Property = "serial", Value = args.Serial.ToString() });
                }
                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_THERMAL))
                {
                    andFilter.AddChild(new EqFilter() { Class = "equipmentFanModule", Property = "thermal", Value = args.Thermal.ToString() });
                }
                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_TRAY))
                {
                    andFilter.AddChild(new EqFilter() { Class = "equipmentFanModule", Property = "tray", Value = args.Tray.ToString() });
                }
                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_VENDOR))
                {
                    andFilter.AddChild(new EqFilter() { Class = "equipmentFanModule", Property = "vendor", Value = args.Vendor.ToString() });
                }
                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_VOLTAGE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "equipmentFanModule", Property = "voltage", Value = args.Voltage.ToString() });
                }

                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are cast to string, so the hashtable must use string keys. Empty keys
                    // are skipped, and a null value is sent as an empty string rather than being
                    // dropped.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            // Only the first character of the key is lowered to form the property
                            // name. For example, a key of "OperState" becomes "operState".
                            andFilter.AddChild(new EqFilter() { Class = "equipmentFanModule", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
                        }
                    }
                }


                // In the All parameter set no parent DN is chosen, so the query is not confined to
                // any subtree.
                if (!String.IsNullOrEmpty(dn))
                {
                    // The leading caret anchors the match at the start of the DN and the trailing
                    // slash requires a child path, so a parent DN of "sys/rack-unit-1" matches
                    // "sys/rack-unit-1/fan-module-1-1" but not "sys/rack-unit-10/...".
                    // Regex.Escape keeps characters such as "." in the DN from acting as
                    // wildcards.
                    andFilter.AddChild(new WcardFilter() { Class = "equipmentFanModule", Property = "dn", Value = "^" + Regex.Escape(dn) + "/" });

                    // LimitScope is only valid in the Chassis parameter set, so this narrowing can
                    // only apply to a chassis DN. It is ignored when no parent DN was resolved.
                    if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        // restrict results to the scope of the dn parameter
                        andFilter.AddChild(new WcardFilter() { Class = "equipmentFanModule", Property = "dn", Value = "^" + Regex.Escape(dn) + "/[^/]+$" });
                    }
                }

                if (args.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_FILTER))
                {
                    // The user filter text is converted into a filter tree for this class. It is
                    // then adjusted depending on whether the connected controller reports the
                    // BLADE model type, so the same expression can be built differently on
                    // different hardware.
                    AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "equipmentFanModule");
                    // The cast assumes the handle is an ZalveroHandle. Any other BaseHandle would
                    // throw an InvalidCastException here.
                    CmdletUtils.FixFilter(abstractFilter, "equipmentFanModule", ((ZalveroHandle)hUcs).ModelType == ModelType.BLADE);
                    andFilter.AddChild(abstractFilter);
                }

                // if there is only one child, don't nest within an ANDFilter
                if (andFilter.GetChildCount() > 1)
                {
                    // Groups with more than one condition are passed through the component-limit
                    // handler before being added. This keeps a long list of conditions within what
                    // the controller accepts in one filter.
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

            // Create final filter
            FilterFilter finalFilter = null;
            // When no input produced any condition, finalFilter stays null and the class is
            // resolved without a filter, which returns every fan module.
            if (orFilter.GetChildCount() > 1)
            {
                finalFilter = new FilterFilter();
                finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                finalFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    finalFilter.AddChild(child);
                }
            }

            // Firing query for fetching required objects 
            GetZalveroFanModuleArgs args1 = cmdletArgs[0] as GetZalveroFanModuleArgs;
            // Hierarchy is read only from the first argument set, so a value that differs across
            // pipeline inputs has no effect after the first one.
            ConfigResolveClass outObject = MethodFactory.ConfigResolveClass(hUcs, "equipmentFanModule", finalFilter, args1.IsBound(GetZalveroFanModuleArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);

            CmdletUtils.HandleConfigResolveClass<EquipmentFanModule>(task, hUcs, outObject, cb);
        }

        /// <summary>
        /// Gets the UcsHandle deducted from the arguments explicitly passed.
        /// </summary>
        /// <returns>The UCS handle that needs to be executed on.</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // The handle is taken from the first parent object that carries one, checked in the
            // order RackUnit, ServerNode, Chassis. Returning null leaves the choice of handle to
            // the base class.
            if (rackUnit != null && rackUnit.GetHandle() != null)
            {
                return new BaseHandle[] { rackUnit.GetHandle() };
            }
            else if (serverNode != null && serverNode.GetHandle() != null)
            {
                return new BaseHandle[] { serverNode.GetHandle() };
            }
            else if (chassis != null && chassis.GetHandle() != null)
            {
                return new BaseHandle[] { chassis.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Generate meaningfil arguments for the task or operation associated with
        /// this cmdlet.
        /// </summary>
        /// <returns>Cmdlet argument constructed on this</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Each invocation snapshots its bound parameters into a separate args object, so later
            // pipeline input cannot overwrite the values of an earlier one.
            GetZalveroFanModuleArgs args = new GetZalveroFanModuleArgs();
            args.ParameterSetName = this.ParameterSetName;

            // A flag is set only for parameters the user actually bound, so ProcessUcsTask can
            // tell an unset parameter from a default such as Id = 0.
            if (this.IsBound("RackUnit"))
            {
                args.RackUnit = this.rackUnit;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_RACK_UNIT;
            }
            if (this.IsBound("ServerNode"))
            {
                args.ServerNode = this.serverNode;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_SERVER_NODE;
            }
            if (this.IsBound("Chassis"))
            {
                args.Chassis = this.chassis;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_CHASSIS;
            }
            if (this.IsBound("LimitScope"))
            {
                args.LimitScope = this.limitScope;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (this.IsBound("Id"))
            {
                args.Id = this.id;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_ID;
            }
            if (this.IsBound("Tray"))
            {
                args.Tray = this.tray;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_TRAY;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Model"))
            {
                args.Model = this.model;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_MODEL;
            }
            if (this.IsBound("Operability"))
            {
                args.Operability = this.operability;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_OPERABILITY;
            }
            if (this.IsBound("Power"))
            {
                args.Power = this.power;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_POWER;
            }
            if (this.IsBound("Presence"))
            {
                args.Presence = this.presence;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_PRESENCE;
            }
            if (this.IsBound("Serial"))
            {
                args.Serial = this.serial;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_SERIAL;
            }
            if (this.IsBound("Thermal"))
            {
                args.Thermal = this.thermal;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_THERMAL;
            }
            if (this.IsBound("Vendor"))
            {
                args.Vendor = this.vendor;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_VENDOR;
            }
            if (this.IsBound("Voltage"))
            {
                args.Voltage = this.voltage;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_VOLTAGE;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetZalveroFanModuleArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Task entry point.
        /// Hands the task and its arguments to ProcessUcsTask.
        /// </summary>
        /// <param name="task">the derived task class</param>
        /// <param name="hUcs">The UCS instance this cmdlet is running on.</param>
        /// <param name="cmdletArgs">arguments for the cmdlet</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // The control block held by the cmdlet instance is passed through. The static task
            // method writes results and responses into it.
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
    }
}
