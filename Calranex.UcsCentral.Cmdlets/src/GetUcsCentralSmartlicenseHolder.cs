/*
 * Implements a PowerShell "Get" cmdlet that queries smartlicenseHolder objects through a UCS
 * Central connection. GetCmdletArgs copies each bound parameter into a nested args object and
 * records which ones were supplied in a bit mask. ProcessUcs passes those args objects to
 * ProcessUcsTask. For each args object, that method ANDs equality filters for the supplied
 * properties, plus any XtraProperty pairs and any parsed Filter expression. It then ORs the
 * per-object results, sends one ConfigResolveClass query, and hands the response to
 * CmdletUtils.HandleConfigResolveClass. The Hierarchy switch is read from the first args object
 * only.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;


namespace Calranex.UcsCentral.Cmdlets {
	/// <summary>
	/// The cmdlet has a single "All" parameter set, made the default here. Its output is declared
	/// as either SmartlicenseHolder or a plain ManagedObject.
	/// </summary>
	[Cmdlet("Get", "UcsCentralSmartlicenseHolder", DefaultParameterSetName = GetUcsCentralSmartlicenseHolder.GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_SET_ALL)]
	[OutputType(typeof(SmartlicenseHolder), typeof(Calranex.Ucs.Core.ManagedObject))]
	public class GetUcsCentralSmartlicenseHolder : UcsCentralConnCmdlet {
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralSmartlicenseHolder";

		/// <summary>
		/// Snapshot of the cmdlet's parameters for one invocation. Each ARGS_PARAM_* constant is a
		/// distinct single bit, and BoundParameters collects these bits. This lets ProcessUcsTask
		/// tell "not supplied" apart from a null or default value.
		/// </summary>
		protected class GetUcsCentralSmartlicenseHolderArgs : UcsCmdletArgs {
		public const string ARGS_PARAM_SET_ALL = "All";
		/// <summary>
		/// Flag values double for each parameter, from 0x1 up to 0x20000, so 18 bits are in use. A
		/// new parameter needs the next unused bit, or IsBound checks would overlap.
		/// </summary>
		public const ulong ARGS_PARAM_CONFIG_REGISTERED_STATE = 0x00000001;
		public string ConfigRegisteredState { get; set; }
		public const ulong ARGS_PARAM_CONFIG_STATE = 0x00000002;
		public string ConfigState { get; set; }
		public const ulong ARGS_PARAM_DEREGISTER = 0x00000004;
		public string Deregister { get; set; }
		public const ulong ARGS_PARAM_DEREGISTER_FAILED = 0x00000008;
		public string DeregisterFailed { get; set; }
		public const ulong ARGS_PARAM_DEREGISTER_FAILURE_MSG = 0x00000010;
		public string DeregisterFailureMsg { get; set; }
		public const ulong ARGS_PARAM_DN = 0x00000020;
		public string Dn { get; set; }
		public const ulong ARGS_PARAM_ENABLE_STATE = 0x00000040;
		public string EnableState { get; set; }
		public const ulong ARGS_PARAM_ERROR_DESC = 0x00000080;
		public string ErrorDesc { get; set; }
		public const ulong ARGS_PARAM_FORCE_REGISTER = 0x00000100;
		public string ForceRegister { get; set; }
		public const ulong ARGS_PARAM_ID_TOKEN = 0x00000200;
		public string IdToken { get; set; }
		public const ulong ARGS_PARAM_LAST_ENTITLEMENT_RENEWED = 0x00000400;
		public string LastEntitlementRenewed { get; set; }
		public const ulong ARGS_PARAM_REFRESH_STATE = 0x00000800;
		public string RefreshState { get; set; }
		public const ulong ARGS_PARAM_RENEW_ENTITLEMENT = 0x00001000;
		public string RenewEntitlement { get; set; }
		public const ulong ARGS_PARAM_RENEW_ID_CERTIFICATE = 0x00002000;
		public string RenewIdCertificate { get; set; }
		public const ulong ARGS_PARAM_REPORT_ID_TOKEN = 0x00004000;
		public string ReportIdToken { get; set; }
		/// <summary>
		/// Hierarchy has no property filter of its own. Its bit only chooses the "true" or "false"
		/// string passed to ConfigResolveClass.
		/// </summary>
		public const ulong ARGS_PARAM_HIERARCHY = 0x00008000;
		public SwitchParameter Hierarchy { get; set; }
		public const ulong ARGS_PARAM_FILTER = 0x00010000;
		public string Filter { get; set; }
		public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x00020000;
		/// <summary>
		/// XtraProperty holds arbitrary key/value pairs, which ProcessUcsTask turns into extra
		/// equality filters.
		/// </summary>
		public Hashtable XtraProperty { get; set; }
		} // Class GetUcsCentralSmartlicenseHolder.GetUcsCentralSmartlicenseHolderArgs

		/// <summary>
		/// ValidateSet with IgnoreCase = false makes PowerShell reject values whose case differs,
		/// so "True" fails while "true" is accepted. The same holds for every ValidateSet parameter
		/// below.
		/// </summary>
		private string configRegisteredState;
		[ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
		[Parameter]
		[BooleanAttribute(true, true, false, false)]
		public string ConfigRegisteredState {
			get { return configRegisteredState; }
			set { configRegisteredState = value; }
		}

		private string configState;
		[Parameter]
		[ValidateSet("disabled", "enabled", "registered", "registerfailed", "registering", IgnoreCase = false)]
		[BooleanAttribute(false, false, false, true)]
		public string ConfigState {
			get { return configState; }
			set { configState = value; }
		}

		private string deregister;
		[Parameter]
		[ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
		[BooleanAttribute(true, true, false, false)]
		public string Deregister {
			get { return deregister; }
			set { deregister = value; }
		}

		private string deregisterFailed;
		[Parameter]
		[ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
		[BooleanAttribute(true, true, false, false)]
		public string DeregisterFailed {
			get { return deregisterFailed; }
			set { deregisterFailed = value; }
		}

		/// <summary>
		/// ValidateLength(0, 510) accepts the empty string and anything up to 510 characters.
		/// Longer values are rejected before binding.
		/// </summary>
		private string deregisterFailureMsg;
		[Parameter]
		[ValidateLength(0, 510)]
		public string DeregisterFailureMsg {
			get { return deregisterFailureMsg; }
			set { deregisterFailureMsg = value; }
		}

		/// <summary>
		/// Dn is limited to 256 characters and, when bound, is matched exactly against the object's
		/// dn property.
		/// </summary>
		private string dn;
		[Parameter]
		[ValidateLength(0, 256)]
		public string Dn {
			get { return dn; }
			set { dn = value; }
		}

		/// <summary>
		/// Unlike the other state switches, EnableState accepts "disable" and "enable" as well as
		/// the four boolean words.
		/// </summary>
		private string enableState;
		[Parameter]
		[ValidateSet("disable", "enable", "false", "no", "true", "yes", IgnoreCase = false)]
		[BooleanAttribute(true, true, true, false)]
		public string EnableState {
			get { return enableState; }
			set { enableState = value; }
		}

		private string errorDesc;
		[Parameter]
		[ValidateLength(0, 510)]
		public string ErrorDesc {
			get { return errorDesc; }
			set { errorDesc = value; }
		}

		private string forceRegister;
		[Parameter]
		[ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
		[BooleanAttribute(true, true, false, false)]
		public string ForceRegister {
			get { return forceRegister; }
			set { forceRegister = value; }
		}

		private string idToken;
		[Parameter]
		[ValidateLength(0, 1024)]
		public string IdToken {
			get { return idToken; }
			set { idToken = value; }
		}

		/// <summary>
		/// The pattern requires four digits, a dash, two digits, a dash, two digits, a literal T,
		/// and three colon-separated pairs of digits. An optional dot with exactly three digits may
		/// follow. Anything else fails validation before the filter is built.
		/// </summary>
		private string lastEntitlementRenewed;
		[Parameter]
		[DateTimeAttribute]
		[ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
		public string LastEntitlementRenewed {
			get { return lastEntitlementRenewed; }
			set { lastEntitlementRenewed = value; }
		}

		private string refreshState;
		[Parameter]
		[ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
		[BooleanAttribute(true, true, false, false)]
		public string RefreshState {
			get { return refreshState; }
			set { refreshState = value; }
		}

		private string renewEntitlement;
		[Parameter]
		[ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
		[BooleanAttribute(true, true, false, false)]
		public string RenewEntitlement {
			get { return renewEntitlement; }
			set { renewEntitlement = value; }
		}

		private string renewIdCertificate;
		[Parameter]
		[ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
		[BooleanAttribute(true, true, false, false)]
		public string RenewIdCertificate {
			get { return renewIdCertificate; }
			set { renewIdCertificate = value; }
		}

		private string reportIdToken;
		[Parameter]
		[ValidateLength(0, 1024)]
		public string ReportIdToken {
			get { return reportIdToken; }
			set { reportIdToken = value; }
		}

		/// <summary>
		/// Hierarchy is a switch, so its value is only recorded when the user passes -Hierarchy.
		/// GetCmdletArgs relies on IsBound rather than the switch value.
		/// </summary>
		private SwitchParameter hierarchy;
		[Parameter]
		public SwitchParameter Hierarchy {
			get { return hierarchy; }
			set { hierarchy = value; }
		}

		/// <summary>
		/// Filter is a free-text expression. ProcessUcsTask converts it with
		/// CmdletUtils.ConvertToAbstractFilter and ANDs it with the property filters.
		/// </summary>
		private string filter;
		[Parameter]
		public string Filter {
			get { return filter; }
			set { filter = value; }
		}

		/// <summary>
		/// Builds the args object for one invocation. Each parameter is copied only if IsBound
		/// reports it, and its bit is ORed into BoundParameters. For example, binding ConfigState
		/// and Dn gives 0x02 | 0x20 = 0x22. Unbound properties keep their defaults and are skipped
		/// later.
		/// </summary>
		protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
			GetUcsCentralSmartlicenseHolderArgs cmdletArgs = new GetUcsCentralSmartlicenseHolderArgs();
			// The parameter set name travels with the args so downstream code sees which set was
			// used.
			cmdletArgs.ParameterSetName = ParameterSetName;
			if (IsBound("ConfigRegisteredState")) {
				cmdletArgs.ConfigRegisteredState = configRegisteredState;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_CONFIG_REGISTERED_STATE;
			}
			if (IsBound("ConfigState")) {
				cmdletArgs.ConfigState = configState;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_CONFIG_STATE;
			}
			if (IsBound("Deregister")) {
				cmdletArgs.Deregister = deregister;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_DEREGISTER;
			}
			if (IsBound("DeregisterFailed")) {
				cmdletArgs.DeregisterFailed = deregisterFailed;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_DEREGISTER_FAILED;
			}
			if (IsBound("DeregisterFailureMsg")) {
				cmdletArgs.DeregisterFailureMsg = deregisterFailureMsg;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_DEREGISTER_FAILURE_MSG;
			}
			if (IsBound("Dn")) {
				cmdletArgs.Dn = dn;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_DN;
			}
			if (IsBound("EnableState")) {
				cmdletArgs.EnableState = enableState;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_ENABLE_STATE;
			}
			if (IsBound("ErrorDesc")) {
				cmdletArgs.ErrorDesc = errorDesc;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_ERROR_DESC;
			}
			if (IsBound("ForceRegister")) {
				cmdletArgs.ForceRegister = forceRegister;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_FORCE_REGISTER;
			}
			if (IsBound("IdToken")) {
				cmdletArgs.IdToken = idToken;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_ID_TOKEN;
			}
			if (IsBound("LastEntitlementRenewed")) {
				cmdletArgs.LastEntitlementRenewed = lastEntitlementRenewed;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_LAST_ENTITLEMENT_RENEWED;
			}
			if (IsBound("RefreshState")) {
				cmdletArgs.RefreshState = refreshState;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_REFRESH_STATE;
			}
			if (IsBound("RenewEntitlement")) {
				cmdletArgs.RenewEntitlement = renewEntitlement;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_RENEW_ENTITLEMENT;
			}
			if (IsBound("RenewIdCertificate")) {
				cmdletArgs.RenewIdCertificate = renewIdCertificate;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_RENEW_ID_CERTIFICATE;
			}
			if (IsBound("ReportIdToken")) {
				cmdletArgs.ReportIdToken = reportIdToken;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_REPORT_ID_TOKEN;
			}
			if (IsBound("Hierarchy")) {
				cmdletArgs.Hierarchy = hierarchy;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter")) {
				cmdletArgs.Filter = filter;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_FILTER;
			}
			// XtraProperty is copied like the others, even though its backing field is declared
			// after this method.
			if (IsBound("XtraProperty")) {
				cmdletArgs.XtraProperty = xtraProperty;
				cmdletArgs.BoundParameters |= GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return cmdletArgs;
		}

		private Hashtable xtraProperty;
		[Parameter]
		public Hashtable XtraProperty {
			get { return xtraProperty; }
			set { xtraProperty = value; }
		}

		/// <summary>
		/// Returns null and performs no handle deduction of its own.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle() {
			return null;
		}

		/// <summary>
		/// Forwards to the static ProcessUcsTask, adding the control block cb, which supplies
		/// DumpXml and is passed on to result handling.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, 
				params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs) {
			ProcessUcsTask(task, hUcs, 
				cmdletArgs, cb);
		}

		/// <summary>
		/// Every invocation is classified as TASK_TYPE_NORMAL, whatever the handle or arguments.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
			return UcsTaskType.TASK_TYPE_NORMAL;
		}

		/// <summary>
		/// Turns the args objects into one server-side filter and one ConfigResolveClass call. Each
		/// args object becomes an AND group, and multiple groups are ORed together. A group with a
		/// single child is inserted without an AND wrapper.
		/// </summary>
		protected static void ProcessUcsTask(
				UcsTask task, BaseHandle hUcs, 
				UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
			// inFilter collects one entry per args object that contributed at least one condition.
			// Args with nothing bound add nothing.
			OrFilter inFilter = new OrFilter();
			foreach (UcsCmdletArgs cmdletArg in cmdletArgs) {
			GetUcsCentralSmartlicenseHolderArgs args = cmdletArg as GetUcsCentralSmartlicenseHolderArgs;
			// A fresh AND group per args object means conditions from different objects are never
			// combined with AND.
			AndFilter andFilter = new AndFilter();
			// Every condition targets class "smartlicenseHolder" and compares the property with
			// the string form of the supplied value. For example, ConfigState "enabled" yields the
			// condition configState == "enabled".
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_CONFIG_REGISTERED_STATE)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "configRegisteredState",
					Value = args.ConfigRegisteredState.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_CONFIG_STATE)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "configState",
					Value = args.ConfigState.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_DEREGISTER)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "deregister",
					Value = args.Deregister.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_DEREGISTER_FAILED)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "deregisterFailed",
					Value = args.DeregisterFailed.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_DEREGISTER_FAILURE_MSG)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "deregisterFailureMsg",
					Value = args.DeregisterFailureMsg.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_DN)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "dn",
					Value = args.Dn.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_ENABLE_STATE)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "enableState",
					Value = args.EnableState.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_ERROR_DESC)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "errorDesc",
					Value = args.ErrorDesc.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_FORCE_REGISTER)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "forceRegister",
					Value = args.ForceRegister.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_ID_TOKEN)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "idToken",
					Value = args.IdToken.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_LAST_ENTITLEMENT_RENEWED)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "lastEntitlementRenewed",
					Value = args.LastEntitlementRenewed.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_REFRESH_STATE)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "refreshState",
					Value = args.RefreshState.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_RENEW_ENTITLEMENT)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "renewEntitlement",
					Value = args.RenewEntitlement.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_RENEW_ID_CERTIFICATE)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "renewIdCertificate",
					Value = args.RenewIdCertificate.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_REPORT_ID_TOKEN)) {
				andFilter.AddChild(new EqFilter {
					Class = "smartlicenseHolder",
					Property = "reportIdToken",
					Value = args.ReportIdToken.ToString() 
				});

			}
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_XTRA_PROPERTY)) {
				// Each XtraProperty entry becomes another equality condition in the same AND
				// group. Null or empty keys are skipped, and null values are compared as the empty
				// string.
				foreach (string key in args.XtraProperty.Keys) {
					if (!String.IsNullOrEmpty(key)) {
						// The key is passed through CmdletUtils.FirstCharLower to form the
						// property name, and the value through ToString.
						andFilter.AddChild(new EqFilter {
							Class = "smartlicenseHolder",
							Property = CmdletUtils.FirstCharLower(key),
							Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString(),
						});
					}
				}
			}
			// The user's Filter expression is converted for class smartlicenseHolder and adjusted
			// by FixFilter. It is then added as one more AND child, so it narrows the property
			// conditions rather than replacing them.
			if (args.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_FILTER)) {
				AbstractFilter f = CmdletUtils.ConvertToAbstractFilter(args.Filter, "smartlicenseHolder");
				CmdletUtils.FixFilter(f, "smartlicenseHolder");
				andFilter.AddChild(f);
			}
			// With two or more conditions, the AND group is first passed through
			// HandleFilterMaxComponentLimit with the handle. With exactly one, that child goes
			// straight into inFilter. With zero, this args object adds nothing.
			if (andFilter.GetChildCount() > 1) {
				inFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
			} else if (andFilter.GetChildCount() == 1) {
				foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
					inFilter.AddChild(filter);
			}
			}
			// filter2 stays null when no args object produced a condition, and that null is what
			// ConfigResolveClass receives.
			FilterFilter filter2 = null;
			// The OR level mirrors the AND level: two or more groups go through
			// HandleFilterMaxComponentLimit, and a single group is wrapped directly. For example,
			// one args object with only Dn bound yields FilterFilter(Eq dn).
			if (inFilter.GetChildCount() > 1) {
				filter2 = new FilterFilter();
				filter2.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, inFilter));
			} else if (inFilter.GetChildCount() == 1) {
				filter2 = new FilterFilter();
				foreach (AbstractFilter filter in inFilter.GetChild<AbstractFilter>()) {
					filter2.AddChild(filter);
				}
			}
			// The Hierarchy flag is taken from the first args object alone, so values on later
			// objects have no effect.
			GetUcsCentralSmartlicenseHolderArgs args2 = cmdletArgs[0] as GetUcsCentralSmartlicenseHolderArgs;
			// The hierarchy flag is sent as the string "true" or "false", and cb.DumpXml is passed
			// alongside the class name and the filter.
			ConfigResolveClass cClass = MethodFactory.ConfigResolveClass(hUcs, "smartlicenseHolder", filter2, args2.IsBound(GetUcsCentralSmartlicenseHolderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			// Result processing, including output of SmartlicenseHolder objects, is delegated to
			// CmdletUtils.HandleConfigResolveClass with the same task, handle and control block.
			CmdletUtils.HandleConfigResolveClass<SmartlicenseHolder>(task, hUcs, cClass, cb);
		}
	} // Class GetUcsCentralSmartlicenseHolder
} // Namespace
