/*
 * Implements the Get-UcsCentralPolicyControlledInstance cmdlet, which queries a UCS Central
 * connection for objects of class "policyControlledInstance". GetCmdletArgs copies the bound
 * parameter values into a nested args object and records each bound parameter as a bit in
 * BoundParameters. ProcessUcs passes these args objects to ProcessUcsTask, which turns each one
 * into an AND of conditions: exact-match equality checks, a DN-prefix restriction and the
 * user-supplied filter. The per-object branches are OR-ed together, wrapped in a FilterFilter and
 * sent in a single ConfigResolveClass request. When a policy object is piped in, DeductUcsHandle
 * takes the connection handle from it, and its Dn limits the results to objects beneath that
 * policy.
 */
#pragma warning     disable
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;
    
    /// <summary>
    /// The default set "All" applies when no policy object is bound. Each of the 15 policy
    /// parameters has its own parameter set, where it is mandatory and accepts pipeline input, so
    /// at most one policy object is bound per invocation. Name, Type and the other filter
    /// parameters name no set, so they belong to every set and can be combined with any of them.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralPolicyControlledInstance", DefaultParameterSetName = "All")]
    [OutputType(typeof(PolicyControlledInstance), typeof(ManagedObject))]
    public class GetUcsCentralPolicyControlledInstance : UcsCentralConnCmdlet
    {
        #region Command Members
        
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralPolicyControlledInstance";
        
        /// <summary>
        /// Backing fields for the public parameters below. GetCmdletArgs copies the bound ones into
        /// an args object, and DeductUcsHandle reads the policy fields to find a connection handle.
        /// </summary>
        private PolicyCommunication policyCommunication;
        private PolicyConfigBackup policyConfigBackup;
        private PolicyDateTime policyDateTime;
        private PolicyDiscovery policyDiscovery;
        private PolicyDns policyDns;
        private PolicyEquipment policyEquipment;
        private PolicyFault policyFault;
        private PolicyInfraFirmware policyInfraFirmware;
        private PolicyMEp policyMEp;
        private PolicyMonitoring policyMonitoring;
        private PolicyPortConfig policyPortConfig;
        private PolicyPowerMgmt policyPowerMgmt;
        private PolicyPsu policyPsu;
        private PolicySecurity policySecurity;
        private PolicyStorageAutoConfig policyStorageAutoConfig;
        private String name;
        private String type;
        private String defDn;
        private String dn;
        private String externalResolveName;
        private String resolveType;
        private SwitchParameter hierarchy;
        private String filter;
        private Hashtable xtraProperty;
        
        #endregion
        
        /// <summary>
        /// Snapshot of the parameters that ProcessUcsTask consumes. The parameter-set name
        /// constants must equal the ParameterSetName strings on the policy parameters exactly,
        /// because ProcessUcsTask switches on Args.ParameterSetName against these constants. A set
        /// whose name does not match falls through the switch, and no DN restriction is applied.
        /// </summary>
        protected class GetUcsCentralPolicyControlledInstanceArgs : UcsCmdletArgs
        {
            public const String ARGS_PARAM_SET_ALL = "All";
            public const String ARGS_PARAM_SET_POLICY_COMMUNICATION = "PolicyCommunication";
            public const String ARGS_PARAM_SET_POLICY_CONFIG_BACKUP = "PolicyConfigBackup";
            public const String ARGS_PARAM_SET_POLICY_DATE_TIME = "PolicyDateTime";
            public const String ARGS_PARAM_SET_POLICY_DISCOVERY = "PolicyDiscovery";
            public const String ARGS_PARAM_SET_POLICY_DNS = "PolicyDns";
            public const String ARGS_PARAM_SET_POLICY_EQUIPMENT = "PolicyEquipment";
            public const String ARGS_PARAM_SET_POLICY_FAULT = "PolicyFault";
            public const String ARGS_PARAM_SET_POLICY_INFRA_FIRMWARE = "PolicyInfraFirmware";
            public const String ARGS_PARAM_SET_POLICY_MEP = "PolicyMEp";
            public const String ARGS_PARAM_SET_POLICY_MONITORING = "PolicyMonitoring";
            public const String ARGS_PARAM_SET_POLICY_PORT_CONFIG = "PolicyPortConfig";
            public const String ARGS_PARAM_SET_POLICY_POWER_MGMT = "PolicyPowerMgmt";
            public const String ARGS_PARAM_SET_POLICY_PSU = "PolicyPsu";
            public const String ARGS_PARAM_SET_POLICY_SECURITY = "PolicySecurity";
            public const String ARGS_PARAM_SET_POLICY_STORAGE_AUTO_CONFIG = "PolicyStorageAutoConfig";
            /// <summary>
            /// One bit per parameter. GetCmdletArgs OR-s the bit into BoundParameters, and
            /// ProcessUcsTask tests it with Args.IsBound. The 24 flags occupy bits 0 through 23, so
            /// a new parameter would take bit 24 and must use the same constant in both places.
            /// </summary>
            public const UInt64 ARGS_PARAM_POLICY_COMMUNICATION = (1 << 0);
            public const UInt64 ARGS_PARAM_POLICY_CONFIG_BACKUP = (1 << 1);
            public const UInt64 ARGS_PARAM_POLICY_DATE_TIME = (1 << 2);
            public const UInt64 ARGS_PARAM_POLICY_DISCOVERY = (1 << 3);
            public const UInt64 ARGS_PARAM_POLICY_DNS = (1 << 4);
            public const UInt64 ARGS_PARAM_POLICY_EQUIPMENT = (1 << 5);
            public const UInt64 ARGS_PARAM_POLICY_FAULT = (1 << 6);
            public const UInt64 ARGS_PARAM_POLICY_INFRA_FIRMWARE = (1 << 7);
            public const UInt64 ARGS_PARAM_POLICY_MEP = (1 << 8);
            public const UInt64 ARGS_PARAM_POLICY_MONITORING = (1 << 9);
            public const UInt64 ARGS_PARAM_POLICY_PORT_CONFIG = (1 << 10);
            public const UInt64 ARGS_PARAM_POLICY_POWER_MGMT = (1 << 11);
            public const UInt64 ARGS_PARAM_POLICY_PSU = (1 << 12);
            public const UInt64 ARGS_PARAM_POLICY_SECURITY = (1 << 13);
            public const UInt64 ARGS_PARAM_POLICY_STORAGE_AUTO_CONFIG = (1 << 14);
            public const UInt64 ARGS_PARAM_NAME = (1 << 15);
            public const UInt64 ARGS_PARAM_TYPE = (1 << 16);
            public const UInt64 ARGS_PARAM_DEF_DN = (1 << 17);
            public const UInt64 ARGS_PARAM_DN = (1 << 18);
            public const UInt64 ARGS_PARAM_EXTERNAL_RESOLVE_NAME = (1 << 19);
            public const UInt64 ARGS_PARAM_RESOLVE_TYPE = (1 << 20);
            public const UInt64 ARGS_PARAM_HIERARCHY = (1 << 21);
            public const UInt64 ARGS_PARAM_FILTER = (1 << 22);
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (1 << 23);
            /// <summary>
            /// Values copied from the cmdlet. A property is meaningful only when its bit is set,
            /// because GetCmdletArgs fills it only for a bound parameter and otherwise leaves the
            /// default (null or an unset switch).
            /// </summary>
            public PolicyCommunication PolicyCommunication { get; set; }
            public PolicyConfigBackup PolicyConfigBackup { get; set; }
            public PolicyDateTime PolicyDateTime { get; set; }
            public PolicyDiscovery PolicyDiscovery { get; set; }
            public PolicyDns PolicyDns { get; set; }
            public PolicyEquipment PolicyEquipment { get; set; }
            public PolicyFault PolicyFault { get; set; }
            public PolicyInfraFirmware PolicyInfraFirmware { get; set; }
            public PolicyMEp PolicyMEp { get; set; }
            public PolicyMonitoring PolicyMonitoring { get; set; }
            public PolicyPortConfig PolicyPortConfig { get; set; }
            public PolicyPowerMgmt PolicyPowerMgmt { get; set; }
            public PolicyPsu PolicyPsu { get; set; }
            public PolicySecurity PolicySecurity { get; set; }
            public PolicyStorageAutoConfig PolicyStorageAutoConfig { get; set; }
            public String Name { get; set; }
            public String Type { get; set; }
            public String DefDn { get; set; }
            public String Dn { get; set; }
            public String ExternalResolveName { get; set; }
            public String ResolveType { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public String Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        
        #region UcsCentralCmdlet Overrrides
        
        /// <summary>
        /// Check for task type
        /// </summary>
        /// <param name="hUcs">reference handle, gives us UCS authentication info</param>
        /// <param name="cmdletArgs">Get customized cmdlet arguments</param>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            // Returns the cmdlet task type unconditionally; neither the handle nor the arguments
            // are inspected.
            return UcsConnCmdlet.UcsTaskType.cmdlet;
        }
        
        /// <summary>
        /// Execute UCS task
        /// </summary>
        /// <param name="hUcs">reference handle, gives us UCS authentication info</param>
        /// <param name="task">task</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per args object. An args object yields a branch only if it
            // contributes at least one condition, so an object with nothing relevant bound adds
            // nothing to the query.
            OrFilter topOrFilter = new OrFilter();
            // The foreach casts each element to the nested args type, so the array is expected to
            // hold only objects built by GetCmdletArgs.
            foreach (GetUcsCentralPolicyControlledInstanceArgs Args in cmdletArgs)
            {
                // Holds the Dn of the piped policy object for the active parameter set. In the
                // "All" set no case matches and pDN stays null, so no DN restriction is added
                // further down.
                String pDN = null;
                switch(Args.ParameterSetName)
                {
                    // Each case reads the policy object whose parameter is mandatory in that set;
                    // the other policy properties are not consulted.
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_COMMUNICATION:
                        pDN = Args.PolicyCommunication.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_CONFIG_BACKUP:
                        pDN = Args.PolicyConfigBackup.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_DATE_TIME:
                        pDN = Args.PolicyDateTime.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_DISCOVERY:
                        pDN = Args.PolicyDiscovery.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_DNS:
                        pDN = Args.PolicyDns.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_EQUIPMENT:
                        pDN = Args.PolicyEquipment.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_FAULT:
                        pDN = Args.PolicyFault.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_INFRA_FIRMWARE:
                        pDN = Args.PolicyInfraFirmware.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_MEP:
                        pDN = Args.PolicyMEp.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_MONITORING:
                        pDN = Args.PolicyMonitoring.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_PORT_CONFIG:
                        pDN = Args.PolicyPortConfig.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_POWER_MGMT:
                        pDN = Args.PolicyPowerMgmt.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_PSU:
                        pDN = Args.PolicyPsu.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_SECURITY:
                        pDN = Args.PolicySecurity.Dn;
                        break;
                    case GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_STORAGE_AUTO_CONFIG:
                        pDN = Args.PolicyStorageAutoConfig.Dn;
                        break;
                    }
                // Conditions for this one args object, all of which must match. Each bound simple
                // parameter becomes an exact-match EqFilter on the corresponding property of
                // policyControlledInstance. For example, -Name "a" -Type "b" gives name == "a" AND
                // type == "b".
                AndFilter andFilter = new AndFilter();
                if (Args.IsBound(GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_DEF_DN))
                {
                    // DefDn accepts a length of 0, so it may be an empty string; the filter then
                    // asks for a defDn equal to "".
                    andFilter.AddChild(new EqFilter {Class = "policyControlledInstance", Property = "defDn", Value = Args.DefDn.ToString() });
                }
                if (Args.IsBound(GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_DN))
                {
                    // This is an exact match on the object's own dn, separate from the prefix
                    // restriction built from pDN. Both can apply together, in which case both must
                    // hold.
                    andFilter.AddChild(new EqFilter {Class = "policyControlledInstance", Property = "dn", Value = Args.Dn.ToString() });
                }
                if (Args.IsBound(GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_EXTERNAL_RESOLVE_NAME))
                {
                    andFilter.AddChild(new EqFilter {Class = "policyControlledInstance", Property = "externalResolveName", Value = Args.ExternalResolveName.ToString() });
                }
                if (Args.IsBound(GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter {Class = "policyControlledInstance", Property = "name", Value = Args.Name.ToString() });
                }
                if (Args.IsBound(GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_RESOLVE_TYPE))
                {
                    // ValidateSet on the parameter limits ResolveType to the exact spellings
                    // "name" or "rn", so the value sent here is always one of those two strings.
                    andFilter.AddChild(new EqFilter {Class = "policyControlledInstance", Property = "resolveType", Value = Args.ResolveType.ToString() });
                }
                if (Args.IsBound(GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter {Class = "policyControlledInstance", Property = "type", Value = Args.Type.ToString() });
                }
                // Each non-empty key adds one more equality condition. Keys are read as strings
                // and passed through CmdletUtils.FirstCharLower before being used as the property
                // name. A null value is sent as an empty string, so a key mapped to $null asks for
                // that property to equal "".
                if (Args.IsBound(GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (String propertyName in Args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped, so no filter is ever built with a blank
                        // property name.
                        if (!String.IsNullOrEmpty(propertyName))
                        {
                            andFilter.AddChild(new EqFilter {Class = "policyControlledInstance", Property = CmdletUtils.FirstCharLower(propertyName) , Value = Args.XtraProperty[propertyName] == null ? "" : Args.XtraProperty[propertyName].ToString()});
                        }
                    }
                }
                // Restricts results to objects below the piped policy. The DN is regex-escaped so
                // characters such as "." match literally, anchored with "^" and followed by "/".
                // As a result, neither the policy's own DN nor a sibling whose DN merely starts
                // with the same text (for example "dns-ctrl2" next to "dns-ctrl") matches. A null
                // or empty Dn adds no restriction.
                if (!String.IsNullOrEmpty(pDN))
                {
                    andFilter.AddChild(new WcardFilter {Class = "policyControlledInstance", Property = "dn", Value = "^" + Regex.Escape(pDN) + "/"});
                }
                // The -Filter text is converted into a filter tree scoped to
                // policyControlledInstance, adjusted by CmdletUtils.FixFilter, and then added as a
                // single child. The whole user expression is therefore AND-ed with the other
                // conditions of this args object.
                if(Args.IsBound(GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(Args.Filter, "policyControlledInstance");
                    CmdletUtils.FixFilter(filter, "policyControlledInstance");
                    andFilter.AddChild(filter);
                }
                // With two or more conditions, the AND node is passed through
                // CmdletUtils.HandleFilterMaxComponentLimit and its return value becomes this
                // object's branch. With exactly one condition, that child is added on its own, so
                // -Name "a" alone yields a bare EqFilter rather than an AND of one. With no
                // conditions, nothing is added.
                if(andFilter.GetChildCount() > 1)
                {
                    topOrFilter.AddChild(
                        CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter)
                    );
                }
                else if(andFilter.GetChildCount() == 1)
                {
                    // Only one child exists here, so this loop moves that single condition into
                    // the OR without an AND wrapper.
                    foreach(AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
                    {
                        topOrFilter.AddChild(filter);
                    }
                }
            }
            // Stays null when no args object contributed a condition, and that null is then passed
            // to ConfigResolveClass as the filter. Otherwise the same one-or-many rule used for
            // the AND applies to the OR node.
            FilterFilter topFilter = null;
            if(topOrFilter.GetChildCount() > 1)
            {
                // Several branches keep their OR node, passed through
                // HandleFilterMaxComponentLimit, as the only child of the top-level FilterFilter.
                topFilter = new FilterFilter();
                topFilter.AddChild(
                    CmdletUtils.HandleFilterMaxComponentLimit(hUcs, topOrFilter)
                );
            }
            else if(topOrFilter.GetChildCount() == 1)
            {
                // A single branch is placed directly under the FilterFilter, without an OR of one
                // around it.
                topFilter = new FilterFilter();
                foreach(AbstractFilter filter in topOrFilter.GetChild<AbstractFilter>())
                {
                    topFilter.AddChild(filter);
                }
            }
            // Hierarchy is read only from the first args object, so one setting governs the whole
            // request even when several records were collected. This requires cmdletArgs to hold
            // at least one element. The bound bit becomes the string "true" or "false".
            GetUcsCentralPolicyControlledInstanceArgs args = cmdletArgs[0] as GetUcsCentralPolicyControlledInstanceArgs;
            // A single request covers every collected record: class policyControlledInstance, the
            // combined filter (or null), the hierarchy flag and cb.DumpXml from the control block.
            ConfigResolveClass cClass = MethodFactory.ConfigResolveClass(
                hUcs,
                "policyControlledInstance",
                topFilter,
                (args.IsBound(GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"),
                cb.DumpXml,
                null,
                null,
                0,
                0);
            // The response is handed to CmdletUtils.HandleConfigResolveClass, typed as
            // PolicyControlledInstance, together with the task and the control block.
            CmdletUtils.HandleConfigResolveClass<PolicyControlledInstance>(task, hUcs, cClass, cb);
        }
        
        /// <summary>
        /// Fill mandatory parameters based on input
        /// </summary>
        /// <param name="hUcs">reference handle, gives us UCS authentication info</param>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Builds a fresh args object for the current call. ParameterSetName is copied first so
            // that ProcessUcsTask can tell which policy Dn to read. Then each parameter that
            // IsBound reports as bound has its field value copied and its bit OR-ed into
            // BoundParameters. For example, binding Name and Type sets bits 15 and 16.
            GetUcsCentralPolicyControlledInstanceArgs args = new GetUcsCentralPolicyControlledInstanceArgs();
            args.ParameterSetName = ParameterSetName;
            // The string passed to IsBound must equal the public parameter name; if it differs,
            // the value is never copied and its bit never set, so the parameter has no effect on
            // the query.
            if (IsBound("PolicyCommunication"))
            {
                args.PolicyCommunication = policyCommunication;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_COMMUNICATION;
            }
            if (IsBound("PolicyConfigBackup"))
            {
                args.PolicyConfigBackup = policyConfigBackup;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_CONFIG_BACKUP;
            }
            if (IsBound("PolicyDateTime"))
            {
                args.PolicyDateTime = policyDateTime;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_DATE_TIME;
            }
            if (IsBound("PolicyDiscovery"))
            {
                args.PolicyDiscovery = policyDiscovery;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_DISCOVERY;
            }
            if (IsBound("PolicyDns"))
            {
                args.PolicyDns = policyDns;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_DNS;
            }
            if (IsBound("PolicyEquipment"))
            {
                args.PolicyEquipment = policyEquipment;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_EQUIPMENT;
            }
            if (IsBound("PolicyFault"))
            {
                args.PolicyFault = policyFault;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_FAULT;
            }
            if (IsBound("PolicyInfraFirmware"))
            {
                args.PolicyInfraFirmware = policyInfraFirmware;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_INFRA_FIRMWARE;
            }
            if (IsBound("PolicyMEp"))
            {
                args.PolicyMEp = policyMEp;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_MEP;
            }
            if (IsBound("PolicyMonitoring"))
            {
                args.PolicyMonitoring = policyMonitoring;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_MONITORING;
            }
            if (IsBound("PolicyPortConfig"))
            {
                args.PolicyPortConfig = policyPortConfig;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_PORT_CONFIG;
            }
            if (IsBound("PolicyPowerMgmt"))
            {
                args.PolicyPowerMgmt = policyPowerMgmt;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_POWER_MGMT;
            }
            if (IsBound("PolicyPsu"))
            {
                args.PolicyPsu = policyPsu;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_PSU;
            }
            if (IsBound("PolicySecurity"))
            {
                args.PolicySecurity = policySecurity;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_SECURITY;
            }
            if (IsBound("PolicyStorageAutoConfig"))
            {
                args.PolicyStorageAutoConfig = policyStorageAutoConfig;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_POLICY_STORAGE_AUTO_CONFIG;
            }
            // Name through ResolveType become equality conditions in ProcessUcsTask. Hierarchy
            // only sets the request flag, while Filter and XtraProperty add further conditions.
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Type"))
            {
                args.Type = type;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("DefDn"))
            {
                args.DefDn = defDn;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_DEF_DN;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_DN;
            }
            if (IsBound("ExternalResolveName"))
            {
                args.ExternalResolveName = externalResolveName;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_EXTERNAL_RESOLVE_NAME;
            }
            if (IsBound("ResolveType"))
            {
                args.ResolveType = resolveType;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_RESOLVE_TYPE;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Deduct UcsCentral handle from parameters
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Returns the handle of the first policy field that is non-null and has a handle,
            // checked in declaration order, as a one-element array. When no policy object carries
            // a handle, for example in the "All" set, the method returns null.
            if (policyCommunication != null && policyCommunication.GetHandle() != null)
            {
                return new BaseHandle[] { policyCommunication.GetHandle() };
            }
            if (policyConfigBackup != null && policyConfigBackup.GetHandle() != null)
            {
                return new BaseHandle[] { policyConfigBackup.GetHandle() };
            }
            if (policyDateTime != null && policyDateTime.GetHandle() != null)
            {
                return new BaseHandle[] { policyDateTime.GetHandle() };
            }
            if (policyDiscovery != null && policyDiscovery.GetHandle() != null)
            {
                return new BaseHandle[] { policyDiscovery.GetHandle() };
            }
            if (policyDns != null && policyDns.GetHandle() != null)
            {
                return new BaseHandle[] { policyDns.GetHandle() };
            }
            if (policyEquipment != null && policyEquipment.GetHandle() != null)
            {
                return new BaseHandle[] { policyEquipment.GetHandle() };
            }
            if (policyFault != null && policyFault.GetHandle() != null)
            {
                return new BaseHandle[] { policyFault.GetHandle() };
            }
            if (policyInfraFirmware != null && policyInfraFirmware.GetHandle() != null)
            {
                return new BaseHandle[] { policyInfraFirmware.GetHandle() };
            }
            if (policyMEp != null && policyMEp.GetHandle() != null)
            {
                return new BaseHandle[] { policyMEp.GetHandle() };
            }
            if (policyMonitoring != null && policyMonitoring.GetHandle() != null)
            {
                return new BaseHandle[] { policyMonitoring.GetHandle() };
            }
            if (policyPortConfig != null && policyPortConfig.GetHandle() != null)
            {
                return new BaseHandle[] { policyPortConfig.GetHandle() };
            }
            if (policyPowerMgmt != null && policyPowerMgmt.GetHandle() != null)
            {
                return new BaseHandle[] { policyPowerMgmt.GetHandle() };
            }
            if (policyPsu != null && policyPsu.GetHandle() != null)
            {
                return new BaseHandle[] { policyPsu.GetHandle() };
            }
            if (policySecurity != null && policySecurity.GetHandle() != null)
            {
                return new BaseHandle[] { policySecurity.GetHandle() };
            }
            if (policyStorageAutoConfig != null && policyStorageAutoConfig.GetHandle() != null)
            {
                return new BaseHandle[] { policyStorageAutoConfig.GetHandle() };
            }
            return null;
        }
        
        #endregion
        
        #region Cmdlet Overrides
        
        /// <summary>
        /// This method gets called during the cmdlet processing.  
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards to the static ProcessUcsTask and supplies this cmdlet's control block cb,
            // whose DumpXml setting is passed into the request.
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }

        #endregion
        
        #region Parameter Sets

        /// <summary>
        /// Mandatory only within its own parameter set and bindable from the pipeline. Its Dn
        /// bounds the search in ProcessUcsTask, and its handle can supply the connection through
        /// DeductUcsHandle. The other policy parameters below follow the same pattern, each with
        /// its own set name.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_COMMUNICATION, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyCommunication", "([^/]+)", "compute/sys-$1/control-ep-policy/comm-ctrl")]
        public PolicyCommunication PolicyCommunication
        {
            get { return this.policyCommunication; }
            set { this.policyCommunication = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_CONFIG_BACKUP, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyConfigBackup", "([^/]+)", "compute/sys-$1/control-ep-policy/cfg-backup-ctrl")]
        public PolicyConfigBackup PolicyConfigBackup
        {
            get { return this.policyConfigBackup; }
            set { this.policyConfigBackup = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_DATE_TIME, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyDateTime", "([^/]+)", "compute/sys-$1/control-ep-policy/datetime-ctrl")]
        public PolicyDateTime PolicyDateTime
        {
            get { return this.policyDateTime; }
            set { this.policyDateTime = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_DISCOVERY, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyDiscovery", "([^/]+)", "compute/sys-$1/control-ep-policy/discovery-ctrl")]
        public PolicyDiscovery PolicyDiscovery
        {
            get { return this.policyDiscovery; }
            set { this.policyDiscovery = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_DNS, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyDns", "([^/]+)", "compute/sys-$1/control-ep-policy/dns-ctrl")]
        public PolicyDns PolicyDns
        {
            get { return this.policyDns; }
            set { this.policyDns = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_EQUIPMENT, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyEquipment", "([^/]+)", "compute/sys-$1/control-ep-policy/equipment-ctrl")]
        public PolicyEquipment PolicyEquipment
        {
            get { return this.policyEquipment; }
            set { this.policyEquipment = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_FAULT, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyFault", "([^/]+)", "compute/sys-$1/control-ep-policy/fault-ctrl")]
        public PolicyFault PolicyFault
        {
            get { return this.policyFault; }
            set { this.policyFault = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_INFRA_FIRMWARE, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyInfraFirmware", "([^/]+)", "compute/sys-$1/control-ep-policy/fabric-fw-ctrl")]
        public PolicyInfraFirmware PolicyInfraFirmware
        {
            get { return this.policyInfraFirmware; }
            set { this.policyInfraFirmware = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_MEP, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyMEp", "([^/]+)", "compute/sys-$1/control-ep-policy/mep-ctrl")]
        public PolicyMEp PolicyMEp
        {
            get { return this.policyMEp; }
            set { this.policyMEp = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_MONITORING, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyMonitoring", "([^/]+)", "compute/sys-$1/control-ep-policy/monitoring-ctrl")]
        public PolicyMonitoring PolicyMonitoring
        {
            get { return this.policyMonitoring; }
            set { this.policyMonitoring = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_PORT_CONFIG, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyPortConfig", "([^/]+)", "compute/sys-$1/control-ep-policy/portconfig-ctrl")]
        public PolicyPortConfig PolicyPortConfig
        {
            get { return this.policyPortConfig; }
            set { this.policyPortConfig = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_POWER_MGMT, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyPowerMgmt", "([^/]+)", "compute/sys-$1/control-ep-policy/powermgmt-ctrl")]
        public PolicyPowerMgmt PolicyPowerMgmt
        {
            get { return this.policyPowerMgmt; }
            set { this.policyPowerMgmt = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_PSU, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyPsu", "([^/]+)", "compute/sys-$1/control-ep-policy/psu-ctrl")]
        public PolicyPsu PolicyPsu
        {
            get { return this.policyPsu; }
            set { this.policyPsu = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_SECURITY, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policySecurity", "([^/]+)", "compute/sys-$1/control-ep-policy/security-ctrl")]
        public PolicySecurity PolicySecurity
        {
            get { return this.policySecurity; }
            set { this.policySecurity = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralPolicyControlledInstanceArgs.ARGS_PARAM_SET_POLICY_STORAGE_AUTO_CONFIG, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("policyStorageAutoConfig", "([^/]+)", "compute/sys-$1/control-ep-policy/storage-autoconfig-ctrl")]
        public PolicyStorageAutoConfig PolicyStorageAutoConfig
        {
            get { return this.policyStorageAutoConfig; }
            set { this.policyStorageAutoConfig = value; }
        }

        /// <summary>
        /// Positional at 1 in every parameter set. ValidateLength(1, 510) rejects an empty string,
        /// so a bound Name always gives a non-empty equality value.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public String Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Positional at 2, so two bare arguments bind Name first and Type second. The same 1–510
        /// length rule applies.
        /// </summary>
        [Parameter(Position = 2)]
        [ValidateLength(1, 510)]
        public String Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        /// <summary>
        /// Lengths from 0 to 256 are accepted, so an empty string is allowed and matches only
        /// objects whose defDn is empty.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public String DefDn
        {
            get { return this.defDn; }
            set { this.defDn = value; }
        }

        /// <summary>
        /// Exact match on dn, unlike the policy parameters, which match everything below a DN by
        /// prefix.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn
        {
            get { return this.dn; }
            set { this.dn = value; }
        }

        /// <summary>
        /// Accepts lengths from 0 to 510, so an empty string is allowed and becomes an equality
        /// condition with the value "".
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public String ExternalResolveName
        {
            get { return this.externalResolveName; }
            set { this.externalResolveName = value; }
        }

        /// <summary>
        /// Case-sensitive because IgnoreCase is false: only "name" and "rn" are accepted, and
        /// "Name" is rejected during binding.
        /// </summary>
        [Parameter]
        [ValidateSet("name", "rn", IgnoreCase = false)]
        public String ResolveType
        {
            get { return this.resolveType; }
            set { this.resolveType = value; }
        }

        /// <summary>
        /// Only whether the switch is bound matters. ProcessUcsTask checks the bound bit, not the
        /// switch value, so -Hierarchy:$false still sends "true".
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return this.hierarchy; }
            set { this.hierarchy = value; }
        }

        /// <summary>
        /// Free-form filter text, converted by CmdletUtils.ConvertToAbstractFilter for class
        /// policyControlledInstance; its accepted syntax is whatever that method parses.
        /// </summary>
        [Parameter]
        public String Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }

        /// <summary>
        /// Extra property-to-value pairs, each turned into one more equality condition. An empty
        /// key is skipped, and a null value is compared as an empty string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return this.xtraProperty; }
            set { this.xtraProperty = value; }
        }
        
        #endregion
    } 
}
#pragma warning  restore
