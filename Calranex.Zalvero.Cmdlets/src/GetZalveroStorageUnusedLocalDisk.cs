namespace Calranex.Zalvero.Cmdlets
{
    using System.Collections;
    using System.Management.Automation;
    using System;
    using System.Text.RegularExpressions;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Zalvero;

    /// <summary>
    /// Retrieve a list of unused physical disk that meet the requirements.  “Unused” means that he disk doesn’t contain data. A disk can be selected if it is bootable.  If you configure the criteria for a disk, and no disks match the criteria, then no disks are selected.  If you configure the criteria for a disk, and both configured and “Auto” criteria exist, the configured criteria overrides the automatic criteria.  At the end of the auto-pick process, a list of physical disks is generated which indicates the set of disks selected for auto-pick volume.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroStorageUnusedLocalDisk", DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageUnusedLocalDisk), typeof(ManagedObject))]
    public class GetZalveroStorageUnusedLocalDisk : ZalveroConnCmdlet
    {
        /// <summary>
        /// This section provides the group of constants.
        /// </summary>
        #region Constants
        /// <summary>
        /// Constants VERB stands for the verb of this cmdlet.
        /// </summary>
        private const string VERB = "Get";
        /// <summary>
        /// Constants NOUN stands for the noun of this cmdlet.
        /// </summary>
        private const string NOUN = "ZalveroStorageUnusedLocalDisk";
        #endregion

        #region Cmdlet Parameters
        /// <summary>
        /// <para>
        /// STORAGEVIRTUALDRIVECREATORUSINGUNUSEDPHYSICALDRIVE is the ManagedObject parameter for cmdlet the GetZalveroStorageUnusedLocalDisk.
        /// </para>
        /// </summary>
        private StorageVirtualDriveCreatorUsingUnusedPhysicalDrive storageVirtualDriveCreatorUsingUnusedPhysicalDrive;

        /// <summary>
        /// <para>
        /// ID is the optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para>
        /// Specifies the ID of the physical drive.
        /// Range(2) is the ID available in standalone server storage controller
        /// Range(0-32) is the ID available in IBMC storage controller
        /// </para>
        /// </summary>
        private string id;

        /// <summary>
        /// <para>
        /// COERCEDSIZE is the optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para>
        /// Range(0 - 4294967295)
        /// </para>
        /// </summary>
        private string coercedSize;

        /// <summary>
        /// <para>
        /// DN is the optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para>
        /// A fully qualified name which uniquely identifies the managed object instance. It can be used to search and directly locate the managed object instance.  The format is “.
        /// </para>
        /// </summary>
        private string dn;

        /// <summary>
        /// <para>
        /// HEALTH is the optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para>
        /// * A condition equal to or above critical (fair, poor, critical, unknown) keeps the severity at critical.
        /// </para>
        /// </summary>
        private string health;

        /// <summary>
        /// <para>
        /// MEDIATYPE is the optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para>
        /// * The HDD type of the physical drive-Hard disk drive. * The SSD type of the physical drive-Solid state device.
        /// </para>
        /// </summary>
        private string mediaType;

        /// <summary>
        /// <para>
        /// PDSTATUS is the optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para>
        /// * ready - Ready
        /// * online - Online
        /// * offline - Offline
        /// </para>
        /// </summary>
        private string pdStatus;

        /// <summary>
        /// <para>
        /// VENDOR is the optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para>
        /// Name of the vendor, For example Lenovo
        /// </para>
        /// </summary>
        private string vendor;

        /// <summary>
        /// <para>
        /// Hierarchy is the optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate Hierarchy XML request.
        /// </para>
        /// </summary>
        private SwitchParameter hierarchy;

        /// <summary>
        /// <para>
        /// Filter is the optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para>
        /// Filter specifies XML request filter to get the result from server.
        /// For eg: “-Filter “name -ieq ‘test’”.
        /// </para>
        /// </summary>
        private string filter;
        /// <summary>
        /// XtraProperty is the optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to extend Cmdlet functionality.
        /// </summary>
        private Hashtable xtraProperty;

        /// <summary>
        /// STORAGEVIRTUALDRIVECREATORUSINGUNUSEDPHYSICALDRIVE - ManagedObject parameter for cmdlet GetZalveroStorageUnusedLocalDisk.
        /// </summary>
        [Parameter(
                ParameterSetName = GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE_CREATOR_USING_UNUSED_PHYSICAL_DRIVE,
                Mandatory = true,
                ValueFromPipeline = true)]
        public StorageVirtualDriveCreatorUsingUnusedPhysicalDrive StorageVirtualDriveCreatorUsingUnusedPhysicalDrive
        {
            // This is mandatory only in the parent parameter set. It binds from the pipeline, so
            // each piped parent object yields its own argument set.
            get
            {
                return this.storageVirtualDriveCreatorUsingUnusedPhysicalDrive;
            }

            set
            {
                this.storageVirtualDriveCreatorUsingUnusedPhysicalDrive = value;
            }
        }

        /// <summary>
        /// <para pos="1">
        /// ID - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para pos="3">
        /// Specifies the ID of the physical drive.
        /// Range(2) is the ID available in standalone server storage controller
        /// Range(0-32) is the ID available in IBMC storage controller
        /// </para>
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(0, 510)]
        public string Id
        {
            // Position 1 lets the drive ID be given without its parameter name. The value stays a
            // string and is compared as text.
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// <para pos="2"> 
        /// COERCEDSIZE - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para pos="3"> 
        /// Range(0 - 4294967295)
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string CoercedSize
        {
            // The length is checked only as text of up to 510 characters. The value is sent as a
            // string without numeric parsing.
            get
            {
                return this.coercedSize;
            }

            set
            {
                this.coercedSize = value;
            }
        }

        /// <summary>
        /// <para pos="3"> 
        /// DN - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para pos="4"> 
        /// A fully qualified name which uniquely identifies the managed object instance. It can be used to search and directly locate the managed object instance.  The format is “.
        /// </para>
        /// </summary>
        [Dn]
        [Parameter]
        [ValidateLength(0, 255)]
        public string Dn
        {
            // Dn is limited to 255 characters, unlike the 510 of the other text parameters. It is
            // matched exactly, unlike the prefix match used for a pipeline parent.
            get
            {
                return this.dn;
            }

            set
            {
                this.dn = value;
            }
        }

        /// <summary>
        /// <para pos="4"> 
        /// HEALTH - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para pos="5"> 
        /// * A condition equal to or above critical (fair, poor, critical, unknown) keeps the severity at critical.
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Health
        {
            get
            {
                return this.health;
            }

            set
            {
                this.health = value;
            }
        }

        /// <summary>
        /// <para pos="5"> 
        /// MEDIATYPE - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para pos="6"> 
        /// * The HDD type of the physical drive-Hard disk drive. * The SSD type of the physical drive-Solid state device.
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string MediaType
        {
            get
            {
                return this.mediaType;
            }

            set
            {
                this.mediaType = value;
            }
        }

        /// <summary>
        /// <para pos="6"> 
        /// PDSTATUS - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para pos="7"> 
        /// * ready - Ready
        /// * online - Online
        /// * offline - Offline
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string PdStatus
        {
            get
            {
                return this.pdStatus;
            }

            set
            {
                this.pdStatus = value;
            }
        }

        /// <summary>
        /// <para pos="7"> 
        /// VENDOR - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para pos="8"> 
        /// Name of the vendor, For example Lenovo
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Vendor
        {
            get
            {
                return this.vendor;
            }

            set
            {
                this.vendor = value;
            }
        }

        /// <summary>
        /// <para pos="8"> 
        /// Hierarchy - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate Hierarchy XML request.
        /// </para>
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return this.hierarchy;
            }

            set
            {
                this.hierarchy = value;
            }
        }

        /// <summary>
        /// <para pos="9"> 
        /// Filter - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
        /// </para>
        /// <para pos="10"> 
        /// Filter specifies XML request filter to get the result from server.
        /// For eg: “-Filter “name -ieq ‘test’”.
        /// </para>
        /// </summary>
        [Parameter]
        public string Filter
        {
            // The Filter text carries no length limit here. It is parsed by
            // ConvertToAbstractFilter before it is sent.
            get
            {
                return this.filter;
            }

            set
            {
                this.filter = value;
            }
        }
        /// <summary>
        /// XtraProperty - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to extend Cmdlet functionality.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            // Every entry in this table turns into one equality criterion, so an extra property
            // can narrow the result further but never widen it.
            get
            {
                return this.xtraProperty;
            }

            set
            {
                this.xtraProperty = value;
            }
        }
        #endregion

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            // This cmdlet only reads data, so every handle runs a class query and never a
            // configuration change.
            return UcsConnCmdlet.UcsTaskType.ConfigResolveClass;
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orF = new OrFilter();
            // Each argument set collected for this handle adds one AND group, and the groups are
            // joined by OR. A disk is returned if it matches every criterion of at least one
            // argument set.
            foreach(GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs arg in cmdletArgs)
            {
                string str = null;
                // str holds the parent's Dn only when the parent parameter was bound. It is used
                // after all the equality criteria have been added.
                if (arg.IsBound(GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_STORAGE_VIRTUAL_DRIVE_CREATOR_USING_UNUSED_PHYSICAL_DRIVE))
                {
                    str = arg.StorageVirtualDriveCreatorUsingUnusedPhysicalDrive.Dn;
                }
                // A new AND group is built for each argument set, so criteria from one set never
                // mix with those of another.
                AndFilter andF = new AndFilter();
                if (arg.IsBound(GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_COERCED_SIZE))
                {
                    // Each bound typed parameter adds one exact-equality criterion. Whether a
                    // parameter is bound is read from the BoundParameters bits, not from a null
                    // check on the value.
                    andF.AddChild(new EqFilter { Class = "storageUnusedLocalDisk", Property = "coercedSize", Value = arg.CoercedSize.ToString() });
                }
                if (arg.IsBound(GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_DN))
                {
                    andF.AddChild(new EqFilter { Class = "storageUnusedLocalDisk", Property = "dn", Value = arg.Dn.ToString() });
                }
                if (arg.IsBound(GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_HEALTH))
                {
                    andF.AddChild(new EqFilter { Class = "storageUnusedLocalDisk", Property = "health", Value = arg.Health.ToString() });
                }
                if (arg.IsBound(GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_ID))
                {
                    andF.AddChild(new EqFilter { Class = "storageUnusedLocalDisk", Property = "id", Value = arg.Id.ToString() });
                }
                if (arg.IsBound(GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_MEDIA_TYPE))
                {
                    andF.AddChild(new EqFilter { Class = "storageUnusedLocalDisk", Property = "mediaType", Value = arg.MediaType.ToString() });
                }
                if (arg.IsBound(GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_PD_STATUS))
                {
                    andF.AddChild(new EqFilter { Class = "storageUnusedLocalDisk", Property = "pdStatus", Value = arg.PdStatus.ToString() });
                }
                if (arg.IsBound(GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_VENDOR))
                {
                    andF.AddChild(new EqFilter { Class = "storageUnusedLocalDisk", Property = "vendor", Value = arg.Vendor.ToString() });
                }
                if (arg.IsBound(GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes one more equality criterion on the disk class. A
                    // null or empty key is skipped. A null value is compared as the empty string,
                    // not skipped.
                    foreach (string key in arg.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            // The key's first character is lowered by FirstCharLower before it is
                            // used as the property name. A key "Vendor" then targets the property
                            // "vendor", in the same form the typed parameters use.
                            andF.AddChild(new EqFilter { Class = "storageUnusedLocalDisk", Property = CmdletUtils.FirstCharLower(key), Value = arg.XtraProperty[key] == null ? "" : arg.XtraProperty[key].ToString() });
                        }
                    }
                }
                // This runs only when a pipeline parent was bound and its Dn is neither null nor
                // empty. Otherwise no parent restriction is added, and the other criteria alone
                // decide the result.
                if (!string.IsNullOrEmpty(str))
                {
                    // The parent creator's Dn becomes an anchored pattern ending in a slash, so
                    // only disks whose Dn starts with the parent's Dn and then a slash match. For
                    // a parent Dn "sys/a" the pattern is "^sys/a/", which matches "sys/a/x" but
                    // neither "sys/ab/x" nor "sys/a" itself. Regex.Escape keeps dots or brackets
                    // in the Dn from acting as pattern syntax.
                    andF.AddChild(new WcardFilter { Class = "storageUnusedLocalDisk", Property = "dn", Value = "^" + Regex.Escape(str) + "/" });
                }
                if (arg.IsBound(GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_FILTER))
                {
                    // The free-form filter text is parsed against the same class as the typed
                    // parameters. It is ANDed with them, not used in their place.
                    var xF = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "storageUnusedLocalDisk");
                    // FixFilter receives a flag that is true only when the handle's model is
                    // ZALVERO_S3260. hUcs is cast with "as", so the handle must be an ZalveroHandle for
                    // ModelType to be read.
                    CmdletUtils.FixFilter(xF, "storageUnusedLocalDisk", (hUcs as ZalveroHandle).ModelType == ModelType.ZALVERO_S3260);
                    andF.AddChild(xF);
                }
                // With two or more criteria, the AND group goes into the OR list. It first passes
                // through HandleFilterMaxComponentLimit with the handle.
                if (andF.GetChildCount() > 1)
                {
                    orF.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andF));
                }
                else if(andF.GetChildCount() == 1)
                {
                    foreach(AbstractFilter filter in andF.GetChild<AbstractFilter>())
                    {
                        orF.AddChild(filter);
                    }
                }
            }
            // fF stays null when no argument set added any criterion. The class query then runs
            // with no filter at all, so every storageUnusedLocalDisk is requested.
            FilterFilter fF = null;
            // With two or more OR branches, the whole OR group goes under the FilterFilter. It
            // first passes through HandleFilterMaxComponentLimit, as the AND groups do.
            if (orF.GetChildCount() > 1)
            {
                fF = new FilterFilter();
                fF.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orF));
            }
            else if(orF.GetChildCount() == 1)
            {
                fF = new FilterFilter();
                foreach (AbstractFilter filter in orF.GetChild<AbstractFilter>())
                {
                    fF.AddChild(filter);
                } 
            }
            // Hierarchy is read only from the first argument set, and it applies to the one query
            // sent for all sets. cmdletArgs must hold at least one element, and that element must
            // be of this Args type, or args is null here.
            GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs args = cmdletArgs[0] as GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs;
            // The class name "storageUnusedLocalDisk" must match the Class given to every filter
            // built above. The Hierarchy flag is sent as the strings "true" or "false".
            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "storageUnusedLocalDisk", fF, args.IsBound(GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<StorageUnusedLocalDisk>(task, hUcs, crc, cb);
        }

        #region Helper Functions
        /// <summary>
        /// This class provides the available cmdlet parameter's individual parameter set.
        /// </summary>
        protected class GetZalveroStorageUnusedLocalDiskArgs : UcsCmdletArgs
        {
            /// <summary> 
            /// ARGS_PARAM_SET_ALL is the constant of parameter set All.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary> 
            /// ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE_CREATOR_USING_UNUSED_PHYSICAL_DRIVE is the constant of parameter set STORAGEVIRTUALDRIVECREATORUSINGUNUSEDPHYSICALDRIVE.
            /// </summary>
            public const string ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE_CREATOR_USING_UNUSED_PHYSICAL_DRIVE = "StorageVirtualDriveCreatorUsingUnusedPhysicalDrive";
            /// <summary>
            /// Constants ARGS_PARAM_STORAGE_VIRTUAL_DRIVE_CREATOR_USING_UNUSED_PHYSICAL_DRIVE indicates the 0 position bit was set, which represents the parameter STORAGEVIRTUALDRIVECREATORUSINGUNUSEDPHYSICALDRIVE.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_VIRTUAL_DRIVE_CREATOR_USING_UNUSED_PHYSICAL_DRIVE = 0x01;
            /// <summary>
            /// Constants ARGS_PARAM_ID indicates the 1 position bit was set, which represents the parameter ID.
            /// </summary>
            public const ulong ARGS_PARAM_ID = 0x02;
            /// <summary>
            /// Constants COERCEDSIZE indicates the 2 position bit was set, which represents the parameter COERCEDSIZE.
            /// </summary>
            public const ulong ARGS_PARAM_COERCED_SIZE = 0x04;
            /// <summary>
            /// Constants ARGS_PARAM_DN indicates the 3 position bit was set, which represents the parameter DN.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 0x08;
            /// <summary>
            /// Constants ARGS_PARAM_HEALTH indicates the 4 position bit was set, which represents the parameter HEALTH.
            /// </summary>
            public const ulong ARGS_PARAM_HEALTH = 0x10;
            /// <summary>
            /// Constants ARGS_PARAM_MEDIA_TYPE indicates the 5 position bit was set, which represents the parameter MEDIATYPE.
            /// </summary>
            public const ulong ARGS_PARAM_MEDIA_TYPE = 0x20;
            /// <summary>
            /// Constants ARGS_PARAM_PD_STATUS indicates the 6 position bit was set, which represents the parameter PDSTATUS.
            /// </summary>
            public const ulong ARGS_PARAM_PD_STATUS = 0x40;
            /// <summary>
            /// Constants ARGS_PARAM_VENDOR indicates the 7 position bit was set, which represents the parameter VENDOR.
            /// </summary>
            public const ulong ARGS_PARAM_VENDOR = 0x80;
            /// <summary>
            /// Constants HIERARCHY indicates the 8 position bit was set, which represents the parameter HIERARCHY.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 0x100;
            /// <summary>
            /// Constants FILTER indicates the 9 position bit was set, which represents the parameter FILTER.
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 0x200;
            /// <summary>
            /// Constants XTRAPROPERTY indicates the 10 position bit was set, which represents the parameter XTRAPROPERTY.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x400;
            /// <summary>
            /// STORAGEVIRTUALDRIVECREATORUSINGUNUSEDPHYSICALDRIVE - ManagedObject parameter for cmdlet GetZalveroStorageUnusedLocalDisk.
            /// </summary>
            public StorageVirtualDriveCreatorUsingUnusedPhysicalDrive StorageVirtualDriveCreatorUsingUnusedPhysicalDrive { get; set; }
            /// <summary>
            /// ID - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
            /// Specifies the ID of the physical drive.
            /// Range(2) is the ID available in standalone server storage controller
            /// Range(0-32) is the ID available in IBMC storage controller
            /// </summary>
            public string Id { get; set; }
            /// <summary>
            /// COERCEDSIZE - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
            /// Range(0 - 4294967295)
            /// </summary>
            public string CoercedSize { get; set; }
            /// <summary>
            /// DN - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
            /// A fully qualified name which uniquely identifies the managed object instance. It can be used to search and directly locate the managed object instance.  The format is “.
            /// </summary>
            public string Dn { get; set; }
            /// <summary>
            /// HEALTH - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
            /// * A condition equal to or above critical (fair, poor, critical, unknown) keeps the severity at critical.
            /// </summary>
            public string Health { get; set; }
            /// <summary>
            /// MEDIATYPE - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
            /// * The HDD type of the physical drive-Hard disk drive. * The SSD type of the physical drive-Solid state device.
            /// </summary>
            public string MediaType { get; set; }
            /// <summary>
            /// PDSTATUS - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
            /// * ready - Ready
            /// * online - Online
            /// * offline - Offline
            /// </summary>
            public string PdStatus { get; set; }
            /// <summary>
            /// VENDOR - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
            /// Name of the vendor, For example Lenovo
            /// </summary>
            public string Vendor { get; set; }
            /// <summary>
            /// Hierarchy - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate Hierarchy XML request.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            /// <summary>
            /// Filter - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to generate XML request.
            /// Filter specifies XML request filter to get the result from server.
            /// For eg: “-Filter “name -ieq ‘test’”.
            /// </summary>
            public string Filter { get; set; }
            /// <summary>
            /// XtraProperty - optional parameter for cmdlet GetZalveroStorageUnusedLocalDisk used to extend Cmdlet functionality.
            /// </summary>
            public Hashtable XtraProperty { get; set; }
        }
        #endregion

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // This copies the bound parameters into an Args object. The bit flags set here are
            // what ProcessUcsTask later tests with IsBound, so each flag must match its property.
            GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs obj = new GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs();
            // The parameter set name is copied so that each argument set keeps whether it came
            // from the pipeline parent set or from the "All" set.
            obj.ParameterSetName = this.ParameterSetName;
            // The parent creator is stored only when PowerShell bound it. Its bit makes the task
            // add the Dn prefix criterion.
            if (IsBound("StorageVirtualDriveCreatorUsingUnusedPhysicalDrive"))
            {
                obj.StorageVirtualDriveCreatorUsingUnusedPhysicalDrive = this.storageVirtualDriveCreatorUsingUnusedPhysicalDrive;
                // Each parameter owns a distinct bit, from 0x01 to 0x400. ORing the bits records
                // several bound parameters without any of them clearing another.
                obj.BoundParameters |= GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_STORAGE_VIRTUAL_DRIVE_CREATOR_USING_UNUSED_PHYSICAL_DRIVE;
            }
            if (IsBound("Id"))
            {
                obj.Id = Id;
                obj.BoundParameters |= GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_ID;
            }
            if (IsBound("CoercedSize"))
            {
                obj.CoercedSize = CoercedSize;
                obj.BoundParameters |= GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_COERCED_SIZE;
            }
            if (IsBound("Dn"))
            {
                obj.Dn = Dn;
                obj.BoundParameters |= GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Health"))
            {
                obj.Health = Health;
                obj.BoundParameters |= GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_HEALTH;
            }
            if (IsBound("MediaType"))
            {
                obj.MediaType = MediaType;
                obj.BoundParameters |= GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_MEDIA_TYPE;
            }
            if (IsBound("PdStatus"))
            {
                obj.PdStatus = PdStatus;
                obj.BoundParameters |= GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_PD_STATUS;
            }
            if (IsBound("Vendor"))
            {
                obj.Vendor = Vendor;
                obj.BoundParameters |= GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_VENDOR;
            }
            if (IsBound("Hierarchy"))
            {
                obj.Hierarchy = this.hierarchy;
                obj.BoundParameters |= GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_HIERARCHY;
            }
            // The filter text is stored unparsed here. It is converted into a filter object only
            // in ProcessUcsTask, once the handle's model is known.
            if (IsBound("Filter"))
            {
                obj.Filter = this.filter;
                obj.BoundParameters |= GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_FILTER;
            }
            // The Hashtable reference is stored as given. Its keys and values are read only when
            // the request is built.
            if (IsBound("XtraProperty"))
            {
                obj.XtraProperty = XtraProperty;
                obj.BoundParameters |= GetZalveroStorageUnusedLocalDisk.GetZalveroStorageUnusedLocalDiskArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return obj;
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // When the parent object came from the pipeline with a handle of its own, the query
            // runs only on that handle. When it did not, null is returned, and the handles come
            // from the base class.
            if (this.storageVirtualDriveCreatorUsingUnusedPhysicalDrive != null && this.storageVirtualDriveCreatorUsingUnusedPhysicalDrive.GetHandle() != null)
            {
                return new BaseHandle[] { this.storageVirtualDriveCreatorUsingUnusedPhysicalDrive.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            // The static task builder receives the control block of this cmdlet, and it uses its
            // DumpXml setting when sending the request.
            GetZalveroStorageUnusedLocalDisk.ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
    }
}
