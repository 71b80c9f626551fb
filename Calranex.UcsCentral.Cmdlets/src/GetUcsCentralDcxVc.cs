/*
 * Retrieves managed objects of class "dcxVc" from a UCS Central connection as a PowerShell cmdlet,
 * narrowed by whichever parameters the caller bound. PowerShell stores each parameter value in a
 * private field. GetCmdletArgs then copies only the bound values into a GetUcsCentralDcxVcArgs
 * object and records each one as a bit in its BoundParameters mask. ProcessUcs hands the args
 * array to ProcessUcsTask, which builds one AND of equality conditions per args object and ORs
 * those together. It wraps the result in a FilterFilter, sends a ConfigResolveClass request for
 * "dcxVc", and leaves reading and emitting the reply to
 * CmdletUtils.HandleConfigResolveClass<DcxVc>.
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
    /// Registers the command Get-UcsCentralDcxVc. No parameter below names a parameter set, so each
    /// one belongs to every set, and "All" is the set reported when PowerShell cannot choose
    /// another.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralDcxVc", DefaultParameterSetName = "All")]
    [OutputType(typeof(DcxVc), typeof(ManagedObject))]

    public class GetUcsCentralDcxVc : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralDcxVc";

        
        /// <summary>
        /// Backing fields for the public parameters. A parameter that is not bound keeps its
        /// default here (0 for numbers, null for strings), so a value alone cannot show whether the
        /// caller supplied it. GetCmdletArgs therefore asks IsBound instead of testing these
        /// values.
        /// </summary>
        private uint id;
        private string adminState;
        private uint borderAggrPortId;
        private uint borderPortId;
        private uint borderSlotId;
        private uint borderVfcId;
        private string cdp;
        private ulong cookie;
        private string cos;
        private uint derivedFromId;
        private string dn;
        private string encap;
        private uint fcoeId;
        private string forgeMac;
        private string instType;
        private string lc;
        private string linkState;
        private string lldp;
        private string locale;
        private string macRegisterMode;
        private string monTrafDir;
        private string name;
        private uint operBorderAggrPortId;
        private uint operBorderPortId;
        private uint operBorderSlotId;
        private string operState;
        private uint peerId;
        private string protState;
        private string qosPolicyDn;
        private string qosPolicyId;
        private string role;
        private string state;
        private string stateQual;
        private string switchId;
        private ushort tag;
        private string transport;
        private string type;
        private string uplinkFailAction;
        private string vnic;
        private SwitchParameter hierarchy;
        /// <summary>
        /// Holds a filter expression as text. ProcessUcsTask converts it against class "dcxVc" and
        /// ANDs it with the other conditions.
        /// </summary>
        private string filter;
        /// <summary>
        /// Holds extra property/value pairs. Each non-empty key becomes one more equality condition
        /// on "dcxVc", so properties without a dedicated parameter can still be matched.
        /// </summary>
        private Hashtable xtraProperty;

        /// <summary>
        /// Snapshot of one invocation's bound parameters, passed from GetCmdletArgs to the static
        /// ProcessUcsTask. Each ARGS_PARAM_ constant is a distinct power of two, from bit 0 (0x1)
        /// to bit 41 (0x20000000000): 42 flags, which fit in a ulong. Binding Name and Tag, for
        /// example, gives BoundParameters = 0x200000 | 0x400000000 = 0x400200000, and args.IsBound
        /// is queried with these same constants.
        /// </summary>
        protected class GetUcsCentralDcxVcArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Equals the DefaultParameterSetName given in the Cmdlet attribute.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Bits are assigned in alphabetical order of property name after Id, which takes the
            /// lowest bit. A new parameter needs an unused power of two here, a matching copy in
            /// GetCmdletArgs and a matching test in ProcessUcsTask.
            /// </summary>
            public const ulong ARGS_PARAM_ID = 0x1UL;
            public const ulong ARGS_PARAM_ADMIN_STATE = 0x2UL;
            public const ulong ARGS_PARAM_BORDER_AGGR_PORT_ID = 0x4UL;
            public const ulong ARGS_PARAM_BORDER_PORT_ID = 0x8UL;
            public const ulong ARGS_PARAM_BORDER_SLOT_ID = 0x10UL;
            public const ulong ARGS_PARAM_BORDER_VFC_ID = 0x20UL;
            public const ulong ARGS_PARAM_CDP = 0x40UL;
            public const ulong ARGS_PARAM_COOKIE = 0x80UL;
            public const ulong ARGS_PARAM_COS = 0x100UL;
            public const ulong ARGS_PARAM_DERIVED_FROM_ID = 0x200UL;
            public const ulong ARGS_PARAM_DN = 0x400UL;
            public const ulong ARGS_PARAM_ENCAP = 0x800UL;
            public const ulong ARGS_PARAM_FCOE_ID = 0x1000UL;
            public const ulong ARGS_PARAM_FORGE_MAC = 0x2000UL;
            public const ulong ARGS_PARAM_INST_TYPE = 0x4000UL;
            public const ulong ARGS_PARAM_LC = 0x8000UL;
            public const ulong ARGS_PARAM_LINK_STATE = 0x10000UL;
            public const ulong ARGS_PARAM_LLDP = 0x20000UL;
            public const ulong ARGS_PARAM_LOCALE = 0x40000UL;
            public const ulong ARGS_PARAM_MAC_REGISTER_MODE = 0x80000UL;
            public const ulong ARGS_PARAM_MON_TRAF_DIR = 0x100000UL;
            public const ulong ARGS_PARAM_NAME = 0x200000UL;
            public const ulong ARGS_PARAM_OPER_BORDER_AGGR_PORT_ID = 0x400000UL;
            public const ulong ARGS_PARAM_OPER_BORDER_PORT_ID = 0x800000UL;
            public const ulong ARGS_PARAM_OPER_BORDER_SLOT_ID = 0x1000000UL;
            public const ulong ARGS_PARAM_OPER_STATE = 0x2000000UL;
            public const ulong ARGS_PARAM_PEER_ID = 0x4000000UL;
            public const ulong ARGS_PARAM_PROT_STATE = 0x8000000UL;
            public const ulong ARGS_PARAM_QOS_POLICY_DN = 0x10000000UL;
            public const ulong ARGS_PARAM_QOS_POLICY_ID = 0x20000000UL;
            public const ulong ARGS_PARAM_ROLE = 0x40000000UL;
            public const ulong ARGS_PARAM_STATE = 0x80000000UL;
            public const ulong ARGS_PARAM_STATE_QUAL = 0x100000000UL;
            public const ulong ARGS_PARAM_SWITCH_ID = 0x200000000UL;
            public const ulong ARGS_PARAM_TAG = 0x400000000UL;
            public const ulong ARGS_PARAM_TRANSPORT = 0x800000000UL;
            public const ulong ARGS_PARAM_TYPE = 0x1000000000UL;
            public const ulong ARGS_PARAM_UPLINK_FAIL_ACTION = 0x2000000000UL;
            public const ulong ARGS_PARAM_VNIC = 0x4000000000UL;
            /// <summary>
            /// The last three flags do not map to a single equality test. Hierarchy only chooses
            /// the text sent with the request, Filter adds a parsed sub-filter, and XtraProperty
            /// adds one condition per hashtable key.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 0x8000000000UL;
            public const ulong ARGS_PARAM_FILTER = 0x10000000000UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x20000000000UL;

            /// <summary>
            /// Copies of the cmdlet parameters. A value here is meaningful only when its bit is set
            /// in BoundParameters, because unbound properties keep their defaults.
            /// </summary>
            public uint Id { get; set; }
            public string AdminState { get; set; }
            public uint BorderAggrPortId { get; set; }
            public uint BorderPortId { get; set; }
            public uint BorderSlotId { get; set; }
            public uint BorderVfcId { get; set; }
            public string Cdp { get; set; }
            public ulong Cookie { get; set; }
            public string Cos { get; set; }
            public uint DerivedFromId { get; set; }
            public string Dn { get; set; }
            public string Encap { get; set; }
            public uint FcoeId { get; set; }
            public string ForgeMac { get; set; }
            public string InstType { get; set; }
            public string Lc { get; set; }
            public string LinkState { get; set; }
            public string Lldp { get; set; }
            public string Locale { get; set; }
            public string MacRegisterMode { get; set; }
            public string MonTrafDir { get; set; }
            public string Name { get; set; }
            public uint OperBorderAggrPortId { get; set; }
            public uint OperBorderPortId { get; set; }
            public uint OperBorderSlotId { get; set; }
            public string OperState { get; set; }
            public uint PeerId { get; set; }
            public string ProtState { get; set; }
            public string QosPolicyDn { get; set; }
            public string QosPolicyId { get; set; }
            public string Role { get; set; }
            public string State { get; set; }
            public string StateQual { get; set; }
            public string SwitchId { get; set; }
            public ushort Tag { get; set; }
            public string Transport { get; set; }
            public string Type { get; set; }
            public string UplinkFailAction { get; set; }
            public string Vnic { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Entry point the base cmdlet calls with a task, a connection handle and the collected
        /// args. It forwards them unchanged, together with cb, to the static ProcessUcsTask.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Combines all args objects into one query, (conditions of args 1) OR (conditions of args
        /// 2) and so on, within each args object ANDing every bound property. Two args objects, one
        /// with Name "a" and Tag 5 and one with Lc "available", give OR(AND(name=a, tag=5),
        /// lc=available). The query is then wrapped in a FilterFilter and issued as one
        /// ConfigResolveClass call on hUcs.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Gathers one term per args object that contributes at least one condition.
            OrFilter orFilter = new OrFilter();

            // The foreach casts each element to GetUcsCentralDcxVcArgs, so an element of any other
            // UcsCmdletArgs type throws InvalidCastException here.
            foreach (GetUcsCentralDcxVcArgs args in cmdletArgs)
            {
                // A fresh AND for each args object, so conditions from different objects never mix
                // inside one term.
                AndFilter andFilter = new AndFilter();

                // Each bound property becomes an exact-equality test on the "dcxVc" attribute of
                // the same name in lower camel case. The value is sent as the result of ToString,
                // so numbers travel as decimal text. The checks run in a fixed order, and that
                // order, not the order the caller typed, decides the order of children in the AND.
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "adminState", Value = args.AdminState.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_BORDER_AGGR_PORT_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "borderAggrPortId", Value = args.BorderAggrPortId.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_BORDER_PORT_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "borderPortId", Value = args.BorderPortId.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_BORDER_SLOT_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "borderSlotId", Value = args.BorderSlotId.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_BORDER_VFC_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "borderVfcId", Value = args.BorderVfcId.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_CDP))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "cdp", Value = args.Cdp.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_COOKIE))
                {
                    // Cookie is a ulong, so its text can reach 20 digits, for example
                    // 18446744073709551615.
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "cookie", Value = args.Cookie.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_COS))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "cos", Value = args.Cos.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_DERIVED_FROM_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "derivedFromId", Value = args.DerivedFromId.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_ENCAP))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "encap", Value = args.Encap.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_FCOE_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "fcoeId", Value = args.FcoeId.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_FORGE_MAC))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "forgeMac", Value = args.ForgeMac.ToString() });
                }
                // Id is tested between ForgeMac and InstType, so its condition sits at that
                // position within the AND even though Id holds the lowest bit.
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "id", Value = args.Id.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_INST_TYPE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "instType", Value = args.InstType.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_LC))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "lc", Value = args.Lc.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_LINK_STATE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "linkState", Value = args.LinkState.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_LLDP))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "lldp", Value = args.Lldp.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_LOCALE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "locale", Value = args.Locale.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_MAC_REGISTER_MODE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "macRegisterMode", Value = args.MacRegisterMode.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_MON_TRAF_DIR))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "monTrafDir", Value = args.MonTrafDir.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "name", Value = args.Name.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_OPER_BORDER_AGGR_PORT_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "operBorderAggrPortId", Value = args.OperBorderAggrPortId.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_OPER_BORDER_PORT_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "operBorderPortId", Value = args.OperBorderPortId.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_OPER_BORDER_SLOT_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "operBorderSlotId", Value = args.OperBorderSlotId.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_OPER_STATE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "operState", Value = args.OperState.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_PEER_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "peerId", Value = args.PeerId.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_PROT_STATE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "protState", Value = args.ProtState.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_QOS_POLICY_DN))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "qosPolicyDn", Value = args.QosPolicyDn.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_QOS_POLICY_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "qosPolicyId", Value = args.QosPolicyId.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_ROLE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "role", Value = args.Role.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_STATE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "state", Value = args.State.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_STATE_QUAL))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "stateQual", Value = args.StateQual.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_SWITCH_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "switchId", Value = args.SwitchId.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_TAG))
                {
                    // Tag is a ushort, so its text lies between "0" and "65535".
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "tag", Value = args.Tag.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_TRANSPORT))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "transport", Value = args.Transport.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "type", Value = args.Type.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_UPLINK_FAIL_ACTION))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "uplinkFailAction", Value = args.UplinkFailAction.ToString() });
                }
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_VNIC))
                {
                    andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = "vnic", Value = args.Vnic.ToString() });
                }
                // Each key of the hashtable becomes one condition. The key is passed through
                // CmdletUtils.FirstCharLower before it is used as the property name. Keys are
                // visited in the Hashtable's own enumeration order. Because the loop variable is
                // declared as string, a non-string key throws InvalidCastException.
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // An empty key is skipped and adds no condition.
                        if (!string.IsNullOrEmpty(key))
                        {
                            // A null value is compared as the empty string instead of calling
                            // ToString on null. @{ Mtu = $null } therefore adds the condition
                            // "mtu" equals "" after FirstCharLower.
                            andFilter.AddChild(new EqFilter() { Class = "dcxVc", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
                        }
                    }
                }
                // The text filter is converted against class "dcxVc" and passed to FixFilter with
                // the same class. It is then added as one child of the AND, so it narrows the
                // parameter conditions rather than replacing them.
                if (args.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "dcxVc");
                    CmdletUtils.FixFilter(filter, "dcxVc");
                    andFilter.AddChild(filter);
                }

                // More than one condition: the AND is passed, with the handle, through
                // HandleFilterMaxComponentLimit, and whatever that returns becomes this object's
                // term. Exactly one condition: that condition is added directly, with no AND
                // around it. No conditions: nothing is added, so this args object places no term
                // in the OR. An args object with no bound parameters therefore does not widen the
                // query when another object has conditions.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Runs once, moving the single child into the OR.
                    foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(filter);
                    }
                }
            }
            // Stays null when no args object contributed a term, and in that case
            // ConfigResolveClass receives null as its filter.
            FilterFilter filter2 = null;

            // Several terms: the OR goes through the same component-limit handling before being
            // wrapped. A single term goes into the FilterFilter as it is, with no OR around it.
            if (orFilter.GetChildCount() > 1)
            {
                filter2 = new FilterFilter();
                filter2.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter2 = new FilterFilter();

                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
                    filter2.AddChild(filter);
            }

            // Only the first args object decides the hierarchy flag. This line expects cmdletArgs
            // to have at least one element, or indexing throws IndexOutOfRangeException. An `as`
            // cast that yields null would make the IsBound call below throw
            // NullReferenceException.
            GetUcsCentralDcxVcArgs parms = cmdletArgs[0] as GetUcsCentralDcxVcArgs;

            // The hierarchy flag is sent as the text "true" or "false", and it depends only on
            // whether Hierarchy was bound.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "dcxVc", filter2, parms.IsBound(GetUcsCentralDcxVcArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);

            // Passes the built request, with the task, the handle and cb, to the generic handler
            // typed for DcxVc objects. Any results this method produces come from that call.
            CmdletUtils.HandleConfigResolveClass<DcxVc>(task, hUcs, configResolveClass, cb);
        }

        /// <summary>
        /// Id is the only parameter in this class with a Position, so it can be supplied without
        /// its name.
        /// </summary>
        [Parameter(Position = 1)]
        public uint Id { get { return id; } set { id = value; } }

        /// <summary>
        /// IgnoreCase = false makes matching case-sensitive, so "Enabled" is rejected and only
        /// "disabled" or "enabled" are accepted.
        /// </summary>
        [Parameter]
        [ValidateSet("disabled", "enabled", IgnoreCase = false)]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string AdminState { get { return adminState; } set { adminState = value; } }

        /// <summary>
        /// Unsigned, so PowerShell rejects negative numbers when it binds the value. The other uint
        /// parameters behave the same way.
        /// </summary>
        [Parameter]
        public uint BorderAggrPortId { get { return borderAggrPortId; } set { borderAggrPortId = value; } }

        [Parameter]
        public uint BorderPortId { get { return borderPortId; } set { borderPortId = value; } }

        [Parameter]
        public uint BorderSlotId { get { return borderSlotId; } set { borderSlotId = value; } }

        [Parameter]
        public uint BorderVfcId { get { return borderVfcId; } set { borderVfcId = value; } }

        [Parameter]
        [ValidateSet("disabled", "enabled", IgnoreCase = false)]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string Cdp { get { return cdp; } set { cdp = value; } }

        [Parameter]
        public ulong Cookie { get { return cookie; } set { cookie = value; } }

        /// <summary>
        /// Typed as string rather than number, so numeric text and keywords share one parameter.
        /// The value reaches the filter exactly as typed.
        /// </summary>
        [Parameter]
        [UcsValidateAttribute(new string[] { "0-6", "255-255" }, new string[] { "any" }, new string[] { })]
        public string Cos { get { return cos; } set { cos = value; } }

        [Parameter]
        public uint DerivedFromId { get { return derivedFromId; } set { derivedFromId = value; } }

        /// <summary>
        /// ValidateLength(0, 256) accepts the empty string, so -Dn "" is bound and filters for a dn
        /// equal to "".
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { get { return dn; } set { dn = value; } }

        /// <summary>
        /// Accepts either numeric text or one of the listed keywords as a string. As with Cos, the
        /// text is compared as given.
        /// </summary>
        [Parameter]
        [UcsValidateAttribute(new string[] { "0-4294967295" }, new string[] { "consolidated", "virtual", "virtual-ce" }, new string[] { })]
        public string Encap { get { return encap; } set { encap = value; } }

        [Parameter]
        public uint FcoeId { get { return fcoeId; } set { fcoeId = value; } }

        /// <summary>
        /// Case-sensitive: "Allow" fails validation.
        /// </summary>
        [Parameter]
        [ValidateSet("allow", "deny", IgnoreCase = false)]
        public string ForgeMac { get { return forgeMac; } set { forgeMac = value; } }

        [Parameter]
        [ValidateSet("default", "dynamic", "dynamic-vf", "manual", IgnoreCase = false)]
        public string InstType { get { return instType; } set { instType = value; } }

        [Parameter]
        [ValidateSet("allocated", "available", "deallocated", "repurposed", IgnoreCase = false)]
        public string Lc { get { return lc; } set { lc = value; } }

        /// <summary>
        /// Eight accepted values, all lowercase and case-sensitive.
        /// </summary>
        [Parameter]
        [ValidateSet("admin-down", "down", "error", "offline", "unallocated", "unavailable", "unknown", "up", IgnoreCase = false)]
        public string LinkState { get { return linkState; } set { linkState = value; } }

        [Parameter]
        [ValidateSet("all", "defaultValue", "none", "receive", "transmit", IgnoreCase = false)]
        public string Lldp { get { return lldp; } set { lldp = value; } }

        [Parameter]
        [ValidateSet("chassis", "defaultValue", "external", "internal", "server", "unknown", IgnoreCase = false)]
        public string Locale { get { return locale; } set { locale = value; } }

        [Parameter]
        [ValidateSet("all-host-vlans", "only-native-vlan", IgnoreCase = false)]
        public string MacRegisterMode { get { return macRegisterMode; } set { macRegisterMode = value; } }

        [Parameter]
        [ValidateSet("both", "rx", "tx", IgnoreCase = false)]
        public string MonTrafDir { get { return monTrafDir; } set { monTrafDir = value; } }

        /// <summary>
        /// Accepts 0 to 16 characters drawn from letters, digits, hyphen, period, colon and
        /// underscore. "eth0:1" passes, "my vnic" fails because of the space, and "" passes because
        /// of {0,16}.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name { get { return name; } set { name = value; } }

        [Parameter]
        public uint OperBorderAggrPortId { get { return operBorderAggrPortId; } set { operBorderAggrPortId = value; } }

        [Parameter]
        public uint OperBorderPortId { get { return operBorderPortId; } set { operBorderPortId = value; } }

        [Parameter]
        public uint OperBorderSlotId { get { return operBorderSlotId; } set { operBorderSlotId = value; } }

        /// <summary>
        /// Case-sensitive. Some values, such as "admin-down", also appear in LinkState, but each
        /// value is compared only against its own attribute.
        /// </summary>
        [Parameter]
        [ValidateSet("active", "admin-down", "error", "link-down", "passive", "unknown", IgnoreCase = false)]
        public string OperState { get { return operState; } set { operState = value; } }

        [Parameter]
        public uint PeerId { get { return peerId; } set { peerId = value; } }

        [Parameter]
        [ValidateSet("active", "no-protection", "passive", IgnoreCase = false)]
        public string ProtState { get { return protState; } set { protState = value; } }

        /// <summary>
        /// Same 0 to 256 length rule as Dn, so the empty string is allowed here too.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string QosPolicyDn { get { return qosPolicyDn; } set { qosPolicyDn = value; } }

        /// <summary>
        /// Like Encap, accepts numeric text or a keyword ("none") as a string.
        /// </summary>
        [Parameter]
        [UcsValidateAttribute(new string[] { "0-4294967295" }, new string[] { "none" }, new string[] { })]
        public string QosPolicyId { get { return qosPolicyId; } set { qosPolicyId = value; } }

        [Parameter]
        [ValidateSet("diag", "fcoe-nas-storage", "fcoe-storage", "fcoe-uplink", "mgmt", "monitor", "nas-storage", "network", "network-fcoe-uplink", "server", "service", "storage", "unknown", IgnoreCase = false)]
        public string Role { get { return role; } set { role = value; } }

        /// <summary>
        /// These values are capitalised and matching is case-sensitive, so "present" is rejected
        /// while "Present" is accepted.
        /// </summary>
        [Parameter]
        [ValidateSet("CreatePend", "Creating", "DestroyPend", "Destroying", "ModifyPend", "Modifying", "Present", "Unknown", IgnoreCase = false)]
        public string State { get { return state; } set { state = value; } }

        /// <summary>
        /// The longest text limit among these parameters: up to 510 characters.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string StateQual { get { return stateQual; } set { stateQual = value; } }

        /// <summary>
        /// Mixed case is deliberate in the set: "NONE" is uppercase and "mgmt" lowercase, and each
        /// must be typed exactly.
        /// </summary>
        [Parameter]
        [ValidateSet("A", "B", "NONE", "mgmt", IgnoreCase = false)]
        public string SwitchId { get { return switchId; } set { switchId = value; } }

        /// <summary>
        /// ushort, so PowerShell refuses values above 65535 or below 0 at binding time.
        /// </summary>
        [Parameter]
        public ushort Tag { get { return tag; } set { tag = value; } }

        [Parameter]
        [ValidateSet("dce", "defaultValue", "ether", "fc", "unknown", IgnoreCase = false)]
        public string Transport { get { return transport; } set { transport = value; } }

        /// <summary>
        /// Case-sensitive; "defaultValue" must keep its inner capital V.
        /// </summary>
        [Parameter]
        [ValidateSet("defaultValue", "ipc", "lan", "san", "unknown", IgnoreCase = false)]
        public string Type { get { return type; } set { type = value; } }

        [Parameter]
        [ValidateSet("link-down", "warning", IgnoreCase = false)]
        public string UplinkFailAction { get { return uplinkFailAction; } set { uplinkFailAction = value; } }

        /// <summary>
        /// Same 16-character pattern as Name.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Vnic { get { return vnic; } set { vnic = value; } }

        /// <summary>
        /// Only whether this switch is bound matters downstream; its value is copied but not
        /// consulted.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get { return hierarchy; } set { hierarchy = value; } }

        /// <summary>
        /// Free text. Its syntax is checked only when CmdletUtils.ConvertToAbstractFilter parses it
        /// in ProcessUcsTask.
        /// </summary>
        [Parameter]
        public string Filter { get { return filter; } set { filter = value; } }

        /// <summary>
        /// Keys name extra attributes and values are matched by their ToString text.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { get { return xtraProperty; } set { xtraProperty = value; } }

        /// <summary>
        /// Builds the args snapshot for ProcessUcsTask. Each block copies a field only when
        /// this.IsBound reports the parameter by its exact property name, and ORs that parameter's
        /// bit into BoundParameters. A misspelt name string would leave the bit clear, and its
        /// condition would silently vanish from the query.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralDcxVcArgs args = new GetUcsCentralDcxVcArgs();

            // Carries the parameter set PowerShell chose into the snapshot.
            args.ParameterSetName = this.ParameterSetName;

            // Binding is what counts, not the value. "-Id 0" sets the bit and filters on id "0",
            // while omitting Id leaves id at 0 with the bit clear and adds no condition.
            if (this.IsBound("Id"))
            {
                args.Id = this.id;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_ID;
            }
            if (this.IsBound("AdminState"))
            {
                args.AdminState = this.adminState;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (this.IsBound("BorderAggrPortId"))
            {
                args.BorderAggrPortId = this.borderAggrPortId;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_BORDER_AGGR_PORT_ID;
            }
            if (this.IsBound("BorderPortId"))
            {
                args.BorderPortId = this.borderPortId;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_BORDER_PORT_ID;
            }
            if (this.IsBound("BorderSlotId"))
            {
                args.BorderSlotId = this.borderSlotId;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_BORDER_SLOT_ID;
            }
            if (this.IsBound("BorderVfcId"))
            {
                args.BorderVfcId = this.borderVfcId;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_BORDER_VFC_ID;
            }
            if (this.IsBound("Cdp"))
            {
                args.Cdp = this.cdp;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_CDP;
            }
            if (this.IsBound("Cookie"))
            {
                args.Cookie = this.cookie;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_COOKIE;
            }
            if (this.IsBound("Cos"))
            {
                args.Cos = this.cos;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_COS;
            }
            if (this.IsBound("DerivedFromId"))
            {
                args.DerivedFromId = this.derivedFromId;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_DERIVED_FROM_ID;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Encap"))
            {
                args.Encap = this.encap;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_ENCAP;
            }
            if (this.IsBound("FcoeId"))
            {
                args.FcoeId = this.fcoeId;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_FCOE_ID;
            }
            if (this.IsBound("ForgeMac"))
            {
                args.ForgeMac = this.forgeMac;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_FORGE_MAC;
            }
            if (this.IsBound("InstType"))
            {
                args.InstType = this.instType;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_INST_TYPE;
            }
            if (this.IsBound("Lc"))
            {
                args.Lc = this.lc;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_LC;
            }
            if (this.IsBound("LinkState"))
            {
                args.LinkState = this.linkState;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_LINK_STATE;
            }
            if (this.IsBound("Lldp"))
            {
                args.Lldp = this.lldp;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_LLDP;
            }
            if (this.IsBound("Locale"))
            {
                args.Locale = this.locale;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_LOCALE;
            }
            if (this.IsBound("MacRegisterMode"))
            {
                args.MacRegisterMode = this.macRegisterMode;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_MAC_REGISTER_MODE;
            }
            if (this.IsBound("MonTrafDir"))
            {
                args.MonTrafDir = this.monTrafDir;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_MON_TRAF_DIR;
            }
            if (this.IsBound("Name"))
            {
                args.Name = this.name;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("OperBorderAggrPortId"))
            {
                args.OperBorderAggrPortId = this.operBorderAggrPortId;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_OPER_BORDER_AGGR_PORT_ID;
            }
            if (this.IsBound("OperBorderPortId"))
            {
                args.OperBorderPortId = this.operBorderPortId;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_OPER_BORDER_PORT_ID;
            }
            if (this.IsBound("OperBorderSlotId"))
            {
                args.OperBorderSlotId = this.operBorderSlotId;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_OPER_BORDER_SLOT_ID;
            }
            if (this.IsBound("OperState"))
            {
                args.OperState = this.operState;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_OPER_STATE;
            }
            if (this.IsBound("PeerId"))
            {
                args.PeerId = this.peerId;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_PEER_ID;
            }
            if (this.IsBound("ProtState"))
            {
                args.ProtState = this.protState;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_PROT_STATE;
            }
            if (this.IsBound("QosPolicyDn"))
            {
                args.QosPolicyDn = this.qosPolicyDn;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_QOS_POLICY_DN;
            }
            if (this.IsBound("QosPolicyId"))
            {
                args.QosPolicyId = this.qosPolicyId;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_QOS_POLICY_ID;
            }
            if (this.IsBound("Role"))
            {
                args.Role = this.role;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_ROLE;
            }
            if (this.IsBound("State"))
            {
                args.State = this.state;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_STATE;
            }
            if (this.IsBound("StateQual"))
            {
                args.StateQual = this.stateQual;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_STATE_QUAL;
            }
            if (this.IsBound("SwitchId"))
            {
                args.SwitchId = this.switchId;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_SWITCH_ID;
            }
            if (this.IsBound("Tag"))
            {
                args.Tag = this.tag;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_TAG;
            }
            if (this.IsBound("Transport"))
            {
                args.Transport = this.transport;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_TRANSPORT;
            }
            if (this.IsBound("Type"))
            {
                args.Type = this.type;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_TYPE;
            }
            if (this.IsBound("UplinkFailAction"))
            {
                args.UplinkFailAction = this.uplinkFailAction;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_UPLINK_FAIL_ACTION;
            }
            if (this.IsBound("Vnic"))
            {
                args.Vnic = this.vnic;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_VNIC;
            }
            // The SwitchParameter is copied as well, but ProcessUcsTask only checks the
            // ARGS_PARAM_HIERARCHY bit.
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_FILTER;
            }
            // The same Hashtable reference is stored in the args object, not a copy of its
            // entries.
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralDcxVcArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            
            // Returned with only the bound parameters flagged. Everything else keeps its default
            // and a clear bit.
            return args;
        }

        /// <summary>
        /// Reports a read regardless of the handle or the args passed in.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Read;
        }

        /// <summary>
        /// Returns null rather than supplying an array of handles.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }
    }
}
