/*
 * Looks up huuFirmwareCatalog managed objects over a Zalvero connection and writes them to the
 * pipeline as HuuFirmwareCatalog objects. GetCmdletArgs captures each invocation's bound
 * parameters in an args object whose BoundParameters bitmask records which ones were supplied.
 * ProcessUcsTask turns each args object into an AND of conditions, joins those with OR, and sends
 * one ConfigResolveClass query for the class per handle. A piped HuuController narrows the results
 * to its children and, through DeductUcsHandle, picks the connection the query runs on.
 */
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero.Cmdlets;

namespace Calranex.Zalvero.Cmdlets {
    /// <summary>
    /// <para>Cmdlet for getting the firmware catalog management objects.<br/><br/>  Huu Firmware Catalog is the catalog which contains the HUU Firmware catalog details.<br/><br/></para>
    /// </summary>
    /// <example>
    /// <code>PS C:\> Get-ZalveroHuuFirmwareCatalog</code>
    /// <para>This example gets firmware catalog management post discovery</para>
    /// </example>
    [Cmdlet (
        "Get",
        "ZalveroHuuFirmwareCatalog",
        DefaultParameterSetName = "All")]
    [OutputType(
        typeof(HuuFirmwareCatalog),
        typeof(ManagedObject))]
    public class GetZalveroHuuFirmwareCatalog : ZalveroConnCmdlet {
        private const string VERB       = "Get";
        private const string NOUN       = "ZalveroHuuFirmwareCatalog";

        /// <summary>
        /// Carries one invocation's parameter values to ProcessUcsTask. A property counts only when
        /// its flag is set in BoundParameters, which is how a parameter that was left out is told
        /// apart from one given its default value.
        /// </summary>
        protected class GetZalveroHuuFirmwareCatalogArgs : UcsCmdletArgs {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_HUU_CONTROLLER = "HuuController";
            /// <summary>
            /// Each flag is a distinct power of two, so the flags can be OR-ed into BoundParameters
            /// and tested one by one with IsBound. A new parameter needs the next free bit, 0x80,
            /// or it would collide with an existing flag.
            /// </summary>
            public const ulong ARGS_PARAM_HUU_CONTROLLER = 0x1;
            public const ulong ARGS_PARAM_DESCRIPTION = 0x2;
            public const ulong ARGS_PARAM_DN = 0x4;
            public const ulong ARGS_PARAM_NUM_OF_COMPONENTS = 0x8;
            public const ulong ARGS_PARAM_HIERARCHY = 0x10;
            public const ulong ARGS_PARAM_FILTER = 0x20;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x40;
            public HuuController HuuController { get; set; }
            public string Description { get; set; }
            public string Dn { get; set; }
            public string NumOfComponents { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Every call is classed as OTHERS, whatever the handle or arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.OTHERS;
        }

