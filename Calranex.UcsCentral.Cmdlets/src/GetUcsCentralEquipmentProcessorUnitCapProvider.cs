/*
 * Looks up equipmentProcessorUnitCapProvider objects over a UCS Central connection, using the
 * cmdlet's bound parameters as match conditions. GetCmdletArgs copies each bound parameter into an
 * args object and records it as a bit in BoundParameters. ProcessUcsCheck marks the work as a
 * query, and ProcessUcs forwards it to ProcessUcsTask. ProcessUcsTask ANDs the conditions within
 * each args object and ORs the results across args objects. It wraps that tree in a FilterFilter,
 * runs a class-resolve call and leaves handling of the reply to
 * CmdletUtils.HandleConfigResolveClass.
 */
using System;
using System.Collections;
using System.Web;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Management.Automation;
namespace Calranex.UcsCentral.Cmdlets { 

    /// <summary>
    /// The default set name "All" is the same text as ARGS_PARAM_SET_ALL, which GetCmdletArgs
    /// copies through ParameterSetName.
    /// </summary>
    [System.Management.Automation.CmdletAttribute("Get", "UcsCentralEquipmentProcessorUnitCapProvider", DefaultParameterSetName = "All")]
    [System.Management.Automation.OutputTypeAttribute(typeof(EquipmentProcessorUnitCapProvider),typeof(ManagedObject))]
    public class GetUcsCentralEquipmentProcessorUnitCapProvider : UcsCentralConnCmdlet {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentProcessorUnitCapProvider";

        /// <summary>
        /// A snapshot of one invocation's parameters; ProcessUcsTask reads a value only after
        /// IsBound confirms that its bit is set in BoundParameters.
        /// </summary>
        protected class GetUcsCentralEquipmentProcessorUnitCapProviderArgs : UcsCmdletArgs {
            public const string ARGS_PARAM_SET_ALL = "All";
      /// <summary>
      /// Each flag is its own power of two, so flags combine with OR without colliding; for
      /// example, binding Model and Vendor gives 1 | 4 = 5.
      /// </summary>
      public const ulong ARGS_PARAM_MODEL = 1UL;
      public const ulong ARGS_PARAM_REVISION = 2UL;
      public const ulong ARGS_PARAM_VENDOR = 4UL;
      public const ulong ARGS_PARAM_DEPRECATED = 8UL;
      public const ulong ARGS_PARAM_DN = 16UL;
      public const ulong ARGS_PARAM_GENCOUNT = 32UL;
      public const ulong ARGS_PARAM_MGMT_PLANE_VER = 64UL;
      public const ulong ARGS_PARAM_PROM_CARD_TYPE = 128UL;
      public const ulong ARGS_PARAM_HIERARCHY = 256UL;
      public const ulong ARGS_PARAM_FILTER = 512UL;
      public const ulong ARGS_PARAM_XTRA_PROPERTY = 1024UL;

      public string Model { get; set; }
      public string Revision { get; set; }
      public string Vendor { get; set; }
      public string Deprecated { get; set; }
      public string Dn { get; set; }
      public uint Gencount { get; set; }
      public string MgmtPlaneVer { get; set; }
      public ushort PromCardType { get; set; }
      public SwitchParameter Hierarchy { get; set; }
      public string Filter { get; set; }
      public System.Collections.Hashtable XtraProperty { get; set; }
        }


        private string model; 
        private string revision; 
        private string vendor; 
        private string deprecated; 
    
        /// <summary>
        /// Position lets Model, Revision and Vendor be passed without names, in that order; a
        /// minimum length of 1 rejects an empty string for these three.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Position = 1)]
        [System.Management.Automation.ValidateLength(1, 510)]
        public  string Model {
            get {
                return this.model;
            }
            set {
                this.model = value;
            }
        }
        [System.Management.Automation.ParameterAttribute(Position = 2)]
        [System.Management.Automation.ValidateLength(1, 510)]
        public  string Revision {
            get {
                return this.revision;
            }
            set {
                this.revision = value;
            }
        }
        [System.Management.Automation.ParameterAttribute(Position = 3)]
        [System.Management.Automation.ValidateLength(1, 510)]
        public  string Vendor {
            get {
                return this.vendor;
            }
            set {
                this.vendor = value;
            }
        }
        /// <summary>
        /// Matching is case-sensitive, so only the four lowercase words pass; "True" fails
        /// validation before the cmdlet runs.
        /// </summary>
        [System.Management.Automation.ValidateSet(new string[] {"false", "no", "true", "yes"}, IgnoreCase = false)]
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
        [System.Management.Automation.ParameterAttribute]
        public  string Deprecated {
            get {
                return this.deprecated;
            }
            set {
                this.deprecated = value;
            }
        }
        private string dn;
    
        /// <summary>
        /// Unlike Model, Dn accepts an empty string because its minimum length is 0.
        /// </summary>
        [System.Management.Automation.ValidateLength(0, 256)]
        [System.Management.Automation.ParameterAttribute]
        public  string Dn {
            get {
                return this.dn;
            }
            set {
                this.dn = value;
            }
        }
        private uint gencount;
    
