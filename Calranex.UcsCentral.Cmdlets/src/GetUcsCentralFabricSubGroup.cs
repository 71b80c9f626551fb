/*
 * Queries a UCS Central connection for objects of class fabricSubGroup and hands the response to a
 * helper typed for FabricSubGroup, as a PowerShell Get cmdlet. GetCmdletArgs copies every
 * explicitly bound parameter into a GetUcsCentralFabricSubGroupArgs object and records which ones
 * were bound in a bit mask. ProcessUcs passes an array of those objects to ProcessUcsTask.
 * ProcessUcsTask turns each one into an AND of property matches, optionally limited to the subtree
 * under a supplied parent object's Dn, then ORs them together and sends a single class-resolve
 * request. When a supplied parent object carries its own connection handle, DeductUcsHandle
 * returns that handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
// ReSharper disable InconsistentNaming

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// When no parent object is supplied, the "All" set applies. ProcessUcsTask has no case for it,
    /// so the query is not limited to a subtree and only the property parameters narrow it.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFabricSubGroup", DefaultParameterSetName = "All")]
    [OutputType(typeof(FabricSubGroup), typeof(ManagedObject))]
    public class GetUcsCentralFabricSubGroup : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Repeat the verb and noun given in the Cmdlet attribute above; keep the three in step if
        /// the cmdlet is renamed.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFabricSubGroup";

        #region Parameter FabricServerCloud
        /// <summary>
        /// Parent object for the FabricServerCloud set. Only its Dn (read through the args copy)
        /// and its connection handle (read in DeductUcsHandle) are used.
        /// </summary>
        private FabricDceSwSrv fabricServerCloud;

        /// <summary>
        /// Each parent type has its own mandatory, pipeline-bound parameter set, so at most one
        /// parent object is bound per invocation. The set name must match a case label in
        /// ProcessUcsTask, or that parent's Dn is silently ignored.
        /// </summary>
        [Parameter(ParameterSetName = "FabricServerCloud", Mandatory = true, ValueFromPipeline = true)]
        public FabricDceSwSrv FabricServerCloud
        {
            get { return fabricServerCloud; }
            set { fabricServerCloud = value; }
        }
        #endregion

        #region Parameter FabricDceSwSrvPc
        private FabricDceSwSrvPc fabricDceSwSrvPc;

        /// <summary>
        /// Follows the FabricServerCloud pattern: a new parent set also needs a case in
        /// ProcessUcsTask, a copy step in GetCmdletArgs, a flag bit and a check in DeductUcsHandle.
        /// </summary>
        [Parameter(ParameterSetName = "FabricDceSwSrvPc", Mandatory = true, ValueFromPipeline = true)]
        public FabricDceSwSrvPc FabricDceSwSrvPc
        {
            get { return fabricDceSwSrvPc; }
            set { fabricDceSwSrvPc = value; }
        }
        #endregion

        #region Parameter FabricDceSwSrvPcOperation
        private FabricDceSwSrvPcOperation fabricDceSwSrvPcOperation;

        [Parameter(ParameterSetName = "FabricDceSwSrvPcOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricDceSwSrvPcOperation FabricDceSwSrvPcOperation
        {
            get { return fabricDceSwSrvPcOperation; }
            set { fabricDceSwSrvPcOperation = value; }
        }
        #endregion

        #region Parameter FabricApplianceCloud
        private FabricEthEstc fabricApplianceCloud;

        [Parameter(ParameterSetName = "FabricApplianceCloud", Mandatory = true, ValueFromPipeline = true)]
        public FabricEthEstc FabricApplianceCloud
        {
            get { return fabricApplianceCloud; }
            set { fabricApplianceCloud = value; }
        }
        #endregion

        #region Parameter AppliancePortChannel
        private FabricEthEstcPc appliancePortChannel;

        /// <summary>
        /// Parent object for the AppliancePortChannel set. Its Dn becomes the subtree prefix;
        /// LimitScope cannot be combined with this set.
        /// </summary>
        [Parameter(ParameterSetName = "AppliancePortChannel", Mandatory = true, ValueFromPipeline = true)]
        public FabricEthEstcPc AppliancePortChannel
        {
            get { return appliancePortChannel; }
            set { appliancePortChannel = value; }
        }
        #endregion

        #region Parameter FabricEthEstcPcOperation
        private FabricEthEstcPcOperation fabricEthEstcPcOperation;

        [Parameter(ParameterSetName = "FabricEthEstcPcOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricEthEstcPcOperation FabricEthEstcPcOperation
        {
            get { return fabricEthEstcPcOperation; }
            set { fabricEthEstcPcOperation = value; }
        }
        #endregion

        #region Parameter FiLanCloud
        private FabricEthLan fiLanCloud;

        /// <summary>
        /// FiLanCloud is one of the four sets that also accept LimitScope.
        /// </summary>
        [Parameter(ParameterSetName = "FiLanCloud", Mandatory = true, ValueFromPipeline = true)]
        public FabricEthLan FiLanCloud
        {
            get { return fiLanCloud; }
            set { fiLanCloud = value; }
        }
        #endregion

        #region Parameter UplinkPortChannel
        private FabricEthLanPc uplinkPortChannel;

        [Parameter(ParameterSetName = "UplinkPortChannel", Mandatory = true, ValueFromPipeline = true)]
        public FabricEthLanPc UplinkPortChannel
        {
            get { return uplinkPortChannel; }
            set { uplinkPortChannel = value; }
        }
        #endregion

        #region Parameter FabricEthLanPcOperation
        private FabricEthLanPcOperation fabricEthLanPcOperation;

        [Parameter(ParameterSetName = "FabricEthLanPcOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricEthLanPcOperation FabricEthLanPcOperation
        {
            get { return fabricEthLanPcOperation; }
            set { fabricEthLanPcOperation = value; }
        }
        #endregion

        #region Parameter FabricEthMon
        private FabricEthMon fabricEthMon;

        [Parameter(ParameterSetName = "FabricEthMon", Mandatory = true, ValueFromPipeline = true)]
        public FabricEthMon FabricEthMon
        {
            get { return fabricEthMon; }
            set { fabricEthMon = value; }
        }
        #endregion

        #region Parameter FabricEthMonOperation
        private FabricEthMonOperation fabricEthMonOperation;

        [Parameter(ParameterSetName = "FabricEthMonOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricEthMonOperation FabricEthMonOperation
        {
            get { return fabricEthMonOperation; }
            set { fabricEthMonOperation = value; }
        }
        #endregion

        #region Parameter FabricFcStorageCloud
        private FabricFcEstc fabricFcStorageCloud;

        [Parameter(ParameterSetName = "FabricFcStorageCloud", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcEstc FabricFcStorageCloud
        {
            get { return fabricFcStorageCloud; }
            set { fabricFcStorageCloud = value; }
        }
        #endregion

        #region Parameter FabricFcMon
        private FabricFcMon fabricFcMon;

        [Parameter(ParameterSetName = "FabricFcMon", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcMon FabricFcMon
        {
            get { return fabricFcMon; }
            set { fabricFcMon = value; }
        }
        #endregion

        #region Parameter FabricFcMonOperation
        private FabricFcMonOperation fabricFcMonOperation;

        [Parameter(ParameterSetName = "FabricFcMonOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcMonOperation FabricFcMonOperation
        {
            get { return fabricFcMonOperation; }
            set { fabricFcMonOperation = value; }
        }
        #endregion

        #region Parameter FiSanCloud
        private FabricFcSan fiSanCloud;

        /// <summary>
        /// FiSanCloud is one of the four sets that also accept LimitScope.
        /// </summary>
        [Parameter(ParameterSetName = "FiSanCloud", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcSan FiSanCloud
        {
            get { return fiSanCloud; }
            set { fiSanCloud = value; }
        }
        #endregion

        #region Parameter FabricFcoeSanPc
        private FabricFcoeSanPc fabricFcoeSanPc;

        [Parameter(ParameterSetName = "FabricFcoeSanPc", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcoeSanPc FabricFcoeSanPc
        {
            get { return fabricFcoeSanPc; }
            set { fabricFcoeSanPc = value; }
        }
        #endregion

        #region Parameter FabricFcoeSanPcOperation
        private FabricFcoeSanPcOperation fabricFcoeSanPcOperation;

        [Parameter(ParameterSetName = "FabricFcoeSanPcOperation", Mandatory = true, ValueFromPipeline = true)]
        public FabricFcoeSanPcOperation FabricFcoeSanPcOperation
        {
            get { return fabricFcoeSanPcOperation; }
            set { fabricFcoeSanPcOperation = value; }
        }
        #endregion

        #region Parameter LimitScope
        /// <summary>
        /// Offered only in the FabricServerCloud, FiLanCloud, FiSanCloud and FabricApplianceCloud
        /// sets. With the parent's Dn, it narrows matches from the whole subtree to direct children
        /// only.
        /// </summary>
        private SwitchParameter limitScope;

        [Parameter(ParameterSetName = "FabricServerCloud")]
        [Parameter(ParameterSetName = "FiLanCloud")]
        [Parameter(ParameterSetName = "FiSanCloud")]
        [Parameter(ParameterSetName = "FabricApplianceCloud")]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }
        #endregion
        #region Parameter AggrPortId
        private UInt32 aggrPortId;

        /// <summary>
        /// Positional at index 1. PowerShell rejects values outside 1..48 before GetCmdletArgs
        /// runs. The field's default of 0 never becomes a filter term, because ProcessUcsTask only
        /// reads parameters whose bound flag is set.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateRange(1, 48)]
        public UInt32 AggrPortId
        {
            get { return aggrPortId; }
            set { aggrPortId = value; }
        }
        #endregion

        #region Parameter SlotId
        private UInt32 slotId;

        /// <summary>
        /// Positional at index 2 and limited to 1..4. It is matched as decimal text, so 3 becomes
        /// "3".
        /// </summary>
        [Parameter(Position = 2)]
        [ValidateRange(1, 4)]
        public UInt32 SlotId
        {
            get { return slotId; }
            set { slotId = value; }
        }
        #endregion

        #region Parameter ConfigState
        private string configState;

        /// <summary>
        /// Validation is case-sensitive: "enabled" is accepted and "Enabled" is rejected at binding
        /// time.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "disabled", "enabled" }, IgnoreCase = false)]
        [BooleanAttribute(false, false, false, true)]
        public string ConfigState
        {
            get { return configState; }
            set { configState = value; }
        }
        #endregion

        #region Parameter DN
        private string dn;

        /// <summary>
        /// Matched by exact equality against the object's dn. A parent object's Dn, by contrast,
        /// becomes a prefix pattern.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        #endregion

        #region Parameter LicGP
        private UInt64 licGP;

        /// <summary>
        /// Has no validation attribute. Any UInt64 is accepted and compared as its decimal text,
        /// for example 300 becomes "300".
        /// </summary>
        [Parameter]
        public UInt64 LicGP
        {
            get { return licGP; }
            set { licGP = value; }
        }
        #endregion

        #region Parameter LicState
        private string licState;

        /// <summary>
        /// Case-sensitive set: the value must be spelled exactly as one of these six strings.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "license-expired", "license-graceperiod", "license-insufficient", "license-ok", "not-applicable", "unknown" }, IgnoreCase = false)]
        public string LicState
        {
            get { return licState; }
            set { licState = value; }
        }
        #endregion

        #region Parameter Locale
        private string locale;

        [Parameter]
        [ValidateSet(new string[] { "chassis", "defaultValue", "external", "internal", "server", "unknown" }, IgnoreCase = false)]
        public string Locale
        {
            get { return locale; }
            set { locale = value; }
        }
        #endregion

        #region Parameter Name
        private string name;

        /// <summary>
        /// Allows up to 16 characters drawn from hyphen, dot, colon, underscore and ASCII letters
        /// and digits. "uplink_1" passes, "uplink 1" fails on the space. An empty string also
        /// passes and becomes an equality term for an empty name.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion

        #region Parameter SwitchId
        private string switchId;

        /// <summary>
        /// Case-sensitive: "A" is accepted and "a" is rejected.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "A", "B", "NONE", "mgmt" }, IgnoreCase = false)]
        public string SwitchId
        {
            get { return switchId; }
            set { switchId = value; }
        }
        #endregion

        #region Parameter Transport
        private string transport;

        /// <summary>
        /// Case-sensitive set, copied into the query as typed.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "dce", "defaultValue", "ether", "fc", "unknown" }, IgnoreCase = false)]
        public string Transport
        {
            get { return transport; }
            set { transport = value; }
        }
        #endregion

        #region Parameter Type
        private string type;

        /// <summary>
        /// Case-sensitive set, copied into the query as typed.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "defaultValue", "ipc", "lan", "san", "unknown" }, IgnoreCase = false)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        #endregion

        #region Parameter Hierarchy
        private SwitchParameter hierarchy;

        /// <summary>
        /// Decides the hierarchy argument of the resolve call. Only the first args object in a
        /// batch is consulted, so it applies to the whole request.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        #endregion

        #region Parameter Filter
        private String filter;

        /// <summary>
        /// Free-form filter text. CmdletUtils converts and adjusts it for class fabricSubGroup,
        /// then it is ANDed with every other term built for the same invocation.
        /// </summary>
        [Parameter]
        public String Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        #endregion

        #region Parameter XtraProperty

        /// <summary>
        /// Extra property and value pairs for equality terms beyond the named parameters. Keys must
        /// be strings, because ProcessUcsTask casts each key to string while iterating.
        /// </summary>
        private Hashtable xtraProperty;

        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion


        /// <summary>
        /// Reports the Config task type for every call, whatever handle or arguments are passed.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.Config;
        }

        /// <summary>
        /// Builds one filter for all args objects and runs a single fabricSubGroup resolve. Each
        /// args object contributes either nothing, a single term, or an AND of terms. Those
        /// contributions are ORed. Wrappers are only created when there are two or more children,
        /// and a null filter is sent when no term exists at all.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Gathers one contribution per args object. For example, two pipeline records filtered
            // by Name "x" and Name "y" end up as name = "x" OR name = "y".
            var orFilter = new OrFilter();
            foreach (var ucsCmdletArgs in cmdletArgs)
            {
                // Every element must be a GetUcsCentralFabricSubGroupArgs. With any other type the
                // 'as' cast yields null and the next line throws NullReferenceException.
                var args = ucsCmdletArgs as GetUcsCentralFabricSubGroupArgs;
                string dnKey = null;
                // Picks the Dn of whichever parent object the chosen parameter set supplies.
                // "All", or any set name not listed, leaves dnKey null, and no subtree restriction
                // is added.
                switch (args.ParameterSetName)
                {
                    case "FabricServerCloud":
                        dnKey = args.FabricServerCloud.Dn;
                        break;

                    case "FabricDceSwSrvPc":
                        dnKey = args.FabricDceSwSrvPc.Dn;
                        break;

                    case "FabricDceSwSrvPcOperation":
                        dnKey = args.FabricDceSwSrvPcOperation.Dn;
                        break;

                    case "FabricApplianceCloud":
                        dnKey = args.FabricApplianceCloud.Dn;
                        break;

                    case "AppliancePortChannel":
                        dnKey = args.AppliancePortChannel.Dn;
                        break;

                    case "FabricEthEstcPcOperation":
                        dnKey = args.FabricEthEstcPcOperation.Dn;
                        break;

                    case "FiLanCloud":
                        dnKey = args.FiLanCloud.Dn;
                        break;

                    case "UplinkPortChannel":
                        dnKey = args.UplinkPortChannel.Dn;
                        break;

                    case "FabricEthLanPcOperation":
                        dnKey = args.FabricEthLanPcOperation.Dn;
                        break;

                    case "FabricEthMon":
                        dnKey = args.FabricEthMon.Dn;
                        break;

                    case "FabricEthMonOperation":
                        dnKey = args.FabricEthMonOperation.Dn;
                        break;

                    case "FabricFcStorageCloud":
                        dnKey = args.FabricFcStorageCloud.Dn;
                        break;

                    case "FabricFcMon":
                        dnKey = args.FabricFcMon.Dn;
                        break;

                    case "FabricFcMonOperation":
                        dnKey = args.FabricFcMonOperation.Dn;
                        break;

                    case "FiSanCloud":
                        dnKey = args.FiSanCloud.Dn;
                        break;

                    case "FabricFcoeSanPc":
                        dnKey = args.FabricFcoeSanPc.Dn;
                        break;

                    case "FabricFcoeSanPcOperation":
                        dnKey = args.FabricFcoeSanPcOperation.Dn;
                        break;
                }

                // A fresh AND per args object, so the terms of one pipeline record never mix with
                // another's.
                var andFilter = new AndFilter();
                // Each named parameter adds a term only when its flag is set, which keeps unbound
                // defaults such as 0 or null out of the query. For example, AggrPortId 12 adds
                // aggrPortId = "12".
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_AGGR_PORT_ID))
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricSubGroup",
                        Property = "aggrPortId",
                        Value = args.AggrPortId.ToString(),
                    });
                // ConfigState is already a string, so ToString returns the same text, for example
                // "disabled".
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_CONFIG_STATE))
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricSubGroup",
                        Property = "configState",
                        Value = args.ConfigState.ToString(),
                    });
                // An explicitly bound Dn adds an exact match. It can sit alongside the
                // parent-prefix pattern, and then both must hold.
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricSubGroup",
                        Property = "dn",
                        Value = args.Dn.ToString(),
                    });
                // UInt64 ToString gives plain decimal digits, for example 4096 becomes "4096".
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_LIC_GP))
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricSubGroup",
                        Property = "licGP",
                        Value = args.LicGP.ToString(),
                    });
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_LIC_STATE))
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricSubGroup",
                        Property = "licState",
                        Value = args.LicState.ToString(),
                    });
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_LOCALE))
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricSubGroup",
                        Property = "locale",
                        Value = args.Locale.ToString(),
                    });
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_NAME))
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricSubGroup",
                        Property = "name",
                        Value = args.Name.ToString(),
                    });
                // SlotId becomes decimal text after ValidateRange has already limited it to 1..4.
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_SLOT_ID))
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricSubGroup",
                        Property = "slotId",
                        Value = args.SlotId.ToString(),
                    });
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_SWITCH_ID))
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricSubGroup",
                        Property = "switchId",
                        Value = args.SwitchId.ToString(),
                    });
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_TRANSPORT))
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricSubGroup",
                        Property = "transport",
                        Value = args.Transport.ToString(),
                    });
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_TYPE))
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricSubGroup",
                        Property = "type",
                        Value = args.Type.ToString(),
                    });
                // Extra pairs are added after the named parameters, each as an equality term on
                // class fabricSubGroup.
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts each key to string. A non-string key, such as an integer,
                    // throws InvalidCastException and aborts the whole batch.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped. A null value is compared as the empty
                        // string rather than skipping the term. The property name is the key
                        // passed through CmdletUtils.FirstCharLower.
                        if (!string.IsNullOrEmpty(key))
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "fabricSubGroup",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = args.XtraProperty[key] == null ? string.Empty : args.XtraProperty[key].ToString()
                            });
                    }
                }
                // Adds the parent restriction only when a parent set supplied a non-empty Dn.
                if (!string.IsNullOrEmpty(dnKey))
                {
                    // Regex.Escape keeps regex metacharacters in the Dn literal, and the trailing
                    // slash keeps siblings out. For example, Dn "p/q.r" gives "^p/q\.r/", which
                    // matches "p/q.r/x" and "p/q.r/x/y" but not "p/q.r2/x" or "p/qXr/x".
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "fabricSubGroup",
                        Property = "dn",
                        Value = "^" + Regex.Escape(dnKey) + "/",
                    });
                    // The extra pattern "^p/q\.r/[^/]+$" matches "p/q.r/x" but not "p/q.r/x/y".
                    // Because it is ANDed with the prefix term, the result is direct children
                    // only.
                    if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_LIMIT_SCOPE))
                        andFilter.AddChild(new WcardFilter
                        {
                            Class = "fabricSubGroup",
                            Property = "dn",
                            Value = "^" + Regex.Escape(dnKey) + "/[^/]+$",
                        });
                }
                // The user's filter text is appended last, so it narrows whatever the named
                // parameters already selected.
                if (args.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FILTER))
                {
                    // Converts the text for class fabricSubGroup, passes the result through
                    // FixFilter for the same class, then adds it as one child.
                    AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(args.Filter,
                        "fabricSubGroup");CmdletUtils.FixFilter(af, "fabricSubGroup");andFilter.AddChild(af);
                }
                // With two or more terms, the AND passes through HandleFilterMaxComponentLimit,
                // and what that returns is added to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // With exactly one term, it is added to the OR without an AND wrapper. With
                    // zero terms, this args object adds nothing.
                    foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(filter);
                    }
                }
            }
            // Stays null when no args object produced a term. The resolve call then receives no
            // filter, and the query is not narrowed by any term.
            FilterFilter gFilter = null;
            // Two or more contributions are ORed. The OR passes through
            // HandleFilterMaxComponentLimit before being wrapped in the top-level FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                gFilter = new FilterFilter();
                gFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }            
            else if (orFilter.GetChildCount() == 1)
            {
                // A single contribution goes straight under the FilterFilter, with no OR wrapper.
                gFilter = new FilterFilter();
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
                {
                    gFilter.AddChild(filter);
                }
            }

            // Assumes a non-empty array. Hierarchy is taken from the first args object only.
            var arg0 = cmdletArgs[0] as GetUcsCentralFabricSubGroupArgs;
            // One request for the whole batch on class fabricSubGroup. The hierarchy switch is
            // passed as the string "true" or "false", and the control block's DumpXml setting is
            // passed along.
            var inConfig = MethodFactory.ConfigResolveClass(hUcs, "fabricSubGroup", gFilter, arg0.IsBound(GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml, null, null, 0, 0);
            // Hands the resolve call to CmdletUtils together with the task and control block,
            // typed for FabricSubGroup.
            CmdletUtils.HandleConfigResolveClass<FabricSubGroup>(task, hUcs, inConfig, cb);
        }

        /// <summary>
        /// Snapshots the current parameter values into a new args object. Later rebinding of this
        /// cmdlet's fields does not change a snapshot already taken. For every bound parameter, it
        /// ORs that parameter's flag into BoundParameters.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFabricSubGroupArgs args = new GetUcsCentralFabricSubGroupArgs();
            // ProcessUcsTask switches on this name to decide which parent Dn to read, so it must
            // be copied before processing.
            args.ParameterSetName = ParameterSetName;

            // Each block copies the field and sets its flag together. A value copied without its
            // flag would be ignored by ProcessUcsTask.
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricServerCloud)))
            {
                args.FabricServerCloud = fabricServerCloud;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_SERVER_CLOUD;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricDceSwSrvPc)))
            {
                args.FabricDceSwSrvPc = fabricDceSwSrvPc;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_DCE_SW_SRV_PC;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricDceSwSrvPcOperation)))
            {
                args.FabricDceSwSrvPcOperation = fabricDceSwSrvPcOperation;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_DCE_SW_SRV_PC_OPERATION;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricApplianceCloud)))
            {
                args.FabricApplianceCloud = fabricApplianceCloud;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_APPLIANCE_CLOUD;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.AppliancePortChannel)))
            {
                args.AppliancePortChannel = appliancePortChannel;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_APPLIANCE_PORT_CHANNEL;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricEthEstcPcOperation)))
            {
                args.FabricEthEstcPcOperation = fabricEthEstcPcOperation;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_ETH_ESTC_PC_OPERATION;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FiLanCloud)))
            {
                args.FiLanCloud = fiLanCloud;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FI_LAN_CLOUD;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.UplinkPortChannel)))
            {
                args.UplinkPortChannel = uplinkPortChannel;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_UPLINK_PORT_CHANNEL;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricEthLanPcOperation)))
            {
                args.FabricEthLanPcOperation = fabricEthLanPcOperation;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_ETH_LAN_PC_OPERATION;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricEthMon)))
            {
                args.FabricEthMon = fabricEthMon;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_ETH_MON;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricEthMonOperation)))
            {
                args.FabricEthMonOperation = fabricEthMonOperation;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_ETH_MON_OPERATION;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricFcStorageCloud)))
            {
                args.FabricFcStorageCloud = fabricFcStorageCloud;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_FC_STORAGE_CLOUD;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricFcMon)))
            {
                args.FabricFcMon = fabricFcMon;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_FC_MON;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricFcMonOperation)))
            {
                args.FabricFcMonOperation = fabricFcMonOperation;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_FC_MON_OPERATION;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FiSanCloud)))
            {
                args.FiSanCloud = fiSanCloud;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FI_SAN_CLOUD;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricFcoeSanPc)))
            {
                args.FabricFcoeSanPc = fabricFcoeSanPc;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_FCOE_SAN_PC;
            }

            if (IsBound(nameof(GetUcsCentralFabricSubGroup.FabricFcoeSanPcOperation)))
            {
                args.FabricFcoeSanPcOperation = fabricFcoeSanPcOperation;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FABRIC_FCOE_SAN_PC_OPERATION;
            }

            // The LimitScope flag is what ProcessUcsTask checks, not the switch's value.
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.LimitScope)))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            // Setting the flag here is what separates an explicit AggrPortId from the field's
            // default of 0.
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.AggrPortId)))
            {
                args.AggrPortId = aggrPortId;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_AGGR_PORT_ID;
            }
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.SlotId)))
            {
                args.SlotId = slotId;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_SLOT_ID;
            }
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.ConfigState)))
            {
                args.ConfigState = configState;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_CONFIG_STATE;
            }
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.Dn)))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_DN;
            }
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.LicGP)))
            {
                args.LicGP = licGP;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_LIC_GP;
            }
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.LicState)))
            {
                args.LicState = licState;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_LIC_STATE;
            }
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.Locale)))
            {
                args.Locale = locale;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_LOCALE;
            }
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.Name)))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_NAME;
            }
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.SwitchId)))
            {
                args.SwitchId = switchId;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_SWITCH_ID;
            }
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.Transport)))
            {
                args.Transport = transport;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_TRANSPORT;
            }
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.Type)))
            {
                args.Type = type;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_TYPE;
            }
            // Only the flag matters to ProcessUcsTask. It passes "true" when the flag is set on
            // the first args object.
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.Hierarchy)))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.Filter)))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_FILTER;
            }
            // The Hashtable is stored as the same reference, not copied entry by entry.
            if (IsBound(nameof(GetUcsCentralFabricSubGroup.XtraProperty)))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFabricSubGroupArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Returns the handle of the first parent field, checked in this fixed order, that is
        /// non-null and has a non-null handle. A parent whose GetHandle returns null is passed
        /// over.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (fabricServerCloud != null && fabricServerCloud.GetHandle() != null)
            {
                return new[] { fabricServerCloud.GetHandle() };
            }
            if (fabricDceSwSrvPc != null && fabricDceSwSrvPc.GetHandle() != null)
            {
                return new[] { fabricDceSwSrvPc.GetHandle() };
            }
            if (fabricDceSwSrvPcOperation != null && fabricDceSwSrvPcOperation.GetHandle() != null)
            {
                return new[] { fabricDceSwSrvPcOperation.GetHandle() };
            }
            if (fabricApplianceCloud != null && fabricApplianceCloud.GetHandle() != null)
            {
                return new[] { fabricApplianceCloud.GetHandle() };
            }
            if (appliancePortChannel != null && appliancePortChannel.GetHandle() != null)
            {
                return new[] { appliancePortChannel.GetHandle() };
            }
            if (fabricEthEstcPcOperation != null && fabricEthEstcPcOperation.GetHandle() != null)
            {
                return new[] { fabricEthEstcPcOperation.GetHandle() };
            }
            if (fiLanCloud != null && fiLanCloud.GetHandle() != null)
            {
                return new[] { fiLanCloud.GetHandle() };
            }
            if (uplinkPortChannel != null && uplinkPortChannel.GetHandle() != null)
            {
                return new[] { uplinkPortChannel.GetHandle() };
            }
            if (fabricEthLanPcOperation != null && fabricEthLanPcOperation.GetHandle() != null)
            {
                return new[] { fabricEthLanPcOperation.GetHandle() };
            }
            if (fabricEthMon != null && fabricEthMon.GetHandle() != null)
            {
                return new[] { fabricEthMon.GetHandle() };
            }
            if (fabricEthMonOperation != null && fabricEthMonOperation.GetHandle() != null)
            {
                return new[] { fabricEthMonOperation.GetHandle() };
            }
            if (fabricFcStorageCloud != null && fabricFcStorageCloud.GetHandle() != null)
            {
                return new[] { fabricFcStorageCloud.GetHandle() };
            }
            if (fabricFcMon != null && fabricFcMon.GetHandle() != null)
            {
                return new[] { fabricFcMon.GetHandle() };
            }
            if (fabricFcMonOperation != null && fabricFcMonOperation.GetHandle() != null)
            {
                return new[] { fabricFcMonOperation.GetHandle() };
            }
            if (fiSanCloud != null && fiSanCloud.GetHandle() != null)
            {
                return new[] { fiSanCloud.GetHandle() };
            }
            if (fabricFcoeSanPc != null && fabricFcoeSanPc.GetHandle() != null)
            {
                return new[] { fabricFcoeSanPc.GetHandle() };
            }
            if (fabricFcoeSanPcOperation != null && fabricFcoeSanPcOperation.GetHandle() != null)
            {
                return new[] { fabricFcoeSanPcOperation.GetHandle() };
            }
            // Reached when no parent object is bound or none carries a handle, for example in the
            // "All" set.
            return null;
        }

        /// <summary>
        /// Forwards to the static worker together with this cmdlet's control block cb, which
        /// supplies DumpXml to the resolve call.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Data holder that carries one invocation's parameter values to ProcessUcsTask.
        /// BoundParameters, set by GetCmdletArgs and tested through IsBound, tells which values
        /// were actually supplied.
        /// </summary>
        protected class GetUcsCentralFabricSubGroupArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// These strings mirror the ParameterSetName values in the Parameter attributes and the
            /// case labels in ProcessUcsTask, which compares literal strings rather than these
            /// constants.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_APPLIANCE_PORT_CHANNEL = "AppliancePortChannel";
            public const string ARGS_PARAM_SET_FABRIC_APPLIANCE_CLOUD = "FabricApplianceCloud";
            public const string ARGS_PARAM_SET_FABRIC_DCE_SW_SRV_PC = "FabricDceSwSrvPc";
            public const string ARGS_PARAM_SET_FABRIC_DCE_SW_SRV_PC_OPERATION = "FabricDceSwSrvPcOperation";
            public const string ARGS_PARAM_SET_FABRIC_ETH_ESTC_PC_OPERATION = "FabricEthEstcPcOperation";
            public const string ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION = "FabricEthLanPcOperation";
            public const string ARGS_PARAM_SET_FABRIC_ETH_MON = "FabricEthMon";
            public const string ARGS_PARAM_SET_FABRIC_ETH_MON_OPERATION = "FabricEthMonOperation";
            public const string ARGS_PARAM_SET_FABRIC_FC_MON = "FabricFcMon";
            public const string ARGS_PARAM_SET_FABRIC_FC_MON_OPERATION = "FabricFcMonOperation";
            public const string ARGS_PARAM_SET_FABRIC_FC_STORAGE_CLOUD = "FabricFcStorageCloud";
            public const string ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC = "FabricFcoeSanPc";
            public const string ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC_OPERATION = "FabricFcoeSanPcOperation";
            public const string ARGS_PARAM_SET_FABRIC_SERVER_CLOUD = "FabricServerCloud";
            public const string ARGS_PARAM_SET_FI_LAN_CLOUD = "FiLanCloud";
            public const string ARGS_PARAM_SET_FI_SAN_CLOUD = "FiSanCloud";
            public const string ARGS_PARAM_SET_UPLINK_PORT_CHANNEL = "UplinkPortChannel";

            /// <summary>
            /// Each flag is a distinct single bit, from 0x1 up to 0x80000000, so ORing never loses
            /// information. For example, AggrPortId plus Name gives 0x40000 | 0x2000000 =
            /// 0x2040000. A new flag would take the next free bit, 0x100000000.
            /// </summary>
            public const ulong ARGS_PARAM_FABRIC_SERVER_CLOUD = 0x0000000000000001;
            public const ulong ARGS_PARAM_FABRIC_DCE_SW_SRV_PC = 0x0000000000000002;
            public const ulong ARGS_PARAM_FABRIC_DCE_SW_SRV_PC_OPERATION = 0x0000000000000004;
            public const ulong ARGS_PARAM_FABRIC_APPLIANCE_CLOUD = 0x0000000000000008;
            public const ulong ARGS_PARAM_APPLIANCE_PORT_CHANNEL = 0x0000000000000010;
            public const ulong ARGS_PARAM_FABRIC_ETH_ESTC_PC_OPERATION = 0x0000000000000020;
            public const ulong ARGS_PARAM_FI_LAN_CLOUD = 0x0000000000000040;
            public const ulong ARGS_PARAM_UPLINK_PORT_CHANNEL = 0x0000000000000080;
            public const ulong ARGS_PARAM_FABRIC_ETH_LAN_PC_OPERATION = 0x0000000000000100;
            public const ulong ARGS_PARAM_FABRIC_ETH_MON = 0x0000000000000200;
            public const ulong ARGS_PARAM_FABRIC_ETH_MON_OPERATION = 0x0000000000000400;
            public const ulong ARGS_PARAM_FABRIC_FC_STORAGE_CLOUD = 0x0000000000000800;
            public const ulong ARGS_PARAM_FABRIC_FC_MON = 0x0000000000001000;
            public const ulong ARGS_PARAM_FABRIC_FC_MON_OPERATION = 0x0000000000002000;
            public const ulong ARGS_PARAM_FI_SAN_CLOUD = 0x0000000000004000;
            public const ulong ARGS_PARAM_FABRIC_FCOE_SAN_PC = 0x0000000000008000;
            public const ulong ARGS_PARAM_FABRIC_FCOE_SAN_PC_OPERATION = 0x0000000000010000;
            /// <summary>
            /// Flags after the seventeen parent flags cover the shared filter parameters, in the
            /// same order as GetCmdletArgs sets them.
            /// </summary>
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x0000000000020000;
            public const ulong ARGS_PARAM_AGGR_PORT_ID = 0x0000000000040000;
            public const ulong ARGS_PARAM_SLOT_ID = 0x0000000000080000;
            public const ulong ARGS_PARAM_CONFIG_STATE = 0x0000000000100000;
            public const ulong ARGS_PARAM_DN = 0x0000000000200000;
            public const ulong ARGS_PARAM_LIC_GP = 0x0000000000400000;
            public const ulong ARGS_PARAM_LIC_STATE = 0x0000000000800000;
            public const ulong ARGS_PARAM_LOCALE = 0x0000000001000000;
            public const ulong ARGS_PARAM_NAME = 0x0000000002000000;
            public const ulong ARGS_PARAM_SWITCH_ID = 0x0000000004000000;
            public const ulong ARGS_PARAM_TRANSPORT = 0x0000000008000000;
            public const ulong ARGS_PARAM_TYPE = 0x0000000010000000;
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000020000000;
            public const ulong ARGS_PARAM_FILTER = 0x0000000040000000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000080000000;

            #region Parameter FabricServerCloud
            /// <summary>
            /// Parent-object properties parallel the cmdlet's fields. ProcessUcsTask reads only the
            /// Dn of the one that matches ParameterSetName.
            /// </summary>
            public FabricDceSwSrv FabricServerCloud { get; set; }
            #endregion Parameter FabricServerCloud

            #region Parameter FabricDceSwSrvPc
            public FabricDceSwSrvPc FabricDceSwSrvPc { get; set; }
            #endregion Parameter FabricDceSwSrvPc

            #region Parameter FabricDceSwSrvPcOperation
            public FabricDceSwSrvPcOperation FabricDceSwSrvPcOperation { get; set; }
            #endregion Parameter FabricDceSwSrvPcOperation

            #region Parameter FabricApplianceCloud
            public FabricEthEstc FabricApplianceCloud { get; set; }
            #endregion Parameter FabricApplianceCloud

            #region Parameter AppliancePortChannel
            public FabricEthEstcPc AppliancePortChannel { get; set; }
            #endregion Parameter AppliancePortChannel

            #region Parameter FabricEthEstcPcOperation
            public FabricEthEstcPcOperation FabricEthEstcPcOperation { get; set; }
            #endregion Parameter FabricEthEstcPcOperation

            #region Parameter FiLanCloud
            public FabricEthLan FiLanCloud { get; set; }
            #endregion Parameter FiLanCloud

            #region Parameter UplinkPortChannel
            public FabricEthLanPc UplinkPortChannel { get; set; }
            #endregion Parameter UplinkPortChannel

            #region Parameter FabricEthLanPcOperation
            public FabricEthLanPcOperation FabricEthLanPcOperation { get; set; }
            #endregion Parameter FabricEthLanPcOperation

            #region Parameter FabricEthMon
            public FabricEthMon FabricEthMon { get; set; }
            #endregion Parameter FabricEthMon

            #region Parameter FabricEthMonOperation
            public FabricEthMonOperation FabricEthMonOperation { get; set; }
            #endregion Parameter FabricEthMonOperation

            #region Parameter FabricFcStorageCloud
            public FabricFcEstc FabricFcStorageCloud { get; set; }
            #endregion Parameter FabricFcStorageCloud

            #region Parameter FabricFcMon
            public FabricFcMon FabricFcMon { get; set; }
            #endregion Parameter FabricFcMon

            #region Parameter FabricFcMonOperation
            public FabricFcMonOperation FabricFcMonOperation { get; set; }
            #endregion Parameter FabricFcMonOperation

            #region Parameter FiSanCloud
            public FabricFcSan FiSanCloud { get; set; }
            #endregion Parameter FiSanCloud

            #region Parameter FabricFcoeSanPc
            public FabricFcoeSanPc FabricFcoeSanPc { get; set; }
            #endregion Parameter FabricFcoeSanPc

            #region Parameter FabricFcoeSanPcOperation
            public FabricFcoeSanPcOperation FabricFcoeSanPcOperation { get; set; }
            #endregion Parameter FabricFcoeSanPcOperation

            /// <summary>
            /// Only its bound flag is consulted during filtering.
            /// </summary>
            public SwitchParameter LimitScope { get; set; }
#region Parameter AggrPortId
            /// <summary>
            /// Value types default to 0 here. That default is meaningful only when
            /// ARGS_PARAM_AGGR_PORT_ID is set in BoundParameters.
            /// </summary>
            public UInt32 AggrPortId { get; set; }
            #endregion Parameter AggrPortId

            #region Parameter SlotId
            public UInt32 SlotId { get; set; }
            #endregion Parameter SlotId

            #region Parameter ConfigState
            
            /// <summary>
            /// Null when not bound. ProcessUcsTask calls ToString on it only after checking the
            /// flag, so the null is never dereferenced there.
            /// </summary>
            public String ConfigState { get; set; }
            #endregion Parameter ConfigState

            #region Parameter Dn
            
            public String Dn { get; set; }
            #endregion Parameter Dn

            #region Parameter LicGP
            public UInt64 LicGP { get; set; }
            #endregion Parameter LicGP

            #region Parameter LicState
            
            public String LicState { get; set; }
            #endregion Parameter LicState

            #region Parameter Locale
            
            public String Locale { get; set; }
            #endregion Parameter Locale

            #region Parameter Name
            
            public String Name { get; set; }
            #endregion Parameter Name

            #region Parameter SwitchId
            
            public String SwitchId { get; set; }
            #endregion Parameter SwitchId

            #region Parameter Transport
            
            public String Transport { get; set; }
            #endregion Parameter Transport

            #region Parameter Type
            
            public String Type { get; set; }
            #endregion Parameter Type

            #region Parameter Hierarchy
            /// <summary>
            /// Read from the first args object of a batch to set the hierarchy argument.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            #endregion Parameter Hierarchy

            #region Parameter Filter
            public String Filter { get; set; }
            #endregion Parameter Filter

            #region Parameter XtraProperty
            /// <summary>
            /// Keys are cast to string and values converted with ToString when ProcessUcsTask
            /// builds equality terms.
            /// </summary>
            public Hashtable XtraProperty { get; set; }
            #endregion Parameter XtraProperty

        }
    }
}
