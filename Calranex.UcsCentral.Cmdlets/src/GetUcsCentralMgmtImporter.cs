#pragma warning disable 1591

namespace Calranex.UcsCentral.Cmdlets {
    
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;
    
    /// <summary>
    /// Get the Monitor Importer properties.
    /// </summary>
    [OutputType(typeof(MgmtImporter), typeof(ManagedObject))]
    [Cmdlet(VerbsCommon.Get, "UcsCentralMgmtImporter", DefaultParameterSetName="All")]
    public class GetUcsCentralMgmtImporter : UcsCentralConnCmdlet {
        
        private const string VERB = "Get";
        
        private const string NOUN = "UcsCentralMgmtImporter";
        
        private ConsumerInst consumerInst;
        
        private TopSystem topSystem;
        
        private string hostname;
        
        private string action;
        
        private string adminState;
        
        private string atVMLevel;
        
        private string descr;
        
        private string dn;
        
        private string name;
        
        private string opStatus;
        
        private uint policyLevel;
        
        private string policyOwner;
        
        private string postAction;
        
        private string proto;
        
        private string pwd;
        
        private string remoteFile;
        
        private string statusReport;
        
        private string user;
        
        private SwitchParameter hierarchy;
        
        private string filter;
        
        private Hashtable xtraProperty;

        /// <summary>
        /// Every invocation of this command is served by a class-resolve query.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveClass;
        }

        /// <summary>
        /// Builds one server-side class query for all queued args entries. Conditions within an
        /// entry are ANDed, the entries are ORed, and the results are written to the task as
        /// MgmtImporter objects.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // build filter
            OrFilter orFilter = new OrFilter();
            // Each args entry is the bound parameter set of one pipeline input or invocation, and
            // becomes one OR alternative below.
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                GetUcsCentralMgmtImporterArgs args = (GetUcsCentralMgmtImporterArgs)cmdletArg;

