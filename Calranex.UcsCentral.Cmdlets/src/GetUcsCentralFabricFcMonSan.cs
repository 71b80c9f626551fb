/*
 * Implements a PowerShell cmdlet that reads fabricFcMonSan objects from a UCS Central connection.
 * GetCmdletArgs copies each bound parameter into an args object and records it as a bit in
 * BoundParameters. ProcessUcsTask turns each args object into an AND of criteria. It then ORs
 * those groups into one filter and sends a single ConfigResolveClass request, whose response
 * HandleConfigResolveClass turns into output objects. When a FabricSanMonCloud is piped in,
 * DeductUcsHandle uses its connection and its Dn limits the results to that parent's children.
 */
using System;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
	[Cmdlet(VerbsCommon.Get, "UcsCentralFabricFcMonSan", DefaultParameterSetName = "All")]
	[OutputType(typeof(FabricFcMonSan), typeof(ManagedObject))]
	public class GetUcsCentralFabricFcMonSan : UcsCentralConnCmdlet
	{
		#region Command Line Arguments
		/// <summary>
		/// Holds one invocation's parameter values together with a bitmask of which ones were
		/// bound. Each ARGS_PARAM constant is a distinct bit, so binding Id and Name gives 0x02 |
		/// 0x10 = 0x12, and IsBound can test any single parameter.
		/// </summary>
		protected class GetUcsCentralFabricFcMonSanArgs : UcsCmdletArgs
		{
            public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_FABRIC_SAN_MON_CLOUD = "FabricSanMonCloud";
			public const ulong ARGS_PARAM_FABRIC_SAN_MON_CLOUD = 0x01;
			public const ulong ARGS_PARAM_ID = 0x02;
			public const ulong ARGS_PARAM_DN = 0x04;
			public const ulong ARGS_PARAM_LOCALE = 0x08;
			public const ulong ARGS_PARAM_NAME = 0x10;
			public const ulong ARGS_PARAM_TRANSPORT = 0x20;
			public const ulong ARGS_PARAM_TYPE = 0x40;
			public const ulong ARGS_PARAM_HIERARCHY = 0x80;
			public const ulong ARGS_PARAM_FILTER = 0x100;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x200;

			public GetUcsCentralFabricFcMonSanArgs()
			{
			}
            
			public FabricSanMonCloud FabricSanMonCloud { get; set; }
			public string Id { get; set; }
			public string Dn { get; set; }
			public string Locale { get; set; }
			public string Name { get; set; }
			public string Transport { get; set; }
			public string Type { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public System.Collections.Hashtable XtraProperty { get; set; }
		}
		#endregion
		#region Parameter Wrappers

		private const string VERB = "Get";
		private const string NOUN = "UcsCentralFabricFcMonSan";

		/// <summary>
		/// This is mandatory only in the FabricSanMonCloud parameter set and accepts pipeline
		/// input. Its Dn scopes the query, and its handle picks the connection.
		/// </summary>
		[Parameter(ParameterSetName = "FabricSanMonCloud", Mandatory = true, ValueFromPipeline = true)]
		public FabricSanMonCloud FabricSanMonCloud
        {
			get { return fabricSanMonCloud; }
			set { fabricSanMonCloud = value; }
		}
		private FabricSanMonCloud fabricSanMonCloud;

		/// <summary>
		/// IgnoreCase = false makes matching exact, so "a" is rejected while "A" is accepted.
		/// </summary>
		[ValidateSet("A", "B", "NONE", "mgmt", IgnoreCase = false)]
		[Parameter(Position = 1)]
		public string Id 
		{
			get { return id; }
			set { id = value; }
		}
		private string id;

		[Parameter]
		[ValidateLength(0, 256)]
		public string Dn 
		{
			get { return dn; }
			set { dn = value; }
		}
		private string dn;

		[Parameter]
		[ValidateSet("chassis", "defaultValue", "external", "internal", "server", "unknown", IgnoreCase = false)]
		public string Locale 
		{
			get { return locale; }
			set { locale = value; }
		}
		private string locale;

		/// <summary>
		/// The pattern accepts zero to sixteen characters drawn from letters, digits, '-', '.', ':'
		/// and '_', so an empty string also passes.
		/// </summary>
		[Parameter]
		[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
		public string Name 
		{
			get { return name; }
			set { name = value; }
		}
		private string name;

		[Parameter]
		[ValidateSet("dce", "defaultValue", "ether", "fc", "unknown", IgnoreCase = false)]
		public string Transport 
		{
			get { return transport; }
			set { transport = value; }
		}
		private string transport;

		[Parameter]
		[ValidateSet("defaultValue", "ipc", "lan", "san", "unknown", IgnoreCase = false)]
		public string Type 
		{
			get { return type; }
			set { type = value; }
		}
		private string type;

		[Parameter]
		public SwitchParameter Hierarchy 
		{
			get { return hierarchy; }
			set { hierarchy = value; }
		}
		private SwitchParameter hierarchy;

		[Parameter]
		public string Filter 
		{
			get { return filter; }
			set { filter = value; }
		}
		private string filter;

		/// <summary>
		/// Each non-empty key in this table becomes one more equality criterion on the key's
		/// property.
		/// </summary>
		[Parameter]
		public System.Collections.Hashtable  XtraProperty 
		{
			get { return xtraProperty; }
			set { xtraProperty = value; }
		}
		private System.Collections.Hashtable xtraProperty;
		#endregion

		#region Cmdlet Overrides
		/// <summary>
		/// Copies only the parameters that were actually bound and sets each one's bit. This lets
		/// ProcessUcsTask tell an unset parameter apart from one set to null or to its default.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralFabricFcMonSanArgs uArgs = new GetUcsCentralFabricFcMonSanArgs();
			uArgs.ParameterSetName = ParameterSetName;

			if (IsBound("FabricSanMonCloud"))
			{
				uArgs.FabricSanMonCloud = fabricSanMonCloud;
				uArgs.BoundParameters |= GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_FABRIC_SAN_MON_CLOUD;
			}
			if (IsBound("Id")) {
				uArgs.Id = id;
				uArgs.BoundParameters |= GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_ID;
			}
			if (IsBound("Dn")) {
				uArgs.Dn = dn;
				uArgs.BoundParameters |= GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_DN;
			}
			if (IsBound("Locale")) {
				uArgs.Locale = locale;
				uArgs.BoundParameters |= GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_LOCALE;
			}
			if (IsBound("Name")) {
				uArgs.Name = name;
				uArgs.BoundParameters |= GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_NAME;
			}
			if (IsBound("Transport")) {
				uArgs.Transport = transport;
				uArgs.BoundParameters |= GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_TRANSPORT;
			}
			if (IsBound("Type")) {
				uArgs.Type = type;
				uArgs.BoundParameters |= GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_TYPE;
			}
			if (IsBound("Hierarchy")) {
				uArgs.Hierarchy = hierarchy;
				uArgs.BoundParameters |= GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter")) {
				uArgs.Filter = filter;
				uArgs.BoundParameters |= GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound("XtraProperty")) {
				uArgs.XtraProperty = xtraProperty;
				uArgs.BoundParameters |= GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_XTRA_PROPERTY;
			}

			return uArgs;
		}
			
		/// <summary>
		/// Returns the piped parent's connection so the query goes to the same UCS Central. It
		/// returns null when there is no parent or the parent has no handle, and the base class
		/// then chooses the connection.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle() {
			if (fabricSanMonCloud != null && fabricSanMonCloud.GetHandle() != null)
				return new BaseHandle[] { fabricSanMonCloud.GetHandle() };
			return null;
		}
		
		/// <summary>
		/// Every invocation maps to a class-resolve query, whatever the arguments are.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(
			BaseHandle hUcs,
			UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.ucsConfigResolveClassTask;
		}
			
		protected override void ProcessUcs(
			UcsTask task,
			BaseHandle hUcs,
			params UcsCmdletArgs[] cmdletArgs)
		{
			// Forwards to the static handler together with the inherited control block cb, which
			// supplies the DumpXml setting.
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}

		#endregion

		#region Cmdlet Command Handlers
		/// <summary>
		/// Builds one filter for all the args objects in the batch. Within an object its criteria
		/// are ANDed, and across objects the groups are ORed, so pipelining two parents returns the
		/// children of either one.
		/// </summary>
		protected static void ProcessUcsTask(
			UcsTask task,
			BaseHandle hUcs,
			UcsCmdletArgs[] cmdletArgs,
			UcsControlBlock cb)
		{
			/* Matrix params */
			OrFilter orFltParams = new OrFilter();
			foreach (UcsCmdletArgs arg in cmdletArgs)
			{
				GetUcsCentralFabricFcMonSanArgs uArgs = arg as GetUcsCentralFabricFcMonSanArgs;

				//Fill scope prop params
				string parentDn = null;
				// The parent's Dn is held here and added at the end as a prefix match, not as an
				// equality criterion.
				if (uArgs.IsBound(GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_FABRIC_SAN_MON_CLOUD))
				{
					parentDn = uArgs.FabricSanMonCloud.Dn;
				}
				AndFilter andFltParams = new AndFilter();
				if (uArgs.IsBound(GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_DN))
				{
					// This is an exact dn match, unlike the parentDn prefix match added below.
					andFltParams.AddChild(new EqFilter { Class = "fabricFcMonSan", Property = "dn", Value = uArgs.Dn.ToString() });
				}
				if (uArgs.IsBound(GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_ID))
				{
					andFltParams.AddChild(new EqFilter { Class = "fabricFcMonSan", Property = "id", Value = uArgs.Id.ToString() });
				}
				if (uArgs.IsBound(GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_LOCALE))
				{
					andFltParams.AddChild(new EqFilter { Class = "fabricFcMonSan", Property = "locale", Value = uArgs.Locale.ToString() });
				}
				if (uArgs.IsBound(GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_NAME))
				{
					andFltParams.AddChild(new EqFilter { Class = "fabricFcMonSan", Property = "name", Value = uArgs.Name.ToString() });
				}
				if (uArgs.IsBound(GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_TRANSPORT))
				{
					andFltParams.AddChild(new EqFilter { Class = "fabricFcMonSan", Property = "transport", Value = uArgs.Transport.ToString() });
				}
				if (uArgs.IsBound(GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_TYPE))
				{
					andFltParams.AddChild(new EqFilter { Class = "fabricFcMonSan", Property = "type", Value = uArgs.Type.ToString() });
				}
				if (uArgs.IsBound(GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// Each key is passed through FirstCharLower to form the property name. Empty
					// or null keys are skipped, and a null value is compared as an empty string.
					foreach (string xtraProp in uArgs.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(xtraProp))
						{
							andFltParams.AddChild(new EqFilter
							{
								Class = "fabricFcMonSan",
								Property = CmdletUtils.FirstCharLower(xtraProp),
								Value = (uArgs.XtraProperty[xtraProp] == null) ? "" : uArgs.XtraProperty[xtraProp].ToString()
							});
						}
					}
				}

				//restrict results to children of the parentDn passed
				if (!String.IsNullOrEmpty(parentDn))
				{
					// Builds an anchored regex from the escaped parent Dn followed by a slash. For
					// example, "a.b" becomes "^a\.b/", which matches "a.b/x" but not "aXb/x",
					// "a.bc/x" or "a.b" itself.
					andFltParams.AddChild(new WcardFilter { Class = "fabricFcMonSan", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/" });
				}
				
				//Filter
				if (uArgs.IsBound(GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_FILTER))
				{
					// The user's filter text is parsed into a filter tree for this class and
					// adjusted by FixFilter before it is ANDed with the other criteria.
					AbstractFilter flt = CmdletUtils.ConvertToAbstractFilter(uArgs.Filter, "fabricFcMonSan");
					CmdletUtils.FixFilter(flt, "fabricFcMonSan");
					andFltParams.AddChild(flt);
				}

				//add inner and filter to orFilter if there are more than 1 child
				if (andFltParams.GetChildCount() > 1)
					orFltParams.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFltParams));
				else if (andFltParams.GetChildCount() == 1)
				{
					// A lone criterion is added without an AND wrapper. An args object with no
					// criteria adds nothing to the OR.
					foreach (AbstractFilter fBlock in andFltParams.GetChild<AbstractFilter>())
						orFltParams.AddChild(fBlock);
				}
			}

			/* Matrix level */
			FilterFilter prpLvlFlt = null;

			// Several OR branches go through HandleFilterMaxComponentLimit, and a single branch is
			// used as it is. With no branches prpLvlFlt stays null, so the request carries no
			// filter.
			if (orFltParams.GetChildCount() > 1)
			{
				prpLvlFlt = new FilterFilter();
				prpLvlFlt.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFltParams));
			}
			else if (orFltParams.GetChildCount() == 1)
			{
				prpLvlFlt = new FilterFilter();
				foreach (AbstractFilter fBlock in orFltParams.GetChild<AbstractFilter>())
					prpLvlFlt.AddChild(fBlock);
			}

			/* Send and Handle config resolve class response */
			GetUcsCentralFabricFcMonSanArgs mArgs = cmdletArgs[0] as GetUcsCentralFabricFcMonSanArgs;
			// Hierarchy is read only from the first args object, so one value applies to the whole
			// batch. It is sent as the string "true" or "false".
			ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs,
				"fabricFcMonSan",
				prpLvlFlt,
				mArgs.IsBound(GetUcsCentralFabricFcMonSanArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
				cb.DumpXml);
			// Hands the response to HandleConfigResolveClass typed as FabricFcMonSan, along with
			// the task and control block.
			CmdletUtils.HandleConfigResolveClass<FabricFcMonSan>(task, hUcs, crc, cb);
		}
		#endregion
	}
}
