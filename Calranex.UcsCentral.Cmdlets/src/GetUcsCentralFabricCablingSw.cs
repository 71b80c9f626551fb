/*
 * A PowerShell Get cmdlet that reads objects of server class fabricCablingSw from a UCS Central
 * connection. GetCmdletArgs copies the bound parameters into an args object and records each one
 * as a bit. ProcessUcs forwards to ProcessUcsTask, which turns each args object into an AND of
 * conditions, ORs those across all args objects, wraps the result in a FilterFilter and issues one
 * class-resolve query. DeductUcsHandle takes the connection from a piped FabricCabling object when
 * that object carries one.
 */
namespace Calranex.UcsCentral.Cmdlets
{
	using System;
	using System.Text.RegularExpressions;
	using System.Collections;
	using System.Management.Automation;
	using Calranex.Ucs.Core;
	using Calranex.UcsCentral;
	using Calranex.Ucs.Core.Cmdlets;

	/// <summary>
	/// The default set is All; the FabricCabling set is chosen when a FabricCabling object is
	/// bound, usually from the pipeline.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralFabricCablingSw", DefaultParameterSetName = "All")]
	[OutputType(typeof(FabricCablingSw), typeof(ManagedObject))]
	public class GetUcsCentralFabricCablingSw : UcsCentralConnCmdlet
	{
		#region infs and vars
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralFabricCablingSw";

		/// <summary>
		/// Backing fields for the parameters below, copied into the args object only by
		/// GetCmdletArgs.
		/// </summary>
		FabricCabling fabricCabling;

		string id;

		string dn;

		string locale;

		string name;

		string transport;

		string type;

		SwitchParameter hierarchy;

		string filter;

		Hashtable xtraProperty;
		#endregion

		#region class GetUcsCentralFabricCablingSw
		/// <summary>
		/// Per-invocation snapshot of the parameters; each ARGS_PARAM constant is a distinct bit in
		/// BoundParameters, so binding Id and Name gives 0x2 | 0x10 = 0x12, which IsBound later
		/// tests bit by bit.
		/// </summary>
		protected class GetUcsCentralFabricCablingSwArgs : UcsCmdletArgs
		{
			/// <summary>
			/// Parameter set "All"
			/// </summary>
			public const string ARGS_PARAM_SET_ALL = "All";

			/// <summary>
			/// Parameter set "FabricCabling"
			/// </summary>
			public const string ARGS_PARAM_SET_FABRIC_CABLING = "FabricCabling";

			/// <summary>
			/// Parameter FabricCabling, related to parameter set FabricCabling
			/// </summary>
			public const ulong ARGS_PARAM_FABRIC_CABLING = 0x1;

			/// <summary>
			/// Parameter Id, related to parameter set All
			/// </summary>
			public const ulong ARGS_PARAM_ID = 0x2;

			/// <summary>
			/// Parameter Dn, related to parameter set All
			/// </summary>
			public const ulong ARGS_PARAM_DN = 0x4;

			/// <summary>
			/// Parameter Locale, related to parameter set All
			/// </summary>
			public const ulong ARGS_PARAM_LOCALE = 0x8;

			/// <summary>
			/// Parameter Name, related to parameter set All
			/// </summary>
			public const ulong ARGS_PARAM_NAME = 0x10;

			/// <summary>
			/// Parameter Transport, related to parameter set All
			/// </summary>
			public const ulong ARGS_PARAM_TRANSPORT = 0x20;

			/// <summary>
			/// Parameter Type, related to parameter set All
			/// </summary>
			public const ulong ARGS_PARAM_TYPE = 0x40;

			/// <summary>
			/// Parameter Hierarchy, related to parameter set All
			/// </summary>
			public const ulong ARGS_PARAM_HIERARCHY = 0x80;

			/// <summary>
			/// Parameter Filter, related to parameter set All
			/// </summary>
			public const ulong ARGS_PARAM_FILTER = 0x100;

			/// <summary>
			/// Parameter XtraProperty, related to parameter set All
			/// </summary>
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x200;

			public FabricCabling FabricCabling { get; set; }

			public string Id { get; set; }

			public string Dn { get; set; }

			public string Locale { get; set; }

			public string Name { get; set; }

			public string Transport { get; set; }

			public string Type { get; set; }

			public SwitchParameter Hierarchy { get; set; }

			public string Filter { get; set; }

