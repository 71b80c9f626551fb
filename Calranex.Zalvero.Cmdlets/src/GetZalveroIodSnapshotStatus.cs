/*
 * Implements a PowerShell Get cmdlet that reads IodSnapshotStatus objects over a Zalvero
 * connection, filtering on the server side by whichever parameters were supplied. GetCmdletArgs
 * copies each bound parameter into a GetZalveroIodSnapshotStatusArgs record and sets that
 * parameter's bit in BoundParameters. ProcessUcsTask then turns every record into an AND of
 * conditions, joins the records with OR, and issues one ConfigResolveClass request for the class.
 * When an IodController is piped in, DeductUcsHandle takes the connection from it, and its Dn
 * limits results to objects beneath it. ProcessUcsCheck marks the task as a class resolve, and
 * ProcessUcs forwards to the static worker.
 */
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;
using Calranex.Zalvero.Cmdlets;
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
namespace Calranex.Zalvero.Cmdlets
{
	/// <summary>
	/// The default set "All" queries with no parent restriction. The "IodController" set applies
	/// when a controller object is supplied, because that parameter is mandatory only there.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "ZalveroIodSnapshotStatus", DefaultParameterSetName = GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_SET_ALL)]
	[OutputType(typeof(IodSnapshotStatus), typeof(ManagedObject))]
	public class GetZalveroIodSnapshotStatus : ZalveroConnCmdlet
	{
	   private const string VERB = "Get";
       private const string NOUN = "ZalveroIodSnapshotStatus";
       /// <summary>
       /// These keywords are the names passed to IsBound in GetCmdletArgs, and each one spells the
       /// matching parameter property declared further down.
       /// </summary>
       private const string ARGS_KEYWORD_IOD_CONTROLLER = "IodController";
       private const string ARGS_KEYWORD_CURRENT_STATUS = "CurrentStatus";
       private const string ARGS_KEYWORD_CURRENT_TIME = "CurrentTime";
       private const string ARGS_KEYWORD_DN = "Dn";
       private const string ARGS_KEYWORD_IOD_IMAGE_VERSION = "IodImageVersion";
       private const string ARGS_KEYWORD_REMOTE_SHARE_FILE = "RemoteShareFile";
       private const string ARGS_KEYWORD_REMOTE_SHARE_IP = "RemoteShareIp";
       private const string ARGS_KEYWORD_REMOTE_SHARE_PATH = "RemoteSharePath";
       private const string ARGS_KEYWORD_RUNNING_TIME = "RunningTime";
       private const string ARGS_KEYWORD_SNAPSHOT_CANCEL_OP = "SnapshotCancelOp";
       private const string ARGS_KEYWORD_SNAPSHOT_REPORT = "SnapshotReport";
       private const string ARGS_KEYWORD_START_TIME = "StartTime";
       private const string ARGS_KEYWORD_HIERARCHY = "Hierarchy";
       private const string ARGS_KEYWORD_FILTER = "Filter";
       private const string ARGS_KEYWORD_XTRA_PROPERTY = "XtraProperty";
		

#region Processing methods

		/// <summary>
		/// Builds one filter per args record and sends a single request for all of them. Each
		/// record yields an AND of its conditions, and the records are combined with OR. A group
		/// holding only one condition is unwrapped, so that condition is sent on its own instead of
		/// inside an AND or OR. If no record yields any condition, filter_ stays null and the
		/// request carries no filter.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
            // Gets one entry per args record that produced at least one condition; a record with
            // no conditions adds nothing here.
            OrFilter orFilter = new OrFilter();
			foreach (UcsCmdletArgs arg in cmdletArgs)
			{
				GetZalveroIodSnapshotStatusArgs args = (GetZalveroIodSnapshotStatusArgs)arg;
				String parentDnStr = null;
				
				// This is set only in the IodController parameter set; the controller's Dn later
				// becomes a prefix match on each result's Dn.
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_IOD_CONTROLLER))
				{
					parentDnStr = args.IodController.Dn;
				}

