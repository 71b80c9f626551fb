/*
 * Implements a Get cmdlet that queries storageFlexFlashController objects over a Zalvero
 * connection. It can query all such objects or only those under a ComputeBoard piped in. Parameter
 * values land in private fields, and GetCmdletArgs copies them into a nested args object whose
 * BoundParameters bitmask records which ones were bound. ProcessUcs hands the args to
 * ProcessUcsTask, which turns every bound property into an equality condition, ANDs the conditions
 * of one args entry, ORs the entries together and sends one ConfigResolveClass request to a shared
 * handler. DeductUcsHandle lets a piped ComputeBoard choose the connection handle the request goes
 * to.
 */
namespace Calranex.Zalvero.Cmdlets {
    #region
    using System;
    using System.Collections;
    using System.Management.Automation;
    using System.Text.RegularExpressions;
    using Calranex.Zalvero;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    #endregion

    /// <summary>
    /// Cmdlet GetZalveroStorageFlexFlashController .
    /// </summary>
    [Cmdlet("Get", "ZalveroStorageFlexFlashController", DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageFlexFlashController))]
    [OutputType(typeof(ManagedObject))]
    public class GetZalveroStorageFlexFlashController : ZalveroConnCmdlet {
        #region Arguement Class
        /// <summary>
        /// StorageFlexFlashController arguements.
        /// </summary>
        protected class GetZalveroStorageFlexFlashControllerArgs : UcsCmdletArgs {
            #region base class constants

            /// <summary>
            /// Parameter set names: All is the cmdlet's default set, and ComputeBoard is the set in
            /// which a piped ComputeBoard is mandatory.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";

            public const string ARGS_PARAM_SET_COMPUTE_BOARD = "ComputeBoard";

            /// <summary>
            /// Each flag below is a distinct power of two, one per parameter. GetCmdletArgs ORs the
            /// flag into BoundParameters, and ProcessUcsTask tests it with IsBound. A new parameter
            /// needs the next unused bit, 0x00200000, because reusing a value would make two
            /// parameters read as bound together.
            /// </summary>
            public const UInt64 ARGS_PARAM_COMPUTE_BOARD = 0x00000001;

            public const UInt64 ARGS_PARAM_ID = 0x00000002;

            public const UInt64 ARGS_PARAM_ADMIN_ACTION = 0x00000004;

            public const UInt64 ARGS_PARAM_AUTO_SYNC = 0x00000008;

            public const UInt64 ARGS_PARAM_CARD_SLOT = 0x00000010;

            public const UInt64 ARGS_PARAM_CARDS_MANAGEABLE = 0x00000020;

            public const UInt64 ARGS_PARAM_CONFIGURED_MODE = 0x00000040;

            public const UInt64 ARGS_PARAM_CONTROLLER_STATUS = 0x00000080;

            public const UInt64 ARGS_PARAM_DN = 0x00000100;

            public const UInt64 ARGS_PARAM_FW_VERSION = 0x00000200;

            public const UInt64 ARGS_PARAM_HEALTH = 0x00000400;

            public const UInt64 ARGS_PARAM_INTERNAL_STATE = 0x00000800;

            public const UInt64 ARGS_PARAM_NON_UTIL_PARTITION_NAME = 0x00001000;

            public const UInt64 ARGS_PARAM_PARTITION_NAME = 0x00002000;

            public const UInt64 ARGS_PARAM_PRODUCT_NAME = 0x00004000;

            public const UInt64 ARGS_PARAM_RUNNING_FW_VERSION = 0x00008000;

            public const UInt64 ARGS_PARAM_STARTUP_FW_VERSION = 0x00010000;

            public const UInt64 ARGS_PARAM_VENDOR = 0x00020000;

            public const UInt64 ARGS_PARAM_HIERARCHY = 0x00040000;

            public const UInt64 ARGS_PARAM_FILTER = 0x00080000;

            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x00100000;

            #endregion base class constants
            #region cmdlet args

            /// <summary>
            /// These properties mirror the cmdlet parameters, but a value here only counts as given
            /// when its flag is set in BoundParameters; an unset string stays null and an unset
            /// switch stays false.
            /// </summary>
            public ComputeBoard ComputeBoard { get; set; }

            public string Id { get; set; }

            public string AdminAction { get; set; }

            public string AutoSync { get; set; }

            public string CardSlot { get; set; }

            public string CardsManageable { get; set; }

            public string ConfiguredMode { get; set; }

            public string ControllerStatus { get; set; }

            public string Dn { get; set; }

            public string FwVersion { get; set; }

            public string Health { get; set; }

            public string InternalState { get; set; }

            public string NonUtilPartitionName { get; set; }

            public string PartitionName { get; set; }

            public string ProductName { get; set; }

            public string RunningFwVersion { get; set; }

            public string StartupFwVersion { get; set; }

            public string Vendor { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }
            #endregion cmdlet args
        }
        #endregion Arguement Class
        #region Fields
        private const string VERB = "Get";
        private const string NOUN = "ZalveroStorageFlexFlashController";
        /// <summary>
        /// Backing fields for the public parameters below; PowerShell binding writes them and
        /// GetCmdletArgs reads them.
        /// </summary>
        private ComputeBoard computeBoard;
        private string id;
        private string adminAction;
        private string autoSync;
        private string cardSlot;
        private string cardsManageable;
        private string configuredMode;
        private string controllerStatus;
        private string dn;
        private string fwVersion;
        private string health;
        private string internalState;
        private string nonUtilPartitionName;
        private string partitionName;
        private string productName;
        private string runningFwVersion;
        private string startupFwVersion;
        private string vendor;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion Fields
        #region Cmdlet Parameters
        /// <summary>
        /// The only parameter tied to a set: it is mandatory in the ComputeBoard set and takes
        /// pipeline input, so piping boards selects that set, while every other parameter belongs
        /// to both sets.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_SET_COMPUTE_BOARD, ValueFromPipeline = true)]
        public ComputeBoard ComputeBoard {
            get {
                return computeBoard;
            }

            set {
                computeBoard = value;
            }
        }

        /// <summary>
        /// Id is the only positional parameter, so a bare argument binds here and becomes an
        /// equality match on the id property.
        /// </summary>
        [Parameter(Position = 1)]
        public string Id {
            get {
                return id;
            }

            set {
                id = value;
            }
        }

        /// <summary>
        /// Validation is case-sensitive (IgnoreCase = false), so only these exact spellings pass;
        /// Configure-Cards, for example, is rejected before any query is built.
        /// </summary>
        [Parameter()]
        [ValidateSetAttribute(new string[] { "configure-cards","configure-firmware-mode","reset-flexflash-controller","reset-partition-default","sync-card-configuration" }, IgnoreCase = false)]
        public string AdminAction {
            get {
                return adminAction;
            }

            set {
                adminAction = value;
            }
        }

        /// <summary>
        /// Both capitalised and lower-case yes/no are accepted along with true/false, and the
        /// chosen text is sent unchanged as the autoSync match value.
        /// </summary>
        [Parameter()]
        [ValidateSetAttribute(new string[] { "No","Yes","false","no","true","yes" }, IgnoreCase = false)]
        [BooleanAttribute(true, true, false, false)]
        public string AutoSync {
            get {
                return autoSync;
            }

            set {
                autoSync = value;
            }
        }

        /// <summary>
        /// Case-sensitive set of three values, so Slot-1 fails validation while slot-1 passes.
        /// </summary>
        [Parameter()]
        [ValidateSetAttribute(new string[] { "none","slot-1","slot-2" }, IgnoreCase = false)]
        public string CardSlot {
            get {
                return cardSlot;
            }

            set {
                cardSlot = value;
            }
        }

        /// <summary>
        /// Free-text parameters like this one are limited to 0 to 510 characters; an empty string
        /// passes validation and is still sent as an equality condition with an empty value.
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 510)]
        public string CardsManageable {
            get {
                return cardsManageable;
            }

            set {
                cardsManageable = value;
            }
        }

        [Parameter()]
        [ValidateSetAttribute(new string[] { "mirror","util" }, IgnoreCase = false)]
        public string ConfiguredMode {
            get {
                return configuredMode;
            }

            set {
                configuredMode = value;
            }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string ControllerStatus {
            get {
                return controllerStatus;
            }

            set {
                controllerStatus = value;
            }
        }

        /// <summary>
        /// Dn is capped at 255 characters rather than 510 and also carries DnAttribute; it matches
        /// the whole dn by equality, unlike the prefix match built from a ComputeBoard.
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 255)]
        [DnAttribute()]
        public string Dn {
            get {
                return dn;
            }

            set {
                dn = value;
            }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string FwVersion {
            get {
                return fwVersion;
            }

            set {
                fwVersion = value;
            }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string Health {
            get {
                return health;
            }

            set {
                health = value;
            }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string InternalState {
            get {
                return internalState;
            }

            set {
                internalState = value;
            }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string NonUtilPartitionName {
            get {
                return nonUtilPartitionName;
            }

            set {
                nonUtilPartitionName = value;
            }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string PartitionName {
            get {
                return partitionName;
            }

            set {
                partitionName = value;
            }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string ProductName {
            get {
                return productName;
            }

            set {
                productName = value;
            }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string RunningFwVersion {
            get {
                return runningFwVersion;
            }

            set {
                runningFwVersion = value;
            }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string StartupFwVersion {
            get {
                return startupFwVersion;
            }

            set {
                startupFwVersion = value;
            }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string Vendor {
            get {
                return vendor;
            }

            set {
                vendor = value;
            }
        }

        /// <summary>
        /// Not a match condition: ProcessUcsTask only checks whether it was bound, and only on the
        /// first args entry, to set the hierarchy flag of the request.
        /// </summary>
        [Parameter()]
        public SwitchParameter Hierarchy {
            get {
                return hierarchy;
            }

            set {
                hierarchy = value;
            }
        }

        /// <summary>
        /// Filter expression text that ProcessUcsTask parses into a filter tree and ANDs with the
        /// other conditions of the same args entry.
        /// </summary>
        [Parameter()]
        public string Filter {
            get {
                return filter;
            }

            set {
                filter = value;
            }
        }

        /// <summary>
        /// Extra property/value pairs matched by equality; keys must be strings, since
        /// ProcessUcsTask enumerates them as string and a key of another type throws
        /// InvalidCastException.
        /// </summary>
        [Parameter()]
        public Hashtable XtraProperty {
            get {
                return xtraProperty;
            }

            set {
                xtraProperty = value;
            }
        }
        #endregion Cmdlet Parameters
        #region UcsCommonCmdlet Methods

        /// <summary>
        /// Returns Batch for any handle and arguments, so this check never selects another task
        /// type; ProcessUcsTask takes an array of args entries and folds them into one request.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.Batch;
        }

        /// <summary>
        /// Custom logic for ProcessUcs Task.
        /// </summary>
        /// <param name="task">Ucs Task.</param>
        /// <param name="hUcs">Specific Ucs Handle.</param>
        /// <param name="cmdletArgs">Cmdlet Arguements Array. Refer containing class for description of members.</param>
        /// <param name="cb">Ucs Control Block to handle control operations.</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, 
            UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // Collects one branch per args entry, so the request asks for objects matching any
            // branch; two piped boards, for example, give two AND branches, each with its own dn
            // prefix condition.
            OrFilter orFilter = new OrFilter();
            // The foreach casts each entry to the args type, so an entry of any other
            // UcsCmdletArgs type throws InvalidCastException.
            foreach (GetZalveroStorageFlexFlashControllerArgs args in cmdletArgs) {
                // Set only when a board was bound; it later becomes a dn prefix condition rather
                // than an equality condition.
                string parentDn = null;
                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_COMPUTE_BOARD)) {
                    parentDn = args.ComputeBoard.Dn;
                }
                // Every condition for this args entry goes into this AND node, each naming the
                // storageFlexFlashController class and the property in the lower camel case
                // spelling the request uses.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_ADMIN_ACTION)) {
                    // Bound values are sent as given, since ToString on a string returns the same
                    // text and ValidateSet has already limited the choices.
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "adminAction", Value = args.AdminAction.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_AUTO_SYNC)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "autoSync", Value = args.AutoSync.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_CARD_SLOT)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "cardSlot", Value = args.CardSlot.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_CARDS_MANAGEABLE)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "cardsManageable", Value = args.CardsManageable.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_CONFIGURED_MODE)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "configuredMode", Value = args.ConfiguredMode.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_CONTROLLER_STATUS)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "controllerStatus", Value = args.ControllerStatus.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "dn", Value = args.Dn.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_FW_VERSION)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "fwVersion", Value = args.FwVersion.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_HEALTH)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "health", Value = args.Health.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_ID)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "id", Value = args.Id.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_INTERNAL_STATE)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "internalState", Value = args.InternalState.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_NON_UTIL_PARTITION_NAME)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "nonUtilPartitionName", Value = args.NonUtilPartitionName.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_PARTITION_NAME)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "partitionName", Value = args.PartitionName.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_PRODUCT_NAME)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "productName", Value = args.ProductName.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_RUNNING_FW_VERSION)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "runningFwVersion", Value = args.RunningFwVersion.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_STARTUP_FW_VERSION)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "startupFwVersion", Value = args.StartupFwVersion.ToString() });

                }

                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_VENDOR)) {
                    andFilter.AddChild(new EqFilter() { Class = "storageFlexFlashController", Property = "vendor", Value = args.Vendor.ToString() });

                }

                // Empty keys are skipped, a null value becomes an empty match value, and each key
                // is passed through CmdletUtils.FirstCharLower to form the property name before
                // the condition joins this entry's AND node.
                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string key in args.XtraProperty.Keys) {
                        if (!string.IsNullOrEmpty(key)) {
                            andFilter.AddChild(new EqFilter() {
                                Class = "storageFlexFlashController",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                // Regex.Escape quotes characters such as dots so the parent dn is matched
                // literally, and ^ with a trailing slash limits the match to dn values that begin
                // with the parent followed by a slash. For example, parent x/a.b gives ^x/a\.b/,
                // which matches x/a.b/child but neither x/a.bc/child nor x/aXb/child.
                if (!string.IsNullOrEmpty(parentDn)) {
                    andFilter.AddChild(new WcardFilter() { Class = "storageFlexFlashController", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
                }
                if (args.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_FILTER)) {
                    // The text is parsed against the storageFlexFlashController class, and the
                    // resulting tree joins this entry's AND node as a single child.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "storageFlexFlashController");
                    // The parsed filter is adjusted according to whether the connected handle's
                    // model type is VMC. The cast assumes hUcs is an ZalveroHandle. Any other handle
                    // type gives null, and reading ModelType then throws.
                    CmdletUtils.FixFilter(filter, "storageFlexFlashController", (hUcs as ZalveroHandle).ModelType == ModelType.VMC);
                    andFilter.AddChild(filter);
                }
                // With more than one condition, the whole AND node goes through
                // HandleFilterMaxComponentLimit before joining the OR. A single condition is
                // lifted out of the AND node and added directly. An entry with no condition adds
                // no branch at all.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andFilter.GetChildCount() == 1) {
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(childFilter);
                    }
                }
            }
            // The same reduction repeats one level up: several branches are wrapped after the
            // limit handling, one branch goes straight under the FilterFilter, and with no
            // branches uberFilter stays null and is passed on as null.
            FilterFilter uberFilter = null;
            if (orFilter.GetChildCount() > 1) {
                uberFilter = new FilterFilter();
                uberFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } else if (orFilter.GetChildCount() == 1) {
                uberFilter = new FilterFilter();
                foreach (AbstractFilter childFilter in orFilter.GetChild<AbstractFilter>()) {
                    uberFilter.AddChild(childFilter);
                }
            }
            // Hierarchy is read from the first args entry only, so in a batch that entry decides
            // for all of them; the array must hold at least one element or indexing throws.
            GetZalveroStorageFlexFlashControllerArgs args1 = cmdletArgs[0] as GetZalveroStorageFlexFlashControllerArgs;
            // The hierarchy argument is "true" whenever the Hierarchy parameter was bound,
            // whatever its switch value, and cb.DumpXml is forwarded from the control block.
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "storageFlexFlashController", uberFilter, 
                    (args1.IsBound(GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false",
                cb.DumpXml);
            // The built request and the control block go to the shared handler, typed for
            // StorageFlexFlashController results.
            CmdletUtils.HandleConfigResolveClass<StorageFlexFlashController>(task, hUcs, cResolveClass, cb);
        }

        /// <summary>
        /// Get Cmdlet Arguments
        /// </summary>
        /// <param name="hUcs">array of Ucs Handles.</param>
        /// <returns>Ucs Cmdlet Arguements Object.</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            // Builds a fresh args object from the values the fields hold at this call and records
            // the parameter set name. Each bound parameter copies both its value and its flag; an
            // unbound one leaves its property at the default and its bit clear.
            GetZalveroStorageFlexFlashControllerArgs args = new GetZalveroStorageFlexFlashControllerArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("ComputeBoard")) {
                args.ComputeBoard = this.computeBoard;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_COMPUTE_BOARD;
            }
            if (IsBound("Id")) {
                args.Id = this.id;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_ID;
            }
            if (IsBound("AdminAction")) {
                args.AdminAction = this.adminAction;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_ADMIN_ACTION;
            }
            if (IsBound("AutoSync")) {
                args.AutoSync = this.autoSync;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_AUTO_SYNC;
            }
            if (IsBound("CardSlot")) {
                args.CardSlot = this.cardSlot;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_CARD_SLOT;
            }
            if (IsBound("CardsManageable")) {
                args.CardsManageable = this.cardsManageable;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_CARDS_MANAGEABLE;
            }
            if (IsBound("ConfiguredMode")) {
                args.ConfiguredMode = this.configuredMode;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_CONFIGURED_MODE;
            }
            if (IsBound("ControllerStatus")) {
                args.ControllerStatus = this.controllerStatus;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_CONTROLLER_STATUS;
            }
            if (IsBound("Dn")) {
                args.Dn = this.dn;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_DN;
            }
            if (IsBound("FwVersion")) {
                args.FwVersion = this.fwVersion;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_FW_VERSION;
            }
            if (IsBound("Health")) {
                args.Health = this.health;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_HEALTH;
            }
            if (IsBound("InternalState")) {
                args.InternalState = this.internalState;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_INTERNAL_STATE;
            }
            if (IsBound("NonUtilPartitionName")) {
                args.NonUtilPartitionName = this.nonUtilPartitionName;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_NON_UTIL_PARTITION_NAME;
            }
            if (IsBound("PartitionName")) {
                args.PartitionName = this.partitionName;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_PARTITION_NAME;
            }
            if (IsBound("ProductName")) {
                args.ProductName = this.productName;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_PRODUCT_NAME;
            }
            if (IsBound("RunningFwVersion")) {
                args.RunningFwVersion = this.runningFwVersion;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_RUNNING_FW_VERSION;
            }
            if (IsBound("StartupFwVersion")) {
                args.StartupFwVersion = this.startupFwVersion;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_STARTUP_FW_VERSION;
            }
            if (IsBound("Vendor")) {
                args.Vendor = this.vendor;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_VENDOR;
            }
            if (IsBound("Hierarchy")) {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                args.Filter = this.filter;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetZalveroStorageFlexFlashControllerArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle() {
            // A piped ComputeBoard that has a handle sends the query to that board's own
            // connection; with no board, or a board without a handle, null is returned.
            if (computeBoard != null && computeBoard.GetHandle() != null) {
                return new BaseHandle[] { computeBoard.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Get ZalveroStorageFlexFlashController.
        /// </summary>
        /// <param name="task">Cmdlet task.</param>
        /// <param name="cmdletArgs">Cmdlet arguements.</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            // cb is not declared in this class and comes from the base type; it is passed so the
            // static task code can read options such as DumpXml.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion UcsCommonCmdlet Methods
    }
}
