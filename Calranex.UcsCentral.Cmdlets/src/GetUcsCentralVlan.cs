/*
 * Implements a PowerShell cmdlet that looks up fabricVlan objects, optionally limited to the
 * children of a piped FabricEthEstcCloud or FabricLanCloud, and narrowed by any of its property
 * parameters. GetCmdletArgs copies each bound parameter into a GetUcsCentralVlanArgs and sets that
 * parameter's bit in BoundParameters, so later code can tell "not given" apart from a default
 * value. ProcessUcs hands the array of these args to ProcessUcsTask. There, each element becomes
 * an AND of conditions, the elements are ORed together, and the result is wrapped in a
 * FilterFilter for a single ConfigResolveClass query. DeductUcsHandle takes the connection handle
 * from the piped parent object when one is present.
 */
using System.Management.Automation;
using System;
using System.Collections;
using Calranex.UcsCentral;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets {

	/// <summary>
	/// PowerShell treats OutputType as information only; the objects actually written come from
	/// HandleConfigResolveClass&lt;FabricVlan&gt; at the end of ProcessUcsTask.
	/// </summary>
	[OutputType(typeof(FabricVlan), 
			typeof(ManagedObject)
			)]
	[Cmdlet(VERB, NOUN, DefaultParameterSetName = "All")]
	public class GetUcsCentralVlan : UcsCentralConnCmdlet {

			/// <summary>
			/// VERB and NOUN are const because attribute arguments such as those of Cmdlet must be
			/// compile-time constants.
			/// </summary>
			private const string VERB = "Get";
			private const string NOUN = "UcsCentralVlan";

		/// <summary>
		/// Besides backing the ApplianceCloud property, this field is read directly by
		/// DeductUcsHandle to pick the connection handle.
		/// </summary>
		private FabricEthEstcCloud applianceCloud;
		private FabricLanCloud lanCloud;
		private string name;
		private string assocPrimaryVlanState;
		private string assocPrimaryVlanSwitchId;
		private string cloud;
		private string compressionType;
		private string configIssues;
		private string defaultNet;
		private string dn;
		private string epDn;
		/// <summary>
		/// Value-type fields such as this one start at 0. Only the ARGS_PARAM_GLOBAL bit, not the
		/// value, decides whether a global condition is added.
		/// </summary>
		private ulong global;
		private uint id;
		private string ifRole;
		private string ifType;
		private ulong local;
		private string locale;
		private string mcastPolicyName;
		private string operMcastPolicyName;
		private string operState;
		private string overlapStateForA;
		private string overlapStateForB;
		private string peerDn;
		private string policyOwner;
		private string pubNwDn;
		private uint pubNwId;
		private string pubNwName;
		private string sharing;
		private string switchId;
		private string transport;
		private string type;
		/// <summary>
		/// Only whether this switch was bound is later consulted, and only on the first args
		/// element, so its true or false value is never read.
		/// </summary>
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		/// <summary>
		/// Because this parameter is Mandatory and ValueFromPipeline in its own set, piping a
		/// FabricEthEstcCloud selects the ApplianceCloud set. That object's Dn then restricts
		/// results to its descendants.
		/// </summary>
		[Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralVlanArgs.ARGS_PARAM_SET_APPLIANCE_CLOUD)]
		public FabricEthEstcCloud ApplianceCloud { get { return applianceCloud; } set { applianceCloud = value; } }
		/// <summary>
		/// Works like ApplianceCloud for a piped FabricLanCloud. If both parent objects somehow
		/// carried handles, DeductUcsHandle would still prefer ApplianceCloud.
		/// </summary>
		[Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralVlanArgs.ARGS_PARAM_SET_LAN_CLOUD)]
		public FabricLanCloud LanCloud { get { return lanCloud; } set { lanCloud = value; } }
		/// <summary>
		/// Name can be given positionally. The pattern requires 1 to 32 characters from letters,
		/// digits, '-', '.', ':' and '_', so an empty Name is rejected before the cmdlet runs.
		/// </summary>
		[Parameter(Position = 1)]
			[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,32}$")]
		public string Name { get { return name; } set { name = value; } }
		/// <summary>
		/// With IgnoreCase = false, values must match exactly: "ok" is accepted, but "OK" fails
		/// validation.
		/// </summary>
		[Parameter()]
			[ValidateSet("does-not-exists","is-empty","is-in-error-state","is-not-primary-type","ok"
, IgnoreCase = false)]
		public string AssocPrimaryVlanState { get { return assocPrimaryVlanState; } set { assocPrimaryVlanState = value; } }
		[Parameter()]
			[ValidateSet("A","B","NONE","mgmt"
, IgnoreCase = false)]
		public string AssocPrimaryVlanSwitchId { get { return assocPrimaryVlanSwitchId; } set { assocPrimaryVlanSwitchId = value; } }
		/// <summary>
		/// The accepted values are passed through unchanged as the text of a cloud equality
		/// condition.
		/// </summary>
		[Parameter()]
			[ValidateSet("defaultValue","ethestclan","ethlan","ethlanmon","fcestc","fcsan","fcsanmon","unknown"
, IgnoreCase = false)]
		public string Cloud { get { return cloud; } set { cloud = value; } }
		[Parameter()]
			[ValidateSet("excluded","included"
, IgnoreCase = false)]
		public string CompressionType { get { return compressionType; } set { compressionType = value; } }
		[Parameter()]
			[ValidateSet("conflicting-vlan-access","defaultValue","not-applicable","unsupported-multicast-policy"
, IgnoreCase = false)]
		public string ConfigIssues { get { return configIssues; } set { configIssues = value; } }
		/// <summary>
		/// Whichever of the four accepted spellings is bound is the string held here, and that
		/// string goes into the defaultNet equality condition.
		/// </summary>
		[Parameter()]
			[ValidateSet("false","no","true","yes"
, IgnoreCase = false)]
			[Boolean(true, true, false, false)]
		public string DefaultNet { get { return defaultNet; } set { defaultNet = value; } }
		/// <summary>
		/// A length of 0 is allowed, so binding an empty Dn still adds a dn equality condition
		/// whose value is the empty string.
		/// </summary>
		[Parameter()]
			[ValidateLength(0, 256)]
		public string Dn { get { return dn; } set { dn = value; } }
		[Parameter()]
			[ValidateLength(0, 256)]
		public string EpDn { get { return epDn; } set { epDn = value; } }
		/// <summary>
		/// Global has no validation. When bound, it is compared as decimal text, so 42 becomes
		/// "42".
		/// </summary>
		[Parameter()]
		public ulong Global { get { return global; } set { global = value; } }
		/// <summary>
		/// Id is compared as its decimal text, so 10 becomes "10". Leaving Id unbound adds no id
		/// condition, even though the field holds 0.
		/// </summary>
		[Parameter()]
			[UcsValidate(new string[] { "1-4029", "4048-4093" }, null, null)]
		public uint Id { get { return id; } set { id = value; } }
		[Parameter()]
			[ValidateSet("diag","fcoe-nas-storage","fcoe-storage","fcoe-uplink","mgmt","monitor","nas-storage","network","network-fcoe-uplink","server","service","storage","unknown"
, IgnoreCase = false)]
		public string IfRole { get { return ifRole; } set { ifRole = value; } }
		[Parameter()]
			[ValidateSet("aggregation","physical","unknown","virtual"
, IgnoreCase = false)]
		public string IfType { get { return ifType; } set { ifType = value; } }
		[Parameter()]
		public ulong Local { get { return local; } set { local = value; } }
		[Parameter()]
			[ValidateSet("chassis","defaultValue","external","internal","server","unknown"
, IgnoreCase = false)]
		public string Locale { get { return locale; } set { locale = value; } }
		/// <summary>
		/// Unlike Name, this pattern allows 0 to 16 characters, so an empty multicast policy name
		/// can be bound and matched.
		/// </summary>
		[Parameter()]
			[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
		public string McastPolicyName { get { return mcastPolicyName; } set { mcastPolicyName = value; } }
		[Parameter()]
			[ValidateLength(0, 256)]
		public string OperMcastPolicyName { get { return operMcastPolicyName; } set { operMcastPolicyName = value; } }
		[Parameter()]
			[ValidateSet("error-misconfigured","ok"
, IgnoreCase = false)]
		public string OperState { get { return operState; } set { operState = value; } }
		[Parameter()]
			[ValidateSet("not-active","ok","primary-id-mismatch","sharing-type-mismatch"
, IgnoreCase = false)]
		public string OverlapStateForA { get { return overlapStateForA; } set { overlapStateForA = value; } }
		[Parameter()]
			[ValidateSet("not-active","ok","primary-id-mismatch","sharing-type-mismatch"
, IgnoreCase = false)]
		public string OverlapStateForB { get { return overlapStateForB; } set { overlapStateForB = value; } }
		[Parameter()]
			[ValidateLength(0, 256)]
		public string PeerDn { get { return peerDn; } set { peerDn = value; } }
		[Parameter()]
			[ValidateSet("local","pending-policy","policy","unspecified"
, IgnoreCase = false)]
		public string PolicyOwner { get { return policyOwner; } set { policyOwner = value; } }
		[Parameter()]
			[ValidateLength(0, 256)]
		public string PubNwDn { get { return pubNwDn; } set { pubNwDn = value; } }
		[Parameter()]
		public uint PubNwId { get { return pubNwId; } set { pubNwId = value; } }
		/// <summary>
		/// PubNwName allows up to 510 characters, longer than the 256 allowed for the dn-style
		/// parameters.
		/// </summary>
		[Parameter()]
			[ValidateLength(0, 510)]
		public string PubNwName { get { return pubNwName; } set { pubNwName = value; } }
		[Parameter()]
			[ValidateSet("community","isolated","none","primary"
, IgnoreCase = false)]
		public string Sharing { get { return sharing; } set { sharing = value; } }
		/// <summary>
		/// SwitchId accepts "dual" in addition to the values allowed for AssocPrimaryVlanSwitchId.
		/// </summary>
		[Parameter()]
			[ValidateSet("A","B","NONE","dual","mgmt"
, IgnoreCase = false)]
		public string SwitchId { get { return switchId; } set { switchId = value; } }
		[Parameter()]
			[ValidateSet("dce","defaultValue","ether","fc","unknown"
, IgnoreCase = false)]
		public string Transport { get { return transport; } set { transport = value; } }
		[Parameter()]
			[ValidateSet("defaultValue","ipc","lan","san","unknown"
, IgnoreCase = false)]
		public string Type { get { return type; } set { type = value; } }
		/// <summary>
		/// Only whether this switch is bound matters later, and only on the first
		/// argument set.
		/// </summary>
		[Parameter()]
		public SwitchParameter Hierarchy { get { return hierarchy; } set { hierarchy = value; } }
		/// <summary>
		/// This free-form text is converted for class fabricVlan in ProcessUcsTask and ANDed with
		/// every other condition from the same invocation.
		/// </summary>
		[Parameter()]
		public string Filter { get { return filter; } set { filter = value; } }
		/// <summary>
		/// Each entry with a non-empty key becomes one more equality condition. The key goes
		/// through CmdletUtils.FirstCharLower to form the property name, and a null value is
		/// compared as the empty string.
		/// </summary>
		[Parameter()]
		public Hashtable XtraProperty { get { return xtraProperty; } set { xtraProperty = value; } }

		/// <summary>
		/// Holds a snapshot of one invocation's bound parameters. The inherited BoundParameters
		/// bitmask records which ones were actually given. ProcessUcsTask receives an array of
		/// these and builds one AND group per element.
		/// </summary>
		protected class GetUcsCentralVlanArgs : UcsCmdletArgs {

			/// <summary>
			/// These names must match the ParameterSetName strings in the Parameter attributes and
			/// the case labels in ProcessUcsTask; "All" must also match DefaultParameterSetName.
			/// </summary>
			public const string ARGS_PARAM_SET_ALL  = "All";
			public const string ARGS_PARAM_SET_APPLIANCE_CLOUD  = "ApplianceCloud";
			public const string ARGS_PARAM_SET_LAN_CLOUD  = "LanCloud";

			/// <summary>
			/// There is one distinct bit per parameter, from bit 0 to bit 33, so ulong is needed
			/// because bits 32 and 33 do not fit in 32 bits. A new parameter needs an unused bit,
			/// and at most 64 are available.
			/// </summary>
			public const ulong ARGS_PARAM_APPLIANCE_CLOUD = (1UL << 0);
			public const ulong ARGS_PARAM_LAN_CLOUD = (1UL << 1);
			public const ulong ARGS_PARAM_NAME = (1UL << 2);
			public const ulong ARGS_PARAM_ASSOC_PRIMARY_VLAN_STATE = (1UL << 3);
			public const ulong ARGS_PARAM_ASSOC_PRIMARY_VLAN_SWITCH_ID = (1UL << 4);
			public const ulong ARGS_PARAM_CLOUD = (1UL << 5);
			public const ulong ARGS_PARAM_COMPRESSION_TYPE = (1UL << 6);
			public const ulong ARGS_PARAM_CONFIG_ISSUES = (1UL << 7);
			public const ulong ARGS_PARAM_DEFAULT_NET = (1UL << 8);
			public const ulong ARGS_PARAM_DN = (1UL << 9);
			public const ulong ARGS_PARAM_EP_DN = (1UL << 10);
			public const ulong ARGS_PARAM_GLOBAL = (1UL << 11);
			public const ulong ARGS_PARAM_ID = (1UL << 12);
			public const ulong ARGS_PARAM_IF_ROLE = (1UL << 13);
			public const ulong ARGS_PARAM_IF_TYPE = (1UL << 14);
			public const ulong ARGS_PARAM_LOCAL = (1UL << 15);
			public const ulong ARGS_PARAM_LOCALE = (1UL << 16);
			public const ulong ARGS_PARAM_MCAST_POLICY_NAME = (1UL << 17);
			public const ulong ARGS_PARAM_OPER_MCAST_POLICY_NAME = (1UL << 18);
			public const ulong ARGS_PARAM_OPER_STATE = (1UL << 19);
			public const ulong ARGS_PARAM_OVERLAP_STATE_FOR_A = (1UL << 20);
			public const ulong ARGS_PARAM_OVERLAP_STATE_FOR_B = (1UL << 21);
			public const ulong ARGS_PARAM_PEER_DN = (1UL << 22);
			public const ulong ARGS_PARAM_POLICY_OWNER = (1UL << 23);
			public const ulong ARGS_PARAM_PUB_NW_DN = (1UL << 24);
			public const ulong ARGS_PARAM_PUB_NW_ID = (1UL << 25);
			public const ulong ARGS_PARAM_PUB_NW_NAME = (1UL << 26);
			public const ulong ARGS_PARAM_SHARING = (1UL << 27);
			public const ulong ARGS_PARAM_SWITCH_ID = (1UL << 28);
			public const ulong ARGS_PARAM_TRANSPORT = (1UL << 29);
			public const ulong ARGS_PARAM_TYPE = (1UL << 30);
			public const ulong ARGS_PARAM_HIERARCHY = (1UL << 31);
			public const ulong ARGS_PARAM_FILTER = (1UL << 32);
			public const ulong ARGS_PARAM_XTRA_PROPERTY = (1UL << 33);

			/// <summary>
			/// These properties receive values only in GetCmdletArgs and only for bound parameters;
			/// the rest keep null or 0.
			/// </summary>
			public FabricEthEstcCloud ApplianceCloud { get; set; }
			public FabricLanCloud LanCloud { get; set; }
			public string Name { get; set; }
			public string AssocPrimaryVlanState { get; set; }
			public string AssocPrimaryVlanSwitchId { get; set; }
			public string Cloud { get; set; }
			public string CompressionType { get; set; }
			public string ConfigIssues { get; set; }
			public string DefaultNet { get; set; }
			public string Dn { get; set; }
			public string EpDn { get; set; }
			public ulong Global { get; set; }
			public uint Id { get; set; }
			public string IfRole { get; set; }
			public string IfType { get; set; }
			public ulong Local { get; set; }
			public string Locale { get; set; }
			public string McastPolicyName { get; set; }
			public string OperMcastPolicyName { get; set; }
			public string OperState { get; set; }
			public string OverlapStateForA { get; set; }
			public string OverlapStateForB { get; set; }
			public string PeerDn { get; set; }
			public string PolicyOwner { get; set; }
			public string PubNwDn { get; set; }
			public uint PubNwId { get; set; }
			public string PubNwName { get; set; }
			public string Sharing { get; set; }
			public string SwitchId { get; set; }
			public string Transport { get; set; }
			public string Type { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }

			/// <summary>
			/// Leaves every property at its default; GetCmdletArgs fills in the values and the
			/// bitmask afterwards.
			/// </summary>
			public GetUcsCentralVlanArgs()
			{}
		} //End Args class

		/// <summary>
		/// Returns CONFIG_RESOLVE for every call, without looking at the handle or the arguments.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.CONFIG_RESOLVE;
		}

		/// <summary>
		/// For each parameter that IsBound reports as given, copies its value and ORs its flag into
		/// BoundParameters. For example, binding only Name and Id sets bits 2 and 12, which are the
		/// values 4 and 4096.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralVlanArgs args = new GetUcsCentralVlanArgs();
			// The set name is stored so that the switch in ProcessUcsTask can decide which piped
			// parent, if any, supplies the dn prefix.
			args.ParameterSetName = this.ParameterSetName;
			if (IsBound("ApplianceCloud"))
			{
				args.ApplianceCloud = ApplianceCloud;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_APPLIANCE_CLOUD;
			}
			if (IsBound("LanCloud"))
			{
				args.LanCloud = LanCloud;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_LAN_CLOUD;
			}
			if (IsBound("Name"))
			{
				args.Name = Name;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_NAME;
			}
			if (IsBound("AssocPrimaryVlanState"))
			{
				args.AssocPrimaryVlanState = AssocPrimaryVlanState;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_ASSOC_PRIMARY_VLAN_STATE;
			}
			if (IsBound("AssocPrimaryVlanSwitchId"))
			{
				args.AssocPrimaryVlanSwitchId = AssocPrimaryVlanSwitchId;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_ASSOC_PRIMARY_VLAN_SWITCH_ID;
			}
			if (IsBound("Cloud"))
			{
				args.Cloud = Cloud;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_CLOUD;
			}
			if (IsBound("CompressionType"))
			{
				args.CompressionType = CompressionType;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_COMPRESSION_TYPE;
			}
			if (IsBound("ConfigIssues"))
			{
				args.ConfigIssues = ConfigIssues;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_CONFIG_ISSUES;
			}
			if (IsBound("DefaultNet"))
			{
				args.DefaultNet = DefaultNet;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_DEFAULT_NET;
			}
			if (IsBound("Dn"))
			{
				args.Dn = Dn;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_DN;
			}
			if (IsBound("EpDn"))
			{
				args.EpDn = EpDn;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_EP_DN;
			}
			// Global, Id, Local and PubNwId are value types, so an explicit 0 and "not given" look
			// the same; the flag set here is the only way to tell them apart.
			if (IsBound("Global"))
			{
				args.Global = Global;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_GLOBAL;
			}
			if (IsBound("Id"))
			{
				args.Id = Id;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_ID;
			}
			if (IsBound("IfRole"))
			{
				args.IfRole = IfRole;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_IF_ROLE;
			}
			if (IsBound("IfType"))
			{
				args.IfType = IfType;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_IF_TYPE;
			}
			if (IsBound("Local"))
			{
				args.Local = Local;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_LOCAL;
			}
			if (IsBound("Locale"))
			{
				args.Locale = Locale;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_LOCALE;
			}
			if (IsBound("McastPolicyName"))
			{
				args.McastPolicyName = McastPolicyName;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_MCAST_POLICY_NAME;
			}
			if (IsBound("OperMcastPolicyName"))
			{
				args.OperMcastPolicyName = OperMcastPolicyName;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_OPER_MCAST_POLICY_NAME;
			}
			if (IsBound("OperState"))
			{
				args.OperState = OperState;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_OPER_STATE;
			}
			if (IsBound("OverlapStateForA"))
			{
				args.OverlapStateForA = OverlapStateForA;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_OVERLAP_STATE_FOR_A;
			}
			if (IsBound("OverlapStateForB"))
			{
				args.OverlapStateForB = OverlapStateForB;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_OVERLAP_STATE_FOR_B;
			}
			if (IsBound("PeerDn"))
			{
				args.PeerDn = PeerDn;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_PEER_DN;
			}
			if (IsBound("PolicyOwner"))
			{
				args.PolicyOwner = PolicyOwner;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_POLICY_OWNER;
			}
			if (IsBound("PubNwDn"))
			{
				args.PubNwDn = PubNwDn;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_PUB_NW_DN;
			}
			if (IsBound("PubNwId"))
			{
				args.PubNwId = PubNwId;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_PUB_NW_ID;
			}
			if (IsBound("PubNwName"))
			{
				args.PubNwName = PubNwName;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_PUB_NW_NAME;
			}
			if (IsBound("Sharing"))
			{
				args.Sharing = Sharing;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_SHARING;
			}
			if (IsBound("SwitchId"))
			{
				args.SwitchId = SwitchId;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_SWITCH_ID;
			}
			if (IsBound("Transport"))
			{
				args.Transport = Transport;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_TRANSPORT;
			}
			if (IsBound("Type"))
			{
				args.Type = Type;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_TYPE;
			}
			// The SwitchParameter is copied as is, but ProcessUcsTask tests only the
			// ARGS_PARAM_HIERARCHY bit. So -Hierarchy:$false still leads to a "true" hierarchy
			// request.
			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = Hierarchy;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter"))
			{
				args.Filter = Filter;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_FILTER;
			}
			// The Hashtable reference itself is stored; its keys and values are read later, when
			// ProcessUcsTask builds the filter.
			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = XtraProperty;
				args.BoundParameters |= GetUcsCentralVlanArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}

		/// <summary>
		/// Uses the handle of the piped parent object, checking ApplianceCloud before LanCloud. It
		/// returns null when neither is present or neither has a handle, which leaves the choice of
		/// handle to the caller.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if (applianceCloud != null && applianceCloud.GetHandle() != null)
			{
				return new BaseHandle[] { applianceCloud.GetHandle() };
			}
			if (lanCloud != null && lanCloud.GetHandle() != null)
			{
				return new BaseHandle[] { lanCloud.GetHandle() };
			}
			return null;
		}

		/// <summary>
		/// Builds the query filter in layers. Each args element yields an AND group of its
		/// conditions, the groups are ORed, and the OR is wrapped in a FilterFilter. It then issues
		/// one ConfigResolveClass for fabricVlan, with the hierarchy flag taken from the first
		/// element.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			// Collects one entry for each args element that produced at least one condition. An
			// element with no conditions adds nothing here.
			OrFilter orFilter = new OrFilter();
			foreach (GetUcsCentralVlanArgs args in cmdletArgs)
			{
				// parent mo type is fabricEthEstcCloud
				// parent mo type is fabricLanCloud
				string inDn = null;
				// In the "All" set neither case matches, so inDn stays null and the dn prefix step
				// below is skipped.
				switch (args.ParameterSetName)
				{
					case GetUcsCentralVlanArgs.ARGS_PARAM_SET_APPLIANCE_CLOUD:
						inDn = args.ApplianceCloud.Dn;
						break;
					case GetUcsCentralVlanArgs.ARGS_PARAM_SET_LAN_CLOUD:
						inDn = args.LanCloud.Dn;
						break;
				}
				// A fresh AND group per element keeps each invocation's conditions together, so
				// values from different elements are never mixed.
				AndFilter andFilter = new AndFilter();
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_ASSOC_PRIMARY_VLAN_STATE))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "assocPrimaryVlanState", Value = args.AssocPrimaryVlanState });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_ASSOC_PRIMARY_VLAN_SWITCH_ID))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "assocPrimaryVlanSwitchId", Value = args.AssocPrimaryVlanSwitchId });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_CLOUD))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "cloud", Value = args.Cloud });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_COMPRESSION_TYPE))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "compressionType", Value = args.CompressionType });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_CONFIG_ISSUES))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "configIssues", Value = args.ConfigIssues });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_DEFAULT_NET))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "defaultNet", Value = args.DefaultNet });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_DN))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "dn", Value = args.Dn });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_EP_DN))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "epDn", Value = args.EpDn });
				// The numeric properties are converted with ToString, so the equality conditions
				// always compare decimal text, for example 5 becomes "5".
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_GLOBAL))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "global", Value = args.Global.ToString() });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_ID))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "id", Value = args.Id.ToString() });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_IF_ROLE))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "ifRole", Value = args.IfRole });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_IF_TYPE))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "ifType", Value = args.IfType });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_LOCAL))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "local", Value = args.Local.ToString() });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_LOCALE))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "locale", Value = args.Locale });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_MCAST_POLICY_NAME))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "mcastPolicyName", Value = args.McastPolicyName });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_NAME))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "name", Value = args.Name });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_OPER_MCAST_POLICY_NAME))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "operMcastPolicyName", Value = args.OperMcastPolicyName });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_OPER_STATE))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "operState", Value = args.OperState });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_OVERLAP_STATE_FOR_A))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "overlapStateForA", Value = args.OverlapStateForA });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_OVERLAP_STATE_FOR_B))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "overlapStateForB", Value = args.OverlapStateForB });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_PEER_DN))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "peerDn", Value = args.PeerDn });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_POLICY_OWNER))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "policyOwner", Value = args.PolicyOwner });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_PUB_NW_DN))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "pubNwDn", Value = args.PubNwDn });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_PUB_NW_ID))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "pubNwId", Value = args.PubNwId.ToString() });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_PUB_NW_NAME))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "pubNwName", Value = args.PubNwName });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_SHARING))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "sharing", Value = args.Sharing });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_SWITCH_ID))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "switchId", Value = args.SwitchId });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_TRANSPORT))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "transport", Value = args.Transport });
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_TYPE))
					andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = "type", Value = args.Type });
				// Iterating with a string loop variable casts each key, so a key that is not a
				// string throws InvalidCastException here.
				if(args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string key in args.XtraProperty.Keys)
					{
						// Null or empty keys are skipped, so they add no condition.
						if (!String.IsNullOrEmpty(key))
						{
							// A null value is compared as "", so @{ Sharing = $null } requires the
							// sharing property to equal the empty string.
							andFilter.AddChild(new EqFilter() { Class = "fabricVlan", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
						}
					}
				}
				// A prefix is added only for the two parent-object sets, and only when the
				// parent's Dn is non-empty.
				if (!String.IsNullOrEmpty(inDn))
				{
					// Regex.Escape keeps characters such as '.' from acting as wildcards, and the
					// trailing '/' limits matches to descendants. For a parent dn "a/b" the value
					// becomes "^a/b/", which excludes "a/b" itself and a sibling "a/bc".
					andFilter.AddChild(new WcardFilter() { Class = "fabricVlan", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(inDn) + "/" });
				}
				if (args.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_FILTER))
				{
					// The user's filter text is converted and adjusted for class fabricVlan, then
					// becomes one more child of this element's AND group.
					AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricVlan");
					CmdletUtils.FixFilter(filter, "fabricVlan");
					andFilter.AddChild(filter);
				}
				// Two or more conditions go in as a whole AND group through
				// HandleFilterMaxComponentLimit. A single condition is moved in without the AND
				// wrapper, and zero conditions contribute nothing.
				if (andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild(childFilter);
					}
				}
			}
			// Stays null when no element produced any condition, and that null is what
			// ConfigResolveClass then receives.
			FilterFilter filterFilter = null;
			// The OR layer mirrors the AND layer: several children go through
			// HandleFilterMaxComponentLimit, while a single child is placed directly under the
			// FilterFilter.
			if (orFilter.GetChildCount() > 1)
			{
				filterFilter = new FilterFilter();
				filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				filterFilter = new FilterFilter();
				foreach (AbstractFilter childFilter in orFilter.GetChild<AbstractFilter>())
				{
					filterFilter.AddChild(childFilter);
				}
			}
			// cmdletArgs must hold at least one element. An empty array throws
			// IndexOutOfRangeException, and an element of another type makes firstArgs null.
			GetUcsCentralVlanArgs firstArgs = cmdletArgs[0] as GetUcsCentralVlanArgs;
			// Only the first element's Hierarchy bit is read, so in a batch the hierarchy request
			// is decided by cmdletArgs[0] alone. The bit is passed as the text "true" or "false".
			ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "fabricVlan", filterFilter, firstArgs.IsBound(GetUcsCentralVlanArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
			// The resolved objects are handed on with the FabricVlan type argument, which matches
			// the class name used in every condition above.
			CmdletUtils.HandleConfigResolveClass<FabricVlan>(task, hUcs, configResolveClass, cb);
		}

		/// <summary>
		/// Passes the arguments and the inherited cb straight to the static ProcessUcsTask, which
		/// does all the filter building and querying.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{ 
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
	} //End GetUcsCentralVlan class
} //End Calranex.UcsCentral.Cmdlets namespace
