/*
 * Defines two PowerShell Get cmdlets, each of which queries a connected endpoint for objects of
 * one managed class: PCI adapter entries of a PID catalog, or platform event filters. Each cmdlet
 * copies its bound parameters into a protected args object, together with a bitmask that records
 * which parameters were set. A static ProcessUcsTask then turns one or more args objects into a
 * nested filter: an AND of conditions for each args object, an OR across them, all wrapped in a
 * FilterFilter. That filter and a hierarchy flag become a ConfigResolveClass request, and
 * CmdletUtils.HandleConfigResolveClass handles the reply. A piped parent object both limits
 * results to Dns beneath it and supplies the connection handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// Returns PidCatalogPCIAdapter objects. With no parent it runs in the "All" set, where every
    /// parameter is optional. The "PidCatalog" set requires a PidCatalog, which can arrive from the
    /// pipeline. Parameters without a ParameterSetName belong to both sets.
    /// </summary>
    [OutputType(typeof(PidCatalogPCIAdapter), typeof(ManagedObject))]
    [Cmdlet(VerbsCommon.Get, "ZalveroPidCatalogPCIAdapter", DefaultParameterSetName = "All")]
    public class GetZalveroPidCatalogPCIAdapter : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroPidCatalogPCIAdapter";

        /// <summary>
        /// Parent catalog, bound by name or from the pipeline. Its Dn limits the query to adapters
        /// beneath it, and its handle picks the connection in DeductUcsHandle.
        /// </summary>
        private PidCatalog pidCatalog;
        private string slot;
        private string description;
        private string device;
        private string dn;
        private string pid;
        private string subdevice;
        private string subvendor;
        private string vendor;
        /// <summary>
        /// ProcessUcsTask tests whether this switch was bound, through the args bitmask, rather
        /// than reading this value.
        /// </summary>
        private SwitchParameter hierarchy;
        /// <summary>
        /// Filter expression text. It is parsed by CmdletUtils.ConvertToAbstractFilter and ANDed
        /// with the other conditions of the same call.
        /// </summary>
        private string filter;
        /// <summary>
        /// Extra attribute/value pairs. Each non-empty key adds one more equality condition, so the
        /// keys must name attributes of the queried class.
        /// </summary>
        private Hashtable xtraProperty;

        #region Cmdlet parameters

        /// <summary>
        /// Mandatory only in the PidCatalog set. Piping a PidCatalog object binds it here and
        /// selects that set.
        /// </summary>
        [Parameter(ParameterSetName = "PidCatalog", Mandatory = true, ValueFromPipeline = true)]
        public PidCatalog PidCatalog { get { return pidCatalog; } set { pidCatalog = value; } }

        /// <summary>
        /// Position 1 lets the slot be passed without its name. ValidateLength rejects values
        /// longer than 510 characters before any filter is built.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(0, 510)]
        public string Slot { get { return slot; } set { slot = value; } }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Description { get { return description; } set { description = value; } }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Device { get { return device; } set { device = value; } }

        /// <summary>
        /// Dn is capped at 255 characters, while the other strings allow 510. This value is matched
        /// exactly, unlike the prefix match that a piped parent adds.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 255)]
        [Dn]
        public string Dn { get { return dn; } set { dn = value; } }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Pid { get { return pid; } set { pid = value; } }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Subdevice { get { return subdevice; } set { subdevice = value; } }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Subvendor { get { return subvendor; } set { subvendor = value; } }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Vendor { get { return vendor; } set { vendor = value; } }

        [Parameter]
        public SwitchParameter Hierarchy { get { return hierarchy; } set { hierarchy = value; } }

        [Parameter]
        public string Filter { get { return filter; } set { filter = value; } }

        [Parameter]
        public Hashtable XtraProperty { get { return xtraProperty; } set { xtraProperty = value; } }
        #endregion

        #region Cmdlet Overrides
        /// <summary>
        /// Snapshots the bound parameters into a fresh args object, so the static ProcessUcsTask
        /// can see them without the cmdlet instance. Each bound parameter ORs its own bit into
        /// BoundParameters; binding Slot and Vendor, for example, gives 0x2 | 0x100 = 0x102. An
        /// unbound parameter leaves both its property and its bit unset. The bit, not a null check,
        /// later decides whether a condition is built.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroPidCatalogPCIAdapterArgs args = new GetZalveroPidCatalogPCIAdapterArgs();
            // Carries the chosen parameter set, "All" or "PidCatalog", along with the values.
            args.ParameterSetName = base.ParameterSetName;
            if (IsBound("PidCatalog"))
            {
                args.PidCatalog = this.pidCatalog;
                args.BoundParameters |= GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_PID_CATALOG;
            }
            if (IsBound("Slot"))
            {
                args.Slot = this.slot;
                args.BoundParameters |= GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_SLOT;
            }
            if (IsBound("Description"))
            {
                args.Description = this.description;
                args.BoundParameters |= GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_DESCRIPTION;
            }
            if (IsBound("Device"))
            {
                args.Device = this.device;
                args.BoundParameters |= GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_DEVICE;
            }
            if (IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Pid"))
            {
                args.Pid = this.pid;
                args.BoundParameters |= GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_PID;
            }
            if (IsBound("Subdevice"))
            {
                args.Subdevice = this.subdevice;
                args.BoundParameters |= GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_SUBDEVICE;
            }
            if (IsBound("Subvendor"))
            {
                args.Subvendor = this.subvendor;
                args.BoundParameters |= GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_SUBVENDOR;
            }
            if (IsBound("Vendor"))
            {
                args.Vendor = this.vendor;
                args.BoundParameters |= GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_VENDOR;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }
        /// <summary>
        /// Returns the piped parent's handle, so the query runs on the connection that parent came
        /// from. With no parent, or a parent without a handle, it returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (pidCatalog != null && pidCatalog.GetHandle() != null)
            {
                return new BaseHandle[] { pidCatalog.GetHandle() };
            }
            return null;
        }
        /// <summary>
        /// Passes the control block cb along, so the static builder can read DumpXml and hand the
        /// same cb to the reply handler.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
        #endregion

        /// <summary>
        /// Reports a synchronous task for every handle and args object.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Synchronous;
        }

        #region Cmdlet Args
        /// <summary>
        /// Per-call copy of the parameters plus a BoundParameters bitmask. Each ARGS_PARAM_ number
        /// below is a distinct power of two, so IsBound can test a single bit.
        /// </summary>
        protected class GetZalveroPidCatalogPCIAdapterArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These names match the DefaultParameterSetName and the PidCatalog parameter set.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_PID_CATALOG = "PidCatalog";
            /// <summary>
            /// There are twelve flags, 0x1 to 0x800, one per parameter. A new parameter needs the
            /// next free bit, 0x1000, plus a matching IsBound branch in GetCmdletArgs.
            /// </summary>
            public const ulong ARGS_PARAM_PID_CATALOG = 0x1UL;
            public const ulong ARGS_PARAM_SLOT = 0x2UL;
            public const ulong ARGS_PARAM_DESCRIPTION = 0x4UL;
            public const ulong ARGS_PARAM_DEVICE = 0x8UL;
            public const ulong ARGS_PARAM_DN = 0x10UL;
            public const ulong ARGS_PARAM_PID = 0x20UL;
            public const ulong ARGS_PARAM_SUBDEVICE = 0x40UL;
            public const ulong ARGS_PARAM_SUBVENDOR = 0x80UL;
            public const ulong ARGS_PARAM_VENDOR = 0x100UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x200UL;
            public const ulong ARGS_PARAM_FILTER = 0x400UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x800UL;

            public PidCatalog PidCatalog { get; set; }
            public string Slot { get; set; }
            public string Description { get; set; }
            public string Device { get; set; }
            public string Dn { get; set; }
            public string Pid { get; set; }
            public string Subdevice { get; set; }
            public string Subvendor { get; set; }
            public string Vendor { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion

        #region static methods used for task and remote invocations

        /// <summary>
        /// Builds and sends one query covering all args objects passed in. Each args object's
        /// conditions go into an AndFilter, and those results are joined by an OrFilter. An object
        /// is therefore returned when it meets every condition of at least one args object. At
        /// least one args object is needed, because the hierarchy flag is read from element 0.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter finalFilter = new OrFilter();
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                // Each element is expected to be the args type that GetCmdletArgs builds.
                GetZalveroPidCatalogPCIAdapterArgs args = cmdletArg as GetZalveroPidCatalogPCIAdapterArgs;
                // Stays null unless a parent catalog was bound; while null, the Dn prefix
                // condition below is left out.
                String dnParent = null;
                if (args.IsBound(GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_PID_CATALOG))
                {
                    dnParent = args.PidCatalog.Dn;
                }

                EqFilter eqFilter;
                WcardFilter wcardFilter;

                // Conditions are added in a fixed order: Description, Device, Dn, Pid, Slot,
                // Subdevice, Subvendor, Vendor, then extra properties, the parent prefix and the
                // custom filter. The order does not change which objects the AND matches.
                AndFilter innerFilter = new AndFilter();
                // Args Description
                if (args.IsBound(GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_DESCRIPTION))
                {
                    eqFilter = new EqFilter();
                    eqFilter.Class = PidCatalogPCIAdapter.Meta.XmlTag;
                    eqFilter.Property = PidCatalogPCIAdapter.DescriptionMeta.XmlAttribute;
                    // Every equality condition names PidCatalogPCIAdapter's XML tag as its class
                    // and takes its attribute name from the matching Meta entry. The value is sent
                    // as text.
                    eqFilter.Value = args.Description.ToString();
                    innerFilter.AddChild(eqFilter);
                }
                // Args Device
                if (args.IsBound(GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_DEVICE))
                {
                    eqFilter = new EqFilter();
                    eqFilter.Class = PidCatalogPCIAdapter.Meta.XmlTag;
                    eqFilter.Property = PidCatalogPCIAdapter.DeviceMeta.XmlAttribute;
                    eqFilter.Value = args.Device.ToString();
                    innerFilter.AddChild(eqFilter);
                }
                // Args Dn
                if (args.IsBound(GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_DN))
                {
                    eqFilter = new EqFilter();
                    eqFilter.Class = PidCatalogPCIAdapter.Meta.XmlTag;
                    eqFilter.Property = PidCatalogPCIAdapter.DnMeta.XmlAttribute;
                    eqFilter.Value = args.Dn.ToString();
                    innerFilter.AddChild(eqFilter);
                }
                // Args Pid
                if (args.IsBound(GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_PID))
                {
                    eqFilter = new EqFilter();
                    eqFilter.Class = PidCatalogPCIAdapter.Meta.XmlTag;
                    eqFilter.Property = PidCatalogPCIAdapter.PidMeta.XmlAttribute;
                    eqFilter.Value = args.Pid.ToString();
                    innerFilter.AddChild(eqFilter);
                }
                // Args Slot
                if (args.IsBound(GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_SLOT))
                {
                    eqFilter = new EqFilter();
                    eqFilter.Class = PidCatalogPCIAdapter.Meta.XmlTag;
                    eqFilter.Property = PidCatalogPCIAdapter.SlotMeta.XmlAttribute;
                    eqFilter.Value = args.Slot.ToString();
                    innerFilter.AddChild(eqFilter);
                }
                // Args Subdevice
                if (args.IsBound(GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_SUBDEVICE))
                {
                    eqFilter = new EqFilter();
                    eqFilter.Class = PidCatalogPCIAdapter.Meta.XmlTag;
                    eqFilter.Property = PidCatalogPCIAdapter.SubdeviceMeta.XmlAttribute;
                    eqFilter.Value = args.Subdevice.ToString();
                    innerFilter.AddChild(eqFilter);
                }
                // Args Subvendor
                if (args.IsBound(GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_SUBVENDOR))
                {
                    eqFilter = new EqFilter();
                    eqFilter.Class = PidCatalogPCIAdapter.Meta.XmlTag;
                    eqFilter.Property = PidCatalogPCIAdapter.SubvendorMeta.XmlAttribute;
                    eqFilter.Value = args.Subvendor.ToString();
                    innerFilter.AddChild(eqFilter);
                }
                // Args Vendor
                if (args.IsBound(GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_VENDOR))
                {
                    eqFilter = new EqFilter();
                    eqFilter.Class = PidCatalogPCIAdapter.Meta.XmlTag;
                    eqFilter.Property = PidCatalogPCIAdapter.VendorMeta.XmlAttribute;
                    eqFilter.Value = args.Vendor.ToString();
                    innerFilter.AddChild(eqFilter);
                }
                // Args XtraProperty
                if (args.IsBound(GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are read as strings, and an entry with an empty key is skipped. Each
                    // key is passed through CmdletUtils.FirstCharLower to form the attribute name.
                    // A null value is matched as the empty string, so @{ Model = $null } adds a
                    // condition requiring that attribute to equal "".
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            eqFilter = new EqFilter();
                            eqFilter.Class = PidCatalogPCIAdapter.Meta.XmlTag;
                            eqFilter.Property = CmdletUtils.FirstCharLower(key);
                            eqFilter.Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString();
                            innerFilter.AddChild(eqFilter);
                        }
                    }
                }

                // Limits results to objects beneath the parent. Regex.Escape makes the parent Dn
                // literal, and the trailing slash requires a child segment. For example, a parent
                // Dn of "cat.1" gives the pattern "^cat\.1/", which matches "cat.1/x" but not
                // "cat.10/x" or "cat.1" itself.
                if (!string.IsNullOrEmpty(dnParent))
                {
                    wcardFilter = new WcardFilter();
                    wcardFilter.Class = PidCatalogPCIAdapter.Meta.XmlTag;
                    wcardFilter.Property = PidCatalogPCIAdapter.DnMeta.XmlAttribute;
                    wcardFilter.Value = "^" + System.Text.RegularExpressions.Regex.Escape(dnParent) + "/";
                    innerFilter.AddChild(wcardFilter);
                }

                // Args Filter
                if (args.IsBound(GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_FILTER))
                {
                    // The filter text is parsed against this class's XML tag, then adjusted by
                    // FixFilter before it joins the other conditions.
                    var customFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, PidCatalogPCIAdapter.Meta.XmlTag);
                    // The custom filter is adjusted differently when the handle's model type is
                    // Rack_M5. The handle is cast to ZalveroHandle here.
                    CmdletUtils.FixFilter(customFilter, PidCatalogPCIAdapter.Meta.XmlTag, (((ZalveroHandle)hUcs).ModelType == ModelType.Rack_M5));
                    innerFilter.AddChild(customFilter);
                }

                // With more than one condition, the AND is kept and passed through
                // HandleFilterMaxComponentLimit with the handle. Exactly one condition is moved
                // straight into the OR without an AND wrapper. With no conditions, the args object
                // adds no OR branch at all.
                if (innerFilter.GetChildCount() > 1)
                {
                    finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, innerFilter));
                }
                else if (innerFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter filter in innerFilter.GetChild<AbstractFilter>())
                    {
                        finalFilter.AddChild(filter);
                    }
                }
            }

            // Stays null when no args object produced any condition, and that null is what
            // ConfigResolveClass receives.
            FilterFilter filterFilter = null;
            // The OR is collapsed the same way as each AND: several branches keep it, through
            // HandleFilterMaxComponentLimit, while one branch goes into the FilterFilter directly.
            // For example, two args objects that are each bound only to a parent give two prefix
            // filters under one OR. A single Vendor value gives just one EqFilter under the
            // FilterFilter.
            if (finalFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, finalFilter));
            }
            else if (finalFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter filter in finalFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(filter);
                }
            }

            // The hierarchy flag comes from the first args object only. It is sent as "true"
            // whenever Hierarchy was bound there, whatever the switch's value.
            GetZalveroPidCatalogPCIAdapterArgs args2 = cmdletArgs[0] as GetZalveroPidCatalogPCIAdapterArgs;
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, PidCatalogPCIAdapter.Meta.XmlTag, filterFilter, args2.IsBound(GetZalveroPidCatalogPCIAdapterArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // The reply is read as PidCatalogPCIAdapter objects and handled with the same task,
            // handle and control block.
            CmdletUtils.HandleConfigResolveClass<PidCatalogPCIAdapter>(task, hUcs, configResolveClass, cb);
        }
        #endregion static methods used for task and remote invocations

    }
    #region Cmdlet
    /// <summary>
    /// Follows the same pattern for PlatformEventFilters objects. The optional parent is an
    /// EventManagement object, in the "EventManagement" set, and conditions are built on Action,
    /// Dn, Event and Id.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroPlatformEventFilters", DefaultParameterSetName = "All")]
    [OutputType(typeof(PlatformEventFilters), typeof(ManagedObject))]
    public class GetZalveroPlatformEventFilters : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroPlatformEventFilters";

        /// <summary>
        /// Parent from the pipeline: its Dn gives the prefix condition and its handle gives the
        /// connection.
        /// </summary>
        private EventManagement eventManagement;
        private string id;
        private string action;
        private string dn;
        private string @event;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #region Cmdlet parameters

        [Parameter(ParameterSetName = "EventManagement", Mandatory = true, ValueFromPipeline = true)]
        public EventManagement EventManagement { get { return eventManagement; } set { eventManagement = value; } }

        /// <summary>
        /// The Id string is checked by UcsValidate against the single entry listed here. Position 1
        /// lets it be passed without its name.
        /// </summary>
        [UcsValidate(new string[] { "1-7" }, new string[] {}, new string[] {})]
        [Parameter(Position = 1)]
        public string Id { get { return id; } set { id = value; } }

        /// <summary>
        /// IgnoreCase = false makes the set case-sensitive, so "Reboot" is rejected and only the
        /// exact lower-case forms are accepted.
        /// </summary>
        [Parameter]
        [ValidateSet("none", "power-cycle", "power-off", "reboot", IgnoreCase = false)]
        public string Action { get { return action; } set { action = value; } }

        [Parameter]
        [ValidateLength(0, 255)]
        [Dn]
        public string Dn { get { return dn; } set { dn = value; } }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Event { get { return @event; } set { @event = value; } }

        [Parameter]
        public SwitchParameter Hierarchy { get { return hierarchy; } set { hierarchy = value; } }

        [Parameter]
        public string Filter { get { return filter; } set { filter = value; } }

        [Parameter]
        public Hashtable XtraProperty { get { return xtraProperty; } set { xtraProperty = value; } }
        #endregion

        #region Cmdlet Overrides
        /// <summary>
        /// Copies bound values and bits in the same way as the PCI adapter cmdlet. Binding Id and
        /// Action, for example, gives BoundParameters 0x2 | 0x4 = 0x6.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroPlatformEventFiltersArgs args = new GetZalveroPlatformEventFiltersArgs();
            args.ParameterSetName = base.ParameterSetName;
            if (IsBound("EventManagement"))
            {
                args.EventManagement = this.eventManagement;
                args.BoundParameters |= GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_EVENT_MANAGEMENT;
            }
            if (IsBound("Id"))
            {
                args.Id = this.id;
                args.BoundParameters |= GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_ID;
            }
            if (IsBound("Action"))
            {
                args.Action = this.action;
                args.BoundParameters |= GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_ACTION;
            }
            if (IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Event"))
            {
                args.Event = this.@event;
                args.BoundParameters |= GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_EVENT;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }
        /// <summary>
        /// Returns the EventManagement parent's handle when there is one, otherwise null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (eventManagement != null && eventManagement.GetHandle() != null)
            {
                return new BaseHandle[] { eventManagement.GetHandle() };
            }
            return null;
        }
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
        #endregion

        /// <summary>
        /// Reports a synchronous task whatever the handle or args.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Synchronous;
        }

        #region Cmdlet Args
        /// <summary>
        /// Eight single-bit flags, 0x1 to 0x80, one per parameter, tested through IsBound.
        /// </summary>
        protected class GetZalveroPlatformEventFiltersArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_EVENT_MANAGEMENT = "EventManagement";
            public const ulong ARGS_PARAM_EVENT_MANAGEMENT = 0x1UL;
            public const ulong ARGS_PARAM_ID = 0x2UL;
            public const ulong ARGS_PARAM_ACTION = 0x4UL;
            public const ulong ARGS_PARAM_DN = 0x8UL;
            public const ulong ARGS_PARAM_EVENT = 0x10UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x20UL;
            public const ulong ARGS_PARAM_FILTER = 0x40UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x80UL;

            public EventManagement EventManagement { get; set; }
            public string Id { get; set; }
            public string Action { get; set; }
            public string Dn { get; set; }
            public string Event { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion

        #region static methods used for task and remote invocations

        /// <summary>
        /// Builds the same structure for PlatformEventFilters: an AND per args object, an OR across
        /// them, then a FilterFilter. It then sends ConfigResolveClass with that class's tag.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter finalFilter = new OrFilter();
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                GetZalveroPlatformEventFiltersArgs args = cmdletArg as GetZalveroPlatformEventFiltersArgs;
                String dnParent = null;
                if (args.IsBound(GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_EVENT_MANAGEMENT))
                {
                    dnParent = args.EventManagement.Dn;
                }

                EqFilter eqFilter;
                WcardFilter wcardFilter;

                AndFilter innerFilter = new AndFilter();
                // Args Action
                if (args.IsBound(GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_ACTION))
                {
                    eqFilter = new EqFilter();
                    eqFilter.Class = PlatformEventFilters.Meta.XmlTag;
                    eqFilter.Property = PlatformEventFilters.ActionMeta.XmlAttribute;
                    eqFilter.Value = args.Action.ToString();
                    innerFilter.AddChild(eqFilter);
                }
                // Args Dn
                if (args.IsBound(GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_DN))
                {
                    eqFilter = new EqFilter();
                    eqFilter.Class = PlatformEventFilters.Meta.XmlTag;
                    eqFilter.Property = PlatformEventFilters.DnMeta.XmlAttribute;
                    eqFilter.Value = args.Dn.ToString();
                    innerFilter.AddChild(eqFilter);
                }
                // Args Event
                if (args.IsBound(GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_EVENT))
                {
                    eqFilter = new EqFilter();
                    eqFilter.Class = PlatformEventFilters.Meta.XmlTag;
                    eqFilter.Property = PlatformEventFilters.EventMeta.XmlAttribute;
                    eqFilter.Value = args.Event.ToString();
                    innerFilter.AddChild(eqFilter);
                }
                // Args Id
                if (args.IsBound(GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_ID))
                {
                    eqFilter = new EqFilter();
                    eqFilter.Class = PlatformEventFilters.Meta.XmlTag;
                    eqFilter.Property = PlatformEventFilters.IdMeta.XmlAttribute;
                    // Id is compared as text, exactly as it was bound.
                    eqFilter.Value = args.Id.ToString();
                    innerFilter.AddChild(eqFilter);
                }
                // Args XtraProperty
                if (args.IsBound(GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Extra keys follow the same rules as above: empty keys are skipped and null
                    // values are sent as empty text.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            eqFilter = new EqFilter();
                            eqFilter.Class = PlatformEventFilters.Meta.XmlTag;
                            eqFilter.Property = CmdletUtils.FirstCharLower(key);
                            eqFilter.Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString();
                            innerFilter.AddChild(eqFilter);
                        }
                    }
                }

                // Prefix condition on the EventManagement parent's Dn. It is escaped and followed
                // by a slash, so only descendants match.
                if (!string.IsNullOrEmpty(dnParent))
                {
                    wcardFilter = new WcardFilter();
                    wcardFilter.Class = PlatformEventFilters.Meta.XmlTag;
                    wcardFilter.Property = PlatformEventFilters.DnMeta.XmlAttribute;
                    wcardFilter.Value = "^" + System.Text.RegularExpressions.Regex.Escape(dnParent) + "/";
                    innerFilter.AddChild(wcardFilter);
                }

                // Args Filter
                if (args.IsBound(GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_FILTER))
                {
                    // The text is parsed against PlatformEventFilters' tag before FixFilter
                    // adjusts it.
                    var customFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, PlatformEventFilters.Meta.XmlTag);
                    // The custom filter is adjusted differently when the handle's model type is
                    // Rack_M5. The handle is cast to ZalveroHandle here.
                    CmdletUtils.FixFilter(customFilter, PlatformEventFilters.Meta.XmlTag, (((ZalveroHandle)hUcs).ModelType == ModelType.Rack_M5));
                    innerFilter.AddChild(customFilter);
                }

                // A single condition skips the AND wrapper, and no conditions means no OR branch.
                if (innerFilter.GetChildCount() > 1)
                {
                    finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, innerFilter));
                }
                else if (innerFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter filter in innerFilter.GetChild<AbstractFilter>())
                    {
                        finalFilter.AddChild(filter);
                    }
                }
            }

            // Stays null, and is sent as null, when no conditions were built at all.
            FilterFilter filterFilter = null;
            if (finalFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, finalFilter));
            }
            else if (finalFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter filter in finalFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(filter);
                }
            }

            // Hierarchy again depends only on the first args object's bit.
            GetZalveroPlatformEventFiltersArgs args2 = cmdletArgs[0] as GetZalveroPlatformEventFiltersArgs;
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, PlatformEventFilters.Meta.XmlTag, filterFilter, args2.IsBound(GetZalveroPlatformEventFiltersArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // The reply is handled as PlatformEventFilters objects.
            CmdletUtils.HandleConfigResolveClass<PlatformEventFilters>(task, hUcs, configResolveClass, cb);
        }
        #endregion static methods used for task and remote invocations

    }
    #endregion

}
