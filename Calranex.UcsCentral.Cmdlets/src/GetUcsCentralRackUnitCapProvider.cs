/*
 * Defines a PowerShell Get cmdlet that queries UCS Central for equipmentRackUnitCapProvider
 * objects, with a MaxLocalDisks condition among its filters. GetCmdletArgs snapshots the bound
 * parameters and records each one as a bit in BoundParameters. ProcessUcs passes the snapshots
 * with the control block to the static ProcessUcsTask. There, each snapshot becomes an AND of
 * equality conditions, the snapshots are ORed, and the result is wrapped in a FilterFilter. A
 * single ConfigResolveClass request carries that filter, and HandleConfigResolveClass turns its
 * reply into EquipmentRackUnitCapProvider output.
 */
namespace Calranex.UcsCentral.Cmdlets {
using Calranex.Ucs.Core.Cmdlets;
using System.Collections;
using System;
using System.Management.Automation;
using Calranex.Ucs.Core;

using Calranex.UcsCentral;    

    /// <summary>
    /// ARGS_PARAM_SET_ALL supplies the default parameter set name; GetCmdletArgs copies the active
    /// ParameterSetName into the args object.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralRackUnitCapProvider", DefaultParameterSetName = GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_SET_ALL)]
    [OutputType(typeof(Calranex.Ucs.Core.ManagedObject), typeof(EquipmentRackUnitCapProvider))]
    public class GetUcsCentralRackUnitCapProvider : UcsCentralConnCmdlet {
        #region HELPER

        private const string VERB = "Get";
        private const string NOUN  = "UcsCentralRackUnitCapProvider";

        /// <summary>
        /// Always answers FastSync; the handle and args arguments are ignored.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.FastSync;
        }

        /// <summary>
        /// Carries one invocation's values plus the BoundParameters mask. Each constant below must
        /// stay a unique power of two so that bits never overlap; binding Model, Dn and Filter, for
        /// example, gives 1 | 16 | 1024 = 1041.
        /// </summary>
        protected class GetUcsCentralRackUnitCapProviderArgs : UcsCmdletArgs {

            public const string ARGS_PARAM_SET_ALL = "All";

            public const UInt64 ARGS_PARAM_MODEL = 1;

            public const UInt64 ARGS_PARAM_REVISION = 2;

            public const UInt64 ARGS_PARAM_VENDOR = 4;

            public const UInt64 ARGS_PARAM_DEPRECATED = 8;

            public const UInt64 ARGS_PARAM_DN = 16;

            public const UInt64 ARGS_PARAM_GENCOUNT = 32;

            /// <summary>
            /// MaxLocalDisks occupies 64, which places MgmtPlaneVer, PromCardType, Hierarchy,
            /// Filter and XtraProperty at 128 through 2048.
            /// </summary>
            public const UInt64 ARGS_PARAM_MAX_LOCAL_DISKS = 64;

            public const UInt64 ARGS_PARAM_MGMT_PLANE_VER = 128;

            public const UInt64 ARGS_PARAM_PROM_CARD_TYPE = 256;

            public const UInt64 ARGS_PARAM_HIERARCHY = 512;

            public const UInt64 ARGS_PARAM_FILTER = 1024;

            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 2048;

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

            public UInt32 Gencount {
                get; set;
            }

