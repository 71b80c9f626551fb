/*
 * Defines a PowerShell Get cmdlet that queries UCS Central for equipmentPsuCapProvider objects
 * that match the caller's parameters. GetCmdletArgs copies each bound parameter into an args
 * object and sets a matching bit in BoundParameters. ProcessUcs hands the argument sets to the
 * static ProcessUcsTask. That method turns each set into an AND of equality conditions, ORs the
 * sets together, wraps the result in a FilterFilter and sends one ConfigResolveClass request.
 * HandleConfigResolveClass then turns the reply into EquipmentPsuCapProvider output. The bitmask,
 * not the field values, decides which conditions are sent.
 */
namespace Calranex.UcsCentral.Cmdlets {
using Calranex.Ucs.Core.Cmdlets;
using System.Collections;
using System;
using System.Management.Automation;
using Calranex.Ucs.Core;

using Calranex.UcsCentral;    

    /// <summary>
    /// The default parameter set name comes from ARGS_PARAM_SET_ALL, and GetCmdletArgs copies
    /// ParameterSetName into the args so the set name travels with them.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralPsuCapProvider", DefaultParameterSetName = GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_SET_ALL)]
    [OutputType(typeof(Calranex.Ucs.Core.ManagedObject), typeof(EquipmentPsuCapProvider))]
    public class GetUcsCentralPsuCapProvider : UcsCentralConnCmdlet {
        #region HELPER

        private const string VERB = "Get";
        private const string NOUN  = "UcsCentralPsuCapProvider";

        /// <summary>
        /// Reports FastSync for every call; neither the handle nor the args are consulted.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.FastSync;
        }

        /// <summary>
        /// Holds one invocation's parameter values. Each ARGS_PARAM constant is a distinct power of
        /// two, so BoundParameters can record any combination in one UInt64. For example, binding
        /// Model and Vendor gives 1 | 4 = 5. ProcessUcsTask passes these same constants to IsBound
        /// to decide which conditions to build.
        /// </summary>
        protected class GetUcsCentralPsuCapProviderArgs : UcsCmdletArgs {

            public const string ARGS_PARAM_SET_ALL = "All";

            public const UInt64 ARGS_PARAM_MODEL = 1;

            public const UInt64 ARGS_PARAM_REVISION = 2;

            public const UInt64 ARGS_PARAM_VENDOR = 4;

            public const UInt64 ARGS_PARAM_DEPRECATED = 8;

            public const UInt64 ARGS_PARAM_DN = 16;

            public const UInt64 ARGS_PARAM_GENCOUNT = 32;

            public const UInt64 ARGS_PARAM_MGMT_PLANE_VER = 64;

            public const UInt64 ARGS_PARAM_PROM_CARD_TYPE = 128;

            public const UInt64 ARGS_PARAM_HIERARCHY = 256;

            public const UInt64 ARGS_PARAM_FILTER = 512;

            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 1024;

            public String Model {
                get; set;
            }

            public String Revision {
                get; set;
            }

            public String Vendor {
                get; set;
            }

            public String Deprecated {
                get; set;
            }

            public String Dn {
                get; set;
            }

            /// <summary>
            /// Gencount is a UInt32 and cannot be null, so an unbound 0 and a bound 0 hold the same
            /// value; only the ARGS_PARAM_GENCOUNT bit tells them apart.
            /// </summary>
            public UInt32 Gencount {
                get; set;
            }

            public String MgmtPlaneVer {
                get; set;
            }

            public UInt16 PromCardType {
                get; set;
            }

            public SwitchParameter Hierarchy {
                get; set;
            }

            public String Filter {
                get; set;
            }

            public Hashtable XtraProperty {
                get; set;
            }
        }
        #endregion
        
        #region PARAM

        /// <summary>
        /// Backing fields written only through the parameter setters below. The value-type fields
        /// stay 0 unless bound, which is why GetCmdletArgs checks IsBound rather than the values.
        /// </summary>
        private String model;

        private String revision;

        private String vendor;

        private String deprecated;

        private String dn;

        private UInt32 gencount;

        private String mgmtPlaneVer;

        private UInt16 promCardType;

        private SwitchParameter hierarchy;

        private String filter;

        private Hashtable xtraProperty;

