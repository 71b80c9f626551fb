/*
 * Retrieves commSvcEp managed objects from a UCS Central connection as a PowerShell cmdlet.
 * GetCmdletArgs copies each bound parameter into a GetUcsCentralSvcEpArgs object and records it in
 * a bitmask. ProcessUcsTask turns each such object into an AND of property conditions, optionally
 * limited to objects below a piped parent's DN. It ORs those conditions together across all
 * argument objects and sends a single ConfigResolveClass request, whose results
 * CmdletUtils.HandleConfigResolveClass emits as CommSvcEp objects.
 */
using System;
using System.Management.Automation;
using System.Collections;
using System.Web;
using System.Text.RegularExpressions;


using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
	#region Get-UcsSvcEp Cmdlet
	/// <summary>
	/// "All" is used when no ComputeSystem or TopSystem is piped in; in that case ProcessUcsTask
	/// leaves the parent DN empty and applies no subtree restriction.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralSvcEp", DefaultParameterSetName = "All")]
	[OutputType(typeof(Calranex.UcsCentral.CommSvcEp),
       typeof(Calranex.Ucs.Core.ManagedObject))]
	public class GetUcsCentralSvcEp : UcsCentralConnCmdlet
	{
		#region constants
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralSvcEp";
		#endregion constants

		#region fields
		private ComputeSystem computeSystem;
		private TopSystem topSystem;
		private string configState;
		private string configStatusMessage;
		private string descr;
		private string dn;
		private string name;
		/// <summary>
		/// Defaults to 0, which is also a legal filter value, so only the BoundParameters bit shows
		/// whether the user actually supplied it.
		/// </summary>
		private uint policyLevel;
		private string policyOwner;
		/// <summary>
		/// ProcessUcsTask checks only whether this switch was bound, not its value, so
		/// -Hierarchy:$false also sends "true" for the hierarchy flag.
		/// </summary>
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;
		#endregion fields

		#region Parameters
		/// <summary>
		/// Binding this selects the "ComputeSystem" parameter set; its Dn later limits results to
		/// objects beneath it, and its handle is chosen by DeductUcsHandle.
		/// </summary>
		[Parameter(ParameterSetName = "ComputeSystem", Mandatory = true, ValueFromPipeline = true)]
		[MoPattern("computeSystem", "([^/]+)", "compute/sys-$1")]
		public ComputeSystem ComputeSystem
		{
			get { return computeSystem; }
			set { computeSystem = value; }
		}

		/// <summary>
		/// Binding this selects the "TopSystem" parameter set and plays the same roles as
		/// ComputeSystem: its Dn scopes the results and its handle is used.
		/// </summary>
		[MoPattern("topSystem", "[\\.]?", "sys")]
		[Parameter(ParameterSetName = "TopSystem", Mandatory = true, ValueFromPipeline = true)]
		public TopSystem TopSystem
		{
			get { return topSystem; }
			set { topSystem = value; }
		}

		[Parameter]
		[ValidateSet(new string[] { "not-applied", "ok" }, IgnoreCase = false)]
		public string ConfigState
		{
			get { return configState; }
			set { configState = value; }
		}

		[Parameter]
		[ValidateLength(0, 510)]
		public string ConfigStatusMessage
		{
			get { return configStatusMessage; }
			set { configStatusMessage = value; }
		}

		[Parameter]
		[ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
		public string Descr
		{
			get { return descr; }
			set { descr = value; }
		}

		[Parameter]
		[ValidateLength(0, 256)]
		public string Dn
		{
			get { return dn; }
			set { dn = value; }
		}

		[Parameter]
		[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[Parameter]
		public uint PolicyLevel
		{
			get { return policyLevel; }
			set { policyLevel = value; }
		}

		[ValidateSet(new string[] { "local", "pending-policy", "policy", "unspecified" }, IgnoreCase = false)]
		[Parameter]
		public string PolicyOwner
		{
			get { return policyOwner; }
			set { policyOwner = value; }
		}

		[Parameter]
		public SwitchParameter Hierarchy
		{
			get { return hierarchy; }
			set { hierarchy = value; }
		}

		[Parameter]
		public string Filter
		{
			get { return filter; }
			set { filter = value; }
		}

		[Parameter]
		public Hashtable XtraProperty
		{
			get { return xtraProperty; }
			set { xtraProperty = value; }
		}
		#endregion Parameters

		#region Parameter class
		/// <summary>
		/// Carries one invocation's parameter values to ProcessUcsTask. The set-name constants must
		/// match the ParameterSetName strings on the parameters above, because ProcessUcsTask
		/// switches on them.
		/// </summary>
		protected class GetUcsCentralSvcEpArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
			public const string ARGS_PARAM_SET_TOP_SYSTEM = "TopSystem";
			/// <summary>
			/// Each flag is a distinct power of two, so bound parameters combine without collision;
			/// binding Name and Dn gives 0x40 | 0x20 = 0x60 in BoundParameters.
			/// </summary>
			public const ulong ARGS_PARAM_COMPUTE_SYSTEM = 0x1;
			public const ulong ARGS_PARAM_TOP_SYSTEM = 0x2;
			public const ulong ARGS_PARAM_CONFIG_STATE = 0x4;
			public const ulong ARGS_PARAM_CONFIG_STATUS_MESSAGE = 0x8;
			public const ulong ARGS_PARAM_DESCR = 0x10;
			public const ulong ARGS_PARAM_DN = 0x20;
			public const ulong ARGS_PARAM_NAME = 0x40;
			public const ulong ARGS_PARAM_POLICY_LEVEL = 0x80;
			public const ulong ARGS_PARAM_POLICY_OWNER = 0x100;
			public const ulong ARGS_PARAM_HIERARCHY = 0x200;
			public const ulong ARGS_PARAM_FILTER = 0x400;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x800;

			public ComputeSystem ComputeSystem { get; set; }
			public TopSystem TopSystem { get; set; }
			public string ConfigState { get; set; }
			public string ConfigStatusMessage { get; set; }
			public string Descr { get; set; }
			public string Dn { get; set; }
			public string Name { get; set; }
			public uint PolicyLevel { get; set; }
			public string PolicyOwner { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }

		}
		#endregion Parameter class

		#region Cmdlet overrides
		/// <summary>
		/// Only bound parameters are copied and flagged; unbound ones keep their defaults with
		/// their bit clear. Later filtering tests these bits rather than null or zero, so
		/// PolicyLevel 0 or an empty string still counts when given explicitly.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			UcsCmdletArgs args = new GetUcsCentralSvcEpArgs();
			args.ParameterSetName = ParameterSetName;
			if (IsBound("ComputeSystem"))
			{ ((GetUcsCentralSvcEpArgs)args).ComputeSystem = this.ComputeSystem; ((GetUcsCentralSvcEpArgs)args).BoundParameters |= GetUcsCentralSvcEpArgs.ARGS_PARAM_COMPUTE_SYSTEM; }
			if (IsBound("TopSystem"))
			{ ((GetUcsCentralSvcEpArgs)args).TopSystem = this.TopSystem; ((GetUcsCentralSvcEpArgs)args).BoundParameters |= GetUcsCentralSvcEpArgs.ARGS_PARAM_TOP_SYSTEM; }
			if (IsBound("ConfigState"))
			{ ((GetUcsCentralSvcEpArgs)args).ConfigState = this.ConfigState; ((GetUcsCentralSvcEpArgs)args).BoundParameters |= GetUcsCentralSvcEpArgs.ARGS_PARAM_CONFIG_STATE; }
			if (IsBound("ConfigStatusMessage"))
			{ ((GetUcsCentralSvcEpArgs)args).ConfigStatusMessage = this.ConfigStatusMessage; ((GetUcsCentralSvcEpArgs)args).BoundParameters |= GetUcsCentralSvcEpArgs.ARGS_PARAM_CONFIG_STATUS_MESSAGE; }
			if (IsBound("Descr"))
			{ ((GetUcsCentralSvcEpArgs)args).Descr = this.Descr; ((GetUcsCentralSvcEpArgs)args).BoundParameters |= GetUcsCentralSvcEpArgs.ARGS_PARAM_DESCR; }
			if (IsBound("Dn"))
			{ ((GetUcsCentralSvcEpArgs)args).Dn = this.Dn; ((GetUcsCentralSvcEpArgs)args).BoundParameters |= GetUcsCentralSvcEpArgs.ARGS_PARAM_DN; }
			if (IsBound("Name"))
			{ ((GetUcsCentralSvcEpArgs)args).Name = this.Name; ((GetUcsCentralSvcEpArgs)args).BoundParameters |= GetUcsCentralSvcEpArgs.ARGS_PARAM_NAME; }
			if (IsBound("PolicyLevel"))
			{ ((GetUcsCentralSvcEpArgs)args).PolicyLevel = this.PolicyLevel; ((GetUcsCentralSvcEpArgs)args).BoundParameters |= GetUcsCentralSvcEpArgs.ARGS_PARAM_POLICY_LEVEL; }
			if (IsBound("PolicyOwner"))
			{ ((GetUcsCentralSvcEpArgs)args).PolicyOwner = this.PolicyOwner; ((GetUcsCentralSvcEpArgs)args).BoundParameters |= GetUcsCentralSvcEpArgs.ARGS_PARAM_POLICY_OWNER; }
			if (IsBound("Hierarchy"))
			{ ((GetUcsCentralSvcEpArgs)args).Hierarchy = this.Hierarchy; ((GetUcsCentralSvcEpArgs)args).BoundParameters |= GetUcsCentralSvcEpArgs.ARGS_PARAM_HIERARCHY; }
			if (IsBound("Filter"))
			{ ((GetUcsCentralSvcEpArgs)args).Filter = this.Filter; ((GetUcsCentralSvcEpArgs)args).BoundParameters |= GetUcsCentralSvcEpArgs.ARGS_PARAM_FILTER; }
			if (IsBound("XtraProperty"))
			{ ((GetUcsCentralSvcEpArgs)args).XtraProperty = this.XtraProperty; ((GetUcsCentralSvcEpArgs)args).BoundParameters |= GetUcsCentralSvcEpArgs.ARGS_PARAM_XTRA_PROPERTY; }
			return args;
		}
		#endregion Cmdlet overrides

		#region Cmdlet Override Methods
		/// <summary>
		/// For commands that enumerate managed objects, this method deduces the list of the Handles that the command is to be run.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			// ComputeSystem is checked before TopSystem. Null is returned when neither is set or
			// neither carries a handle, leaving the handle choice to the caller.
			if (computeSystem != null && computeSystem.GetHandle() != null)
			{
				return new BaseHandle[] { computeSystem.GetHandle() };
			}
			if (topSystem != null && topSystem.GetHandle() != null)
			{
				return new BaseHandle[] { topSystem.GetHandle() };
			}
			return null;
		}

		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			// Every invocation is treated as a read-only resolve.
			return UcsTaskType.RESOLVE;
		}

		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			// cb is the inherited control block; passing it along lets the static ProcessUcsTask
			// reach the DumpXml setting and the output handling.
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}

		/// <summary>
		/// All argument objects collected for one handle are answered by a single query: each
		/// contributes one OR branch.
		/// </summary>
		protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter = new OrFilter();
			foreach (UcsCmdletArgs arg in cmdletArgs)
			{
				var tArg = arg as GetUcsCentralSvcEpArgs;
				string dn = null;
				// Any other set name, including "All", leaves dn null, so no subtree condition is
				// added for that argument object.
				switch (tArg.ParameterSetName)
				{
					case GetUcsCentralSvcEpArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM:
						dn = tArg.ComputeSystem.Dn;
						break;
					case GetUcsCentralSvcEpArgs.ARGS_PARAM_SET_TOP_SYSTEM:
						dn = tArg.TopSystem.Dn;
						break;
					default:
						break;
				}
				// Every bound property becomes an exact-match condition on commSvcEp, and all of
				// them must hold together.
				AndFilter andFilter = new AndFilter();
				if (tArg.IsBound(GetUcsCentralSvcEpArgs.ARGS_PARAM_CONFIG_STATE))
				{ andFilter.AddChild(new EqFilter() { Class = "commSvcEp", Property = "configState", Value = tArg.ConfigState.ToString() }); }
				if (tArg.IsBound(GetUcsCentralSvcEpArgs.ARGS_PARAM_CONFIG_STATUS_MESSAGE))
				{ andFilter.AddChild(new EqFilter() { Class = "commSvcEp", Property = "configStatusMessage", Value = tArg.ConfigStatusMessage.ToString() }); }
				if (tArg.IsBound(GetUcsCentralSvcEpArgs.ARGS_PARAM_DESCR))
				{ andFilter.AddChild(new EqFilter() { Class = "commSvcEp", Property = "descr", Value = tArg.Descr.ToString() }); }
				if (tArg.IsBound(GetUcsCentralSvcEpArgs.ARGS_PARAM_DN))
				{ andFilter.AddChild(new EqFilter() { Class = "commSvcEp", Property = "dn", Value = tArg.Dn.ToString() }); }
				if (tArg.IsBound(GetUcsCentralSvcEpArgs.ARGS_PARAM_NAME))
				{ andFilter.AddChild(new EqFilter() { Class = "commSvcEp", Property = "name", Value = tArg.Name.ToString() }); }
				if (tArg.IsBound(GetUcsCentralSvcEpArgs.ARGS_PARAM_POLICY_LEVEL))
				{ andFilter.AddChild(new EqFilter() { Class = "commSvcEp", Property = "policyLevel", Value = tArg.PolicyLevel.ToString() }); }
				if (tArg.IsBound(GetUcsCentralSvcEpArgs.ARGS_PARAM_POLICY_OWNER))
				{ andFilter.AddChild(new EqFilter() { Class = "commSvcEp", Property = "policyOwner", Value = tArg.PolicyOwner.ToString() }); }
				if (tArg.IsBound(GetUcsCentralSvcEpArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// Null or empty keys are skipped, and a null value is matched as an empty
					// string. The key's first letter is lowered to form the property name, so
					// "OperState" becomes "operState".
					foreach (string key in tArg.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(key))
						{
							andFilter.AddChild(new EqFilter() { Class = "commSvcEp", Property = CmdletUtils.FirstCharLower(key), Value = (tArg.XtraProperty[key] == null ? "" : tArg.XtraProperty[key].ToString()) });
						}
					}
				}
				if (!String.IsNullOrEmpty(dn))
				{
					// The DN is regex-escaped so that characters such as '.' match literally, and
					// a '/' is appended so that only descendants match, never the parent itself.
					// For example, "compute/sys-1" yields "^compute/sys-1/", which does not match
					// "compute/sys-10/...".
					andFilter.AddChild(new WcardFilter() { Class = "commSvcEp", Property = "dn", Value = "^" + Regex.Escape(dn) + "/" });
				}
				// The user's filter text is parsed and ANDed with the other conditions rather than
				// replacing them.
				if (tArg.IsBound(GetUcsCentralSvcEpArgs.ARGS_PARAM_FILTER))
				{
					// The Filter only has to apply for class commSvcEp.
					AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(tArg.Filter, "commSvcEp");
					CmdletUtils.FixFilter(af, "commSvcEp");
					andFilter.AddChild(af);
				}
				// Two or more conditions go through HandleFilterMaxComponentLimit as one AND
				// branch. A single condition is added to the OR directly, without a wrapper, and
				// an argument object with no conditions adds no branch at all.
				if (andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					foreach (AbstractFilter tFilter in andFilter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild(tFilter);
					}
				}
			}
			{
				FilterFilter orFlattenFilter = null;
				// The OR is collapsed the same way: two or more branches are wrapped and
				// size-checked, one branch is used alone, and with none orFlattenFilter stays
				// null, so the resolve runs without a filter.
				if (orFilter.GetChildCount() > 1)
				{
					orFlattenFilter = new FilterFilter();
					orFlattenFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
				}
				else if (orFilter.GetChildCount() == 1)
				{
					orFlattenFilter = new FilterFilter();
					foreach (AbstractFilter tFilter in orFilter.GetChild<AbstractFilter>())
					{
						orFlattenFilter.AddChild(tFilter);
					}
				}
				// Only the first argument object decides the hierarchy flag, because one request
				// serves the whole batch.
				GetUcsCentralSvcEpArgs arg = cmdletArgs[0] as GetUcsCentralSvcEpArgs;
				// The request asks for class commSvcEp with the combined filter; cb.DumpXml is
				// passed through from the control block.
				ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "commSvcEp", orFlattenFilter, arg.IsBound(GetUcsCentralSvcEpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
				// Converts the response into CommSvcEp objects and hands them to the task for
				// output.
				CmdletUtils.HandleConfigResolveClass<CommSvcEp>(task, hUcs, configResolveClass, cb);
			}
		}
		#endregion Cmdlet Override Methods

	}
	#endregion Get-UcsSvcEp Cmdlet
}
