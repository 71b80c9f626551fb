/*
 * Defines a PowerShell Get cmdlet that reads fabricFcMonSrcEpOperation objects through a
 * connection handle and narrows them with filters built from whichever parameters were bound.
 * GetCmdletArgs copies the bound parameters into a GetUcsCentralFabricFcMonSrcEpOperationArgs
 * object and records each one as a bit in BoundParameters. ProcessUcs hands the argument objects
 * to the static ProcessUcsTask. ProcessUcsTask turns each argument object into one AND group,
 * joins the groups with OR, wraps them in a FilterFilter and sends a single ConfigResolveClass
 * request whose response HandleConfigResolveClass processes. DeductUcsHandle takes the connection
 * from a piped parent object when that object carries a handle, and ProcessUcsCheck lets every
 * connection proceed.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;


namespace Calranex.UcsCentral.Cmdlets {
	/// <summary>
	/// When no parent object is supplied the "All" set is active, no case in ProcessUcsTask's
	/// switch matches it, and the query is not limited to any dn subtree.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralFabricFcMonSrcEpOperation", DefaultParameterSetName = "All")]
	[OutputType(typeof(FabricFcMonSrcEpOperation), typeof(ManagedObject))]
	public class GetUcsCentralFabricFcMonSrcEpOperation : UcsCentralConnCmdlet
	{
		private new const string VERB = "Get";
		private new const string NOUN = "UcsCentralFabricFcMonSrcEpOperation";
		
		/// <summary>
		/// Backing fields that PowerShell fills during binding; GetCmdletArgs copies a field into
		/// the args object only when IsBound reports that parameter, so an unbound field's default
		/// (null, 0, or an unset switch) never reaches a filter.
		/// </summary>
		private FabricFcEstcEpOperation fabricFcEstcEpOperation;
		private FabricFcSanEpOperation fabricFcSanEpOperation;
		private FabricFcSanPcOperation fabricFcSanPcOperation;
		private FabricVsan vsan;
		private VnicFc vhba;
		private SwitchParameter limitScope;
		private string name;
		private string adminState;
		private string direction;
		private string dn;
		private string lastModified;
		private uint remoteErrorCode;
		private string remoteErrorDescr;
		private uint session;
		private string transport;
		private string triggerStatus;
		private string type;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;
			#region class constructor
		public GetUcsCentralFabricFcMonSrcEpOperation() {
		}
		#endregion
		
		#region class ProcessUcsCheck implementation
		/// <summary>
		/// Returns DoTask unconditionally, so no connection is skipped before the task runs.
		/// </summary>
		protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
			return UcsConnCmdlet.UcsTaskType.DoTask;
		}
		#endregion

		#region class ProcessUcsTask implementation
		/// <summary>
		/// Builds one query for all argument entries. Each entry's conditions are ANDed, and the
		/// entries are ORed, so two entries {Name=a} and {Name=b, Session=3} give (name=a) OR
		/// (name=b AND session=3).
		/// </summary>
		protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
				// A local OrFilter; the method is static, so this name refers to the local and not
				// to the instance field that backs the Filter parameter.
				OrFilter filter = new OrFilter();
			foreach (var argsVar in cmdletArgs) {
				GetUcsCentralFabricFcMonSrcEpOperationArgs args = argsVar as GetUcsCentralFabricFcMonSrcEpOperationArgs;
					string mo_dn = null;
				// The active parameter set selects which parent object's Dn scopes the search; the
				// "All" set matches no case and leaves mo_dn null.
				switch(args.ParameterSetName) {
				case "FabricFcEstcEpOperation":
					mo_dn = args.FabricFcEstcEpOperation.Dn;
					break;
				case "FabricFcSanEpOperation":
					mo_dn = args.FabricFcSanEpOperation.Dn;
					break;
				case "FabricFcSanPcOperation":
					mo_dn = args.FabricFcSanPcOperation.Dn;
					break;
				case "Vsan":
					mo_dn = args.Vsan.Dn;
					break;
				case "Vhba":
					mo_dn = args.Vhba.Dn;
					break;
				}
				// Collects this entry's conditions; each bound parameter adds one child below.
				AndFilter andFilter = new AndFilter();
				// Each test checks a single bit that GetCmdletArgs set only when the parameter was
				// bound. For example, binding AdminState sets 128, and (mask & 128) == 128 then
				// adds the condition, while any other bits in the mask do not affect this test.
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_ADMIN_STATE) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_ADMIN_STATE) {
					andFilter.AddChild(new EqFilter() { 
						Class = "fabricFcMonSrcEpOperation",
						Property = "adminState",
						Value = args.AdminState.ToString()
					});
				}
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_DIRECTION) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_DIRECTION) {
					andFilter.AddChild(new EqFilter() { 
						Class = "fabricFcMonSrcEpOperation",
						Property = "direction",
						Value = args.Direction.ToString()
					});
				}
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_DN) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_DN) {
					andFilter.AddChild(new EqFilter() { 
						Class = "fabricFcMonSrcEpOperation",
						Property = "dn",
						Value = args.Dn.ToString()
					});
				}
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_LAST_MODIFIED) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_LAST_MODIFIED) {
					andFilter.AddChild(new EqFilter() { 
						Class = "fabricFcMonSrcEpOperation",
						Property = "lastModified",
						Value = args.LastModified.ToString()
					});
				}
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_NAME) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_NAME) {
					andFilter.AddChild(new EqFilter() { 
						Class = "fabricFcMonSrcEpOperation",
						Property = "name",
						Value = args.Name.ToString()
					});
				}
				// Tested on the bit rather than the value, so a bound RemoteErrorCode of 0 still
				// adds the condition with the value "0".
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE) {
					andFilter.AddChild(new EqFilter() { 
						Class = "fabricFcMonSrcEpOperation",
						Property = "remoteErrorCode",
						Value = args.RemoteErrorCode.ToString()
					});
				}
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR) {
					andFilter.AddChild(new EqFilter() { 
						Class = "fabricFcMonSrcEpOperation",
						Property = "remoteErrorDescr",
						Value = args.RemoteErrorDescr.ToString()
					});
				}
				// Session is a uint rendered with ToString; ValidateRange keeps any bound value
				// between 1 and 255.
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_SESSION) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_SESSION) {
					andFilter.AddChild(new EqFilter() { 
						Class = "fabricFcMonSrcEpOperation",
						Property = "session",
						Value = args.Session.ToString()
					});
				}
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_TRANSPORT) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_TRANSPORT) {
					andFilter.AddChild(new EqFilter() { 
						Class = "fabricFcMonSrcEpOperation",
						Property = "transport",
						Value = args.Transport.ToString()
					});
				}
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS) {
					andFilter.AddChild(new EqFilter() { 
						Class = "fabricFcMonSrcEpOperation",
						Property = "triggerStatus",
						Value = args.TriggerStatus.ToString()
					});
				}
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_TYPE) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_TYPE) {
					andFilter.AddChild(new EqFilter() { 
						Class = "fabricFcMonSrcEpOperation",
						Property = "type",
						Value = args.Type.ToString()
					});
				}
				// Each XtraProperty key becomes an extra equality test. The key's first character
				// is lowered by FirstCharLower, null or empty keys are skipped, and a null value
				// is compared as an empty string.
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY) {
					foreach(string _propName in args.XtraProperty.Keys) {
						if (String.IsNullOrEmpty(_propName)) continue;
						andFilter.AddChild(new EqFilter() { 
							Class = "fabricFcMonSrcEpOperation",
							Property = CmdletUtils.FirstCharLower(_propName),
							Value = args.XtraProperty[_propName] == null ? "" : args.XtraProperty[_propName].ToString()
						});
					}
				}
				// Restricts results to objects below the parent. The escaped dn is anchored with ^
				// and followed by /, so "org-root/a" becomes "^org-root/a/", which matches
				// descendants at any depth but not the parent itself.
				if (!String.IsNullOrEmpty(mo_dn)) {
					andFilter.AddChild(new WcardFilter() { 
						Class = "fabricFcMonSrcEpOperation",
						Property = "dn",
						Value = "^" + Regex.Escape(mo_dn) + @"/"
					});
					// The added pattern "^org-root/a/[^/]+$" permits no further slash after the
					// parent's dn. ANDed with the previous pattern, this narrows the results to
					// direct children only. LimitScope is declared only in the three operation
					// parameter sets.
					if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE) {
						andFilter.AddChild(new WcardFilter() { 
							Class = "fabricFcMonSrcEpOperation",
							Property = "dn",
							Value = "^" + Regex.Escape(mo_dn) + @"/[^/]+$"
						});
					}
				}
				// The user's filter string is converted into a filter for this class, adjusted by
				// FixFilter, and then ANDed with the other conditions as one more child.
				if ((args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_FILTER) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_FILTER) {
					AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricFcMonSrcEpOperation");
					CmdletUtils.FixFilter(af, "fabricFcMonSrcEpOperation");
					andFilter.AddChild(af);
				}
				// With two or more conditions the AND group is passed through
				// HandleFilterMaxComponentLimit before it joins the OR. A single condition is
				// added on its own without an AND wrapper. An entry with no conditions adds
				// nothing.
				if (andFilter.GetChildCount() > 1) {
					filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				} else if (andFilter.GetChildCount() == 1) {
					foreach (var andChild in andFilter.GetChild<AbstractFilter>()) 
					{
						filter.AddChild(andChild);
					}
				}
			}
			
		{
				// gf stays null when no entry produced any condition, so the request is then sent
				// without a filter.
				FilterFilter gf = null;
				// Uses the same collapse as the per-entry step. Several OR children are wrapped
				// and passed through the component limit, and exactly one child is placed directly
				// under the FilterFilter.
				if (filter.GetChildCount() > 1) {
					gf = new FilterFilter();
					gf.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
				} else if (filter.GetChildCount() == 1) {
					gf = new FilterFilter();
					foreach (var child in filter.GetChild<AbstractFilter>())
					{
						gf.AddChild(child);
					}
				}
				// The Hierarchy setting is read only from the first argument entry and applies to
				// the whole single request.
				GetUcsCentralFabricFcMonSrcEpOperationArgs args = cmdletArgs[0] as GetUcsCentralFabricFcMonSrcEpOperationArgs;
				{
					// The request names the class, carries the combined filter, passes "true" or
					// "false" according to whether the Hierarchy bit is set, and forwards the
					// control block's DumpXml setting.
					ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(
						hUcs, "fabricFcMonSrcEpOperation",
						gf,
						(args.BoundParameters & GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_HIERARCHY) == GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_HIERARCHY ? "true" : "false",
						cb.DumpXml);
					// Response handling is typed to FabricFcMonSrcEpOperation and receives the
					// task and control block along with the request.
					CmdletUtils.HandleConfigResolveClass<FabricFcMonSrcEpOperation>(task, hUcs, cResolveClass, cb); 
				}
		 }
		}
		#endregion

		#region class properties implementation
		/// <summary>
		/// Each of the five parent types is mandatory only within its own parameter set and is
		/// accepted from the pipeline, so the type of the piped object determines which set
		/// PowerShell binds.
		/// </summary>
		[Parameter(Mandatory = true, ParameterSetName = "FabricFcEstcEpOperation", ValueFromPipeline = true)]
		public FabricFcEstcEpOperation FabricFcEstcEpOperation {
			get { return fabricFcEstcEpOperation; }
			set { fabricFcEstcEpOperation = value; }
		}
		[Parameter(Mandatory = true, ParameterSetName = "FabricFcSanEpOperation", ValueFromPipeline = true)]
		public FabricFcSanEpOperation FabricFcSanEpOperation {
			get { return fabricFcSanEpOperation; }
			set { fabricFcSanEpOperation = value; }
		}
		[Parameter(Mandatory = true, ParameterSetName = "FabricFcSanPcOperation", ValueFromPipeline = true)]
		public FabricFcSanPcOperation FabricFcSanPcOperation {
			get { return fabricFcSanPcOperation; }
			set { fabricFcSanPcOperation = value; }
		}
		[Parameter(Mandatory = true, ParameterSetName = "Vsan", ValueFromPipeline = true)]
		public FabricVsan Vsan {
			get { return vsan; }
			set { vsan = value; }
		}
		[Parameter(Mandatory = true, ParameterSetName = "Vhba", ValueFromPipeline = true)]
		public VnicFc Vhba {
			get { return vhba; }
			set { vhba = value; }
		}
		/// <summary>
		/// LimitScope belongs to three sets only, so it cannot be combined with a piped Vsan or
		/// Vhba.
		/// </summary>
		[Parameter(ParameterSetName = "FabricFcSanPcOperation")]
		[Parameter(ParameterSetName = "FabricFcSanEpOperation")]
		[Parameter(ParameterSetName = "FabricFcEstcEpOperation")]
		public SwitchParameter LimitScope {
			get { return limitScope; }
			set { limitScope = value; }
		}
		/// <summary>
		/// Accepted by position and limited by its pattern to 1–16 characters drawn from letters,
		/// digits, '-', '.', ':' and '_'.
		/// </summary>
		[Parameter(Position = 1)]
		[ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
		public string Name {
			get { return name; }
			set { name = value; }
		}
		/// <summary>
		/// IgnoreCase = false makes the allowed values case-sensitive, so "Enabled" is rejected
		/// while "enabled" is accepted.
		/// </summary>
		[Parameter ]
		[ValidateSet(
			"disabled",
			"enabled",
			"remoteTrigger",
			IgnoreCase = false
		)]
		[Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
		public string AdminState {
			get { return adminState; }
			set { adminState = value; }
		}
		[Parameter ]
		[ValidateSet(
			"both",
			"rx",
			"tx",
			IgnoreCase = false
		)]
		public string Direction {
			get { return direction; }
			set { direction = value; }
		}
		/// <summary>
		/// Dn is compared by exact equality, unlike the parent-object scoping, which uses a prefix
		/// pattern.
		/// </summary>
		[Parameter ]
		[ValidateLength(0, 256)]
		public string Dn {
			get { return dn; }
			set { dn = value; }
		}
		/// <summary>
		/// The pattern requires four digits, dash, two digits, dash, two digits, 'T', then hh:mm:ss
		/// with an optional dot and exactly three fractional digits.
		/// </summary>
		[Parameter ]
		[ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$")]
		[Calranex.Ucs.Core.Cmdlets.DateTime]
		public string LastModified {
			get { return lastModified; }
			set { lastModified = value; }
		}
		[Parameter ]
		public uint RemoteErrorCode {
			get { return remoteErrorCode; }
			set { remoteErrorCode = value; }
		}
		[Parameter ]
		[ValidateLength(0, 510)]
		public string RemoteErrorDescr {
			get { return remoteErrorDescr; }
			set { remoteErrorDescr = value; }
		}
		/// <summary>
		/// Values outside 1–255 are rejected at binding, so a bound Session filter never carries 0.
		/// </summary>
		[Parameter ]
		[ValidateRange(1, 255)]
		public uint Session {
			get { return session; }
			set { session = value; }
		}
		[Parameter ]
		[ValidateSet(
			"dce",
			"defaultValue",
			"ether",
			"fc",
			"unknown",
			IgnoreCase = false
		)]
		public string Transport {
			get { return transport; }
			set { transport = value; }
		}
		[Parameter ]
		[ValidateSet(
			"trigger-acked",
			"trigger-failed",
			"triggered",
			"unknown",
			IgnoreCase = false
		)]
		public string TriggerStatus {
			get { return triggerStatus; }
			set { triggerStatus = value; }
		}
		[Parameter ]
		[ValidateSet(
			"defaultValue",
			"ipc",
			"lan",
			"san",
			"unknown",
			IgnoreCase = false
		)]
		public string Type {
			get { return type; }
			set { type = value; }
		}
		/// <summary>
		/// When bound, this switch turns on the hierarchical flag in the request rather than adding
		/// a filter condition.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy {
			get { return hierarchy; }
			set { hierarchy = value; }
		}
		[Parameter]
		public string Filter {
			get { return filter; }
			set { filter = value; }
		}
		/// <summary>
		/// Lets callers filter on properties that have no dedicated parameter; each key/value pair
		/// becomes an equality test in ProcessUcsTask.
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty
		{
			get { return xtraProperty; }
			set { xtraProperty = value; }
		}
		#endregion

		#region class UcsCmdletArgs implementation
		/// <summary>
		/// Holds one invocation's parameters for ProcessUcsTask. BoundParameters records which of
		/// them were explicitly supplied, so unset defaults can be told apart from bound values.
		/// </summary>
		protected class GetUcsCentralFabricFcMonSrcEpOperationArgs : UcsCmdletArgs {
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_FABRIC_FC_ESTC_EP_OPERATION = "FabricFcEstcEpOperation";
			public const string ARGS_PARAM_SET_FABRIC_FC_SAN_EP_OPERATION = "FabricFcSanEpOperation";
			public const string ARGS_PARAM_SET_FABRIC_FC_SAN_PC_OPERATION = "FabricFcSanPcOperation";
			public const string ARGS_PARAM_SET_VHBA = "Vhba";
			public const string ARGS_PARAM_SET_VSAN = "Vsan";
			/// <summary>
			/// Each bit constant is a distinct power of two from 1 through 524288 (twenty bits), so
			/// the bits can be ORed together and tested independently. A new parameter needs the
			/// next unused power, 1048576.
			/// </summary>
			public const ulong ARGS_PARAM_FABRIC_FC_ESTC_EP_OPERATION = 1UL;
			public const ulong ARGS_PARAM_FABRIC_FC_SAN_EP_OPERATION = 2UL;
			public const ulong ARGS_PARAM_FABRIC_FC_SAN_PC_OPERATION = 4UL;
			public const ulong ARGS_PARAM_VSAN = 8UL;
			public const ulong ARGS_PARAM_VHBA = 16UL;
			public const ulong ARGS_PARAM_LIMIT_SCOPE = 32UL;
			public const ulong ARGS_PARAM_NAME = 64UL;
			public const ulong ARGS_PARAM_ADMIN_STATE = 128UL;
			public const ulong ARGS_PARAM_DIRECTION = 256UL;
			public const ulong ARGS_PARAM_DN = 512UL;
			public const ulong ARGS_PARAM_LAST_MODIFIED = 1024UL;
			public const ulong ARGS_PARAM_REMOTE_ERROR_CODE = 2048UL;
			public const ulong ARGS_PARAM_REMOTE_ERROR_DESCR = 4096UL;
			public const ulong ARGS_PARAM_SESSION = 8192UL;
			public const ulong ARGS_PARAM_TRANSPORT = 16384UL;
			public const ulong ARGS_PARAM_TRIGGER_STATUS = 32768UL;
			public const ulong ARGS_PARAM_TYPE = 65536UL;
			public const ulong ARGS_PARAM_HIERARCHY = 131072UL;
			public const ulong ARGS_PARAM_FILTER = 262144UL;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 524288UL;
			public FabricFcEstcEpOperation FabricFcEstcEpOperation { get; set; }
			public FabricFcSanEpOperation FabricFcSanEpOperation { get; set; }
			public FabricFcSanPcOperation FabricFcSanPcOperation { get; set; }
			public FabricVsan Vsan { get; set; }
			public VnicFc Vhba { get; set; }
			public SwitchParameter LimitScope { get; set; }
			public string Name { get; set; }
			public string AdminState { get; set; }
			public string Direction { get; set; }
			public string Dn { get; set; }
			public string LastModified { get; set; }
			public uint RemoteErrorCode { get; set; }
			public string RemoteErrorDescr { get; set; }
			public uint Session { get; set; }
			public string Transport { get; set; }
			public string TriggerStatus { get; set; }
			public string Type { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
			public GetUcsCentralFabricFcMonSrcEpOperationArgs() {
			}
		}
		#endregion

		#region class GetCmdletArgs implementation
		/// <summary>
		/// Copies ParameterSetName and each bound parameter, ORing in its bit. For example, binding
		/// Name and Session gives 64 | 8192 = 8256, and ProcessUcsTask then builds exactly those
		/// two conditions.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
			GetUcsCentralFabricFcMonSrcEpOperationArgs args = new GetUcsCentralFabricFcMonSrcEpOperationArgs();
			args.ParameterSetName = ParameterSetName;
			if (IsBound("FabricFcEstcEpOperation")) {
				args.FabricFcEstcEpOperation = fabricFcEstcEpOperation;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_FABRIC_FC_ESTC_EP_OPERATION;
			}
			if (IsBound("FabricFcSanEpOperation")) {
				args.FabricFcSanEpOperation = fabricFcSanEpOperation;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_FABRIC_FC_SAN_EP_OPERATION;
			}
			if (IsBound("FabricFcSanPcOperation")) {
				args.FabricFcSanPcOperation = fabricFcSanPcOperation;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_FABRIC_FC_SAN_PC_OPERATION;
			}
			if (IsBound("Vsan")) {
				args.Vsan = vsan;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_VSAN;
			}
			if (IsBound("Vhba")) {
				args.Vhba = vhba;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_VHBA;
			}
			if (IsBound("LimitScope")) {
				args.LimitScope = limitScope;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE;
			}
			if (IsBound("Name")) {
				args.Name = name;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_NAME;
			}
			if (IsBound("AdminState")) {
				args.AdminState = adminState;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_ADMIN_STATE;
			}
			if (IsBound("Direction")) {
				args.Direction = direction;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_DIRECTION;
			}
			if (IsBound("Dn")) {
				args.Dn = dn;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_DN;
			}
			if (IsBound("LastModified")) {
				args.LastModified = lastModified;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_LAST_MODIFIED;
			}
			if (IsBound("RemoteErrorCode")) {
				args.RemoteErrorCode = remoteErrorCode;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE;
			}
			if (IsBound("RemoteErrorDescr")) {
				args.RemoteErrorDescr = remoteErrorDescr;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR;
			}
			if (IsBound("Session")) {
				args.Session = session;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_SESSION;
			}
			if (IsBound("Transport")) {
				args.Transport = transport;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_TRANSPORT;
			}
			if (IsBound("TriggerStatus")) {
				args.TriggerStatus = triggerStatus;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS;
			}
			if (IsBound("Type")) {
				args.Type = type;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_TYPE;
			}
			if (IsBound("Hierarchy")) {
				args.Hierarchy = hierarchy;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter")) {
				args.Filter = filter;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound("XtraProperty")) {
				args.XtraProperty = xtraProperty;
				args.BoundParameters = args.BoundParameters | GetUcsCentralFabricFcMonSrcEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}
		#endregion

		#region class DeductUcsHandle implementation

		/// <summary>
		/// Checks the five parent objects in a fixed order and returns the handle of the first one
		/// that is non-null and has a handle. It returns null when none qualifies, for example
		/// under the "All" set.
		/// </summary>
		protected override BaseHandle [] DeductUcsHandle() {
			if (fabricFcEstcEpOperation != null && fabricFcEstcEpOperation.GetHandle() != null) {
				return new BaseHandle [] { fabricFcEstcEpOperation.GetHandle() };
			}
			if (fabricFcSanEpOperation != null && fabricFcSanEpOperation.GetHandle() != null) {
				return new BaseHandle [] { fabricFcSanEpOperation.GetHandle() };
			}
			if (fabricFcSanPcOperation != null && fabricFcSanPcOperation.GetHandle() != null) {
				return new BaseHandle [] { fabricFcSanPcOperation.GetHandle() };
			}
			if (vsan != null && vsan.GetHandle() != null) {
				return new BaseHandle [] { vsan.GetHandle() };
			}
			if (vhba != null && vhba.GetHandle() != null) {
				return new BaseHandle [] { vhba.GetHandle() };
			}
			return null;
		}
		#endregion
		#region class ProcessUcs implementation
		/// <summary>
		/// Passes the arguments and the control block cb to the static ProcessUcsTask, which builds
		/// and sends the query.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
		#endregion

	}

}
