/*
 * Implements a read-only PowerShell cmdlet that queries pciEquipSlot objects, optionally only
 * those under one computeRackUnit or computeServerNode. GetCmdletArgs records each invocation's
 * bound parameters, along with a bit mask of them, in a GetZalveroPciEquipSlotArgs. ProcessUcsTask
 * turns each such object into an AND of conditions, ORs them into one FilterFilter and sends a
 * single ConfigResolveClass request whose results are handled as PciEquipSlot. The parameter-set
 * name decides which parent's dn scopes the search, and DeductUcsHandle takes the connection
 * handle from a bound parent object.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;




using Calranex.Zalvero;



namespace Calranex.Zalvero.Cmdlets
{
	[Cmdlet(VerbsCommon.Get, "ZalveroPciEquipSlot", DefaultParameterSetName = "All")]
	[OutputType(typeof(PciEquipSlot), typeof(Calranex.Ucs.Core.ManagedObject))]
	public class GetZalveroPciEquipSlot : ZalveroConnCmdlet
	{
		private const string VERB = "Get";
		private const string NOUN = "ZalveroPciEquipSlot";
		
		#region Cmdlet Parameters

		/// <summary>
		/// Backing fields for the parameters below; only bound ones are copied into the args
		/// object.
		/// </summary>
		private ComputeRackUnit rackUnit;
		private ComputeServerNode serverNode;
		private string id;
		private string controllerReported;
		private string dn;
		private string model;
		private string smbiosId;
		private string vendor;
		private string version;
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
		/// Conditions within one args object are ANDed and args objects are ORed. Hierarchy comes
		/// only from cmdletArgs[0], so at least one args object is required.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			OrFilter orFilter1 = new OrFilter();
			foreach (var tCmdletArgs in cmdletArgs)
			{
				GetZalveroPciEquipSlotArgs args_0 = (GetZalveroPciEquipSlotArgs)tCmdletArgs;

				string dn_0= null;
				// The parent is chosen by the parameter-set name, not the bound bits. In the
				// default "All" set neither case matches, dn_0 stays null and no prefix condition
				// is added.
				switch (args_0.ParameterSetName)
				{
					case "RackUnit":  
						dn_0 = args_0.RackUnit.Dn;
					break;
					case "ServerNode":  
						dn_0 = args_0.ServerNode.Dn;
					break;
				}

				// Each bound property adds an exact-match EqFilter on pciEquipSlot using the
				// parameter's string form.
				AndFilter andFilter1 = new AndFilter();
				if (args_0.IsBound(GetZalveroPciEquipSlotArgs.ARGS_PARAM_CONTROLLER_REPORTED))
					andFilter1.AddChild(new EqFilter {Class = "pciEquipSlot", Property = "controllerReported", Value = args_0.ControllerReported.ToString()});
				// Apply Filters for Dn
				if (args_0.IsBound(GetZalveroPciEquipSlotArgs.ARGS_PARAM_DN))
					andFilter1.AddChild(new EqFilter {Class = "pciEquipSlot", Property = "dn", Value = args_0.Dn.ToString()});
				// Apply Filters for Id
				if (args_0.IsBound(GetZalveroPciEquipSlotArgs.ARGS_PARAM_ID))
					andFilter1.AddChild(new EqFilter {Class = "pciEquipSlot", Property = "id", Value = args_0.Id.ToString()});
				// Apply Filters for Model
				if (args_0.IsBound(GetZalveroPciEquipSlotArgs.ARGS_PARAM_MODEL))
					andFilter1.AddChild(new EqFilter {Class = "pciEquipSlot", Property = "model", Value = args_0.Model.ToString()});
				// Apply Filters for Smbios_Id
				if (args_0.IsBound(GetZalveroPciEquipSlotArgs.ARGS_PARAM_SMBIOS_ID))
					andFilter1.AddChild(new EqFilter {Class = "pciEquipSlot", Property = "smbiosId", Value = args_0.SmbiosId.ToString()});
				// Apply Filters for Vendor
				if (args_0.IsBound(GetZalveroPciEquipSlotArgs.ARGS_PARAM_VENDOR))
					andFilter1.AddChild(new EqFilter {Class = "pciEquipSlot", Property = "vendor", Value = args_0.Vendor.ToString()});
				// Apply Filters for Version
				if (args_0.IsBound(GetZalveroPciEquipSlotArgs.ARGS_PARAM_VERSION))
					andFilter1.AddChild(new EqFilter {Class = "pciEquipSlot", Property = "version", Value = args_0.Version.ToString()});

				// Apply Xtra Properties
				if (args_0.IsBound(GetZalveroPciEquipSlotArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// Keys pass through CmdletUtils.FirstCharLower to name the property. Null or
					// empty keys are skipped, and a null value is matched as the empty string.
					foreach (string key in args_0.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(key))
							andFilter1.AddChild(new EqFilter {Class = "pciEquipSlot", Property = CmdletUtils.FirstCharLower(key), Value = (args_0.XtraProperty[key] == null) ? "" : args_0.XtraProperty[key].ToString()});

					}
				}

				// The escaped parent dn becomes an anchored prefix ending in a slash: a rack unit
				// dn of "sys/rack-unit-1" gives "^sys/rack-unit-1/", which matches only objects
				// below it.
				if (!(String.IsNullOrEmpty(dn_0)))
				{
					// Apply Dn filter
					andFilter1.AddChild(new WcardFilter() { Class = "pciEquipSlot", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn_0) + "/" });
				}

				// The user's filter string is parsed for pciEquipSlot and added as one more AND
				// term, narrowing the other conditions.
				if (args_0.IsBound(GetZalveroPciEquipSlotArgs.ARGS_PARAM_FILTER))
				{
					var tFilter = CmdletUtils.ConvertToAbstractFilter(args_0.Filter, "pciEquipSlot");
					CmdletUtils.FixFilter(tFilter, "pciEquipSlot", ((ZalveroHandle)(object)hUcs).ModelType == ModelType.STANDALONE);
					andFilter1.AddChild(tFilter);
					}


				// Appending filter to list 
				if (andFilter1.GetChildCount() > 1)
				orFilter1.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter1));
				else if (andFilter1.GetChildCount() == 1)
				foreach (var filter in andFilter1.GetChild<AbstractFilter>())
				orFilter1.AddChild(filter);

			}
			// One-child groups are unwrapped. Args objects with no conditions add nothing, and
			// filter1 stays null when no args object added anything, so the request then has no
			// filter.
			FilterFilter filter1 = null;
			if (orFilter1.GetChildCount() > 1)
			{
				filter1 = new FilterFilter();
				filter1.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter1));
			}
			else if (orFilter1.GetChildCount() == 1)
			{
				filter1 = new FilterFilter();
				foreach (var filter in orFilter1.GetChild<AbstractFilter>())
				filter1.AddChild(filter);
			}
			// Only the first args object supplies Hierarchy; an empty array would throw here.
			GetZalveroPciEquipSlotArgs args_0_3 = (GetZalveroPciEquipSlotArgs)cmdletArgs[0];
			{
				{
					// A single request covers all args objects. "true" is sent whenever Hierarchy
					// was bound, whatever the switch value.
					var task_1 = MethodFactory.ConfigResolveClass(hUcs, "pciEquipSlot", filter1, args_0_3.IsBound(GetZalveroPciEquipSlotArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
					CmdletUtils.HandleConfigResolveClass<PciEquipSlot>(task, hUcs, task_1, cb);
				}
			}

			}

		#region Cmdlet Parameters

		/// <summary>
		/// Mandatory and pipeline-bound only in the RackUnit set; ServerNode plays the same role in
		/// its own set, so one invocation scopes to at most one parent.
		/// </summary>
		[Parameter(ParameterSetName = GetZalveroPciEquipSlotArgs.ARGS_PARAM_SET_RACK_UNIT, Mandatory = true, ValueFromPipeline = true)]
		[MoPattern("computeRackUnit",  "([^/]+)", "sys/rack-unit-$1")]
		public ComputeRackUnit RackUnit
		{
			get { return rackUnit; }
			set
			{
				rackUnit = value;
			}
		}

		[Parameter(ParameterSetName = GetZalveroPciEquipSlotArgs.ARGS_PARAM_SET_SERVER_NODE, Mandatory = true, ValueFromPipeline = true)]
		[MoPattern("computeServerNode",  "([^/]+)", "sys/chassis-1/server-$1")]
		public ComputeServerNode ServerNode
		{
			get { return serverNode; }
			set
			{
				serverNode = value;
			}
		}

		/// <summary>
		/// Position 1 lets the slot id be given without its name; it is matched exactly against the
		/// id property.
		/// </summary>
		[Parameter(Position = 1)]
		public string Id
		{
			get { return id; }
			set
			{
				id = value;
			}
		}

		[Parameter]
		[ValidateLength(0, 510)]
		public string ControllerReported
		{
			get { return controllerReported; }
			set
			{
				controllerReported = value;
			}
		}

		/// <summary>
		/// Capped at 255 characters; an exact dn match, independent of the parent prefix.
		/// </summary>
		[Parameter]
		[ValidateLength(0, 255)]
		[Dn()]
		public string Dn { get { return dn; } set { dn = value; } } 

		[Parameter]
		[ValidateLength(0, 510)]
		public string Model
		{
			get { return model; }
			set
			{
				model = value;
			}
		}

		/// <summary>
		/// Unlike the neighbouring string parameters, this one carries no length limit.
		/// </summary>
		[Parameter]
		public string SmbiosId
		{
			get { return smbiosId; }
			set
			{
				smbiosId = value;
			}
		}

		[Parameter]
		[ValidateLength(0, 510)]
		public string Vendor
		{
			get { return vendor; }
			set
			{
				vendor = value;
			}
		}

		[Parameter]
		[ValidateLength(0, 510)]
		public string Version
		{
			get { return version; }
			set
			{
				version = value;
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

		[Parameter]
		public Hashtable XtraProperty
		{
			get { return xtraProperty; }
			set { xtraProperty = value; }
		}
		#endregion

		/// <summary>
		/// Each bound value is copied and its bit ORed into BoundParameters. For example, RackUnit
		/// (1 &lt;&lt; 0 = 1) plus Id (1 &lt;&lt; 2 = 4) gives 5. The set name copied here is what
		/// ProcessUcsTask switches on to pick the parent dn.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetZalveroPciEquipSlotArgs args = new GetZalveroPciEquipSlotArgs();
			args.ParameterSetName = ParameterSetName;
			if (IsBound("RackUnit")) { args.RackUnit = rackUnit; args.BoundParameters |= GetZalveroPciEquipSlotArgs.ARGS_PARAM_RACK_UNIT;}
			if (IsBound("ServerNode")) { args.ServerNode = serverNode; args.BoundParameters |= GetZalveroPciEquipSlotArgs.ARGS_PARAM_SERVER_NODE;}
			if (IsBound("Id")) { args.Id = id; args.BoundParameters |= GetZalveroPciEquipSlotArgs.ARGS_PARAM_ID; }
			if (IsBound("ControllerReported")) {args.ControllerReported = controllerReported; args.BoundParameters |= GetZalveroPciEquipSlotArgs.ARGS_PARAM_CONTROLLER_REPORTED; }
			if (IsBound("Dn")) { args.Dn = dn; args.BoundParameters |= GetZalveroPciEquipSlotArgs.ARGS_PARAM_DN; }
			if (IsBound("Model")) {args.Model = model; args.BoundParameters |= GetZalveroPciEquipSlotArgs.ARGS_PARAM_MODEL; }
			if (IsBound("SmbiosId")) { args.SmbiosId = smbiosId; args.BoundParameters |= GetZalveroPciEquipSlotArgs.ARGS_PARAM_SMBIOS_ID; }
			if (IsBound("Vendor")) {args.Vendor = vendor; args.BoundParameters |= GetZalveroPciEquipSlotArgs.ARGS_PARAM_VENDOR; }
			if (IsBound("Version")) {args.Version = version; args.BoundParameters |= GetZalveroPciEquipSlotArgs.ARGS_PARAM_VERSION; }
			if (IsBound("Hierarchy")) { args.Hierarchy = hierarchy; args.BoundParameters |= GetZalveroPciEquipSlotArgs.ARGS_PARAM_HIERARCHY; }
			if (IsBound("Filter")) { args.Filter = filter; args.BoundParameters |= GetZalveroPciEquipSlotArgs.ARGS_PARAM_FILTER; }
			if (IsBound("XtraProperty")) { args.XtraProperty = xtraProperty; args.BoundParameters |= GetZalveroPciEquipSlotArgs.ARGS_PARAM_XTRA_PROPERTY; }
			return args;
		}

		/// <summary>
		/// The rack unit is checked first. Its handle is returned when present, else the server
		/// node's handle, else null.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if (rackUnit != null && rackUnit.GetHandle() != null)
			{
				return new BaseHandle[] { rackUnit.GetHandle() };
			}
			if (serverNode != null && serverNode.GetHandle() != null)
			{
				return new BaseHandle[] { serverNode.GetHandle() };
			}
			return null;
		}

		/// <summary>
		/// Forwards to the static ProcessUcsTask along with this cmdlet's control block cb.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) { ProcessUcsTask(task, hUcs, cmdletArgs, cb); }
		/// <summary>
		/// Holds one invocation's values, the set name and the BoundParameters mask consulted by
		/// ProcessUcsTask.
		/// </summary>
		protected class GetZalveroPciEquipSlotArgs : UcsCmdletArgs
		{
			public GetZalveroPciEquipSlotArgs():base() 
			{
				
			}

			public ComputeRackUnit RackUnit { get; set; }
			public ComputeServerNode ServerNode { get; set; }
			public string Id { get; set; }
			public string ControllerReported { get; set; }
			public string Dn { get; set; }
			public string Model { get; set; }
			public string SmbiosId { get; set; }
			public string Vendor { get; set; }
			public string Version { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }

		 	public const string ARGS_PARAM_SET_ALL = "All";
		 	/// <summary>
		 	/// These names must equal the ParameterSetName strings used on RackUnit and ServerNode,
		 	/// and the case labels in ProcessUcsTask's switch.
		 	/// </summary>
		 	public const string ARGS_PARAM_SET_RACK_UNIT = "RackUnit";
		 	public const string ARGS_PARAM_SET_SERVER_NODE = "ServerNode";
		 	/// <summary>
		 	/// Distinct ulong bits 0 to 11, one per parameter; a new parameter needs the next
		 	/// unused bit.
		 	/// </summary>
		 	public const ulong ARGS_PARAM_RACK_UNIT = 1UL << 0;
		 	public const ulong ARGS_PARAM_SERVER_NODE = 1UL << 1;
		 	public const ulong ARGS_PARAM_ID = 1UL << 2;
		 	public const ulong ARGS_PARAM_CONTROLLER_REPORTED = 1UL << 3;
		 	public const ulong ARGS_PARAM_DN = 1UL << 4;
		 	public const ulong ARGS_PARAM_MODEL = 1UL << 5;
		 	public const ulong ARGS_PARAM_SMBIOS_ID = 1UL << 6;
		 	public const ulong ARGS_PARAM_VENDOR = 1UL << 7;
		 	public const ulong ARGS_PARAM_VERSION = 1UL << 8;
		 	public const ulong ARGS_PARAM_HIERARCHY = 1UL << 9;
		 	public const ulong ARGS_PARAM_FILTER = 1UL << 10;
		 	public const ulong ARGS_PARAM_XTRA_PROPERTY = 1UL << 11;
		}
		#endregion Cmdlet Overrides
	}
}
