/*
 * Retrieves statsCustomChart managed objects from a UCS Central connection as a PowerShell Get
 * cmdlet. GetCmdletArgs copies the bound parameters into a GetUcsCentralStatsCustomChartArgs
 * snapshot, and its BoundParameters bit mask records which ones were supplied. ProcessUcsTask
 * reads only those snapshots. For each snapshot it ANDs one equality condition per bound property,
 * a dn-prefix pattern for a piped parent, and any parsed Filter text. It then ORs the snapshots
 * into one FilterFilter for a single configResolveClass request whose results are handled as
 * StatsCustomChart objects. DeductUcsHandle lets a piped parent supply the connection handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Implements cmdlet <c>Get-UcsCentralStatsCustomChart</c>.GetUcsCentralStatsCustomChart gets information on element(s) of type 'StatsCustomChart'.
    /// This class implements behavior of parameter set All.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStatsCustomChart", DefaultParameterSetName = "All")]
    [OutputType(typeof(StatsCustomChart), typeof(ManagedObject))]
    public class GetUcsCentralStatsCustomChart : UcsCentralConnCmdlet
    {
        #region Constants

        /// <summary>
        /// Verb and noun repeat the values given in the Cmdlet attribute, and that attribute is
        /// what PowerShell uses to name the cmdlet.
        /// </summary>
        private const string VERB = "Get"; //cmdlet verb
        private const string NOUN = "UcsCentralStatsCustomChart"; //cmdlet noun
        #endregion
        #region Cmdlet Parameters
        
        /// <summary>
        /// To which stats chart container element, the command is pointing to.
        /// </summary>
        #region Parameter StatsChartContainer
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "StatsChartContainer")]
        
        public StatsChartContainer StatsChartContainer
        {
            // Parent container taken from the pipeline; binding it selects the StatsChartContainer
            // parameter set. In ProcessUcsTask its Dn becomes the prefix that every returned
            // chart's dn must start with. DeductUcsHandle prefers this object's handle over the
            // StatsCustomEp handle when both are present.
            get
            {
                return this.statsChartContainer;
            }
            set
            {
                this.statsChartContainer = value;
            }
        }
        #endregion 
        /// <summary>
        /// To which stats custom ep element, the command is pointing to.
        /// </summary>
        #region Parameter StatsCustomEp
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "StatsCustomEp")]
        
        #region Instance Validator
        [MoPatternAttribute("statsCustomEp","[\\.]?", "sys/customcharts")]
        #endregion
        
        public StatsCustomEp StatsCustomEp
        {
            // Alternative pipeline parent that selects the StatsCustomEp parameter set. Its Dn is
            // used as the dn prefix exactly like StatsChartContainer, and it is the only set that
            // also offers LimitScope.
            get
            {
                return this.statsCustomEp;
            }
            set
            {
                this.statsCustomEp = value;
            }
        }
        #endregion 
        /// <summary>
        /// Specifies manager scope
        /// </summary>
        #region Parameter LimitScope
        [Parameter(ParameterSetName = "StatsCustomEp")]
        
        public SwitchParameter LimitScope
        {
            // Accepted only in the StatsCustomEp set. ProcessUcsTask never reads the switch's
            // value, only whether its bit was set, and only when the parent Dn is non-empty. In
            // that case a second dn pattern restricts matches to direct children of the parent.
            get
            {
                return this.limitScope;
            }
            set
            {
                this.limitScope = value;
            }
        }
        #endregion 
        #region Parameter ChartDomain
        /// <summary>
        /// Positional at index 1 and available in every parameter set. IgnoreCase false makes the
        /// check case-sensitive: "cooling" is accepted but "Cooling" is rejected before any query
        /// is built. The value is sent unchanged as an equality condition on chartDomain.
        /// </summary>
        [Parameter(Position = 1)]

        [ValidateSet("cooling", "network", "power", "temp", IgnoreCase = false)]
        
        public string ChartDomain
        {
            get
            {
                return this.chartDomain;
            }
            set
            {
                this.chartDomain = value;
            }
        }
        #endregion 
        #region Parameter Name
        /// <summary>
        /// Positional at index 2. The pattern allows 1 to 16 characters drawn from letters, digits,
        /// hyphen, dot, colon and underscore. "rack_power.1" passes, "my chart" fails on the space,
        /// and an empty string fails the minimum length.
        /// </summary>
        [Parameter(Position = 2)]

        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
        
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        #endregion 
        #region Parameter ChartInterval
        /// <summary>
        /// ChartInterval is a uint, so its default of 0 cannot signal absence; the
        /// ARGS_PARAM_CHART_INTERVAL bit decides whether it filters. An explicit 0 still produces
        /// chartInterval = "0", and 300 becomes "300" through ToString.
        /// </summary>
        [Parameter()]
        
        public uint ChartInterval
        {
            get
            {
                return this.chartInterval;
            }
            set
            {
                this.chartInterval = value;
            }
        }
        #endregion 
        #region Parameter ChartType
        /// <summary>
        /// Case-sensitive choice between the two listed values, matched exactly against chartType.
        /// </summary>
        [Parameter()]

        [ValidateSet("dynamic", "static", IgnoreCase = false)]
        
        public string ChartType
        {
            get
            {
                return this.chartType;
            }
            set
            {
                this.chartType = value;
            }
        }
        #endregion 
        #region Parameter CoolingEndpoint
        /// <summary>
        /// Case-sensitive; compared directly with coolingEndpoint as one more ANDed condition,
        /// independent of whatever ChartDomain holds.
        /// </summary>
        [Parameter()]
        
        [ValidateSet("chassisFans", "fiFans", "rackUnitFans", IgnoreCase = false)]
        
        public string CoolingEndpoint
        {
            get
            {
                return this.coolingEndpoint;
            }
            set
            {
                this.coolingEndpoint = value;
            }
        }
        #endregion 
        #region Parameter DefaultView
        /// <summary>
        /// Case-sensitive; becomes an equality condition on defaultView.
        /// </summary>
        [Parameter()]
        
        [ValidateSet("chart", "table", IgnoreCase = false)]
        
        public string DefaultView
        {
            get
            {
                return this.defaultView;
            }
            set
            {
                this.defaultView = value;
            }
        }
        #endregion 
        #region Parameter Descr
        /// <summary>
        /// Up to 256 characters from letters, digits, space and the punctuation listed in the
        /// pattern. An empty string satisfies the {0,256} range and is sent as an equality
        /// condition on descr with an empty value.
        /// </summary>
        [Parameter()]

        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.descr = value;
            }
        }
        #endregion 
        #region Parameter Dn
        /// <summary>
        /// Length 0 to 256 with no pattern check. The value becomes an exact equality on dn,
        /// separate from the dn-prefix patterns built from a piped parent. Both are ANDed, so a Dn
        /// outside the parent's subtree yields no results.
        /// </summary>
        [Parameter()]

        [ValidateLength(0, 256)]
        
        public string Dn
        {
            get
            {
                return this.dn;
            }
            set
            {
                this.dn = value;
            }
        }
        #endregion 
        #region Parameter EndTime
        /// <summary>
        /// The pattern requires four digits, dash, two digits, dash, two digits, a T, then hour,
        /// minute and second of two digits each, plus an optional dot and exactly three fraction
        /// digits. No zone suffix is accepted. ProcessUcsTask puts the string as-is into an
        /// equality condition on endTime.
        /// </summary>
        [Parameter()]

        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTimeAttribute()]
        
        public string EndTime
        {
            get
            {
                return this.endTime;
            }
            set
            {
                this.endTime = value;
            }
        }
        #endregion 
        #region Parameter EtherType
        /// <summary>
        /// Case-sensitive; becomes an equality condition on etherType.
        /// </summary>
        [Parameter()]
        
        [ValidateSet("broadcast", "jumbo", "multicast", "total", "unicast", "unspecified", IgnoreCase = false)]
        
        public string EtherType
        {
            get
            {
                return this.etherType;
            }
            set
            {
                this.etherType = value;
            }
        }
        #endregion 
        #region Parameter NetworkEndpoint
        /// <summary>
        /// Case-sensitive; becomes an equality condition on networkEndpoint.
        /// </summary>
        [Parameter()]
        
        [ValidateSet("ethPorts", "fcPorts", "hbas", "nics", IgnoreCase = false)]
        
        public string NetworkEndpoint
        {
            get
            {
                return this.networkEndpoint;
            }
            set
            {
                this.networkEndpoint = value;
            }
        }
        #endregion 
        #region Parameter Overlay
        /// <summary>
        /// ValidateSet admits only the lower-case words false, no, true and yes. ProcessUcsTask
        /// compares overlay with whatever string ends up in this property.
        /// </summary>
        [Parameter()]
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
        
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        
        public string Overlay
        {
            get
            {
                return this.overlay;
            }
            set
            {
                this.overlay = value;
            }
        }
        #endregion 
        #region Parameter ParentDns
        /// <summary>
        /// Length 0 to 510 with no pattern; becomes an equality condition on parentDns.
        /// </summary>
        [Parameter()]

        [ValidateLength(0, 510)]
        
        public string ParentDns
        {
            get
            {
                return this.parentDns;
            }
            set
            {
                this.parentDns = value;
            }
        }
        #endregion 
        #region Parameter PowerEndpoint
        /// <summary>
        /// Case-sensitive; becomes an equality condition on powerEndpoint.
        /// </summary>
        [Parameter()]
        
        [ValidateSet("blades", "chassis", "racks", IgnoreCase = false)]
        
        public string PowerEndpoint
        {
            get
            {
                return this.powerEndpoint;
            }
            set
            {
                this.powerEndpoint = value;
            }
        }
        #endregion 
        #region Parameter StartTime
        /// <summary>
        /// Same text format and handling as EndTime, compared with startTime.
        /// </summary>
        [Parameter()]

        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTimeAttribute()]
        
        public string StartTime
        {
            get
            {
                return this.startTime;
            }
            set
            {
                this.startTime = value;
            }
        }
        #endregion 
        #region Parameter ThermalEndpoint
        /// <summary>
        /// Only "servers" is accepted, so binding it always adds thermalEndpoint = "servers".
        /// </summary>
        [Parameter()]
        
        [ValidateSet("servers", IgnoreCase = false)]
        
        public string ThermalEndpoint
        {
            get
            {
                return this.thermalEndpoint;
            }
            set
            {
                this.thermalEndpoint = value;
            }
        }
        #endregion 
        #region Parameter Timezone
        /// <summary>
        /// Free text of length 0 to 510; becomes an equality condition on timezone.
        /// </summary>
        [Parameter()]

        [ValidateLength(0, 510)]
        
        public string Timezone
        {
            get
            {
                return this.timezone;
            }
            set
            {
                this.timezone = value;
            }
        }
        #endregion 
        #region Parameter Xtype
        /// <summary>
        /// Case-sensitive; becomes an equality condition on xtype.
        /// </summary>
        [Parameter()]
        
        [ValidateSet("agp", "avp", "pfs", "pt", "rx", "tx", "unspecified", IgnoreCase = false)]
        
        public string Xtype
        {
            get
            {
                return this.xtype;
            }
            set
            {
                this.xtype = value;
            }
        }
        #endregion 
        /// <summary>
        /// Add this switch parameter if hierarchy is to be considered for the operation
        /// </summary>
        #region Parameter Hierarchy
        [Parameter()]
        
        public SwitchParameter Hierarchy
        {
            // As with LimitScope, only the bound bit matters. ProcessUcsTask sends "true" as the
            // hierarchy argument of configResolveClass when the first snapshot has this bit, and
            // "false" otherwise, regardless of the switch's value.
            get
            {
                return this.hierarchy;
            }
            set
            {
                this.hierarchy = value;
            }
        }
        #endregion 
        /// <summary>
        /// Managed Object filter
        /// </summary>
        #region Parameter Filter
        [Parameter()]
        
        public string Filter
        {
            // Free-text expression parsed by CmdletUtils.ConvertToAbstractFilter against the
            // statsCustomChart class and passed through CmdletUtils.FixFilter. The result is then
            // ANDed with all other conditions of the same snapshot.
            get
            {
                return this.filter;
            }
            set
            {
                this.filter = value;
            }
        }
        #endregion 
        /// <summary>
        /// It is used to enter a hash table of key-value pairs for properties which are not currently exposed through this PowerTool release
        /// </summary>
        #region Parameter XtraProperty
        [Parameter()]
        
        public Hashtable XtraProperty
        {
            // Each non-empty key becomes an extra equality condition named by the key passed
            // through CmdletUtils.FirstCharLower, and a null value is sent as an empty string.
            // Keys are enumerated as string, so a non-string key raises an invalid cast while the
            // filter is built.
            get
            {
                return this.xtraProperty;
            }
            set
            {
                this.xtraProperty = value;
            }
        }
        #endregion 
        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Every invocation is classified as MO_TASK regardless of the handle or arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.MO_TASK;
        }

        /// <summary>
        /// Builds one query for all snapshots in cmdletArgs: each snapshot contributes an AND of
        /// its conditions, the snapshots are ORed, and the tree goes into a single
        /// configResolveClass call. It is static and reads only the snapshots, never the cmdlet
        /// fields. cmdletArgs must hold at least one element because the hierarchy flag comes from
        /// cmdletArgs[0].
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();

            // Each snapshot in the batch becomes one branch of the OR.
            foreach(UcsCmdletArgs arg in cmdletArgs)
            {
                GetUcsCentralStatsCustomChartArgs tArgs = arg as GetUcsCentralStatsCustomChartArgs;
            // inDn stays null in the All set, so no dn-prefix pattern is added for that snapshot.
            string inDn = null;
 
            // The case labels are the same strings as the ARGS_PARAM_SET constants and the
            // Parameter attributes; a set name that matches no label leaves inDn null.
            switch(tArgs.ParameterSetName)
            {
                    case "StatsChartContainer":
                    inDn = tArgs.StatsChartContainer.Dn;
                    break;
                    case "StatsCustomEp":
                    inDn = tArgs.StatsCustomEp.Dn;
                    break;
            }
            // Collects every condition of this one snapshot; a chart must satisfy all of them.
            AndFilter andFilter = new AndFilter();

            // Each block below adds a condition only when its bit is set in BoundParameters, so
            // unbound properties never restrict the result even though their fields hold defaults.
            // For example, ChartDomain "power" and Name "rack1" bound together give two children:
            // chartDomain = "power" and name = "rack1".
            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_CHART_DOMAIN))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "chartDomain", Value = tArgs.ChartDomain.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_CHART_INTERVAL))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "chartInterval", Value = tArgs.ChartInterval.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_CHART_TYPE))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "chartType", Value = tArgs.ChartType.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_COOLING_ENDPOINT))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "coolingEndpoint", Value = tArgs.CoolingEndpoint.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_DEFAULT_VIEW))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "defaultView", Value = tArgs.DefaultView.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_DESCR))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "descr", Value = tArgs.Descr.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_DN))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "dn", Value = tArgs.Dn.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_END_TIME))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "endTime", Value = tArgs.EndTime.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_ETHER_TYPE))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "etherType", Value = tArgs.EtherType.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_NAME))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "name", Value = tArgs.Name.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_NETWORK_ENDPOINT))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "networkEndpoint", Value = tArgs.NetworkEndpoint.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_OVERLAY))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "overlay", Value = tArgs.Overlay.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_PARENT_DNS))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "parentDns", Value = tArgs.ParentDns.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_POWER_ENDPOINT))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "powerEndpoint", Value = tArgs.PowerEndpoint.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_START_TIME))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "startTime", Value = tArgs.StartTime.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_THERMAL_ENDPOINT))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "thermalEndpoint", Value = tArgs.ThermalEndpoint.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_TIMEZONE))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "timezone", Value = tArgs.Timezone.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_XTYPE))
            {
                andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = "xtype", Value = tArgs.Xtype.ToString()});
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
                // Keys are visited in the Hashtable's enumeration order, which has no effect on
                // the result because every condition is ANDed.
                foreach (string propName in tArgs.XtraProperty.Keys)
                {
                    // Empty or null keys are skipped instead of producing a condition with no
                    // property name.
                    if (!String.IsNullOrEmpty(propName))
                    {
                        andFilter.AddChild(new EqFilter { Class = "statsCustomChart", Property = CmdletUtils.FirstCharLower(propName), Value = tArgs.XtraProperty[propName] == null ? "" : tArgs.XtraProperty[propName].ToString() });
                    }
                }
            }

            // A piped parent restricts results to its subtree. Regex.Escape makes characters such
            // as dots match literally, and the trailing slash excludes siblings whose dn merely
            // starts with the same text. With inDn "sys/customcharts" the pattern
            // ^sys/customcharts/ matches sys/customcharts/x and sys/customcharts/x/y but not
            // sys/customchartsX.
            if (!String.IsNullOrEmpty(inDn))
            {
                andFilter.AddChild(new WcardFilter { Class = "statsCustomChart", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(inDn) + "/" });

                // A second pattern, ANDed with the first, anchors the end:
                // ^sys/customcharts/[^/]+$ accepts sys/customcharts/x but rejects
                // sys/customcharts/x/y, limiting matches to direct children.
                if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_LIMIT_SCOPE))
                {    
                    andFilter.AddChild(new WcardFilter { Class = "statsCustomChart", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(inDn) + "/[^/]+$" });
                }
            }

            if (tArgs.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_FILTER))
            {
                // Parsing is done against the statsCustomChart class so the expression's
                // properties are tied to the same class as the other conditions.
                AbstractFilter parsedFilter = CmdletUtils.ConvertToAbstractFilter(tArgs.Filter, "statsCustomChart");
                CmdletUtils.FixFilter(parsedFilter, "statsCustomChart");
                andFilter.AddChild(parsedFilter);
            }

            // An AND with several children is passed through
            // CmdletUtils.HandleFilterMaxComponentLimit together with the connection handle. A
            // single child is moved straight into the OR without the AND wrapper, and a snapshot
            // with no bound conditions adds nothing to orFilter.
            if (andFilter.GetChildCount() > 1)
            {
                orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
            }
            else if (andFilter.GetChildCount() == 1)
            {
                foreach (AbstractFilter f in andFilter.GetChild<AbstractFilter>())
                {
                    orFilter.AddChild(f);
                }
            }

            }

            // filter stays null when no snapshot contributed a condition, and that null is passed
            // on to MethodFactory.ConfigResolveClass. The same one-versus-many rule applies at the
            // OR level: several branches are wrapped via HandleFilterMaxComponentLimit, and a
            // single one is placed directly under the FilterFilter.
            FilterFilter filter = null;
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter f in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(f);
                }
            }

            // Only the first snapshot's Hierarchy bit is consulted, so in a batch of several
            // snapshots that one flag applies to the whole request.
            GetUcsCentralStatsCustomChartArgs arg1 = cmdletArgs[0] as GetUcsCentralStatsCustomChartArgs;
                // cb.DumpXml is passed through unchanged to the request builder together with the
                // class name and the filter tree.
                ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "statsCustomChart", filter, (arg1.IsBound(GetUcsCentralStatsCustomChart.GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
                        // The response is handled by CmdletUtils.HandleConfigResolveClass with
                        // StatsCustomChart as the element type, using the same task and control
                        // block.
                        CmdletUtils.HandleConfigResolveClass<StatsCustomChart>(task, hUcs, configResolveClass, cb);
        }
    
        /// <summary>
        /// Supplies the connection handle from a piped parent object. StatsChartContainer is
        /// checked first, then StatsCustomEp, and the first with a non-null GetHandle() result is
        /// returned as a one-element array. Null is returned when neither field yields a handle,
        /// for instance in the All parameter set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (statsChartContainer != null && statsChartContainer.GetHandle() != null)
            {
                return new BaseHandle[] { statsChartContainer.GetHandle()};
            }

            if (statsCustomEp != null && statsCustomEp.GetHandle() != null)
            {
                return new BaseHandle[] { statsCustomEp.GetHandle()};
            }
            return null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask with this cmdlet's control block cb.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }

        /// <summary>
        /// Snapshots the current parameter fields into a new args object. Each bound parameter is
        /// copied and its bit ORed into BoundParameters, while unbound ones keep their defaults
        /// with the bit clear. ProcessUcsTask tests those bits rather than the values. hUcs itself
        /// is not used here.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralStatsCustomChartArgs args = new GetUcsCentralStatsCustomChartArgs();
            // ParameterSetName is copied so ProcessUcsTask can tell which parent object supplies
            // the dn prefix.
            args.ParameterSetName = ParameterSetName;
            if (IsBound("StatsChartContainer"))
            {
                args.StatsChartContainer = statsChartContainer;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_STATS_CHART_CONTAINER;
            }

            if (IsBound("StatsCustomEp"))
            {
                args.StatsCustomEp = statsCustomEp;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_STATS_CUSTOM_EP;
            }

            if (IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_LIMIT_SCOPE;
            }

            if (IsBound("ChartDomain"))
            {
                args.ChartDomain = chartDomain;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_CHART_DOMAIN;
            }

            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_NAME;
            }

            if (IsBound("ChartInterval"))
            {
                // Copied even when 0; only the bit tells ProcessUcsTask that the interval was
                // supplied.
                args.ChartInterval = chartInterval;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_CHART_INTERVAL;
            }

            if (IsBound("ChartType"))
            {
                args.ChartType = chartType;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_CHART_TYPE;
            }

            if (IsBound("CoolingEndpoint"))
            {
                args.CoolingEndpoint = coolingEndpoint;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_COOLING_ENDPOINT;
            }

            if (IsBound("DefaultView"))
            {
                args.DefaultView = defaultView;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_DEFAULT_VIEW;
            }

            if (IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_DESCR;
            }

            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_DN;
            }

            if (IsBound("EndTime"))
            {
                args.EndTime = endTime;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_END_TIME;
            }

            if (IsBound("EtherType"))
            {
                args.EtherType = etherType;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_ETHER_TYPE;
            }

            if (IsBound("NetworkEndpoint"))
            {
                args.NetworkEndpoint = networkEndpoint;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_NETWORK_ENDPOINT;
            }

            if (IsBound("Overlay"))
            {
                args.Overlay = overlay;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_OVERLAY;
            }

            if (IsBound("ParentDns"))
            {
                args.ParentDns = parentDns;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_PARENT_DNS;
            }

            if (IsBound("PowerEndpoint"))
            {
                args.PowerEndpoint = powerEndpoint;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_POWER_ENDPOINT;
            }

            if (IsBound("StartTime"))
            {
                args.StartTime = startTime;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_START_TIME;
            }

            if (IsBound("ThermalEndpoint"))
            {
                args.ThermalEndpoint = thermalEndpoint;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_THERMAL_ENDPOINT;
            }

            if (IsBound("Timezone"))
            {
                args.Timezone = timezone;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_TIMEZONE;
            }

            if (IsBound("Xtype"))
            {
                args.Xtype = xtype;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_XTYPE;
            }

            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralStatsCustomChartArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        #endregion

        #region Cmdlet Data Members
        
        /// <summary>
        /// Backing fields for the parameters, written through the property setters during binding
        /// and read by GetCmdletArgs and DeductUcsHandle; ProcessUcsTask never reads them directly.
        /// </summary>
        StatsChartContainer statsChartContainer;
        StatsCustomEp statsCustomEp;
        SwitchParameter limitScope;
        string chartDomain;
        string name;
        uint chartInterval;
        string chartType;
        string coolingEndpoint;
        string defaultView;
        string descr;
        string dn;
        string endTime;
        string etherType;
        string networkEndpoint;
        string overlay;
        string parentDns;
        string powerEndpoint;
        string startTime;
        string thermalEndpoint;
        string timezone;
        string xtype;
        SwitchParameter hierarchy;
        string filter;
        Hashtable xtraProperty;
        #endregion

        #region Cmdlet Argument Class

        /// <summary>
        /// Per-invocation snapshot of the bound parameters that ProcessUcsTask consumes. Its
        /// auto-properties mirror the cmdlet parameters one to one, and the inherited
        /// BoundParameters mask holds the ARGS_PARAM bits of the ones that were supplied.
        /// </summary>
        protected class GetUcsCentralStatsCustomChartArgs : UcsCmdletArgs
        {
            public StatsChartContainer StatsChartContainer
            {
                get;
                set;
            }

            public StatsCustomEp StatsCustomEp
            {
                get;
                set;
            }

            public SwitchParameter LimitScope
            {
                get;
                set;
            }

            public string ChartDomain
            {
                get;
                set;
            }

            public string Name
            {
                get;
                set;
            }

            public uint ChartInterval
            {
                get;
                set;
            }

            public string ChartType
            {
                get;
                set;
            }

            public string CoolingEndpoint
            {
                get;
                set;
            }

            public string DefaultView
            {
                get;
                set;
            }

            public string Descr
            {
                get;
                set;
            }

            public string Dn
            {
                get;
                set;
            }

            public string EndTime
            {
                get;
                set;
            }

            public string EtherType
            {
                get;
                set;
            }

            public string NetworkEndpoint
            {
                get;
                set;
            }

            public string Overlay
            {
                get;
                set;
            }

            public string ParentDns
            {
                get;
                set;
            }

            public string PowerEndpoint
            {
                get;
                set;
            }

            public string StartTime
            {
                get;
                set;
            }

            public string ThermalEndpoint
            {
                get;
                set;
            }

            public string Timezone
            {
                get;
                set;
            }

            public string Xtype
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

        
            /// <summary>
            /// These three strings equal the parameter set names in the Cmdlet and Parameter
            /// attributes and the literals in ProcessUcsTask's switch.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_STATS_CHART_CONTAINER = "StatsChartContainer";
            public const string ARGS_PARAM_SET_STATS_CUSTOM_EP = "StatsCustomEp";
            /// <summary>
            /// Each parameter owns a distinct power-of-two bit in the ulong mask, so bits combine
            /// without collision: ChartDomain (0x8) and Name (0x10) together give 0x18. The 24 bits
            /// from 0x1 to 0x800000 leave room in the 64-bit mask. A new parameter needs the next
            /// free bit, 0x1000000, plus a copy in GetCmdletArgs and a test in ProcessUcsTask.
            /// </summary>
            public const ulong ARGS_PARAM_STATS_CHART_CONTAINER = 0x1UL;
            public const ulong ARGS_PARAM_STATS_CUSTOM_EP = 0x2UL;
            /// <summary>
            /// Consulted only when the snapshot's parent Dn is non-empty.
            /// </summary>
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x4UL;
            public const ulong ARGS_PARAM_CHART_DOMAIN = 0x8UL;
            public const ulong ARGS_PARAM_NAME = 0x10UL;
            public const ulong ARGS_PARAM_CHART_INTERVAL = 0x20UL;
            public const ulong ARGS_PARAM_CHART_TYPE = 0x40UL;
            public const ulong ARGS_PARAM_COOLING_ENDPOINT = 0x80UL;
            public const ulong ARGS_PARAM_DEFAULT_VIEW = 0x100UL;
            public const ulong ARGS_PARAM_DESCR = 0x200UL;
            public const ulong ARGS_PARAM_DN = 0x400UL;
            public const ulong ARGS_PARAM_END_TIME = 0x800UL;
            public const ulong ARGS_PARAM_ETHER_TYPE = 0x1000UL;
            public const ulong ARGS_PARAM_NETWORK_ENDPOINT = 0x2000UL;
            public const ulong ARGS_PARAM_OVERLAY = 0x4000UL;
            public const ulong ARGS_PARAM_PARENT_DNS = 0x8000UL;
            public const ulong ARGS_PARAM_POWER_ENDPOINT = 0x10000UL;
            public const ulong ARGS_PARAM_START_TIME = 0x20000UL;
            public const ulong ARGS_PARAM_THERMAL_ENDPOINT = 0x40000UL;
            public const ulong ARGS_PARAM_TIMEZONE = 0x80000UL;
            public const ulong ARGS_PARAM_XTYPE = 0x100000UL;
            /// <summary>
            /// Read only from the first snapshot of a batch.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 0x200000UL;
            public const ulong ARGS_PARAM_FILTER = 0x400000UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x800000UL;

        }
    
       #endregion
    }
}
