/*
 * Three PowerShell Get cmdlets each query one managed-object class by name through a
 * ConfigResolveClass request: statsCustomEp, statsDbMigrationStatus and statsDbSummaryMeta. Each
 * cmdlet copies its explicitly bound parameters into a nested args object and records which ones
 * were bound as bit flags in BoundParameters. ProcessUcs hands an array of those args objects to
 * the static ProcessUcsTask. That method turns each object into an AND of equality and
 * user-supplied filters, joins the objects with an OR, and wraps the result in a FilterFilter. The
 * request carries that filter plus a hierarchy flag taken from the first args object, and
 * CmdletUtils.HandleConfigResolveClass processes the reply as the class's typed objects.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.UcsCentral;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
	#region GetUcsCentralStatsCustomEp
	/// <summary>
	/// Exposed as Get-UcsCentralStatsCustomEp with the single parameter set "All"; output is
	/// declared as StatsCustomEp or the general ManagedObject type.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralStatsCustomEp", DefaultParameterSetName = "All")]
	[OutputType(typeof(StatsCustomEp), typeof(global::Calranex.Ucs.Core.ManagedObject))]
	public class GetUcsCentralStatsCustomEp : UcsCentralConnCmdlet
	{
		#region Command line arguments
		/// <summary>
		/// Holds a snapshot of the parameters for one invocation, together with the flags saying
		/// which of them the caller actually supplied.
		/// </summary>
		protected class GetUcsCentralStatsCustomEpArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";
			/// <summary>
			/// Each ARGS_PARAM_ constant is a distinct bit, so BoundParameters can record any mix;
			/// binding Dn and Filter, for example, gives 0x1 | 0x4 = 0x5. These bit values belong
			/// to this args class only.
			/// </summary>
			public const ulong ARGS_PARAM_DN = (ulong)0x0000000000000001UL;
			public const ulong ARGS_PARAM_HIERARCHY = (ulong)0x0000000000000002UL;
			public const ulong ARGS_PARAM_FILTER = (ulong) 0x0000000000000004UL;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)0x0000000000000008UL;
			public string Dn { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
		} // end class GetUcsCentralStatsCustomEpArgs
		#endregion Command line arguments

		#region Command line parameters
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralStatsCustomEp";
		/// <summary>
		/// Backing fields for the parameters; GetCmdletArgs copies them into the args object only
		/// when the matching parameter was bound.
		/// </summary>
		private string dn;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		/// <summary>
		/// Dn is limited to 256 characters, and its value is sent unchanged as the dn equality
		/// value.
		/// </summary>
		[Parameter]
		[ValidateLength(0,256)]
		public string Dn
		{ get { return dn; } set { dn = value; } }

		[Parameter]
		public SwitchParameter Hierarchy
		{ get { return hierarchy; } set { hierarchy = value; } }

		[Parameter]
		public string Filter
		{ get { return filter; } set { filter = value; } }

		[Parameter]
		public Hashtable XtraProperty
		{ get { return xtraProperty; } set { xtraProperty = value; } }
		#endregion Command line parameters

		#region Constructor
		#endregion Constructor

		#region Cmdlet overrides
		/// <summary>
		/// Reports every invocation as an MO task, whatever the handle or arguments.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.MO;
		} // end ProcessUcsCheck
		#endregion Cmdlet overrides

		#region private method for IHandle interface
		/// <summary>
		/// Builds the args object for this invocation. ParameterSetName is copied first. Each
		/// parameter is then copied, and its flag ORed into BoundParameters, only if the caller
		/// supplied it, so parameters left at their defaults add no filter condition later.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralStatsCustomEpArgs args = new GetUcsCentralStatsCustomEpArgs();
			args.ParameterSetName = this.ParameterSetName;
			if (this.IsBound("Dn"))
			{
				args.Dn = dn;
				args.BoundParameters |= GetUcsCentralStatsCustomEpArgs.ARGS_PARAM_DN;
			}
			if (this.IsBound("Hierarchy"))
			{
				args.Hierarchy = hierarchy;
				args.BoundParameters |= GetUcsCentralStatsCustomEpArgs.ARGS_PARAM_HIERARCHY;
			}
			if (this.IsBound("Filter"))
			{
				args.Filter = filter;
				args.BoundParameters |= GetUcsCentralStatsCustomEpArgs.ARGS_PARAM_FILTER;
			}
			if (this.IsBound("XtraProperty"))
			{
				args.XtraProperty = xtraProperty;
				args.BoundParameters |= GetUcsCentralStatsCustomEpArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		} // end method GetCmdletArgs

		/// <summary>
		/// Returns null on every call; no handle array is derived from this cmdlet's parameters.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			BaseHandle[] hUcsArray = null;

			return hUcsArray;
		} // end method DeductUcsHandle

		/// <summary>
		/// Builds one query that covers every args object in cmdletArgs and sends it for
		/// statsCustomEp. Conditions within one object are ANDed and the objects are ORed. For
		/// example, object A with only Dn and object B with Dn and XtraProperty @{Name='x'} give
		/// OR(dn=A, AND(dn=B, name=x)).
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter = new OrFilter();
			// The foreach casts each element to this cmdlet's args type, so an element of any
			// other type throws InvalidCastException.
			foreach (GetUcsCentralStatsCustomEpArgs args in cmdletArgs)
			{
				AndFilter andFilter = new AndFilter();
				// The recorded Dn flag, not a null check on the value, decides whether a dn
				// condition is added.
				if (args.IsBound(GetUcsCentralStatsCustomEpArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "statsCustomEp",
						Property = "dn",
						Value = args.Dn.ToString(),
					});
				}
				if (args.IsBound(GetUcsCentralStatsCustomEpArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// Each XtraProperty entry becomes one more equality condition, on the property
					// named by the key after CmdletUtils.FirstCharLower. The foreach casts keys to
					// string, so a non-string key throws InvalidCastException.
					foreach (string key in args.XtraProperty.Keys)
					{
						// Null or empty keys are skipped and add no condition.
						if (!String.IsNullOrEmpty(key))
						{
							// A null value is sent as an empty string rather than skipped; any
							// other value is sent in its ToString form.
							andFilter.AddChild(new EqFilter
							{
								Class = "statsCustomEp",
								Property = CmdletUtils.FirstCharLower(key),
								Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString(),
							});
						}
					}
				}
				if (args.IsBound(GetUcsCentralStatsCustomEpArgs.ARGS_PARAM_FILTER))
				{
					// The Filter text is converted against statsCustomEp and passed through
					// FixFilter before being added, so it is ANDed with the Dn and XtraProperty
					// conditions of the same args object.
					AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "statsCustomEp");
					CmdletUtils.FixFilter(filter, "statsCustomEp");
					andFilter.AddChild(filter);
				}
				// An AND of two or more conditions goes through HandleFilterMaxComponentLimit
				// before joining the OR. With exactly one condition, that child is added directly,
				// which avoids a one-member AND. An args object with no conditions contributes
				// nothing.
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
			// f stays null when no args object produced any condition, and the request is then
			// built with a null filter.
			FilterFilter f = null;
			// The same rule applies one level up: several OR members go through
			// HandleFilterMaxComponentLimit, while a single member is added to the FilterFilter on
			// its own. Two args objects with only a Dn each give FilterFilter(OR(dn1, dn2)); one
			// such object gives FilterFilter(dn).
			if (orFilter.GetChildCount() > 1)
			{
				f = new FilterFilter();
				f.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				f = new FilterFilter();
				foreach (AbstractFilter childFilter in orFilter.GetChild<AbstractFilter>())
				{
					f.AddChild(childFilter);
				}
			}
			// Hierarchy is read from the first args object only, so cmdletArgs must hold at least
			// one element, and later objects cannot change it. The string sent depends on the
			// recorded Hierarchy flag; the stored switch value is not read.
			GetUcsCentralStatsCustomEpArgs firstArgs = cmdletArgs[0] as GetUcsCentralStatsCustomEpArgs;
			ConfigResolveClass eSendReq = MethodFactory.ConfigResolveClass(hUcs,
				"statsCustomEp", f,
				(firstArgs.IsBound(GetUcsCentralStatsCustomEpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
			// The request is handed to HandleConfigResolveClass with StatsCustomEp as the type
			// argument, together with the task and the control block.
			CmdletUtils.HandleConfigResolveClass<StatsCustomEp>(task, hUcs, eSendReq, cb);
		} // end method ProcessUcsTask

		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			// Passes the instance's cb control block into the static worker, which cannot reach
			// instance members itself.
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		} // end method ProcessUcs
		#endregion private method for IHandle interface

	} // end class GetUcsCentralStatsCustomEp
	#endregion GetUcsCentralStatsCustomEp

	#region GetUcsCentralStatsDbMigrationStatus
	/// <summary>
	/// Get-UcsCentralStatsDbMigrationStatus follows the same flow as the cmdlet above, with
	/// MigrateStatus and Percentage as extra equality conditions on statsDbMigrationStatus.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralStatsDbMigrationStatus", DefaultParameterSetName = "All")]
	[OutputType(typeof(StatsDbMigrationStatus), typeof(global::Calranex.Ucs.Core.ManagedObject))]
	public class GetUcsCentralStatsDbMigrationStatus : UcsCentralConnCmdlet
	{
		#region Command line arguments
		protected class GetUcsCentralStatsDbMigrationStatusArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";
			/// <summary>
			/// Flags here run from 0x1 to 0x20 in declaration order; binding MigrateStatus and
			/// Percentage, for example, gives 0x2 | 0x4 = 0x6.
			/// </summary>
			public const ulong ARGS_PARAM_DN = (ulong)0x0000000000000001UL;
			public const ulong ARGS_PARAM_MIGRATE_STATUS = (ulong)0x0000000000000002UL;
			public const ulong ARGS_PARAM_PERCENTAGE = (ulong)0x0000000000000004UL;
			public const ulong ARGS_PARAM_HIERARCHY = (ulong)0x0000000000000008UL;
			public const ulong ARGS_PARAM_FILTER = (ulong)0x0000000000000010UL;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong) 0x0000000000000020UL;
			public string Dn { get; set; }
			public string MigrateStatus { get; set; }
			public uint Percentage { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
		} // end class GetUcsCentralStatsDbMigrationStatusArgs
		#endregion Command line arguments

		#region Command line parameters
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralStatsDbMigrationStatus";
		private string dn;
		private string migrateStatus;
		private uint percentage;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		[Parameter]
		[ValidateLength(0,256)]
		public string Dn
		{ get { return dn; } set { dn = value; } }

		/// <summary>
		/// Only the five listed values are accepted, and IgnoreCase=false makes the match
		/// case-sensitive, so 'inProgress' passes while 'InProgress' is rejected.
		/// </summary>
		[Parameter]
		[ValidateSet("fail", "inProgress", "pending", "skip", "success", IgnoreCase=false)]
		public string MigrateStatus
		{ get { return migrateStatus; } set { migrateStatus = value; } }

		/// <summary>
		/// Declared as uint, so negative values cannot be bound. The value is compared as its
		/// decimal string, so 50 becomes '50'.
		/// </summary>
		[Parameter]
		public uint Percentage
		{ get { return percentage; } set { percentage = value; } }

		[Parameter]
		public SwitchParameter Hierarchy
		{ get { return hierarchy; } set { hierarchy = value; } }

		[Parameter]
		public string Filter
		{ get { return filter; } set { filter = value; } }

		[Parameter]
		public Hashtable XtraProperty
		{ get { return xtraProperty; } set { xtraProperty = value; } }
		#endregion Command line parameters

		#region Constructor
		#endregion Constructor

		#region Cmdlet overrides
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.MO;
		} // end ProcessUcsCheck
		#endregion Cmdlet overrides

		#region private method for IHandle interface
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralStatsDbMigrationStatusArgs args = new GetUcsCentralStatsDbMigrationStatusArgs();
			args.ParameterSetName = this.ParameterSetName;
			if (this.IsBound("Dn"))
			{
				args.Dn = dn;
				args.BoundParameters |= GetUcsCentralStatsDbMigrationStatusArgs.ARGS_PARAM_DN;
			}
			if (this.IsBound("MigrateStatus"))
			{
				args.MigrateStatus = migrateStatus;
				args.BoundParameters |= GetUcsCentralStatsDbMigrationStatusArgs.ARGS_PARAM_MIGRATE_STATUS;
			}
			// Percentage is copied only when bound, so its default of 0 becomes a percentage = '0'
			// condition only if 0 was passed explicitly.
			if (this.IsBound("Percentage"))
			{
				args.Percentage = percentage;
				args.BoundParameters |= GetUcsCentralStatsDbMigrationStatusArgs.ARGS_PARAM_PERCENTAGE;
			}
			if (this.IsBound("Hierarchy"))
			{
				args.Hierarchy = hierarchy;
				args.BoundParameters |= GetUcsCentralStatsDbMigrationStatusArgs.ARGS_PARAM_HIERARCHY;
			}
			if (this.IsBound("Filter"))
			{
				args.Filter = filter;
				args.BoundParameters |= GetUcsCentralStatsDbMigrationStatusArgs.ARGS_PARAM_FILTER;
			}
			if (this.IsBound("XtraProperty"))
			{
				args.XtraProperty = xtraProperty;
				args.BoundParameters |= GetUcsCentralStatsDbMigrationStatusArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		} // end method GetCmdletArgs

		/// <summary>
		/// Returns null on every call, like the other cmdlets.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			BaseHandle[] hUcsArray = null;

			return hUcsArray;
		} // end method DeductUcsHandle

		/// <summary>
		/// Uses the same AND-within, OR-across construction. Inside each AND the order is dn,
		/// migrateStatus, percentage, the extra properties, then the Filter text.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter = new OrFilter();
			foreach (GetUcsCentralStatsDbMigrationStatusArgs args in cmdletArgs)
			{
				AndFilter andFilter = new AndFilter();
				if (args.IsBound(GetUcsCentralStatsDbMigrationStatusArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "statsDbMigrationStatus",
						Property = "dn",
						Value = args.Dn.ToString(),
					});
				}
				// MigrateStatus has already passed the ValidateSet check at binding time, so its
				// value is one of the five listed states.
				if (args.IsBound(GetUcsCentralStatsDbMigrationStatusArgs.ARGS_PARAM_MIGRATE_STATUS))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "statsDbMigrationStatus",
						Property = "migrateStatus",
						Value = args.MigrateStatus.ToString(),
					});
				}
				if (args.IsBound(GetUcsCentralStatsDbMigrationStatusArgs.ARGS_PARAM_PERCENTAGE))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "statsDbMigrationStatus",
						Property = "percentage",
						Value = args.Percentage.ToString(),
					});
				}
				if (args.IsBound(GetUcsCentralStatsDbMigrationStatusArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string key in args.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(key))
						{
							andFilter.AddChild(new EqFilter
							{
								Class = "statsDbMigrationStatus",
								Property = CmdletUtils.FirstCharLower(key),
								Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString(),
							});
						}
					}
				}
				if (args.IsBound(GetUcsCentralStatsDbMigrationStatusArgs.ARGS_PARAM_FILTER))
				{
					AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "statsDbMigrationStatus");
					CmdletUtils.FixFilter(filter, "statsDbMigrationStatus");
					andFilter.AddChild(filter);
				}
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
			// f remains null when every args object was empty.
			FilterFilter f = null;
			if (orFilter.GetChildCount() > 1)
			{
				f = new FilterFilter();
				f.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				f = new FilterFilter();
				foreach (AbstractFilter childFilter in orFilter.GetChild<AbstractFilter>())
				{
					f.AddChild(childFilter);
				}
			}
			// As before, only the first args object's Hierarchy flag is consulted.
			GetUcsCentralStatsDbMigrationStatusArgs firstArgs = cmdletArgs[0] as GetUcsCentralStatsDbMigrationStatusArgs;
			ConfigResolveClass eSendReq = MethodFactory.ConfigResolveClass(hUcs,
				"statsDbMigrationStatus", f,
				(firstArgs.IsBound(GetUcsCentralStatsDbMigrationStatusArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
			// Results are handled as StatsDbMigrationStatus objects.
			CmdletUtils.HandleConfigResolveClass<StatsDbMigrationStatus>(task, hUcs, eSendReq, cb);
		} // end method ProcessUcsTask

		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		} // end method ProcessUcs
		#endregion private method for IHandle interface

	} // end class GetUcsCentralStatsDbMigrationStatus
	#endregion GetUcsCentralStatsDbMigrationStatus

	#region GetUcsCentralStatsDbSummaryMeta
	/// <summary>
	/// Get-UcsCentralStatsDbSummaryMeta follows the same flow, with DailyLastRun as an extra
	/// equality condition on statsDbSummaryMeta.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralStatsDbSummaryMeta", DefaultParameterSetName = "All")]
	[OutputType(typeof(StatsDbSummaryMeta), typeof(global::Calranex.Ucs.Core.ManagedObject))]
	public class GetUcsCentralStatsDbSummaryMeta : UcsCentralConnCmdlet
	{
		#region Command line arguments
		protected class GetUcsCentralStatsDbSummaryMetaArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";
			/// <summary>
			/// DailyLastRun takes bit 0x1 here, which moves Dn to 0x2; binding both gives 0x3.
			/// </summary>
			public const ulong ARGS_PARAM_DAILY_LAST_RUN = (ulong)0x0000000000000001UL;
			public const ulong ARGS_PARAM_DN = (ulong)0x0000000000000002UL;
			public const ulong ARGS_PARAM_HIERARCHY = (ulong)0x0000000000000004UL;
			public const ulong ARGS_PARAM_FILTER = (ulong)0x0000000000000008UL;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong) 0x0000000000000010UL;
			public ulong DailyLastRun { get; set; }
			public string Dn { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
		} // end class GetUcsCentralStatsDbSummaryMetaArgs
		#endregion Command line arguments

		#region Command line parameters
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralStatsDbSummaryMeta";
		private ulong dailyLastRun;
		private string dn;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		/// <summary>
		/// Declared as ulong and matched as its decimal string, so 1700 becomes the condition
		/// dailyLastRun = '1700'. The default 0 is sent only if it is passed explicitly.
		/// </summary>
		[Parameter]
		public ulong DailyLastRun
		{ get { return dailyLastRun; } set { dailyLastRun = value; } }

		[Parameter]
		[ValidateLength(0,256)]
		public string Dn
		{ get { return dn; } set { dn = value; } }

		[Parameter]
		public SwitchParameter Hierarchy
		{ get { return hierarchy; } set { hierarchy = value; } }

		[Parameter]
		public string Filter
		{ get { return filter; } set { filter = value; } }

		[Parameter]
		public Hashtable XtraProperty
		{ get { return xtraProperty; } set { xtraProperty = value; } }
		#endregion Command line parameters

		#region Constructor
		#endregion Constructor

		#region Cmdlet overrides
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.MO;
		} // end ProcessUcsCheck
		#endregion Cmdlet overrides

		#region private method for IHandle interface
		/// <summary>
		/// Fills the args object in declaration order, setting a flag only for each parameter the
		/// caller supplied.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralStatsDbSummaryMetaArgs args = new GetUcsCentralStatsDbSummaryMetaArgs();
			args.ParameterSetName = this.ParameterSetName;
			if (this.IsBound("DailyLastRun"))
			{
				args.DailyLastRun = dailyLastRun;
				args.BoundParameters |= GetUcsCentralStatsDbSummaryMetaArgs.ARGS_PARAM_DAILY_LAST_RUN;
			}
			if (this.IsBound("Dn"))
			{
				args.Dn = dn;
				args.BoundParameters |= GetUcsCentralStatsDbSummaryMetaArgs.ARGS_PARAM_DN;
			}
			if (this.IsBound("Hierarchy"))
			{
				args.Hierarchy = hierarchy;
				args.BoundParameters |= GetUcsCentralStatsDbSummaryMetaArgs.ARGS_PARAM_HIERARCHY;
			}
			if (this.IsBound("Filter"))
			{
				args.Filter = filter;
				args.BoundParameters |= GetUcsCentralStatsDbSummaryMetaArgs.ARGS_PARAM_FILTER;
			}
			if (this.IsBound("XtraProperty"))
			{
				args.XtraProperty = xtraProperty;
				args.BoundParameters |= GetUcsCentralStatsDbSummaryMetaArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		} // end method GetCmdletArgs

		/// <summary>
		/// Returns null on every call, as in the other cmdlets.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			BaseHandle[] hUcsArray = null;

			return hUcsArray;
		} // end method DeductUcsHandle

		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter = new OrFilter();
			foreach (GetUcsCentralStatsDbSummaryMetaArgs args in cmdletArgs)
			{
				AndFilter andFilter = new AndFilter();
				// The dailyLastRun condition is added first, so each AND here lists dailyLastRun,
				// dn, the extra properties, then the Filter text.
				if (args.IsBound(GetUcsCentralStatsDbSummaryMetaArgs.ARGS_PARAM_DAILY_LAST_RUN))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "statsDbSummaryMeta",
						Property = "dailyLastRun",
						Value = args.DailyLastRun.ToString(),
					});
				}
				if (args.IsBound(GetUcsCentralStatsDbSummaryMetaArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "statsDbSummaryMeta",
						Property = "dn",
						Value = args.Dn.ToString(),
					});
				}
				if (args.IsBound(GetUcsCentralStatsDbSummaryMetaArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string key in args.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(key))
						{
							andFilter.AddChild(new EqFilter
							{
								Class = "statsDbSummaryMeta",
								Property = CmdletUtils.FirstCharLower(key),
								Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString(),
							});
						}
					}
				}
				if (args.IsBound(GetUcsCentralStatsDbSummaryMetaArgs.ARGS_PARAM_FILTER))
				{
					AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "statsDbSummaryMeta");
					CmdletUtils.FixFilter(filter, "statsDbSummaryMeta");
					andFilter.AddChild(filter);
				}
				// As above, a single condition joins the OR directly and an empty AND is dropped.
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
			// Null when no args object contributed a condition.
			FilterFilter f = null;
			if (orFilter.GetChildCount() > 1)
			{
				f = new FilterFilter();
				f.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				f = new FilterFilter();
				foreach (AbstractFilter childFilter in orFilter.GetChild<AbstractFilter>())
				{
					f.AddChild(childFilter);
				}
			}
			// Hierarchy again comes from the first args object alone.
			GetUcsCentralStatsDbSummaryMetaArgs firstArgs = cmdletArgs[0] as GetUcsCentralStatsDbSummaryMetaArgs;
			ConfigResolveClass eSendReq = MethodFactory.ConfigResolveClass(hUcs,
				"statsDbSummaryMeta", f,
				(firstArgs.IsBound(GetUcsCentralStatsDbSummaryMetaArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
			// Results are handled as StatsDbSummaryMeta objects.
			CmdletUtils.HandleConfigResolveClass<StatsDbSummaryMeta>(task, hUcs, eSendReq, cb);
		} // end method ProcessUcsTask

		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		} // end method ProcessUcs
		#endregion private method for IHandle interface

	} // end class GetUcsCentralStatsDbSummaryMeta
	#endregion GetUcsCentralStatsDbSummaryMeta

} // end namespace Calranex.UcsCentral.Cmdlets