        /// <summary>
        /// Model, Revision and Vendor take positions 1 to 3 and accept 1 to 510 characters, so an
        /// empty string fails validation before GetCmdletArgs runs.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public String Model {
            set {
                this.model = value;
            }
            get {
                return this.model;
            }
        }

        [Parameter(Position = 2)]
        [ValidateLength(1, 510)]
        public String Revision {
            set {
                this.revision = value;
            }
            get {
                return this.revision;
            }
        }

        [Parameter(Position = 3)]
        [ValidateLength(1, 510)]
        public String Vendor {
            set {
                this.vendor = value;
            }
            get {
                return this.vendor;
            }
        }

        /// <summary>
        /// IgnoreCase is false, so only the four lowercase spellings pass; for example, True is
        /// rejected at binding. The chosen text is sent unchanged as the deprecated filter value.
        /// </summary>
        [Parameter]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public String Deprecated {
            set {
                this.deprecated = value;
            }
            get {
                return this.deprecated;
            }
        }

        /// <summary>
        /// Dn allows zero length, and so does MgmtPlaneVer, so an empty string can be bound and
        /// becomes an equality condition on an empty value.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn {
            set {
                this.dn = value;
            }
            get {
                return this.dn;
            }
        }

        /// <summary>
        /// Gencount and PromCardType have no validation attributes; any value in the UInt32 or
        /// UInt16 range is accepted and sent as its decimal ToString text, so 7 becomes "7".
        /// </summary>
        [Parameter]
        public UInt32 Gencount {
            set {
                this.gencount = value;
            }
            get {
                return this.gencount;
            }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public String MgmtPlaneVer {
            set {
                this.mgmtPlaneVer = value;
            }
            get {
                return this.mgmtPlaneVer;
            }
        }

        [Parameter]
        public UInt16 PromCardType {
            set {
                this.promCardType = value;
            }
            get {
                return this.promCardType;
            }
        }

        [Parameter]
        public SwitchParameter Hierarchy {
            set {
                this.hierarchy = value;
            }
            get {
                return this.hierarchy;
            }
        }

        /// <summary>
        /// The filter text is not validated at binding; ProcessUcsTask parses it against
        /// equipmentPsuCapProvider.
        /// </summary>
        [Parameter]
        public String Filter {
            set {
                this.filter = value;
            }
            get {
                return this.filter;
            }
        }

        /// <summary>
        /// Each entry becomes one more equality condition. The keys must be strings, because the
        /// foreach in ProcessUcsTask casts each key to string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {
            set {
                this.xtraProperty = value;
            }
            get {
                return this.xtraProperty;
            }
        }
        #endregion
        
        #region PROCESSOR
        
        /// <summary>
        /// Builds a fresh args object and copies only the parameters that IsBound reports by name,
        /// ORing in the matching bit each time. Unbound parameters leave both the property and its
        /// bit at their defaults.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs args = new GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs();
            
            args.ParameterSetName = ParameterSetName;
            if (this.IsBound("Model")) {
                args.Model = this.Model;
                args.BoundParameters |= GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if (this.IsBound("Revision")) {
                args.Revision = this.Revision;
                args.BoundParameters |= GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_REVISION;
            }
            if (this.IsBound("Vendor")) {
                args.Vendor = this.Vendor;
                args.BoundParameters |= GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            if (this.IsBound("Deprecated")) {
                args.Deprecated = this.Deprecated;
                args.BoundParameters |= GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            if (this.IsBound("Dn")) {
                args.Dn = this.Dn;
                args.BoundParameters |= GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Gencount")) {
                args.Gencount = this.Gencount;
                args.BoundParameters |= GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            if (this.IsBound("MgmtPlaneVer")) {
                args.MgmtPlaneVer = this.MgmtPlaneVer;
                args.BoundParameters |= GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            if (this.IsBound("PromCardType")) {
                args.PromCardType = this.PromCardType;
                args.BoundParameters |= GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE;
            }
            // The bit records that Hierarchy was bound; ProcessUcsTask reads only this bit, not
            // the switch's value.
            if (this.IsBound("Hierarchy")) {
                args.Hierarchy = this.Hierarchy;
                args.BoundParameters |= GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter")) {
                args.Filter = this.Filter;
                args.BoundParameters |= GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty")) {
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle() {
            return null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask with this cmdlet's control block, so the filter
        /// logic reads no instance state.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }

        /// <summary>
        /// The loop tolerates an empty cmdletArgs, but the Config block reads cmdletArgs[0], so at
        /// least one argument set is required.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            OrFilter filters = new OrFilter();

            // The foreach casts each element to the args type, so an argument set of another
            // UcsCmdletArgs subtype throws InvalidCastException. One AndFilter is built per set.
            foreach (GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs args in cmdletArgs) {
                AndFilter af = new AndFilter();

                #region Filter

                // Conditions are added in property-name order (deprecated, dn, gencount,
                // mgmtPlaneVer, model, promCardType, revision, vendor), then the XtraProperty
                // entries, then the parsed Filter. Every condition targets class
                // equipmentPsuCapProvider.
                if (args.IsBound(GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_DEPRECATED)) {
                    af.AddChild(new EqFilter() {Class = "equipmentPsuCapProvider", Property = "deprecated", Value = args.Deprecated.ToString() });                }
                if (args.IsBound(GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_DN)) {
                    af.AddChild(new EqFilter() {Class = "equipmentPsuCapProvider", Property = "dn", Value = args.Dn.ToString() });                }
                if (args.IsBound(GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_GENCOUNT)) {
                    af.AddChild(new EqFilter() {Class = "equipmentPsuCapProvider", Property = "gencount", Value = args.Gencount.ToString() });                }
                if (args.IsBound(GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER)) {
                    af.AddChild(new EqFilter() {Class = "equipmentPsuCapProvider", Property = "mgmtPlaneVer", Value = args.MgmtPlaneVer.ToString() });                }
                if (args.IsBound(GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_MODEL)) {
                    af.AddChild(new EqFilter() {Class = "equipmentPsuCapProvider", Property = "model", Value = args.Model.ToString() });                }
                if (args.IsBound(GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE)) {
                    af.AddChild(new EqFilter() {Class = "equipmentPsuCapProvider", Property = "promCardType", Value = args.PromCardType.ToString() });                }
                if (args.IsBound(GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_REVISION)) {
                    af.AddChild(new EqFilter() {Class = "equipmentPsuCapProvider", Property = "revision", Value = args.Revision.ToString() });                }
                if (args.IsBound(GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_VENDOR)) {
                    af.AddChild(new EqFilter() {Class = "equipmentPsuCapProvider", Property = "vendor", Value = args.Vendor.ToString() });                }
                if (args.IsBound(GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // Null or empty keys are skipped. The key, passed through
                    // CmdletUtils.FirstCharLower, becomes the property name, and a null value is
                    // sent as an empty string.
                    foreach (string key in args.XtraProperty.Keys) {
                        if (!String.IsNullOrEmpty(key)) {
                            af.AddChild(new EqFilter() {Class = "equipmentPsuCapProvider", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
                        }
                    }
                }
                if (args.IsBound(GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_FILTER)) {
                    // The user's filter string is converted for the class, adjusted by FixFilter,
                    // and then ANDed with the other conditions as a single child.
                    AbstractFilter valFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "equipmentPsuCapProvider");
                    CmdletUtils.FixFilter(valFilter, "equipmentPsuCapProvider");
                    af.AddChild(valFilter);
                }

                // With two or more conditions, the AND passes through
                // HandleFilterMaxComponentLimit before it joins the OR. A lone condition is added
                // without the AND wrapper, and a set with no conditions adds nothing. For example,
                // binding only -Model puts one EqFilter straight into filters.
                if (af.GetChildCount() > 1) {
                    filters.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, af));
                }
                else if (af.GetChildCount() == 1) {
                    foreach (AbstractFilter ab in af.GetChild<AbstractFilter>()) {
                        filters.AddChild(ab);
                    }
                }
                #endregion
            }
            #region Config
            {
                // filter stays null when no argument set contributed a condition.
                FilterFilter filter = null;

                // The same shape applies one level up: several OR branches go through
                // HandleFilterMaxComponentLimit, while a single branch is placed directly under
                // the FilterFilter.
                if (filters.GetChildCount() > 1) {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filters));
                }
                else if (filters.GetChildCount() == 1) {
                    filter = new FilterFilter();
                    foreach (AbstractFilter af in filters.GetChild<AbstractFilter>()) {
                        filter.AddChild(af);
                    }
                }
                {
                    // Hierarchy is read only from the first argument set, even when several sets
                    // were ORed into the filter.
                    GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs args = (GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs)cmdletArgs[0];

                    // The request passes "true" whenever the Hierarchy bit is set, so
                    // -Hierarchy:$false still yields "true"; otherwise it passes "false".
                    // cb.DumpXml is passed along with the class name and filter.
                    ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "equipmentPsuCapProvider", filter, (args.IsBound(GetUcsCentralPsuCapProvider.GetUcsCentralPsuCapProviderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);

                    // The request, task, handle and control block go to HandleConfigResolveClass,
                    // typed to EquipmentPsuCapProvider.
                    CmdletUtils.HandleConfigResolveClass<EquipmentPsuCapProvider>(task, hUcs, cResolveClass, cb);
                }
            }
            #endregion
        }
        #endregion
    }
}
