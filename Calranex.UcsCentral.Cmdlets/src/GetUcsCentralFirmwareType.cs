/*
 * Retrieves firmwareType managed objects from a UCS Central connection and returns them as
 * FirmwareType results. GetCmdletArgs copies each parameter the caller bound into a
 * GetUcsCentralFirmwareTypeArgs record and sets a matching bit in that record's BoundParameters
 * mask. ProcessUcsTask turns every record into an AND of equality conditions and the user filter,
 * then ORs the records together. It wraps the result in a FilterFilter and sends one
 * ConfigResolveClass request, whose response CmdletUtils.HandleConfigResolveClass processes. This
 * cmdlet takes no parent object, so DeductUcsHandle supplies no handle.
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
    /// Gets one or more FirmwareType objects.
    /// </summary>
    [Cmdlet("Get", "UcsCentralFirmwareType", DefaultParameterSetName = "All")]
    [OutputType(typeof(FirmwareType))]
    [OutputType(typeof(ManagedObject))]
    public class GetUcsCentralFirmwareType : UcsCentralConnCmdlet
    {
		#region Constructors
		public GetUcsCentralFirmwareType()
		{
		}
		#endregion
		
		#region Arguments Class
		/// <summary>
		/// Holds one invocation's bound parameter values together with a bitmask naming which of
		/// them were bound, so ProcessUcsTask can tell a parameter left unset from one explicitly
		/// set to its default, such as UpdateOrder 0 or an empty Dn.
		/// </summary>
		protected class GetUcsCentralFirmwareTypeArgs : UcsCmdletArgs 
		{
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct power of two, so the flags can be ORed into BoundParameters
            /// and tested one at a time; binding Dn and Ep, for example, gives 2 | 4 = 6.
            /// </summary>
            public const ulong ARGS_PARAM_INV_TAG = 1UL;
            public const ulong ARGS_PARAM_DN = 2UL;
            public const ulong ARGS_PARAM_EP = 4UL;
            public const ulong ARGS_PARAM_MAX_VER = 8UL;
            public const ulong ARGS_PARAM_MIN_VER = 16UL;
            public const ulong ARGS_PARAM_UPDATE_ORDER = 32UL;
            public const ulong ARGS_PARAM_HIERARCHY = 64UL;
            public const ulong ARGS_PARAM_FILTER = 128UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 256UL;
		
			public string InvTag
			{
				get;
				set;
			}
			
            public string Dn
			{
				get;
				set;
			}
			
            public string Ep
			{
				get;
				set;
			}
			
            public string MaxVer
			{
				get;
				set;
			}
			
            public string MinVer
			{
				get;
				set;
			}
			
            public ushort UpdateOrder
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
        private const string NOUN = "UcsCentralFirmwareType";
		
        /// <summary>
        /// Backing fields for the parameter properties; GetCmdletArgs reads these fields directly
        /// when it builds the record.
        /// </summary>
        private string invTag;
        private string dn;
        private string ep;
        private string maxVer;
        private string minVer;
        private ushort updateOrder;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
		#endregion
		
		#region Parameter Properties
		
		/// <summary>
		/// The InvTag property.
		/// </summary>
		[Parameter(Position = 1)]
        [ValidateLength(1, 510)]
		public string InvTag
		{
			get
			{
				return invTag;
			}
			set
			{
				invTag = value;
			}
		}
		
		/// <summary>
		/// The Dn property.
		/// </summary>
		[Parameter]
        [ValidateLength(0, 256)]
		public string Dn
		{
			// ValidateLength(0, 256) admits an empty string, which is then matched as an exact dn
			// value rather than being ignored.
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
        [ValidateSet("adaptor", "blade-bios", "blade-controller", "board-controller", "catalog", "chassis-board-controller", "cmc", "core", "debug-plug-in", "diag", "fex", "flexflash-controller", "graphics-card", "host-hba", "host-hba-optionrom", "host-nic", "host-nic-optionrom", "identifier-mgr", "iocard", "local-disk", "mgmt-ext", "operation-mgr", "policy-mgr", "provider", "psu", "resource-aggr", "sas-exp-reg-fw", "sas-expander", "service-reg", "stats-mgr", "storage-broker", "storage-controller", "storage-controller-onboard-device", "storage-controller-onboard-device-cpld", "storage-dev-bridge", "switch", "switch-kernel", "switch-software", "system", "unspecified", IgnoreCase = false)]
		public string Ep
		{
			// IgnoreCase = false means the value must match one of the listed strings exactly,
			// case included, before it reaches the EqFilter on ep.
			get
			{
				return ep;
			}
			set
			{
				ep = value;
			}
		}
		
		/// <summary>
		/// The MaxVer property.
		/// </summary>
		[Parameter]
        [ValidateLength(0, 510)]
		public string MaxVer
		{
			get
			{
				return maxVer;
			}
			set
			{
				maxVer = value;
			}
		}
		
		/// <summary>
		/// The MinVer property.
		/// </summary>
		[Parameter]
        [ValidateLength(0, 510)]
		public string MinVer
		{
			get
			{
				return minVer;
			}
			set
			{
				minVer = value;
			}
		}
		
		/// <summary>
		/// The UpdateOrder property.
		/// </summary>
		[Parameter]
		public ushort UpdateOrder
		{
			get
			{
				// Sent to the query as decimal text, so 3 becomes "3"; as a ushort it can only
				// range from 0 to 65535.
				return updateOrder;
			}
			set
			{
				updateOrder = value;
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
			// flag; unbound parameters keep their defaults and are never filtered on.
			GetUcsCentralFirmwareTypeArgs args = new GetUcsCentralFirmwareTypeArgs();
			args.ParameterSetName = ParameterSetName;
			
			if (this.IsBound("InvTag"))
			{
				args.InvTag = this.invTag;
				args.BoundParameters |= GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_INV_TAG;
			}
			
			if (this.IsBound("Dn"))
			{
				args.Dn = this.dn;
				args.BoundParameters |= GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_DN;
			}
			
			if (this.IsBound("Ep"))
			{
				args.Ep = this.ep;
				args.BoundParameters |= GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_EP;
			}
			
			if (this.IsBound("MaxVer"))
			{
				args.MaxVer = this.maxVer;
				args.BoundParameters |= GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_MAX_VER;
			}
			
			if (this.IsBound("MinVer"))
			{
				args.MinVer = this.minVer;
				args.BoundParameters |= GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_MIN_VER;
			}
			
			if (this.IsBound("UpdateOrder"))
			{
				args.UpdateOrder = this.updateOrder;
				args.BoundParameters |= GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_UPDATE_ORDER;
			}
			
			if (this.IsBound("Hierarchy"))
			{
				args.Hierarchy = this.hierarchy;
				args.BoundParameters |= GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_HIERARCHY;
			}
			
			if (this.IsBound("Filter"))
			{
				args.Filter = this.filter;
				args.BoundParameters |= GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_FILTER;
			}
			
			if (this.IsBound("XtraProperty"))
			{
				args.XtraProperty = this.xtraProperty;
				args.BoundParameters |= GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			
			return args;
		}
		
		#region Ucs Centralwide Action
		// No parent object supplies a handle for this cmdlet
		protected override BaseHandle[] DeductUcsHandle()
		{
			// Returns no handle from a parent object, because this cmdlet declares no
			// parent-object parameter.
			return null;
		}
		#endregion
		
		// Runs the query for the given handle.
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			// cb is not declared in this class, so it comes from the base class; it supplies the
			// dump setting and the result handling used by the static builder.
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
			// Collects one branch per record, and the records are alternatives to one another; a
			// record that contributes no conditions adds no branch.
			OrFilter filterOrParent = new OrFilter();
			// The cast in this foreach throws InvalidCastException if any record is not a
			// GetUcsCentralFirmwareTypeArgs.
			foreach (GetUcsCentralFirmwareTypeArgs args in cmdletArgs)
			{
				// All conditions taken from one record must hold together on the same object.
				AndFilter filterAndCurrent_args = new AndFilter();
                if (args.IsBound(GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_DN))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareType", Property ="dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_EP))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareType", Property ="ep", Value = args.Ep.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_INV_TAG))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareType", Property ="invTag", Value = args.InvTag.ToString() });
                }

                if (args.IsBound(GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_MAX_VER))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareType", Property ="maxVer", Value = args.MaxVer.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_MIN_VER))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareType", Property ="minVer", Value = args.MinVer.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_UPDATE_ORDER))
                {
                    filterAndCurrent_args.AddChild(new EqFilter()
						{ Class = "firmwareType", Property ="updateOrder", Value = args.UpdateOrder.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts each key to string, so a non-string key throws. Null or
                    // empty keys are skipped, each remaining key is passed through FirstCharLower
                    // as the property name, and a null value is compared as an empty string.
                    foreach(string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            filterAndCurrent_args.AddChild(new EqFilter()
                            {
                                Class = "firmwareType",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }

                if (args.IsBound(GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_FILTER))
                {
                    // The user's expression is converted for class firmwareType and passed through
                    // FixFilter. It is added as one AND child, so it narrows the record's other
                    // conditions instead of replacing them.
                    AbstractFilter filterInQuestion = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareType");
                    CmdletUtils.FixFilter(filterInQuestion, "firmwareType");
                    filterAndCurrent_args.AddChild(filterInQuestion);
                }
				
                // An AND with two or more children goes through HandleFilterMaxComponentLimit
                // before it joins the OR. A single child is added bare, so no one-element AND is
                // sent, and an empty AND is dropped.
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
            // The top level collapses the same way. With two records that each give one Dn
            // condition, the OR of both is wrapped; a lone branch goes straight into the
            // FilterFilter. If no record contributed anything, orFilter stays null and null is
            // what ConfigResolveClass receives.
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
			// Only the first record decides Hierarchy for the whole combined query.
			GetUcsCentralFirmwareTypeArgs bArgs = cmdletArgs[0] as GetUcsCentralFirmwareTypeArgs;	
			// The Hierarchy bit in the first record's mask chooses "true" or "false". cmdletArgs
			// must hold at least one record, or indexing it throws before any request is built.
			// The dump setting comes from cb, and the remaining arguments are fixed at null and
			// zero.
			ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "firmwareType", orFilter
                , bArgs.IsBound(GetUcsCentralFirmwareTypeArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"
                , cb.DumpXml, null, null, 0, 0);
			// The response is handled as FirmwareType objects for this task.
			CmdletUtils.HandleConfigResolveClass<FirmwareType>(task, hUcs, cResolveClass, cb);
		}
		#endregion
	}
}
