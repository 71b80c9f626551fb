/*
 * Defines a PowerShell Get cmdlet that queries UCS Central for objects of class
 * storageSnapshotCtx. GetCmdletArgs records the bound parameters of each invocation in a
 * GetUcsCentralStorageSnapshotCtxArgs record, marking each with a bit flag. ProcessUcsTask turns
 * each record into an AND of equality, dn-prefix and user-filter conditions, ORs the records
 * together, and issues a single class-resolve request. An optional piped StorageScsiLun restricts
 * results to objects under its Dn and also supplies the connection handle through DeductUcsHandle.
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
/// With no StorageScsiLun bound, the "All" parameter set applies and the query is not scoped to a
/// parent.
/// </summary>
[Cmdlet(VerbsCommon.Get, "UcsCentralStorageSnapshotCtx", DefaultParameterSetName="All")]
[OutputType(typeof(StorageSnapshotCtx), typeof(ManagedObject))]
public class GetUcsCentralStorageSnapshotCtx : UcsCentralConnCmdlet
{
    private const string VERB = "Get";
    private const string NOUN = "UcsCentralStorageSnapshotCtx";

    #region Cmdlet Parameters
    /// <summary>
    /// When set from the pipeline, both the dn prefix in ProcessUcsTask and the handle from
    /// DeductUcsHandle come from this object.
    /// </summary>
    private StorageScsiLun storageScsiLun;
    private string dn;
    private string lunCfgAction;
    private string snapPercent;
    private string srcLunDn;
    private string srcLunName;
    private string tsCreated;
    private SwitchParameter hierarchy;
    private string filter;
    private Hashtable xtraProperty;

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

    /// <summary>
    /// The set check is case-sensitive because IgnoreCase is false. For example, "delete" passes
    /// but "Delete" is rejected.
    /// </summary>
    [Parameter]
    [ValidateSet("delete", "offline", "online", "restore-snapshot", "triggered", IgnoreCase=false)]
    public string LunCfgAction
    {
        get
        {
            return lunCfgAction;
        }
        set
        {
            lunCfgAction = value;
        }
    }

    /// <summary>
    /// This is a string rather than a number, so it is compared with the stored value as text.
    /// </summary>
    [Parameter]
    [ValidateLength(0, 510)]
    public string SnapPercent
    {
        get
        {
            return snapPercent;
        }
        set
        {
            snapPercent = value;
        }
    }

    [Parameter]
    [ValidateLength(0, 256)]
    public string SrcLunDn
    {
        get
        {
            return srcLunDn;
        }
        set
        {
            srcLunDn = value;
        }
    }

    [Parameter]
    [ValidateLength(0, 510)]
    public string SrcLunName
    {
        get
        {
            return srcLunName;
        }
        set
        {
            srcLunName = value;
        }
    }

    /// <summary>
    /// The expected form is four-digit year, month and day, then "T", hours, minutes and seconds,
    /// with an optional three-digit fraction after a dot.
    /// </summary>
    [Parameter]
    [ValidatePattern(@"^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1})|()$")][DateTime()]
    public string TsCreated
    {
        get
        {
            return tsCreated;
        }
        set
        {
            tsCreated = value;
        }
    }

    /// <summary>
    /// Whether this was bound sets the hierarchy argument of the query to "true" or "false".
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
    /// The text is parsed against class storageSnapshotCtx and ANDed with the other conditions of
    /// the same call.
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
    /// This returns the ucscentral task type for every handle and argument set.
    /// </summary>
    protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
    {
        return UcsConnCmdlet.UcsTaskType.ucscentral;
    }

    /// <summary>
    /// Builds one filter for a batch of argument records and sends one query. Conditions inside a
    /// record are ANDed, and the records are ORed. If no record produces a condition, the request
    /// has no filter and returns every storageSnapshotCtx object.
    /// </summary>
    protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) 
    {
        OrFilter orFilter = new OrFilter();
        foreach (GetUcsCentralStorageSnapshotCtxArgs moArgs in cmdletArgs)
        {
            var parentDn = string.Empty;
            // The parent is detected by its bound bit, not by the parameter set name.
            if (moArgs.IsBound(GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_STORAGE_SCSI_LUN))
            {
               parentDn = moArgs.StorageScsiLun.Dn;
            }
            // An object must meet every condition added here to match this record.
            AndFilter andFilter = new AndFilter();
            if (moArgs.IsBound(GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_DN))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "storageSnapshotCtx",
                    Property = "dn",
                    Value = moArgs.Dn.ToString(),
                });
            }
            if (moArgs.IsBound(GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_LUN_CFG_ACTION))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "storageSnapshotCtx",
                    Property = "lunCfgAction",
                    Value = moArgs.LunCfgAction.ToString(),
                });
            }
            if (moArgs.IsBound(GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_SNAP_PERCENT))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "storageSnapshotCtx",
                    Property = "snapPercent",
                    Value = moArgs.SnapPercent.ToString(),
                });
            }
            if (moArgs.IsBound(GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_SRC_LUN_DN))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "storageSnapshotCtx",
                    Property = "srcLunDn",
                    Value = moArgs.SrcLunDn.ToString(),
                });
            }
            if (moArgs.IsBound(GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_SRC_LUN_NAME))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "storageSnapshotCtx",
                    Property = "srcLunName",
                    Value = moArgs.SrcLunName.ToString(),
                });
            }
            if (moArgs.IsBound(GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_TS_CREATED))
            {
                andFilter.AddChild(new EqFilter
                {
                    Class = "storageSnapshotCtx",
                    Property = "tsCreated",
                    Value = moArgs.TsCreated.ToString(),
                });
            }

            if (moArgs.IsBound(GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
                // Keys are cast to string, so a non-string key throws InvalidCastException. Null
                // or empty keys add nothing, and a null value is compared as "".
                foreach (string key in moArgs.XtraProperty.Keys)
                {
                    if (!String.IsNullOrEmpty(key))
                    {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "storageSnapshotCtx",
                            Property = CmdletUtils.FirstCharLower(key),
                            Value = moArgs.XtraProperty[key] == null ? "" : moArgs.XtraProperty[key].ToString(),
                        });
                    }
                }
            }
            if (!String.IsNullOrEmpty(parentDn))
            {
                // The escaped parent dn, anchored at the start and followed by a slash, matches
                // only objects beneath the parent. For example, the parent "a/b.c" yields
                // "^a/b\.c/".
                andFilter.AddChild(new WcardFilter
                {
                    Class = "storageSnapshotCtx",
                    Property = "dn",
                    Value = "^" + Regex.Escape(parentDn) + "/"
                });
            }
            if (moArgs.IsBound(GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_FILTER))
            {
                // The caller's filter is converted and adjusted for class storageSnapshotCtx, then
                // added after all other conditions.
                AbstractFilter filterFilter = CmdletUtils.ConvertToAbstractFilter(moArgs.Filter, "storageSnapshotCtx");
                CmdletUtils.FixFilter(filterFilter, "storageSnapshotCtx");
                andFilter.AddChild(filterFilter);
            }
            // Several conditions become one AND node, passed through
            // HandleFilterMaxComponentLimit. One condition is added directly. None leaves the OR
            // unchanged.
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


        // The do-while(false) body executes a single time.
        do
        {
            FilterFilter filter = null;
            // If the OR has no branches, filter stays null and the class is queried without a
            // filter.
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
            // Only the first record decides the hierarchy argument for the whole batch.
            var moArgs = cmdletArgs[0] as GetUcsCentralStorageSnapshotCtxArgs;
            ConfigResolveClass configResolveClassFilter = MethodFactory.ConfigResolveClass(hUcs, "storageSnapshotCtx", filter, moArgs.IsBound(GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            CmdletUtils.HandleConfigResolveClass<StorageSnapshotCtx>(task, hUcs, configResolveClassFilter, cb);
        }
        while(false);
    }
    #endregion

    #region Cmdlet Overrides
    /// <summary>
    /// Copies each bound parameter and sets its bit in BoundParameters. Parameters that were not
    /// bound keep their default values and clear bits.
    /// </summary>
    protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
    {
        var  args = new GetUcsCentralStorageSnapshotCtxArgs();
        args.ParameterSetName = ParameterSetName;
        if (IsBound("StorageScsiLun"))
        {
            args.StorageScsiLun = this.storageScsiLun;
            args.BoundParameters |= GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_STORAGE_SCSI_LUN;
        }
        if (IsBound("Dn"))
        {
           args.Dn = dn;
            args.BoundParameters |= GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_DN;
        }
        if (IsBound("LunCfgAction"))
        {
           args.LunCfgAction = lunCfgAction;
            args.BoundParameters |= GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_LUN_CFG_ACTION;
        }
        if (IsBound("SnapPercent"))
        {
           args.SnapPercent = snapPercent;
            args.BoundParameters |= GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_SNAP_PERCENT;
        }
        if (IsBound("SrcLunDn"))
        {
           args.SrcLunDn = srcLunDn;
            args.BoundParameters |= GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_SRC_LUN_DN;
        }
        if (IsBound("SrcLunName"))
        {
           args.SrcLunName = srcLunName;
            args.BoundParameters |= GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_SRC_LUN_NAME;
        }
        if (IsBound("TsCreated"))
        {
           args.TsCreated = tsCreated;
            args.BoundParameters |= GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_TS_CREATED;
        }
        if (IsBound("Hierarchy"))
        {
           args.Hierarchy = hierarchy;
            args.BoundParameters |= GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_HIERARCHY;
        }
        if (IsBound("Filter"))
        {
           args.Filter = filter;
            args.BoundParameters |= GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_FILTER;
        }
        if (IsBound("XtraProperty"))
        {
           args.XtraProperty = XtraProperty;
            args.BoundParameters |= GetUcsCentralStorageSnapshotCtxArgs.ARGS_PARAM_XTRA_PROPERTY;
        }
        return args;
    }

    /// <summary>
    /// Returns the piped StorageScsiLun's handle as a one-element array, or null when there is no
    /// such object or it has no handle.
    /// </summary>
    protected override BaseHandle[] DeductUcsHandle()
    {
        if (storageScsiLun != null && storageScsiLun.GetHandle() != null)
        {
           return new BaseHandle[1] { storageScsiLun.GetHandle() };
        }
        return null;
    }

    protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
    {
        // Passes the inherited control block cb to the static worker.
        ProcessUcsTask(task, hUcs, cmdletArgs, cb);
    }
    #endregion

    /// <summary>
    /// Carries one invocation's parameters, so the static ProcessUcsTask can combine several
    /// invocations.
    /// </summary>
    protected class GetUcsCentralStorageSnapshotCtxArgs : UcsCmdletArgs
    {
        #region ParameterSet Names
        public const string ARGS_PARAM_SET_ALL = "All";
        public const string ARGS_PARAM_SET_STORAGE_SCSI_LUN = "StorageScsiLun";
        #endregion

        #region Bound Parameter Constant
        /// <summary>
        /// Each bit is a separate power of two. For example, Dn plus Filter gives 2 | 256 = 258.
        /// </summary>
        public const UInt64 ARGS_PARAM_STORAGE_SCSI_LUN = 1;
        public const UInt64 ARGS_PARAM_DN = 2;
        public const UInt64 ARGS_PARAM_LUN_CFG_ACTION = 4;
        public const UInt64 ARGS_PARAM_SNAP_PERCENT = 8;
        public const UInt64 ARGS_PARAM_SRC_LUN_DN = 16;
        public const UInt64 ARGS_PARAM_SRC_LUN_NAME = 32;
        public const UInt64 ARGS_PARAM_TS_CREATED = 64;
        public const UInt64 ARGS_PARAM_HIERARCHY = 128;
        public const UInt64 ARGS_PARAM_FILTER = 256;
        public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 512;
        #endregion

        #region Cmdlet Parameter
        public StorageScsiLun StorageScsiLun { get; set; }

        public String Dn { get; set; }

        public String LunCfgAction { get; set; }

        public String SnapPercent { get; set; }

        public String SrcLunDn { get; set; }

        public String SrcLunName { get; set; }

        public String TsCreated { get; set; }

        public SwitchParameter Hierarchy { get; set; }

        public String Filter { get; set; }

        public Hashtable XtraProperty { get; set; }
        #endregion
    }
}

//class GetUcsCentralStorageSnapshotCtx
}
