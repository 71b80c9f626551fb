/*
 * Implements a PowerShell Get cmdlet that queries objects of the domainServiceProfileItem class
 * through a UCS Central connection. GetCmdletArgs copies each bound parameter into a
 * GetUcsCentralDomainServiceProfileItemArgs object and sets one bit per parameter in its
 * BoundParameters mask. ProcessUcs hands the collected args objects to the static ProcessUcsTask.
 * That worker turns each args object into a group of equality conditions, combines the groups
 * under an OrFilter and wraps the result in a FilterFilter. It then issues one ConfigResolveClass
 * request and passes the response to CmdletUtils.HandleConfigResolveClass as
 * DomainServiceProfileItem objects. The bit mask, not the field values, decides which parameters
 * become conditions.
 */
namespace Calranex.UcsCentral.Cmdlets {
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;
    using System;

    /// <summary>
    /// The only parameter set named is "All", which equals ARGS_PARAM_SET_ALL in the args class. No
    /// parameter below names a set, so every parameter belongs to all sets.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralDomainServiceProfileItem", DefaultParameterSetName = "All")]
[OutputType(typeof(DomainServiceProfileItem), typeof(ManagedObject))]
    public class GetUcsCentralDomainServiceProfileItem: UcsCentralConnCmdlet {
        
        #region PARAM_INFO

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralDomainServiceProfileItem";
   
        /// <summary>
        /// Backing fields for the public parameters. Their values reach the query only through
        /// GetCmdletArgs, which copies just the bound ones, so an unbound uint field's default 0
        /// never becomes a filter condition.
        /// </summary>
        private string serviceProfileDn;
        private string assocState;
        private string bladeDn;
        private   uint configErrorCount;
        private string dn;
        
        private string domainGroup;
        
        private string domainGroupDn;
        private   uint domainId;
        private string domainName;
        private string domainState;
        private string faultLevel;
        private   uint numRunningInstances;
        private string operSrcTemplName;
        private string operState;
        private string orgDn;
        private string orgName;
        private string serverId;
        private string serviceProfileName;
        private string serviceProfileOwner;
        private string srcTemplName;
        private string templateType;
        private string type;
        private string usrLbl;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion

        #region PROCESS_UCS_CHECK
        // MULTI-THREADED PROCESSING GUIDLINE
        // To leverage multi-threaded processing, please provide an implementation for 
        // ProcessUcsCheck and ProcessUcsTask.
        // ProcessUcsCheck is responsible for the separation of a task by UCS.
        // ProcessUcsTask is the actual worker to be called in multi-threaded fashion. 
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            // Each call builds a new args object and ORs bits into its BoundParameters. The
            // parameter set name travels with it.
            GetUcsCentralDomainServiceProfileItemArgs args = new GetUcsCentralDomainServiceProfileItemArgs();
            args.ParameterSetName = ParameterSetName;

            // Every block below follows the same pattern: copy the field, then OR in that
            // parameter's single bit. Example: binding only AssocState and DomainId gives a mask
            // of 0x2 | 0x80 = 0x82, and ProcessUcsTask later emits exactly those two conditions. A
            // new parameter needs both the copy here and its own unused bit.
            if (IsBound("ServiceProfileDn")) {
                args.ServiceProfileDn = this.serviceProfileDn;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_SERVICE_PROFILE_DN;
            }

            if (IsBound("AssocState")) {
                args.AssocState = this.assocState;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_ASSOC_STATE;
            }

            if (IsBound("BladeDn")) {
                args.BladeDn = this.bladeDn;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_BLADE_DN;
            }

            // The decision rests on IsBound alone, never on the value, so a bound 0 is passed on
            // like any other number and becomes configErrorCount = "0".
            if (IsBound("ConfigErrorCount")) {
                args.ConfigErrorCount = this.configErrorCount;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_CONFIG_ERROR_COUNT;
            }

            if (IsBound("Dn")) {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_DN;
            }

            if (IsBound("DomainGroup")) {
                args.DomainGroup = this.domainGroup;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_DOMAIN_GROUP;
            }

            if (IsBound("DomainGroupDn")) {
                args.DomainGroupDn = this.domainGroupDn;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_DOMAIN_GROUP_DN;
            }

            if (IsBound("DomainId")) {
                args.DomainId = this.domainId;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_DOMAIN_ID;
            }

            if (IsBound("DomainName")) {
                args.DomainName = this.domainName;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_DOMAIN_NAME;
            }

