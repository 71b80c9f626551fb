/*
 * Retrieves computeServerNodeMbTempStats objects as a PowerShell Get cmdlet. GetCmdletArgs copies
 * each bound parameter into an args object and records it in a bit mask. ProcessUcsTask then turns
 * each args object into an AND of criteria and ORs those across all args objects. It wraps the
 * result in a FilterFilter, runs ConfigResolveClass for the class and passes the response to
 * CmdletUtils.HandleConfigResolveClass. When a ComputeBoard is piped in, DeductUcsHandle takes the
 * connection from that board, and the query is limited to objects under its Dn.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Zalvero;
using Calranex.Zalvero.Cmdlets;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;



namespace Calranex.Zalvero.Cmdlets
{
	/// <summary>
	/// With no ComputeBoard the "All" set applies; the "ComputeBoard" set is chosen when a board is
	/// given, since that parameter is mandatory there.
	/// </summary>
	[Cmdlet (VerbsCommon.Get, "ZalveroComputeServerNodeMbTempStats", DefaultParameterSetName="All")]
	[OutputType(typeof(ComputeServerNodeMbTempStats),typeof(ManagedObject))]
	public class GetZalveroComputeServerNodeMbTempStats : ZalveroConnCmdlet 
	{

		#region cmdlet const

		private const string VERB = "Get";
		private const string NOUN = "ZalveroComputeServerNodeMbTempStats";
		#endregion

		#region cmdlet params

		/// <summary>
		/// Carries one invocation's parameter values. Each ARGS_PARAM constant is a distinct bit in
		/// BoundParameters, which IsBound tests. A new parameter needs an unused bit, such as
		/// 0x800.
		/// </summary>
		protected class GetZalveroComputeServerNodeMbTempStatsArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_COMPUTE_BOARD = "ComputeBoard";
			public const ulong ARGS_PARAM_COMPUTE_BOARD = 0x1UL;
			public const ulong ARGS_PARAM_AMBIENT_TEMP = 0x2UL;
			public const ulong ARGS_PARAM_DN = 0x4UL;
			public const ulong ARGS_PARAM_FRONT_TEMP = 0x8UL;
			public const ulong ARGS_PARAM_IOH1_TEMP = 0x10UL;
			public const ulong ARGS_PARAM_IOH2_TEMP = 0x20UL;
			public const ulong ARGS_PARAM_REAR_TEMP = 0x40UL;
			public const ulong ARGS_PARAM_TIME_COLLECTED = 0x80UL;
			public const ulong ARGS_PARAM_HIERARCHY = 0x100UL;
			public const ulong ARGS_PARAM_FILTER = 0x200UL;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x400UL;

			public ComputeBoard ComputeBoard { get; set; }
			public string AmbientTemp { get; set; }
			public string Dn { get; set; }
			public string FrontTemp { get; set; }
			public string Ioh1Temp { get; set; }
			public string Ioh2Temp { get; set; }
			public string RearTemp { get; set; }
			public string TimeCollected { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
		}

		private ComputeBoard computeBoard;
		private string ambientTemp;
		private string dn;
		private string frontTemp;
		private string ioh1Temp;
		private string ioh2Temp;
		private string rearTemp;
		private string timeCollected;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;
		#endregion

		#region cmdlet process

		/// <summary>
		/// Returns the closure task type whatever the handle or arguments are.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.TASK_TYPE_CLOSURE;
		}

		/// <summary>
		/// Filter criteria come from every args object, but Hierarchy is read only from the first
		/// one, so cmdletArgs must hold at least one element.
		/// </summary>
		protected static void ProcessUcsTask (UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter oFilterWrap_ = new OrFilter();
			foreach (GetZalveroComputeServerNodeMbTempStatsArgs p in cmdletArgs) 
			{
				string inMoDn = null;
				// A piped board does not become an equality test; its Dn is kept for the
				// descendant wildcard added further down.
				if (p.IsBound(GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_COMPUTE_BOARD))
				{
					inMoDn = p.ComputeBoard.Dn;
				}
				// Criteria for one args object; each bound property adds an exact-match child on
				// the same class.
				AndFilter oFilter_ = new AndFilter();
	
	
				if (p.IsBound(GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_AMBIENT_TEMP))
				{
					oFilter_.AddChild(new EqFilter() { Class = "computeServerNodeMbTempStats", Property = "ambientTemp", Value = p.AmbientTemp });
				}
				if (p.IsBound(GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_DN))
				{
					oFilter_.AddChild(new EqFilter() { Class = "computeServerNodeMbTempStats", Property = "dn", Value = p.Dn });
				}
				if (p.IsBound(GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_FRONT_TEMP))
				{
					oFilter_.AddChild(new EqFilter() { Class = "computeServerNodeMbTempStats", Property = "frontTemp", Value = p.FrontTemp });
				}
				if (p.IsBound(GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_IOH1_TEMP))
				{
					oFilter_.AddChild(new EqFilter() { Class = "computeServerNodeMbTempStats", Property = "ioh1Temp", Value = p.Ioh1Temp });
				}
				if (p.IsBound(GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_IOH2_TEMP))
				{
					oFilter_.AddChild(new EqFilter() { Class = "computeServerNodeMbTempStats", Property = "ioh2Temp", Value = p.Ioh2Temp });
				}
				if (p.IsBound(GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_REAR_TEMP))
				{
					oFilter_.AddChild(new EqFilter() { Class = "computeServerNodeMbTempStats", Property = "rearTemp", Value = p.RearTemp });
				}
				if (p.IsBound(GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_TIME_COLLECTED))
				{
					oFilter_.AddChild(new EqFilter() { Class = "computeServerNodeMbTempStats", Property = "timeCollected", Value = p.TimeCollected });
				}
				if (p.IsBound(GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// A key's first character is lowered to form the property name, so key
					// "FrontTemp" compares property "frontTemp". Null or empty keys are skipped,
					// and a null value is compared as an empty string.
					foreach (string key in p.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(key))
						{
							oFilter_.AddChild(new EqFilter() { Class = "computeServerNodeMbTempStats", Property = CmdletUtils.FirstCharLower(key), Value = (p.XtraProperty[key] != null)? p.XtraProperty[key].ToString():"" });
						}
					}
				}

				if (!String.IsNullOrEmpty(inMoDn))
				{
					// The escaped parent Dn is anchored at the start and followed by "/", so only
					// objects below that board match. For example, Dn "sys/chassis-1/blade-2"
					// gives the pattern "^sys/chassis-1/blade-2/".
					oFilter_.AddChild(new WcardFilter() { Class = "computeServerNodeMbTempStats", Property = "dn", Value="^" + System.Text.RegularExpressions.Regex.Escape(inMoDn) + "/" });
				}
				if (p.IsBound(GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_FILTER))
				{
					AbstractFilter abFilter = CmdletUtils.ConvertToAbstractFilter(p.Filter, "computeServerNodeMbTempStats");
					// The last argument tells FixFilter whether the connection's model type is
					// C_SERIES_SERVER.
					CmdletUtils.FixFilter(abFilter, "computeServerNodeMbTempStats", (hUcs as ZalveroHandle).ModelType == ModelType.C_SERIES_SERVER);
					oFilter_.AddChild(abFilter);
				}
	
				// Two or more criteria go through HandleFilterMaxComponentLimit as a group. A
				// single criterion is moved into the OR without its AND wrapper, and an args
				// object with no criteria adds nothing.
				if (oFilter_.GetChildCount() > 1)
				{
					oFilterWrap_.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, oFilter_));
				}
				else if (oFilter_.GetChildCount() == 1)
				{
					foreach (AbstractFilter cAFilter in oFilter_.GetChild<AbstractFilter>())
					{
						oFilterWrap_.AddChild(cAFilter);
					}
	
				}
			}
	
			// Stays null when no args object produced a criterion, so ConfigResolveClass gets no
			// filter for the class.
			FilterFilter lFilter_ = null;
			// Same shape as the per-args step: two or more alternatives are limited and wrapped,
			// and one alternative is added on its own.
			if (oFilterWrap_.GetChildCount() > 1)
			{
				lFilter_ = new FilterFilter();
				lFilter_.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, oFilterWrap_));
	
			}
			else if (oFilterWrap_.GetChildCount() == 1)
			{
				lFilter_ = new FilterFilter();
				foreach (AbstractFilter cAFilter in oFilterWrap_.GetChild<AbstractFilter>())
				{
					lFilter_.AddChild(cAFilter);
				}
			}
	
			GetZalveroComputeServerNodeMbTempStatsArgs p1 = (GetZalveroComputeServerNodeMbTempStatsArgs)cmdletArgs[0];
			// Hierarchy becomes the string "true" or "false" for the request; the test is only
			// whether the switch was bound.
			ConfigResolveClass cRes = MethodFactory.ConfigResolveClass(hUcs, "computeServerNodeMbTempStats", lFilter_, (p1.IsBound(GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_HIERARCHY))? "true":"false", cb.DumpXml);
			CmdletUtils.HandleConfigResolveClass<ComputeServerNodeMbTempStats>(task, hUcs, cRes, cb);
		}
		#endregion

		#region input parameters

		/// <summary>
		/// Mandatory in the ComputeBoard set and accepted from the pipeline, so each piped board
		/// produces its own invocation.
		/// </summary>
		[Parameter(ParameterSetName="ComputeBoard", Mandatory = true, ValueFromPipeline=true)]
		public ComputeBoard ComputeBoard 
		{
			get 
			{
				return computeBoard;
			}
			set 
			{
				computeBoard = value;
			}
		}
		/// <summary>
		/// The accepted range is written as "0-4294967295", the full span of a 32-bit unsigned
		/// value, but the value is kept and sent as a string.
		/// </summary>
		[Parameter]
		[UcsValidate(new string [] {"0-4294967295"}, new string [] {""}, new string[] {})]
		public string AmbientTemp 
		{
			get 
			{
				return ambientTemp;
			}
			set 
			{
				ambientTemp = value;
			}
		}
		/// <summary>
		/// The length is limited to 0 through 255 characters. A bound Dn becomes an exact match,
		/// and it is separate from the board's descendant wildcard.
		/// </summary>
		[Dn]
		[Parameter]
		[ValidateLength (0, 255)]
		public string Dn 
		{
			get 
			{
				return dn;
			}
			set 
			{
				dn = value;
			}
		}
		[Parameter]
		[UcsValidate(new string [] {"0-4294967295"}, new string [] {""}, new string[] {})]
		public string FrontTemp 
		{
			get 
			{
				return frontTemp;
			}
			set 
			{
				frontTemp = value;
			}
		}
		[UcsValidate(new string [] {"0-4294967295"}, new string [] {""}, new string[] {})]
		[Parameter]
		public string Ioh1Temp 
		{
			get 
			{
				return ioh1Temp;
			}
			set 
			{
				ioh1Temp = value;
			}
		}
		[UcsValidate(new string [] {"0-4294967295"}, new string [] {""}, new string[] {})]
		[Parameter]
		public string Ioh2Temp 
		{
			get 
			{
				return ioh2Temp;
			}
			set 
			{
				ioh2Temp = value;
			}
		}
		[Parameter]
		[UcsValidate(new string [] {"0-4294967295"}, new string [] {""}, new string[] {})]
		public string RearTemp 
		{
			get 
			{
				return rearTemp;
			}
			set 
			{
				rearTemp = value;
			}
		}
		/// <summary>
		/// Must look like four-digit year, two-digit month and day, "T", then hours, minutes and
		/// seconds, with an optional dot and three digits; the string is compared exactly.
		/// </summary>
		[ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
		[Parameter]
		[DateTime]
		public string TimeCollected 
		{
			get 
			{
				return timeCollected;
			}
			set 
			{
				timeCollected = value;
			}
		}
		/// <summary>
		/// A plain switch whose presence alone is checked when the request is built.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy 
		{
			get 
			{
				return hierarchy;
			}
			set 
			{
				hierarchy = value;
			}
		}
		/// <summary>
		/// The filter text is converted for class computeServerNodeMbTempStats and ANDed with the
		/// other criteria of the same invocation.
		/// </summary>
		[Parameter]
		public string Filter 
		{
			get 
			{
				return filter;
			}
			set 
			{
				filter = value;
			}
		}
		/// <summary>
		/// Extra property-to-value pairs, each turned into an equality criterion.
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty
		{
			get
			{
				return xtraProperty;
			}
			set
			{
				xtraProperty = value;
			}
		}
		#endregion
		#region cmdlet processing
		/// <summary>
		/// Sets a mask bit only for parameters PowerShell reports as bound. Unbound fields keep
		/// their defaults and are ignored by ProcessUcsTask, even if a backing field holds an
		/// earlier value.
		/// </summary>
		protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(Calranex.Ucs.Core.BaseHandle hUcs)
		{
			GetZalveroComputeServerNodeMbTempStatsArgs args = new GetZalveroComputeServerNodeMbTempStatsArgs();
			args.ParameterSetName = this.ParameterSetName;
			if (this.IsBound("ComputeBoard"))
			{
				args.ComputeBoard = computeBoard;
				args.BoundParameters |= GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_COMPUTE_BOARD;
			}
			if (this.IsBound("AmbientTemp"))
			{
				args.AmbientTemp = ambientTemp;
				args.BoundParameters |= GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_AMBIENT_TEMP;
			}
			if (this.IsBound("Dn"))
			{
				args.Dn = dn;
				args.BoundParameters |= GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_DN;
			}
			if (this.IsBound("FrontTemp"))
			{
				args.FrontTemp = frontTemp;
				args.BoundParameters |= GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_FRONT_TEMP;
			}
			if (this.IsBound("Ioh1Temp"))
			{
				args.Ioh1Temp = ioh1Temp;
				args.BoundParameters |= GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_IOH1_TEMP;
			}
			if (this.IsBound("Ioh2Temp"))
			{
				args.Ioh2Temp = ioh2Temp;
				args.BoundParameters |= GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_IOH2_TEMP;
			}
			if (this.IsBound("RearTemp"))
			{
				args.RearTemp = rearTemp;
				args.BoundParameters |= GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_REAR_TEMP;
			}
			if (this.IsBound("TimeCollected"))
			{
				args.TimeCollected = timeCollected;
				args.BoundParameters |= GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_TIME_COLLECTED;
			}
			if (this.IsBound("Hierarchy"))
			{
				args.Hierarchy = hierarchy;
				args.BoundParameters |= GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_HIERARCHY;
			}
			if (this.IsBound("Filter"))
			{
				args.Filter = filter;
				args.BoundParameters |= GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_FILTER;
			}
			if (this.IsBound("XtraProperty"))
			{
				args.XtraProperty = xtraProperty;
				args.BoundParameters |= GetZalveroComputeServerNodeMbTempStatsArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}

		/// <summary>
		/// Uses the handle of the piped board when it has one. Returning null otherwise leaves the
		/// choice of connection to the base class.
		/// </summary>
		protected override BaseHandle [] DeductUcsHandle()
		{
			if (computeBoard != null && computeBoard.GetHandle() != null) { return new BaseHandle [] {computeBoard.GetHandle()}; }
			return null;
		}

		/// <summary>
		/// Hands the work to the static ProcessUcsTask, together with the cb control block from the
		/// base class, which supplies DumpXml.
		/// </summary>
		protected override void ProcessUcs (UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
		#endregion
	}

	
}