				// Each bound property becomes an exact-match condition on the IodSnapshotStatus
				// class, using the attribute name from the class metadata rather than the
				// parameter name.
				AndFilter andFilter = new AndFilter();
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_CURRENT_STATUS))
				{
					andFilter.AddChild(new EqFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = IodSnapshotStatus.CurrentStatusMeta.XmlAttribute, Value = args.CurrentStatus.ToString()});
				}
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_CURRENT_TIME))
				{
					andFilter.AddChild(new EqFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = IodSnapshotStatus.CurrentTimeMeta.XmlAttribute, Value = args.CurrentTime.ToString()});
				}
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild(new EqFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = IodSnapshotStatus.DnMeta.XmlAttribute, Value = args.Dn.ToString()});
				}
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_IOD_IMAGE_VERSION))
				{
					andFilter.AddChild(new EqFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = IodSnapshotStatus.IodImageVersionMeta.XmlAttribute, Value = args.IodImageVersion.ToString()});
				}
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_REMOTE_SHARE_FILE))
				{
					andFilter.AddChild(new EqFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = IodSnapshotStatus.RemoteShareFileMeta.XmlAttribute, Value = args.RemoteShareFile.ToString()});
				}
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_REMOTE_SHARE_IP))
				{
					andFilter.AddChild(new EqFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = IodSnapshotStatus.RemoteShareIpMeta.XmlAttribute, Value = args.RemoteShareIp.ToString()});
				}
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_REMOTE_SHARE_PATH))
				{
					andFilter.AddChild(new EqFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = IodSnapshotStatus.RemoteSharePathMeta.XmlAttribute, Value = args.RemoteSharePath.ToString()});
				}
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_RUNNING_TIME))
				{
					andFilter.AddChild(new EqFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = IodSnapshotStatus.RunningTimeMeta.XmlAttribute, Value = args.RunningTime.ToString()});
				}
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_SNAPSHOT_CANCEL_OP))
				{
					andFilter.AddChild(new EqFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = IodSnapshotStatus.SnapshotCancelOpMeta.XmlAttribute, Value = args.SnapshotCancelOp.ToString()});
				}
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_SNAPSHOT_REPORT))
				{
					andFilter.AddChild(new EqFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = IodSnapshotStatus.SnapshotReportMeta.XmlAttribute, Value = args.SnapshotReport.ToString()});
				}
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_START_TIME))
				{
					andFilter.AddChild(new EqFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = IodSnapshotStatus.StartTimeMeta.XmlAttribute, Value = args.StartTime.ToString()});
				}

				// XtraProperty matches attributes that have no dedicated parameter. Keys must be
				// strings because of the cast in the foreach, and null or empty keys are skipped.
				// Each key name goes through CmdletUtils.FirstCharLower, and a null value is
				// matched as the empty string. Example: @{Foo = $null} adds an equality condition
				// on the name produced from Foo, with Value "".
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string param in args.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(param))
						{
							andFilter.AddChild(new EqFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = CmdletUtils.FirstCharLower(param), Value = (args.XtraProperty[param] == null ? "" : args.XtraProperty[param].ToString())});
						}
					}
				}

				// Restricts results to objects under the controller: its Dn is regex-escaped,
				// anchored with ^ and followed by a slash. A parent Dn of a.b gives ^a\.b/, which
				// matches a.b/x but not a.bc/x or a.b itself.
				if (!String.IsNullOrEmpty(parentDnStr))
				{
					andFilter.AddChild(new WcardFilter(){Class = IodSnapshotStatus.Meta.XmlTag, Property = IodSnapshotStatus.DnMeta.XmlAttribute, Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDnStr) + "/"});					
				}

				// The free-text Filter is parsed against the IodSnapshotStatus class and adjusted
				// by FixFilter. FixFilter's last argument is true only when the handle's ModelType
				// is STANDARD, and the cast requires hUcs to be a ZalveroHandle.
				if (args.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_FILTER))
				{
					AbstractFilter filterFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, IodSnapshotStatus.Meta.XmlTag);
					CmdletUtils.FixFilter(filterFilter, IodSnapshotStatus.Meta.XmlTag, ((ZalveroHandle)hUcs).ModelType == ModelType.STANDARD);
					andFilter.AddChild(filterFilter);
				}

				// Two or more conditions are wrapped through HandleFilterMaxComponentLimit, and
				// exactly one is added to the OR directly. Example: with CurrentStatus and Dn
				// bound, an AND of two EqFilters goes in; with only Dn bound, that single EqFilter
				// goes in.
				if (andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild(filter);
					}
				}
			}
			// The same unwrapping applies at the top level: several records are OR-ed together,
			// while a single record's filter is placed directly under the FilterFilter.
			FilterFilter filter_ = null;
			if (orFilter.GetChildCount() > 1)
			{
				filter_ = new FilterFilter();
  				filter_.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
			    filter_ = new FilterFilter();
				foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
				{
					filter_.AddChild(filter);
				}
			}
			// Hierarchy is read only from the first record, so it applies to the whole request;
			// cmdletArgs must hold at least one element for this index.
			GetZalveroIodSnapshotStatusArgs cmdletArg = (GetZalveroIodSnapshotStatusArgs)cmdletArgs[0];
			// The Hierarchy switch is passed as ARG_VALUE_TRUE or ARG_VALUE_FALSE, and cb.DumpXml
			// goes along with the request.
			ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, IodSnapshotStatus.Meta.XmlTag, filter_, (cmdletArg.IsBound(GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_HIERARCHY) ? ARG_VALUE_TRUE : ARG_VALUE_FALSE), cb.DumpXml);
			// Runs the request and handles its IodSnapshotStatus results through the shared
			// helper, using the same task and control block.
			CmdletUtils.HandleConfigResolveClass<IodSnapshotStatus>(task, hUcs, configResolveClass, cb);

		}
