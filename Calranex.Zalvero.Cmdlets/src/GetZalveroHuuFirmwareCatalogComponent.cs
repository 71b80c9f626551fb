/*
 * Looks up huuFirmwareCatalogComponent managed objects and writes them out as
 * HuuFirmwareCatalogComponent objects. GetCmdletArgs captures the bound parameters of each
 * invocation in an args object, together with a bitmask of the ones supplied. ProcessUcsTask turns
 * each args object into an AND of exact matches, a child-DN prefix match and an optional user
 * filter. It then ORs the sets together and issues one ConfigResolveClass call per handle. A
 * HuuFirmwareCatalog received from the pipeline limits the search to its children, and
 * DeductUcsHandle uses that catalog's handle to choose the connection.
 */
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero.Cmdlets;

namespace Calranex.Zalvero.Cmdlets {
    /// <summary>
    /// <para>Cmdlet for getting the component for the firmware catalog management.</para>
    /// </summary>
    /// <example>
    /// <code>PS C:\> Get-ZalveroHuuFirmwareCatalogComponent</code>
    /// <para>This example gets the HUU Firmware Catalog Component </para>
    /// </example>
    [Cmdlet (
        "Get",
        "ZalveroHuuFirmwareCatalogComponent",
        DefaultParameterSetName = "All")]
    [OutputType(
        typeof(HuuFirmwareCatalogComponent),
        typeof(ManagedObject))]
    public class GetZalveroHuuFirmwareCatalogComponent : ZalveroConnCmdlet {
        private const string VERB       = "Get";
        private const string NOUN       = "ZalveroHuuFirmwareCatalogComponent";

        /// <summary>
        /// Holds one invocation's values for ProcessUcsTask. Id is a uint whose default is 0, so
        /// only the ARGS_PARAM_ID flag shows whether 0 was actually asked for.
        /// </summary>
        protected class GetZalveroHuuFirmwareCatalogComponentArgs : UcsCmdletArgs {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_HUU_FIRMWARE_CATALOG = "HuuFirmwareCatalog";
            /// <summary>
            /// Flags are distinct powers of two that are OR-ed into BoundParameters and tested with
            /// IsBound. Adding a parameter takes the next free bit, 0x100.
            /// </summary>
            public const ulong ARGS_PARAM_HUU_FIRMWARE_CATALOG = 0x1;
            public const ulong ARGS_PARAM_ID = 0x2;
            public const ulong ARGS_PARAM_COMPONENT_NAME = 0x4;
            public const ulong ARGS_PARAM_DESCRIPTION = 0x8;
            public const ulong ARGS_PARAM_DN = 0x10;
            public const ulong ARGS_PARAM_HIERARCHY = 0x20;
            public const ulong ARGS_PARAM_FILTER = 0x40;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x80;
            public HuuFirmwareCatalog HuuFirmwareCatalog { get; set; }
            public uint Id { get; set; }
            public string ComponentName { get; set; }
            public string Description { get; set; }
            public string Dn { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Every call is classed as OTHERS regardless of handle or arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.OTHERS;
        }