        /// <summary>
        /// Receives all argument sets queued for one handle and answers them with a single class
        /// query, so several pipeline inputs come back in one response.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            var orFilter = new OrFilter();
            for (int i = 0; i < cmdletArgs.Length; ++i) {
                // Every element must be this args type. Any other type gives null here, and the
                // IsBound call below then throws.
                var args = cmdletArgs[i] as GetZalveroHuuFirmwareCatalogArgs;
                string parentDn = null;
                // The parent's DN is used only to build the child prefix match further down.
                if (args.IsBound(GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_HUU_CONTROLLER))
                    parentDn = args.HuuController.Dn;

                // All conditions from one argument set must hold together. Each condition is an
                // exact equality on a property of huuFirmwareCatalog.
                var andFilter = new AndFilter();
                if (args.IsBound(GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_DESCRIPTION))
                    andFilter.AddChild(new EqFilter { Class = "huuFirmwareCatalog", Property = "description", Value = args.Description.ToString() });
                if (args.IsBound(GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter { Class = "huuFirmwareCatalog", Property = "dn", Value = args.Dn.ToString() });
                if (args.IsBound(GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_NUM_OF_COMPONENTS))
                    andFilter.AddChild(new EqFilter { Class = "huuFirmwareCatalog", Property = "numOfComponents", Value = args.NumOfComponents.ToString() });
                // Each extra entry becomes one more equality. The key goes through
                // CmdletUtils.FirstCharLower to form the property name, and a null value is
                // compared as an empty string.
                if (args.IsBound(GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (var key in args.XtraProperty.Keys) {
                        // Null or empty keys are skipped. A key that is not a string makes this
                        // cast throw.
                        if (!string.IsNullOrEmpty((string)key))
                            andFilter.AddChild(new EqFilter { Class = "huuFirmwareCatalog", Property = CmdletUtils.FirstCharLower((string)key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
                    }
                }


                // Matches descendants of the parent only. For a parent DN of a.b the pattern is
                // ^a\.b/, and the trailing slash excludes both the parent itself and a sibling
                // that shares the prefix, such as a.bc.
                if (!string.IsNullOrEmpty(parentDn))
                    andFilter.AddChild(new WcardFilter { Class = "huuFirmwareCatalog", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });

                // The filter text is parsed against huuFirmwareCatalog and ANDed with the other
                // conditions rather than replacing them.
                if (args.IsBound(GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter,"huuFirmwareCatalog");

                    // When a filter is given, hUcs must be a ZalveroHandle, because its ModelType
                    // is read without a null check. The boolean passed tells FixFilter whether the
                    // model is C_SERIES.
                    CmdletUtils.FixFilter(filter, "huuFirmwareCatalog", (hUcs as ZalveroHandle).ModelType == ModelType.C_SERIES);
                    andFilter.AddChild(filter);
                }
                // Two or more conditions stay grouped as an AND after passing through
                // HandleFilterMaxComponentLimit. A single condition is added bare, and an argument
                // set with no conditions adds nothing to the OR.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andFilter.GetChildCount() == 1) {
                    foreach (var child in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(child);
                    }
                } 
            }

            // If no argument set produced a condition, filterFilter stays null and the query is
            // sent unfiltered.
            FilterFilter filterFilter = null;
            // Applies the same collapsing one level up: several alternatives keep the OR, and a
            // single one is used directly.
            if (orFilter.GetChildCount() > 1) {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } else if (orFilter.GetChildCount() == 1) {
                filterFilter = new FilterFilter();
                foreach (var child in orFilter.GetChild<AbstractFilter>()) {
                    filterFilter.AddChild(child);
                }
            }
            // Hierarchy is read from the first argument set only, so the array must not be empty,
            // and later sets' values have no effect.
            GetZalveroHuuFirmwareCatalogArgs firstElem = cmdletArgs[0] as GetZalveroHuuFirmwareCatalogArgs;
            var responseXml =
                MethodFactory.ConfigResolveClass(
                        hUcs,
                        "huuFirmwareCatalog",
                        filterFilter,
                        firstElem.IsBound(GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                        cb.DumpXml);
            // Parses the response and emits the results as HuuFirmwareCatalog objects.
            CmdletUtils.HandleConfigResolveClass<HuuFirmwareCatalog>(task, hUcs, responseXml, cb);
        }
            #region arg_property
            /// <summary>
            /// <para>
            /// <para>The following parameters allow you to specify the DN of the parent managed object: HuuController</para>
            /// </para>
            /// </summary>
            [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "HuuController")]
            public HuuController HuuController {
                get {
                    return huuController;
                }
                set {
                    huuController = value;
                }
            }
            /// <summary>
            /// Matched exactly against description. PowerShell rejects values longer than 510
            /// characters during binding.
            /// </summary>
            [Parameter]
            [ValidateLength(0, 510)]
            public string Description {
                get {
                    return description;
                }
                set {
                    description = value;
                }
            }
            /// <summary>
            /// <para>
            /// <para>The following parameters allow you to specify the fully distinguished name <br/>	You can specify the following values in the procedures, pipeline input, and property parameters: <br/>	BaseDn <br/>	DistinguishedName <br/>	Dn </para>
            /// </para>
            /// </summary>
            [Parameter]
            [ValidateLength(0, 255)]
            [Dn]
            public string Dn {
                get {
                    return dn;
                }
                set {
                    dn = value;
                }
            }
            /// <summary>
            /// <para>
            /// <para>The property indicates the number of components per catalog.</para>
            /// </para>
            /// </summary>
            [Parameter]
            [ValidateLength(0, 510)]
            public string NumOfComponents {
                get {
                    return numOfComponents;
                }
                set {
                    numOfComponents = value;
                }
            }
            #endregion arg_property
        #region cmdlet_arg
        /// <summary>
        /// Sent to ConfigResolveClass as the string true or false. Only the first queued argument
        /// set's value is used.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {
            get {
                return hierarchy;
            }
            set {
                hierarchy = value;
            }
        }

        [Parameter]
        public string Filter {
            get {
                return filter;
            }
            set {
                filter = value;
            }
        }

        /// <summary>
        /// Keys name further properties to match exactly. ProcessUcsTask handles key casing and
        /// null values.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {
            get {
                return xtraProperty;
            }
            set {
                xtraProperty = value;
            }
        }

        /// <summary>
        /// Copies only the parameters the user actually bound and sets their flags. Parameters left
        /// out carry no flag, so ProcessUcsTask ignores them.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            var cmdletArgs = new GetZalveroHuuFirmwareCatalogArgs();
            cmdletArgs.ParameterSetName = ParameterSetName;
            if (IsBound("HuuController")) {
                cmdletArgs.HuuController = huuController;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_HUU_CONTROLLER;
            }
            if (IsBound("Description")) {
                cmdletArgs.Description = description;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_DESCRIPTION;
            }
            if (IsBound("Dn")) {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_DN;
            }
            if (IsBound("NumOfComponents")) {
                cmdletArgs.NumOfComponents = numOfComponents;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_NUM_OF_COMPONENTS;
            }
            if (IsBound("Hierarchy")) {
                cmdletArgs.Hierarchy = @hierarchy;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                cmdletArgs.Filter = @filter;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                cmdletArgs.XtraProperty = xtraProperty ;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return cmdletArgs;
        }

        /// <summary>
        /// When the piped HuuController carries a handle, the query runs on that handle; otherwise
        /// null is returned.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if (huuController != null && huuController.GetHandle() != null) {
                return new BaseHandle[] { huuController.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Delegates to the static worker and passes this cmdlet's cb, whose DumpXml setting goes
        /// with the request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Backing fields for the parameters, read by GetCmdletArgs and DeductUcsHandle.
        /// </summary>
        private HuuController huuController;
        private string description;
        private string dn;
        private string numOfComponents;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion
    }
}
