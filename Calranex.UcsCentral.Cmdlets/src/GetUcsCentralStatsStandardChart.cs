/*
 * Implements a PowerShell Get cmdlet that queries StatsStandardChart objects with a
 * ConfigResolveClass request. Each parameter value lands in a private field. GetCmdletArgs copies
 * every parameter that IsBound reports into a GetUcsCentralStatsStandardChartArgs object and OR's
 * a power-of-two flag into its BoundParameters. ProcessUcs hands those args objects to the static
 * ProcessUcsTask. ProcessUcsTask turns the bound values of each args object into an AND of
 * equality tests, joins the args objects with an OR, wraps the result in a FilterFilter and sends
 * it with a "true" or "false" hierarchy flag.
 */
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Gets one or more StatsStandardChart managed objects.
    /// </summary>
    [OutputType(typeof(StatsStandardChart), typeof(ManagedObject))]
    [Cmdlet(VerbsCommon.Get, GetUcsCentralStatsStandardChart.NOUN, DefaultParameterSetName = "All")]
    public class GetUcsCentralStatsStandardChart : UcsCentralConnCmdlet
    {
        /// <summary>
        /// NOUN supplies the noun in the Cmdlet attribute, so the command is
        /// Get-UcsCentralStatsStandardChart, and changing NOUN renames the command.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralStatsStandardChart";

        /// <summary>
        /// These fields back the public parameters and keep their defaults (null, or 0 for
        /// chartInterval) until a value is bound. That is why GetCmdletArgs checks IsBound instead
        /// of testing the value itself.
        /// </summary>
        private string chartDomain;
        private string name;
        private uint chartInterval;
        private string chartType;
        private string contextClass;
        private string coolingEndpoint;
        private string defaultView;
        private string descr;
        private string dn;
        private string endTime;
        private string networkEndpoint;
        private string overlay;
        private string parentDns;
        private string powerEndpoint;
        private string startTime;
        private string thermalEndpoint;
        private string timezone;
        private string topBottom;
        private string xtype;
        /// <summary>
        /// Only whether hierarchy was bound reaches the request; the switch's own value is never
        /// read in ProcessUcsTask.
        /// </summary>
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Carries the bound parameter values together with a bitmask, so that ProcessUcsTask can
        /// tell a value the user gave from a field left at its default.
        /// </summary>
        protected class GetUcsCentralStatsStandardChartArgs: UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct power of two, from 1 (2^0) to 2097152 (2^21), so all 22 can
            /// be OR'ed into one ulong. For example, binding ChartDomain and Dn sets 1 | 256 = 257.
            /// A new parameter must take an unused bit, or two parameters become indistinguishable.
            /// </summary>
            public const ulong ARGS_PARAM_CHART_DOMAIN = (1);
            public const ulong ARGS_PARAM_NAME = (2);
            public const ulong ARGS_PARAM_CHART_INTERVAL = (4);
            public const ulong ARGS_PARAM_CHART_TYPE = (8);
            public const ulong ARGS_PARAM_CONTEXT_CLASS = (16);
            public const ulong ARGS_PARAM_COOLING_ENDPOINT = (32);
            public const ulong ARGS_PARAM_DEFAULT_VIEW = (64);
            public const ulong ARGS_PARAM_DESCR = (128);
            public const ulong ARGS_PARAM_DN = (256);
            public const ulong ARGS_PARAM_END_TIME = (512);
            public const ulong ARGS_PARAM_NETWORK_ENDPOINT = (1024);
            public const ulong ARGS_PARAM_OVERLAY = (2048);
            public const ulong ARGS_PARAM_PARENT_DNS = (4096);
            public const ulong ARGS_PARAM_POWER_ENDPOINT = (8192);
            public const ulong ARGS_PARAM_START_TIME = (16384);
            public const ulong ARGS_PARAM_THERMAL_ENDPOINT = (32768);
            public const ulong ARGS_PARAM_TIMEZONE = (65536);
            public const ulong ARGS_PARAM_TOP_BOTTOM = (131072);
            public const ulong ARGS_PARAM_XTYPE = (262144);
            public const ulong ARGS_PARAM_HIERARCHY = (524288);
            public const ulong ARGS_PARAM_FILTER = (1048576);
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (2097152);

            /// <summary>
            /// A property here is meaningful only when its flag is set in BoundParameters;
            /// otherwise it holds the default and is ignored.
            /// </summary>
            public string ChartDomain { get; set; }
            public string Name { get; set; }
            public uint ChartInterval { get; set; }
            public string ChartType { get; set; }
            public string ContextClass { get; set; }
            public string CoolingEndpoint { get; set; }
            public string DefaultView { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string EndTime { get; set; }
            public string NetworkEndpoint { get; set; }
            public string Overlay { get; set; }
            public string ParentDns { get; set; }
            public string PowerEndpoint { get; set; }
            public string StartTime { get; set; }
            public string ThermalEndpoint { get; set; }
            public string Timezone { get; set; }
            public string TopBottom { get; set; }
            public string Xtype { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Position 1 here and Position 2 on Name let these two be passed without names,
        /// ChartDomain first. IgnoreCase = false makes the set case-sensitive, so "Cooling" is
        /// rejected before any request is built.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet(
            "cooling", 
            "network", 
            "power", 
            "temp", 
            IgnoreCase = false)]
        public string ChartDomain
        {
            get { return chartDomain; }
            set { chartDomain = value; }
        }                        
        /// <summary>
        /// Name must be 1 to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore, so an empty string fails validation.
        /// </summary>
        [Parameter(Position = 2)]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }                        
        /// <summary>
        /// ChartInterval has no validation. Since 0 is also the field default, only the flag set in
        /// GetCmdletArgs lets an explicitly given 0 reach the filter as "0".
        /// </summary>
        [Parameter]
        public uint ChartInterval
        {
            get { return chartInterval; }
            set { chartInterval = value; }
        }                        
        [Parameter]
        [ValidateSet(
            "dynamic", 
            "static", 
            IgnoreCase = false)]
        public string ChartType
        {
            get { return chartType; }
            set { chartType = value; }
        }                        
        [Parameter]
        [ValidateSet(
            "computeBlade", 
            "computeSystem", 
            "equipmentChassis", 
            IgnoreCase = false)]
        public string ContextClass
        {
            get { return contextClass; }
            set { contextClass = value; }
        }                        
        [Parameter]
        [ValidateSet(
            "chassisFans", 
            "fiFans", 
            "rackUnitFans", 
            IgnoreCase = false)]
        public string CoolingEndpoint
        {
            get { return coolingEndpoint; }
            set { coolingEndpoint = value; }
        }                        
        [Parameter]
        [ValidateSet(
            "chart", 
            "table", 
            IgnoreCase = false)]
        public string DefaultView
        {
            get { return defaultView; }
            set { defaultView = value; }
        }                        
        /// <summary>
        /// The pattern allows 0 to 256 characters from letters, digits, space and the listed
        /// punctuation. An empty description therefore passes, while characters outside the class,
        /// such as a double quote, &lt; or =, are rejected.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }                        
        /// <summary>
        /// Only the length (0 to 256) is checked; the text is then compared as given in an equality
        /// test on dn.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }                        
        /// <summary>
        /// The pattern requires four, two and two digits separated by hyphens, a literal T, then
        /// two-digit hours, minutes and seconds, with an optional dot and exactly three fraction
        /// digits. It counts digits only, so it neither checks that the date exists nor accepts a
        /// zone suffix.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }                        
        [Parameter]
        [ValidateSet(
            "ethPorts", 
            "fcPorts", 
            "hbas", 
            "nics", 
            IgnoreCase = false)]
        public string NetworkEndpoint
        {
            get { return networkEndpoint; }
            set { networkEndpoint = value; }
        }                        
        /// <summary>
        /// ProcessUcsTask sends the accepted string exactly as typed, so "yes" is compared as
        /// "yes", not as "true".
        /// </summary>
        [Parameter]
        [ValidateSet(
            "false", 
            "no", 
            "true", 
            "yes",
            IgnoreCase=false )]
        [Boolean(true, true, false, false)]
        public string Overlay
        {
            get { return overlay; }
            set { overlay = value; }
        }                        
        /// <summary>
        /// Only the length (0 to 510) is checked; the value is otherwise passed through unchanged.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string ParentDns
        {
            get { return parentDns; }
            set { parentDns = value; }
        }                        
        [Parameter]
        [ValidateSet(
            "blades", 
            "chassis", 
            "racks", 
            IgnoreCase = false)]
        public string PowerEndpoint
        {
            get { return powerEndpoint; }
            set { powerEndpoint = value; }
        }                        
        [Parameter]
        [ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }                        
        [Parameter]
        [ValidateSet(
            "servers", 
            IgnoreCase = false)]
        public string ThermalEndpoint
        {
            get { return thermalEndpoint; }
            set { thermalEndpoint = value; }
        }                        
        /// <summary>
        /// Timezone is limited only by length (0 to 510), with no pattern on its content.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Timezone
        {
            get { return timezone; }
            set { timezone = value; }
        }                        
        [Parameter]
        [ValidateSet(
            "bottom", 
            "defaultValue", 
            "top", 
            "unspecified", 
            IgnoreCase = false)]
        public string TopBottom
        {
            get { return topBottom; }
            set { topBottom = value; }
        }                        
        [Parameter]
        [ValidateSet(
            "agp", 
            "avp", 
            "pfs", 
            "pt", 
            "rx", 
            "tx", 
            "unspecified", 
            IgnoreCase = false)]
        public string Xtype
        {
            get { return xtype; }
            set { xtype = value; }
        }                        
        /// <summary>
        ///  
        /// Specifies the targeted subtree
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        ///  
        /// Specifies the filter
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        ///  
        /// Specifies any other properties that the user may define.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #region IUcsCmdlet Members
        /// <summary>
        /// Builds one args object per call. For each parameter that IsBound reports, it copies the
        /// field and OR's in the matching flag; unbound parameters leave both the property and the
        /// bit untouched. The string passed to each IsBound call is the property name, so it must
        /// be kept in step when a parameter is renamed.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralStatsStandardChartArgs  args = new GetUcsCentralStatsStandardChartArgs();
            args.ParameterSetName = ParameterSetName;
            if ( IsBound("ChartDomain"))
            {
                args.ChartDomain = chartDomain;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_CHART_DOMAIN;
            }            
            if ( IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_NAME;
            }            
            if ( IsBound("ChartInterval"))
            {
                args.ChartInterval = chartInterval;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_CHART_INTERVAL;
            }            
            if ( IsBound("ChartType"))
            {
                args.ChartType = chartType;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_CHART_TYPE;
            }            
            if ( IsBound("ContextClass"))
            {
                args.ContextClass = contextClass;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_CONTEXT_CLASS;
            }            
            if ( IsBound("CoolingEndpoint"))
            {
                args.CoolingEndpoint = coolingEndpoint;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_COOLING_ENDPOINT;
            }            
            if ( IsBound("DefaultView"))
            {
                args.DefaultView = defaultView;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_DEFAULT_VIEW;
            }            
            if ( IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_DESCR;
            }            
            if ( IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_DN;
            }            
            if ( IsBound("EndTime"))
            {
                args.EndTime = endTime;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_END_TIME;
            }            
            if ( IsBound("NetworkEndpoint"))
            {
                args.NetworkEndpoint = networkEndpoint;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_NETWORK_ENDPOINT;
            }            
            if ( IsBound("Overlay"))
            {
                args.Overlay = overlay;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_OVERLAY;
            }            
            if ( IsBound("ParentDns"))
            {
                args.ParentDns = parentDns;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_PARENT_DNS;
            }            
            if ( IsBound("PowerEndpoint"))
            {
                args.PowerEndpoint = powerEndpoint;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_POWER_ENDPOINT;
            }            
            if ( IsBound("StartTime"))
            {
                args.StartTime = startTime;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_START_TIME;
            }            
            if ( IsBound("ThermalEndpoint"))
            {
                args.ThermalEndpoint = thermalEndpoint;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_THERMAL_ENDPOINT;
            }            
            if ( IsBound("Timezone"))
            {
                args.Timezone = timezone;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_TIMEZONE;
            }            
            if ( IsBound("TopBottom"))
            {
                args.TopBottom = topBottom;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_TOP_BOTTOM;
            }            
            if ( IsBound("Xtype"))
            {
                args.Xtype = xtype;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_XTYPE;
            }            
            // Hierarchy gets a flag like the others, but ProcessUcsTask reads it only from the
            // first args object and never adds it to the filter.
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// All filter building happens in the static ProcessUcsTask; this override only forwards
        /// task, handle, args and cb.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Returns ConfigResolveClass whatever the handle or arguments, so this cmdlet only ever
        /// issues a class query.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveClass;
        }
        #endregion

        #region ML Task

        /// <summary>
        /// Builds one query from all args objects: OR over args objects, AND within each, then a
        /// FilterFilter around the result. For example, one args object with Name "a" and ChartType
        /// "static" yields an AND of two EqFilters, which is the single OR child and so goes
        /// straight into the FilterFilter. One with only Dn yields a bare EqFilter, and one with
        /// nothing bound adds nothing.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // A chart matches the query if it satisfies the conditions of any one args object;
            // each args object adds at most one child here.
            OrFilter filter = new OrFilter();
            // foreach casts each element, so every entry must be a
            // GetUcsCentralStatsStandardChartArgs, or an InvalidCastException is thrown.
            foreach (GetUcsCentralStatsStandardChartArgs arg in cmdletArgs)
            {
                // Conditions from one args object are AND'ed, so a chart must match every property
                // bound in that object.
                AndFilter tmp_filter = new AndFilter();
				// Each bound property becomes an equality test on the StatsStandardChart class
				// with its value as a string, so a ChartInterval of 30 is sent as "30".
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_CHART_DOMAIN))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "chartDomain", Value = arg.ChartDomain.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_CHART_INTERVAL))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "chartInterval", Value = arg.ChartInterval.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_CHART_TYPE))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "chartType", Value = arg.ChartType.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_CONTEXT_CLASS))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "contextClass", Value = arg.ContextClass.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_COOLING_ENDPOINT))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "coolingEndpoint", Value = arg.CoolingEndpoint.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_DEFAULT_VIEW))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "defaultView", Value = arg.DefaultView.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_DESCR))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "descr", Value = arg.Descr.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_DN))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "dn", Value = arg.Dn.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_END_TIME))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "endTime", Value = arg.EndTime.ToString() });
				}
				// Tests are added in this property order, not flag order, so the Name test follows
				// the EndTime test among the AND's children.
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_NAME))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "name", Value = arg.Name.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_NETWORK_ENDPOINT))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "networkEndpoint", Value = arg.NetworkEndpoint.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_OVERLAY))
				{
					// Overlay goes through as the validated string, with no conversion to a
					// boolean.
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "overlay", Value = arg.Overlay.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_PARENT_DNS))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "parentDns", Value = arg.ParentDns.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_POWER_ENDPOINT))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "powerEndpoint", Value = arg.PowerEndpoint.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_START_TIME))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "startTime", Value = arg.StartTime.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_THERMAL_ENDPOINT))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "thermalEndpoint", Value = arg.ThermalEndpoint.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_TIMEZONE))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "timezone", Value = arg.Timezone.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_TOP_BOTTOM))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "topBottom", Value = arg.TopBottom.ToString() });
				}
				if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_XTYPE))
				{
					tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = "xtype", Value = arg.Xtype.ToString() });
				}
                if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each XtraProperty entry adds one more equality test. foreach casts every key
                    // to string, null or empty keys are skipped, and a null value is sent as "". A
                    // key naming an already bound property adds a second test on it, and both must
                    // hold.
                    foreach (string key in arg.XtraProperty.Keys)
                    {
                        if (string.IsNullOrEmpty(key))
                            continue;
                        tmp_filter.AddChild(new EqFilter { Class = StatsStandardChart.ClassId, Property = CmdletUtils.FirstCharLower(key), Value = arg.XtraProperty[key] == null ? "" : arg.XtraProperty[key].ToString() });
                    }
                }
                if (arg.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_FILTER))
                {
                    // The Filter text is parsed for this class and adjusted by FixFilter. It is
                    // then AND'ed with the other conditions rather than replacing them.
                    AbstractFilter tmp = CmdletUtils.ConvertToAbstractFilter(arg.Filter, StatsStandardChart.ClassId);
                    CmdletUtils.FixFilter(tmp, StatsStandardChart.ClassId);
                    tmp_filter.AddChild(tmp);
                }
                // An AND with two or more children goes through HandleFilterMaxComponentLimit
                // before joining the OR, while a single child joins without the AND wrapper. An
                // AND with no children contributes nothing.
                if (tmp_filter.GetChildCount() > 1)
                {
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, tmp_filter)); 
                }
                else if (tmp_filter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter tmp in tmp_filter.GetChild<AbstractFilter>())
                        // The filter components are supposed to be in OR'ed scope.
                        filter.AddChild(tmp);
                }
            }

            // f_filter stays null when no args object produced any condition, as with a call that
            // binds no parameters, and that null is what ConfigResolveClass receives.
            FilterFilter f_filter = null;
            // Two or more OR children are checked against the component limit as a whole and then
            // wrapped; a single child is wrapped alone, without the OR.
            if (filter.GetChildCount() > 1)
            {
                f_filter = new FilterFilter();
                // The inner filter is OR'ed.
                f_filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
            }
            else if (filter.GetChildCount() == 1)
            {
                f_filter = new FilterFilter();
                foreach (AbstractFilter tmp in filter.GetChild<AbstractFilter>())
                    // The filter components are supposed to be in OR'ed scope.
                    f_filter.AddChild(tmp);
            }

            // Only the first args object decides the hierarchy flag, even when several are passed.
            // cmdletArgs must be non-empty and its first entry of this type, or the indexing or
            // the IsBound call throws.
            GetUcsCentralStatsStandardChartArgs arg0 = cmdletArgs[0] as GetUcsCentralStatsStandardChartArgs;
            // The hierarchy flag is sent as the text "true" or "false", taken from whether the
            // switch was bound.
            ConfigResolveClass p = MethodFactory.ConfigResolveClass(hUcs, StatsStandardChart.ClassId, f_filter
                , (arg0.IsBound(GetUcsCentralStatsStandardChartArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
            // The request, task, handle and cb are handed to HandleConfigResolveClass with
            // StatsStandardChart as its type argument; this is the method's last step.
            CmdletUtils.HandleConfigResolveClass<StatsStandardChart>(task, hUcs, p, cb);
        }

        #endregion
    }
}
