/*
 * Implements a PowerShell cmdlet that looks up pidCatalogHdd objects through a connection handle.
 * Its flow matches the DIMM lookup: GetCmdletArgs records the bound parameters and their flags,
 * and ProcessUcs hands the argument objects to the static ProcessUcsTask. ProcessUcsTask builds an
 * OR of per-object AND filters and issues one ConfigResolveClass request. HandleConfigResolveClass
 * emits PidCatalogHdd results, and DeductUcsHandle returns the handle of a supplied catalog
 * object.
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
	/// Implements cmdlet Get-ZalveroPidCatalogHdd.
	/// </summary>
	[Cmdlet (VerbsCommon.Get, "ZalveroPidCatalogHdd", DefaultParameterSetName="All")]
	[OutputType(typeof(PidCatalogHdd), typeof(Calranex.Ucs.Core.ManagedObject))]
	public class GetZalveroPidCatalogHdd : ZalveroConnCmdlet
	{	
		/// <summary>
		/// Carries one invocation's values to the static ProcessUcsTask; a property counts only
		/// when its flag is set in BoundParameters.
		/// </summary>
		protected class GetZalveroPidCatalogHddArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs
		{			
			public PidCatalog PidCatalog { get; set; }
			public string Disk { get; set; }
			public string Controller { get; set; }
			public string Description { get; set; }
			public string Dn { get; set; }
			public string Model { get; set; }
			public string Pid { get; set; }
			public string Serialnumber { get; set; }
			public string Vendor { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }

            #region Argument metadata

            /// <summary>
            /// The catalog object is mandatory in the PidCatalog set; parameters that name no set
            /// belong to both sets.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_PID_CATALOG = "PidCatalog";

			/// <summary>
			/// Distinct single bits, so flags combine by OR and are tested one at a time. For
			/// example, binding Disk (0x2) and Vendor (0x100) gives BoundParameters 0x102. The next
			/// free bit is 0x1000.
			/// </summary>
			public const UInt64 ARGS_PARAM_PID_CATALOG = 0x0000000000000001;
			public const UInt64 ARGS_PARAM_DISK = 0x0000000000000002;
			public const UInt64 ARGS_PARAM_CONTROLLER = 0x0000000000000004;
			public const UInt64 ARGS_PARAM_DESCRIPTION = 0x0000000000000008;
			public const UInt64 ARGS_PARAM_DN = 0x0000000000000010;
			public const UInt64 ARGS_PARAM_MODEL = 0x0000000000000020;
			public const UInt64 ARGS_PARAM_PID = 0x0000000000000040;
			public const UInt64 ARGS_PARAM_SERIALNUMBER = 0x0000000000000080;
			public const UInt64 ARGS_PARAM_VENDOR = 0x0000000000000100;
			public const UInt64 ARGS_PARAM_HIERARCHY = 0x0000000000000200;
			public const UInt64 ARGS_PARAM_FILTER = 0x0000000000000400;
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x0000000000000800;
			
            #endregion
		}

		private const string VERB = "Get";
		private const string NOUN = "ZalveroPidCatalogHdd";

		/// <summary>
		/// Backing fields that GetCmdletArgs reads when it copies bound parameters.
		/// </summary>
		private PidCatalog pidCatalog;
		private string disk;
		private string controller;
		private string description;
		private string dn;
		private string model;
		private string pid;
		private string serialnumber;
		private string vendor;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;

		#region Override methods

		/// <summary>
		/// Returns task-based processing for every handle and argument object.
		/// </summary>
		protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.TASK;
		}

		/// <summary>
		/// Result shape: FilterFilter over OR over one AND per argument object, with a single-child
		/// AND or OR replaced by its only child. For example, Vendor and Model bound on one object
		/// give an AND of two EqFilters, which becomes the only child of the FilterFilter.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter = new OrFilter();

			foreach (var cmdletArg in cmdletArgs)
			{
				// Each element is expected to be this cmdlet's argument type.
				var args = cmdletArg as GetZalveroPidCatalogHddArgs;

				// Set only when a catalog object was bound; used below as a dn prefix.
				string parentDn = null;
				if (args.IsBound(GetZalveroPidCatalogHddArgs.ARGS_PARAM_PID_CATALOG))
				{
					parentDn = args.PidCatalog.Dn;
				}

				// Each bound property adds an exact-match term on the pidCatalogHdd attribute of
				// the same name.
				AndFilter andFilter = new AndFilter();
								
				if (args.IsBound(GetZalveroPidCatalogHddArgs.ARGS_PARAM_CONTROLLER))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogHdd", Property = "controller", Value = args.Controller.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogHddArgs.ARGS_PARAM_DESCRIPTION))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogHdd", Property = "description", Value = args.Description.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogHddArgs.ARGS_PARAM_DISK))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogHdd", Property = "disk", Value = args.Disk.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogHddArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogHdd", Property = "dn", Value = args.Dn.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogHddArgs.ARGS_PARAM_MODEL))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogHdd", Property = "model", Value = args.Model.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogHddArgs.ARGS_PARAM_PID))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogHdd", Property = "pid", Value = args.Pid.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogHddArgs.ARGS_PARAM_SERIALNUMBER))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogHdd", Property = "serialnumber", Value = args.Serialnumber.ToString() });
				}

				if (args.IsBound(GetZalveroPidCatalogHddArgs.ARGS_PARAM_VENDOR))
				{
					andFilter.AddChild(new EqFilter() { Class = "pidCatalogHdd", Property = "vendor", Value = args.Vendor.ToString() });
				}

				// Empty keys are skipped, CmdletUtils.FirstCharLower turns each key into the
				// attribute name, and a null value is matched as an empty string.
				if (args.IsBound(GetZalveroPidCatalogHddArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string key in args.XtraProperty.Keys)
					{
						if (!string.IsNullOrEmpty(key))
						{
							andFilter.AddChild(new EqFilter()
							{
								Class = "pidCatalogHdd",
								Property = CmdletUtils.FirstCharLower(key),
								Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString()
							});
						}
					}
				}

				// Limits matches to objects below the catalog. The escaped dn is anchored with ^
				// and followed by a slash, so x.y becomes ^x\.y/ and excludes xzy/anything.
				if (!(string.IsNullOrEmpty(parentDn)))
				{
					andFilter.AddChild(new WcardFilter() { Class = "pidCatalogHdd", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/" });
				}

				// The user filter string is parsed for pidCatalogHdd and ANDed with the parameter
				// terms.
				if (args.IsBound(GetZalveroPidCatalogHddArgs.ARGS_PARAM_FILTER))
				{
					AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "pidCatalogHdd");
					// The cast assumes hUcs is an ZalveroHandle. The Server model test is passed on to
					// FixFilter.
					CmdletUtils.FixFilter(abstractFilter, "pidCatalogHdd", ((ZalveroHandle)hUcs).ModelType == ModelType.Server);
					andFilter.AddChild(abstractFilter);
				}

				// Two or more terms keep the AND, after HandleFilterMaxComponentLimit; a lone term
				// joins the OR directly. An object with no terms adds nothing.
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

			// Stays null when no object produced a term, and that null is passed to
			// ConfigResolveClass.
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
			// Hierarchy is read from the first argument object only, so the array must not be
			// empty.
			var cmdletArgsItem = cmdletArgs[0] as GetZalveroPidCatalogHddArgs;
			// The hierarchy option goes out as the string true or false, and cb.DumpXml is
			// forwarded with the request.
			ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "pidCatalogHdd", filterFilter, cmdletArgsItem.IsBound(GetZalveroPidCatalogHddArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			CmdletUtils.HandleConfigResolveClass<PidCatalogHdd>(task, hUcs, crc, cb);
		}

		/// <summary>
		/// Mandatory in the PidCatalog set and taken from the pipeline. Its Dn drives the prefix
		/// term, and its handle is what DeductUcsHandle returns.
		/// </summary>
		[Parameter(ParameterSetName = GetZalveroPidCatalogHddArgs.ARGS_PARAM_SET_PID_CATALOG, Mandatory = true, ValueFromPipeline = true)]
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
		/// Disk is the only positional parameter, at position 1, and is limited to 0 to 510
		/// characters.
		/// </summary>
		[Parameter(Position = 1)]
		[ValidateLength(0, 510)]
		public string Disk
		{
			get
			{
				return this.disk;
			}
			set
			{
				this.disk = value;
			}
		}
		[Parameter]
		[ValidateLength(0, 510)]
		public string Controller
		{
			get
			{
				return this.controller;
			}
			set
			{
				this.controller = value;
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
		/// Capped at 255 characters and matched exactly, not as a prefix.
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
		public string Vendor
		{
			get
			{
				return this.vendor;
			}
			set
			{
				this.vendor = value;
			}
		}
		/// <summary>
		/// The query's hierarchy option follows this switch's bound flag on the first argument
		/// object.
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
		/// Parsed by CmdletUtils.ConvertToAbstractFilter and adjusted by FixFilter before being
		/// ANDed in.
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
		/// Keys name extra pidCatalogHdd attributes to match exactly.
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
		/// Copies only the parameters bound on this call and sets their flags, so an empty-string
		/// value still counts as a criterion.
		/// </summary>
		protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
			var args = new GetZalveroPidCatalogHddArgs();
            args.ParameterSetName = ParameterSetName;

			if (IsBound("PidCatalog")) { args.PidCatalog = this.pidCatalog; args.BoundParameters |= GetZalveroPidCatalogHddArgs.ARGS_PARAM_PID_CATALOG; }
			if (IsBound("Disk")) { args.Disk = this.disk; args.BoundParameters |= GetZalveroPidCatalogHddArgs.ARGS_PARAM_DISK; }
			if (IsBound("Controller")) { args.Controller = this.controller; args.BoundParameters |= GetZalveroPidCatalogHddArgs.ARGS_PARAM_CONTROLLER; }
			if (IsBound("Description")) { args.Description = this.description; args.BoundParameters |= GetZalveroPidCatalogHddArgs.ARGS_PARAM_DESCRIPTION; }
			if (IsBound("Dn")) { args.Dn = this.dn; args.BoundParameters |= GetZalveroPidCatalogHddArgs.ARGS_PARAM_DN; }
			if (IsBound("Model")) { args.Model = this.model; args.BoundParameters |= GetZalveroPidCatalogHddArgs.ARGS_PARAM_MODEL; }
			if (IsBound("Pid")) { args.Pid = this.pid; args.BoundParameters |= GetZalveroPidCatalogHddArgs.ARGS_PARAM_PID; }
			if (IsBound("Serialnumber")) { args.Serialnumber = this.serialnumber; args.BoundParameters |= GetZalveroPidCatalogHddArgs.ARGS_PARAM_SERIALNUMBER; }
			if (IsBound("Vendor")) { args.Vendor = this.vendor; args.BoundParameters |= GetZalveroPidCatalogHddArgs.ARGS_PARAM_VENDOR; }
			if (IsBound("Hierarchy")) { args.Hierarchy = this.hierarchy; args.BoundParameters |= GetZalveroPidCatalogHddArgs.ARGS_PARAM_HIERARCHY; }
			if (IsBound("Filter")) { args.Filter = this.filter; args.BoundParameters |= GetZalveroPidCatalogHddArgs.ARGS_PARAM_FILTER; }
			if (IsBound("XtraProperty")) { args.XtraProperty = this.xtraProperty; args.BoundParameters |= GetZalveroPidCatalogHddArgs.ARGS_PARAM_XTRA_PROPERTY; }
			return args;
		}

		/// <summary>
		/// Gives the supplied catalog object's handle, or null when there is no catalog or it has
		/// no handle.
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
		/// Forwards to the static builder along with this instance's control block.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
		}

		#endregion
	}
}
