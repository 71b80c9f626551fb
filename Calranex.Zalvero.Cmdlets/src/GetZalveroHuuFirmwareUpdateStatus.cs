/*
 * Queries huuFirmwareUpdateStatus managed objects through a connection handle, as a PowerShell
 * cmdlet. PowerShell binds parameters to the properties, and GetCmdletArgs copies each bound one
 * into an args object, setting one bit per parameter. DeductUcsHandle supplies the handle of a
 * piped updater. ProcessUcs then hands the args and the control block cb to the static
 * ProcessUcsTask. ProcessUcsTask turns each args object into an AND of conditions, ORs those
 * together inside a FilterFilter, and passes the result to ConfigResolveClass, whose reply is
 * handed on to CmdletUtils for output.
 */
using System.Collections;
using System.Management.Automation;
using System.Text;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;
using ArrayList = System.Collections.ArrayList;
using StringBuilder = System.Text.StringBuilder;

namespace Calranex.Zalvero.Cmdlets
{
    #region Get-ZalveroHuuFirmwareUpdateStatus
    /// <summary>
    /// With no updater bound, PowerShell resolves to the "All" set, so the cmdlet can run with only
    /// filter parameters or with none at all.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroHuuFirmwareUpdateStatus", DefaultParameterSetName = "All")]
    [OutputType(typeof(HuuFirmwareUpdateStatus))]
    [OutputType(typeof(ManagedObject))]
    public class GetZalveroHuuFirmwareUpdateStatus : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroHuuFirmwareUpdateStatus";

        /// <summary>
        /// Backing field shared by the HuuFirmwareUpdater property and DeductUcsHandle, so the
        /// handle lookup sees whatever object PowerShell bound last.
        /// </summary>
        private HuuFirmwareUpdater huuFirmwareUpdater;

        /// <summary>
        /// Carries one invocation's parameter values from GetCmdletArgs to ProcessUcsTask. A
        /// property's value is only meaningful when its bit is set in BoundParameters.
        /// </summary>
        protected class GetZalveroHuuFirmwareUpdateStatusArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_HUU_FIRMWARE_UPDATER = "HuuFirmwareUpdater";

            /// <summary>
            /// Each flag is a distinct power of two, so OR-ing them never collides. For example,
            /// binding Dn and Filter gives 4 | 256 = 260, and IsBound can test each bit separately.
            /// </summary>
            public const ulong ARGS_PARAM_HUU_FIRMWARE_UPDATER = 1;
            public const ulong ARGS_PARAM_CURRENT_TIME = 2;
            public const ulong ARGS_PARAM_DN = 4;
            public const ulong ARGS_PARAM_HUU_IMAGE_VERSION = 8;
            public const ulong ARGS_PARAM_OVERALL_STATUS = 16;
            public const ulong ARGS_PARAM_UPDATE_END_TIME = 32;
            public const ulong ARGS_PARAM_UPDATE_START_TIME = 64;
            public const ulong ARGS_PARAM_HIERARCHY = 128;
            public const ulong ARGS_PARAM_FILTER = 256;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 512;