			public Hashtable XtraProperty { get; set; }
		}
		#endregion
		#region ucs handle and arguments methods
		/// <summary>
		/// Always asks for a class-resolve task, whatever the arguments hold.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.CONFIG_RESOLVE_CLASS;
		}
		/// <summary>
		/// Builds one combined filter from all args objects and sends a single query, so several
		/// pipeline inputs cost one round trip.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter OrF = new OrFilter();
			foreach (GetUcsCentralFabricCablingSwArgs elem in cmdletArgs)
			{
				// A bound FabricCabling object contributes only its Dn, which later limits results
				// to objects whose dn lies under it.
				string parent = null;
				if (elem.IsBound(GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_FABRIC_CABLING))
				{
					parent = elem.FabricCabling.Dn;
				}

				// Collects every condition for this one args object; all of them must hold for a
				// match.
				AndFilter AndF = new AndFilter();

				if (elem.IsBound(GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_DN))
					AndF.AddChild(new EqFilter() { Class = "fabricCablingSw", Property = "dn", Value = elem.Dn.ToString() });

				if (elem.IsBound(GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_ID))
					AndF.AddChild(new EqFilter() { Class = "fabricCablingSw", Property = "id", Value = elem.Id.ToString() });

				if (elem.IsBound(GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_LOCALE))
					AndF.AddChild(new EqFilter() { Class = "fabricCablingSw", Property = "locale", Value = elem.Locale.ToString() });

				if (elem.IsBound(GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_NAME))
					AndF.AddChild(new EqFilter() { Class = "fabricCablingSw", Property = "name", Value = elem.Name.ToString() });

				if (elem.IsBound(GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_TRANSPORT))
					AndF.AddChild(new EqFilter() { Class = "fabricCablingSw", Property = "transport", Value = elem.Transport.ToString() });

				if (elem.IsBound(GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_TYPE))
					AndF.AddChild(new EqFilter() { Class = "fabricCablingSw", Property = "type", Value = elem.Type.ToString() });

				// Each non-empty key becomes an equality on a property named with its first
				// character lowered, so "AdminState" is matched as "adminState"; a null value is
				// compared as an empty string.
				if (elem.IsBound(GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string key in elem.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(key))
							AndF.AddChild(new EqFilter() { Class = "fabricCablingSw", Property = CmdletUtils.FirstCharLower(key), Value = elem.XtraProperty[key] == null ? "" : elem.XtraProperty[key].ToString() });
					}
				}

				// The parent dn is escaped and anchored, so a parent "org-root/x.y" gives
				// "^org\-root/x\.y/", which matches dn values lying under that parent and not ones
				// that merely contain its text.
				if (!String.IsNullOrEmpty(parent))
					AndF.AddChild(new WcardFilter() { Class = "fabricCablingSw", Property = "dn", Value = "^" + Regex.Escape(parent) + "/" });

				if (elem.IsBound(GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_FILTER))
				{

					// The user's filter text is parsed for this class and adjusted before being
					// ANDed with the other conditions.
					AbstractFilter customFilter = CmdletUtils.ConvertToAbstractFilter(elem.Filter, "fabricCablingSw");
					CmdletUtils.FixFilter(customFilter, "fabricCablingSw");
					AndF.AddChild(customFilter);
				}