            /// <summary>
            /// MaxLocalDisks, like Gencount and PromCardType, is a value type, so 0 means either
            /// "unbound" or "bound to 0"; only its flag bit distinguishes the two.
            /// </summary>
            public UInt16 MaxLocalDisks {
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
        /// Backing fields for the cmdlet parameters, set only by PowerShell binding through the
        /// setters below. GetCmdletArgs reads them only when IsBound confirms binding.
        /// </summary>
        private String model;

        private String revision;

        private String vendor;

        private String deprecated;

        private String dn;

        private UInt32 gencount;

        private UInt16 maxLocalDisks;

        private String mgmtPlaneVer;

        private UInt16 promCardType;

        private SwitchParameter hierarchy;

        private String filter;

        private Hashtable xtraProperty;

        /// <summary>
        /// Model, Revision and Vendor bind positionally at 1, 2 and 3, and each needs 1 to 510
        /// characters, so an empty string is refused at binding time.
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
        /// Matching is case-sensitive because IgnoreCase is false, so "yes" passes and "Yes" does
        /// not. The accepted string is later used verbatim as the deprecated filter value.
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
        /// A zero-length Dn passes validation and then produces an equality condition with an empty
        /// value; MgmtPlaneVer behaves the same way.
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

        [Parameter]
        public UInt32 Gencount {
            set {
                this.gencount = value;
            }
            get {
                return this.gencount;
            }
        }

        /// <summary>
        /// There is no range attribute, so MaxLocalDisks accepts 0 through 65535 and is sent as
        /// decimal text, for example 4 as "4".
        /// </summary>
        [Parameter]
        public UInt16 MaxLocalDisks {
            set {
                this.maxLocalDisks = value;
            }
            get {
                return this.maxLocalDisks;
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
        /// Filter is free text here; ProcessUcsTask parses it with ConvertToAbstractFilter and
        /// adjusts it with FixFilter for equipmentRackUnitCapProvider.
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
        /// Every non-empty key adds one equality condition. A key that is not a string makes the
        /// cast in ProcessUcsTask's foreach throw InvalidCastException.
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
        /// Creates a new args object for each call. Each if copies one parameter only when IsBound
        /// reports it by name and ORs the matching flag, so unbound parameters contribute neither a
        /// value nor a bit.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs args = new GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs();
            
            args.ParameterSetName = ParameterSetName;
            if (this.IsBound("Model")) {
                args.Model = this.Model;
                args.BoundParameters |= GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if (this.IsBound("Revision")) {
                args.Revision = this.Revision;
                args.BoundParameters |= GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_REVISION;
            }
            if (this.IsBound("Vendor")) {
                args.Vendor = this.Vendor;
                args.BoundParameters |= GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            if (this.IsBound("Deprecated")) {
                args.Deprecated = this.Deprecated;
                args.BoundParameters |= GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            if (this.IsBound("Dn")) {
                args.Dn = this.Dn;
                args.BoundParameters |= GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Gencount")) {
                args.Gencount = this.Gencount;
                args.BoundParameters |= GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            // Because MaxLocalDisks cannot be null, the flag set here is the only record that the
            // caller actually supplied it.
            if (this.IsBound("MaxLocalDisks")) {
                args.MaxLocalDisks = this.MaxLocalDisks;
                args.BoundParameters |= GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_MAX_LOCAL_DISKS;
            }
            if (this.IsBound("MgmtPlaneVer")) {
                args.MgmtPlaneVer = this.MgmtPlaneVer;
                args.BoundParameters |= GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            if (this.IsBound("PromCardType")) {
                args.PromCardType = this.PromCardType;
                args.BoundParameters |= GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE;
            }
            // Only the fact of binding is recorded in the mask; ProcessUcsTask never inspects the
            // switch value itself.
            if (this.IsBound("Hierarchy")) {
                args.Hierarchy = this.Hierarchy;
                args.BoundParameters |= GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter")) {
                args.Filter = this.Filter;
                args.BoundParameters |= GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty")) {
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle() {
            return null;
        }

        /// <summary>
        /// Delegates to the static ProcessUcsTask, passing this.cb explicitly because a static
        /// method cannot reach the instance field.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }

        /// <summary>
        /// Each argument set is processed independently into its own AND group, and all groups meet
        /// in the single OrFilter named filters.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            OrFilter filters = new OrFilter();

            // The foreach performs a cast per element, so every entry in cmdletArgs has to be a
            // GetUcsCentralRackUnitCapProviderArgs or an InvalidCastException is thrown.
            foreach (GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs args in cmdletArgs) {
                AndFilter af = new AndFilter();

                #region Filter

                // The order of conditions is fixed: deprecated, dn, gencount, maxLocalDisks,
                // mgmtPlaneVer, model, promCardType, revision, vendor, then XtraProperty pairs,
                // then the parsed Filter. All use class equipmentRackUnitCapProvider.
                if (args.IsBound(GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_DEPRECATED)) {
                    af.AddChild(new EqFilter() {Class = "equipmentRackUnitCapProvider", Property = "deprecated", Value = args.Deprecated.ToString() });                }
                if (args.IsBound(GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_DN)) {
                    af.AddChild(new EqFilter() {Class = "equipmentRackUnitCapProvider", Property = "dn", Value = args.Dn.ToString() });                }
                if (args.IsBound(GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_GENCOUNT)) {
                    af.AddChild(new EqFilter() {Class = "equipmentRackUnitCapProvider", Property = "gencount", Value = args.Gencount.ToString() });                }
                // maxLocalDisks is compared through its decimal string, so binding 2 adds the
                // condition maxLocalDisks equal to "2".
                if (args.IsBound(GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_MAX_LOCAL_DISKS)) {
                    af.AddChild(new EqFilter() {Class = "equipmentRackUnitCapProvider", Property = "maxLocalDisks", Value = args.MaxLocalDisks.ToString() });                }
                if (args.IsBound(GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER)) {
                    af.AddChild(new EqFilter() {Class = "equipmentRackUnitCapProvider", Property = "mgmtPlaneVer", Value = args.MgmtPlaneVer.ToString() });                }
                if (args.IsBound(GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_MODEL)) {
                    af.AddChild(new EqFilter() {Class = "equipmentRackUnitCapProvider", Property = "model", Value = args.Model.ToString() });                }
                if (args.IsBound(GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE)) {
                    af.AddChild(new EqFilter() {Class = "equipmentRackUnitCapProvider", Property = "promCardType", Value = args.PromCardType.ToString() });                }
                if (args.IsBound(GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_REVISION)) {
                    af.AddChild(new EqFilter() {Class = "equipmentRackUnitCapProvider", Property = "revision", Value = args.Revision.ToString() });                }
                if (args.IsBound(GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_VENDOR)) {
                    af.AddChild(new EqFilter() {Class = "equipmentRackUnitCapProvider", Property = "vendor", Value = args.Vendor.ToString() });                }
                if (args.IsBound(GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // Entries whose key is null or empty are skipped. The property name is the key
                    // after CmdletUtils.FirstCharLower, and a null value becomes an empty string
                    // rather than being dropped.
                    foreach (string key in args.XtraProperty.Keys) {
                        if (!String.IsNullOrEmpty(key)) {
                            af.AddChild(new EqFilter() {Class = "equipmentRackUnitCapProvider", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
                        }
                    }
                }
                if (args.IsBound(GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_FILTER)) {
                    // The parsed user filter joins this set's AND as one child, so it must hold
                    // alongside any equality conditions from the same set.
                    AbstractFilter valFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "equipmentRackUnitCapProvider");
                    CmdletUtils.FixFilter(valFilter, "equipmentRackUnitCapProvider");
                    af.AddChild(valFilter);
                }

                // Two or more conditions are wrapped: the AND goes through
                // HandleFilterMaxComponentLimit before it is added to the OR. Exactly one
                // condition is unwrapped and added directly; zero conditions leave this set out of
                // the OR entirely.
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
                // Stays null if no argument set produced any condition, and it is passed to
                // ConfigResolveClass as null in that case.
                FilterFilter filter = null;

                // Several OR branches go through HandleFilterMaxComponentLimit before being placed
                // under the FilterFilter, while a single branch is placed there directly.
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
                    // Hierarchy comes from the first argument set only, which requires cmdletArgs
                    // to be non-empty. The value sent depends on whether the switch was bound.
                    GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs args = (GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs)cmdletArgs[0];

                    // The request combines the class name, the assembled filter or null, the
                    // hierarchy string and cb.DumpXml from the control block.
                    ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "equipmentRackUnitCapProvider", filter, (args.IsBound(GetUcsCentralRackUnitCapProvider.GetUcsCentralRackUnitCapProviderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);

                    // HandleConfigResolveClass receives the request with the task, handle and
                    // control block and is typed to EquipmentRackUnitCapProvider for the returned
                    // objects.
                    CmdletUtils.HandleConfigResolveClass<EquipmentRackUnitCapProvider>(task, hUcs, cResolveClass, cb);
                }
            }
            #endregion
        }
        #endregion
    }
}
