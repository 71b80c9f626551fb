/*
 * Defines a PowerShell Get cmdlet that queries UCS Central for objects of class storageScsiLunRef.
 * For each invocation, GetCmdletArgs copies only the parameters the caller bound into a
 * GetUcsCentralStorageScsiLunRefArgs record and sets a bit for each one. ProcessUcsTask later
 * receives a batch of these records. It turns every record into an AND of equality, dn-prefix and
 * user-filter conditions, ORs the records together, and sends a single class-resolve request. When
 * a parent object is piped in, its Dn limits the results to objects beneath it, and
 * DeductUcsHandle takes the connection from that object.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
/// <summary>
/// The default set "All" applies when no parent object is bound. Each of the four parent types has
/// its own parameter set, so at most one parent can be given per call.
/// </summary>
[Cmdlet(VerbsCommon.Get, "UcsCentralStorageScsiLunRef", DefaultParameterSetName="All")]
[OutputType(typeof(StorageScsiLunRef), typeof(ManagedObject))]
public class GetUcsCentralStorageScsiLunRef : UcsCentralConnCmdlet
{
    private const string VERB = "Get";
    private const string NOUN = "UcsCentralStorageScsiLunRef";

    #region Cmdlet Parameters
    /// <summary>
    /// The parent fields belong to separate parameter sets. Whichever one is set decides the dn
    /// prefix in ProcessUcsTask and the handle returned by DeductUcsHandle.
    /// </summary>
    private StorageLunReplica storageLunReplica;
    private StorageLunSnapshot storageLunSnapshot;
    private StorageScsiLun storageScsiLun;
    private StorageVirtualDrive storageVirtualDrive;
    private ulong id;
    private string dn;
    private string lsDn;
    private string lunName;
    private string pnDn;
    private string profileDn;
    private SwitchParameter hierarchy;
    private string filter;
    private Hashtable xtraProperty;

    /// <summary>
    /// Binding a replica object from the pipeline selects the "StorageLunReplica" parameter set.
    /// ProcessUcsTask switches on that set name to read this object's Dn.
    /// </summary>
    [Parameter(ParameterSetName="StorageLunReplica", Mandatory=true, ValueFromPipeline=true)]
    public StorageLunReplica StorageLunReplica
    {
        get
        {
            return storageLunReplica;
        }
        set
        {
            storageLunReplica = value;
        }
    }

    [Parameter(ParameterSetName="StorageLunSnapshot", Mandatory=true, ValueFromPipeline=true)]
    public StorageLunSnapshot StorageLunSnapshot
    {
        get
        {
            return storageLunSnapshot;
        }
        set
        {
            storageLunSnapshot = value;
        }
    }

    [Parameter(ParameterSetName="StorageScsiLun", Mandatory=true, ValueFromPipeline=true)]
    public StorageScsiLun StorageScsiLun
    {
        get
        {
            return storageScsiLun;
        }
        set
        {
            storageScsiLun = value;
        }
    }

    [Parameter(ParameterSetName="StorageVirtualDrive", Mandatory=true, ValueFromPipeline=true)]
    public StorageVirtualDrive StorageVirtualDrive
    {
        get
        {
            return storageVirtualDrive;
        }
        set
        {
            storageVirtualDrive = value;
        }
    }

    /// <summary>
    /// No other parameter declares a position, so a bare number after the cmdlet name binds here.
    /// The value is compared as decimal text.
    /// </summary>
    [Parameter(Position = 1)]
    public ulong Id
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
        }
    }

    [Parameter]
    [ValidateLength(0, 256)]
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

    [Parameter]
    [ValidateLength(0, 256)]
    public string LsDn
    {
        get
        {
            return lsDn;
        }
        set
        {
            lsDn = value;
        }
    }

    /// <summary>
    /// This accepts 0 to 16 characters drawn from letters, digits, hyphen, dot, colon and
    /// underscore. For example, "lun_01" passes and "lun 01" is rejected because of the space.
    /// </summary>
    [Parameter]
    [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
    public string LunName
    {
        get
        {
            return lunName;
        }
        set
        {
            lunName = value;
        }
    }

    [Parameter]
    [ValidateLength(0, 256)]
    public string PnDn
    {
        get
        {
            return pnDn;
        }
        set
        {
            pnDn = value;
        }
    }

    [Parameter]
    [ValidateLength(0, 256)]
    public string ProfileDn
    {
        get
        {
            return profileDn;
        }
        set
        {
            profileDn = value;
        }
    }

    /// <summary>
    /// Its bound bit is what ProcessUcsTask reads to choose "true" or "false" for the hierarchy
    /// argument of the class query.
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
    /// The filter text is parsed against class storageScsiLunRef and ANDed with the other criteria
    /// of the same call.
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
    /// Every non-empty key adds one more equality condition on the property of that name.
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

    #region UcsCentralConnCmdlet Implementation
    /// <summary>
    /// This returns the ucscentral task type whatever the handle or arguments are.
    /// </summary>
    protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
    {
        return UcsConnCmdlet.UcsTaskType.ucscentral;
    }

    /// <summary>
    /// Builds one server-side filter from the whole batch of argument records and runs one query.
    /// Records are ORed together, and the conditions inside each record are ANDed. If no record
    /// yields a condition, the query carries no filter and returns every storageScsiLunRef object.
    /// </summary>
    protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) 
    {
        OrFilter orFilter = new OrFilter();
        foreach (GetUcsCentralStorageScsiLunRefArgs moArgs in cmdletArgs)
        {
            // For the "All" set, none of the cases match, so parentDn stays empty and no dn-prefix
            // condition is added.
            var parentDn = string.Empty;
            switch (moArgs.ParameterSetName)
            {
                case GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_SET_STORAGE_LUN_REPLICA:
                   parentDn = moArgs.StorageLunReplica.Dn;
                    break;
                case GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_SET_STORAGE_LUN_SNAPSHOT:
                   parentDn = moArgs.StorageLunSnapshot.Dn;
                    break;
                case GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_SET_STORAGE_SCSI_LUN:
                   parentDn = moArgs.StorageScsiLun.Dn;
                    break;
                case GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE:
                   parentDn = moArgs.StorageVirtualDrive.Dn;
                    break;
            }

            // Collects every condition for this record. An object must satisfy all of them to
            // match this record.
            AndFilter andFilter = new AndFilter();
            if (moArgs.IsBound(GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_DN))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "storageScsiLunRef",
                    Property = "dn",
                    Value = moArgs.Dn.ToString(),
                });
            }
            // Id is a ulong, so ToString gives plain decimal digits. For example, 42 becomes "42".
            if (moArgs.IsBound(GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_ID))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "storageScsiLunRef",
                    Property = "id",
                    Value = moArgs.Id.ToString(),
                });
            }
            if (moArgs.IsBound(GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_LS_DN))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "storageScsiLunRef",
                    Property = "lsDn",
                    Value = moArgs.LsDn.ToString(),
                });
            }
            if (moArgs.IsBound(GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_LUN_NAME))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "storageScsiLunRef",
                    Property = "lunName",
                    Value = moArgs.LunName.ToString(),
                });
            }
            if (moArgs.IsBound(GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_PN_DN))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "storageScsiLunRef",
                    Property = "pnDn",
                    Value = moArgs.PnDn.ToString(),
                });
            }
            if (moArgs.IsBound(GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_PROFILE_DN))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "storageScsiLunRef",
                    Property = "profileDn",
                    Value = moArgs.ProfileDn.ToString(),
                });
            }

            if (moArgs.IsBound(GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
                // Each key is cast to string, so a non-string key throws InvalidCastException.
                // Null or empty keys are skipped, and a null value is compared as the empty
                // string.
                foreach (string key in moArgs.XtraProperty.Keys)
                {
                    if (!String.IsNullOrEmpty(key))
                    {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "storageScsiLunRef",
                            Property = CmdletUtils.FirstCharLower(key),
                            Value = moArgs.XtraProperty[key] == null ? "" : moArgs.XtraProperty[key].ToString(),
                        });
                    }
                }
            }
            if (!String.IsNullOrEmpty(parentDn))
            {
                // Regex.Escape makes regex characters in the parent dn literal, and the trailing
                // slash limits matches to objects below the parent. For example, the parent
                // "x/y.z" gives "^x/y\.z/". That pattern matches "x/y.z/ref-1" but not "x/y.z"
                // itself or "x/yAz/ref-1".
                andFilter.AddChild(new WcardFilter
                {
                    Class = "storageScsiLunRef",
                    Property = "dn",
                    Value = "^" + Regex.Escape(parentDn) + "/"
                });
            }
            if (moArgs.IsBound(GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_FILTER))
            {
                // The caller's filter is added last, after conversion and FixFilter for class
                // storageScsiLunRef.
                AbstractFilter filterFilter = CmdletUtils.ConvertToAbstractFilter(moArgs.Filter, "storageScsiLunRef");
                CmdletUtils.FixFilter(filterFilter, "storageScsiLunRef");
                andFilter.AddChild(filterFilter);
            }
            // Two or more conditions go in as one AND node, passed through
            // HandleFilterMaxComponentLimit. A single condition is added unwrapped. A record with
            // no conditions adds nothing to the OR.
            if (andFilter.GetChildCount() > 1)
            {
                orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
            }
            else if (andFilter.GetChildCount() == 1)
            {
                foreach (var child in andFilter.GetChild<AbstractFilter>())
                {
                    orFilter.AddChild(child);
                }
            }
        }


        // The loop body runs exactly once because the condition is false.
        do
        {
            FilterFilter filter = null;
            // The OR is wrapped only if it has more than one branch. One branch is moved in
            // directly. With no branches, filter stays null and the request is sent unfiltered.
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (var child in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(child);
                }
            }
            // The hierarchy setting comes from the first record only, so one value applies to the
            // whole batch.
            var moArgs = cmdletArgs[0] as GetUcsCentralStorageScsiLunRefArgs;
            ConfigResolveClass configResolveClassFilter = MethodFactory.ConfigResolveClass(hUcs, "storageScsiLunRef", filter, moArgs.IsBound(GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            // The response is handled as StorageScsiLunRef objects through
            // CmdletUtils.HandleConfigResolveClass, which receives the task and control block.
            CmdletUtils.HandleConfigResolveClass<StorageScsiLunRef>(task, hUcs, configResolveClassFilter, cb);
        }
        while(false);
    }
    #endregion

    #region Cmdlet Overrides
    /// <summary>
    /// Only bound parameters are copied, and each one sets its bit in BoundParameters. The IsBound
    /// checks in ProcessUcsTask read these bits rather than the cmdlet's fields.
    /// </summary>
    protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
    {
        var  args = new GetUcsCentralStorageScsiLunRefArgs();
        args.ParameterSetName = ParameterSetName;
        if (IsBound("StorageLunReplica"))
        {
            args.StorageLunReplica = this.storageLunReplica;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_STORAGE_LUN_REPLICA;
        }
        if (IsBound("StorageLunSnapshot"))
        {
            args.StorageLunSnapshot = this.storageLunSnapshot;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_STORAGE_LUN_SNAPSHOT;
        }
        if (IsBound("StorageScsiLun"))
        {
            args.StorageScsiLun = this.storageScsiLun;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_STORAGE_SCSI_LUN;
        }
        if (IsBound("StorageVirtualDrive"))
        {
            args.StorageVirtualDrive = this.storageVirtualDrive;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_STORAGE_VIRTUAL_DRIVE;
        }
        if (IsBound("Id"))
        {
           args.Id = id;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_ID;
        }
        if (IsBound("Dn"))
        {
           args.Dn = dn;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_DN;
        }
        if (IsBound("LsDn"))
        {
           args.LsDn = lsDn;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_LS_DN;
        }
        if (IsBound("LunName"))
        {
           args.LunName = lunName;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_LUN_NAME;
        }
        if (IsBound("PnDn"))
        {
           args.PnDn = pnDn;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_PN_DN;
        }
        if (IsBound("ProfileDn"))
        {
           args.ProfileDn = profileDn;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_PROFILE_DN;
        }
        if (IsBound("Hierarchy"))
        {
           args.Hierarchy = hierarchy;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_HIERARCHY;
        }
        if (IsBound("Filter"))
        {
           args.Filter = filter;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_FILTER;
        }
        if (IsBound("XtraProperty"))
        {
           args.XtraProperty = XtraProperty;
            args.BoundParameters |= GetUcsCentralStorageScsiLunRefArgs.ARGS_PARAM_XTRA_PROPERTY;
        }
        return args;
    }

    /// <summary>
    /// Checks the piped parents in a fixed order (replica, snapshot, SCSI LUN, virtual drive). It
    /// returns the first handle that is not null, wrapped in a one-element array.
    /// </summary>
    protected override BaseHandle[] DeductUcsHandle()
    {
        if (storageLunReplica != null && storageLunReplica.GetHandle() != null)
        {
           return new BaseHandle[1] { storageLunReplica.GetHandle() };
        }

        if (storageLunSnapshot != null && storageLunSnapshot.GetHandle() != null)
        {
           return new BaseHandle[1] { storageLunSnapshot.GetHandle() };
        }

        if (storageScsiLun != null && storageScsiLun.GetHandle() != null)
        {
           return new BaseHandle[1] { storageScsiLun.GetHandle() };
        }

        if (storageVirtualDrive != null && storageVirtualDrive.GetHandle() != null)
        {
           return new BaseHandle[1] { storageVirtualDrive.GetHandle() };
        }
        // Reached when no parent is bound or none of them carries a handle.
        return null;
    }

    /// <summary>
    /// Forwards to the static ProcessUcsTask, passing the inherited control block cb.
    /// </summary>
    protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
    {
        ProcessUcsTask(task, hUcs, cmdletArgs, cb);
    }
    #endregion

    /// <summary>
    /// Holds the parameters of one invocation, so the static ProcessUcsTask can work on a batch of
    /// them without touching cmdlet instance fields.
    /// </summary>
    protected class GetUcsCentralStorageScsiLunRefArgs : UcsCmdletArgs
    {
        #region ParameterSet Names
        public const string ARGS_PARAM_SET_ALL = "All";
        public const string ARGS_PARAM_SET_STORAGE_LUN_REPLICA = "StorageLunReplica";
        public const string ARGS_PARAM_SET_STORAGE_LUN_SNAPSHOT = "StorageLunSnapshot";
        public const string ARGS_PARAM_SET_STORAGE_SCSI_LUN = "StorageScsiLun";
        public const string ARGS_PARAM_SET_STORAGE_VIRTUAL_DRIVE = "StorageVirtualDrive";
        #endregion

        #region Bound Parameter Constant
        /// <summary>
        /// Each constant is a distinct power of two, so the bits combine without overlap. For
        /// example, binding Id and Dn gives 16 | 32 = 48, and IsBound can test each one separately.
        /// </summary>
        public const UInt64 ARGS_PARAM_STORAGE_LUN_REPLICA = 1;
        public const UInt64 ARGS_PARAM_STORAGE_LUN_SNAPSHOT = 2;
        public const UInt64 ARGS_PARAM_STORAGE_SCSI_LUN = 4;
        public const UInt64 ARGS_PARAM_STORAGE_VIRTUAL_DRIVE = 8;
        public const UInt64 ARGS_PARAM_ID = 16;
        public const UInt64 ARGS_PARAM_DN = 32;
        public const UInt64 ARGS_PARAM_LS_DN = 64;
        public const UInt64 ARGS_PARAM_LUN_NAME = 128;
        public const UInt64 ARGS_PARAM_PN_DN = 256;
        public const UInt64 ARGS_PARAM_PROFILE_DN = 512;
        public const UInt64 ARGS_PARAM_HIERARCHY = 1024;
        public const UInt64 ARGS_PARAM_FILTER = 2048;
        public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 4096;
        #endregion

        #region Cmdlet Parameter
        public StorageLunReplica StorageLunReplica { get; set; }

        public StorageLunSnapshot StorageLunSnapshot { get; set; }

        public StorageScsiLun StorageScsiLun { get; set; }

        public StorageVirtualDrive StorageVirtualDrive { get; set; }

        public UInt64 Id { get; set; }

        public String Dn { get; set; }

        public String LsDn { get; set; }

        public String LunName { get; set; }

        public String PnDn { get; set; }

        public String ProfileDn { get; set; }

        public SwitchParameter Hierarchy { get; set; }

        public String Filter { get; set; }

        public Hashtable XtraProperty { get; set; }
        #endregion
    }
}

//class GetUcsCentralStorageScsiLunRef
}
