/*
 * Implements a read-only PowerShell cmdlet that queries objects of class osiStatus, optionally
 * only those under a given OsiController. GetCmdletArgs copies each invocation's bound parameters
 * into a GetZalveroOsInstallationStatusArgs, whose BoundParameters bit mask records which ones
 * were given. ProcessUcs passes an array of these to ProcessUcsTask. That method turns every args
 * object into an AND of equality, prefix and user-supplied filters, ORs those together and wraps
 * the result in one FilterFilter. It then issues a single ConfigResolveClass request whose results
 * go to HandleConfigResolveClass as OsiStatus objects. DeductUcsHandle lets a piped controller
 * supply the connection handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;




using Calranex.Zalvero;



namespace Calranex.Zalvero.Cmdlets
{
	/// <summary>
	/// With no controller bound, the default "All" set applies and no parent prefix is added;
	/// binding OsInstallationController selects the other set.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "ZalveroOsInstallationStatus", DefaultParameterSetName = "All")]
	[OutputType(typeof(OsiStatus), typeof(Calranex.Ucs.Core.ManagedObject))]
	public class GetZalveroOsInstallationStatus : ZalveroConnCmdlet
	{
		private const string VERB = "Get";
		private const string NOUN = "ZalveroOsInstallationStatus";
		
		#region Cmdlet Parameters

		/// <summary>
		/// Backing fields for the parameters below; GetCmdletArgs copies only those whose parameter
		/// was bound, so values left at their defaults never reach the filter.
		/// </summary>
		private OsiController osInstallationController;
		private string currentStatus;
		private string currentTime;
		private string dn;
		private string osiCancelOp;
		private string osiImageVersion;
		private string osiReport;
		private string remoteShareFile;
		private string remoteShareIp;
		private string remoteSharePath;
		private string runningTime;
		private string startTime;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;
		#endregion Cmdlet Parameters
		
		#region Cmdlet Overrides
		/// <summary>
		/// The handle and args are ignored: every call is classed as a read.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.UCS_READ;
		}

		/// <summary>
		/// Conditions within one args object are ANDed and args objects are ORed. For example, with
		/// A binding CurrentStatus and B binding StartTime, the request matches objects that
		/// satisfy either A's condition or B's. Hierarchy is read only from cmdletArgs[0], so the
		/// array must hold at least one element.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter1 = new OrFilter();
			foreach (var tCmdletArgs in cmdletArgs)
			{
				GetZalveroOsInstallationStatusArgs args_0 = (GetZalveroOsInstallationStatusArgs)tCmdletArgs;

				// Stays null unless a controller was bound; its Dn then becomes a prefix condition
				// further down.
				string dn_0= null;
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_OS_INSTALLATION_CONTROLLER))
					dn_0 = args_0.OsInstallationController.Dn;

				// Collects every condition for this one args object; each bound property adds an
				// exact-match EqFilter whose value is the parameter's string form.
				AndFilter andFilter1 = new AndFilter();
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_CURRENT_STATUS))
					andFilter1.AddChild(new EqFilter {Class = "osiStatus", Property = "currentStatus", Value = args_0.CurrentStatus.ToString()});
				// Apply Filters for Current_Time
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_CURRENT_TIME))
					andFilter1.AddChild(new EqFilter {Class = "osiStatus", Property = "currentTime", Value = args_0.CurrentTime.ToString()});
				// Apply Filters for Dn
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_DN))
					andFilter1.AddChild(new EqFilter {Class = "osiStatus", Property = "dn", Value = args_0.Dn.ToString()});
				// Apply Filters for Osi_Cancel_Op
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_OSI_CANCEL_OP))
					andFilter1.AddChild(new EqFilter {Class = "osiStatus", Property = "osiCancelOp", Value = args_0.OsiCancelOp.ToString()});
				// Apply Filters for Osi_Image_Version
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_OSI_IMAGE_VERSION))
					andFilter1.AddChild(new EqFilter {Class = "osiStatus", Property = "osiImageVersion", Value = args_0.OsiImageVersion.ToString()});
				// Apply Filters for Osi_Report
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_OSI_REPORT))
					andFilter1.AddChild(new EqFilter {Class = "osiStatus", Property = "osiReport", Value = args_0.OsiReport.ToString()});
				// Apply Filters for Remote_Share_File
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_REMOTE_SHARE_FILE))
					andFilter1.AddChild(new EqFilter {Class = "osiStatus", Property = "remoteShareFile", Value = args_0.RemoteShareFile.ToString()});
				// Apply Filters for Remote_Share_Ip
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_REMOTE_SHARE_IP))
					andFilter1.AddChild(new EqFilter {Class = "osiStatus", Property = "remoteShareIp", Value = args_0.RemoteShareIp.ToString()});
				// Apply Filters for Remote_Share_Path
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_REMOTE_SHARE_PATH))
					andFilter1.AddChild(new EqFilter {Class = "osiStatus", Property = "remoteSharePath", Value = args_0.RemoteSharePath.ToString()});
				// Apply Filters for Running_Time
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_RUNNING_TIME))
					andFilter1.AddChild(new EqFilter {Class = "osiStatus", Property = "runningTime", Value = args_0.RunningTime.ToString()});
				// Apply Filters for Start_Time
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_START_TIME))
					andFilter1.AddChild(new EqFilter {Class = "osiStatus", Property = "startTime", Value = args_0.StartTime.ToString()});

				// Apply Xtra Properties
				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// Each key, passed through CmdletUtils.FirstCharLower, names an osiStatus
					// property. Null or empty keys are skipped, and a null value is matched as the
					// empty string.
					foreach (string key in args_0.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(key))
							andFilter1.AddChild(new EqFilter {Class = "osiStatus", Property = CmdletUtils.FirstCharLower(key), Value = (args_0.XtraProperty[key] == null) ? "" : args_0.XtraProperty[key].ToString()});

					}
				}

				// The value is anchored with ^ and ends in a slash, so it matches dn values that
				// begin with the controller's dn followed by "/", not the controller's own dn.
				// Regex.Escape neutralises special characters: a dn of "a.b" yields "^a\.b/".
				if (!(String.IsNullOrEmpty(dn_0)))
				{
					// Apply Dn filter
					andFilter1.AddChild(new WcardFilter() { Class = "osiStatus", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn_0) + "/" });
				}

				if (args_0.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_FILTER))
				{
					// The user's filter string is parsed for class osiStatus and added as one more
					// AND term, so it narrows the bound-parameter conditions rather than replacing
					// them.
					var tFilter = CmdletUtils.ConvertToAbstractFilter(args_0.Filter, "osiStatus");
					// The standalone flag tells FixFilter which model the handle uses. The cast
					// goes through object because BaseHandle is not cast to ZalveroHandle directly.
					CmdletUtils.FixFilter(tFilter, "osiStatus", ((ZalveroHandle)(object)hUcs).ModelType == ModelType.STANDALONE);
					andFilter1.AddChild(tFilter);
					}


				// Appending filter to list 
				if (andFilter1.GetChildCount() > 1)
				orFilter1.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter1));
				else if (andFilter1.GetChildCount() == 1)
				foreach (var filter in andFilter1.GetChild<AbstractFilter>())
				orFilter1.AddChild(filter);

			}
			// An AND or OR group with one child is unwrapped, and that child is used directly;
			// groups with more children first pass through
			// CmdletUtils.HandleFilterMaxComponentLimit. An args object with no conditions adds
			// nothing to the OR, and filter1 stays null when no args object added anything, so the
			// request then carries no filter.
			FilterFilter filter1 = null;
			if (orFilter1.GetChildCount() > 1)
			{
				filter1 = new FilterFilter();
				filter1.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter1));
			}
			else if (orFilter1.GetChildCount() == 1)
			{
				// A single term goes into the FilterFilter on its own rather than inside a
				// one-member OR.
				filter1 = new FilterFilter();
				foreach (var filter in orFilter1.GetChild<AbstractFilter>())
				filter1.AddChild(filter);
			}
			// Only the first args object supplies Hierarchy; an empty cmdletArgs array would throw
			// here.
			GetZalveroOsInstallationStatusArgs args_0_3 = (GetZalveroOsInstallationStatusArgs)cmdletArgs[0];
			{
				{
					// One ConfigResolveClass request for osiStatus covers all args objects. The
					// hierarchy argument is "true" whenever the Hierarchy switch was bound at all,
					// even as -Hierarchy:$false, because only the bound bit is tested, not the
					// switch value.
					var task_1 = MethodFactory.ConfigResolveClass(hUcs, "osiStatus", filter1, args_0_3.IsBound(GetZalveroOsInstallationStatusArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
					// The response is processed as OsiStatus, using the caller's task and control
					// block.
					CmdletUtils.HandleConfigResolveClass<OsiStatus>(task, hUcs, task_1, cb);
				}
			}

			}

		#region Cmdlet Parameters

		/// <summary>
		/// Mandatory only in the OsInstallationController set and accepted from the pipeline; its
		/// Dn scopes the search and its handle is used by DeductUcsHandle.
		/// </summary>
		[Parameter(ParameterSetName = GetZalveroOsInstallationStatusArgs.ARGS_PARAM_SET_OS_INSTALLATION_CONTROLLER, Mandatory = true, ValueFromPipeline = true)]
		public OsiController OsInstallationController
		{
			get { return osInstallationController; }
			set
			{
				osInstallationController = value;
			}
		}

		/// <summary>
		/// ValidateLength(0, 510) admits the empty string, which then becomes an exact match on an
		/// empty currentStatus.
		/// </summary>
		[Parameter]
		[ValidateLength(0, 510)]
		public string CurrentStatus
		{
			get { return currentStatus; }
			set
			{
				currentStatus = value;
			}
		}

		[Parameter]
		[ValidateLength(0, 510)]
		public string CurrentTime
		{
			get { return currentTime; }
			set
			{
				currentTime = value;
			}
		}

		/// <summary>
		/// Capped at 255 characters, unlike the 510 of the other strings; it is an exact match on
		/// dn, separate from the prefix derived from the controller.
		/// </summary>
		[Parameter]
		[ValidateLength(0, 255)]
		[Dn()]
		public string Dn { get { return dn; } set { dn = value; } } 

		/// <summary>
		/// With IgnoreCase = false, only these six exact spellings pass, so "YES" or "True" is
		/// rejected; the accepted text is sent unchanged as the filter value.
		/// </summary>
		[Parameter]
		[BooleanAttribute(true, true, false, false)]
		[ValidateSet(new string[] { "No", "Yes", "false", "no", "true", "yes" } , IgnoreCase = false)]
		public string OsiCancelOp
		{
			get { return osiCancelOp; }
			set
			{
				osiCancelOp = value;
			}
		}

		[Parameter]
		[ValidateLength(0, 510)]
		public string OsiImageVersion
		{
			get { return osiImageVersion; }
			set
			{
				osiImageVersion = value;
			}
		}

		/// <summary>
		/// Same case-sensitive set of six spellings as OsiCancelOp.
		/// </summary>
		[Parameter]
		[BooleanAttribute(true, true, false, false)]
		[ValidateSet(new string[] { "No", "Yes", "false", "no", "true", "yes" } , IgnoreCase = false)]
		public string OsiReport
		{
			get { return osiReport; }
			set
			{
				osiReport = value;
			}
		}

		[Parameter]
		[ValidateLength(0, 510)]
		public string RemoteShareFile
		{
			get { return remoteShareFile; }
			set
			{
				remoteShareFile = value;
			}
		}

		[Parameter]
		[ValidateLength(0, 510)]
		public string RemoteShareIp
		{
			get { return remoteShareIp; }
			set
			{
				remoteShareIp = value;
			}
		}

		[Parameter]
		[ValidateLength(0, 510)]
		public string RemoteSharePath
		{
			get { return remoteSharePath; }
			set
			{
				remoteSharePath = value;
			}
		}

		[Parameter]
		[ValidateLength(0, 510)]
		public string RunningTime
		{
			get { return runningTime; }
			set
			{
				runningTime = value;
			}
		}

		[Parameter]
		[ValidateLength(0, 510)]
		public string StartTime
		{
			get { return startTime; }
			set
			{
				startTime = value;
			}
		}

		[Parameter]
		public SwitchParameter Hierarchy
		{
			get { return hierarchy; }
			set
			{
				hierarchy = value;
			}
		}

		[Parameter]
		public string Filter
		{
			get { return filter; }
			set
			{
				filter = value;

			}
		}

		/// <summary>
		/// Arbitrary property/value pairs matched exactly; see the key handling in ProcessUcsTask.
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty
		{
			get { return xtraProperty; }
			set { xtraProperty = value; }
		}
		#endregion

		/// <summary>
		/// Each bound parameter's value is copied and its bit ORed into BoundParameters. For
		/// example, binding CurrentStatus (1 &lt;&lt; 1 = 2) and Hierarchy (1 &lt;&lt; 12 = 4096)
		/// gives a mask of 4098.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetZalveroOsInstallationStatusArgs args = new GetZalveroOsInstallationStatusArgs();
			// The set name is copied too, though ProcessUcsTask here decides on the bound bits
			// alone.
			args.ParameterSetName = ParameterSetName;
			if (IsBound("OsInstallationController")) { args.OsInstallationController = osInstallationController; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_OS_INSTALLATION_CONTROLLER;}
			if (IsBound("CurrentStatus")) {args.CurrentStatus = currentStatus; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_CURRENT_STATUS; }
			if (IsBound("CurrentTime")) {args.CurrentTime = currentTime; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_CURRENT_TIME; }
			if (IsBound("Dn")) { args.Dn = dn; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_DN; }
			if (IsBound("OsiCancelOp")) {args.OsiCancelOp = osiCancelOp; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_OSI_CANCEL_OP; }
			if (IsBound("OsiImageVersion")) {args.OsiImageVersion = osiImageVersion; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_OSI_IMAGE_VERSION; }
			if (IsBound("OsiReport")) {args.OsiReport = osiReport; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_OSI_REPORT; }
			if (IsBound("RemoteShareFile")) {args.RemoteShareFile = remoteShareFile; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_REMOTE_SHARE_FILE; }
			if (IsBound("RemoteShareIp")) {args.RemoteShareIp = remoteShareIp; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_REMOTE_SHARE_IP; }
			if (IsBound("RemoteSharePath")) {args.RemoteSharePath = remoteSharePath; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_REMOTE_SHARE_PATH; }
			if (IsBound("RunningTime")) {args.RunningTime = runningTime; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_RUNNING_TIME; }
			if (IsBound("StartTime")) {args.StartTime = startTime; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_START_TIME; }
			if (IsBound("Hierarchy")) { args.Hierarchy = hierarchy; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_HIERARCHY; }
			if (IsBound("Filter")) { args.Filter = filter; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_FILTER; }
			if (IsBound("XtraProperty")) { args.XtraProperty = xtraProperty; args.BoundParameters |= GetZalveroOsInstallationStatusArgs.ARGS_PARAM_XTRA_PROPERTY; }
			return args;
		}

		/// <summary>
		/// Returns the bound controller's own handle when it has one, so the query goes to that
		/// handle; otherwise returns null.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if (osInstallationController != null && osInstallationController.GetHandle() != null)
			{
				return new BaseHandle[] { osInstallationController.GetHandle() };
			}
			return null;
		}

		/// <summary>
		/// Forwards to the static ProcessUcsTask along with this cmdlet's control block cb.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) { ProcessUcsTask(task, hUcs, cmdletArgs, cb); }
		/// <summary>
		/// Holds one invocation's values plus the BoundParameters mask, which lets ProcessUcsTask
		/// tell an unbound parameter apart from one bound to an empty value.
		/// </summary>
		protected class GetZalveroOsInstallationStatusArgs : UcsCmdletArgs
		{
			public GetZalveroOsInstallationStatusArgs():base() 
			{
				
			}

			public OsiController OsInstallationController { get; set; }
			public string CurrentStatus { get; set; }
			public string CurrentTime { get; set; }
			public string Dn { get; set; }
			public string OsiCancelOp { get; set; }
			public string OsiImageVersion { get; set; }
			public string OsiReport { get; set; }
			public string RemoteShareFile { get; set; }
			public string RemoteShareIp { get; set; }
			public string RemoteSharePath { get; set; }
			public string RunningTime { get; set; }
			public string StartTime { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }

		 	/// <summary>
		 	/// The second name must equal the ParameterSetName given on OsInstallationController's
		 	/// Parameter attribute.
		 	/// </summary>
		 	public const string ARGS_PARAM_SET_ALL = "All";
		 	public const string ARGS_PARAM_SET_OS_INSTALLATION_CONTROLLER = "OsInstallationController";
		 	/// <summary>
		 	/// Each constant is a distinct bit of a ulong mask, bits 0 to 14 here; a new parameter
		 	/// needs the next unused bit, up to bit 63.
		 	/// </summary>
		 	public const ulong ARGS_PARAM_OS_INSTALLATION_CONTROLLER = 1UL << 0;
		 	public const ulong ARGS_PARAM_CURRENT_STATUS = 1UL << 1;
		 	public const ulong ARGS_PARAM_CURRENT_TIME = 1UL << 2;
		 	public const ulong ARGS_PARAM_DN = 1UL << 3;
		 	public const ulong ARGS_PARAM_OSI_CANCEL_OP = 1UL << 4;
		 	public const ulong ARGS_PARAM_OSI_IMAGE_VERSION = 1UL << 5;
		 	public const ulong ARGS_PARAM_OSI_REPORT = 1UL << 6;
		 	public const ulong ARGS_PARAM_REMOTE_SHARE_FILE = 1UL << 7;
		 	public const ulong ARGS_PARAM_REMOTE_SHARE_IP = 1UL << 8;
		 	public const ulong ARGS_PARAM_REMOTE_SHARE_PATH = 1UL << 9;
		 	public const ulong ARGS_PARAM_RUNNING_TIME = 1UL << 10;
		 	public const ulong ARGS_PARAM_START_TIME = 1UL << 11;
		 	public const ulong ARGS_PARAM_HIERARCHY = 1UL << 12;
		 	public const ulong ARGS_PARAM_FILTER = 1UL << 13;
		 	public const ulong ARGS_PARAM_XTRA_PROPERTY = 1UL << 14;
		}
		#endregion Cmdlet Overrides
	}
}