            if (IsBound("DomainState")) {
                args.DomainState = this.domainState;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_DOMAIN_STATE;
            }

            if (IsBound("FaultLevel")) {
                args.FaultLevel = this.faultLevel;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_FAULT_LEVEL;
            }

            if (IsBound("NumRunningInstances")) {
                args.NumRunningInstances = this.numRunningInstances;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_NUM_RUNNING_INSTANCES;
            }

            if (IsBound("OperSrcTemplName")) {
                args.OperSrcTemplName = this.operSrcTemplName;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_OPER_SRC_TEMPL_NAME;
            }

            if (IsBound("OperState")) {
                args.OperState = this.operState;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_OPER_STATE;
            }

            if (IsBound("OrgDn")) {
                args.OrgDn = this.orgDn;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_ORG_DN;
            }

            if (IsBound("OrgName")) {
                args.OrgName = this.orgName;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_ORG_NAME;
            }

            if (IsBound("ServerId")) {
                args.ServerId = this.serverId;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_SERVER_ID;
            }

            if (IsBound("ServiceProfileName")) {
                args.ServiceProfileName = this.serviceProfileName;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_SERVICE_PROFILE_NAME;
            }

            if (IsBound("ServiceProfileOwner")) {
                args.ServiceProfileOwner = this.serviceProfileOwner;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_SERVICE_PROFILE_OWNER;
            }

            if (IsBound("SrcTemplName")) {
                args.SrcTemplName = this.srcTemplName;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_SRC_TEMPL_NAME;
            }

            if (IsBound("TemplateType")) {
                args.TemplateType = this.templateType;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_TEMPLATE_TYPE;
            }

            if (IsBound("Type")) {
                args.Type = this.type;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_TYPE;
            }

            if (IsBound("UsrLbl")) {
                args.UsrLbl = this.usrLbl;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_USR_LBL;
            }

            // Only whether Hierarchy was bound is recorded here; ProcessUcsTask tests the bit.
            if (IsBound("Hierarchy")) {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_HIERARCHY;
            }

            // Kept as raw text here; conversion into a filter object happens only in
            // ProcessUcsTask.
            if (IsBound("Filter")) {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_FILTER;
            }

            // Only the Hashtable reference is stored. Its keys and values are read later, when
            // ProcessUcsTask enumerates it.
            if (IsBound("XtraProperty")) {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Supplies no handle array of its own and always returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            return null;
        }

        /// <summary>
        /// Every handle is accepted as a task to run; no per-handle check filters anything out
        /// here.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.TASK_TYPE_DO;
        }