#endregion		
		
#region ArgsClass
		/// <summary>
		/// Carries one invocation's bound values into ProcessUcsTask. Each ARGS_PARAM_ constant is
		/// a distinct single bit, from IodController 0x1 up to XtraProperty 0x4000, so any
		/// combination can be OR-ed into BoundParameters and tested one at a time with IsBound.
		/// </summary>
		protected class GetZalveroIodSnapshotStatusArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_IOD_CONTROLLER = "IodController";
			            public const ulong ARGS_PARAM_IOD_CONTROLLER = 0x0000000000000001;
            public const ulong ARGS_PARAM_CURRENT_STATUS = 0x0000000000000002;
            public const ulong ARGS_PARAM_CURRENT_TIME = 0x0000000000000004;
            public const ulong ARGS_PARAM_DN = 0x0000000000000008;
            public const ulong ARGS_PARAM_IOD_IMAGE_VERSION = 0x0000000000000010;
            public const ulong ARGS_PARAM_REMOTE_SHARE_FILE = 0x0000000000000020;
            public const ulong ARGS_PARAM_REMOTE_SHARE_IP = 0x0000000000000040;
            public const ulong ARGS_PARAM_REMOTE_SHARE_PATH = 0x0000000000000080;
            public const ulong ARGS_PARAM_RUNNING_TIME = 0x0000000000000100;
            public const ulong ARGS_PARAM_SNAPSHOT_CANCEL_OP = 0x0000000000000200;
            public const ulong ARGS_PARAM_SNAPSHOT_REPORT = 0x0000000000000400;
            public const ulong ARGS_PARAM_START_TIME = 0x0000000000000800;
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000001000;
            public const ulong ARGS_PARAM_FILTER = 0x0000000000002000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000000004000;
						
			/// <summary>
			/// A property carries a value only when its bit is set; ProcessUcsTask reads a property
			/// only after checking that bit.
			/// </summary>
			public IodController IodController { get; set; }
			public string CurrentStatus { get; set; }
			public string CurrentTime { get; set; }
			public string Dn { get; set; }
			public string IodImageVersion { get; set; }
			public string RemoteShareFile { get; set; }
			public string RemoteShareIp { get; set; }
			public string RemoteSharePath { get; set; }
			public string RunningTime { get; set; }
			public string SnapshotCancelOp { get; set; }
			public string SnapshotReport { get; set; }
			public string StartTime { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
		}
#endregion

#region Cmdlet Parameters
				
		/// <summary>
		/// This parameter accepts pipeline input, and supplying it selects the IodController
		/// parameter set.
		/// </summary>
		[Parameter(ParameterSetName = GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_SET_IOD_CONTROLLER, Mandatory = true, ValueFromPipeline = true)]
		public IodController IodController { get; set; }
		
		/// <summary>
		/// The string filters accept up to 510 characters; an empty string passes validation and
		/// becomes an equality test against an empty value.
		/// </summary>
		[ValidateLength(0, 510)]
		[Parameter]
		public string CurrentStatus { get; set; }
		
		[ValidateLength(0, 510)]
		[Parameter]
		public string CurrentTime { get; set; }
		
		#region DnAttribute
		/// <summary>
		/// Dn is capped at 255 characters, shorter than the 510 allowed for the other string
		/// filters.
		/// </summary>
		[Dn] 
		[ValidateLength(0, 255)]
        [Parameter]
        public string Dn { get; set; }
		#endregion
		
		[ValidateLength(0, 510)]
		[Parameter]
		public string IodImageVersion { get; set; }
		
		[ValidateLength(0, 510)]
		[Parameter]
		public string RemoteShareFile { get; set; }
		
		[Parameter]
		[ValidateLength(0, 510)]
		public string RemoteShareIp { get; set; }
		
		[ValidateLength(0, 510)]
		[Parameter]
		public string RemoteSharePath { get; set; }
		
		[ValidateLength(0, 510)]
		[Parameter]
		public string RunningTime { get; set; }
		
		#region BooleanAttribute
		/// <summary>
		/// Because IgnoreCase is false, ValidateSet accepts only the six listed spellings: Yes and
		/// yes pass, but YES is rejected during binding.
		/// </summary>
		[BooleanAttribute(true, true, false, false)]
		[Parameter]
		[ValidateSet("No", "Yes", "false", "no", "true", "yes", IgnoreCase = false)]
		public string SnapshotCancelOp { get; set; }
		#endregion		
		
			
		#region BooleanAttribute
		[BooleanAttribute(true, true, false, false)]
		[Parameter]
		[ValidateSet("No", "Yes", "false", "no", "true", "yes", IgnoreCase = false)]
		public string SnapshotReport { get; set; }
		#endregion		
		
		[ValidateLength(0, 510)]
		[Parameter]
		public string StartTime { get; set; }
		
		/// <summary>
		/// As a switch, only its presence matters; it sets the HIERARCHY bit, and only the first
		/// record's bit is read.
		/// </summary>
		[Parameter]		
		public SwitchParameter Hierarchy { get; set; }
		
		[Parameter]		
		public string Filter { get; set; }
				
		/// <summary>
		/// Each key names an extra attribute to match; ProcessUcsTask decides how keys and null
		/// values are treated.
		/// </summary>
		[Parameter]		
		public Hashtable XtraProperty { get; set; }
