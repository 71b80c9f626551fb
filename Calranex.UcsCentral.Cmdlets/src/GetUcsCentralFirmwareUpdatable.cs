/*
 * Retrieves firmwareUpdatable managed objects as FirmwareUpdatable results, optionally limited to
 * those under an EquipmentPsu or StorageOnboardDevice passed in from the pipeline. GetCmdletArgs
 * snapshots the parameter set name and each bound parameter into a
 * GetUcsCentralFirmwareUpdatableArgs record with a bitmask of what was bound. DeductUcsHandle
 * takes the connection handle from the parent object when that object carries one. For each
 * record, ProcessUcsTask builds an AND of equality conditions, extra properties, a dn-prefix
 * pattern for the parent and the user filter. It then ORs the records and sends one
 * ConfigResolveClass request for the class.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Gets one or more FirmwareUpdatable objects.
    /// </summary>
    [Cmdlet("Get", "UcsCentralFirmwareUpdatable", DefaultParameterSetName = "All")]
    [OutputType(typeof(FirmwareUpdatable))]
    [OutputType(typeof(ManagedObject))]
    public class GetUcsCentralFirmwareUpdatable : UcsCentralConnCmdlet
    {
		#region Constructors
		public GetUcsCentralFirmwareUpdatable()
		{
		}
		#endregion
		
		#region Arguments Class
		/// <summary>
		/// Holds one invocation's bound values, including the parent object and parameter set name,
		/// with a bitmask telling ProcessUcsTask which values were explicitly bound.
		/// </summary>
		protected class GetUcsCentralFirmwareUpdatableArgs : UcsCmdletArgs 
		{
            /// <summary>
            /// These names match the default set and the ParameterSetName values on the Psu and
            /// StorageOnboardDevice parameters; ProcessUcsTask switches on them to decide whether a
            /// parent dn applies.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_PSU = "Psu";
            public const string ARGS_PARAM_SET_STORAGE_ONBOARD_DEVICE = "StorageOnboardDevice";
            /// <summary>
            /// Each flag is a distinct power of two ORed into BoundParameters; binding Psu and
            /// Version, for example, gives 1 | 256 = 257.
            /// </summary>
            public const ulong ARGS_PARAM_PSU = 1UL;
            public const ulong ARGS_PARAM_STORAGE_ONBOARD_DEVICE = 2UL;
            public const ulong ARGS_PARAM_ADMIN_STATE = 4UL;
            public const ulong ARGS_PARAM_DEPLOYMENT = 8UL;
            public const ulong ARGS_PARAM_DN = 16UL;
            public const ulong ARGS_PARAM_OPER_STATE = 32UL;
            public const ulong ARGS_PARAM_OPER_STATE_QUAL = 64UL;
            public const ulong ARGS_PARAM_PREV_VERSION = 128UL;
            public const ulong ARGS_PARAM_VERSION = 256UL;
            public const ulong ARGS_PARAM_HIERARCHY = 512UL;
            public const ulong ARGS_PARAM_FILTER = 1024UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 2048UL;
		
			public EquipmentPsu Psu
			{
				get;
				set;
			}
			
            public StorageOnboardDevice StorageOnboardDevice
			{
				get;
				set;
			}
			
            public string AdminState
			{
				get;
				set;
			}
			
            public string Deployment
			{
				get;
				set;
			}
			
            public string Dn
			{
				get;
				set;
			}
			
            public string OperState
			{
				get;
				set;
			}
			
            public string OperStateQual
			{
				get;
				set;
			}
			
            public string PrevVersion
			{
				get;
				set;
			}
			
            public string Version
			{
				get;
				set;
			}
			
            public SwitchParameter Hierarchy
			{
				get;
				set;
			}
			
            public string Filter
			{
				get;
				set;
			}
			
            public Hashtable XtraProperty
			{
				get;
				set;
			}
								
		}
		#endregion
		
		#region Private Fields
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFirmwareUpdatable";

        /// <summary>
        /// Backing fields for the parameter properties; GetCmdletArgs copies them into the record,
        /// and DeductUcsHandle reads the two parent fields.
        /// </summary>
        private EquipmentPsu psu;
        private StorageOnboardDevice storageOnboardDevice;
        private string adminState;
        private string deployment;
        private string dn;
        private string operState;
        private string operStateQual;
        private string prevVersion;
        private string version;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
		#endregion
		
		#region Parameter Properties
		
		/// <summary>
		/// Parent object is of type EquipmentPsu
		/// </summary>
		[Parameter(ParameterSetName = "Psu", Mandatory = true, ValueFromPipeline = true)]
		public EquipmentPsu Psu
		{
			get
			{
				// Mandatory only within the Psu set and accepted from the pipeline. Its Dn becomes
				// a prefix restriction on the results, and its handle can choose the connection.
				return psu;
			}
			set
			{
				psu = value;
			}
		}
		
		/// <summary>
		/// Parent object is of type StorageOnboardDevice
		/// </summary>
		[Parameter(ParameterSetName = "StorageOnboardDevice", Mandatory = true, ValueFromPipeline = true)]
		public StorageOnboardDevice StorageOnboardDevice
		{
			get
			{
				// Mandatory only within the StorageOnboardDevice set and accepted from the
				// pipeline. It is used the same way as Psu: its Dn sets a prefix restriction and
				// its handle can choose the connection.
				return storageOnboardDevice;
			}
			set
			{
				storageOnboardDevice = value;
			}
		}
		
		/// <summary>
		/// The AdminState property.
		/// </summary>
		[Parameter]
        [ValidateSet("force-trigger", "trigger", "triggered", IgnoreCase = false)]
		public string AdminState
		{
			get
			{
				// The value must match "force-trigger", "trigger" or "triggered" exactly, case
				// included, because IgnoreCase is false.
				return adminState;
			}
			set
			{
				adminState = value;
			}
		}
		
		[Parameter]
        [ValidateSet("backup", "boot-loader", "kernel", "provider", "system", "unspecified", IgnoreCase = false)]
		public string Deployment
		{
			get
			{
				return deployment;
			}
			set
			{
				deployment = value;
			}
		}
		
		/// <summary>
		/// The Dn property.
		/// </summary>
		[Parameter]
        [ValidateLength(0, 256)]
		public string Dn
		{
			get
			{
				// ValidateLength(0, 256) admits an empty string, which is then compared as an
				// exact dn value. This equality test can be combined with the parent prefix
				// pattern.
				return dn;
			}
			set
			{
				dn = value;
			}
		}
		
		[Parameter]
        [ValidateSet("activating", "bad-image", "failed", "pending-next-boot", "ready", "rebooting", "scheduled", "set-startup", "throttled", "updating", "upgrading", IgnoreCase = false)]
		public string OperState
		{
			get
			{
				// Only the eleven listed states pass validation, with exact case, before becoming
				// an EqFilter on operState.
				return operState;
			}
			set
			{
				operState = value;
			}
		}
		
		[Parameter]
        [ValidateSet("boot-conf-missing", "checksum-failure", "crc-failure", "filesystem-error", "mgmt-connect-error", "none", "unknown-error", IgnoreCase = false)]
		public string OperStateQual
		{
			get
			{
				return operStateQual;
			}
			set
			{
				operStateQual = value;
			}
		}
		
		/// <summary>
		/// The PrevVersion property.
		/// </summary>
		[Parameter]
        [ValidateLength(0, 510)]
		public string PrevVersion
		{
			get
			{
				return prevVersion;
			}
			set
			{
				prevVersion = value;
			}
		}
		
		/// <summary>
		/// The Version property.
		/// </summary>
		[Parameter]
        [ValidateLength(0, 510)]
		public string Version
		{
			get
			{
				return version;
			}
			set
			{
				version = value;
			}
		}
		
		/// <summary>
		/// Defines an optional hierarchy query when retrieving managed objects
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
		/// Filter expression applied to the query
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
		/// Hashtable of XtraProperty property name and value pair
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
		
		#region Cmdlet Overrides
		// Factory function for parametersets in cmdletargs
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			// The record starts with no bits set, and only parameters reported as bound add a
			// flag, so unbound values never become conditions.
			GetUcsCentralFirmwareUpdatableArgs args = new GetUcsCentralFirmwareUpdatableArgs();
			// ProcessUcsTask switches on this name, so a record from the All set gets no parent
			// restriction even if a parent field happens to be set.
			args.ParameterSetName = ParameterSetName;
			
			if (this.IsBound("Psu"))
			{
				args.Psu = this.psu;
				args.BoundParameters |= GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_PSU;
			}
			
			if (this.IsBound("StorageOnboardDevice"))
			{
				args.StorageOnboardDevice = this.storageOnboardDevice;
				args.BoundParameters |= GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_STORAGE_ONBOARD_DEVICE;
			}
			
			if (this.IsBound("AdminState"))
			{
				args.AdminState = this.adminState;
				args.BoundParameters |= GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_ADMIN_STATE;
			}
			
			if (this.IsBound("Deployment"))
			{
				args.Deployment = this.deployment;
				args.BoundParameters |= GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_DEPLOYMENT;
			}
			
			if (this.IsBound("Dn"))
			{
				args.Dn = this.dn;
				args.BoundParameters |= GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_DN;
			}
			
			if (this.IsBound("OperState"))
			{
				args.OperState = this.operState;
				args.BoundParameters |= GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_OPER_STATE;
			}
			
			if (this.IsBound("OperStateQual"))
			{
				args.OperStateQual = this.operStateQual;
				args.BoundParameters |= GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_OPER_STATE_QUAL;
			}
			
			if (this.IsBound("PrevVersion"))
			{
				args.PrevVersion = this.prevVersion;
				args.BoundParameters |= GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_PREV_VERSION;
			}
			
			if (this.IsBound("Version"))
			{
				args.Version = this.version;
				args.BoundParameters |= GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_VERSION;
			}
			
			if (this.IsBound("Hierarchy"))
			{
				args.Hierarchy = this.hierarchy;
				args.BoundParameters |= GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_HIERARCHY;
			}
			
			if (this.IsBound("Filter"))
			{
				args.Filter = this.filter;
				args.BoundParameters |= GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_FILTER;
			}
			
			if (this.IsBound("XtraProperty"))
			{
				args.XtraProperty = this.xtraProperty;
				args.BoundParameters |= GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			
			return args;
		}
		
		#region Ucs Centralwide Action
		// Takes the handle from a parent object passed in, if any
		protected override BaseHandle[] DeductUcsHandle()
		{
            // Psu is checked first, so when both parent fields hold a handle, the Psu handle is
            // the one used. A parent without a handle is passed over, and null means neither
            // parent supplied one.
            if (psu != null && psu.GetHandle() != null) 
				return new BaseHandle[] { psu.GetHandle() };

            if (storageOnboardDevice != null && storageOnboardDevice.GetHandle() != null) 
				return new BaseHandle[] { storageOnboardDevice.GetHandle() };

			return null; 
		}
		#endregion
		
		// Runs the query for the given handle.
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			// cb is not declared in this class, so it comes from the base class and carries the
			// dump setting and the result handling into the static builder.
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Every call is reported as a Standard task, whatever the handle or arguments.
            return UcsTaskType.Standard;
        }

		// Builds the filter from all cmdlet arguments and resolves the matching objects.
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			// Collects one alternative branch per record; a record that contributes no conditions
			// adds no branch.
			OrFilter filterOrParent = new OrFilter();
			// The cast in this foreach throws InvalidCastException if any record is not a
			// GetUcsCentralFirmwareUpdatableArgs.
			foreach (GetUcsCentralFirmwareUpdatableArgs args in cmdletArgs)
			{
                // Stays null for the All set. Each parent set copies that parent's Dn here, and it
                // later becomes the dn-prefix pattern.
                String parentDnQualifier = null;
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_SET_PSU:
                        parentDnQualifier = args.Psu.Dn;
                        break;
                    case GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_SET_STORAGE_ONBOARD_DEVICE:
                        parentDnQualifier = args.StorageOnboardDevice.Dn;
                        break;
                }
				// All conditions from this record, including the parent prefix, must hold together
				// on the same object.
				AndFilter filterAndCurrent_args = new AndFilter();
                if (args.IsBound(GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareUpdatable", Property ="adminState", Value = args.AdminState.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_DEPLOYMENT))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareUpdatable", Property ="deployment", Value = args.Deployment.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_DN))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareUpdatable", Property ="dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_OPER_STATE))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareUpdatable", Property ="operState", Value = args.OperState.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_OPER_STATE_QUAL))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareUpdatable", Property ="operStateQual", Value = args.OperStateQual.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_PREV_VERSION))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareUpdatable", Property ="prevVersion", Value = args.PrevVersion.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_VERSION))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareUpdatable", Property ="version", Value = args.Version.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts each key to string, so a non-string key throws. Null or
                    // empty keys are skipped, each remaining key goes through FirstCharLower as
                    // the property name, and a null value is compared as an empty string.
                    foreach(string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            filterAndCurrent_args.AddChild(new EqFilter()
                            {
                                Class = "firmwareUpdatable",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }

                // A parent Dn "sys/psu-2" gives the pattern "^sys/psu-2/". Regex.Escape makes
                // characters such as "." match literally. The trailing "/" keeps out both the
                // parent itself and "sys/psu-20/...". A null or empty parent Dn adds no condition.
                if (!string.IsNullOrEmpty(parentDnQualifier))
                {
                    filterAndCurrent_args.AddChild(new WcardFilter()
                    {
                        Class = "firmwareUpdatable",
                        Property = "dn",
                        Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDnQualifier) + "/"
                    });
                }

                if (args.IsBound(GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_FILTER))
                {
                    // The user's expression is converted for class firmwareUpdatable and passed
                    // through FixFilter. It is added as one AND child, so it narrows the parent
                    // prefix and the other conditions instead of replacing them.
                    AbstractFilter filterInQuestion = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareUpdatable");
                    CmdletUtils.FixFilter(filterInQuestion, "firmwareUpdatable");
                    filterAndCurrent_args.AddChild(filterInQuestion);
                }
				
                // An AND with two or more children goes through HandleFilterMaxComponentLimit
                // before it joins the OR. A single child, such as the parent pattern alone, is
                // added bare, and an empty AND is dropped.
                if (filterAndCurrent_args.GetChildCount() > 1)
                {
                    filterOrParent.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filterAndCurrent_args));
                }
                else if (filterAndCurrent_args.GetChildCount() == 1)
                {
                    foreach (var componentFilter in filterAndCurrent_args.GetChild<AbstractFilter>())
                        filterOrParent.AddChild(componentFilter);
                }
			}
            // The top level collapses the same way. Two piped Psu objects with no other parameters
            // give two bare pattern branches, which are ORed and wrapped. A lone branch goes
            // straight into the FilterFilter, and with no branches orFilter stays null and is
            // passed on as null.
            FilterFilter orFilter = null;
            if (filterOrParent.GetChildCount() > 1)
            {
                orFilter = new FilterFilter();
                orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filterOrParent));
            }
            else if (filterOrParent.GetChildCount() == 1)
            {
                orFilter = new FilterFilter();
                foreach (var componentFilter in filterOrParent.GetChild<AbstractFilter>())
                    orFilter.AddChild(componentFilter);
            }
			// Only the first record's Hierarchy bit decides hierarchy for the combined query.
			// cmdletArgs must hold at least one record, or indexing it throws before the request
			// is built.
			GetUcsCentralFirmwareUpdatableArgs bArgs = cmdletArgs[0] as GetUcsCentralFirmwareUpdatableArgs;	
			// The class is firmwareUpdatable, and the dump setting comes from cb; the remaining
			// arguments are fixed at null and zero.
			ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "firmwareUpdatable", orFilter
                , bArgs.IsBound(GetUcsCentralFirmwareUpdatableArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"
                , cb.DumpXml, null, null, 0, 0);
			// The response is handled as FirmwareUpdatable objects for this task.
			CmdletUtils.HandleConfigResolveClass<FirmwareUpdatable>(task, hUcs, cResolveClass, cb);
		}
		#endregion
	}
}