            public HuuFirmwareUpdater HuuFirmwareUpdater { get; set; }
            public string CurrentTime { get; set; }
            public string Dn { get; set; }
            public string HuuImageVersion { get; set; }
            public string OverallStatus { get; set; }
            public string UpdateEndTime { get; set; }
            public string UpdateStartTime { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        #region Cmdlet Attributes

        #region ParamSet All

        #region ParamSet HuuFirmwareUpdater
        /// <summary>
        /// Piped updater objects bind here and select the HuuFirmwareUpdater set. The parameter is
        /// mandatory only within that set.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "HuuFirmwareUpdater",
                   ValueFromPipeline = true)]
        public HuuFirmwareUpdater HuuFirmwareUpdater
        {
            get { return huuFirmwareUpdater; }
            set { huuFirmwareUpdater = value; }
        }
        #endregion ParamSet HuuFirmwareUpdater

        /// <summary>
        /// Parameters without a ParameterSetName belong to every set, so they can be combined with
        /// a piped updater. Strings longer than 510 characters are rejected at binding. An empty
        /// string passes and later becomes a condition on an empty value.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string CurrentTime
        {
            get;
            set; 
        }

        /// <summary>
        /// Dn is capped at 255 characters, unlike the 510 used by the other string parameters.
        /// </summary>
        [Dn]
        [Parameter]
        [ValidateLength(0, 255)]
        public string Dn
        {
            get;
            set; 
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string HuuImageVersion
        {
            get;
            set; 
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string OverallStatus
        {
            get;
            set; 
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string UpdateEndTime
        {
            get;
            set; 
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string UpdateStartTime
        {
            get;
            set; 
        }

        /// <summary>
        /// Only the first args object's Hierarchy is read in ProcessUcsTask, so it applies to the
        /// whole query.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get;
            set;
        }

        /// <summary>
        /// Free-form filter text with no length check. It is parsed in ProcessUcsTask against the
        /// huuFirmwareUpdateStatus class.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get;
            set;
        }

        /// <summary>
        /// Each non-empty key becomes an equality condition on the property of that name, with its
        /// first character lowercased.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { get; set; }

        #endregion ParamSet All

        #endregion

        /// <summary>
        /// Copies only the parameters the user actually supplied and records a bit for each. This
        /// lets ProcessUcsTask tell an omitted parameter apart from one given as empty.
        /// </summary>
        protected override Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroHuuFirmwareUpdateStatusArgs args =
                new GetZalveroHuuFirmwareUpdateStatusArgs();

            args.ParameterSetName = this.ParameterSetName;

            // This IsBound takes a parameter name, while ProcessUcsTask tests the numeric bits set
            // here. The names and flags must stay paired.
            if (IsBound("HuuFirmwareUpdater"))
            {
                args.HuuFirmwareUpdater = this.HuuFirmwareUpdater;
                args.BoundParameters |= GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_HUU_FIRMWARE_UPDATER;
            }

            if (IsBound("CurrentTime"))
            {
                args.CurrentTime = this.CurrentTime;
                args.BoundParameters |= GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_CURRENT_TIME;
            }

            if (IsBound("Dn"))
            {
                args.Dn = this.Dn;
                args.BoundParameters |= GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_DN;
            }

            if (IsBound("HuuImageVersion"))
            {
                args.HuuImageVersion = this.HuuImageVersion;
                args.BoundParameters |= GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_HUU_IMAGE_VERSION;
            }

            if (IsBound("OverallStatus"))
            {
                args.OverallStatus = this.OverallStatus;
                args.BoundParameters |= GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_OVERALL_STATUS;
            }

            if (IsBound("UpdateEndTime"))
            {
                args.UpdateEndTime = this.UpdateEndTime;
                args.BoundParameters |= GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_UPDATE_END_TIME;
            }

            if (IsBound("UpdateStartTime"))
            {
                args.UpdateStartTime = this.UpdateStartTime;
                args.BoundParameters |= GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_UPDATE_START_TIME;
            }

            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.Hierarchy;
                args.BoundParameters |= GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                args.Filter = this.Filter;
                args.BoundParameters |= GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        /// <summary>
        /// Uses the piped updater's own handle, so the query goes to the connection that object
        /// came from. It returns null when no updater is bound or the updater has no handle.
        /// </summary>
        protected override Ucs.Core.BaseHandle[] DeductUcsHandle()
        {
            if (huuFirmwareUpdater != null &&
                huuFirmwareUpdater.GetHandle() != null)
            {
                return new Ucs.Core.BaseHandle[]
                    { huuFirmwareUpdater.GetHandle() };
            }

            return null;
        }

        protected override void ProcessUcs(UcsTask task,
                               BaseHandle hUcs,
                               params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            // cb is forwarded to the static worker, which reads DumpXml from it and passes it on
            // to the result handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs,
                                                       UcsCmdletArgs cmdletArgs)
        {
            // Returns the upload task type for every call, whatever arguments were given.
            return UcsTaskType.uploadTask;
        }

        /// <summary>
        /// Builds one filter over all args objects, then issues one ConfigResolveClass query. A row
        /// matches if it satisfies every condition of at least one args object.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task,
                                             BaseHandle hUcs,
                                             UcsCmdletArgs[] cmdletArgs,
                                             UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (GetZalveroHuuFirmwareUpdateStatusArgs parms in cmdletArgs)
            {
                // The updater's dn is kept aside and applied after the other conditions, as a
                // prefix match that limits the results to that updater's children.
                string dn = null;
                if (parms.IsBound(GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_HUU_FIRMWARE_UPDATER))
                {
                    dn = ((ManagedObject)parms.HuuFirmwareUpdater).Dn;
                }

                AndFilter andFilter = new AndFilter();

                // Each bound property adds one exact-equality condition on the same class. Calling
                // ToString on a string returns the same value.
                if (parms.IsBound(GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_CURRENT_TIME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "huuFirmwareUpdateStatus",
                            Property = "currentTime",
                            Value = parms.CurrentTime.ToString()
                        }
                        );
                }

                if (parms.IsBound(GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "huuFirmwareUpdateStatus",
                            Property = "dn",
                            Value = parms.Dn.ToString()
                        }
                        );
                }

                if (parms.IsBound(GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_HUU_IMAGE_VERSION))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "huuFirmwareUpdateStatus",
                            Property = "huuImageVersion",
                            Value = parms.HuuImageVersion.ToString()
                        }
                        );
                }

                if (parms.IsBound(GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_OVERALL_STATUS))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "huuFirmwareUpdateStatus",
                            Property = "overallStatus",
                            Value = parms.OverallStatus.ToString()
                        }
                        );
                }

                if (parms.IsBound(GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_UPDATE_END_TIME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "huuFirmwareUpdateStatus",
                            Property = "updateEndTime",
                            Value = parms.UpdateEndTime.ToString()
                        }
                        );
                }

                if (parms.IsBound(GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_UPDATE_START_TIME))
                {
                    andFilter.AddChild(
                        new EqFilter
                        {
                            Class = "huuFirmwareUpdateStatus",
                            Property = "updateStartTime",
                            Value = parms.UpdateStartTime.ToString()
                        }
                        );
                }

                if (parms.IsBound(GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are cast to string by the foreach, so a non-string key throws
                    // InvalidCastException. A null value is compared as an empty string.
                    foreach (string key in parms.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(
                                new EqFilter
                                {
                                    Class = "huuFirmwareUpdateStatus",
                                    Property = CmdletUtils.FirstCharLower(key),
                                    Value = parms.XtraProperty[key] == null ? "" : parms.XtraProperty[key].ToString()
                                }
                                );
                        }
                    }
                }

                if (!string.IsNullOrEmpty(dn))
                {
                    // The pattern is anchored and ends with a slash, so it matches only
                    // descendants. For example, the dn "sys/huu" becomes "^sys/huu/", which
                    // matches "sys/huu/status" but not "sys/huu" itself. Regex.Escape keeps
                    // characters such as "." in a dn literal.
                    andFilter.AddChild(
                        new WcardFilter
                        {
                            Class = "huuFirmwareUpdateStatus",
                            Property = "dn",
                            Value = "^" + Regex.Escape(dn) + "/"
                        }
                    );
                }

                // The user filter text is parsed against this class, and FixFilter adjusts it for
                // whether the handle's model is Unified. The AND-ed result is then added like any
                // other condition. hUcs must be an ZalveroHandle here, or the cast throws.
                if (parms.IsBound(GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(
                        parms.Filter, "huuFirmwareUpdateStatus");
                    CmdletUtils.FixFilter(filter, "huuFirmwareUpdateStatus",
                       ((ZalveroHandle)hUcs).ModelType == ModelType.Unified ? true : false);
                    andFilter.AddChild(filter);
                }

                // With several conditions, the AND is passed through
                // HandleFilterMaxComponentLimit. A single condition is added without an AND
                // wrapper. An args object with no conditions adds no branch, so it does not widen
                // the OR to match everything.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs,andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(child);
                }
            }

            // The same collapsing is applied one level up. If no args object produced a condition,
            // f stays null and the query is sent with no filter object.
            FilterFilter f = null;
            if (orFilter.GetChildCount() > 1)
            {
                f = new FilterFilter();
                f.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                f = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                    f.AddChild(child);
            }

            // Only the first element is read here, so cmdletArgs must hold at least one args
            // object, or the index throws.
            GetZalveroHuuFirmwareUpdateStatusArgs args =
                cmdletArgs[0] as GetZalveroHuuFirmwareUpdateStatusArgs;
            {
                // The class name, filter, hierarchy flag and cb.DumpXml go into a single query,
                // and the hierarchy flag is passed as the string "true" or "false".
                ConfigResolveClass result =
                    MethodFactory.ConfigResolveClass(
                        hUcs,
                        "huuFirmwareUpdateStatus",
                        f,
                        args.IsBound(GetZalveroHuuFirmwareUpdateStatusArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                        cb.DumpXml);

                // The type argument gives HandleConfigResolveClass the managed object type to
                // produce from the result for this task.
                CmdletUtils.HandleConfigResolveClass <HuuFirmwareUpdateStatus>(task, hUcs, result, cb);
            }
        }
    }
    #endregion Get-ZalveroHuuFirmwareUpdateStatus
}