        /// <summary>
        /// A uint cannot be null, so an unbound Gencount reads 0; that is why GetCmdletArgs tests
        /// IsBound instead of the value.
        /// </summary>
        [System.Management.Automation.ParameterAttribute]
        public  uint Gencount {
            get {
                return this.gencount;
            }
            set {
                this.gencount = value;
            }
        }
        private string mgmtPlaneVer;
    
        [System.Management.Automation.ParameterAttribute]
        [System.Management.Automation.ValidateLength(0, 510)]
        public  string MgmtPlaneVer {
            get {
                return this.mgmtPlaneVer;
            }
            set {
                this.mgmtPlaneVer = value;
            }
        }
        private ushort promCardType;
    
        [System.Management.Automation.ParameterAttribute]
        public  ushort PromCardType {
            get {
                return this.promCardType;
            }
            set {
                this.promCardType = value;
            }
        }
        /// <summary>
        /// ProcessUcsTask reads only whether this switch was bound, not its value.
        /// </summary>
        [System.Management.Automation.ParameterAttribute]
        public SwitchParameter Hierarchy {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        private SwitchParameter hierarchy;

        /// <summary>
        /// The text is parsed against the equipmentProcessorUnitCapProvider class in ProcessUcsTask
        /// and ANDed with the other conditions.
        /// </summary>
        [System.Management.Automation.ParameterAttribute]
        public string Filter {
            get { return filter; }
            set { filter = value; }
        }

        private string filter;


        /// <summary>
        /// Each non-empty key becomes one equality condition; a null value is matched as an empty
        /// string.
        /// </summary>
        [System.Management.Automation.ParameterAttribute]
        public Hashtable XtraProperty {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        private Hashtable xtraProperty;

        #region Cmdlet Overrides
        /// <summary>
        /// Every call is classed as a query, whatever parameters were bound.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.QUERY;
        }
        /// <summary>
        /// Builds one filter from every args object and issues one class-resolve call. Conditions
        /// inside an args object must all hold, and any args object may match.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, 
        UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // Collects at most one entry per args object: an AND node, a single condition, or
            // nothing at all.
            OrFilter orFilter = new OrFilter();
            foreach (UcsConnCmdlet.UcsCmdletArgs arg in cmdletArgs) {
                GetUcsCentralEquipmentProcessorUnitCapProviderArgs p = arg as GetUcsCentralEquipmentProcessorUnitCapProviderArgs;
                AndFilter af = new AndFilter();
            // Every value is sent as text; Deprecated has already been limited to the four
            // lowercase words by ValidateSet.
            if (p.IsBound(GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_DEPRECATED)) {
                af.AddChild(new EqFilter { Class = "equipmentProcessorUnitCapProvider", Property = "deprecated", Value = p.Deprecated.ToString() });
            }
            if (p.IsBound(GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_DN)) {
                af.AddChild(new EqFilter { Class = "equipmentProcessorUnitCapProvider", Property = "dn", Value = p.Dn.ToString() });
            }
            if (p.IsBound(GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_GENCOUNT)) {
                // Numbers become decimal text; for example, Gencount 42 is sent as "42".
                af.AddChild(new EqFilter { Class = "equipmentProcessorUnitCapProvider", Property = "gencount", Value = p.Gencount.ToString() });
            }
            if (p.IsBound(GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER)) {
                af.AddChild(new EqFilter { Class = "equipmentProcessorUnitCapProvider", Property = "mgmtPlaneVer", Value = p.MgmtPlaneVer.ToString() });
            }
            if (p.IsBound(GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_MODEL)) {
                af.AddChild(new EqFilter { Class = "equipmentProcessorUnitCapProvider", Property = "model", Value = p.Model.ToString() });
            }
            if (p.IsBound(GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE)) {
                af.AddChild(new EqFilter { Class = "equipmentProcessorUnitCapProvider", Property = "promCardType", Value = p.PromCardType.ToString() });
            }
            if (p.IsBound(GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_REVISION)) {
                af.AddChild(new EqFilter { Class = "equipmentProcessorUnitCapProvider", Property = "revision", Value = p.Revision.ToString() });
            }
            if (p.IsBound(GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_VENDOR)) {
                af.AddChild(new EqFilter { Class = "equipmentProcessorUnitCapProvider", Property = "vendor", Value = p.Vendor.ToString() });
            }
            // Keys that are null or empty are skipped. Each remaining key passes through
            // CmdletUtils.FirstCharLower before it is used as the property name.
            if (p.IsBound(GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                foreach (string prop in p.XtraProperty.Keys) {
                    if (!string.IsNullOrEmpty(prop)) {
                        af.AddChild(new EqFilter { 
                            Class = "equipmentProcessorUnitCapProvider", 
                            Property = CmdletUtils.FirstCharLower(prop), 
                            Value = (p.XtraProperty[prop] == null) ? "" : p.XtraProperty[prop].ToString() });
                    }
                }
            }
            
            // FixFilter runs on the parsed filter before it is added. The whole user filter
            // becomes a single child of af, so it is ANDed as one unit with the parameter
            // conditions.
            if (p.IsBound(GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_FILTER)) {
                AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(p.Filter, "equipmentProcessorUnitCapProvider");
                CmdletUtils.FixFilter(filter, "equipmentProcessorUnitCapProvider");
                af.AddChild(filter);

            }
            

            // With two or more conditions, the AND node passes through
            // HandleFilterMaxComponentLimit. With exactly one, that condition is added directly,
            // with no wrapping AND. With none, this args object adds nothing to orFilter.
            if (af.GetChildCount() > 1) {
                orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs,af));
            } else if (af.GetChildCount() == 1) {
                foreach (AbstractFilter filter in af.GetChild<AbstractFilter>()) {
                    orFilter.AddChild(filter);
                }
            }
        }
            // Stays null when no args object produced any condition, and is passed to
            // ConfigResolveClass as null.
            FilterFilter filterFilter = null;
            // Uses the same collapsing as for the AND node. Two or more alternatives go through
            // the component-limit helper; a single alternative becomes the FilterFilter's only
            // child.
            if (orFilter.GetChildCount() > 1) {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter)); 
            } else if (orFilter.GetChildCount() == 1) {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>()) {
                    filterFilter.AddChild(filter); 
                }   
            }
            
            // Only the first args object decides hierarchy; indexing element 0 requires cmdletArgs
            // to hold at least one entry.
            GetUcsCentralEquipmentProcessorUnitCapProvider.GetUcsCentralEquipmentProcessorUnitCapProviderArgs tARG = 
            cmdletArgs[0] as GetUcsCentralEquipmentProcessorUnitCapProvider.GetUcsCentralEquipmentProcessorUnitCapProviderArgs;
            // The bound flag is turned into the text "true" or "false".
            ConfigResolveClass cMO = MethodFactory.ConfigResolveClass(hUcs, 
            "equipmentProcessorUnitCapProvider",
            filterFilter,
            tARG.IsBound(GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
            cb.DumpXml, null, null, 0, 0);
            // The reply is handled as EquipmentProcessorUnitCapProvider objects, using the same
            // task and control block.
            CmdletUtils.HandleConfigResolveClass<EquipmentProcessorUnitCapProvider>(task, hUcs, cMO, cb);
        }
        

        /// <summary>
        /// Copies only parameters the caller actually bound, so unbound fields keep their defaults
        /// and their bits stay clear. For example, binding Vendor and Dn leaves BoundParameters at
        /// 4 | 16 = 20.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(Calranex.Ucs.Core.BaseHandle hUcs) {
            GetUcsCentralEquipmentProcessorUnitCapProviderArgs prepareUCSArgs = new GetUcsCentralEquipmentProcessorUnitCapProviderArgs();
            // Carries the active parameter set name into the args object alongside the bound
            // values.
            prepareUCSArgs.ParameterSetName = ParameterSetName;
            if (IsBound("Model")) {
                prepareUCSArgs.Model = this.model;
                prepareUCSArgs.BoundParameters |= GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if (IsBound("Revision")) {
                prepareUCSArgs.Revision = this.revision;
                prepareUCSArgs.BoundParameters |= GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_REVISION;
            }
            if (IsBound("Vendor")) {
                prepareUCSArgs.Vendor = this.vendor;
                prepareUCSArgs.BoundParameters |= GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            if (IsBound("Deprecated")) {
                prepareUCSArgs.Deprecated = this.deprecated;
                prepareUCSArgs.BoundParameters |= GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            if (IsBound("Dn")) {
                prepareUCSArgs.Dn = this.dn;
                prepareUCSArgs.BoundParameters |= GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Gencount")) {
                prepareUCSArgs.Gencount = this.gencount;
                prepareUCSArgs.BoundParameters |= GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            if (IsBound("MgmtPlaneVer")) {
                prepareUCSArgs.MgmtPlaneVer = this.mgmtPlaneVer;
                prepareUCSArgs.BoundParameters |= GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            if (IsBound("PromCardType")) {
                prepareUCSArgs.PromCardType = this.promCardType;
                prepareUCSArgs.BoundParameters |= GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE;
            }
            // The switch value is copied, but the query looks only at the bit set here.
            if (IsBound("Hierarchy")) {
               prepareUCSArgs.Hierarchy = hierarchy;
               prepareUCSArgs.BoundParameters |= GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
               prepareUCSArgs.Filter = filter;
               prepareUCSArgs.BoundParameters |= GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                prepareUCSArgs.XtraProperty = xtraProperty;
                prepareUCSArgs.BoundParameters |= GetUcsCentralEquipmentProcessorUnitCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return prepareUCSArgs; 
        }
        protected override Calranex.Ucs.Core.BaseHandle[] DeductUcsHandle() {
            return null;
        }

        /// <summary>
        /// Passes the inherited control block cb to the static worker, which needs it for DumpXml
        /// and for result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs) {
            GetUcsCentralEquipmentProcessorUnitCapProvider.ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }

}
