/*
 * Builds and runs a PowerShell query for objects of class "computeBladeEp", narrowed by whichever
 * parameters the caller actually bound. GetCmdletArgs copies each bound parameter into a
 * GetUcsCentralComputeBladeEpArgs snapshot and sets that parameter's bit in BoundParameters.
 * ProcessUcsTask reads those bits back to build one AND group per snapshot, ORs the groups
 * together, wraps the result in a FilterFilter and sends it through
 * MethodFactory.ConfigResolveClass. DeductUcsHandle takes the connection handle from a bound
 * StorageBlade when that object carries one, and ProcessUcs simply forwards to ProcessUcsTask
 * together with the control block cb.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Text.RegularExpressions;
    using System.Management.Automation;
    using Calranex.UcsCentral;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    /// <summary>
    /// With no StorageBlade the "All" set is used; binding StorageBlade selects the "StorageBlade"
    /// set, where it is mandatory, while the other parameters carry no set name and so belong to
    /// both.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralComputeBladeEp", DefaultParameterSetName = "All")]
    [OutputType(typeof(ComputeBladeEp), typeof(ManagedObject))]
    public class GetUcsCentralComputeBladeEp : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralComputeBladeEp";

        /// <summary>
        /// Snapshot of one invocation's parameter values plus a bitmask of which were bound; the
        /// mask is needed because uint fields such as Id and SlotId read 0 whether or not the
        /// caller supplied them.
        /// </summary>
        protected class GetUcsCentralComputeBladeEpArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_STORAGE_BLADE = "StorageBlade";

            /// <summary>
            /// Each flag is a distinct power of two, so several combine with |= in BoundParameters
            /// without clashing; a new parameter would take the next bit, 16384, and needs matching
            /// lines in GetCmdletArgs and ProcessUcsTask.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_BLADE = 1UL;
            public const ulong ARGS_PARAM_ID = 2UL;
            public const ulong ARGS_PARAM_ADMIN_STATE = 4UL;
            public const ulong ARGS_PARAM_CHASSIS_ID = 8UL;
            public const ulong ARGS_PARAM_DN = 16UL;
            public const ulong ARGS_PARAM_EP_DN = 32UL;
            public const ulong ARGS_PARAM_OPER_QUALIFIER_REASON = 64UL;
            public const ulong ARGS_PARAM_OPER_STATE = 128UL;
            public const ulong ARGS_PARAM_PEER_PRESENCE = 256UL;
            public const ulong ARGS_PARAM_PRESENCE = 512UL;
            public const ulong ARGS_PARAM_SLOT_ID = 1024UL;
            public const ulong ARGS_PARAM_HIERARCHY = 2048UL;
            public const ulong ARGS_PARAM_FILTER = 4096UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 8192UL;

            #region get dependency key properties for method meta
            /// <summary>
            /// Used only to read its Dn, which ProcessUcsTask turns into a dn-prefix condition.
            /// </summary>
            public StorageBlade StorageBlade { get; set; }
            #endregion get dependency key properties for method meta

            #region Cmdlet Parameters

            public uint Id { get; set; }
            public string AdminState { get; set; }
            public string ChassisId { get; set; }
            public string Dn { get; set; }
            public string EpDn { get; set; }
            public string OperQualifierReason { get; set; }
            public string OperState { get; set; }
            public string PeerPresence { get; set; }
            public string Presence { get; set; }
            public uint SlotId { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
            #endregion Cmdlet Parameters
        }

        #region Cmdlet Parameters

        /// <summary>
        /// Accepts pipeline input, so each piped StorageBlade yields its own args snapshot and its
        /// own AND group. The MoPattern template maps three slash-separated parts onto a dn, e.g.
        /// "1/2/3" to compute/sys-1/chassis-2/storage-blade-3.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_SET_STORAGE_BLADE, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("storageBlade", "([^/]+)/([^/]+)/([^/]+)", "compute/sys-$1/chassis-$2/storage-blade-$3")]
        public StorageBlade StorageBlade { get { return storageBlade; } set { storageBlade = value; } }

        private StorageBlade storageBlade;

        /// <summary>
        /// Range 1 to 2; because the backing uint defaults to 0, only the ARGS_PARAM_ID bit tells
        /// ProcessUcsTask whether to filter on id.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateRange(1, 2)]
        public uint Id { get { return id; } set { id = value; } }

        private uint id;

        [Parameter]
        [ValidateSet("in-maintenance", "in-service", "out-of-service", IgnoreCase = false)]
        public string AdminState { get { return adminState; } set { adminState = value; } }

        private string adminState;

        [UcsValidate(new string[] { "0-255" }, new string[] { "N/A" }, new string[] { } )]
        [Parameter]
        public string ChassisId { get { return chassisId; } set { chassisId = value; } }

        private string chassisId;

        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { get { return dn; } set { dn = value; } }

        private string dn;

        [Parameter]
        [ValidateLength(0, 256)]
        public string EpDn { get { return epDn; } set { epDn = value; } }

        private string epDn;

        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string OperQualifierReason { get { return operQualifierReason; } set { operQualifierReason = value; } }

        private string operQualifierReason;

        /// <summary>
        /// IgnoreCase = false means the value must match one of these spellings exactly, and it is
        /// then sent unchanged as the operState equality value.
        /// </summary>
        [Parameter]
        [ValidateSet("bios-restore", "cmos-reset", "compute-failed", "compute-mismatch", "config", "config-failure", "decomissioning", "degraded", "diagnostics", "diagnostics-failed", "disabled", "discovery", "discovery-failed", "inaccessible", "indeterminate", "inoperable", "maintenance", "maintenance-failed", "ok", "pending-reassociation", "pending-reboot", "power-off", "power-problem", "removed", "restart", "test", "test-failed", "thermal-problem", "unassociated", "unconfig", "unconfig-failed", "voltage-problem", IgnoreCase = false)]
        public string OperState { get { return operState; } set { operState = value; } }

        private string operState;

        [Parameter]
        [ValidateSet("empty", "equipped", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-slave", "equipped-unsupported", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "mismatch-slave", "missing", "missing-slave", "unauthorized", "unknown", IgnoreCase = false)]
        public string PeerPresence { get { return peerPresence; } set { peerPresence = value; } }

        private string peerPresence;

        [Parameter]
        [ValidateSet("empty", "equipped", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-slave", "equipped-unsupported", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "mismatch-slave", "missing", "missing-slave", "unauthorized", "unknown", IgnoreCase = false)]
        public string Presence { get { return presence; } set { presence = value; } }

        private string presence;

        /// <summary>
        /// Range 1 to 8; as with Id, the bound bit, not the value, decides whether slotId is
        /// filtered.
        /// </summary>
        [Parameter]
        [ValidateRange(1, 8)]
        public uint SlotId { get { return slotId; } set { slotId = value; } }

        private uint slotId;

        [Parameter]
        public SwitchParameter Hierarchy { get { return hierarchy; } set { hierarchy = value; } }

        private SwitchParameter hierarchy;

        /// <summary>
        /// Free-form filter text, converted by CmdletUtils.ConvertToAbstractFilter against class
        /// "computeBladeEp" and ANDed with the other conditions.
        /// </summary>
        [Parameter]
        public string Filter { get { return filter; } set { filter = value; } }

        private string filter;

        /// <summary>
        /// Each non-empty key becomes an extra equality condition on the property named by the key
        /// with its first character lowered.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { get { return xtraProperty; } set { xtraProperty = value; } }

        private Hashtable xtraProperty;

        #endregion Cmdlet Parameters

        /// <summary>
        /// Returns Task for every args snapshot, so no invocation is screened out before
        /// ProcessUcsTask runs.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Task;
        }

        /// <summary>
        /// Turns all args snapshots into a single query: conditions inside one snapshot are ANDed,
        /// snapshots are ORed, so the result is the union of what each invocation selected.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter ucsFilter = new OrFilter();

            foreach (GetUcsCentralComputeBladeEpArgs arg in cmdletArgs)
            {
                // Stays null unless a StorageBlade was bound, in which case no dn-prefix condition
                // is added below.
                string dnCmdParam = null;

                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_STORAGE_BLADE))
                {
                    dnCmdParam = arg.StorageBlade.Dn;
                }

                // Gathers every condition for this snapshot; each bound field adds one EqFilter on
                // class "computeBladeEp" with the value's string form.
                AndFilter andFilter = new AndFilter();
                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_ADMIN_STATE))
                { andFilter.AddChild(new EqFilter { Class = "computeBladeEp", Property = "adminState", Value = arg.AdminState.ToString() }); }
                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_CHASSIS_ID))
                { andFilter.AddChild(new EqFilter { Class = "computeBladeEp", Property = "chassisId", Value = arg.ChassisId.ToString() }); }
                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_DN))
                { andFilter.AddChild(new EqFilter { Class = "computeBladeEp", Property = "dn", Value = arg.Dn.ToString() }); }
                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_EP_DN))
                { andFilter.AddChild(new EqFilter { Class = "computeBladeEp", Property = "epDn", Value = arg.EpDn.ToString() }); }
                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_ID))
                { andFilter.AddChild(new EqFilter { Class = "computeBladeEp", Property = "id", Value = arg.Id.ToString() }); }
                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_OPER_QUALIFIER_REASON))
                { andFilter.AddChild(new EqFilter { Class = "computeBladeEp", Property = "operQualifierReason", Value = arg.OperQualifierReason.ToString() }); }
                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_OPER_STATE))
                { andFilter.AddChild(new EqFilter { Class = "computeBladeEp", Property = "operState", Value = arg.OperState.ToString() }); }
                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_PEER_PRESENCE))
                { andFilter.AddChild(new EqFilter { Class = "computeBladeEp", Property = "peerPresence", Value = arg.PeerPresence.ToString() }); }
                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_PRESENCE))
                { andFilter.AddChild(new EqFilter { Class = "computeBladeEp", Property = "presence", Value = arg.Presence.ToString() }); }
                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_SLOT_ID))
                { andFilter.AddChild(new EqFilter { Class = "computeBladeEp", Property = "slotId", Value = arg.SlotId.ToString() }); }
                
                // For @{OperPower="on"} the key becomes "operPower" and the condition is operPower
                // = "on"; a null value is sent as "", and null or empty keys are skipped.
                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in arg.XtraProperty.Keys)
                    {
                        if(!String.IsNullOrEmpty(key))
                            andFilter.AddChild(new EqFilter { Class = "computeBladeEp", Property = CmdletUtils.FirstCharLower(key), Value = arg.XtraProperty[key] == null ? "" : arg.XtraProperty[key].ToString() });
                    }
                }

                // Limits results to objects below the StorageBlade. For dn
                // "compute/sys-1/chassis-2/storage-blade-3" the pattern is
                // "^compute/sys-1/chassis-2/storage-blade-3/"; the trailing slash keeps
                // storage-blade-30 from matching, and Regex.Escape makes regex metacharacters in
                // the dn match literally.
                if (!String.IsNullOrEmpty(dnCmdParam))
                {
                    andFilter.AddChild(new WcardFilter { Class = "computeBladeEp", Property = "dn", Value = "^" + Regex.Escape(dnCmdParam) + @"/" });
                }
                // The parsed filter is passed to CmdletUtils.FixFilter for the same class before
                // being added as one more AND child.
                if (arg.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "computeBladeEp");
                    CmdletUtils.FixFilter(filter, "computeBladeEp");

                    andFilter.AddChild(filter);
                }


                // Two or more conditions go in as the AND group, passed through
                // HandleFilterMaxComponentLimit; exactly one is added bare without a wrapper; a
                // snapshot with none adds nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                    ucsFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));

                else if (andFilter.GetChildCount() == 1)
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                        ucsFilter.AddChild(child);
            }

            // Same collapsing as for each AND group; when no snapshot contributed a condition,
            // finalFilter stays null and is passed to ConfigResolveClass as null.
            FilterFilter finalFilter = null;
            if (ucsFilter.GetChildCount() > 1)
            {
                finalFilter = new FilterFilter();
                finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, ucsFilter));
            }
            else if (ucsFilter.GetChildCount() == 1)
            {
                finalFilter = new FilterFilter();
                foreach (AbstractFilter child in ucsFilter.GetChild<AbstractFilter>())
                    finalFilter.AddChild(child);
            }

            // Hierarchy is read from the first snapshot only, so cmdletArgs must hold at least one
            // element, and a Hierarchy given on later snapshots has no effect on the query.
            GetUcsCentralComputeBladeEpArgs arg0 = cmdletArgs[0] as GetUcsCentralComputeBladeEpArgs;
            ConfigResolveClass cRslt = MethodFactory.ConfigResolveClass(hUcs, "computeBladeEp",
                                                                        finalFilter,
                                                                        arg0.IsBound(GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // The resolve result is handled as ComputeBladeEp objects together with the task and
            // control block.
            CmdletUtils.HandleConfigResolveClass<ComputeBladeEp>(task, hUcs, cRslt, cb);
        }

        #region Cmdlet Attribute Overrides
        /// <summary>
        /// IsBound is keyed by the parameter's property name as a string, so renaming a parameter
        /// requires changing the matching string here or its value is silently dropped.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralComputeBladeEpArgs args = new GetUcsCentralComputeBladeEpArgs();
            {
                // Carried along so the snapshot records which parameter set was in force for this
                // invocation.
                args.ParameterSetName = this.ParameterSetName;

                if (IsBound("StorageBlade"))
                {
                    args.StorageBlade = storageBlade;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_STORAGE_BLADE;
                }
                if (IsBound("Id"))
                {
                    args.Id = id;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_ID;
                }
                if (IsBound("AdminState"))
                {
                    args.AdminState = adminState;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_ADMIN_STATE;
                }
                if (IsBound("ChassisId"))
                {
                    args.ChassisId = chassisId;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_CHASSIS_ID;
                }
                if (IsBound("Dn"))
                {
                    args.Dn = dn;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_DN;
                }
                if (IsBound("EpDn"))
                {
                    args.EpDn = epDn;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_EP_DN;
                }
                if (IsBound("OperQualifierReason"))
                {
                    args.OperQualifierReason = operQualifierReason;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_OPER_QUALIFIER_REASON;
                }
                if (IsBound("OperState"))
                {
                    args.OperState = operState;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_OPER_STATE;
                }
                if (IsBound("PeerPresence"))
                {
                    args.PeerPresence = peerPresence;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_PEER_PRESENCE;
                }
                if (IsBound("Presence"))
                {
                    args.Presence = presence;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_PRESENCE;
                }
                if (IsBound("SlotId"))
                {
                    args.SlotId = slotId;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_SLOT_ID;
                }
                if (IsBound("Hierarchy"))
                {
                    args.Hierarchy = hierarchy;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_HIERARCHY;
                }
                if (IsBound("Filter"))
                {
                    args.Filter = filter;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_FILTER;
                }
                if (IsBound("XtraProperty"))
                {
                    args.XtraProperty = xtraProperty;
                    args.BoundParameters |= GetUcsCentralComputeBladeEpArgs.ARGS_PARAM_XTRA_PROPERTY;
                }
            }
            return args;
        }

        /// <summary>
        /// Returns the StorageBlade's own handle as a one-element array when it has one; otherwise
        /// returns null and leaves the handle choice to the caller.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (storageBlade != null && storageBlade.GetHandle() != null)
                return new BaseHandle[] {storageBlade.GetHandle()};

            return null;
        }

        /// <summary>
        /// Adds the control block cb, which ProcessUcsTask uses for the DumpXml flag and passes on
        /// to HandleConfigResolveClass.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion Cmdlet Attribute Overrides
    }
}
