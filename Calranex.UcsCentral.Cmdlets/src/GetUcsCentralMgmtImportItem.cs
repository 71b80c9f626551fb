/*
 * Implements a PowerShell Get cmdlet that looks up mgmtImportItem objects over a UCS Central
 * connection. GetCmdletArgs copies each bound parameter into an args object and sets a matching
 * bit in its mask. ProcessUcsCheck selects class resolution. ProcessUcsTask then turns every args
 * object it receives into an AND of conditions, ORs those together, and issues a single
 * ConfigResolveClass request. DeductUcsHandle lets a piped importer object supply the connection.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// With no MgmtDataImporter bound, the "All" set applies, and no parameter is mandatory in it.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, Calranex.UcsCentral.Cmdlets.GetUcsCentralMgmtImportItem.NOUN, DefaultParameterSetName = "All")]
    [OutputType(typeof(Calranex.UcsCentral.MgmtImportItem), typeof(Calranex.Ucs.Core.ManagedObject))]
    public class GetUcsCentralMgmtImportItem : UcsCentralConnCmdlet
    {

        /// <summary>
        /// Holds a snapshot of one invocation's parameters. The BoundParameters mask records which
        /// ones were actually supplied, so unset values are never turned into filter conditions.
        /// </summary>
        protected class GetUcsCentralMgmtImportItemArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_MGMT_DATA_IMPORTER = "MgmtDataImporter";

            // parameter mask for MO properties
            public const UInt64 ARGS_PARAM_MGMT_DATA_IMPORTER = 0x1;
            /// <summary>
            /// Each mask is a distinct bit, so ORing them in GetCmdletArgs keeps them independent;
            /// binding Dn and OpStatus gives 0x4 | 0x10 = 0x14.
            /// </summary>
            public const UInt64 ARGS_PARAM_SYSID = 0x2;
            public const UInt64 ARGS_PARAM_DN = 0x4;
            public const UInt64 ARGS_PARAM_LOCAL_FILE = 0x8;
            public const UInt64 ARGS_PARAM_OP_STATUS = 0x10;
            public const UInt64 ARGS_PARAM_REMOTE_FILE = 0x20;
            public const UInt64 ARGS_PARAM_STATUS_REPORT = 0x40;

            // other parameter mask defined locally
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x80;
            /// <summary>
            /// These bits control the query rather than naming stored properties of the object.
            /// </summary>
            public const UInt64 ARGS_PARAM_FILTER = 0x100;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x200;

            // cmdlet parameters
            public Calranex.UcsCentral.MgmtDataImporter MgmtDataImporter { get; set; }
            /// <summary>
            /// Sysid is a value type, so an unset value reads as 0, the same as an explicit 0; only
            /// the mask tells the two apart.
            /// </summary>
            public UInt32 Sysid { get; set; }
            public string Dn { get; set; }
            public string LocalFile { get; set; }
            public string OpStatus { get; set; }
            public string RemoteFile { get; set; }
            public string StatusReport { get; set; }
            public System.Management.Automation.SwitchParameter Hierarchy {get; set; }
            public string Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Returns RESOLVE_CLASS whatever the arguments are.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.RESOLVE_CLASS;
        }
        /// <summary>
        /// Receives every args object queued for one handle and merges them into one query, so
        /// several pipeline inputs cost a single request.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Results may match the criteria of any one args object.
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralMgmtImportItemArgs arg in cmdletArgs)
            {
                // Stays null unless an importer was bound; it then scopes results to that
                // importer's children further down.
                string dn = null;
                if (arg.IsBound(GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_MGMT_DATA_IMPORTER))
                {
                    dn = arg.MgmtDataImporter.Dn;
                }
                // All criteria from a single args object must hold together.
                AndFilter andFilter = new AndFilter();
                    if (arg.IsBound(GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_DN))
                    {
                        andFilter.AddChild(new EqFilter{Class="mgmtImportItem",Property="dn",Value=arg.Dn.ToString()});
                    }
                    if (arg.IsBound(GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_LOCAL_FILE))
                    {
                        andFilter.AddChild(new EqFilter{Class="mgmtImportItem",Property="localFile",Value=arg.LocalFile.ToString()});
                    }
                    if (arg.IsBound(GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_OP_STATUS))
                    {
                        andFilter.AddChild(new EqFilter{Class="mgmtImportItem",Property="opStatus",Value=arg.OpStatus.ToString()});
                    }
                    if (arg.IsBound(GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_REMOTE_FILE))
                    {
                        andFilter.AddChild(new EqFilter{Class="mgmtImportItem",Property="remoteFile",Value=arg.RemoteFile.ToString()});
                    }
                    if (arg.IsBound(GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_STATUS_REPORT))
                    {
                        andFilter.AddChild(new EqFilter{Class="mgmtImportItem",Property="statusReport",Value=arg.StatusReport.ToString()});
                    }
                    if (arg.IsBound(GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_SYSID))
                    {
                        // Sent as a decimal string, so Sysid 3 becomes "3".
                        andFilter.AddChild(new EqFilter{Class="mgmtImportItem",Property="sysid",Value=arg.Sysid.ToString()});
                    }
                    if (arg.IsBound(GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_XTRA_PROPERTY))
                    {
                        // Each key names a property, with its first character lowercased, so
                        // "OpStatus" becomes "opStatus". A null value is compared as an empty
                        // string, and null or empty keys are skipped.
                        foreach (string xtra in arg.XtraProperty.Keys)
                        {
                            if (!string.IsNullOrEmpty(xtra))
                            {
                                andFilter.AddChild(new EqFilter{Class="mgmtImportItem",Property=CmdletUtils.FirstCharLower(xtra),Value=(arg.XtraProperty[xtra] == null) ? "" : arg.XtraProperty[xtra].ToString()});
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(dn))
                    {
                        // Anchored, escaped prefix match. For importer Dn "sys/importer-a.b" it
                        // becomes "^sys/importer-a\.b/", so the dot is literal. The trailing slash
                        // keeps "sys/importer-a.b2/..." from matching.
                        andFilter.AddChild(new WcardFilter{Class="mgmtImportItem",Property="dn",Value="^"+Regex.Escape(dn)+"/"});
                    }
                    if (arg.IsBound(GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_FILTER))
                    {
                        // The user's filter expression is converted against the mgmtImportItem
                        // class and passed through FixFilter before it joins the AND.
                        AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "mgmtImportItem");
                        CmdletUtils.FixFilter(filter, "mgmtImportItem");
                        andFilter.AddChild(filter);
                    }
                    // Two or more conditions go through HandleFilterMaxComponentLimit as one AND.
                    // A single condition is added bare. An args object with no conditions adds
                    // nothing to the OR.
                    if (andFilter.GetChildCount() > 1)
                    {
                        orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                    }
                    else if (andFilter.GetChildCount() == 1)
                    {
                        foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                        {
                            orFilter.AddChild(child);
                        }
                    }
            }
            // Stays null when no args object contributed a condition, and is passed on as null.
            FilterFilter filterFilter = null;
            // Same collapse as for the AND: a lone branch is added directly, without an OR
            // wrapper.
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(child);
                }
            }
            // The hierarchy choice is taken only from the first args object, even when several
            // were batched.
            GetUcsCentralMgmtImportItemArgs objArg0 = cmdletArgs[0] as GetUcsCentralMgmtImportItemArgs;
            // The hierarchy flag travels as the string "true" or "false". DumpXml comes from the
            // control block.
            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "mgmtImportItem", filterFilter, objArg0.IsBound(GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            // Passes the resolved objects on as MgmtImportItem results.
            CmdletUtils.HandleConfigResolveClass<MgmtImportItem>(task, hUcs, crc, cb);
        }
        /// <summary>
        /// Mandatory only in the MgmtDataImporter set and accepted from the pipeline. Binding it
        /// selects that set and restricts results to the importer's children.
        /// </summary>
        [Parameter(ParameterSetName = Calranex.UcsCentral.Cmdlets.GetUcsCentralMgmtImportItem.GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_SET_MGMT_DATA_IMPORTER, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("mgmtDataImporter", @"([^/]+)", @"sys/importer-$1")]
        public Calranex.UcsCentral.MgmtDataImporter MgmtDataImporter { get; set; }
        /// <summary>
        /// Can be given positionally as the second argument.
        /// </summary>
        [Parameter(Position = 1)]
        public UInt32 Sysid { get; set; }
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { get; set; }
        [Parameter]
        [ValidateLength(1,128)]
        public string LocalFile { get; set; }
        [Parameter]
        [ValidateSet("all-success", "domain-suspended", "failed", "not-started", "partial-failed", "work-in-progress", IgnoreCase = false)]
        public string OpStatus { get; set; }
        [Parameter]
        [ValidateLength(1,128)]
        public string RemoteFile { get; set; }
        [Parameter]
        [ValidateLength(0,512)]
        public string StatusReport { get; set; }
        [Parameter]
        public System.Management.Automation.SwitchParameter Hierarchy {get; set; }
        /// <summary>
        /// A filter expression that is converted to a server filter and ANDed with the other
        /// criteria.
        /// </summary>
        [Parameter]
        public string Filter { get; set; }
        /// <summary>
        /// Free-form property/value pairs, each added as an equality condition.
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty { get; set; }
        /// <summary>
        /// Each bound parameter is copied together with its mask bit. An unbound parameter leaves
        /// its bit clear, and ProcessUcsTask ignores it.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralMgmtImportItemArgs args = new GetUcsCentralMgmtImportItemArgs();
            // The parameter set name is carried along with the args.
            args.ParameterSetName = this.ParameterSetName;
            if (IsBound("MgmtDataImporter"))
            {
                args.MgmtDataImporter = MgmtDataImporter;
                args.BoundParameters |= GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_MGMT_DATA_IMPORTER;
            }
            if (IsBound("Sysid"))
            {
                args.Sysid = Sysid;
                args.BoundParameters |= GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_SYSID;
            }
            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_DN;
            }
            if (IsBound("LocalFile"))
            {
                args.LocalFile = LocalFile;
                args.BoundParameters |= GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_LOCAL_FILE;
            }
            if (IsBound("OpStatus"))
            {
                args.OpStatus = OpStatus;
                args.BoundParameters |= GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_OP_STATUS;
            }
            if (IsBound("RemoteFile"))
            {
                args.RemoteFile = RemoteFile;
                args.BoundParameters |= GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_REMOTE_FILE;
            }
            if (IsBound("StatusReport"))
            {
                args.StatusReport = StatusReport;
                args.BoundParameters |= GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_STATUS_REPORT;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralMgmtImportItemArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
        protected override BaseHandle[] DeductUcsHandle()
        {
            // A piped importer that carries its own handle fixes the target connection. Otherwise
            // null is returned, and handle selection is left to the base class.
            if (MgmtDataImporter != null && MgmtDataImporter.GetHandle() != null)
            {
                return new BaseHandle[]{MgmtDataImporter.GetHandle()};
            }
            return null;
        }
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards to the static method together with the control block, which supplies the
            // DumpXml setting.
            GetUcsCentralMgmtImportItem.ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        private const string VERB = "Get";
        /// <summary>
        /// Used in the Cmdlet attribute, which gives the command name Get-UcsCentralMgmtImportItem.
        /// </summary>
        private const string NOUN = "UcsCentralMgmtImportItem";
    }
}
