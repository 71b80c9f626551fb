/*
 * Implements a PowerShell Get cmdlet that looks up storageOperation managed objects on a
 * connection. GetCmdletArgs copies each bound parameter into a GetZalveroStorageOperationArgs
 * object and records it in a bit mask. ProcessUcs passes an array of those objects to
 * ProcessUcsTask. ProcessUcsTask turns each object into an AND of equality, parent-dn wildcard and
 * custom filters, ORs the results into a single FilterFilter and sends one configResolveClass
 * request for the whole array. When a storage object is piped in, DeductUcsHandle takes the
 * connection handle from that object.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Zalvero;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// The default set, All, has no mandatory parameter, so with nothing piped in the query is
    /// limited only by the property, XtraProperty and Filter parameters. Each of the other three
    /// sets requires exactly one piped parent object.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroStorageOperation", DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageOperation), typeof(ManagedObject))]
    public class GetZalveroStorageOperation : ZalveroConnCmdlet
    {
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "ZalveroStorageOperation";

        #region Cmdlet Parameters 

        
        /// <summary>
        /// Bound from the pipeline by type. Its Dn later limits results to operations whose dn lies
        /// beneath it, and its handle can choose the connection in DeductUcsHandle.
        /// </summary>
        [Parameter(ParameterSetName = GetZalveroStorageOperationArgs.ARGS_PARAM_SET_STORAGE_LOCAL_DISK, Mandatory = true, ValueFromPipeline = true)]
        public StorageLocalDisk StorageLocalDisk
        {
            get { return storageLocalDisk; }
            set { storageLocalDisk = value; }
        }

        
        [Parameter(ParameterSetName = GetZalveroStorageOperationArgs.ARGS_PARAM_SET_STORAGE_RAID_BATTERY, Mandatory = true, ValueFromPipeline = true)]
        public StorageRaidBattery StorageRaidBattery
        {
            get { return storageRaidBattery; }
            set { storageRaidBattery = value; }
        }

        
        [Parameter(ParameterSetName = GetZalveroStorageOperationArgs.ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE, Mandatory = true, ValueFromPipeline = true)]
        public StorageVirtualDrive StorageVirtualDrive
        {
            get { return storageVirtualDrive; }
            set { storageVirtualDrive = value; }
        }

        /// <summary>
        /// It has no ParameterSetName, so it is valid in every set. When bound, it adds an
        /// exact-match filter on currentLrop, compared as text.
        /// </summary>
        [Parameter]
		[ValidateLength(0, 510)]
        public String CurrentLrop
        {
            get { return currentLrop; }
            set { currentLrop = value; }
        }

        /// <summary>
        /// Matched exactly against the dn property. If a parent object is also piped in, both the
        /// exact dn and the parent-prefix condition must hold.
        /// </summary>
        [Parameter]
        [Dn]
		[ValidateLength(0, 255)]
        public String Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        [Parameter]
		[ValidateLength(0, 510)]
        public String ElapsedSeconds
        {
            get { return elapsedSeconds; }
            set { elapsedSeconds = value; }
        }

        [Parameter]
		[ValidateLength(0, 510)]
        public String LropInProgress
        {
            get { return lropInProgress; }
            set { lropInProgress = value; }
        }

        [Parameter]
		[ValidateLength(0, 510)]
        public String ProgressPercent
        {
            get { return progressPercent; }
            set { progressPercent = value; }
        }

        /// <summary>
        /// Whether this switch is bound, not its value, decides the hierarchy flag sent with the
        /// request, and only the first args object is consulted.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// A filter expression for the storageOperation class. It is ANDed with the other
        /// conditions of the same pipeline input, not used on its own.
        /// </summary>
        [Parameter]
        public String Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Each non-empty key becomes an extra equality condition on the property of that name. A
        /// null value is matched as an empty string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #endregion Cmdlet Parameters



        #region Cmdlet Overrides
        #region ZalveroCommonCmdlet Overrides
        /// <summary>
        /// Reports parallel handling for every handle and argument set; the arguments are not
        /// inspected.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Parallel;
        }

        /// <summary>
        /// Builds one query for the whole batch. Each args object contributes one OR branch, and a
        /// branch whose AND filter stays empty adds nothing. Result handling is left to
        /// CmdletUtils.HandleConfigResolveClass.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter topOrFilter = new OrFilter();

            foreach (GetZalveroStorageOperationArgs args in cmdletArgs)
            {
                // Stays null in the All set, so no parent-prefix condition is added for that
                // input.
                string parentDn = null;
                switch (args.ParameterSetName)
                {
                    case GetZalveroStorageOperationArgs.ARGS_PARAM_SET_STORAGE_LOCAL_DISK:
                        parentDn = args.StorageLocalDisk.Dn;
                        break;
		    case GetZalveroStorageOperationArgs.ARGS_PARAM_SET_STORAGE_RAID_BATTERY:
                        parentDn = args.StorageRaidBattery.Dn;
                        break;
		    case GetZalveroStorageOperationArgs.ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE:
                        parentDn = args.StorageVirtualDrive.Dn;
                        break;
                }

                AndFilter topAndFilter = new AndFilter();
                // Each condition is added only when its bit was set by GetCmdletArgs, so unbound
                // parameters never narrow the search.
                if (args.IsBound(GetZalveroStorageOperationArgs.ARGS_PARAM_CURRENT_LROP))
                {
                    topAndFilter.AddChild( new EqFilter(){ Class = "storageOperation", Property = "currentLrop", Value = args.CurrentLrop.ToString() });
                }
                if (args.IsBound(GetZalveroStorageOperationArgs.ARGS_PARAM_DN))
                {
                    topAndFilter.AddChild( new EqFilter(){ Class = "storageOperation", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetZalveroStorageOperationArgs.ARGS_PARAM_ELAPSED_SECONDS))
                {
                    topAndFilter.AddChild( new EqFilter(){ Class = "storageOperation", Property = "elapsedSeconds", Value = args.ElapsedSeconds.ToString() });
                }
                if (args.IsBound(GetZalveroStorageOperationArgs.ARGS_PARAM_LROP_IN_PROGRESS))
                {
                    topAndFilter.AddChild( new EqFilter(){ Class = "storageOperation", Property = "lropInProgress", Value = args.LropInProgress.ToString() });
                }
                if (args.IsBound(GetZalveroStorageOperationArgs.ARGS_PARAM_PROGRESS_PERCENT))
                {
                    topAndFilter.AddChild( new EqFilter(){ Class = "storageOperation", Property = "progressPercent", Value = args.ProgressPercent.ToString() });
                }
                if (args.IsBound(GetZalveroStorageOperationArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string strKey in args.XtraProperty.Keys)
                    {
                        // Empty or null keys are skipped rather than sent as a condition with no
                        // property name.
                        if (!string.IsNullOrEmpty(strKey))
                        {
                            topAndFilter.AddChild(new EqFilter(){ Class = "storageOperation", Property = CmdletUtils.FirstCharLower(strKey), Value = args.XtraProperty[strKey] == null ? "" : args.XtraProperty[strKey].ToString() });
                        }
                    }
                }
                // Example: parent dn "sys/rack-unit-1/board/storage-1" gives the pattern
                // "^sys/rack-unit-1/board/storage-1/", which matches only dns that start with the
                // parent followed by a slash. Regex.Escape keeps regex characters in the dn
                // literal.
                if (!string.IsNullOrEmpty(parentDn))
                {
                   topAndFilter.AddChild(new WcardFilter(){ Class = "storageOperation", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
                }
                
                if (args.IsBound(GetZalveroStorageOperationArgs.ARGS_PARAM_FILTER))
                {
                    // The custom expression is converted against the storageOperation class and
                    // then adjusted for the handle's model before it joins the AND.
                    AbstractFilter customFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "storageOperation");
                    // FixFilter is told whether the handle's model is TwoPointOh. The cast assumes
                    // hUcs is an ZalveroHandle; any other handle type would make it null and throw
                    // here.
                    CmdletUtils.FixFilter(customFilter, "storageOperation", (((hUcs as ZalveroHandle)).ModelType == ModelType.TwoPointOh ? true : false));
                    topAndFilter.AddChild(customFilter);
                }

                // Example: with Dn and ProgressPercent bound there are two children, so the whole
                // AND, after HandleFilterMaxComponentLimit, becomes one OR branch. With only Dn
                // bound, the single EqFilter is added directly without an AND wrapper.
                if (topAndFilter.GetChildCount() > 1)
                    topOrFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, topAndFilter));
                else if (topAndFilter.GetChildCount() == 1)
                    foreach (AbstractFilter filter in topAndFilter.GetChild<AbstractFilter>())
                        topOrFilter.AddChild(filter);
            }
            
            // Stays null when no input produced any condition, and that null is what
            // ConfigResolveClass receives.
            FilterFilter filterFilter = null;

            // The same unwrapping applies one level up: more than one branch keeps the OR, after
            // the limit handling, while a single branch goes into the FilterFilter by itself.
            if (topOrFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, topOrFilter));
            }
            else if (topOrFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter filter in topOrFilter.GetChild<AbstractFilter>())
                    filterFilter.AddChild(filter);
            }

            // Only the first args object is read here, so the hierarchy choice of later pipeline
            // inputs in the same batch is ignored.
            GetZalveroStorageOperationArgs getZalveroStorageOperationArgs = cmdletArgs[0] as GetZalveroStorageOperationArgs;
            // Every input in the batch shares this single request. The hierarchy flag is passed as
            // the text "true" or "false", and cb.DumpXml is handed through unchanged.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "storageOperation", filterFilter, (getZalveroStorageOperationArgs.IsBound(GetZalveroStorageOperationArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<StorageOperation>(task, hUcs, configResolveClass, cb);
            
        }
        #endregion ZalveroCommonCmdlet Overrides

        /// <summary>
        /// Captures one pipeline record's parameters into a standalone object, so they survive
        /// after the cmdlet fields are overwritten by the next record. The BoundParameters bits set
        /// here are the constants ProcessUcsTask later tests through args.IsBound.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroStorageOperationArgs args = new GetZalveroStorageOperationArgs();
            // The set name is copied because ProcessUcsTask switches on it to decide which parent
            // object supplies the dn prefix.
            args.ParameterSetName = ParameterSetName;
            if (IsBound("StorageLocalDisk"))
            {
                args.StorageLocalDisk = storageLocalDisk;
                args.BoundParameters |= GetZalveroStorageOperationArgs.ARGS_PARAM_STORAGE_LOCAL_DISK;
            }
            if (IsBound("StorageRaidBattery"))
            {
                args.StorageRaidBattery = storageRaidBattery;
                args.BoundParameters |= GetZalveroStorageOperationArgs.ARGS_PARAM_STORAGE_RAID_BATTERY;
            }
            if (IsBound("StorageVirtualDrive"))
            {
                args.StorageVirtualDrive = storageVirtualDrive;
                args.BoundParameters |= GetZalveroStorageOperationArgs.ARGS_PARAM_STORAGE_VIRTUAL_DRIVE;
            }
            if (IsBound("CurrentLrop"))
            {
                args.CurrentLrop = currentLrop;
                args.BoundParameters |= GetZalveroStorageOperationArgs.ARGS_PARAM_CURRENT_LROP;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroStorageOperationArgs.ARGS_PARAM_DN;
            }
            if (IsBound("ElapsedSeconds"))
            {
                args.ElapsedSeconds = elapsedSeconds;
                args.BoundParameters |= GetZalveroStorageOperationArgs.ARGS_PARAM_ELAPSED_SECONDS;
            }
            if (IsBound("LropInProgress"))
            {
                args.LropInProgress = lropInProgress;
                args.BoundParameters |= GetZalveroStorageOperationArgs.ARGS_PARAM_LROP_IN_PROGRESS;
            }
            if (IsBound("ProgressPercent"))
            {
                args.ProgressPercent = progressPercent;
                args.BoundParameters |= GetZalveroStorageOperationArgs.ARGS_PARAM_PROGRESS_PERCENT;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroStorageOperationArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroStorageOperationArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroStorageOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Checks the three piped parent objects in a fixed order, local disk first, and returns
        /// the first non-null handle found. It returns null when none is piped in or none carries a
        /// handle, as in the All set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (this.storageLocalDisk != null && this.storageLocalDisk.GetHandle() != null)
            {
                return new BaseHandle[] { this.storageLocalDisk.GetHandle() };
            }
            if (this.storageRaidBattery != null && this.storageRaidBattery.GetHandle() != null)
            {
                return new BaseHandle[] { this.storageRaidBattery.GetHandle() };
            }
            if (this.storageVirtualDrive != null && this.storageVirtualDrive.GetHandle() != null)
            {
                return new BaseHandle[] { this.storageVirtualDrive.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask with the cmdlet's control block, so the query
        /// logic depends only on its arguments and not on instance fields.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            GetZalveroStorageOperation.ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
        #endregion Cmdlet Overrides

        #region Protected Types
        /// <summary>
        /// A snapshot of one pipeline record's parameters. The string constants must match the
        /// ParameterSetName values in the Parameter attributes, and the ulong constants are the
        /// bits of BoundParameters.
        /// </summary>
        protected class GetZalveroStorageOperationArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_STORAGE_LOCAL_DISK = "StorageLocalDisk";
            public const string ARGS_PARAM_SET_STORAGE_RAID_BATTERY = "StorageRaidBattery";
            public const string ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE = "StorageVirtualDrive";
            /// <summary>
            /// Each parameter has its own bit, 0 through 10, in a ulong mask. A new parameter needs
            /// an unused bit, such as 1UL &lt;&lt; 11, or IsBound would confuse it with an existing
            /// one.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_LOCAL_DISK = (ulong)1UL << 0;
            public const ulong ARGS_PARAM_STORAGE_RAID_BATTERY = (ulong)1UL << 1;
            public const ulong ARGS_PARAM_STORAGE_VIRTUAL_DRIVE = (ulong)1UL << 2;
            public const ulong ARGS_PARAM_CURRENT_LROP = (ulong)1UL << 3;
            public const ulong ARGS_PARAM_DN = (ulong)1UL << 4;
            public const ulong ARGS_PARAM_ELAPSED_SECONDS = (ulong)1UL << 5;
            public const ulong ARGS_PARAM_LROP_IN_PROGRESS = (ulong)1UL << 6;
            public const ulong ARGS_PARAM_PROGRESS_PERCENT = (ulong)1UL << 7;
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)1UL << 8;
            public const ulong ARGS_PARAM_FILTER = (ulong)1UL << 9;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)1UL << 10;

            public StorageLocalDisk StorageLocalDisk
            {
                get;
                set;
            }

            public StorageRaidBattery StorageRaidBattery
            {
                get;
                set;
            }

            public StorageVirtualDrive StorageVirtualDrive
            {
                get;
                set;
            }

            public String CurrentLrop
            {
                get;
                set;
            }
            public String Dn
            {
                get;
                set;
            }
            public String ElapsedSeconds
            {
                get;
                set;
            }
            public String LropInProgress
            {
                get;
                set;
            }
            public String ProgressPercent
            {
                get;
                set;
            }
            public SwitchParameter Hierarchy
            {
                get;
                set;
            }
            public String Filter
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
        #endregion Protected Types

        #region Cmdlet Members
        /// <summary>
        /// Backing fields that PowerShell parameter binding sets for each pipeline record.
        /// GetCmdletArgs copies them out before the next record rebinds them.
        /// </summary>
        private StorageLocalDisk storageLocalDisk;
        private StorageRaidBattery storageRaidBattery;
        private StorageVirtualDrive storageVirtualDrive;
        private String currentLrop;
        private String dn;
        private String elapsedSeconds;
        private String lropInProgress;
        private String progressPercent;
        private SwitchParameter hierarchy;
        private String filter;
        private Hashtable xtraProperty;
        #endregion Cmdlet Members
    }
}