				// Two or more conditions are added as one AND passed through
				// HandleFilterMaxComponentLimit; a single condition is added bare; an args object
				// with no conditions adds nothing to the OR.
				if (AndF.GetChildCount() > 1)
				{
					OrF.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, AndF));
				}
				else if (AndF.GetChildCount() == 1)
				{
					foreach (AbstractFilter af in AndF.GetChild<AbstractFilter>())
					{
						OrF.AddChild(af);
					}
				}
			}

			// Stays null when no args object produced a condition, and is passed to the query as
			// null.
			FilterFilter bundledFilter = null;
			// As with each AND, several alternatives go through the component-limit helper while a
			// single one is placed directly under the FilterFilter.
			if (OrF.GetChildCount() > 1)
			{
				bundledFilter = new FilterFilter();
				bundledFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, OrF));
			}
			else if (OrF.GetChildCount() == 1)
			{
				bundledFilter = new FilterFilter();
				foreach (AbstractFilter af in OrF.GetChild<AbstractFilter>())
				{
					bundledFilter.AddChild(af);
				}
			}
			// Only the first args object decides Hierarchy, so the array must hold at least one
			// element, and it must be of this cmdlet's args type.
			GetUcsCentralFabricCablingSwArgs firstArgs = cmdletArgs[0] as GetUcsCentralFabricCablingSwArgs;
			// Hierarchy is sent as the string "true" or "false"; DumpXml comes from the control
			// block.
			ConfigResolveClass crClass = MethodFactory.ConfigResolveClass(hUcs, "fabricCablingSw", bundledFilter, (firstArgs.IsBound(GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
			// Result handling, typed as FabricCablingSw, is left to the shared helper.
			CmdletUtils.HandleConfigResolveClass<FabricCablingSw>(task, hUcs, crClass, cb);
		}
		/// <summary>
		/// Unbound parameters keep their default value and leave their bit clear, so ProcessUcsTask
		/// skips them even if the field holds a value.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralFabricCablingSwArgs cmdletArgs = new GetUcsCentralFabricCablingSwArgs();
			cmdletArgs.ParameterSetName = this.ParameterSetName;
			if (this.IsBound("FabricCabling"))
			{
				cmdletArgs.FabricCabling = fabricCabling;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_FABRIC_CABLING;
			}
			if (this.IsBound("Id"))
			{
				cmdletArgs.Id = id;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_ID;
			}
			if (this.IsBound("Dn"))
			{
				cmdletArgs.Dn = dn;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_DN;
			}
			if (this.IsBound("Locale"))
			{
				cmdletArgs.Locale = locale;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_LOCALE;
			}
			if (this.IsBound("Name"))
			{
				cmdletArgs.Name = name;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_NAME;
			}
			if (this.IsBound("Transport"))
			{
				cmdletArgs.Transport = transport;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_TRANSPORT;
			}
			if (this.IsBound("Type"))
			{
				cmdletArgs.Type = type;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_TYPE;
			}
			if (this.IsBound("Hierarchy"))
			{
				cmdletArgs.Hierarchy = hierarchy;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_HIERARCHY;
			}
			if (this.IsBound("Filter"))
			{
				cmdletArgs.Filter = filter;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_FILTER;
			}
			if (this.IsBound("XtraProperty"))
			{
				cmdletArgs.XtraProperty = xtraProperty;
				cmdletArgs.BoundParameters |= GetUcsCentralFabricCablingSwArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return cmdletArgs;
		}
		/// <summary>
		/// Returns the piped object's handle as a one-element array when it has one; otherwise
		/// returns null, so no handle is taken from the parameters.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if (fabricCabling != null && fabricCabling.GetHandle() != null)
				return new BaseHandle[] {fabricCabling.GetHandle()};
			else
				return null;
		}
		/// <summary>
		/// Passes the inherited control block cb through to the static worker.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
		#endregion
		#region params
		/// <summary>
		/// Mandatory in its own set and accepted from the pipeline by value.
		/// </summary>
		[Parameter(ParameterSetName = "FabricCabling", Mandatory = true, ValueFromPipeline = true)]
		public FabricCabling FabricCabling
		{
			get { return fabricCabling; }
			set { fabricCabling = value; }
		}

		/// <summary>
		/// Positional at index 1 and case-sensitive, so "a" is rejected where "A" is accepted.
		/// </summary>
		[Parameter(Position = 1)]
		[ValidateSet(
			"A",
			"B",
			"NONE",
			"mgmt",
			IgnoreCase = false
		)]
		public string Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// Accepts 0 to 256 characters; the value is matched by equality, not as a prefix.
		/// </summary>
		[Parameter]
		[ValidateLength(0, 256)]
		public string Dn
		{
			get { return dn; }
			set { dn = value; }
		}

		[Parameter]
		[ValidateSet(
			"chassis",
			"defaultValue",
			"external",
			"internal",
			"server",
			"unknown",
			IgnoreCase = false
		)]
		public string Locale
		{
			get { return locale; }
			set { locale = value; }
		}

		[Parameter]
		[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[ValidateSet(
			"dce",
			"defaultValue",
			"ether",
			"fc",
			"unknown",
			IgnoreCase = false
		)]
		[Parameter]
		public string Transport
		{
			get { return transport; }
			set { transport = value; }
		}

		[ValidateSet(
			"defaultValue",
			"ipc",
			"lan",
			"san",
			"unknown",
			IgnoreCase = false
		)]
		[Parameter]
		public string Type
		{
			get { return type; }
			set { type = value; }
		}


		/// <summary>
		/// Requests child objects along with each match; only its presence on the first args object
		/// counts.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy
		{
			get { return hierarchy; }
			set { hierarchy = value; }
		}

		/// <summary>
		/// Free-form filter text, parsed by CmdletUtils rather than validated here.
		/// </summary>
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
		#endregion
	}
}