#endregion

#region UcsHandle
		/// <summary>
		/// Takes the connection from the piped IodController when that object carries a handle;
		/// otherwise it returns null.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
        {   
			                	
			if (IodController != null && IodController.GetHandle() != null)
            {   
                    return new BaseHandle[]{IodController.GetHandle()};
			}

			return null;
        }
#endregion		

#region GetCmdletArgs		
		/// <summary>
		/// Copies only the parameters that were bound, setting the matching bit for each, so
		/// ProcessUcsTask can tell an unset parameter from one supplied empty. The parameter set
		/// name goes along with the record.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetZalveroIodSnapshotStatusArgs args = new GetZalveroIodSnapshotStatusArgs();
			args.ParameterSetName = ParameterSetName;
			
			if (IsBound(ARGS_KEYWORD_IOD_CONTROLLER))
			{
				args.IodController = IodController;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_IOD_CONTROLLER;
			}
			if (IsBound(ARGS_KEYWORD_CURRENT_STATUS))
			{
				args.CurrentStatus = CurrentStatus;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_CURRENT_STATUS;
			}
			if (IsBound(ARGS_KEYWORD_CURRENT_TIME))
			{
				args.CurrentTime = CurrentTime;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_CURRENT_TIME;
			}
			if (IsBound(ARGS_KEYWORD_DN))
			{
				args.Dn = Dn;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_DN;
			}
			if (IsBound(ARGS_KEYWORD_IOD_IMAGE_VERSION))
			{
				args.IodImageVersion = IodImageVersion;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_IOD_IMAGE_VERSION;
			}
			if (IsBound(ARGS_KEYWORD_REMOTE_SHARE_FILE))
			{
				args.RemoteShareFile = RemoteShareFile;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_REMOTE_SHARE_FILE;
			}
			if (IsBound(ARGS_KEYWORD_REMOTE_SHARE_IP))
			{
				args.RemoteShareIp = RemoteShareIp;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_REMOTE_SHARE_IP;
			}
			if (IsBound(ARGS_KEYWORD_REMOTE_SHARE_PATH))
			{
				args.RemoteSharePath = RemoteSharePath;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_REMOTE_SHARE_PATH;
			}
			if (IsBound(ARGS_KEYWORD_RUNNING_TIME))
			{
				args.RunningTime = RunningTime;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_RUNNING_TIME;
			}
			if (IsBound(ARGS_KEYWORD_SNAPSHOT_CANCEL_OP))
			{
				args.SnapshotCancelOp = SnapshotCancelOp;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_SNAPSHOT_CANCEL_OP;
			}
			if (IsBound(ARGS_KEYWORD_SNAPSHOT_REPORT))
			{
				args.SnapshotReport = SnapshotReport;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_SNAPSHOT_REPORT;
			}
			if (IsBound(ARGS_KEYWORD_START_TIME))
			{
				args.StartTime = StartTime;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_START_TIME;
			}
			if (IsBound(ARGS_KEYWORD_HIERARCHY))
			{
				args.Hierarchy = Hierarchy;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound(ARGS_KEYWORD_FILTER))
			{
				args.Filter = Filter;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound(ARGS_KEYWORD_XTRA_PROPERTY))
			{
				args.XtraProperty = XtraProperty;
				args.BoundParameters |= GetZalveroIodSnapshotStatusArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}
#endregion
		
#region UcsCheck		
		/// <summary>
		/// Every invocation resolves by class, whatever the arguments are.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.CONFIG_RESOLVE_CLASS;
		}
#endregion
		/// <summary>
		/// Passes the inherited control block cb to the static worker together with the task,
		/// handle and records.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
}
}
