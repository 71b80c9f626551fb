using System;
using System.Linq;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets {
	[Cmdlet(VerbsCommon.Get, "UcsCentralSnmp", DefaultParameterSetName = "All")]
	[OutputType(typeof(CommSnmp), typeof(ManagedObject))]
	public class GetUcsCentralSnmp : UcsCentralConnCmdlet {
		#region Cmdlet Definition

#if (!BUILD_HELP)
		#region Verb and Noun constants
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralSnmp";
		#endregion
#endif
		#endregion
		#region Cmdlet Parameters

		#region Parameter Sets

		#region Property Match Criteria
		/// <summary>
		/// Dn of the Organization
		/// </summary>
		[Parameter(ParameterSetName = "OrgDomainGroup", Mandatory = true, ValueFromPipeline = true)]
		public OrgDomainGroup OrgDomainGroup {
			get { return orgDomainGroup; }
			set { orgDomainGroup = value; }
		}
		private OrgDomainGroup orgDomainGroup;

		/// <summary>
		/// Dn of the Organization
		/// </summary>
		[Parameter(ParameterSetName = "Org", Mandatory = true, ValueFromPipeline = true)]
		public OrgOrg Org {
			get { return org; }
			set { org = value; }
		}
		private OrgOrg org;

		/// <summary>
		/// Dn of the Policy Device Profile
		/// </summary>
		[Parameter(ParameterSetName = "PolicyDeviceProfile", Mandatory = true, ValueFromPipeline = true)]
		[OrgParentMoPattern("policyDeviceProfile", "([^/]+)", "deviceprofile-$1")]
		public PolicyDeviceProfile PolicyDeviceProfile {
			get { return policyDeviceProfile; }
			set { policyDeviceProfile = value; }
		}
		private PolicyDeviceProfile policyDeviceProfile;

		/// <summary>
		/// Limit the scope of a query to child organizations of the org.
		/// </summary>
		[Parameter(ParameterSetName = "Org")]
		[Parameter(ParameterSetName = "OrgDomainGroup")]
		public SwitchParameter LimitScope {
			get { return limitScope; }
			set { limitScope = value; }
		}
		private SwitchParameter limitScope;

		/// <summary>
		/// Admin state of the SNMP policy.
		/// </summary>
		[Parameter]
		[Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
		[ValidateSet("disabled", "enabled", IgnoreCase = false)]
		public string AdminState {
			get { return adminState; }
			set { adminState = value; }
		}
		private string adminState;

		/// <summary>
		/// SNMPv1 and v2c only community string, used to control SNMP access to the Calranex
		/// UCS infrastructure.
		/// </summary>
		[Parameter]
		[ValidatePattern(@"^[!#$%\)\*\+,\-\./:<=\[\]\^_\{\}~a-zA-Z0-9]{0,32}$")]
		public string Community {
			get { return community; }
			set { community = value; }
		}
		private string community;

		/// <summary>
		/// The user-defined description of the policy
		/// </summary>
		[Parameter]
		[ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
		public string Descr {
			get { return descr; }
			set { descr = value; }
		}
		private string descr;

		/// <summary>
		/// Full Dn
		/// </summary>
		[Parameter]
		[ValidateLength(0, 256)]
		public string Dn {
			get { return dn; }
			set { dn = value; }
		}
		private string dn;

		/// <summary>
		/// User-defined name of the SNMP policy
		/// </summary>
		[Parameter]
		[ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
		public string Name {
			get { return name; }
			set { name = value; }
		}
		private string name;

		/// <summary>
		/// Current operational port number for incoming SNMP requests
		/// </summary>
		[Parameter]
		[ValidateRange(0, 65535)]
		public uint OperPort {
			get { return operPort; }
			set { operPort = value; }
		}
		private uint operPort;

		/// <summary>
		/// Policy Level
		/// </summary>
		[Parameter]
		public uint PolicyLevel {
			get { return policyLevel; }
			set { policyLevel = value; }
		}
		private uint policyLevel;

		/// <summary>
		/// Policy Ownership
		/// </summary>
		[Parameter]
		[ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
		public string PolicyOwner {
			get { return policyOwner; }
			set { policyOwner = value; }
		}
		private string policyOwner;

		/// <summary>
		/// SNMP port number. By default Calranex UCS uses port 161 for incoming requests.
		/// </summary>
		[Parameter]
		[ValidateRange(0, 65535)]
		public uint Port {
			get { return port; }
			set { port = value; }
		}
		private uint port;

		/// <summary>
		/// SNMP protocols, both TCP and UDP by default.
		/// </summary>
		[Parameter]
		[ValidateSet("all", "none", "tcp", "udp", IgnoreCase = false)]
		public string Proto {
			get { return proto; }
			set { proto = value; }
		}
		private string proto;

		/// <summary>
		/// System contact or administrator responsible for the SNMP
		/// implementation. 
		/// </summary>
		[Parameter]
		[ValidateLength(0, 255)]
		public string SysContact {
			get { return sysContact; }
			set { sysContact = value; }
		}
		private string sysContact;

		/// <summary>
		/// Location information for the system. 
		/// </summary>
		[Parameter]
		[ValidateLength(0, 510)]
		public string SysLocation {
			get { return sysLocation; }
			set { sysLocation = value; }
		}
		private string sysLocation;

		/// <summary>
		/// Checks in all sub-organizations for the specified class.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy {
			get { return hierarchy; }
			set { hierarchy = value; }
		}
		private SwitchParameter hierarchy;

		/// <summary>
		/// XPath expression
		/// </summary>
		[Parameter]
		public string Filter {
			get { return filter; }
			set { filter = value; }
		}
		private string filter;

		/// <summary>
		/// Hashtable of properties for extension
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty {
			get { return xtraProperty; }
			set { xtraProperty = value; }
		}
		private Hashtable xtraProperty;
		#endregion
		#endregion
		#endregion

		#region Cmdlet Processing
		/// <summary>
		/// This function gathers all the cmdlet parameters into UcsCmdletArgs.
		/// </summary>
		/// <returns>returns object of type UcsCmdletArgs.</returns>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
			GetUcsCentralSnmpArgs args = new GetUcsCentralSnmpArgs();
			args.ParameterSetName = ParameterSetName;
			if (this.IsBound("OrgDomainGroup")) {
				args.OrgDomainGroup = this.OrgDomainGroup;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
			}
			if (this.IsBound("Org")) {
				args.Org = this.Org;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_ORG;
			}
			if (this.IsBound("PolicyDeviceProfile")) {
				args.PolicyDeviceProfile = this.PolicyDeviceProfile;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
			}
			if (this.IsBound("LimitScope")) {
				args.LimitScope = this.LimitScope;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_LIMIT_SCOPE;
			}
			if (this.IsBound("AdminState")) {
				args.AdminState = this.AdminState;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_ADMIN_STATE;
			}
			if (this.IsBound("Community")) {
				args.Community = this.Community;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_COMMUNITY;
			}
			if (this.IsBound("Descr")) {
				args.Descr = this.Descr;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_DESCR;
			}
			if (this.IsBound("Dn")) {
				args.Dn = this.Dn;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_DN;
			}
			if (this.IsBound("Name")) {
				args.Name = this.Name;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_NAME;
			}
			if (this.IsBound("OperPort")) {
				args.OperPort = this.OperPort;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_OPER_PORT;
			}
			if (this.IsBound("PolicyLevel")) {
				args.PolicyLevel = this.PolicyLevel;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_POLICY_LEVEL;
			}
			if (this.IsBound("PolicyOwner")) {
				args.PolicyOwner = this.PolicyOwner;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_POLICY_OWNER;
			}
			if (this.IsBound("Port")) {
				args.Port = this.Port;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_PORT;
			}
			if (this.IsBound("Proto")) {
				args.Proto = this.Proto;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_PROTO;
			}
			if (this.IsBound("SysContact")) {
				args.SysContact = this.SysContact;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_SYS_CONTACT;
			}
			if (this.IsBound("SysLocation")) {
				args.SysLocation = this.SysLocation;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_SYS_LOCATION;
			}
			if (this.IsBound("Hierarchy")) {
				args.Hierarchy = this.Hierarchy;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_HIERARCHY;
			}
			if (this.IsBound("Filter")) {
				args.Filter = this.Filter;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_FILTER;
			}
			if (this.IsBound("XtraProperty")) {
				args.XtraProperty = this.XtraProperty;
				args.BoundParameters |= GetUcsCentralSnmpArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}

		/// <summary>
		/// This function deducts the BaseHandle from cmdlet parameters.
		/// </summary>
		/// <returns>returns array of objects of type BaseHandle.</returns>
		protected override BaseHandle[] DeductUcsHandle() {
			if ((OrgDomainGroup != null) && (OrgDomainGroup.GetHandle() != null)) {
				return new BaseHandle[] { OrgDomainGroup.GetHandle() };
			}
			if ((Org != null) && (Org.GetHandle() != null)) {
				return new BaseHandle[] { Org.GetHandle() };
			}
			if ((PolicyDeviceProfile != null) && (PolicyDeviceProfile.GetHandle() != null)) {
				return new BaseHandle[] { PolicyDeviceProfile.GetHandle() };
			}
			return null;
		}

		/// <summary>
		/// This function does Ucs Handle (therefore Ucs Central) special processing check.
		/// </summary>
		/// <returns>UcsCentralConnCmdlet.UcsTaskType.UCSC_TASK_TYPE_NONE.</returns>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
			return (UcsTaskType.UCSC_TASK_TYPE_NONE);
		}

		/// <summary>
		/// This function process the Ucs Central requests.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
		/// <summary>
		/// This function process the Ucs Central requests.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
			OrFilter orFilter = new OrFilter();
			foreach(var arg in cmdletArgs) {
				var args = arg as GetUcsCentralSnmpArgs;
				string strDn = null;
				switch (args.ParameterSetName)
				{
					case "OrgDomainGroup":
						strDn = args.OrgDomainGroup.Dn;
						break;
					case "Org":
						strDn = args.Org.Dn;
						break;
					case "PolicyDeviceProfile":
						strDn = args.PolicyDeviceProfile.Dn;
						break;
				}
				AndFilter andFilter = new AndFilter();
				
				// Check for command line "AdminState" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_ADMIN_STATE)) {
					andFilter.AddChild(new EqFilter(){
						Class = "commSnmp",
						Property = "adminState",
						Value = args.AdminState.ToString()});
				}
				
				// Check for command line "Community" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_COMMUNITY)) {
					andFilter.AddChild(new EqFilter(){
						Class = "commSnmp",
						Property = "community",
						Value = args.Community.ToString()});
				}
				
				// Check for command line "Descr" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_DESCR)) {
					andFilter.AddChild(new EqFilter(){
						Class = "commSnmp",
						Property = "descr",
						Value = args.Descr.ToString()});
				}
				
				// Check for command line "Dn" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_DN)) {
					andFilter.AddChild(new EqFilter(){
						Class = "commSnmp",
						Property = "dn",
						Value = args.Dn.ToString()});
				}
				
				// Check for command line "Name" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_NAME)) {
					andFilter.AddChild(new EqFilter(){
						Class = "commSnmp",
						Property = "name",
						Value = args.Name.ToString()});
				}
				
				// Check for command line "OperPort" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_OPER_PORT)) {
					andFilter.AddChild(new EqFilter(){
						Class = "commSnmp",
						Property = "operPort",
						Value = args.OperPort.ToString()});
				}
				
				// Check for command line "PolicyLevel" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_POLICY_LEVEL)) {
					andFilter.AddChild(new EqFilter(){
						Class = "commSnmp",
						Property = "policyLevel",
						Value = args.PolicyLevel.ToString()});
				}
				
				// Check for command line "PolicyOwner" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_POLICY_OWNER)) {
					andFilter.AddChild(new EqFilter(){
						Class = "commSnmp",
						Property = "policyOwner",
						Value = args.PolicyOwner.ToString()});
				}
				
				// Check for command line "Port" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_PORT)) {
					andFilter.AddChild(new EqFilter(){
						Class = "commSnmp",
						Property = "port",
						Value = args.Port.ToString()});
				}
				
				// Check for command line "Proto" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_PROTO)) {
					andFilter.AddChild(new EqFilter(){
						Class = "commSnmp",
						Property = "proto",
						Value = args.Proto.ToString()});
				}
				
				// Check for command line "SysContact" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_SYS_CONTACT)) {
					andFilter.AddChild(new EqFilter(){
						Class = "commSnmp",
						Property = "sysContact",
						Value = args.SysContact.ToString()});
				}
				
				// Check for command line "SysLocation" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_SYS_LOCATION)) {
					andFilter.AddChild(new EqFilter(){
						Class = "commSnmp",
						Property = "sysLocation",
						Value = args.SysLocation.ToString()});
				}
				
				// Check for command line "XtraProperty" parameter.
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_XTRA_PROPERTY)) {
					foreach(string prop in args.XtraProperty.Keys) {
						if (!String.IsNullOrEmpty(prop)) {
							andFilter.AddChild(new EqFilter(){
								Class = "commSnmp",
								Property = CmdletUtils.FirstCharLower(prop),
								Value = (args.XtraProperty[prop] == null) ? "" : args.XtraProperty[prop].ToString()});
						}
					}
				}
				
				// Check to organization prune
				if (!String.IsNullOrEmpty(strDn)) {
					andFilter.AddChild(new WcardFilter(){
						Class = "commSnmp",
						Property = "dn",
						Value = @"^" + System.Text.RegularExpressions.Regex.Escape(strDn) + @"/"});

					if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_LIMIT_SCOPE)) {
						andFilter.AddChild(new WcardFilter(){
							Class = "commSnmp",
							Property = "dn",
							Value = @"^" + System.Text.RegularExpressions.Regex.Escape(strDn) + @"/[^/]+$"});
					}
				}
				
				// Check for Filter
				if (args.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_FILTER)) {
					AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "commSnmp");
					CmdletUtils.FixFilter(abstractFilter, "commSnmp");
					andFilter.AddChild(abstractFilter);
				}

				if (andFilter.GetChildCount() > 1) {
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1) {
					foreach (var child in andFilter.GetChild<AbstractFilter>()) {
						orFilter.AddChild(child);
					}
				}
			}
			FilterFilter filter = null;
			if (orFilter.GetChildCount() > 1) {
				filter = new FilterFilter();
				filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1) {
				filter = new FilterFilter();
				foreach (var child in orFilter.GetChild<AbstractFilter>()) {
					filter.AddChild(child);
				}
			}
			GetUcsCentralSnmpArgs tempArgs = cmdletArgs[0] as GetUcsCentralSnmpArgs;
			ConfigResolveClass ccrc = MethodFactory.ConfigResolveClass(hUcs,
				"commSnmp",
				filter,
				(tempArgs.IsBound(GetUcsCentralSnmpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"),
				cb.DumpXml
			);
			CmdletUtils.HandleConfigResolveClass<CommSnmp>(task, hUcs, ccrc, cb);
			return;
		}
		#endregion
		
		#region Cmdlet Args Class   
		/// <summary>
		/// This class defines the parameters used by the cmdlet.
		/// </summary>
		protected class GetUcsCentralSnmpArgs : UcsCmdletArgs {
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_ORG = "Org";
			public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
			public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";
			public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 1UL;
			public OrgDomainGroup OrgDomainGroup {
				get;
				set;
			}
			public const ulong ARGS_PARAM_ORG = 2UL;
			public OrgOrg Org {
				get;
				set;
			}
			public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = 4UL;
			public PolicyDeviceProfile PolicyDeviceProfile {
				get;
				set;
			}
			public const ulong ARGS_PARAM_LIMIT_SCOPE = 8UL;
			public SwitchParameter LimitScope {
				get;
				set;
			}
			public const ulong ARGS_PARAM_ADMIN_STATE = 16UL;
			public string AdminState {
				get;
				set;
			}
			public const ulong ARGS_PARAM_COMMUNITY = 32UL;
			public string Community {
				get;
				set;
			}
			public const ulong ARGS_PARAM_DESCR = 64UL;
			public string Descr {
				get;
				set;
			}
			public const ulong ARGS_PARAM_DN = 128UL;
			public string Dn {
				get;
				set;
			}
			public const ulong ARGS_PARAM_NAME = 256UL;
			public string Name {
				get;
				set;
			}
			public const ulong ARGS_PARAM_OPER_PORT = 512UL;
			public uint OperPort {
				get;
				set;
			}
			public const ulong ARGS_PARAM_POLICY_LEVEL = 1024UL;
			public uint PolicyLevel {
				get;
				set;
			}
			public const ulong ARGS_PARAM_POLICY_OWNER = 2048UL;
			public string PolicyOwner {
				get;
				set;
			}
			public const ulong ARGS_PARAM_PORT = 4096UL;
			public uint Port {
				get;
				set;
			}
			public const ulong ARGS_PARAM_PROTO = 8192UL;
			public string Proto {
				get;
				set;
			}
			public const ulong ARGS_PARAM_SYS_CONTACT = 16384UL;
			public string SysContact {
				get;
				set;
			}
			public const ulong ARGS_PARAM_SYS_LOCATION = 32768UL;
			public string SysLocation {
				get;
				set;
			}
			public const ulong ARGS_PARAM_HIERARCHY = 65536UL;
			public SwitchParameter Hierarchy {
				get;
				set;
			}
			public const ulong ARGS_PARAM_FILTER = 131072UL;
			public string Filter {
				get;
				set;
			}
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 262144UL;
			public Hashtable XtraProperty {
				get;
				set;
			}
		}
		  
		#endregion
	}
}