        /// <summary>
        /// Static worker that uses only its parameters, which is why ProcessUcs passes in the
        /// control block cb. cmdletArgs must hold at least one element, because cmdletArgs[0] is
        /// read after the loop. Each element is cast to GetUcsCentralDomainServiceProfileItemArgs
        /// by the foreach, so an element of another type throws InvalidCastException.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // Receives at most one entry per args object, holding that object's conditions. The
            // whole batch is therefore answered by a single request instead of one request per
            // input.
            OrFilter of = new OrFilter();
            foreach (GetUcsCentralDomainServiceProfileItemArgs args in cmdletArgs) {
                // Each args object gets its own AndFilter. Every bound property adds one EqFilter
                // on domainServiceProfileItem carrying the value's string form; for example,
                // DomainId 5 gives Property "domainId" and Value "5".
                AndFilter af = new AndFilter();

                // Conditions are added in this fixed order, whatever order the caller gave them
                // in. The order differs from the bit order: ServiceProfileDn, bit 0x1, is added
                // further down.
                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_ASSOC_STATE))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "assocState", Value = args.AssocState.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_BLADE_DN))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "bladeDn", Value = args.BladeDn.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_CONFIG_ERROR_COUNT))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "configErrorCount", Value = args.ConfigErrorCount.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_DN))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "dn", Value = args.Dn.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_DOMAIN_GROUP))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "domainGroup", Value = args.DomainGroup.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_DOMAIN_GROUP_DN))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "domainGroupDn", Value = args.DomainGroupDn.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_DOMAIN_ID))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "domainId", Value = args.DomainId.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_DOMAIN_NAME))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "domainName", Value = args.DomainName.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_DOMAIN_STATE))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "domainState", Value = args.DomainState.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_FAULT_LEVEL))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "faultLevel", Value = args.FaultLevel.ToString()});

                // Like the other uint parameters, the number is sent in decimal through ToString;
                // 12 becomes "12".
                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_NUM_RUNNING_INSTANCES))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "numRunningInstances", Value = args.NumRunningInstances.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_OPER_SRC_TEMPL_NAME))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "operSrcTemplName", Value = args.OperSrcTemplName.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_OPER_STATE))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "operState", Value = args.OperState.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_ORG_DN))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "orgDn", Value = args.OrgDn.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_ORG_NAME))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "orgName", Value = args.OrgName.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_SERVER_ID))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "serverId", Value = args.ServerId.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_SERVICE_PROFILE_DN))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "serviceProfileDn", Value = args.ServiceProfileDn.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_SERVICE_PROFILE_NAME))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "serviceProfileName", Value = args.ServiceProfileName.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_SERVICE_PROFILE_OWNER))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "serviceProfileOwner", Value = args.ServiceProfileOwner.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_SRC_TEMPL_NAME))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "srcTemplName", Value = args.SrcTemplName.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_TEMPLATE_TYPE))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "templateType", Value = args.TemplateType.ToString()});

                // TemplateType and Type accept the same three values but fill different
                // properties, templateType and type. Binding both therefore adds two separate
                // conditions.
                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_TYPE))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "type", Value = args.Type.ToString()});

                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_USR_LBL))
                    af.AddChild(new EqFilter {
                        Class = "domainServiceProfileItem", Property = "usrLbl", Value = args.UsrLbl.ToString()});

                // The foreach casts each key to string, so a non-string key throws
                // InvalidCastException. Null or empty keys are skipped. A null value is matched as
                // the empty string. Each key passes through CmdletUtils.FirstCharLower before it
                // becomes the property name, and the class is always domainServiceProfileItem.
                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach(string key in args.XtraProperty.Keys) {
                        if (!string.IsNullOrEmpty(key)) {
                            af.AddChild(new EqFilter {Class = "domainServiceProfileItem", Property=CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()});
                        }
                    }
                }

                // The free-form Filter text is converted against domainServiceProfileItem and
                // adjusted by FixFilter. It is then added as one more child of the same AndFilter,
                // so it is combined with the named parameters rather than replacing them.
                if (args.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter uf = CmdletUtils.ConvertToAbstractFilter(args.Filter, "domainServiceProfileItem");
                    CmdletUtils.FixFilter(uf, "domainServiceProfileItem");
                    af.AddChild(uf);

                }
                
                // A group of several conditions goes through
                // CmdletUtils.HandleFilterMaxComponentLimit with the handle before joining the
                // OrFilter. A single condition is lifted out and added bare, so it is not wrapped
                // in a one-child AndFilter. An empty group adds nothing, so an args object with no
                // bound filter parameters contributes no entry.
                if (af.GetChildCount() > 1)
                    of.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, af));
                else if(af.GetChildCount() == 1)
                    foreach(AbstractFilter f in (af.GetChild<AbstractFilter>()))
                        of.AddChild(f);
            }
            
            // basef stays null when no args object produced a condition, and ConfigResolveClass
            // then receives a null filter. Example: input A binds AssocState and DomainId, input B
            // binds OperState. A's two-child group is limited and added, B's EqFilter is added
            // bare, and the resulting two-child OrFilter is limited and wrapped in a FilterFilter.
            // A single input with one parameter yields a FilterFilter holding only that EqFilter.
            FilterFilter basef = null;
            if (of.GetChildCount() > 1) {       
                basef = new FilterFilter();
                basef.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, of));
            } else if (of.GetChildCount() == 1) {
                basef = new FilterFilter();
                foreach(AbstractFilter f in (of.GetChild<AbstractFilter>()))
                    basef.AddChild(f);
            }
                
            // Hierarchy is read only from the first args object. Its bit decides whether "true" or
            // "false" is sent, and that one setting covers every input in the batch.
            GetUcsCentralDomainServiceProfileItemArgs arg0 = cmdletArgs[0] as GetUcsCentralDomainServiceProfileItemArgs;
            {ConfigResolveClass agm = MethodFactory.ConfigResolveClass(hUcs, "domainServiceProfileItem", basef, arg0.IsBound(GetUcsCentralDomainServiceProfileItemArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            // The request is built only after the complete filter exists. Its result goes to
            // HandleConfigResolveClass with task and cb, typed as DomainServiceProfileItem, which
            // is one of the types named in OutputType.
            CmdletUtils.HandleConfigResolveClass<DomainServiceProfileItem>(task, hUcs, agm, cb);}
        }

        /// <summary>
        /// Bridges the instance override to the static worker by supplying the inherited cb field.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion

        #region PROP_DEF

        /// <summary>
        /// The only positional parameter. It is also the only string here whose minimum length is
        /// 1, so an empty string is rejected at binding. The other length-checked strings allow an
        /// empty value, which is then sent as an empty match value.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public string ServiceProfileDn {
            get {
                return this.serviceProfileDn;
            }
            set {
                this.serviceProfileDn = value;
            } 
        }

        /// <value>
        /// Assoc State
        /// </value>
        [Parameter]
        [ValidateSet("associated", "associating", "disassociating", "failed", "unassociated", IgnoreCase = false)]
        public string AssocState  {
            // With IgnoreCase = false, the ValidateSet match is case-sensitive: "associated" is
            // accepted, while "Associated" is rejected before GetCmdletArgs runs. The same holds
            // for every other ValidateSet parameter below.
            get {
                return this.assocState;
            }
            set {
                this.assocState = value;
            } 
        }

        /// <value>
        /// Actual Compute Blade DN
        /// </value>
        [Parameter]
        [ValidateLength(0, 510)]
        public string BladeDn  {
            get {
                return this.bladeDn;
            }
            set {
                this.bladeDn = value;
            } 
        }

        /// <value>
        /// Config Error count
        /// </value>
        [Parameter]
        public uint ConfigErrorCount  {
            // There is no validation attribute. PowerShell's conversion to uint already rejects
            // negative numbers and values above 4294967295.
            get {
                return this.configErrorCount;
            }
            set {
                this.configErrorCount = value;
            } 
        }

        /// <value>
        /// Distinguished Name
        /// </value>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn  {
            // Capped at 256 characters, tighter than the 510 limit on the other DN-like
            // parameters.
            get {
                return this.dn;
            }
            set {
                this.dn = value;
            } 
        }

        /// <value>
        /// Domain group
        /// </value>
        [Parameter]
        [ValidateLength(0, 510)]
        public string DomainGroup  {
            get {
                return this.domainGroup;
            }
            set {
                this.domainGroup = value;
            } 
        }

        /// <value>
        /// Domain group DN
        /// </value>
        [Parameter]
        [ValidateLength(0, 510)]
        public string DomainGroupDn  {
            get {
                return this.domainGroupDn;
            }
            set {
                this.domainGroupDn = value;
            } 
        }

        /// <value>
        /// Domain ID
        /// </value>
        [Parameter]
        public uint DomainId  {
            get {
                return this.domainId;
            }
            set {
                this.domainId = value;
            } 
        }

        /// <value>
        /// Domain Name
        /// </value>
        [Parameter]
        [ValidateLength(0, 510)]
        public string DomainName  {
            get {
                return this.domainName;
            }
            set {
                this.domainName = value;
            } 
        }

        /// <value>
        /// Domain State
        /// </value>
        [Parameter]
        [ValidateSet("lost-visibility", "registered", "registering", "synchronizing", "unregistered", "version-mismatch", IgnoreCase = false)]
        public string DomainState  {
            // The six accepted states are matched exactly as typed, hyphens included, for example
            // "lost-visibility".
            get {
                return this.domainState;
            }
            set {
                this.domainState = value;
            } 
        }

        /// <value>
        /// Fault Level
        /// </value>
        [Parameter]
        [ValidateSet("cleared", "condition", "critical", "info", "major", "minor", "warning", IgnoreCase = false)]
        public string FaultLevel  {
            get {
                return this.faultLevel;
            }
            set {
                this.faultLevel = value;
            } 
        }

        /// <value>
        /// Num Running Instances
        /// </value>
        [Parameter]
        public uint NumRunningInstances  {
            get {
                return this.numRunningInstances;
            }
            set {
                this.numRunningInstances = value;
            } 
        }

        /// <value>
        /// Oper Src templ name
        /// </value>
        [Parameter]
        [ValidateLength(0, 256)]
        public string OperSrcTemplName  {
            get {
                return this.operSrcTemplName;
            }
            set {
                this.operSrcTemplName = value;
            } 
        }

        /// <value>
        /// Operational State
        /// </value>
        [Parameter]
        [ValidateSet("bios-restore", "cmos-reset", "compute-failed", "compute-mismatch", "config", "config-failure", "decomissioning", "degraded", "diagnostics", "diagnostics-failed", "disabled", "discovery", "discovery-failed", "inaccessible", "indeterminate", "inoperable", "maintenance", "maintenance-failed", "ok", "pending-reassociation", "pending-reboot", "power-off", "power-problem", "removed", "restart", "test", "test-failed", "thermal-problem", "unassociated", "unconfig", "unconfig-failed", "voltage-problem", IgnoreCase = false)]
        public string OperState  {
            // Only these 32 strings pass binding, and the chosen one is sent unchanged as the
            // operState value.
            get {
                return this.operState;
            }
            set {
                this.operState = value;
            } 
        }

        /// <value>
        /// Organization DN
        /// </value>
        [Parameter]
        [ValidateLength(0, 510)]
        public string OrgDn  {
            get {
                return this.orgDn;
            }
            set {
                this.orgDn = value;
            } 
        }

        /// <value>
        /// Org Name
        /// </value>
        [Parameter]
        [ValidateLength(0, 510)]
        public string OrgName  {
            get {
                return this.orgName;
            }
            set {
                this.orgName = value;
            } 
        }

        /// <value>
        /// Server ID
        /// </value>
        [Parameter]
        [ValidateLength(0, 510)]
        public string ServerId  {
            get {
                return this.serverId;
            }
            set {
                this.serverId = value;
            } 
        }

        /// <value>
        /// Service profile name
        /// </value>
        [Parameter]
        [ValidateLength(0, 510)]
        public string ServiceProfileName  {
            get {
                return this.serviceProfileName;
            }
            set {
                this.serviceProfileName = value;
            } 
        }

        /// <value>
        /// Service Profile Owner
        /// </value>
        [Parameter]
        [ValidateSet("all", "global", "local", IgnoreCase = false)]
        public string ServiceProfileOwner  {
            // One of all, global or local; the chosen string becomes a serviceProfileOwner
            // equality condition like any other value.
            get {
                return this.serviceProfileOwner;
            }
            set {
                this.serviceProfileOwner = value;
            } 
        }

        /// <value>
        /// Src Templ Name
        /// </value>
        [Parameter]
        public string SrcTemplName  {
            // Unlike its neighbours, it carries no validation attribute, so a value of any length
            // is accepted and sent as is.
            get {
                return this.srcTemplName;
            }
            set {
                this.srcTemplName = value;
            } 
        }

        /// <value>
        /// Template Type
        /// </value>
        [Parameter]
        [ValidateSet("initial-template", "instance", "updating-template", IgnoreCase = false)]
        public string TemplateType  {
            get {
                return this.templateType;
            }
            set {
                this.templateType = value;
            } 
        }

        /// <value>
        /// Template Type
        /// </value>
        [Parameter]
        [ValidateSet("initial-template", "instance", "updating-template", IgnoreCase = false)]
        public string Type  {
            // Shares TemplateType's doc text and value set, but fills the separate type field and
            // bit 0x200000.
            get {
                return this.type;
            }
            set {
                this.type = value;
            } 
        }

        /// <value>
        /// User Label
        /// </value>
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,32}$")]
        public string UsrLbl  {
            // The pattern allows 0 to 32 characters drawn from letters, digits, space and the
            // listed punctuation. For example, "rack 3/A" passes, while a 33-character label or
            // one containing a quote or an apostrophe fails.
            get {
                return this.usrLbl;
            }
            set {
                this.usrLbl = value;
            } 
        }

       [Parameter]
       public SwitchParameter Hierarchy {
            // Changes the request itself rather than adding a condition; it never becomes an
            // EqFilter.
            get {
               return hierarchy;
            }
            set {
               hierarchy = value;
            }
        }
       [Parameter]
       public string Filter {
           // Not validated at binding. Any problem with its syntax can only appear when
           // ProcessUcsTask converts it with CmdletUtils.ConvertToAbstractFilter.
           get {
               return filter;
           }
           set {
               filter = value;
           }
       }

       [Parameter]
       public Hashtable XtraProperty {
           // Each entry adds one more equality condition to the same group as the named
           // parameters. The keys must be strings.
           get {
               return xtraProperty;
           }
           set {
               xtraProperty = value;
           }
       }
        #endregion
           
        /// <summary>
        /// Carries one invocation's bound values together with the BoundParameters mask, which is
        /// inherited from UcsCmdletArgs. ProcessUcsTask relies on the bits rather than on whether a
        /// property holds a non-default value.
        /// </summary>
        protected class GetUcsCentralDomainServiceProfileItemArgs: UcsCmdletArgs {
            #region ARGS_INFO

            /// <summary>
            /// Name of the only parameter set, equal to the cmdlet's DefaultParameterSetName.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each constant has exactly one bit set, from 0x1 up to 0x2000000 (bits 0 to 25), so
            /// ORing them never collides. A new parameter would take 0x4000000, the next free bit.
            /// The bit order follows the field list, with ServiceProfileDn first.
            /// </summary>
            public const ulong ARGS_PARAM_SERVICE_PROFILE_DN = 0x0000000000000001;
            public const ulong ARGS_PARAM_ASSOC_STATE = 0x0000000000000002;
            public const ulong ARGS_PARAM_BLADE_DN = 0x0000000000000004;
            public const ulong ARGS_PARAM_CONFIG_ERROR_COUNT = 0x0000000000000008;
            public const ulong ARGS_PARAM_DN = 0x0000000000000010;
            public const ulong ARGS_PARAM_DOMAIN_GROUP = 0x0000000000000020;
            public const ulong ARGS_PARAM_DOMAIN_GROUP_DN = 0x0000000000000040;
            public const ulong ARGS_PARAM_DOMAIN_ID = 0x0000000000000080;
            public const ulong ARGS_PARAM_DOMAIN_NAME = 0x0000000000000100;
            public const ulong ARGS_PARAM_DOMAIN_STATE = 0x0000000000000200;
            public const ulong ARGS_PARAM_FAULT_LEVEL = 0x0000000000000400;
            public const ulong ARGS_PARAM_NUM_RUNNING_INSTANCES = 0x0000000000000800;
            public const ulong ARGS_PARAM_OPER_SRC_TEMPL_NAME = 0x0000000000001000;
            public const ulong ARGS_PARAM_OPER_STATE = 0x0000000000002000;
            public const ulong ARGS_PARAM_ORG_DN = 0x0000000000004000;
            public const ulong ARGS_PARAM_ORG_NAME = 0x0000000000008000;
            public const ulong ARGS_PARAM_SERVER_ID = 0x0000000000010000;
            public const ulong ARGS_PARAM_SERVICE_PROFILE_NAME = 0x0000000000020000;
            public const ulong ARGS_PARAM_SERVICE_PROFILE_OWNER = 0x0000000000040000;
            public const ulong ARGS_PARAM_SRC_TEMPL_NAME = 0x0000000000080000;
            public const ulong ARGS_PARAM_TEMPLATE_TYPE = 0x0000000000100000;
            public const ulong ARGS_PARAM_TYPE = 0x0000000000200000;
            public const ulong ARGS_PARAM_USR_LBL = 0x0000000000400000;
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000800000;
            public const ulong ARGS_PARAM_FILTER = 0x0000000001000000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000002000000;

            /// <summary>
            /// These auto-properties mirror the cmdlet parameters. Their values matter only when
            /// the matching bit is set; for example, DomainId stays 0 when unbound and is ignored.
            /// </summary>
            public string ServiceProfileDn {
                get;
                set;
            }

            public string AssocState {
                get;
                set;
            }

            public string BladeDn {
                get;
                set;
            }

            public uint ConfigErrorCount {
                get;
                set;
            }

            public string Dn {
                get;
                set;
            }

            public string DomainGroup {
                get;
                set;
            }

            public string DomainGroupDn {
                get;
                set;
            }

            public uint DomainId {
                get;
                set;
            }

            public string DomainName {
                get;
                set;
            }

            public string DomainState {
                get;
                set;
            }

            public string FaultLevel {
                get;
                set;
            }

            public uint NumRunningInstances {
                get;
                set;
            }

            public string OperSrcTemplName {
                get;
                set;
            }

            public string OperState {
                get;
                set;
            }

            public string OrgDn {
                get;
                set;
            }

            public string OrgName {
                get;
                set;
            }

            public string ServerId {
                get;
                set;
            }

            public string ServiceProfileName {
                get;
                set;
            }

            public string ServiceProfileOwner {
                get;
                set;
            }

            public string SrcTemplName {
                get;
                set;
            }

            public string TemplateType {
                get;
                set;
            }

            public string Type {
                get;
                set;
            }

            public string UsrLbl {
                get;
                set;
            }
            public SwitchParameter Hierarchy {
                get;
                set;
            }
            public string Filter {
                get;
                set;
            }

            /// <summary>
            /// Holds the caller's Hashtable. ProcessUcsTask enumerates its keys in the Hashtable's
            /// own order, so extra conditions are added in that order.
            /// </summary>
            public Hashtable XtraProperty {
                get; set;
            }
            #endregion
            
        }
   }
}
