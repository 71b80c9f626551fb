/*
 * Fetches objects of class mgmtDataItem from a UCS Central connection and returns them as
 * MgmtDataItem results. Parameter values flow from the cmdlet properties into a
 * GetUcsCentralMgmtDataItemArgs object, along with a bitmask of which ones were bound.
 * ProcessUcsTask turns an array of those objects into a single filter: tests are ANDed within each
 * object, the objects are ORed together, and the whole is wrapped in a FilterFilter for
 * ConfigResolveClass. A piped MgmtDataExporter limits results to DNs beneath it and supplies the
 * connection handle through DeductUcsHandle.
 */
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    [Cmdlet(VerbsCommon.Get, NOUN, DefaultParameterSetName = GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_SET_ALL)]
    [OutputType(typeof(MgmtDataItem), typeof(ManagedObject))]
    public class GetUcsCentralMgmtDataItem : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralMgmtDataItem";

        /// <summary>
        /// The task type is fixed at ConfigResolveClass, and neither argument is inspected.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveClass;
        }

        /// <summary>
        /// Each args element contributes at most one OR branch. It adds nothing if no filter
        /// parameter is bound, the bare condition if exactly one is, and a limit-checked AND if
        /// more are. An element of any other args type makes the as-cast null, so the IsBound call
        /// throws.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();

            foreach (UcsCmdletArgs args in cmdletArgs)
            {
                GetUcsCentralMgmtDataItemArgs tCmdletArgs = args as GetUcsCentralMgmtDataItemArgs;
                string strParentDn;
                strParentDn = null;
                // The exporter's Dn is captured now but only turned into a filter after the
                // equality tests.
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_MGMT_DATA_EXPORTER))
                {
                    strParentDn = tCmdletArgs.MgmtDataExporter.Dn;
                }
                AndFilter andFilter = new AndFilter();
                // Values are sent as strings through ToString, so Sysid 3 becomes "3". Unbound
                // properties add nothing, even though Sysid defaults to 0.
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtDataItem", Property = "dn", Value = tCmdletArgs.Dn.ToString() });
                }
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_LOCAL_FILE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtDataItem", Property = "localFile", Value = tCmdletArgs.LocalFile.ToString() });
                }
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_OP_STATUS))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtDataItem", Property = "opStatus", Value = tCmdletArgs.OpStatus.ToString() });
                }
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_REMOTE_FILE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtDataItem", Property = "remoteFile", Value = tCmdletArgs.RemoteFile.ToString() });
                }
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_STATUS_REPORT))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtDataItem", Property = "statusReport", Value = tCmdletArgs.StatusReport.ToString() });
                }
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_SYSID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtDataItem", Property = "sysid", Value = tCmdletArgs.Sysid.ToString() });
                }
                // XtraProperty lets callers test properties that have no dedicated parameter. Each
                // key, after CmdletUtils.FirstCharLower, names the property, and a null value
                // becomes "". Null or empty keys are dropped, and non-string keys fail the foreach
                // cast.
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in tCmdletArgs.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter() { Class = "mgmtDataItem", Property = CmdletUtils.FirstCharLower(key), Value = tCmdletArgs.XtraProperty[key] == null ? "" : tCmdletArgs.XtraProperty[key].ToString() });
                        }
                    }
                }

                // Builds a prefix match on dn. With parent sys/exporter-x the value is
                // ^sys/exporter-x/, which as a regular expression does not match sys/exporter-x
                // itself or sys/exporter-xy. Regex.Escape keeps metacharacters in the parent DN
                // literal.
                if (!string.IsNullOrEmpty(strParentDn))
                {
                    andFilter.AddChild(new WcardFilter() { Class = "mgmtDataItem", Property = "dn", Value = "^" + Regex.Escape(strParentDn) + "/" });
                }
                // The caller's Filter text is converted against mgmtDataItem, adjusted by
                // CmdletUtils.FixFilter and added as one AND child. It therefore combines with the
                // other tests rather than replacing them.
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(tCmdletArgs.Filter, "mgmtDataItem");
                    CmdletUtils.FixFilter(filter, "mgmtDataItem");
                    andFilter.AddChild(filter);
                }

                // With -OpStatus failed alone, the single child goes into the OR unwrapped. Adding
                // -LocalFile gives two children, so the AND is passed through
                // HandleFilterMaxComponentLimit.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(af);
                    }
                }
            }

            // With a single OR branch, the FilterFilter holds that branch directly. With none,
            // filterPartOfEmc remains null when it is handed to ConfigResolveClass.
            FilterFilter filterPartOfEmc = null;
            if (orFilter.GetChildCount() > 1)
            {
                filterPartOfEmc = new FilterFilter();
                filterPartOfEmc.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterPartOfEmc = new FilterFilter();
                foreach (AbstractFilter af in orFilter.GetChild<AbstractFilter>())
                {
                    filterPartOfEmc.AddChild(af);
                }
            }

            // Hierarchy comes from cmdletArgs[0] only, so the array must be non-empty. The flag is
            // sent as the string "true" or "false".
            GetUcsCentralMgmtDataItemArgs eArgs = cmdletArgs[0] as GetUcsCentralMgmtDataItemArgs;
            ConfigResolveClass wtmConfigResolveClass = MethodFactory.ConfigResolveClass(
                hUcs,
                "mgmtDataItem",
                filterPartOfEmc,
                eArgs.IsBound(GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml
            );
            // The request is passed with task and cb to HandleConfigResolveClass, typed for
            // MgmtDataItem.
            CmdletUtils.HandleConfigResolveClass<MgmtDataItem>(task, hUcs, wtmConfigResolveClass, cb);
        }

        /// <summary>
        /// This parameter is required only in the MgmtDataExporter set and can be bound from the
        /// pipeline. Its Dn drives the prefix filter, and its handle drives DeductUcsHandle.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_SET_MGMT_DATA_EXPORTER, Mandatory = true, ValueFromPipeline = true), MoPattern("mgmtDataExporter", "([^/]+)", "sys/exporter-$1")]
        public MgmtDataExporter MgmtDataExporter { get; set; }

        /// <summary>
        /// Position = 1 allows Sysid to be given positionally; being a uint, it cannot be negative.
        /// </summary>
        [Parameter(Position = 1)]
        public uint Sysid { get; set; }

        [Parameter, ValidateLength(0, 256)]
        public string Dn { get; set; }

        /// <summary>
        /// LocalFile and RemoteFile need 1 to 128 characters, so an empty string is rejected at
        /// binding. Dn and StatusReport, by contrast, allow a minimum length of 0.
        /// </summary>
        [Parameter, ValidateLength(1, 128)]
        public string LocalFile { get; set; }

        /// <summary>
        /// The set is case-sensitive: because IgnoreCase is false, PowerShell rejects a value such
        /// as Failed.
        /// </summary>
        [Parameter, ValidateSet("all-success", "domain-suspended", "failed", "not-started", "partial-failed", "work-in-progress", IgnoreCase = false)]
        public string OpStatus { get; set; }

        [Parameter, ValidateLength(1, 128)]
        public string RemoteFile { get; set; }

        [Parameter, ValidateLength(0, 512)]
        public string StatusReport { get; set; }

        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        [Parameter]
        public string Filter { get; set; }

        [Parameter]
        public Hashtable XtraProperty { get; set; }

        /// <summary>
        /// Only parameters in the bound set are copied and flagged. ProcessUcsTask therefore treats
        /// unbound ones as absent rather than as default values.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var wtmArgs = new GetUcsCentralMgmtDataItemArgs();
            wtmArgs.ParameterSetName = this.ParameterSetName;
            if (IsBound("MgmtDataExporter"))
            {
                wtmArgs.MgmtDataExporter = MgmtDataExporter;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_MGMT_DATA_EXPORTER;
            }
            if (IsBound("Sysid"))
            {
                wtmArgs.Sysid = Sysid;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_SYSID;
            }
            if (IsBound("Dn"))
            {
                wtmArgs.Dn = Dn;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_DN;
            }
            if (IsBound("LocalFile"))
            {
                wtmArgs.LocalFile = LocalFile;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_LOCAL_FILE;
            }
            if (IsBound("OpStatus"))
            {
                wtmArgs.OpStatus = OpStatus;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_OP_STATUS;
            }
            if (IsBound("RemoteFile"))
            {
                wtmArgs.RemoteFile = RemoteFile;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_REMOTE_FILE;
            }
            if (IsBound("StatusReport"))
            {
                wtmArgs.StatusReport = StatusReport;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_STATUS_REPORT;
            }
            if (IsBound("Hierarchy"))
            {
                wtmArgs.Hierarchy = Hierarchy;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                wtmArgs.Filter = Filter;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                wtmArgs.XtraProperty = XtraProperty;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataItemArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return wtmArgs;
        }

        /// <summary>
        /// Prefers the handle of the piped exporter. Returns null when no exporter was given or
        /// when it has no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (MgmtDataExporter != null && MgmtDataExporter.GetHandle() != null)
            {
                return new BaseHandle[] { MgmtDataExporter.GetHandle() };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Delegates to ProcessUcsTask with the inherited control block cb.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// These BoundParameters bits are numbered for this cmdlet alone. The same parameter can
        /// carry a different bit here than in the importer task cmdlet: Dn is 1 &lt;&lt; 2 here but
        /// 1 &lt;&lt; 3 there. Bits must therefore only be tested with this class's constants.
        /// </summary>
        protected class GetUcsCentralMgmtDataItemArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_MGMT_DATA_EXPORTER = "MgmtDataExporter";
            public const ulong ARGS_PARAM_MGMT_DATA_EXPORTER = 1 << 0;
            public const ulong ARGS_PARAM_SYSID = 1 << 1;
            public const ulong ARGS_PARAM_DN = 1 << 2;
            public const ulong ARGS_PARAM_LOCAL_FILE = 1 << 3;
            public const ulong ARGS_PARAM_OP_STATUS = 1 << 4;
            public const ulong ARGS_PARAM_REMOTE_FILE = 1 << 5;
            public const ulong ARGS_PARAM_STATUS_REPORT = 1 << 6;
            public const ulong ARGS_PARAM_HIERARCHY = 1 << 7;
            public const ulong ARGS_PARAM_FILTER = 1 << 8;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1 << 9;
            public MgmtDataExporter MgmtDataExporter { get; set; }
            public uint Sysid { get; set; }
            public string Dn { get; set; }
            public string LocalFile { get; set; }
            public string OpStatus { get; set; }
            public string RemoteFile { get; set; }
            public string StatusReport { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }
            public GetUcsCentralMgmtDataItemArgs()
            {}
        };
    }
}
