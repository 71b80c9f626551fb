using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;
using Calranex.Zalvero.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// Implements the cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
    /// cmdlet verb Get
    /// cmdlet noun ZalveroStorageFlexFlashOperationalProfile
    /// </summary>
    [OutputType(typeof(StorageFlexFlashOperationalProfile), typeof(ManagedObject))]
    [Cmdlet(VERB, Calranex.Zalvero.Cmdlets.GetZalveroStorageFlexFlashOperationalProfile.NOUN, DefaultParameterSetName = "All")]
    public class GetZalveroStorageFlexFlashOperationalProfile : ZalveroConnCmdlet
    {
        /// <summary>
        /// VERB and NOUN together form the cmdlet name Get-ZalveroStorageFlexFlashOperationalProfile
        /// used in the Cmdlet attribute.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "ZalveroStorageFlexFlashOperationalProfile";

        #region Cmdlet Parameters

        /// <summary>
        /// Represents the managed object StorageFlexFlashController
        /// </summary>
        [Parameter(ParameterSetName = Calranex.Zalvero.Cmdlets.GetZalveroStorageFlexFlashOperationalProfile.GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_SET_STORAGE_FLEX_FLASH_CONTROLLER, 
                   ValueFromPipeline = true,
                   Mandatory = true)]
        public StorageFlexFlashController StorageFlexFlashController { get; set; }

        /// <summary>
        /// Represents the managed object's property name AdminAction
        /// </summary>
        [Parameter]
        [ValidateSet("clear-errors")]
        public System.String AdminAction { get; set; }

        /// <summary>
        /// Represents the managed object's property name Controller
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public System.String Controller { get; set; }

        /// <summary>
        /// Represents the managed object's property name Dn
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.Dn]
        [ValidateLength(0, 255)]
        public System.String Dn { get; set; }

        /// <summary>
        /// Represents the managed object's property name IoReadErrorThreshold
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}$")]
        public System.String IoReadErrorThreshold { get; set; }

        /// <summary>
        /// Represents the managed object's property name IoWriteErrorThreshold
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}$")]
        public System.String IoWriteErrorThreshold { get; set; }

        /// <summary>
        /// Represents the managed object's property name OperatingMode
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public System.String OperatingMode { get; set; }

        /// <summary>
        /// Represents the managed object's property name RaidPrimaryMember
        /// </summary>
        [Parameter]
        [ValidateSet("slot-1", "slot-2")]
        public System.String RaidPrimaryMember { get; set; }

        /// <summary>
        /// Represents the managed object's property name RaidSecondaryRole
        /// </summary>
        [Parameter]
        [ValidateSet("active", "initializing")]
        public System.String RaidSecondaryRole { get; set; }

        /// <summary>
        /// Represents the managed object's property name RdErrCountSlot1Threshold
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}$")]
        public System.String RdErrCountSlot1Threshold { get; set; }

        /// <summary>
        /// Represents the managed object's property name RdErrCountSlot2Threshold
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}$")]
        public System.String RdErrCountSlot2Threshold { get; set; }

        /// <summary>
        /// Represents the managed object's property name VirtualDrivesEnabled
        /// </summary>
        [Parameter]
        [ValidateLength(0, 30)]
        public System.String VirtualDrivesEnabled { get; set; }

        /// <summary>
        /// Represents the managed object's property name WrErrCountSlot1Threshold
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}$")]
        public System.String WrErrCountSlot1Threshold { get; set; }

        /// <summary>
        /// Represents the managed object's property name WrErrCountSlot2Threshold
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}$")]
        public System.String WrErrCountSlot2Threshold { get; set; }

        /// <summary>
        /// When bound, child objects are requested together with each profile. Only the first
        /// pipeline argument set decides this for the batch.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        /// <summary>
        /// This is free-form filter text. It is converted and fixed up for the profile class before
        /// being ANDed with the other conditions.
        /// </summary>
        [Parameter]
        public System.String Filter { get; set; }

        /// <summary>
        /// Each entry adds an equality condition on the named property. Empty keys are ignored, and
        /// null values are compared as the empty string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { get; set; }

        #endregion Cmdlet Parameters

        #region Cmdlet Overrides

        /// <summary>
        /// Check to be done when performing ProcessUcs
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // This cmdlet only ever reads, so it always reports a GetMO task.
            return UcsTaskType.GetMO;
        }

        /// <summary>
        /// Get method specificly implemented as a static, so background task 
        /// can directly make use of it.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task,
                                             BaseHandle hUcs,
                                             UcsCmdletArgs[] cmdletArgs,
                                             UcsControlBlock cb)
        {
            // This stays null unless at least one condition was collected across all argument
            // sets.
            FilterFilter filterFilter = null;

            // Each pipeline argument set becomes one AND group, and the groups are ORed together.
            // Piping several controllers therefore returns the union of the profiles under each of
            // them.
            OrFilter orFilter1 = new OrFilter();
            foreach (UcsCmdletArgs cmdletArg1 in cmdletArgs)
            {
                // The cast relies on every element having been built by GetCmdletArgs below. The
                // bound checks that follow test the BoundParameters bit flags, not whether a
                // property is null.
                GetZalveroStorageFlexFlashOperationalProfileArgs cmdletArgs1 = cmdletArg1 as GetZalveroStorageFlexFlashOperationalProfileArgs;

                String dn = null;

              // The dn is taken only when the controller parameter set was used. Otherwise dn
              // stays null and no subtree filter is added.
              if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_STORAGE_FLEX_FLASH_CONTROLLER))
              {
                  dn = cmdletArgs1.StorageFlexFlashController.Dn;
              }
                AndFilter andFilter1 = new AndFilter();

                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_ADMIN_ACTION))
                {
                    // Every equality filter compares the property as a string. Values reach this
                    // point already checked by the parameter validation attributes.
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "adminAction" , Value = cmdletArgs1.AdminAction.ToString() });
                }
                // Controller is validated only to 0 to 510 characters, so an empty string is
                // accepted and matched as an empty value.
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_CONTROLLER))
                {
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "controller" , Value = cmdletArgs1.Controller.ToString() });
                }
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_DN))
                {
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "dn" , Value = cmdletArgs1.Dn.ToString() });
                }
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_IO_READ_ERROR_THRESHOLD))
                {
                    // The threshold patterns accept an empty string or a whole number from 0 to
                    // 255 without leading zeros. For example, "7", "42" and "255" pass, while
                    // "256" and "007" are rejected.
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "ioReadErrorThreshold" , Value = cmdletArgs1.IoReadErrorThreshold.ToString() });
                }
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_IO_WRITE_ERROR_THRESHOLD))
                {
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "ioWriteErrorThreshold" , Value = cmdletArgs1.IoWriteErrorThreshold.ToString() });
                }
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_OPERATING_MODE))
                {
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "operatingMode" , Value = cmdletArgs1.OperatingMode.ToString() });
                }
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_RAID_PRIMARY_MEMBER))
                {
                    // RaidPrimaryMember is restricted to "slot-1" or "slot-2" and
                    // RaidSecondaryRole to "active" or "initializing", so only those literals ever
                    // reach the filter.
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "raidPrimaryMember" , Value = cmdletArgs1.RaidPrimaryMember.ToString() });
                }
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_RAID_SECONDARY_ROLE))
                {
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "raidSecondaryRole" , Value = cmdletArgs1.RaidSecondaryRole.ToString() });
                }
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_RD_ERR_COUNT_SLOT1_THRESHOLD))
                {
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "rdErrCountSlot1Threshold" , Value = cmdletArgs1.RdErrCountSlot1Threshold.ToString() });
                }
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_RD_ERR_COUNT_SLOT2_THRESHOLD))
                {
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "rdErrCountSlot2Threshold" , Value = cmdletArgs1.RdErrCountSlot2Threshold.ToString() });
                }
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_VIRTUAL_DRIVES_ENABLED))
                {
                    // VirtualDrivesEnabled is limited to 30 characters and otherwise matched as
                    // given.
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "virtualDrivesEnabled" , Value = cmdletArgs1.VirtualDrivesEnabled.ToString() });
                }
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_WR_ERR_COUNT_SLOT1_THRESHOLD))
                {
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "wrErrCountSlot1Threshold" , Value = cmdletArgs1.WrErrCountSlot1Threshold.ToString() });
                }
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_WR_ERR_COUNT_SLOT2_THRESHOLD))
                {
                    andFilter1.AddChild(new EqFilter() { Class = "storageFlexFlashOperationalProfile", Property = "wrErrCountSlot2Threshold" , Value = cmdletArgs1.WrErrCountSlot2Threshold.ToString() });
                }
                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are iterated as strings, and empty keys are skipped. Each key has its
                    // first character lowered to form the property name, so "OperatingMode"
                    // becomes "operatingMode". A null value is matched as the empty string, not
                    // skipped.
                    foreach(String xtraProperty in cmdletArgs1.XtraProperty.Keys) {
                        if (String.IsNullOrEmpty(xtraProperty))
                            continue;
                        andFilter1.AddChild(new EqFilter() { 
                                Class = "storageFlexFlashOperationalProfile", 
                                Property = CmdletUtils.FirstCharLower(xtraProperty), 
                                Value = cmdletArgs1.XtraProperty[xtraProperty] == null? "" : cmdletArgs1.XtraProperty[xtraProperty].ToString() });


                    }
                }
                // Only a piped controller sets dn. An explicit -Dn is matched separately as an
                // exact equality filter, so giving both means the profile must satisfy both
                // conditions.
                if (!String.IsNullOrEmpty(dn))
                {
                    var wCardFilter = new WcardFilter();
                    wCardFilter.Class = "storageFlexFlashOperationalProfile";
                    wCardFilter.Property = "dn";
                    // The pattern selects profiles whose dn starts with the piped controller's dn
                    // followed by a slash. Regex.Escape makes characters such as '.' or '(' in the
                    // dn match literally, so "a.b" becomes "^a\.b/". Because of the trailing
                    // slash, a controller ending in "-0" does not also match objects under a
                    // controller ending in "-01".
                    wCardFilter.Value = "^" + Regex.Escape(dn) + "/";
                    andFilter1.AddChild(wCardFilter);
                }

                if (cmdletArgs1.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is converted against the
                    // storageFlexFlashOperationalProfile class and then ANDed with the other
                    // conditions of the same argument set.
                    var customFilter = CmdletUtils.ConvertToAbstractFilter(
                        cmdletArgs1.Filter,
                        "storageFlexFlashOperationalProfile"
                        );
                    // The custom filter is adjusted according to whether the connected handle
                    // reports the BLADE model type. The cast assumes hUcs is an ZalveroHandle.
                    CmdletUtils.FixFilter(customFilter, 
                        "storageFlexFlashOperationalProfile",
                        (hUcs as ZalveroHandle).ModelType == ModelType.BLADE);
                    andFilter1.AddChild(customFilter);
                }
                // A group with two or more conditions goes through HandleFilterMaxComponentLimit
                // before being added. A group with exactly one condition is added directly,
                // without the AND wrapper. A group with no conditions adds nothing to the OR.
                if (andFilter1.GetChildCount() > 1)
                {
                    // Nested filters need to be split to meet the max-component limit
                    orFilter1.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter1));
                }
                else if (andFilter1.GetChildCount() == 1)
                {
                    // promote the single filter, skip the needless nest
                    foreach (AbstractFilter andChild in andFilter1.GetChild<AbstractFilter>())
                    {
                        orFilter1.AddChild(andChild);
                    }
                } //      otherwise, 0 child, skip nulls
            }

            // The same rule is applied one level up. If no argument set produced a condition,
            // filterFilter stays null and ConfigResolveClass receives no filter.
            if (orFilter1.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                // Nested filters need to be split to meet the max-component limit
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter1));
            }
            else if (orFilter1.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                // promote the single filter, skip the needless nest
                foreach (AbstractFilter andChild in orFilter1.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(andChild);
                }

            } // else 0 child, skip nulls

            // Hierarchy is read only from the first argument set, so its value applies to the
            // whole batched request. The switch is sent as the string "true" or "false".
            var cmdletArgs0 = cmdletArgs[0] as GetZalveroStorageFlexFlashOperationalProfileArgs;
            ConfigResolveClass cfgResolveClass = 
                MethodFactory.ConfigResolveClass(
                hUcs,
                "storageFlexFlashOperationalProfile",
                filterFilter,
                cmdletArgs0.IsBound(GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml
                );
            // Results for the whole batch are returned as StorageFlexFlashOperationalProfile
            // objects through the shared handler.
            CmdletUtils.HandleConfigResolveClass<StorageFlexFlashOperationalProfile>(task, hUcs, cfgResolveClass, cb);
        }

        #pragma warning disable 618
        /// <summary>
        /// Get specific cmdlet arguments asociated with this Cmdlet object
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Only parameters the caller actually bound are copied, and each copy sets its own bit
            // in BoundParameters. The flags run from 1<<0 to 1<<16, so a new parameter needs an
            // unused bit of the UInt64.
            GetZalveroStorageFlexFlashOperationalProfileArgs cmdletArgs = new GetZalveroStorageFlexFlashOperationalProfileArgs();
            // The parameter set name travels with the arguments so later processing can tell the
            // controller set from the All set.
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            if (IsBound("StorageFlexFlashController"))
            {
                cmdletArgs.StorageFlexFlashController = this.StorageFlexFlashController;
                // This bit is what makes ProcessUcsTask read the controller's dn. Leaving it out
                // would drop the subtree filter even when a controller was piped in.
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_STORAGE_FLEX_FLASH_CONTROLLER;
            }
            if (IsBound("AdminAction"))
            {
                cmdletArgs.AdminAction = this.AdminAction;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_ADMIN_ACTION;
            }
            if (IsBound("Controller"))
            {
                cmdletArgs.Controller = this.Controller;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_CONTROLLER;
            }
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = this.Dn;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_DN;
            }
            if (IsBound("IoReadErrorThreshold"))
            {
                cmdletArgs.IoReadErrorThreshold = this.IoReadErrorThreshold;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_IO_READ_ERROR_THRESHOLD;
            }
            if (IsBound("IoWriteErrorThreshold"))
            {
                cmdletArgs.IoWriteErrorThreshold = this.IoWriteErrorThreshold;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_IO_WRITE_ERROR_THRESHOLD;
            }
            if (IsBound("OperatingMode"))
            {
                cmdletArgs.OperatingMode = this.OperatingMode;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_OPERATING_MODE;
            }
            if (IsBound("RaidPrimaryMember"))
            {
                cmdletArgs.RaidPrimaryMember = this.RaidPrimaryMember;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_RAID_PRIMARY_MEMBER;
            }
            if (IsBound("RaidSecondaryRole"))
            {
                cmdletArgs.RaidSecondaryRole = this.RaidSecondaryRole;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_RAID_SECONDARY_ROLE;
            }
            if (IsBound("RdErrCountSlot1Threshold"))
            {
                cmdletArgs.RdErrCountSlot1Threshold = this.RdErrCountSlot1Threshold;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_RD_ERR_COUNT_SLOT1_THRESHOLD;
            }
            if (IsBound("RdErrCountSlot2Threshold"))
            {
                cmdletArgs.RdErrCountSlot2Threshold = this.RdErrCountSlot2Threshold;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_RD_ERR_COUNT_SLOT2_THRESHOLD;
            }
            if (IsBound("VirtualDrivesEnabled"))
            {
                cmdletArgs.VirtualDrivesEnabled = this.VirtualDrivesEnabled;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_VIRTUAL_DRIVES_ENABLED;
            }
            if (IsBound("WrErrCountSlot1Threshold"))
            {
                cmdletArgs.WrErrCountSlot1Threshold = this.WrErrCountSlot1Threshold;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_WR_ERR_COUNT_SLOT1_THRESHOLD;
            }
            if (IsBound("WrErrCountSlot2Threshold"))
            {
                cmdletArgs.WrErrCountSlot2Threshold = this.WrErrCountSlot2Threshold;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_WR_ERR_COUNT_SLOT2_THRESHOLD;
            }
            if (IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = this.Hierarchy;
                // Only the bit is tested when the request is built.
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletArgs.Filter = this.Filter;
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = this.XtraProperty;
                // The hashtable itself is stored. Its keys are read when the request is built, not
                // at this point.
                cmdletArgs.BoundParameters |= GetZalveroStorageFlexFlashOperationalProfileArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return cmdletArgs;
        }

        /// <summary>
        /// Reference parameters with defined handle
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
// The handle is taken from the piped controller when one is present and carries a handle.
// Otherwise this returns null.
if (
                StorageFlexFlashController != null && 
                StorageFlexFlashController.GetHandle() != null
                ) {
                return new BaseHandle[] { StorageFlexFlashController.GetHandle() };
            }            
            return null;
        }
        #pragma warning restore 618

        protected override void ProcessUcs(UcsTask task,
                                           BaseHandle hUcs, 
                                           params UcsCmdletArgs[] cmdletArgs)
        {
            // The work is delegated to the static method so that a background task can call it
            // with its own control block. Here it uses this cmdlet's cb.
            GetZalveroStorageFlexFlashOperationalProfile.ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion Cmdlet Overrides

        /// <summary>
        /// Object representing arguments that a Get-ZalveroStorageFlexFlashOperationalProfile
        /// cmdlet accepts
        /// </summary>
        protected class GetZalveroStorageFlexFlashOperationalProfileArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            // All arguments bound status...
            /// <summary>
            /// Indicates that all arguments in ParameterSet All are to
            /// be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";

            /// <summary>
            /// Indicates that all arguments in ParameterSet StorageFlexFlashController are to
            /// be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const string ARGS_PARAM_SET_STORAGE_FLEX_FLASH_CONTROLLER = "StorageFlexFlashController";

            // Arguments that are bound...
            /// <summary>
            /// StorageFlexFlashController Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter StorageFlexFlashController is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// A class representing the managed object StorageFlexFlashController
            /// </summary>
            public const UInt64 ARGS_PARAM_STORAGE_FLEX_FLASH_CONTROLLER = (1<<0);

            /// <summary>
            /// AdminAction Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter AdminAction is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_ADMIN_ACTION = (1<<1);

            /// <summary>
            /// Controller Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter Controller is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_CONTROLLER = (1<<2);

            /// <summary>
            /// Dn Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter Dn is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_DN = (1<<3);

            /// <summary>
            /// IoReadErrorThreshold Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter IoReadErrorThreshold is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_IO_READ_ERROR_THRESHOLD = (1<<4);

            /// <summary>
            /// IoWriteErrorThreshold Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter IoWriteErrorThreshold is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_IO_WRITE_ERROR_THRESHOLD = (1<<5);

            /// <summary>
            /// OperatingMode Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter OperatingMode is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_OPERATING_MODE = (1<<6);

            /// <summary>
            /// RaidPrimaryMember Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter RaidPrimaryMember is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_RAID_PRIMARY_MEMBER = (1<<7);

            /// <summary>
            /// RaidSecondaryRole Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter RaidSecondaryRole is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_RAID_SECONDARY_ROLE = (1<<8);

            /// <summary>
            /// RdErrCountSlot1Threshold Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter RdErrCountSlot1Threshold is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_RD_ERR_COUNT_SLOT1_THRESHOLD = (1<<9);

            /// <summary>
            /// RdErrCountSlot2Threshold Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter RdErrCountSlot2Threshold is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_RD_ERR_COUNT_SLOT2_THRESHOLD = (1<<10);

            /// <summary>
            /// VirtualDrivesEnabled Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter VirtualDrivesEnabled is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_VIRTUAL_DRIVES_ENABLED = (1<<11);

            /// <summary>
            /// WrErrCountSlot1Threshold Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter WrErrCountSlot1Threshold is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_WR_ERR_COUNT_SLOT1_THRESHOLD = (1<<12);

            /// <summary>
            /// WrErrCountSlot2Threshold Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter WrErrCountSlot2Threshold is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_WR_ERR_COUNT_SLOT2_THRESHOLD = (1<<13);

            /// <summary>
            /// Hierarchy Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter Hierarchy is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_HIERARCHY = (1<<14);

            /// <summary>
            /// Filter Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter Filter is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_FILTER = (1<<15);

            /// <summary>
            /// XtraProperty Associated with Get-ZalveroStorageFlexFlashOperationalProfile
            /// Indicates that the cmdlet parameter XtraProperty is to be associated with Get-ZalveroStorageFlexFlashOperationalProfileArgs
            /// </summary>
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (1<<16);

            // All arguments for Get-ZalveroStorageFlexFlashOperationalProfile ...

            /// <summary>
            /// StorageFlexFlashController to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// StorageFlexFlashController is of type <c>StorageFlexFlashController</c>
            /// </summary>
            public StorageFlexFlashController StorageFlexFlashController {get; set;}

            /// <summary>
            /// AdminAction to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// AdminAction is of type <c>System.String</c>
            /// </summary>
            public System.String AdminAction {get; set;}

            /// <summary>
            /// Controller to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// Controller is of type <c>System.String</c>
            /// </summary>
            public System.String Controller {get; set;}

            /// <summary>
            /// Dn to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// Dn is of type <c>System.String</c>
            /// </summary>
            public System.String Dn {get; set;}

            /// <summary>
            /// IoReadErrorThreshold to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// IoReadErrorThreshold is of type <c>System.String</c>
            /// </summary>
            public System.String IoReadErrorThreshold {get; set;}

            /// <summary>
            /// IoWriteErrorThreshold to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// IoWriteErrorThreshold is of type <c>System.String</c>
            /// </summary>
            public System.String IoWriteErrorThreshold {get; set;}

            /// <summary>
            /// OperatingMode to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// OperatingMode is of type <c>System.String</c>
            /// </summary>
            public System.String OperatingMode {get; set;}

            /// <summary>
            /// RaidPrimaryMember to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// RaidPrimaryMember is of type <c>System.String</c>
            /// </summary>
            public System.String RaidPrimaryMember {get; set;}

            /// <summary>
            /// RaidSecondaryRole to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// RaidSecondaryRole is of type <c>System.String</c>
            /// </summary>
            public System.String RaidSecondaryRole {get; set;}

            /// <summary>
            /// RdErrCountSlot1Threshold to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// RdErrCountSlot1Threshold is of type <c>System.String</c>
            /// </summary>
            public System.String RdErrCountSlot1Threshold {get; set;}

            /// <summary>
            /// RdErrCountSlot2Threshold to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// RdErrCountSlot2Threshold is of type <c>System.String</c>
            /// </summary>
            public System.String RdErrCountSlot2Threshold {get; set;}

            /// <summary>
            /// VirtualDrivesEnabled to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// VirtualDrivesEnabled is of type <c>System.String</c>
            /// </summary>
            public System.String VirtualDrivesEnabled {get; set;}

            /// <summary>
            /// WrErrCountSlot1Threshold to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// WrErrCountSlot1Threshold is of type <c>System.String</c>
            /// </summary>
            public System.String WrErrCountSlot1Threshold {get; set;}

            /// <summary>
            /// WrErrCountSlot2Threshold to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// WrErrCountSlot2Threshold is of type <c>System.String</c>
            /// </summary>
            public System.String WrErrCountSlot2Threshold {get; set;}

            /// <summary>
            /// Hierarchy to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// Hierarchy is of type <c>System.Management.Automation.SwitchParameter</c>
            /// </summary>
            public SwitchParameter Hierarchy {get; set;}

            /// <summary>
            /// Filter to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// Filter is of type <c>System.String</c>
            /// </summary>
            public System.String Filter {get; set;}

            /// <summary>
            /// XtraProperty to be used with cmdlet Get-ZalveroStorageFlexFlashOperationalProfile
            /// XtraProperty is of type <c>System.Collections.Hashtable</c>
            /// </summary>
            public System.Collections.Hashtable XtraProperty {get ; set; }
        }
    }
}
