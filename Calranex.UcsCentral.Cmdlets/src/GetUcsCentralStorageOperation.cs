/*
 * Implements a PowerShell cmdlet that queries objects of class "storageOperation", narrowing them
 * by exact property values, by the dn of a piped parent storage object, by a raw filter string and
 * by extra property pairs. PowerShell binds parameters into the private fields; GetCmdletArgs
 * copies each bound value into a nested args object and sets that parameter's bit in
 * BoundParameters. DeductUcsHandle takes the connection handle from a piped parent object.
 * ProcessUcs passes the args objects to the static ProcessUcsTask. That method ANDs the criteria
 * of each args object, ORs the results across args objects, and sends a single ConfigResolveClass
 * request.
 */
using System;
using System.Collections;
using System.Web;
using Calranex.UcsCentral;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// GetUcsCentralStorageOperation cmdlet was a generated class.
    /// 
    /// It was used to get a list of storageOperation object from UCS Central
    /// class. 
    /// 
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStorageOperation", DefaultParameterSetName="All")]
    [OutputType(typeof(StorageOperation), typeof(ManagedObject))]
    public class GetUcsCentralStorageOperation : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Verb and noun strings that repeat the "Get" and "UcsCentralStorageOperation" values
        /// given in the Cmdlet attribute.
        /// </summary>
        private const String VERB = "Get";
        private const String NOUN = "UcsCentralStorageOperation";

        /// <summary>
        /// Backing fields for the parameters below. PowerShell writes them through the property
        /// setters during binding. GetCmdletArgs later copies only the ones IsBound reports, so an
        /// unbound field's default never reaches a filter.
        /// </summary>
        private StorageController storageController;
        private StorageLocalDisk storageLocalDisk;
        private StorageRaidBattery storageRaidBattery;
        private StorageVirtualDrive storageVirtualDrive;
        private SwitchParameter limitScope;
        private System.String name;
        private System.String dn;
        private System.String endTime;
        private System.String operState;
        private System.String progress;
        private System.String startTime;
        private System.String statusDescr;
        /// <summary>
        /// Switch fields record whether the switch was given. Later code tests only whether the
        /// parameter was bound, not the switch's true or false value.
        /// </summary>
        private SwitchParameter hierarchy;
        private System.String filter;
        private Hashtable xtraProperty;

        #region Parameters
        /// <summary>
        /// Holds the bound parameter values together with a bit mask of which parameters were
        /// bound. ProcessUcsTask reads the values through IsBound(bit) rather than by null checks,
        /// because the static method has no access to the cmdlet instance.
        /// </summary>
        protected class GetUcsCentralStorageOperationArgs : UcsCmdletArgs
        {

            /// <summary>
            /// These strings must match the ParameterSetName values in the Parameter attributes and
            /// the case labels in ProcessUcsTask. "All" is the default set and has no parent
            /// object, so filterDn stays null in that set.
            /// </summary>
            public const String ARGS_PARAM_SET_ALL = "All";
            public const String ARGS_PARAM_SET_STORAGE_CONTROLLER = "StorageController";
            public const String ARGS_PARAM_SET_STORAGE_LOCAL_DISK = "StorageLocalDisk";
            public const String ARGS_PARAM_SET_STORAGE_RAID_BATTERY = "StorageRaidBattery";
            public const String ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE = "StorageVirtualDrive";
            /// <summary>
            /// Each constant is a distinct power of two from 0x1 up to 0x4000, so they can be ORed
            /// together in BoundParameters without overlap. For example, binding Name (0x20) and Dn
            /// (0x40) gives 0x60. A new parameter would need the next free bit, 0x8000.
            /// </summary>
            public const UInt64 ARGS_PARAM_STORAGE_CONTROLLER = 0x0000000000000001;
            public const UInt64 ARGS_PARAM_STORAGE_LOCAL_DISK = 0x0000000000000002;
            public const UInt64 ARGS_PARAM_STORAGE_RAID_BATTERY = 0x0000000000000004;
            public const UInt64 ARGS_PARAM_STORAGE_VIRTUAL_DRIVE = 0x0000000000000008;
            public const UInt64 ARGS_PARAM_LIMIT_SCOPE = 0x0000000000000010;
            public const UInt64 ARGS_PARAM_NAME = 0x0000000000000020;
            public const UInt64 ARGS_PARAM_DN = 0x0000000000000040;
            public const UInt64 ARGS_PARAM_END_TIME = 0x0000000000000080;
            public const UInt64 ARGS_PARAM_OPER_STATE = 0x0000000000000100;
            public const UInt64 ARGS_PARAM_PROGRESS = 0x0000000000000200;
            public const UInt64 ARGS_PARAM_START_TIME = 0x0000000000000400;
            public const UInt64 ARGS_PARAM_STATUS_DESCR = 0x0000000000000800;
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x0000000000001000;
            public const UInt64 ARGS_PARAM_FILTER = 0x0000000000002000;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x0000000000004000;

            /// <summary>
            /// These properties mirror the cmdlet parameters one for one. Each is filled only when
            /// its bit is also set.
            /// </summary>
            public StorageController StorageController { get; set; }
            public StorageLocalDisk StorageLocalDisk { get; set; }
            public StorageRaidBattery StorageRaidBattery { get; set; }
            public StorageVirtualDrive StorageVirtualDrive { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public System.String Name { get; set; }
            public System.String Dn { get; set; }
            public System.String EndTime { get; set; }
            public System.String OperState { get; set; }
            public System.String Progress { get; set; }
            public System.String StartTime { get; set; }
            public System.String StatusDescr { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public System.String Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        #region Parameter StorageController
        /// <summary>
        /// <para>
        /// 	
        /// 		StorageController parameter...
        /// 	
        /// </para>
        /// <para>
        /// The associated MO class is: 
        /// 
        /// <see cref="Calranex.UcsCentral.StorageController" />
        /// 
        /// </para>
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_SET_STORAGE_CONTROLLER, Mandatory = true, ValueFromPipeline = true)]
        public StorageController StorageController
        {
            // This parameter is mandatory only within its own parameter set and is accepted from
            // the pipeline, so piping a StorageController selects that set. The object's Dn later
            // limits results to its descendants, and its handle supplies the connection in
            // DeductUcsHandle.
            get { return storageController; }
            set { this.storageController = value; }
        }
        #endregion

        #region Parameter StorageLocalDisk
        /// <summary>
        /// <para>
        /// 	
        /// 		StorageLocalDisk parameter...
        /// 	
        /// </para>
        /// <para>
        /// The associated MO class is: 
        /// 
        /// <see cref="Calranex.UcsCentral.StorageLocalDisk" />
        /// 
        /// </para>
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_SET_STORAGE_LOCAL_DISK, Mandatory = true, ValueFromPipeline = true)]
        public StorageLocalDisk StorageLocalDisk
        {
            // Works like StorageController, but for the StorageLocalDisk parameter set. Its Dn
            // becomes filterDn, and its handle is checked second in DeductUcsHandle.
            get { return storageLocalDisk; }
            set { this.storageLocalDisk = value; }
        }
        #endregion

        #region Parameter StorageRaidBattery
        /// <summary>
        /// <para>
        /// 	
        /// 		StorageRaidBattery parameter...
        /// 	
        /// </para>
        /// <para>
        /// The associated MO class is: 
        /// 
        /// <see cref="Calranex.UcsCentral.StorageRaidBattery" />
        /// 
        /// </para>
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_SET_STORAGE_RAID_BATTERY, Mandatory = true, ValueFromPipeline = true)]
        public StorageRaidBattery StorageRaidBattery
        {
            // Works like StorageController, but for the StorageRaidBattery parameter set. Its
            // handle is checked third in DeductUcsHandle.
            get { return storageRaidBattery; }
            set { this.storageRaidBattery = value; }
        }
        #endregion

        #region Parameter StorageVirtualDrive
        /// <summary>
        /// <para>
        /// 	
        /// 		StorageVirtualDrive parameter...
        /// 	
        /// </para>
        /// <para>
        /// The associated MO class is: 
        /// 
        /// <see cref="Calranex.UcsCentral.StorageVirtualDrive" />
        /// 
        /// </para>
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE, Mandatory = true, ValueFromPipeline = true)]
        public StorageVirtualDrive StorageVirtualDrive
        {
            // Works like StorageController, but for the StorageVirtualDrive parameter set. Its
            // handle is checked last in DeductUcsHandle.
            get { return storageVirtualDrive; }
            set { this.storageVirtualDrive = value; }
        }
        #endregion

        #region Parameter LimitScope
        /// <summary>
        /// <para>
        /// 	
        /// 		a flag that indicate if 'dn' value must end by rn, instead of the set/scope format
        /// 	
        /// </para>
        /// <para>
        /// The associated MO class is: 
        /// 
        /// <see cref="Calranex.UcsCentral.StorageController" />
        /// 
        /// </para>
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_SET_STORAGE_CONTROLLER)]
        public SwitchParameter LimitScope
        {
            // This switch is declared only in the StorageController set. It has an effect only
            // when filterDn is non-empty, where it adds a second dn pattern that keeps direct
            // children only. For example, with parent "org-root/ctrl-1", "org-root/ctrl-1/op"
            // matches but "org-root/ctrl-1/x/op" does not.
            get { return limitScope; }
            set { this.limitScope = value; }
        }
        #endregion

        #region Parameter Name
        /// <summary>
        /// <para>
        /// 	
        /// 		Name parameter...
        /// 	
        /// </para>
        /// <para>
        /// The associated MO class is: 
        /// 
        /// <see cref="Calranex.UcsCentral.StorageOperation" />
        /// 
        /// </para>
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet(
            "consistency-check",
            "copyback",
            "initialization",
            "patrol-read",
            "rebuild",
            "reconstruction",
            "relearning",
            IgnoreCase = false
        )]
        public System.String Name
        {
            // Position 1 lets the value be given without the parameter name. ValidateSet with
            // IgnoreCase false rejects a value whose case differs from the listed names before
            // binding completes. The value becomes an equality filter on "name".
            get { return name; }
            set { this.name = value;}
        }
        #endregion

        #region Parameter Dn
        /// <summary>
        /// <para>
        /// 	
        /// 		Dn parameter...
        /// 	
        /// </para>
        /// <para>
        /// The associated MO class is: 
        /// 
        /// <see cref="Calranex.UcsCentral.StorageOperation" />
        /// 
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public System.String Dn
        {
            // Rejected at binding if longer than 256 characters. The value is matched by exact
            // equality on "dn", unlike the parent-based dn filters, which use prefix patterns.
            get { return dn; }
            set { this.dn = value;}
        }
        #endregion

        #region Parameter EndTime
        /// <summary>
        /// <para>
        /// 	
        /// 		EndTime parameter...
        /// 	
        /// </para>
        /// <para>
        /// The associated MO class is: 
        /// 
        /// <see cref="Calranex.UcsCentral.StorageOperation" />
        /// 
        /// </para>
        /// </summary>
        [Parameter]
        [DateTime()]
        [ValidatePattern("^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1})|(N/A)$")]
        public System.String EndTime
        {
            // ValidatePattern accepts a four-digit year, two-digit month and day, "T", then
            // hh:mm:ss with an optional three-digit fraction, or "N/A". The string is sent
            // unchanged as an equality filter on "endTime", so the match is textual.
            get { return endTime; }
            set { this.endTime = value;}
        }
        #endregion

        #region Parameter OperState
        /// <summary>
        /// <para>
        /// 	
        /// 		OperState parameter...
        /// 	
        /// </para>
        /// <para>
        /// The associated MO class is: 
        /// 
        /// <see cref="Calranex.UcsCentral.StorageOperation" />
        /// 
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateSet(
            "completed",
            "failed",
            "in-progress",
            "unknown",
            IgnoreCase = false
        )]
        public System.String OperState
        {
            // Only the four listed states are accepted, with exact case. The value becomes an
            // equality filter on "operState".
            get { return operState; }
            set { this.operState = value;}
        }
        #endregion

        #region Parameter Progress
        /// <summary>
        /// <para>
        /// 	
        /// 		Progress parameter...
        /// 	
        /// </para>
        /// <para>
        /// The associated MO class is: 
        /// 
        /// <see cref="Calranex.UcsCentral.StorageOperation" />
        /// 
        /// </para>
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] { "0-101" }, new string[] { "not-applicable", "unknown" }, new string[] { })]
        public System.String Progress
        {
            // The value is checked by the UcsValidate attribute from the core library, using the
            // rule arrays given here. It is then compared as a string by an equality filter on
            // "progress".
            get { return progress; }
            set { this.progress = value;}
        }
        #endregion

        #region Parameter StartTime
        /// <summary>
        /// <para>
        /// 	
        /// 		StartTime parameter...
        /// 	
        /// </para>
        /// <para>
        /// The associated MO class is: 
        /// 
        /// <see cref="Calranex.UcsCentral.StorageOperation" />
        /// 
        /// </para>
        /// </summary>
        [Parameter]
        [DateTime()]
        [ValidatePattern("^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1})|(N/A)$")]
        public System.String StartTime
        {
            // Uses the same pattern rules as EndTime. The value becomes a textual equality filter
            // on "startTime".
            get { return startTime; }
            set { this.startTime = value;}
        }
        #endregion

        #region Parameter StatusDescr
        /// <summary>
        /// <para>
        /// 	
        /// 		StatusDescr parameter...
        /// 	
        /// </para>
        /// <para>
        /// The associated MO class is: 
        /// 
        /// <see cref="Calranex.UcsCentral.StorageOperation" />
        /// 
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public System.String StatusDescr
        {
            // Rejected at binding if longer than 510 characters. The value is compared by exact
            // equality on "statusDescr", not as a substring.
            get { return statusDescr; }
            set { this.statusDescr = value;}
        }
        #endregion

        #region Parameter Hierarchy
        /// <summary>
        /// <para>
        /// (Optional)
        /// 
        /// 	
        /// 		To recursively collect all child classes
        /// 	
        /// </para>
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            // ProcessUcsTask reads only whether this switch was bound, and only on the first args
            // object. That decides whether "true" or "false" is passed as the hierarchy argument
            // of ConfigResolveClass.
            get { return hierarchy; }
            set { this.hierarchy = value; }
        }
        #endregion

        #region Parameter Filter
        /// <summary>
        /// <para>
        /// (Optional)
        /// 
        /// 	
        ///   The filter string (criteria) to select which objects should be returned.
        /// 
        ///   This Cmdlet provides high-level pre-defined filters (like "-Name") that identify
        ///   "known-working" filters.  For example, the "-Name" parameter generates a
        ///   filter based on the name.
        /// 
        ///   If you provide a value for the "-Filter" parameter, then that value will
        ///   be included in the final filter, combined with the other criteria.
        /// 
        ///   If you use an illegal string, an error will be returned.  The string should
        ///   have (or evaluate to) an even number of quote-marks.
        /// 
        ///   For example:
        /// 
        ///   Get-UcsCentralStorageOperation -Filter '(dn -cne "abc^"def")'
        /// 
        ///   In the expression above, the -cne comparator is used in conjunction
        ///   with a the quote-mark inside a quoted string, which has been escaped
        ///   using the "^" escape-character.
        /// 
        /// </para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public System.String Filter
        {
            // The string is converted into a filter tree for class "storageOperation" and ANDed
            // with this invocation's other criteria. It does not replace them.
            get { return filter; }
            set { filter = value;}
        }
        #endregion

        #region Parameter XtraProperty
        /// <summary>
        /// <para>
        /// (Optional)
        /// 
        /// 	
        ///   A hash-table which can be included in the Cmdlet.  This is designed to allow a
        ///   user to filter on MO properties which have not been "wrapped" directly
        ///   by the Cmdlet.
        /// 
        ///   The key of the hash-table is the name of the property
        ///   and the value is the value the property must match.
        /// 
        /// </para>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public Hashtable XtraProperty
        {
            // Each non-empty key becomes a property name after CmdletUtils.FirstCharLower, and
            // each value is compared by equality. A null value is sent as an empty string.
            get { return xtraProperty; }
            set { xtraProperty = value;}
        }
        #endregion
        /// <summary>
        /// Takes a snapshot of this invocation's bound parameters into a fresh args object, so the
        /// static ProcessUcsTask can work from args alone.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralStorageOperationArgs args = new GetUcsCentralStorageOperationArgs();
            // The parameter set name must be copied here, because ProcessUcsTask's switch on it is
            // the only way that method learns which parent object, if any, supplies filterDn.
            args.ParameterSetName = ParameterSetName;
            // IsBound is called with the parameter name as a string. If this string does not match
            // the name that IsBound looks up, the value is never copied and its filter silently
            // disappears.
            if (IsBound("StorageController"))
            {
                args.StorageController = this.storageController;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_STORAGE_CONTROLLER;
            }
            if (IsBound("StorageLocalDisk"))
            {
                args.StorageLocalDisk = this.storageLocalDisk;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_STORAGE_LOCAL_DISK;
            }
            if (IsBound("StorageRaidBattery"))
            {
                args.StorageRaidBattery = this.storageRaidBattery;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_STORAGE_RAID_BATTERY;
            }
            if (IsBound("StorageVirtualDrive"))
            {
                args.StorageVirtualDrive = this.storageVirtualDrive;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_STORAGE_VIRTUAL_DRIVE;
            }
            // A switch counts as bound even when written as -LimitScope:$false. ProcessUcsTask
            // tests only the bit, so that form still adds the direct-children pattern.
            if (IsBound("LimitScope")) 
            {
                args.LimitScope = this.limitScope;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Name")) 
            {
                args.Name = this.name;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Dn")) 
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_DN;
            }
            if (IsBound("EndTime")) 
            {
                args.EndTime = this.endTime;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_END_TIME;
            }
            if (IsBound("OperState")) 
            {
                args.OperState = this.operState;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_OPER_STATE;
            }
            if (IsBound("Progress")) 
            {
                args.Progress = this.progress;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_PROGRESS;
            }
            if (IsBound("StartTime")) 
            {
                args.StartTime = this.startTime;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_START_TIME;
            }
            if (IsBound("StatusDescr")) 
            {
                args.StatusDescr = this.statusDescr;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_STATUS_DESCR;
            }
            // As with LimitScope, the bit is set whenever the switch appears, whatever its value,
            // and only the bit is read later.
            if (IsBound("Hierarchy")) 
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) 
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) 
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // Unbound properties stay at their defaults with their bits clear, so ProcessUcsTask
            // skips them.
            return args;
        }
        #endregion
        #region Framework
        /// <summary>
        /// Tries the piped parent objects in a fixed order: controller, local disk, RAID battery,
        /// then virtual drive. It returns the first handle that is not null. It returns null when
        /// no parent object is present or none has a handle, as in the "All" set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if ( this.storageController != null && this.storageController.GetHandle() != null)
            {
                return new BaseHandle[] { this.storageController.GetHandle() };
            }
            else if ( this.storageLocalDisk != null && this.storageLocalDisk.GetHandle() != null)
            {
                return new BaseHandle[] { this.storageLocalDisk.GetHandle() };
            }
            else if ( this.storageRaidBattery != null && this.storageRaidBattery.GetHandle() != null)
            {
                return new BaseHandle[] { this.storageRaidBattery.GetHandle() };
            }
            else if ( this.storageVirtualDrive != null && this.storageVirtualDrive.GetHandle() != null)
            {
                return new BaseHandle[] { this.storageVirtualDrive.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Returns APPEND for every call, without looking at the handle or args.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.APPEND;
        }

        /// <summary>
        /// Passes the task, handle and args, together with the cb member, straight to the static
        /// worker.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Builds one filter tree from all the args objects and issues a single class query. A
        /// separate And branch is built for each args object, and the branches are combined with
        /// OR, so an object matching any one invocation's criteria is returned.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one child per args object that produced at least one criterion.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs args in cmdletArgs)
            {
                // The "as" cast yields null for an args object of another type. The switch below
                // then dereferences it.
                GetUcsCentralStorageOperationArgs callArgs = args as GetUcsCentralStorageOperationArgs;
                // Stays null in the "All" set, which skips the parent-dn patterns below.
                String filterDn = null;
                // Only the four parent parameter sets set filterDn. Each takes the Dn of the piped
                // object that is mandatory in that set.
                switch (callArgs.ParameterSetName)
                {
                    case GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_SET_STORAGE_CONTROLLER:
                        filterDn = callArgs.StorageController.Dn;
                        break;
                    case GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_SET_STORAGE_LOCAL_DISK:
                        filterDn = callArgs.StorageLocalDisk.Dn;
                        break;
                    case GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_SET_STORAGE_RAID_BATTERY:
                        filterDn = callArgs.StorageRaidBattery.Dn;
                        break;
                    case GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE:
                        filterDn = callArgs.StorageVirtualDrive.Dn;
                        break;
                }
                // Every criterion for this args object is added here, so all of them must hold
                // together.
                AndFilter andFilter = new AndFilter();
				// An exact match on the full dn, added only when -Dn was given.
				if (callArgs.IsBound(GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageOperation",
						Property = "dn",
						Value = callArgs.Dn.ToString(),
					});
				}
				if (callArgs.IsBound(GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_END_TIME))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageOperation",
						Property = "endTime",
						Value = callArgs.EndTime.ToString(),
					});
				}
				// Name was limited by ValidateSet, so only one of the listed operation names
				// reaches this filter.
				if (callArgs.IsBound(GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_NAME))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageOperation",
						Property = "name",
						Value = callArgs.Name.ToString(),
					});
				}
				if (callArgs.IsBound(GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_OPER_STATE))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageOperation",
						Property = "operState",
						Value = callArgs.OperState.ToString(),
					});
				}
				if (callArgs.IsBound(GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_PROGRESS))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageOperation",
						Property = "progress",
						Value = callArgs.Progress.ToString(),
					});
				}
				if (callArgs.IsBound(GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_START_TIME))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageOperation",
						Property = "startTime",
						Value = callArgs.StartTime.ToString(),
					});
				}
				if (callArgs.IsBound(GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_STATUS_DESCR))
				{
					andFilter.AddChild(new EqFilter
					{
						Class = "storageOperation",
						Property = "statusDescr",
						Value = callArgs.StatusDescr.ToString(),
					});
				}
				// Extra properties go through the same equality filters as the typed parameters,
				// but their names are not validated here.
				if (callArgs.IsBound(GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// The foreach casts each key to string, so a non-string key throws
					// InvalidCastException. Null or empty keys are skipped.
					foreach (string propId in callArgs.XtraProperty.Keys)
					{
					    if (!string.IsNullOrEmpty(propId))
						{
							// The key passes through CmdletUtils.FirstCharLower before it is used
							// as the property name.
							andFilter.AddChild(new EqFilter
							{
								Class = "storageOperation",
								Property = CmdletUtils.FirstCharLower(propId),
								Value = callArgs.XtraProperty[propId] == null ? "" : callArgs.XtraProperty[propId].ToString(),
							});
						}
					}
				}
				// The pattern escapes filterDn with Regex.Escape and appends "/". This keeps the
				// parent itself, and siblings that share a prefix, out of the results. For
				// example, "org-root/ctrl-1" gives "^org-root/ctrl-1/", which matches
				// "org-root/ctrl-1/op" but not "org-root/ctrl-10/op".
				if (!String.IsNullOrEmpty(filterDn))
                {
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "storageOperation",
                        Property = "dn",
                        Value = "^" + System.Text.RegularExpressions.Regex.Escape(filterDn) + "/",
                    });
                    // The second pattern narrows the first one. Because both are ANDed, only dns
                    // with exactly one more path segment after the parent remain.
                    if (callArgs.IsBound(GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter
                        {
                            Class = "storageOperation",
                            Property = "dn",
                            Value = "^" + System.Text.RegularExpressions.Regex.Escape(filterDn) + "/[^/]+$"
                        });
                    }
                }
                // The raw filter string is converted for class "storageOperation" and passed
                // through CmdletUtils.FixFilter before being ANDed in. Errors in the string come
                // from ConvertToAbstractFilter.
                if (callArgs.IsBound(GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter abFilter = CmdletUtils.ConvertToAbstractFilter(
                                              callArgs.Filter, "storageOperation");
                    CmdletUtils.FixFilter(abFilter, "storageOperation");
                    andFilter.AddChild(abFilter);
                }
				// With two or more criteria, the And node goes through
				// HandleFilterMaxComponentLimit together with the handle. A single criterion is
				// added to the OR without an And wrapper. An args object with no criteria adds no
				// branch.
				if (andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1) {
					foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>()) {
						orFilter.AddChild(filter);
				}
				}
				}
            {
                // Stays null when no args object contributed a branch. It is then passed to
                // ConfigResolveClass as null.
                FilterFilter filter = null;
				// Follows the same rule as the And step. Two or more branches are wrapped through
				// HandleFilterMaxComponentLimit, and a single branch goes directly under the
				// FilterFilter node.
				if (orFilter.GetChildCount() > 1)
				{
					filter = new FilterFilter();
					filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
				}
				else if (orFilter.GetChildCount() == 1) {
					filter = new FilterFilter();
					foreach (AbstractFilter andFilter in orFilter.GetChild<AbstractFilter>()) {
						filter.AddChild(andFilter);
                }
                }
                {
                    // Only the first args object is read here, so cmdletArgs must hold at least
                    // one element. A Hierarchy switch on any later args object is ignored.
                    GetUcsCentralStorageOperationArgs castArgs = cmdletArgs[0] as GetUcsCentralStorageOperationArgs;
                    {
                        // Requests class "storageOperation" with the combined filter and passes
                        // the hierarchy flag as the string "true" or "false". cb.DumpXml is passed
                        // through unchanged.
                        ConfigResolveClass configResolveClassObj = MethodFactory.ConfigResolveClass(hUcs, "storageOperation", filter, (castArgs.IsBound(GetUcsCentralStorageOperation.GetUcsCentralStorageOperationArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
                        // The response is handled as StorageOperation objects by
                        // CmdletUtils.HandleConfigResolveClass, which receives the same task,
                        // handle and cb.
                        CmdletUtils.HandleConfigResolveClass<StorageOperation>(task, hUcs, configResolveClassObj, cb);
                    }
                }
            }
        }
        #endregion
    }
}