        /// <summary>
        /// Answers every argument set queued for one handle with a single class query, combining
        /// the sets as alternatives.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            var orFilter = new OrFilter();
            for (int i = 0; i < cmdletArgs.Length; ++i) {
                // All elements must be this args type, or the `as` cast yields null and IsBound
                // throws.
                var args = cmdletArgs[i] as GetZalveroHuuFirmwareCatalogComponentArgs;
                string parentDn = null;
                // The catalog's DN serves only as the prefix for the descendant match below.
                if (args.IsBound(GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_HUU_FIRMWARE_CATALOG))
                    parentDn = args.HuuFirmwareCatalog.Dn;

                // Conditions from one argument set are combined so that all of them must match.
                // Each is an exact equality on a huuFirmwareCatalogComponent property.
                var andFilter = new AndFilter();
                if (args.IsBound(GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_COMPONENT_NAME))
                    andFilter.AddChild(new EqFilter { Class = "huuFirmwareCatalogComponent", Property = "componentName", Value = args.ComponentName.ToString() });
                if (args.IsBound(GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_DESCRIPTION))
                    andFilter.AddChild(new EqFilter { Class = "huuFirmwareCatalogComponent", Property = "description", Value = args.Description.ToString() });
                if (args.IsBound(GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter { Class = "huuFirmwareCatalogComponent", Property = "dn", Value = args.Dn.ToString() });
                // uint.ToString writes the Id in decimal, so an Id of 7 is compared as the text 7.
                if (args.IsBound(GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_ID))
                    andFilter.AddChild(new EqFilter { Class = "huuFirmwareCatalogComponent", Property = "id", Value = args.Id.ToString() });
                // Each extra pair adds an equality. The key is passed through
                // CmdletUtils.FirstCharLower to make the property name, and a null value matches
                // an empty string.
                if (args.IsBound(GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (var key in args.XtraProperty.Keys) {
                        // Empty or null keys are ignored. A non-string key throws at this cast.
                        if (!string.IsNullOrEmpty((string)key))
                            andFilter.AddChild(new EqFilter { Class = "huuFirmwareCatalogComponent", Property = CmdletUtils.FirstCharLower((string)key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
                    }
                }


                // Selects only objects under the catalog. For a parent DN of c(1), Regex.Escape
                // gives ^c\(1\)/, and the required slash keeps the catalog itself and a sibling
                // such as c(1)x out.
                if (!string.IsNullOrEmpty(parentDn))
                    andFilter.AddChild(new WcardFilter { Class = "huuFirmwareCatalogComponent", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });

                // User filter text is parsed for huuFirmwareCatalogComponent and added as one more
                // AND condition, so it narrows rather than replaces the other criteria.
                if (args.IsBound(GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter,"huuFirmwareCatalogComponent");

                    // A Filter requires hUcs to be a ZalveroHandle, since ModelType is
                    // dereferenced directly. The boolean passed tells FixFilter whether the model
                    // is C_SERIES.
                    CmdletUtils.FixFilter(filter, "huuFirmwareCatalogComponent", (hUcs as ZalveroHandle).ModelType == ModelType.C_SERIES);
                    andFilter.AddChild(filter);
                }
                // Several conditions stay wrapped in the AND, after HandleFilterMaxComponentLimit.
                // One condition goes into the OR unwrapped, and an argument set with none
                // contributes nothing.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andFilter.GetChildCount() == 1) {
                    foreach (var child in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(child);
                    }
                } 
            }

            // Stays null when no argument set yielded any condition, in which case the class is
            // queried without a filter.
            FilterFilter filterFilter = null;
            // Collapses the OR the same way: it is kept only when there are at least two
            // alternatives.
            if (orFilter.GetChildCount() > 1) {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } else if (orFilter.GetChildCount() == 1) {
                filterFilter = new FilterFilter();
                foreach (var child in orFilter.GetChild<AbstractFilter>()) {
                    filterFilter.AddChild(child);
                }
            }
            // Hierarchy comes from the first argument set alone, so the array must hold at least
            // one element.
            GetZalveroHuuFirmwareCatalogComponentArgs firstElem = cmdletArgs[0] as GetZalveroHuuFirmwareCatalogComponentArgs;
            var responseXml =
                MethodFactory.ConfigResolveClass(
                        hUcs,
                        "huuFirmwareCatalogComponent",
                        filterFilter,
                        firstElem.IsBound(GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                        cb.DumpXml);
            // Parses the response XML and writes the results out as HuuFirmwareCatalogComponent
            // objects.
            CmdletUtils.HandleConfigResolveClass<HuuFirmwareCatalogComponent>(task, hUcs, responseXml, cb);
        }
            #region arg_property
            /// <summary>
            /// <para>
            /// <para>The following parameters allow you to specify the DN of the parent managed object: HuuFirmwareCatalog</para>
            /// </para>
            /// </summary>
            [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "HuuFirmwareCatalog")]
            public HuuFirmwareCatalog HuuFirmwareCatalog {
                get {
                    return huuFirmwareCatalog;
                }
                set {
                    huuFirmwareCatalog = value;
                }
            }
            /// <summary>
            /// Position 1 lets the Id be passed without naming the parameter. The value is matched
            /// against the id property.
            /// </summary>
            [Parameter(Position = 1)]
            public uint Id {
                get {
                    return id;
                }
                set {
                    id = value;
                }
            }
            /// <summary>
            /// <para>
            /// <para>The property indicates the name of the component.</para>
            /// </para>
            /// </summary>
            [Parameter]
            [ValidateLength(0, 510)]
            public string ComponentName {
                get {
                    return componentName;
                }
                set {
                    componentName = value;
                }
            }
            /// <summary>
            /// <para>
            /// <para>The property is used to store the version for catalog.</para>
            /// </para>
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
            #endregion arg_property
        #region cmdlet_arg
        /// <summary>
        /// Turned into the string true or false for ConfigResolveClass. Only the first queued
        /// argument set decides it.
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
        /// Each key names an additional property to match exactly. ProcessUcsTask handles key
        /// casing and null values.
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
        /// Copies only the parameters the user bound and records a flag for each. Unbound
        /// parameters keep defaults that ProcessUcsTask never reads.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            var cmdletArgs = new GetZalveroHuuFirmwareCatalogComponentArgs();
            cmdletArgs.ParameterSetName = ParameterSetName;
            if (IsBound("HuuFirmwareCatalog")) {
                cmdletArgs.HuuFirmwareCatalog = huuFirmwareCatalog;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_HUU_FIRMWARE_CATALOG;
            }
            if (IsBound("Id")) {
                cmdletArgs.Id = id;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_ID;
            }
            if (IsBound("ComponentName")) {
                cmdletArgs.ComponentName = componentName;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_COMPONENT_NAME;
            }
            if (IsBound("Description")) {
                cmdletArgs.Description = description;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_DESCRIPTION;
            }
            if (IsBound("Dn")) {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Hierarchy")) {
                cmdletArgs.Hierarchy = @hierarchy;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                cmdletArgs.Filter = @filter;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                cmdletArgs.XtraProperty = xtraProperty ;
                cmdletArgs.BoundParameters |= GetZalveroHuuFirmwareCatalogComponentArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return cmdletArgs;
        }

        /// <summary>
        /// Runs the query on the piped catalog's handle when it has one, and returns null
        /// otherwise.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if (huuFirmwareCatalog != null && huuFirmwareCatalog.GetHandle() != null) {
                return new BaseHandle[] { huuFirmwareCatalog.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Hands off to the static worker with this cmdlet's cb, which supplies the DumpXml
        /// setting.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Backing fields for the parameters, read by GetCmdletArgs and DeductUcsHandle.
        /// </summary>
        private HuuFirmwareCatalog huuFirmwareCatalog;
        private uint id;
        private string componentName;
        private string description;
        private string dn;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion
    }
}
