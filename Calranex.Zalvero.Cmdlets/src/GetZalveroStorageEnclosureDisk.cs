/*
 * Implements a PowerShell Get cmdlet that queries objects of class storageEnclosureDisk over a
 * Zalvero connection, optionally narrowed by property values. GetCmdletArgs copies only the
 * parameters the caller actually bound into a GetZalveroStorageEnclosureDiskArgs snapshot and
 * records each one as a bit in BoundParameters. ProcessUcsCheck asks for every snapshot to be
 * added as a task. ProcessUcs passes an array of snapshots to ProcessUcsTask, which turns each
 * snapshot into an AND of equality filters, ORs the snapshots together, and sends a single
 * class-resolve query. Its response goes to CmdletUtils.HandleConfigResolveClass, typed as
 * StorageEnclosureDisk.
 */
using System;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Collections;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// GetZalveroStorageEnclosureDisk
    /// </summary>
    [Cmdlet(VerbsCommon.Get, NOUN, DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageEnclosureDisk), typeof(ManagedObject))]
    public class GetZalveroStorageEnclosureDisk : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        /// <summary>
        /// Used in the Cmdlet attribute together with VerbsCommon.Get, so the command is invoked as
        /// Get-ZalveroStorageEnclosureDisk.
        /// </summary>
        private const string NOUN = "ZalveroStorageEnclosureDisk";
        
        #region Cmdlet Parameters
        
        /// <summary>
        /// Slot is the only parameter with a Position, so it can be given without its name. Like
        /// the other string filters it accepts 0 to 510 characters, so an empty string passes
        /// validation and, once bound, becomes an equality test against "".
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength (0, 510)]
        public string Slot
        {
            get
            {
                return slot;
            }
            set
            {
                slot = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Blockcount
        {
            get
            {
                return blockcount;
            }
            set
            {
                blockcount = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Blocksize
        {
            get
            {
                return blocksize;
            }
            set
            {
                blocksize = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Diskstate
        {
            get
            {
                return diskstate;
            }
            set
            {
                diskstate = value;
            }
        }
        
        /// <summary>
        /// Dn has a tighter length limit of 255 characters than the other string filters. When
        /// bound, it becomes an equality filter on the dn property just like any other field.
        /// </summary>
        [Parameter]
        [ValidateLength (0, 255)]
        [Dn]
        public string Dn
        {
            get
            {
                return dn;
            }
            set
            {
                dn = value;
            }
        }
        
        /// <summary>
        /// Because IgnoreCase is false, only these five spellings are accepted exactly as written.
        /// For example, "Active" fails parameter validation before any query is built.
        /// </summary>
        [Parameter]
        [ValidateSet (
            "N/A",
            "active",
            "power-save",
            "transitioning",
            "unknown"
        , IgnoreCase = false)]
        public string DrivePowerPolicy
        {
            get
            {
                return drivePowerPolicy;
            }
            set
            {
                drivePowerPolicy = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Expander1linkspeed
        {
            get
            {
                return expander1linkspeed;
            }
            set
            {
                expander1linkspeed = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Expander2linkspeed
        {
            get
            {
                return expander2linkspeed;
            }
            set
            {
                expander2linkspeed = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string FwUpdateOperState
        {
            get
            {
                return fwUpdateOperState;
            }
            set
            {
                fwUpdateOperState = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string FwUpdateProgress
        {
            get
            {
                return fwUpdateProgress;
            }
            set
            {
                fwUpdateProgress = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Health
        {
            get
            {
                return health;
            }
            set
            {
                health = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Ownership
        {
            get
            {
                return ownership;
            }
            set
            {
                ownership = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string ProductId
        {
            get
            {
                return productId;
            }
            set
            {
                productId = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Revision
        {
            get
            {
                return revision;
            }
            set
            {
                revision = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Sasaddress1
        {
            get
            {
                return sasaddress1;
            }
            set
            {
                sasaddress1 = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Sasaddress2
        {
            get
            {
                return sasaddress2;
            }
            set
            {
                sasaddress2 = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Serial
        {
            get
            {
                return serial;
            }
            set
            {
                serial = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }
        
        [Parameter]
        [ValidateLength (0, 510)]
        public string Vendor
        {
            get
            {
                return vendor;
            }
            set
            {
                vendor = value;
            }
        }
        
        /// <summary>
        /// Only whether this switch was bound matters downstream. ProcessUcsTask reads the bound
        /// bit, not the switch's value.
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
        /// A free-form filter expression with no length check. ProcessUcsTask converts it into a
        /// filter tree for the storageEnclosureDisk class and ANDs it with the per-property
        /// equality filters.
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
        /// Each non-empty key names an extra property to match by equality. This lets callers
        /// filter on fields that have no dedicated parameter.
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
        
        #region Cmdlet Data Members
        
        /// <summary>
        /// These are backing fields for the parameters above. GetCmdletArgs reads a field only when
        /// PowerShell bound the matching parameter, so an unbound field's default null never
        /// reaches a filter.
        /// </summary>
        private string slot;
        private string blockcount;
        private string blocksize;
        private string diskstate;
        private string dn;
        private string drivePowerPolicy;
        private string expander1linkspeed;
        private string expander2linkspeed;
        private string fwUpdateOperState;
        private string fwUpdateProgress;
        private string health;
        private string ownership;
        private string productId;
        private string revision;
        private string sasaddress1;
        private string sasaddress2;
        private string serial;
        private string size;
        private string vendor;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion
        
        #region Cmdlet Args Class
        /// <summary>
        /// Holds a snapshot of one invocation's bound values. Each ARGS_PARAM_ constant is a
        /// distinct power of two from 1 up to 2097152, so 22 flags fit side by side in the ulong
        /// BoundParameters mask that IsBound tests.
        /// </summary>
        protected class GetZalveroStorageEnclosureDiskArgs : UcsCmdletArgs
        {
            public GetZalveroStorageEnclosureDiskArgs() 
            {
            }
            
            /// <summary>
            /// This matches DefaultParameterSetName "All" on the cmdlet attribute, which is the
            /// only parameter set declared.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            
            /// <summary>
            /// Worked example of the mask: binding Slot (1) and Health (1024) gives BoundParameters
            /// = 1025, and IsBound(ARGS_PARAM_HEALTH) is then true while every other flag test is
            /// false.
            /// </summary>
            public const ulong ARGS_PARAM_SLOT = 1;
            public string Slot { get; set; }
            
            public const ulong ARGS_PARAM_BLOCKCOUNT = 2;
            public string Blockcount { get; set; }
            
            public const ulong ARGS_PARAM_BLOCKSIZE = 4;
            public string Blocksize { get; set; }
            
            public const ulong ARGS_PARAM_DISKSTATE = 8;
            public string Diskstate { get; set; }
            
            public const ulong ARGS_PARAM_DN = 16;
            public string Dn { get; set; }
            
            public const ulong ARGS_PARAM_DRIVE_POWER_POLICY = 32;
            public string DrivePowerPolicy { get; set; }
            
            public const ulong ARGS_PARAM_EXPANDER1LINKSPEED = 64;
            public string Expander1linkspeed { get; set; }
            
            public const ulong ARGS_PARAM_EXPANDER2LINKSPEED = 128;
            public string Expander2linkspeed { get; set; }
            
            public const ulong ARGS_PARAM_FW_UPDATE_OPER_STATE = 256;
            public string FwUpdateOperState { get; set; }
            
            public const ulong ARGS_PARAM_FW_UPDATE_PROGRESS = 512;
            public string FwUpdateProgress { get; set; }
            
            public const ulong ARGS_PARAM_HEALTH = 1024;
            public string Health { get; set; }
            
            public const ulong ARGS_PARAM_OWNERSHIP = 2048;
            public string Ownership { get; set; }
            
            public const ulong ARGS_PARAM_PRODUCT_ID = 4096;
            public string ProductId { get; set; }
            
            public const ulong ARGS_PARAM_REVISION = 8192;
            public string Revision { get; set; }
            
            public const ulong ARGS_PARAM_SASADDRESS1 = 16384;
            public string Sasaddress1 { get; set; }
            
            public const ulong ARGS_PARAM_SASADDRESS2 = 32768;
            public string Sasaddress2 { get; set; }
            
            public const ulong ARGS_PARAM_SERIAL = 65536;
            public string Serial { get; set; }
            
            public const ulong ARGS_PARAM_SIZE = 131072;
            public string Size { get; set; }
            
            public const ulong ARGS_PARAM_VENDOR = 262144;
            public string Vendor { get; set; }
            
            /// <summary>
            /// Hierarchy has a flag like the filter fields, but ProcessUcsTask turns it into the
            /// query's in-hierarchy argument instead of an EqFilter.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 524288;
            public SwitchParameter Hierarchy { get; set; }
            
            public const ulong ARGS_PARAM_FILTER = 1048576;
            public string Filter { get; set; }
            
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 2097152;
            public Hashtable XtraProperty { get; set; }
        }
        #endregion

        #region Cmdlet Overrides
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            // Returns ADD_TASK for every handle and snapshot without inspecting either, so no
            // invocation is filtered out at this stage.
            return UcsConnCmdlet.UcsTaskType.ADD_TASK;
        }
        
        /// <summary>
        /// Builds one query from all snapshots in cmdletArgs. Within a snapshot, the bound criteria
        /// are combined with AND; across snapshots, they are combined with OR. The resulting
        /// class-resolve request goes to HandleConfigResolveClass along with the task and control
        /// block.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, 
            UcsControlBlock cb)
        {
            // This collects one branch per snapshot. A snapshot that binds no filter parameter
            // adds no branch.
            OrFilter orFilter = new OrFilter();
            for (int ii = 0; ii < cmdletArgs.Length; ii++)
            {
                // Each element must be this cmdlet's args type. The as cast gives null for any
                // other type, and the IsBound calls that follow would then throw.
                GetZalveroStorageEnclosureDiskArgs args = cmdletArgs[ii] as GetZalveroStorageEnclosureDiskArgs;
                
                // A new AND is built for each snapshot, so criteria from different invocations are
                // never mixed into the same conjunction.
                AndFilter andFilter = new AndFilter();
                
                // The checks run in a fixed order that sets the order of the AND's children. Slot
                // is tested after Size, not first, even though it is the positional parameter.
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_BLOCKCOUNT))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "blockcount", Value = args.Blockcount.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_BLOCKSIZE))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "blocksize", Value = args.Blocksize.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_DISKSTATE))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "diskstate", Value = args.Diskstate.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "dn", Value = args.Dn.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_DRIVE_POWER_POLICY))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "drivePowerPolicy", Value = args.DrivePowerPolicy.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_EXPANDER1LINKSPEED))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "expander1linkspeed", Value = args.Expander1linkspeed.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_EXPANDER2LINKSPEED))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "expander2linkspeed", Value = args.Expander2linkspeed.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_FW_UPDATE_OPER_STATE))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "fwUpdateOperState", Value = args.FwUpdateOperState.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_FW_UPDATE_PROGRESS))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "fwUpdateProgress", Value = args.FwUpdateProgress.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_HEALTH))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "health", Value = args.Health.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_OWNERSHIP))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "ownership", Value = args.Ownership.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_PRODUCT_ID))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "productId", Value = args.ProductId.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_REVISION))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "revision", Value = args.Revision.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_SASADDRESS1))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "sasaddress1", Value = args.Sasaddress1.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_SASADDRESS2))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "sasaddress2", Value = args.Sasaddress2.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_SERIAL))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "serial", Value = args.Serial.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_SIZE))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "size", Value = args.Size.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_SLOT))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "slot", Value = args.Slot.ToString() });
                }
                
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_VENDOR))
                {
                    andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = "vendor", Value = args.Vendor.ToString() });
                }              
                
                // Extra properties are appended after the dedicated fields. A key that repeats a
                // dedicated field, such as Health, adds a second equality test on the same
                // property.
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are enumerated as String. A hashtable with a non-string key would fail
                    // this cast.
                    foreach (String propName in args.XtraProperty.Keys) 
                    {
                        // Empty-string keys are skipped because they would name no property.
                        if (!string.IsNullOrEmpty (propName))
                        {
                            // Example: @{ Vendor = $null; ProductId = "X" } yields vendor = "" and
                            // productId = "X", because the first letter of each key is lowered and
                            // a null value is compared as an empty string.
                            andFilter.AddChild(new EqFilter { Class = "storageEnclosureDisk", Property = CmdletUtils.FirstCharLower (propName), Value = (args.XtraProperty[propName] == null) ? "" : args.XtraProperty[propName].ToString() });
                        }
                    }
                }
                
                // The Filter expression is parsed against the storageEnclosureDisk class and
                // becomes one more child of this snapshot's AND.
                if (args.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_FILTER)) 
                {
                    AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter (args.Filter, "storageEnclosureDisk");
                    // The final flag is true only when the connection's ModelType is FORGE. This
                    // requires hUcs to be a ZalveroHandle, or the cast throws.
                    CmdletUtils.FixFilter (abstractFilter, "storageEnclosureDisk", ((ZalveroHandle)hUcs).ModelType == ModelType.FORGE);
                    andFilter.AddChild (abstractFilter);
                }
                // With two or more criteria, the AND is passed through
                // HandleFilterMaxComponentLimit with the handle before it joins the OR. For
                // example, Slot plus Health gives a two-child AND here.
                if (andFilter.GetChildCount () > 1) 
                {
                    orFilter.AddChild (CmdletUtils.HandleFilterMaxComponentLimit (hUcs, andFilter));
                } 
                else if (andFilter.GetChildCount () == 1) 
                {
                    // With exactly one criterion, the AND wrapper is dropped and the single filter
                    // joins the OR directly. With zero criteria, the snapshot contributes nothing.
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>()) 
                    {
                        orFilter.AddChild (childFilter);
                    }
                }
            } //End For Loop
            
            // This stays null when no snapshot bound any filter parameter, so ConfigResolveClass
            // receives a null filter.
            FilterFilter filter = null;
            // Example: two snapshots, one binding Slot and one binding Serial, give an OR with two
            // children. That OR is passed through HandleFilterMaxComponentLimit and wrapped in a
            // FilterFilter.
            if (orFilter.GetChildCount () > 1) 
            {
                filter = new FilterFilter ();
                filter.AddChild (CmdletUtils.HandleFilterMaxComponentLimit (hUcs, orFilter));
            }
            else if (orFilter.GetChildCount () == 1) 
            {
                // With a single branch, the OR wrapper is dropped and the FilterFilter holds that
                // branch directly.
                filter = new FilterFilter ();
                foreach (AbstractFilter childFilter in orFilter.GetChild<AbstractFilter>()) 
                {
                    filter.AddChild (childFilter);
                }
            }
            
            // Only the first snapshot's flags are read here, so its Hierarchy binding decides the
            // in-hierarchy argument for the whole combined query.
            GetZalveroStorageEnclosureDiskArgs cmdletArgsFlags = cmdletArgs[0] as GetZalveroStorageEnclosureDiskArgs;
            
            // The in-hierarchy flag is sent as the string "true" or "false", and it depends only
            // on whether Hierarchy was bound.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "storageEnclosureDisk",
                    filter, cmdletArgsFlags.IsBound (GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_HIERARCHY)?
                        "true":
                        "false",
                    cb.DumpXml);

            
            // The query is handed off with StorageEnclosureDisk as the result type, together with
            // the task and control block passed into this method.
            CmdletUtils.HandleConfigResolveClass<StorageEnclosureDisk>(task, hUcs, configResolveClass, cb);
        }
        
        /// <summary>
        /// Runs once per invocation and copies each bound parameter from its backing field into a
        /// new snapshot, setting the matching bit. Unbound parameters leave both the property and
        /// the bit unset.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroStorageEnclosureDiskArgs cmdletArgs = new GetZalveroStorageEnclosureDiskArgs();
            // The parameter set name is carried so the snapshot records which set the invocation
            // used. Here that is always "All".
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            // The string passed to IsBound must match the public parameter name exactly. If it
            // does not, the value is never copied and the bit stays clear.
            if (IsBound("Slot")) 
            {
                cmdletArgs.Slot = slot;
                // The bits are ORed in, so each bound parameter adds its own bit without clearing
                // earlier ones. For example, Slot then Blockcount gives 1 | 2 = 3.
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_SLOT;
            }            
            if (IsBound("Blockcount")) 
            {
                cmdletArgs.Blockcount = blockcount;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_BLOCKCOUNT;
            }            
            if (IsBound("Blocksize")) 
            {
                cmdletArgs.Blocksize = blocksize;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_BLOCKSIZE;
            }            
            if (IsBound("Diskstate")) 
            {
                cmdletArgs.Diskstate = diskstate;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_DISKSTATE;
            }            
            if (IsBound("Dn")) 
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_DN;
            }            
            if (IsBound("DrivePowerPolicy")) 
            {
                cmdletArgs.DrivePowerPolicy = drivePowerPolicy;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_DRIVE_POWER_POLICY;
            }            
            if (IsBound("Expander1linkspeed")) 
            {
                cmdletArgs.Expander1linkspeed = expander1linkspeed;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_EXPANDER1LINKSPEED;
            }            
            if (IsBound("Expander2linkspeed")) 
            {
                cmdletArgs.Expander2linkspeed = expander2linkspeed;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_EXPANDER2LINKSPEED;
            }            
            if (IsBound("FwUpdateOperState")) 
            {
                cmdletArgs.FwUpdateOperState = fwUpdateOperState;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_FW_UPDATE_OPER_STATE;
            }            
            if (IsBound("FwUpdateProgress")) 
            {
                cmdletArgs.FwUpdateProgress = fwUpdateProgress;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_FW_UPDATE_PROGRESS;
            }            
            if (IsBound("Health")) 
            {
                cmdletArgs.Health = health;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_HEALTH;
            }            
            if (IsBound("Ownership")) 
            {
                cmdletArgs.Ownership = ownership;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_OWNERSHIP;
            }            
            if (IsBound("ProductId")) 
            {
                cmdletArgs.ProductId = productId;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_PRODUCT_ID;
            }            
            if (IsBound("Revision")) 
            {
                cmdletArgs.Revision = revision;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_REVISION;
            }            
            if (IsBound("Sasaddress1")) 
            {
                cmdletArgs.Sasaddress1 = sasaddress1;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_SASADDRESS1;
            }            
            if (IsBound("Sasaddress2")) 
            {
                cmdletArgs.Sasaddress2 = sasaddress2;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_SASADDRESS2;
            }            
            if (IsBound("Serial")) 
            {
                cmdletArgs.Serial = serial;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_SERIAL;
            }            
            if (IsBound("Size")) 
            {
                cmdletArgs.Size = size;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_SIZE;
            }            
            if (IsBound("Vendor")) 
            {
                cmdletArgs.Vendor = vendor;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_VENDOR;
            }            
            
            
            // The switch value is copied, but ProcessUcsTask only tests the bit. A caller passing
            // -Hierarchy:$false still sets it.
            if (IsBound("Hierarchy")) 
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter")) 
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty")) 
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetZalveroStorageEnclosureDiskArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // This snapshot is what ProcessUcsCheck and ProcessUcsTask later receive as a
            // UcsCmdletArgs.
            return cmdletArgs;
        }
        
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Returns null rather than an array of handles.
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards to the static worker. cb is not declared in this class, so it comes from
            // the base class and supplies the DumpXml setting and the control block used for
            // result handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