                // build filter
                string dn = null;
                // Only the two parent parameter sets supply a parent Dn. The "All" set leaves dn
                // null, so no parent restriction is added for it.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralMgmtImporterArgs.ARGS_PARAM_SET_CONSUMER_INST:
                        dn = args.ConsumerInst.Dn;
                        break;
                    case GetUcsCentralMgmtImporterArgs.ARGS_PARAM_SET_TOP_SYSTEM:
                        dn = args.TopSystem.Dn;
                        break;
                }

                // Each bound property adds an exact-match condition on the mgmtImporter attribute
                // of the same name, using the value's string form.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_ACTION))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "action", Value = args.Action.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "adminState", Value = args.AdminState.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_AT_VMLEVEL))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "atVMLevel", Value = args.AtVMLevel.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "descr", Value = args.Descr.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_HOSTNAME))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "hostname", Value = args.Hostname.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "name", Value = args.Name.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_OP_STATUS))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "opStatus", Value = args.OpStatus.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    // PolicyLevel is a uint, so its condition carries the decimal text, for
                    // example 3 becomes "3".
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "policyLevel", Value = args.PolicyLevel.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "policyOwner", Value = args.PolicyOwner.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_POST_ACTION))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "postAction", Value = args.PostAction.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_PROTO))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "proto", Value = args.Proto.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_PWD))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "pwd", Value = args.Pwd.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_REMOTE_FILE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "remoteFile", Value = args.RemoteFile.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_STATUS_REPORT))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "statusReport", Value = args.StatusReport.ToString() });
                }
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_USER))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtImporter", Property = "user", Value = args.User.ToString() });
                }
                // Each XtraProperty key becomes the attribute name with its first character
                // lowered, so "PolicyLevel" matches "policyLevel". Null or empty keys are skipped,
                // and a null value matches an empty attribute value.
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_XTRA_PROPERTY)) 
                {
                    foreach (string key in args.XtraProperty.Keys) 
                    {
                        if (!string.IsNullOrEmpty(key)) 
                        {
                            andFilter.AddChild(new EqFilter() {Class = "mgmtImporter", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()});
                        }
                    }
                }
                if (!string.IsNullOrEmpty(dn)) 
                {
                    // Anchors the match to the parent's Dn followed by "/", so only objects
                    // directly or indirectly under that parent match, not siblings whose Dn merely
                    // starts with the same text. Regex.Escape keeps characters such as "." or "["
                    // in the parent Dn from acting as pattern syntax; for a parent Dn of
                    // "universe/inst-a.b" the value becomes "^universe/inst-a\.b/".
                    andFilter.AddChild(new WcardFilter() {Class = "mgmtImporter", Property = "dn", Value = @"^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/"});
                }
                // The user's filter text is converted into a filter tree for mgmtImporter,
                // adjusted by FixFilter, and ANDed with the other conditions rather than replacing
                // them.
                if (args.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "mgmtImporter");
                    CmdletUtils.FixFilter(abstractFilter, "mgmtImporter");
                    andFilter.AddChild(abstractFilter);
                }
                // Only a group of two or more conditions is wrapped in an AndFilter; a single
                // condition is passed on unwrapped, and an args entry with no conditions adds
                // nothing, so it does not narrow the overall OR.
                if (andFilter.GetChildCount() > 1)
                {
                    // The combined AND filter goes through HandleFilterMaxComponentLimit before it
                    // joins the OR, so any limit on filter components is handled per group here
                    // and again on the outer OR below.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // With exactly one condition, the AND wrapper is dropped and that condition is
                    // added straight to the OR.
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>()) 
                    {
                        orFilter.AddChild(childFilter);
                    }
                }
            }

            // combine filters
            FilterFilter filter = null;
            // Same shape rule as the per-args groups: more than one alternative is wrapped in the
            // OR, exactly one is used on its own, and none leaves filter null so the query is sent
            // with no filter and every mgmtImporter is returned.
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
            // Hierarchy is read from the first args entry only, so one query is sent for all
            // entries and a Hierarchy switch bound on a later entry has no effect.
            GetUcsCentralMgmtImporterArgs castArgs = cmdletArgs[0] as GetUcsCentralMgmtImporterArgs;
            {
                // The whole batch becomes one class query for "mgmtImporter", with Hierarchy sent
                // as the string "true" or "false".
                ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "mgmtImporter", filter, castArgs.IsBound(GetUcsCentralMgmtImporterArgs.ARGS_PARAM_HIERARCHY) ? "true"  : "false", cb.DumpXml, null, null, 0, 0);
                CmdletUtils.HandleConfigResolveClass<MgmtImporter>(task, hUcs, configResolveClass, cb);
            }
        }

        /// <summary>
        /// ConsumerInst parent
        /// </summary>
        [MoPatternAttribute("consumerInst", "([^/]+)", "universe/inst-$1")]
        [Parameter(ParameterSetName = GetUcsCentralMgmtImporterArgs.ARGS_PARAM_SET_CONSUMER_INST, Mandatory = true, ValueFromPipeline = true)]
        public ConsumerInst ConsumerInst {
            get {
                return this.consumerInst;
            }
            set {
                this.consumerInst = value;
            }
        }

        /// <summary>
        /// TopSystem parent
        /// </summary>
        [Parameter(ParameterSetName=GetUcsCentralMgmtImporterArgs.ARGS_PARAM_SET_TOP_SYSTEM, Mandatory = true, ValueFromPipeline = true)]
        [MoPatternAttribute("topSystem", @"[\.]?", "sys")]
        public TopSystem TopSystem {
            get {
                return this.topSystem;
            }
            set {
                this.topSystem = value;
            }
        }

        /// <summary>
        /// Alias that can be used to refer to this end-point
        /// </summary>
        /// <remarks>
        /// String.
        /// </remarks>
        [Parameter(Position=1)]
        public string Hostname {
            get {
                return this.hostname;
            }
            set {
                this.hostname = value;
            }
        }

        /// <summary>
        /// For "merge", the properties in the import file will be merged with the existing UcsCentral configuration.
        /// 	For "replace", the properties in the import file will replace the existing UcsCentral configuration, with configuration specified in import file taking precedence.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "merge",
            "replace",
            IgnoreCase=false
        )]
        public string Action {
            get {
                return this.action;
            }
            set {
                this.action = value;
            }
        }

        /// <summary>
        /// Specify the enable/disable state for file automatic import
        /// If enabled, import Config@FSM-3 will be triggered periodically based on "Interval" properties in CPE:ConfigExporter
        /// </summary>
        [Parameter]
        [Boolean(false, false, false, true)]
        [ValidateSet(
            "disabled",
            "enabled",
            IgnoreCase=false
        )]
        public string AdminState {
            get {
                return this.adminState;
            }
            set {
                this.adminState = value;
            }
        }

        /// <summary>
        /// Identifies if the file does not belong to the service profile, and so cannot be synchronized to a server.
        /// 
        /// 	For "yes", the file is imported as part of service profile template which does not have an explicit assignment.
        /// 
        /// 	For "no", the file is imported independent of a service profile, or as part of a service profile or template with an explicit assignment.
        /// </summary>
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase=false
        )]
        [Parameter]
        [Boolean(true, true, false, false)]
        public string AtVMLevel {
            get {
                return this.atVMLevel;
            }
            set {
                this.atVMLevel = value;
            }
        }

        /// <summary>
        /// User input for the description attribute.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                this.descr = value;
            }
        }

        /// <summary>
        /// The Dn for the MgmtImporter MO.
        /// </summary>
        /// <remarks>
        /// Requires below parameter(s) :
        /// 	ConsumerInst
        /// 	TopSystem
        /// </remarks>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn {
            get {
                return this.dn;
            }
            set {
                this.dn = value;
            }
        }

        /// <summary>
        /// User specified prefix of the XML file that will be downloaded to the management station, prepending the full name of the exported file.
        /// 
        /// 	Name can be alphanumeric, or one of these special characters ( '-_.').
        /// 
        /// 	Cannot change the name after the MO is created.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }

        /// <summary>
        /// Indicates the status result of an import operation.
        /// 
        /// 	For "not-started" the import has not be initiated,
        /// 	For "work-in-progress" the import is currently in progress,
        /// 	For "all-success" the import has successfully completed,
        /// 	For "partial-failed" the import is partially completed,
        /// 	For "failed" the import has failed,
        /// 	For "domain-suspended" the UcsCentral domain is suspended so the import is not executed.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "all-success",
            "domain-suspended",
            "failed",
            "not-started",
            "partial-failed",
            "work-in-progress",
            IgnoreCase=false
        )]
        public string OpStatus {
            get {
                return this.opStatus;
            }
            set {
                this.opStatus = value;
            }
        }

        /// <summary>
        /// Sent as its decimal text, and only when the parameter was explicitly bound.
        /// </summary>
        [Parameter]
        public uint PolicyLevel {
            get {
                return this.policyLevel;
            }
            set {
                this.policyLevel = value;
            }
        }

        /// <summary>
        /// The owner specified in this property identifies who created the configuration, either from a policy, locally, or unspecified.
        /// 
        /// 	For "local", the owner is created directly in UcsCentral.
        /// 
        /// 	For "policy", the owner is created from a policy, (lifecycle of this configuration is managed by UcsCentral).
        /// 
        /// 	For "pending-policy", the owner is created from a policy that has been deleted and currently processing the needed changes to delete the associated configuration. This configuration will be removed when processing is completed.
        /// 
        /// 	For "unspecified", the owner for the configuration is not known (not correctly updated from version 1.1 to version 1.2)
        /// </summary>
        [ValidateSet(
            "local",
            "pending-policy",
            "policy",
            "unspecified",
            IgnoreCase=false
        )]
        [Parameter]
        public string PolicyOwner {
            get {
                return this.policyOwner;
            }
            set {
                this.policyOwner = value;
            }
        }

        /// <summary>
        /// Initiates an import operation, as defined below.
        /// </summary>
        [Parameter]
        public string PostAction {
            get {
                return this.postAction;
            }
            set {
                this.postAction = value;
            }
        }

        /// <summary>
        /// The protocol used by UCS Central to get the file.
        /// 
        /// 	For "tftp", the file will be fetched using Trivial File Transfer Protocol.
        /// 
        /// 	For "ftp", the file will be fetched using File Transfer Progress.
        /// 
        /// 	For "scp", the file will be fetched using Secure copy Protocol.
        /// 
        /// 	For "http", the file will be fetched using Hypertext Transfer Protocol.
        /// 
        /// 	For "sftp", the file will be fetched using Secure File Transfer Protocol.
        /// </summary>
        [ValidateSet(
            "ftp",
            "http",
            "nfs-copy",
            "none",
            "scp",
            "sftp",
            "tftp",
            IgnoreCase=false
        )]
        [Parameter]
        public string Proto {
            get {
                return this.proto;
            }
            set {
                this.proto = value;
            }
        }

        /// <summary>
        /// Password that the UCS Central will use if required.
        /// 
        /// Cannot be set at the time of object creation.
        /// 
        /// Auto-clear to empty for this property not supported.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 64)]
        public string Pwd {
            get {
                return this.pwd;
            }
            set {
                this.pwd = value;
            }
        }

        /// <summary>
        /// The absolute path for the file to be imported.
        /// </summary>
        [Parameter]
        [ValidateLength(1, 128)]
        public string RemoteFile {
            get {
                return this.remoteFile;
            }
            set {
                this.remoteFile = value;
            }
        }

        /// <summary>
        /// Report status of import.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 512)]
        public string StatusReport {
            get {
                return this.statusReport;
            }
            set {
                this.statusReport = value;
            }
        }

        /// <summary>
        /// Username the UCS Central uses to logon to the remote server.
        /// 
        /// Usernames can be 1 to 16 characters, including alphanumeric, "_","."; cannot include "@","'","=","`"," ","@#:;".
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string User {
            get {
                return this.user;
            }
            set {
                this.user = value;
            }
        }

        /// <summary>
        /// Retrieves a managed object from UCS Central and its related managed objects.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {
            get {
                return this.hierarchy;
            }
            set {
                this.hierarchy = value;
            }
        }

        /// <summary>
        /// UcsCentral filter language equivalent of PowerShell 'Where-Object' statement.
        /// </summary>
        /// <remarks>
        /// Examples:
        /// 	-Filter '(Dn -cmatch "Abc.*")'
        /// 	-Filter '(Dn -cmatch "Abc.*") -and (Rn -cmatch "Def.*")'
        /// </remarks>
        [Parameter]
        public string Filter {
            get {
                return this.filter;
            }
            set {
                this.filter = value;
            }
        }

        /// <summary>
        /// xtraProperty allows the user to add additional unsupported properties to the command. The argument is a custom powershell object of name-value pairs. Unknown properties will end up in the "UnknownProperties" property array for the returned MO Object.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {
            get {
                return this.xtraProperty;
            }
            set {
                this.xtraProperty = value;
            }
        }

        /// <summary>
        /// Copies every parameter PowerShell actually bound into an args object and records it in
        /// the BoundParameters bit mask. Later code tests that mask with IsBound, so an unbound
        /// parameter is treated as absent even when its field still holds a default such as 0 for
        /// PolicyLevel.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralMgmtImporterArgs args = new GetUcsCentralMgmtImporterArgs();
            // The parameter set name is what ProcessUcsTask uses to decide which parent, if any,
            // limits the search by Dn.
            args.ParameterSetName = ParameterSetName;
            if (this.IsBound("ConsumerInst"))
            {
                args.ConsumerInst = this.consumerInst;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_CONSUMER_INST;
            }
            if (this.IsBound("TopSystem"))
            {
                args.TopSystem = this.topSystem;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_TOP_SYSTEM;
            }
            if (this.IsBound("Hostname"))
            {
                args.Hostname = this.hostname;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_HOSTNAME;
            }
            if (this.IsBound("Action"))
            {
                args.Action = this.action;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_ACTION;
            }
            if (this.IsBound("AdminState"))
            {
                args.AdminState = this.adminState;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (this.IsBound("AtVMLevel"))
            {
                args.AtVMLevel = this.atVMLevel;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_AT_VMLEVEL;
            }
            if (this.IsBound("Descr"))
            {
                args.Descr = this.descr;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_DESCR;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Name"))
            {
                args.Name = this.name;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("OpStatus"))
            {
                args.OpStatus = this.opStatus;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_OP_STATUS;
            }
            if (this.IsBound("PolicyLevel"))
            {
                args.PolicyLevel = this.policyLevel;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (this.IsBound("PolicyOwner"))
            {
                args.PolicyOwner = this.policyOwner;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (this.IsBound("PostAction"))
            {
                args.PostAction = this.postAction;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_POST_ACTION;
            }
            if (this.IsBound("Proto"))
            {
                args.Proto = this.proto;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_PROTO;
            }
            if (this.IsBound("Pwd"))
            {
                args.Pwd = this.pwd;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_PWD;
            }
            if (this.IsBound("RemoteFile"))
            {
                args.RemoteFile = this.remoteFile;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_REMOTE_FILE;
            }
            if (this.IsBound("StatusReport"))
            {
                args.StatusReport = this.statusReport;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_STATUS_REPORT;
            }
            if (this.IsBound("User"))
            {
                args.User = this.user;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_USER;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralMgmtImporterArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Uses the connection handle carried by a piped parent object so the query goes to the
        /// server that object came from. ConsumerInst is checked before TopSystem, and null leaves
        /// the choice of handle to the base class.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (this.consumerInst != null && this.consumerInst.GetHandle() != null)
            {
                return new BaseHandle[] { this.consumerInst.GetHandle() };
            }
            if (this.topSystem != null && this.topSystem.GetHandle() != null)
            {
                return new BaseHandle[] { this.topSystem.GetHandle() };
            }
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Holds a snapshot of one invocation's parameters so several pipeline inputs can be queued
        /// and later combined into a single query.
        /// </summary>
        protected class GetUcsCentralMgmtImporterArgs : UcsCmdletArgs {
            
            public const string ARGS_PARAM_SET_ALL = "All";
            
            public const string ARGS_PARAM_SET_CONSUMER_INST = "ConsumerInst";
            
            public const string ARGS_PARAM_SET_TOP_SYSTEM = "TopSystem";
            
            /// <summary>
            /// Each constant is a distinct power of two, one bit per parameter in BoundParameters.
            /// A new parameter needs the next unused bit, here 2097152, so it does not overlap an
            /// existing flag.
            /// </summary>
            public const ulong ARGS_PARAM_CONSUMER_INST = ((ulong)1L);
            
            public const ulong ARGS_PARAM_TOP_SYSTEM = ((ulong)2L);
            
            public const ulong ARGS_PARAM_HOSTNAME = ((ulong)4L);
            
            public const ulong ARGS_PARAM_ACTION = ((ulong)8L);
            
            public const ulong ARGS_PARAM_ADMIN_STATE = ((ulong)16L);
            
            public const ulong ARGS_PARAM_AT_VMLEVEL = ((ulong)32L);
            
            public const ulong ARGS_PARAM_DESCR = ((ulong)64L);
            
            public const ulong ARGS_PARAM_DN = ((ulong)128L);
            
            public const ulong ARGS_PARAM_NAME = ((ulong)256L);
            
            public const ulong ARGS_PARAM_OP_STATUS = ((ulong)512L);
            
            public const ulong ARGS_PARAM_POLICY_LEVEL = ((ulong)1024L);
            
            public const ulong ARGS_PARAM_POLICY_OWNER = ((ulong)2048L);
            
            public const ulong ARGS_PARAM_POST_ACTION = ((ulong)4096L);
            
            public const ulong ARGS_PARAM_PROTO = ((ulong)8192L);
            
            public const ulong ARGS_PARAM_PWD = ((ulong)16384L);
            
            public const ulong ARGS_PARAM_REMOTE_FILE = ((ulong)32768L);
            
            public const ulong ARGS_PARAM_STATUS_REPORT = ((ulong)65536L);
            
            public const ulong ARGS_PARAM_USER = ((ulong)131072L);
            
            public const ulong ARGS_PARAM_HIERARCHY = ((ulong)262144L);
            
            public const ulong ARGS_PARAM_FILTER = ((ulong)524288L);
            
            public const ulong ARGS_PARAM_XTRA_PROPERTY = ((ulong)1048576L);
            
            /// <summary>
            /// Gets or sets ConsumerInst parent
            /// </summary>
            public ConsumerInst ConsumerInst {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets TopSystem parent
            /// </summary>
            public TopSystem TopSystem {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets Alias that can be used to refer to this end-point
            /// </summary>
            /// <remarks>
            /// String.
            /// </remarks>
            public string Hostname {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets For "merge", the properties in the import file will be merged with the existing UCS TOPOLOGY configuration.
            /// 	For "replace", the properties in the import file will replace the existing UCS TOPOLOGY configuration, with configuration specified in import file taking precedence.
            /// </summary>
            public string Action {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets Specify the enable/disable state for file automatic import
            /// If enabled, import Config@FSM-3 will be triggered periodically based on "Interval" properties in CPE:ConfigExporter
            /// </summary>
            public string AdminState {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets Identifies if the file does not belong to the service profile, and so cannot be synchronized to a server.
            /// 
            /// 	For "yes", the file is imported as part of service profile template which does not have an explicit assignment.
            /// 
            /// 	For "no", the file is imported independent of a service profile, or as part of a service profile or template with an explicit assignment.
            /// </summary>
            public string AtVMLevel {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets User input for the description attribute.
            /// </summary>
            public string Descr {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets The Dn for the MgmtImporter MO.
            /// </summary>
            /// <remarks>
            /// Requires below parameter(s) :
            /// 	ConsumerInst
            /// 	TopSystem
            /// </remarks>
            public string Dn {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets User specified prefix of the XML file that will be downloaded to the management station, prepending the full name of the exported file.
            /// 
            /// 	Name can be alphanumeric, or one of these special characters ( '-_.').
            /// 
            /// 	Cannot change the name after the MO is created.
            /// </summary>
            public string Name {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets Indicates the status result of an import operation.
            /// 
            /// 	For "not-started" the import has not be initiated,
            /// 	For "work-in-progress" the import is currently in progress,
            /// 	For "all-success" the import has successfully completed,
            /// 	For "partial-failed" the import is partially completed,
            /// 	For "failed" the import has failed,
            /// 	For "domain-suspended" the UCS TOPOLOGY is suspended so the import is not executed.
            /// </summary>
            public string OpStatus {
                get;
                set;
            }
            
            public uint PolicyLevel {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets The owner specified in this property identifies who created the configuration, either from a policy, locally, or unspecified.
            /// 
            /// 	For "local", the owner is created directly in UCS TOPOLOGY.
            /// 
            /// 	For "policy", the owner is created from a policy, (lifecycle of this configuration is managed by UCS TOPOLOGY).
            /// 
            /// 	For "pending-policy", the owner is created from a policy that has been deleted and currently processing the needed changes to delete the associated configuration. This configuration will be removed when processing is completed.
            /// 
            /// 	For "unspecified", the owner for the configuration is not known (not correctly updated from version 1.1 to version 1.2)
            /// </summary>
            public string PolicyOwner {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets Initiates an import operation, as defined below.
            /// </summary>
            public string PostAction {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets The protocol used by UCS TOPOLOGY to get the file.
            /// 
            /// 	For "tftp", the file will be fetched using Trivial File Transfer Protocol.
            /// 
            /// 	For "ftp", the file will be fetched using File Transfer Progress.
            /// 
            /// 	For "scp", the file will be fetched using Secure copy Protocol.
            /// 
            /// 	For "http", the file will be fetched using Hypertext Transfer Protocol.
            /// 
            /// 	For "sftp", the file will be fetched using Secure File Transfer Protocol.
            /// </summary>
            public string Proto {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets Password that the UCS TOPOLOGY will use if required.
            /// 
            /// Cannot be set at the time of object creation.
            /// 
            /// Auto-clear to empty for this property not supported.
            /// </summary>
            public string Pwd {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets The absolute path for the file to be imported.
            /// </summary>
            public string RemoteFile {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets Report status of import.
            /// </summary>
            public string StatusReport {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets Username the UCS TOPOLOGY uses to logon to the remote server.
            /// 
            /// Usernames can be 1 to 16 characters, including alphanumeric, "_","."; cannot include "@","'","=","`"," ","@#:;".
            /// </summary>
            public string User {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets Retrieves a managed object from UCS TOPOLOGY and its related managed objects.
            /// </summary>
            public SwitchParameter Hierarchy {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets UCS TOPOLOGY filter language equivalent of PowerShell 'Where-Object' statement.
            /// </summary>
            /// <remarks>
            /// Examples:
            /// 	-Filter '(Dn -cmatch "Abc.*")'
            /// 	-Filter '(Dn -cmatch "Abc.*") -and (Rn -cmatch "Def.*")'
            /// </remarks>
            public string Filter {
                get;
                set;
            }
            
            /// <summary>
            /// Gets or sets XtraProperty allows the user to add additional unsupported properties to the command. The argument is a custom powershell object of name-value pairs. Unknown properties will end up in the "UnknownProperties" property array for the returned MO Object.
            /// </summary>
            public Hashtable XtraProperty {
                get;
                set;
            }
        }
    }
}
