/*
 * Implements a PowerShell cmdlet that looks up pidCatalogDimm objects through a connection handle.
 * GetCmdletArgs copies the parameters bound on this call into an argument object and records which
 * ones were given as bit flags. ProcessUcs passes an array of such objects to the static
 * ProcessUcsTask. That method turns each object into an AND of match terms and joins the objects
 * with OR. It then sends one ConfigResolveClass request, and CmdletUtils.HandleConfigResolveClass
 * turns the reply into PidCatalogDimm output. DeductUcsHandle returns the handle carried by a
 * supplied catalog object.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Zalvero;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
	/// <summary>
	/// Implements cmdlet Get-ZalveroPidCatalogDimm.
	/// </summary>
	[Cmdlet (VerbsCommon.Get, "ZalveroPidCatalogDimm", DefaultParameterSetName="All")]
	[OutputType(typeof(PidCatalogDimm), typeof(Calranex.Ucs.Core.ManagedObject))]
	public class GetZalveroPidCatalogDimm : ZalveroConnCmdlet
	{	
		/// <summary>
		/// Snapshot of the cmdlet's parameter values, handed to the static ProcessUcsTask so the
		/// query can be built without the cmdlet instance. A property counts only when its flag is
		/// set in BoundParameters; an unbound property keeps its default value.
		/// </summary>
		protected class GetZalveroPidCatalogDimmArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs
		{			
			public PidCatalog PidCatalog { get; set; }
			public string Name { get; set; }
			public string Capacity { get; set; }
			public string Datawidth { get; set; }
			public string Description { get; set; }
			public string Dn { get; set; }
			public string Manufacturer { get; set; }
			public string Mfgid { get; set; }
			public string Model { get; set; }
			public string Operability { get; set; }
			public string Pid { get; set; }
			public string Serialnumber { get; set; }
			public string Speed { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }

            #region Argument metadata

            /// <summary>
            /// Parameter set names. The catalog object is mandatory in the PidCatalog set, and the
            /// parameters that name no set belong to every set.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_PID_CATALOG = "PidCatalog";

			/// <summary>
			/// Each flag is a distinct power of two, so GetCmdletArgs can OR them into
			/// BoundParameters and IsBound can test one without the others. For example, binding
			/// Name (0x2) and Speed (0x1000) gives 0x1002. A new parameter needs the next unused
			/// bit, 0x10000.
			/// </summary>
			public const UInt64 ARGS_PARAM_PID_CATALOG = 0x0000000000000001;
			public const UInt64 ARGS_PARAM_NAME = 0x0000000000000002;
			public const UInt64 ARGS_PARAM_CAPACITY = 0x0000000000000004;
			public const UInt64 ARGS_PARAM_DATAWIDTH = 0x0000000000000008;
			public const UInt64 ARGS_PARAM_DESCRIPTION = 0x0000000000000010;
			public const UInt64 ARGS_PARAM_DN = 0x0000000000000020;
			public const UInt64 ARGS_PARAM_MANUFACTURER = 0x0000000000000040;
			public const UInt64 ARGS_PARAM_MFGID = 0x0000000000000080;
			public const UInt64 ARGS_PARAM_MODEL = 0x0000000000000100;
			public const UInt64 ARGS_PARAM_OPERABILITY = 0x0000000000000200;
			public const UInt64 ARGS_PARAM_PID = 0x0000000000000400;
			public const UInt64 ARGS_PARAM_SERIALNUMBER = 0x0000000000000800;
			public const UInt64 ARGS_PARAM_SPEED = 0x0000000000001000;
			public const UInt64 ARGS_PARAM_HIERARCHY = 0x0000000000002000;
			public const UInt64 ARGS_PARAM_FILTER = 0x0000000000004000;
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x0000000000008000;
			
            #endregion
		}

		private const string VERB = "Get";
		private const string NOUN = "ZalveroPidCatalogDimm";

		/// <summary>
		/// Backing fields for the parameters below; GetCmdletArgs copies the bound ones into the
		/// argument object.
		/// </summary>
		private PidCatalog pidCatalog;
		private string name;
		private string capacity;
		private string datawidth;
		private string description;
		private string dn;
		private string manufacturer;
		private string mfgid;
		private string model;
		private string operability;
		private string pid;
		private string serialnumber;
		private string speed;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		#region Override methods

		/// <summary>
		/// Returns task-based processing unconditionally, whatever the handle or arguments.
		/// </summary>
		protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.TASK;
		}

		/// <summary>
		/// Builds one filter tree for the whole batch: FilterFilter over OR over one AND per
		/// argument object, with any AND or OR that has a single child replaced by that child. For
		/// example, one argument object with Capacity and Speed bound gives an AND of two
		/// EqFilters. That AND is the only OR branch, so it sits straight under the FilterFilter.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter = new OrFilter();

			foreach (var cmdletArg in cmdletArgs)
			{
				// Each element is expected to be this cmdlet's argument type.
				var args = cmdletArg as GetZalveroPidCatalogDimmArgs;

				// parentDn stays null unless a catalog object was bound; its Dn then limits the
				// results to entries below it.
				string parentDn = null;
				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_PID_CATALOG))
				{
					parentDn = args.PidCatalog.Dn;
				}

				// Every bound property adds an exact-match term on the pidCatalogDimm attribute of
				// the same name.
				AndFilter andFilter = new AndFilter();
								
				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_CAPACITY))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogDimm", Property = "capacity", Value = args.Capacity.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_DATAWIDTH))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogDimm", Property = "datawidth", Value = args.Datawidth.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_DESCRIPTION))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogDimm", Property = "description", Value = args.Description.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogDimm", Property = "dn", Value = args.Dn.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_MANUFACTURER))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogDimm", Property = "manufacturer", Value = args.Manufacturer.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_MFGID))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogDimm", Property = "mfgid", Value = args.Mfgid.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_MODEL))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogDimm", Property = "model", Value = args.Model.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_NAME))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogDimm", Property = "name", Value = args.Name.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_OPERABILITY))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogDimm", Property = "operability", Value = args.Operability.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_PID))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogDimm", Property = "pid", Value = args.Pid.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_SERIALNUMBER))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogDimm", Property = "serialnumber", Value = args.Serialnumber.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_SPEED))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogDimm", Property = "speed", Value = args.Speed.ToString() });
				}

				// Extra properties match attributes that have no dedicated parameter.
				// CmdletUtils.FirstCharLower derives the attribute name from the key, empty keys
				// are skipped, and a null value becomes a match on the empty string.
				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string key in args.XtraProperty.Keys)
					{
						if (!string.IsNullOrEmpty(key))
						{
							andFilter.AddChild(new EqFilter()
							{
								Class = "pidCatalogDimm",
								Property = CmdletUtils.FirstCharLower(key),
								Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString()
							});
						}
					}
				}

				// Keeps only objects whose dn starts with the catalog's dn followed by a slash.
				// Regex.Escape makes metacharacters in the dn literal: a parent dn of x.y gives
				// the pattern ^x\.y/, which matches x.y/anything but not xzy/anything.
				if (!(string.IsNullOrEmpty(parentDn)))
				{
					andFilter.AddChild(new WcardFilter() { Class = "pidCatalogDimm", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/" });
				}

				// A user filter string is parsed for the pidCatalogDimm class and combined by AND
				// with the parameter terms.
				if (args.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_FILTER))
				{
					AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "pidCatalogDimm");
					// FixFilter is told whether the handle's model is Server. The cast assumes
					// hUcs is an ZalveroHandle.
					CmdletUtils.FixFilter(abstractFilter, "pidCatalogDimm", ((ZalveroHandle)hUcs).ModelType == ModelType.Server);
					andFilter.AddChild(abstractFilter);
				}

				// Two or more terms keep the AND and pass it through
				// HandleFilterMaxComponentLimit. A single term joins the OR on its own. An
				// argument object with no terms adds no OR branch.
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

			// filterFilter stays null when no argument object produced a term, so
			// ConfigResolveClass then receives no filter.
			FilterFilter filterFilter = null;
			if (orFilter.GetChildCount() > 1)
			{
				filterFilter = new FilterFilter();
				filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				filterFilter = new FilterFilter();
				foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
				{
					filterFilter.AddChild(filter);
				}
			}
			// The hierarchy choice comes from the first argument object only. cmdletArgs must
			// therefore hold at least one element, and the Hierarchy flags of later objects are
			// not read.
			var cmdletArgsItem = cmdletArgs[0] as GetZalveroPidCatalogDimmArgs;
			// Hierarchy is sent as the string true or false, and cb.DumpXml is forwarded with the
			// request.
			ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "pidCatalogDimm", filterFilter, cmdletArgsItem.IsBound(GetZalveroPidCatalogDimmArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			CmdletUtils.HandleConfigResolveClass<PidCatalogDimm>(task, hUcs, crc, cb);
		}

		/// <summary>
		/// Mandatory only in the PidCatalog parameter set and accepted from the pipeline. Its Dn
		/// becomes the parent prefix in ProcessUcsTask, and its handle is what DeductUcsHandle
		/// returns.
		/// </summary>
		[Parameter(ParameterSetName = GetZalveroPidCatalogDimmArgs.ARGS_PARAM_SET_PID_CATALOG, Mandatory = true, ValueFromPipeline = true)]
		public PidCatalog PidCatalog
		{
			get
			{
				return this.pidCatalog;
			}
			set
			{
				this.pidCatalog = value;
			}
		}
		/// <summary>
		/// Name is the only positional parameter, at position 1. Like the other text parameters, it
		/// accepts 0 to 510 characters and is matched exactly.
		/// </summary>
		[Parameter(Position = 1)]
		[ValidateLength(0, 510)]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Capacity
		{
			get
			{
				return this.capacity;
			}
			set
			{
				this.capacity = value;
			}
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Datawidth
		{
			get
			{
				return this.datawidth;
			}
			set
			{
				this.datawidth = value;
			}
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}
		/// <summary>
		/// Dn is capped at 255 characters. It is matched exactly, unlike the prefix match that a
		/// catalog object produces.
		/// </summary>
		[Parameter]
		[Dn]
		[ValidateLength(0, 255)]
		public string Dn
		{
			get
			{
				return this.dn;
			}
			set
			{
				this.dn = value;
			}
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Manufacturer
		{
			get
			{
				return this.manufacturer;
			}
			set
			{
				this.manufacturer = value;
			}
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Mfgid
		{
			get
			{
				return this.mfgid;
			}
			set
			{
				this.mfgid = value;
			}
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Model
		{
			get
			{
				return this.model;
			}
			set
			{
				this.model = value;
			}
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Operability
		{
			get
			{
				return this.operability;
			}
			set
			{
				this.operability = value;
			}
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Pid
		{
			get
			{
				return this.pid;
			}
			set
			{
				this.pid = value;
			}
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Serialnumber
		{
			get
			{
				return this.serialnumber;
			}
			set
			{
				this.serialnumber = value;
			}
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Speed
		{
			get
			{
				return this.speed;
			}
			set
			{
				this.speed = value;
			}
		}
		/// <summary>
		/// ProcessUcsTask decides the hierarchy option from this switch's bound flag on the first
		/// argument object.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy
		{
			get
			{
				return this.hierarchy;
			}
			set
			{
				this.hierarchy = value;
			}
		}
		/// <summary>
		/// The expression goes through CmdletUtils.ConvertToAbstractFilter and FixFilter and is
		/// then ANDed with the other terms.
		/// </summary>
		[Parameter]
		public string Filter
		{
			get
			{
				return this.filter;
			}
			set
			{
				this.filter = value;
			}
		}
		/// <summary>
		/// Keys name further pidCatalogDimm attributes to match exactly; ProcessUcsTask skips empty
		/// keys and matches null values as empty strings.
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty
		{
			get
			{
				return this.xtraProperty;
			}
			set
			{
				this.xtraProperty = value;
			}
		}

		/// <summary>
		/// Copies only the parameters bound on this call, each with its flag, so ProcessUcsTask can
		/// tell an unset parameter from one bound to an empty string.
		/// </summary>
		protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
			var args = new GetZalveroPidCatalogDimmArgs();
            // The parameter set name travels with the values.
            args.ParameterSetName = ParameterSetName;

			if (IsBound("PidCatalog")) { args.PidCatalog = this.pidCatalog; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_PID_CATALOG; }
			if (IsBound("Name")) { args.Name = this.name; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_NAME; }
			if (IsBound("Capacity")) { args.Capacity = this.capacity; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_CAPACITY; }
			if (IsBound("Datawidth")) { args.Datawidth = this.datawidth; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_DATAWIDTH; }
			if (IsBound("Description")) { args.Description = this.description; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_DESCRIPTION; }
			if (IsBound("Dn")) { args.Dn = this.dn; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_DN; }
			if (IsBound("Manufacturer")) { args.Manufacturer = this.manufacturer; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_MANUFACTURER; }
			if (IsBound("Mfgid")) { args.Mfgid = this.mfgid; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_MFGID; }
			if (IsBound("Model")) { args.Model = this.model; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_MODEL; }
			if (IsBound("Operability")) { args.Operability = this.operability; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_OPERABILITY; }
			if (IsBound("Pid")) { args.Pid = this.pid; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_PID; }
			if (IsBound("Serialnumber")) { args.Serialnumber = this.serialnumber; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_SERIALNUMBER; }
			if (IsBound("Speed")) { args.Speed = this.speed; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_SPEED; }
			if (IsBound("Hierarchy")) { args.Hierarchy = this.hierarchy; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_HIERARCHY; }
			if (IsBound("Filter")) { args.Filter = this.filter; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_FILTER; }
			if (IsBound("XtraProperty")) { args.XtraProperty = this.xtraProperty; args.BoundParameters |= GetZalveroPidCatalogDimmArgs.ARGS_PARAM_XTRA_PROPERTY; }
			return args;
		}

		/// <summary>
		/// Returns the supplied catalog object's handle, or null when no catalog was given or it
		/// carries no handle.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if ((this.pidCatalog != null) && (this.pidCatalog.GetHandle() != null))
			{
				return new BaseHandle[] { this.pidCatalog.GetHandle() };
			}
			return null;
		}
		
		/// <summary>
		/// Hands this instance's control block to the static builder, which reads DumpXml from it
		/// and passes it on to HandleConfigResolveClass.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
		}

		#endregion
	}
}
