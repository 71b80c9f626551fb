/*
 * Implements a PowerShell cmdlet that queries UCS Central for objects of class
 * equipmentImpliedStorageEnclosureDef. PowerShell binds parameters into the private fields, and
 * GetCmdletArgs copies only the bound ones into an args object, marking each with a bit flag.
 * ProcessUcsTask turns one or more of these args objects into a single server filter: AND within
 * one args object, OR across several. It then issues one ConfigResolveClass request and hands the
 * result to CmdletUtils.HandleConfigResolveClass for output. A piped EquipmentStorageProcessorCap
 * limits results to objects under that parent's DN and, through DeductUcsHandle, picks the
 * connection.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    [Cmdlet("Get", "UcsCentralEquipmentImpliedStorageEnclosureDef",
        DefaultParameterSetName = "All")]
    [OutputType(typeof(EquipmentImpliedStorageEnclosureDef), typeof(ManagedObject))]
    public class GetUcsCentralEquipmentImpliedStorageEnclosureDef : UcsCentralConnCmdlet
    {
          /// <summary>
          /// Snapshot of one invocation's bound parameters; BoundParameters records which
          /// properties were actually supplied, so an unset ushort of 0 is not mistaken for a
          /// filter on 0.
          /// </summary>
          protected class GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs : UcsCmdletArgs
        {
          /// <summary>
          /// Parameter set names; "All" is the cmdlet's default set, used when no parent object is
          /// piped in.
          /// </summary>
          public const string ARGS_PARAM_SET_ALL = "All";
          public const string ARGS_PARAM_SET_EQUIPMENT_STORAGE_PROCESSOR_CAP = "EquipmentStorageProcessorCap";
          /// <summary>
          /// Each flag is a distinct power of two, so they combine in BoundParameters without
          /// overlap; binding EnclosureId (2) and Vendor (128) gives 130.
          /// </summary>
          public const ulong ARGS_PARAM_EQUIPMENT_STORAGE_PROCESSOR_CAP = (ulong)1;
          public const ulong ARGS_PARAM_ENCLOSURE_ID = (ulong)2;
          public const ulong ARGS_PARAM_DESCRIPTION = (ulong)4;
          public const ulong ARGS_PARAM_DN = (ulong)8;
          public const ulong ARGS_PARAM_FIRST_SLOT_IDX = (ulong)16;
          public const ulong ARGS_PARAM_MODEL = (ulong)32;
          public const ulong ARGS_PARAM_NUM_SLOTS = (ulong)64;
          public const ulong ARGS_PARAM_VENDOR = (ulong)128;
          public const ulong ARGS_PARAM_HIERARCHY = (ulong)256;
          public const ulong ARGS_PARAM_FILTER = (ulong)512;
          public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)1024;
        
            public EquipmentStorageProcessorCap EquipmentStorageProcessorCap { get; set; }
            public ushort EnclosureId { get; set; }
            public string Description { get; set; }
            public string Dn { get; set; }
            public ushort FirstSlotIdx { get; set; }
            public string Model { get; set; }
            public ushort NumSlots { get; set; }
            public string Vendor { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentImpliedStorageEnclosureDef";

        
    #region Cmdlet Parameters
        
        /// <summary>
        /// Required only in the EquipmentStorageProcessorCap set and taken from the pipeline; every
        /// other parameter has no set name, so it is valid in both sets.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true,
            ParameterSetName = GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_SET_EQUIPMENT_STORAGE_PROCESSOR_CAP)]
        public EquipmentStorageProcessorCap EquipmentStorageProcessorCap
        { 
            get { return equipmentStorageProcessorCap; }
            set { equipmentStorageProcessorCap = value; }
        }
        
        /// <summary>
        /// Position 1 lets the enclosure id be given without its parameter name.
        /// </summary>
        [Parameter(Position = 1)]
        public ushort EnclosureId
        { 
            get { return enclosureId; }
            set { enclosureId = value; }
        }
        
        /// <summary>
        /// Allowed characters are limited to the listed punctuation and ASCII letters and digits,
        /// at most 256 characters.
        /// </summary>
        [Parameter()]
          [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Description
        { 
            get { return description; }
            set { description = value; }
        }
        
        [Parameter()]
          [ValidateLength(0, 256)]
        public string Dn
        { 
            get { return dn; }
            set { dn = value; }
        }
        
        [Parameter()]
        public ushort FirstSlotIdx
        { 
            get { return firstSlotIdx; }
            set { firstSlotIdx = value; }
        }
        
        /// <summary>
        /// Model and Vendor accept up to 510 characters, while Dn is capped at 256.
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 510)]
        public string Model
        { 
            get { return model; }
            set { model = value; }
        }
        
        [Parameter()]
        public ushort NumSlots
        { 
            get { return numSlots; }
            set { numSlots = value; }
        }
        
        [Parameter()]
        [ValidateLength(0, 510)]
        public string Vendor
        { 
            get { return vendor; }
            set { vendor = value; }
        }
        
        [Parameter()]
        public SwitchParameter Hierarchy
        { 
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        
        /// <summary>
        /// Filter is a filter expression string that ProcessUcsTask converts with
        /// CmdletUtils.ConvertToAbstractFilter against this class.
        /// </summary>
        [Parameter()]
        public string Filter
        { 
            get { return filter; }
            set { filter = value; }
        }
        
        /// <summary>
        /// Each key names an extra property to match by equality; keys are sent with their first
        /// letter lowercased.
        /// </summary>
        [Parameter()]
        public Hashtable XtraProperty
        { 
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
    
        #endregion Cmdlet Parameters

       /// <summary>
       /// Copies each bound parameter and ORs in its flag, so ProcessUcsTask filters only on what
       /// the user supplied; unbound fields keep their defaults and their bits stay clear.
       /// </summary>
       protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs myArgs = new GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs();
            myArgs.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("EquipmentStorageProcessorCap")) { myArgs.EquipmentStorageProcessorCap = this.equipmentStorageProcessorCap; myArgs.BoundParameters |= (ulong)GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_EQUIPMENT_STORAGE_PROCESSOR_CAP; }
            if (this.IsBound("EnclosureId")) { myArgs.EnclosureId = this.enclosureId; myArgs.BoundParameters |= (ulong)GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_ENCLOSURE_ID; }
            if (this.IsBound("Description")) { myArgs.Description = this.description; myArgs.BoundParameters |= (ulong)GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_DESCRIPTION; }
            if (this.IsBound("Dn")) { myArgs.Dn = this.dn; myArgs.BoundParameters |= (ulong)GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_DN; }
            if (this.IsBound("FirstSlotIdx")) { myArgs.FirstSlotIdx = this.firstSlotIdx; myArgs.BoundParameters |= (ulong)GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_FIRST_SLOT_IDX; }
            if (this.IsBound("Model")) { myArgs.Model = this.model; myArgs.BoundParameters |= (ulong)GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_MODEL; }
            if (this.IsBound("NumSlots")) { myArgs.NumSlots = this.numSlots; myArgs.BoundParameters |= (ulong)GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_NUM_SLOTS; }
            if (this.IsBound("Vendor")) { myArgs.Vendor = this.vendor; myArgs.BoundParameters |= (ulong)GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_VENDOR; }
            if (this.IsBound("Hierarchy")) { myArgs.Hierarchy = this.hierarchy; myArgs.BoundParameters |= (ulong)GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_HIERARCHY; }
            if (this.IsBound("Filter")) { myArgs.Filter = this.filter; myArgs.BoundParameters |= (ulong)GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_FILTER; }
            if (this.IsBound("XtraProperty")) { myArgs.XtraProperty = this.xtraProperty; myArgs.BoundParameters |= (ulong)GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_XTRA_PROPERTY; }
            
            return myArgs;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            // When the piped parent object carries its own handle, that connection is used;
            // otherwise null is returned and the choice of handle is left to the base class.
            if (null != this.equipmentStorageProcessorCap && null != this.equipmentStorageProcessorCap.GetHandle())
               return new BaseHandle[1] { this.equipmentStorageProcessorCap.GetHandle() };
               
            return null;
        }

        /// <summary>
        /// Returns Batch for every argument set; ProcessUcsTask is built to fold an array of
        /// argument sets into one query.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Batch;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            GetUcsCentralEquipmentImpliedStorageEnclosureDef.ProcessUcsTask(task, hUcs, cmdletArgs, base.cb);
        }
        
        /// <summary>
        /// Static so the query can be built from args and the control block alone; cb supplies the
        /// DumpXml setting and is passed on for result handling.
        /// </summary>
        static protected void ProcessUcsTask (UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs,  UcsControlBlock cb)
        {
            // Collects one term per args object, so objects matching any single invocation are
            // returned.
            OrFilter filter = new OrFilter();
            foreach (UcsCmdletArgs baseArgs in cmdletArgs)
        {
                // Each entry is expected to be this cmdlet's own args type, as built by
                // GetCmdletArgs.
                GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs args = baseArgs as GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs;
                string parentDn = null;
                // With a piped parent, its DN becomes a prefix constraint added below.
                if (args.IsBound(GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_EQUIPMENT_STORAGE_PROCESSOR_CAP))
           {
             parentDn = args.EquipmentStorageProcessorCap.Dn;
           }
                
                // Every criterion bound in this args object must match together.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_DESCRIPTION))
            {
                    (andFilter).AddChild(new EqFilter() { Class = "equipmentImpliedStorageEnclosureDef", Property = "description", Value = args.Description.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_DN))
            {
                    (andFilter).AddChild(new EqFilter() { Class = "equipmentImpliedStorageEnclosureDef", Property = "dn", Value = args.Dn.ToString() });
                }
                // Numeric values are sent as decimal text; NumSlots 24 becomes "24".
                if (args.IsBound(GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_ENCLOSURE_ID))
            {
                    (andFilter).AddChild(new EqFilter() { Class = "equipmentImpliedStorageEnclosureDef", Property = "enclosureId", Value = args.EnclosureId.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_FIRST_SLOT_IDX))
            {
                    (andFilter).AddChild(new EqFilter() { Class = "equipmentImpliedStorageEnclosureDef", Property = "firstSlotIdx", Value = args.FirstSlotIdx.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_MODEL))
            {
                    (andFilter).AddChild(new EqFilter() { Class = "equipmentImpliedStorageEnclosureDef", Property = "model", Value = args.Model.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_NUM_SLOTS))
            {
                    (andFilter).AddChild(new EqFilter() { Class = "equipmentImpliedStorageEnclosureDef", Property = "numSlots", Value = args.NumSlots.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_VENDOR))
            {
                    (andFilter).AddChild(new EqFilter() { Class = "equipmentImpliedStorageEnclosureDef", Property = "vendor", Value = args.Vendor.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
                    // Empty or null keys are skipped, and a null value is matched as the empty
                    // string; key "NumSlots" becomes property "numSlots".
                    foreach (string p in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(p))
                            (andFilter).AddChild(new EqFilter() { Class = "equipmentImpliedStorageEnclosureDef", Property = CmdletUtils.FirstCharLower(p), Value = args.XtraProperty[p] == null?"":args.XtraProperty[p].ToString() });
                    }
                }
                // Matches children of the parent by regex: DN "a/b" yields "^a/b/", and
                // Regex.Escape stops dots or other regex characters in the DN from acting as
                // wildcards.
                if (!String.IsNullOrEmpty(parentDn))
           {
                    (andFilter).AddChild(new WcardFilter() { Class = "equipmentImpliedStorageEnclosureDef", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
           }

                
                // The user's expression is converted and adjusted for this class, then ANDed with
                // the other criteria rather than replacing them.
                if (args.IsBound(GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_FILTER))
            {
                    AbstractFilter f = CmdletUtils.ConvertToAbstractFilter(args.Filter, "equipmentImpliedStorageEnclosureDef");
                    CmdletUtils.FixFilter(f, "equipmentImpliedStorageEnclosureDef");
                    andFilter.AddChild(f);
                }
                
                // Two or more criteria are wrapped, through HandleFilterMaxComponentLimit, as one
                // AND term; a lone criterion is added bare, and an args object with no criteria
                // adds no term.
                if (andFilter.GetChildCount() > 1) 
                {
                    (filter).AddChild(CmdletUtils.HandleFilterMaxComponentLimit (hUcs, andFilter)); 
          }                 
          else if (andFilter.GetChildCount() == 1)
          {
            foreach(AbstractFilter child in andFilter.GetChild<AbstractFilter>())
            {
              (filter).AddChild(child);
            }
          }                
            }
            // Stays null when no args object added a term, so the request carries no filter.
            FilterFilter allFilter = null;
            // Same collapsing as for each AND: several terms go in as one OR wrapped by
            // HandleFilterMaxComponentLimit, and a single term sits directly under the
            // FilterFilter.
            if (filter.GetChildCount() > 1) 
            {
                allFilter = new FilterFilter();
                (allFilter).AddChild(CmdletUtils.HandleFilterMaxComponentLimit (hUcs, filter)); 
            }         
            else if (filter.GetChildCount() == 1)  
            {
                allFilter = new FilterFilter();
                foreach(AbstractFilter child in filter.GetChild<AbstractFilter>()) 
                {
                    allFilter.AddChild(child);
                }
            }         
            // Hierarchy is read from the first args object only and applies to the whole batch;
            // cmdletArgs must hold at least one entry.
            GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs zArgs= cmdletArgs[0] as GetUcsCentralEquipmentImpliedStorageEnclosureDef.GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs;
            // Hierarchy is passed as the string "true" or "false"; the resolved objects are then
            // handled as EquipmentImpliedStorageEnclosureDef by
            // CmdletUtils.HandleConfigResolveClass.
            ConfigResolveClass cResolve = MethodFactory.ConfigResolveClass(hUcs, "equipmentImpliedStorageEnclosureDef", allFilter, !zArgs.IsBound(GetUcsCentralEquipmentImpliedStorageEnclosureDefArgs.ARGS_PARAM_HIERARCHY) ? "false" : "true", cb.DumpXml, null, null, 0, 0); CmdletUtils.HandleConfigResolveClass<EquipmentImpliedStorageEnclosureDef>(task, hUcs, cResolve, cb);
        }
        /// <summary>
        /// Backing fields set by PowerShell parameter binding and read by GetCmdletArgs and
        /// DeductUcsHandle.
        /// </summary>
        private EquipmentStorageProcessorCap equipmentStorageProcessorCap;
        private ushort enclosureId;
        private string description;
        private string dn;
        private ushort firstSlotIdx;
        private string model;
        private ushort numSlots;
        private string vendor;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
    }
}
