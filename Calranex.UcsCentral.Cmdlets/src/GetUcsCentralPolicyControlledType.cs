/*
 * Builds and runs one query for managed objects of class policyControlledType from the cmdlet's
 * PowerShell parameters. GetCmdletArgs copies each bound parameter into a
 * GetUcsCentralPolicyControlledTypeArgs object and marks it with a bit in BoundParameters.
 * DeductUcsHandle takes the connection handle from whichever piped-in policy object carries one.
 * ProcessUcs passes its array of argument objects to ProcessUcsTask. That method turns each entry
 * into an And of conditions, joins the entries with an Or, sends a single ConfigResolveClass
 * request and hands the reply to CmdletUtils.HandleConfigResolveClass typed as
 * PolicyControlledType.
 */
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// A command to get policy controlled types
    /// </summary>
    [Cmdlet(VerbsCommon.Get, NOUN, DefaultParameterSetName = "All")]
    [OutputType(typeof(PolicyControlledType), typeof(ManagedObject))]
    public class GetUcsCentralPolicyControlledType : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        /// <summary>
        /// Used by the Cmdlet attribute on the class, so the command name is
        /// Get-UcsCentralPolicyControlledType.
        /// </summary>
        private const string NOUN = "UcsCentralPolicyControlledType";

        /// <summary>
        /// Returns OutputObjMo for every handle and argument set; the inputs are not inspected.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.OutputObjMo;
        }
		
        /// <summary>
        /// Static, so all state comes in through the parameters, including the control block cb
        /// that ProcessUcs supplies. Each argument object becomes one branch of orFilter, so an
        /// object matches if it satisfies the conditions of any entry. The Hierarchy switch is read
        /// from the first entry only.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per argument entry; entries that produce no condition add
            // nothing here.
            OrFilter orFilter = new OrFilter();

            foreach (GetUcsCentralPolicyControlledTypeArgs args in cmdletArgs)
            {
                string parentDn = null;
                // Maps the active parameter set to the Dn of the piped-in parent policy object.
                // The default set "All" has no case, so parentDn stays null and no parent
                // restriction is added below.
                switch (args.ParameterSetName)
                {
					// Each case reads only the property that is mandatory in its own parameter
					// set, so in that set the property has been bound.
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_COMMUNICATION: parentDn = args.PolicyCommunication.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_CONFIG_BACKUP: parentDn = args.PolicyConfigBackup.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_DATE_TIME: parentDn = args.PolicyDateTime.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_DISCOVERY: parentDn = args.PolicyDiscovery.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_DNS: parentDn = args.PolicyDns.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_EQUIPMENT: parentDn = args.PolicyEquipment.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_FAULT: parentDn = args.PolicyFault.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_INFRA_FIRMWARE: parentDn = args.PolicyInfraFirmware.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_MEP: parentDn = args.PolicyMEp.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_MONITORING: parentDn = args.PolicyMonitoring.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_PORT_CONFIG: parentDn = args.PolicyPortConfig.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_POWER_MGMT: parentDn = args.PolicyPowerMgmt.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_PSU: parentDn = args.PolicyPsu.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_SECURITY: parentDn = args.PolicySecurity.Dn; break;
					case GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_STORAGE_AUTO_CONFIG: parentDn = args.PolicyStorageAutoConfig.Dn; break;
                }

                // Holds every condition for this one entry; they must all hold together. The order
                // of the checks below is the order the children are added in.
                AndFilter andFilter = new AndFilter();
                // IsBound here tests the BoundParameters bits set in GetCmdletArgs, not the
                // cmdlet's own parameter dictionary.
                if (args.IsBound(GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_DN))
                {
                    // Exact match on the full dn of the object.
                    andFilter.AddChild(new EqFilter { Class = "policyControlledType", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_PARENT_CONTEXT))
                {
                    andFilter.AddChild(new EqFilter { Class = "policyControlledType", Property = "parentContext", Value = args.ParentContext.ToString() });
                }
                // Type is validated to 1–510 characters by its parameter attribute, so a bound
                // Type is never empty.
                if (args.IsBound(GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter { Class = "policyControlledType", Property = "type", Value = args.Type.ToString() });
                }
                // Each non-empty key of XtraProperty becomes one more equality condition. This
                // lets callers match properties that have no dedicated parameter.
                if (args.IsBound(GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped rather than producing a condition on an
                        // unnamed property.
                        if (!String.IsNullOrEmpty(key))
                        {
                            // The key goes through CmdletUtils.FirstCharLower before being used as
                            // the property name. A null value is sent as the empty string, and any
                            // other value as its ToString() result.
                            andFilter.AddChild(new EqFilter { Class = "policyControlledType", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
                        }
                    }
                }
                if (!String.IsNullOrEmpty(parentDn))
                {
                    // The value is built as an anchored regular expression. For parentDn
                    // "compute/sys-1/control-ep-policy/dns-ctrl" it becomes
                    // "^compute/sys-1/control-ep-policy/dns-ctrl/". That matches only dns that
                    // start with the parent's dn followed by a slash, so the parent itself never
                    // matches. Regex.Escape keeps characters such as '.' in the dn from acting as
                    // regex syntax.
                    andFilter.AddChild(new WcardFilter { Class = "policyControlledType", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/" }); // this is to filter out sub MO 
                }
                if (args.IsBound(GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_FILTER))
                {
                    // The free-form Filter string is converted against class policyControlledType
                    // and then adjusted by FixFilter before being added as one more child.
                    AbstractFilter customFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "policyControlledType");
                    CmdletUtils.FixFilter(customFilter, "policyControlledType");
                    andFilter.AddChild(customFilter);
                }
                // With several conditions the And is kept and passed through
                // HandleFilterMaxComponentLimit with the handle. With exactly one condition it is
                // unwrapped and added directly, avoiding a one-child And. With zero conditions
                // nothing is added for this entry.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Runs once, since the count is 1 in this branch.
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(childFilter);
                    }
                }

            }

            // Optimize the outer top filter layer
            FilterFilter filter = null;
            // Applies the same three-way choice to the outer Or. Several branches get a
            // FilterFilter around the limit-checked Or, one branch is lifted straight into the
            // FilterFilter, and none leaves filter null.
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter childFilter in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(childFilter);
                }
            }

            // Only the first entry is consulted for Hierarchy. The cast yields null for any other
            // args type, and the next line dereferences it, so the array must hold at least one
            // GetUcsCentralPolicyControlledTypeArgs.
            GetUcsCentralPolicyControlledTypeArgs firstArgs = cmdletArgs[0] as GetUcsCentralPolicyControlledTypeArgs;
            // Hierarchy is sent as the string "true" or "false". filter may still be null here
            // when no entry added a condition. cb.DumpXml is passed through unchanged.
            ConfigResolveClass wObj = MethodFactory.ConfigResolveClass(hUcs, "policyControlledType", filter, firstArgs.IsBound(GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            // Turns the reply into PolicyControlledType results for this task.
            CmdletUtils.HandleConfigResolveClass<PolicyControlledType>(task, hUcs, wObj, cb);
        }

        #region Cmdlet Parameters

        /// <summary>
        /// Mandatory only within its own parameter set, so supplying it selects that set.
        /// ValueFromPipeline lets a piped policyCommunication object bind here. The set name is
        /// also what the switch in ProcessUcsTask matches on.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_COMMUNICATION, ValueFromPipeline = true)]
        [MoPatternAttribute("policyCommunication", "([^/]+)", "compute/sys-$1/control-ep-policy/comm-ctrl")]
        public PolicyCommunication PolicyCommunication
        {
            get { return policyCommunication; }
            set { policyCommunication = value; }
        }
        private PolicyCommunication policyCommunication;

        /// <summary>
        /// Same pattern as PolicyCommunication: each of the policy parameters that follow owns one
        /// parameter set, is mandatory there and binds from the pipeline. Its MoPattern attribute
        /// pairs the class name with a segment pattern and a dn template ending in that policy's
        /// control node.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_CONFIG_BACKUP, ValueFromPipeline = true)]
        [MoPatternAttribute("policyConfigBackup", "([^/]+)", "compute/sys-$1/control-ep-policy/cfg-backup-ctrl")]
        public PolicyConfigBackup PolicyConfigBackup
        {
            get { return policyConfigBackup; }
            set { policyConfigBackup = value; }
        }
        private PolicyConfigBackup policyConfigBackup;

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_DATE_TIME, ValueFromPipeline = true)]
        [MoPatternAttribute("policyDateTime", "([^/]+)", "compute/sys-$1/control-ep-policy/datetime-ctrl")]
        public PolicyDateTime PolicyDateTime
        {
            get { return policyDateTime; }
            set { policyDateTime = value; }
        }
        private PolicyDateTime policyDateTime;

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_DISCOVERY, ValueFromPipeline = true)]
        [MoPatternAttribute("policyDiscovery", "([^/]+)", "compute/sys-$1/control-ep-policy/discovery-ctrl")]
        public PolicyDiscovery PolicyDiscovery
        {
            get { return policyDiscovery; }
            set { policyDiscovery = value; }
        }
        private PolicyDiscovery policyDiscovery;

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_DNS, ValueFromPipeline = true)]
        [MoPatternAttribute("policyDns", "([^/]+)", "compute/sys-$1/control-ep-policy/dns-ctrl")]
        public PolicyDns PolicyDns
        {
            get { return policyDns; }
            set { policyDns = value; }
        }
        private PolicyDns policyDns;

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_EQUIPMENT, ValueFromPipeline = true)]
        [MoPatternAttribute("policyEquipment", "([^/]+)", "compute/sys-$1/control-ep-policy/equipment-ctrl")]
        public PolicyEquipment PolicyEquipment
        {
            get { return policyEquipment; }
            set { policyEquipment = value; }
        }
        private PolicyEquipment policyEquipment;

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_FAULT, ValueFromPipeline = true)]
        [MoPatternAttribute("policyFault", "([^/]+)", "compute/sys-$1/control-ep-policy/fault-ctrl")]
        public PolicyFault PolicyFault
        {
            get { return policyFault; }
            set { policyFault = value; }
        }
        private PolicyFault policyFault;

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_INFRA_FIRMWARE, ValueFromPipeline = true)]
        [MoPatternAttribute("policyInfraFirmware", "([^/]+)", "compute/sys-$1/control-ep-policy/fabric-fw-ctrl")]
        public PolicyInfraFirmware PolicyInfraFirmware
        {
            get { return policyInfraFirmware; }
            set { policyInfraFirmware = value; }
        }
        private PolicyInfraFirmware policyInfraFirmware;

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_MEP, ValueFromPipeline = true)]
        [MoPatternAttribute("policyMEp", "([^/]+)", "compute/sys-$1/control-ep-policy/mep-ctrl")]
        public PolicyMEp PolicyMEp
        {
            get { return policyMEp; }
            set { policyMEp = value; }
        }
        private PolicyMEp policyMEp;

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_MONITORING, ValueFromPipeline = true)]
        [MoPatternAttribute("policyMonitoring", "([^/]+)", "compute/sys-$1/control-ep-policy/monitoring-ctrl")]
        public PolicyMonitoring PolicyMonitoring
        {
            get { return policyMonitoring; }
            set { policyMonitoring = value; }
        }
        private PolicyMonitoring policyMonitoring;

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_PORT_CONFIG, ValueFromPipeline = true)]
        [MoPatternAttribute("policyPortConfig", "([^/]+)", "compute/sys-$1/control-ep-policy/portconfig-ctrl")]
        public PolicyPortConfig PolicyPortConfig
        {
            get { return policyPortConfig; }
            set { policyPortConfig = value; }
        }
        private PolicyPortConfig policyPortConfig;

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_POWER_MGMT, ValueFromPipeline = true)]
        [MoPatternAttribute("policyPowerMgmt", "([^/]+)", "compute/sys-$1/control-ep-policy/powermgmt-ctrl")]
        public PolicyPowerMgmt PolicyPowerMgmt
        {
            get { return policyPowerMgmt; }
            set { policyPowerMgmt = value; }
        }
        private PolicyPowerMgmt policyPowerMgmt;

        /// <summary>
        /// Another policy parameter of the same form, with its own set and dn template ending in
        /// psu-ctrl.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_PSU, ValueFromPipeline = true)]
        [MoPatternAttribute("policyPsu", "([^/]+)", "compute/sys-$1/control-ep-policy/psu-ctrl")]
        public PolicyPsu PolicyPsu
        {
            get { return policyPsu; }
            set { policyPsu = value; }
        }
        private PolicyPsu policyPsu;

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_SECURITY, ValueFromPipeline = true)]
        [MoPatternAttribute("policySecurity", "([^/]+)", "compute/sys-$1/control-ep-policy/security-ctrl")]
        public PolicySecurity PolicySecurity
        {
            get { return policySecurity; }
            set { policySecurity = value; }
        }
        private PolicySecurity policySecurity;

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_SET_POLICY_STORAGE_AUTO_CONFIG, ValueFromPipeline = true)]
        [MoPatternAttribute("policyStorageAutoConfig", "([^/]+)", "compute/sys-$1/control-ep-policy/storage-autoconfig-ctrl")]
        public PolicyStorageAutoConfig PolicyStorageAutoConfig
        {
            get { return policyStorageAutoConfig; }
            set { policyStorageAutoConfig = value; }
        }
        private PolicyStorageAutoConfig policyStorageAutoConfig;

        /// <summary>
        /// Has no ParameterSetName, so it is available in every set, including "All". It can also
        /// be passed as the positional argument at position 1.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public string Type
        {
          get {return type;} 
          set {type = value;}
        }
        private string type;

        /// <summary>
        /// Bound values are matched exactly against the dn property. Length validation allows
        /// 0–256, so an empty string is accepted and sent as an empty value.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
          get {return dn;} 
          set {dn = value;}
        }
        private string dn;

        /// <summary>
        /// Same 0–256 limit as Dn. When bound, it becomes an exact match on parentContext.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string ParentContext
        {
          get {return parentContext;} 
          set {parentContext = value;}
        }
        private string parentContext;

        /// <summary>
        /// Only presence matters. ProcessUcsTask reads it from the first argument entry and sends
        /// "true" when bound, even if bound as -Hierarchy:$false, because only the bound bit is
        /// tested.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
          get {return hierarchy;} 
          set {hierarchy = value;}
        }
        private SwitchParameter hierarchy;

        /// <summary>
        /// Raw filter text that ProcessUcsTask converts with CmdletUtils.ConvertToAbstractFilter.
        /// It is combined with And alongside the other conditions rather than replacing them.
        /// </summary>
        [Parameter]
        public string Filter
        {
          get {return filter;} 
          set {filter = value;}
        }
        private string filter;


        #endregion

        #region Command parameters internal definition

        /// <summary>
        /// Mapping of Cmdlet parameters to device properties
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            // Keys name extra properties to match and values give the expected text; see the
            // XtraProperty loop in ProcessUcsTask for null and empty handling.
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private Hashtable xtraProperty;

        /// <summary>
        /// Snapshots the current parameter values into a fresh args object. Only parameters
        /// reported as bound are copied, and each copy sets its matching bit so later code can tell
        /// "not supplied" from "supplied as null or empty". Example: binding Type and Dn gives
        /// BoundParameters (1&lt;&lt;15)|(1&lt;&lt;16) = 98304.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralPolicyControlledTypeArgs argsObj = new GetUcsCentralPolicyControlledTypeArgs();
            // Stored so ProcessUcsTask can choose the parent dn without access to the cmdlet
            // instance.
            argsObj.ParameterSetName = ParameterSetName;
            // IsBound takes the parameter name as a string, so renaming a property requires
            // changing this literal too.
            if (IsBound("PolicyCommunication"))
            {
                argsObj.PolicyCommunication = policyCommunication;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_COMMUNICATION;
            }
            if (IsBound("PolicyConfigBackup"))
            {
                argsObj.PolicyConfigBackup = policyConfigBackup;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_CONFIG_BACKUP;
            }
            if (IsBound("PolicyDateTime"))
            {
                argsObj.PolicyDateTime = policyDateTime;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_DATE_TIME;
            }
            if (IsBound("PolicyDiscovery"))
            {
                argsObj.PolicyDiscovery = policyDiscovery;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_DISCOVERY;
            }
            if (IsBound("PolicyDns"))
            {
                argsObj.PolicyDns = policyDns;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_DNS;
            }
            if (IsBound("PolicyEquipment"))
            {
                argsObj.PolicyEquipment = policyEquipment;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_EQUIPMENT;
            }
            if (IsBound("PolicyFault"))
            {
                argsObj.PolicyFault = policyFault;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_FAULT;
            }
            if (IsBound("PolicyInfraFirmware"))
            {
                argsObj.PolicyInfraFirmware = policyInfraFirmware;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_INFRA_FIRMWARE;
            }
            if (IsBound("PolicyMEp"))
            {
                argsObj.PolicyMEp = policyMEp;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_MEP;
            }
            if (IsBound("PolicyMonitoring"))
            {
                argsObj.PolicyMonitoring = policyMonitoring;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_MONITORING;
            }
            if (IsBound("PolicyPortConfig"))
            {
                argsObj.PolicyPortConfig = policyPortConfig;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_PORT_CONFIG;
            }
            if (IsBound("PolicyPowerMgmt"))
            {
                argsObj.PolicyPowerMgmt = policyPowerMgmt;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_POWER_MGMT;
            }
            if (IsBound("PolicyPsu"))
            {
                argsObj.PolicyPsu = policyPsu;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_PSU;
            }
            if (IsBound("PolicySecurity"))
            {
                argsObj.PolicySecurity = policySecurity;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_SECURITY;
            }
            if (IsBound("PolicyStorageAutoConfig"))
            {
                argsObj.PolicyStorageAutoConfig = policyStorageAutoConfig;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_POLICY_STORAGE_AUTO_CONFIG;
            }
            // Type, Dn, ParentContext, Hierarchy, Filter and XtraProperty follow the same
            // copy-and-flag pattern as the policy parameters above.
            if (IsBound("Type"))
            {
                argsObj.Type = type;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("Dn"))
            {
                argsObj.Dn = dn;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_DN;
            }
            if (IsBound("ParentContext"))
            {
                argsObj.ParentContext = parentContext;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_PARENT_CONTEXT;
            }
            if (IsBound("Hierarchy"))
            {
                argsObj.Hierarchy = hierarchy;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                argsObj.Filter = filter;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                argsObj.XtraProperty = xtraProperty;
                argsObj.BoundParameters |= GetUcsCentralPolicyControlledTypeArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // The base class receives this object and later passes it back among the cmdletArgs
            // given to ProcessUcs.
            return argsObj;
        }

        /// <summary>
        /// Picks the connection from a piped-in policy object. The checks run in a fixed order and
        /// the first non-null object whose GetHandle() is non-null wins. Because each policy
        /// parameter belongs to a different parameter set, normally at most one of these fields is
        /// set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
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
            // Reached when no policy object is set or none carries a handle, for example in the
            // "All" set.
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards to the static worker, adding the inherited cb field the worker cannot reach
            // on its own.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Define all parameters
        /// </summary>
        protected class GetUcsCentralPolicyControlledTypeArgs : UcsCmdletArgs
        {
            /// <summary>
			/// Cmdlet ParameterSet name All
			/// </summary>
			public const string ARGS_PARAM_SET_ALL = "All";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyCommunication
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_COMMUNICATION = "PolicyCommunication";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyConfigBackup
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_CONFIG_BACKUP = "PolicyConfigBackup";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyDateTime
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_DATE_TIME = "PolicyDateTime";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyDiscovery
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_DISCOVERY = "PolicyDiscovery";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyDns
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_DNS = "PolicyDns";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyEquipment
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_EQUIPMENT = "PolicyEquipment";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyFault
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_FAULT = "PolicyFault";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyInfraFirmware
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_INFRA_FIRMWARE = "PolicyInfraFirmware";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyMEp
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_MEP = "PolicyMEp";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyMonitoring
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_MONITORING = "PolicyMonitoring";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyPortConfig
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_PORT_CONFIG = "PolicyPortConfig";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyPowerMgmt
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_POWER_MGMT = "PolicyPowerMgmt";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyPsu
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_PSU = "PolicyPsu";
			/// <summary>
			/// Cmdlet ParameterSet name PolicySecurity
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_SECURITY = "PolicySecurity";
			/// <summary>
			/// Cmdlet ParameterSet name PolicyStorageAutoConfig
			/// </summary>
			public const string ARGS_PARAM_SET_POLICY_STORAGE_AUTO_CONFIG = "PolicyStorageAutoConfig";
			/// <summary>
			/// One distinct bit per parameter, bits 0 through 20, so they can be OR-ed into
			/// BoundParameters and tested independently. A new parameter needs the next unused bit;
			/// reusing a bit would make two parameters indistinguishable.
			/// </summary>
			public const ulong ARGS_PARAM_POLICY_COMMUNICATION = (1UL << 0);
			public const ulong ARGS_PARAM_POLICY_CONFIG_BACKUP = (1UL << 1);
			public const ulong ARGS_PARAM_POLICY_DATE_TIME = (1UL << 2);
			public const ulong ARGS_PARAM_POLICY_DISCOVERY = (1UL << 3);
			public const ulong ARGS_PARAM_POLICY_DNS = (1UL << 4);
			public const ulong ARGS_PARAM_POLICY_EQUIPMENT = (1UL << 5);
			public const ulong ARGS_PARAM_POLICY_FAULT = (1UL << 6);
			public const ulong ARGS_PARAM_POLICY_INFRA_FIRMWARE = (1UL << 7);
			public const ulong ARGS_PARAM_POLICY_MEP = (1UL << 8);
			public const ulong ARGS_PARAM_POLICY_MONITORING = (1UL << 9);
			public const ulong ARGS_PARAM_POLICY_PORT_CONFIG = (1UL << 10);
			public const ulong ARGS_PARAM_POLICY_POWER_MGMT = (1UL << 11);
			public const ulong ARGS_PARAM_POLICY_PSU = (1UL << 12);
			public const ulong ARGS_PARAM_POLICY_SECURITY = (1UL << 13);
			public const ulong ARGS_PARAM_POLICY_STORAGE_AUTO_CONFIG = (1UL << 14);
			/// <summary>
			/// The bits from here on are the ones ProcessUcsTask actually tests. The policy bits
			/// above are set in GetCmdletArgs, but the parent is chosen by ParameterSetName
			/// instead.
			/// </summary>
			public const ulong ARGS_PARAM_TYPE = (1UL << 15);
			public const ulong ARGS_PARAM_DN = (1UL << 16);
			public const ulong ARGS_PARAM_PARENT_CONTEXT = (1UL << 17);
			public const ulong ARGS_PARAM_HIERARCHY = (1UL << 18);
			public const ulong ARGS_PARAM_FILTER = (1UL << 19);
			public const ulong ARGS_PARAM_XTRA_PROPERTY = (1UL << 20);

            #region Argument definition

			/// <summary>
			/// Plain holders filled by GetCmdletArgs; a property's value is meaningful only when
			/// its bit is set in BoundParameters.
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

			public string Type { get; set; }

            public string Dn { get; set; }

            public string ParentContext { get; set; }

            /// <summary>
            /// Carried as SwitchParameter, but ProcessUcsTask checks only the bound bit, not this
            /// value.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            /// <summary>
            /// The same Hashtable reference the cmdlet received is stored here.
            /// </summary>
            public Hashtable XtraProperty { get; set; }

            #endregion
        }

        #endregion
    }
}
