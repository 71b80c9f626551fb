/*
 * Queries a UCS Central connection for objects of class mgmtDataImporterFsmTask and returns them
 * as MgmtDataImporterFsmTask results. GetCmdletArgs copies each bound parameter into a nested args
 * object and records it in a bitmask. ProcessUcsTask later receives an array of such objects and
 * turns each one into an AND of property tests. It joins those with OR and wraps the result in a
 * FilterFilter for a ConfigResolveClass request. A piped MgmtDataImporter both narrows matches to
 * DNs under it and, through DeductUcsHandle, selects the connection handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    [Cmdlet(VerbsCommon.Get, NOUN, DefaultParameterSetName = GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_SET_ALL)]
    [OutputType(typeof(MgmtDataImporterFsmTask), typeof(ManagedObject))]
    public class GetUcsCentralMgmtDataImporterFsmTask : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralMgmtDataImporterFsmTask";

        /// <summary>
        /// Returns ConfigResolveClass whatever the handle or arguments, so every invocation is
        /// handled as a class query.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveClass;
        }

        /// <summary>
        /// Builds one combined filter from all args objects, so an object matches if it meets any
        /// one element's conditions. Each element must be a
        /// GetUcsCentralMgmtDataImporterFsmTaskArgs: otherwise the as-cast yields null and the
        /// first IsBound call throws. An element with no bound filter parameters adds nothing to
        /// the OR.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();

            foreach (UcsCmdletArgs args in cmdletArgs)
            {
                GetUcsCentralMgmtDataImporterFsmTaskArgs tCmdletArgs = args as GetUcsCentralMgmtDataImporterFsmTaskArgs;
                string strParentDn;
                strParentDn = null;
                // The parent DN is only captured here; it becomes a filter after the property
                // tests, below.
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_MGMT_DATA_IMPORTER))
                {
                    strParentDn = tCmdletArgs.MgmtDataImporter.Dn;
                }
                // Each bound parameter adds one EqFilter, and values are sent as strings, so SeqId
                // 7 becomes "7". A test is added only when its bit is set, which keeps unset
                // defaults such as SeqId 0 out of the query.
                AndFilter andFilter = new AndFilter();
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_COMPLETION))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtDataImporterFsmTask", Property = "completion", Value = tCmdletArgs.Completion.ToString() });
                }
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtDataImporterFsmTask", Property = "dn", Value = tCmdletArgs.Dn.ToString() });
                }
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_FLAGS))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtDataImporterFsmTask", Property = "flags", Value = tCmdletArgs.Flags.ToString() });
                }
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_ITEM))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtDataImporterFsmTask", Property = "item", Value = tCmdletArgs.Item.ToString() });
                }
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_SEQ_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "mgmtDataImporterFsmTask", Property = "seqId", Value = tCmdletArgs.SeqId.ToString() });
                }
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys must be strings or the foreach cast throws. Null or empty keys are
                    // skipped, and each key passes through CmdletUtils.FirstCharLower to form the
                    // property name. A null value is matched as the empty string.
                    foreach (string key in tCmdletArgs.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter() { Class = "mgmtDataImporterFsmTask", Property = CmdletUtils.FirstCharLower(key), Value = tCmdletArgs.XtraProperty[key] == null ? "" : tCmdletArgs.XtraProperty[key].ToString() });
                        }
                    }
                }

                // Limits dn to objects below the piped importer. Regex.Escape keeps metacharacters
                // in the parent DN literal, and the ^ and trailing slash anchor a prefix. For
                // example, parent sys/importer-a.b yields ^sys/importer-a\.b/, which as a regular
                // expression does not match the parent itself.
                if (!string.IsNullOrEmpty(strParentDn))
                {
                    andFilter.AddChild(new WcardFilter() { Class = "mgmtDataImporterFsmTask", Property = "dn", Value = "^" + Regex.Escape(strParentDn) + "/" });
                }
                // The Filter string is converted against mgmtDataImporterFsmTask and passed
                // through CmdletUtils.FixFilter. It then joins the AND as a single child, so it
                // narrows the other tests rather than replacing them.
                if (tCmdletArgs.IsBound(GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(tCmdletArgs.Filter, "mgmtDataImporterFsmTask");
                    CmdletUtils.FixFilter(filter, "mgmtDataImporterFsmTask");
                    andFilter.AddChild(filter);
                }

                // A lone condition moves up without its AND wrapper, while two or more go through
                // CmdletUtils.HandleFilterMaxComponentLimit with the connection handle. For
                // example, -Item importData -Completion completed gives two EqFilters, so this
                // first branch is taken.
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

            // The same single-versus-many rule applies at the OR level. With no conditions at all,
            // filterPartOfEmc stays null and is passed to ConfigResolveClass as null.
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

            // Hierarchy is read only from the first args object, so cmdletArgs must hold at least
            // one element. The Hierarchy values of later elements are never consulted.
            GetUcsCentralMgmtDataImporterFsmTaskArgs eArgs = cmdletArgs[0] as GetUcsCentralMgmtDataImporterFsmTaskArgs;
            ConfigResolveClass wtmConfigResolveClass = MethodFactory.ConfigResolveClass(
                hUcs,
                "mgmtDataImporterFsmTask",
                filterPartOfEmc,
                eArgs.IsBound(GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml
            );
            // The request, task and control block go to HandleConfigResolveClass typed for
            // MgmtDataImporterFsmTask.
            CmdletUtils.HandleConfigResolveClass<MgmtDataImporterFsmTask>(task, hUcs, wtmConfigResolveClass, cb);
        }

        /// <summary>
        /// This parameter is mandatory only in the MgmtDataImporter parameter set and can come from
        /// the pipeline. Its Dn becomes the prefix filter, and DeductUcsHandle picks up its handle.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_SET_MGMT_DATA_IMPORTER, Mandatory = true, ValueFromPipeline = true), MoPattern("mgmtDataImporter", "([^/]+)", "sys/importer-$1")]
        public MgmtDataImporter MgmtDataImporter { get; set; }

        /// <summary>
        /// IgnoreCase = false makes PowerShell reject case variants, so only the exact listed
        /// spellings pass. Position = 1 lets Item be given without its name.
        /// </summary>
        [Parameter(Position = 1), ValidateSet("importData", "nop", IgnoreCase = false)]
        public string Item { get; set; }

        [Parameter, ValidateSet("cancelled", "completed", "processing", "scheduled", IgnoreCase = false)]
        public string Completion { get; set; }

        [Parameter, ValidateLength(0, 256)]
        public string Dn { get; set; }

        /// <summary>
        /// The pattern accepts only the empty string or exactly defaultValue.
        /// </summary>
        [Parameter, ValidatePattern("^(defaultValue){0,1}$")]
        public string Flags { get; set; }

        [Parameter]
        public uint SeqId { get; set; }

        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        [Parameter]
        public string Filter { get; set; }

        [Parameter]
        public Hashtable XtraProperty { get; set; }

        /// <summary>
        /// Copies only the parameters the caller actually bound and sets the matching bit, so
        /// ProcessUcsTask can tell an unbound parameter from one set to its default. The parameter
        /// set name is carried over as well.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var wtmArgs = new GetUcsCentralMgmtDataImporterFsmTaskArgs();
            wtmArgs.ParameterSetName = this.ParameterSetName;
            if (IsBound("MgmtDataImporter"))
            {
                wtmArgs.MgmtDataImporter = MgmtDataImporter;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_MGMT_DATA_IMPORTER;
            }
            if (IsBound("Item"))
            {
                wtmArgs.Item = Item;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_ITEM;
            }
            if (IsBound("Completion"))
            {
                wtmArgs.Completion = Completion;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_COMPLETION;
            }
            if (IsBound("Dn"))
            {
                wtmArgs.Dn = Dn;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Flags"))
            {
                wtmArgs.Flags = Flags;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_FLAGS;
            }
            if (IsBound("SeqId"))
            {
                wtmArgs.SeqId = SeqId;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_SEQ_ID;
            }
            if (IsBound("Hierarchy"))
            {
                wtmArgs.Hierarchy = Hierarchy;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                wtmArgs.Filter = Filter;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                wtmArgs.XtraProperty = XtraProperty;
                wtmArgs.BoundParameters |= GetUcsCentralMgmtDataImporterFsmTaskArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return wtmArgs;
        }

        /// <summary>
        /// Uses the piped importer's own handle when it has one; otherwise returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (MgmtDataImporter != null && MgmtDataImporter.GetHandle() != null)
            {
                return new BaseHandle[] { MgmtDataImporter.GetHandle() };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask with the inherited control block cb, which
        /// supplies DumpXml and is handed on to the result handler.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Carries bound values from GetCmdletArgs to ProcessUcsTask. Each ARGS_PARAM_ bit is a
        /// distinct power of two in BoundParameters. A new parameter needs its own unused bit,
        /// because a shared bit would make IsBound report both parameters.
        /// </summary>
        protected class GetUcsCentralMgmtDataImporterFsmTaskArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_MGMT_DATA_IMPORTER = "MgmtDataImporter";
            public const ulong ARGS_PARAM_MGMT_DATA_IMPORTER = 1 << 0;
            public const ulong ARGS_PARAM_ITEM = 1 << 1;
            public const ulong ARGS_PARAM_COMPLETION = 1 << 2;
            public const ulong ARGS_PARAM_DN = 1 << 3;
            public const ulong ARGS_PARAM_FLAGS = 1 << 4;
            public const ulong ARGS_PARAM_SEQ_ID = 1 << 5;
            public const ulong ARGS_PARAM_HIERARCHY = 1 << 6;
            public const ulong ARGS_PARAM_FILTER = 1 << 7;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1 << 8;
            public MgmtDataImporter MgmtDataImporter { get; set; }
            public string Item { get; set; }
            public string Completion { get; set; }
            public string Dn { get; set; }
            public string Flags { get; set; }
            public uint SeqId { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }
            public GetUcsCentralMgmtDataImporterFsmTaskArgs()
            {}
        };
    }
}
