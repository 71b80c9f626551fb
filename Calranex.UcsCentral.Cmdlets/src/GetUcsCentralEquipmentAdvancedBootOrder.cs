/*
 * Retrieves equipmentAdvancedBootOrder managed objects from a UCS Central connection as a
 * PowerShell Get cmdlet, optionally limited to the children of one blade, rack-unit or server-unit
 * capability provider. GetCmdletArgs copies each bound parameter into an args object and sets a
 * matching bit in its BoundParameters mask. ProcessUcsTask turns every args object into an AND of
 * property conditions, ORs those together, and sends one class query whose hierarchical flag comes
 * from the first args object. DeductUcsHandle picks the connection from whichever parent object
 * was piped in, trying blade, then rack unit, then server unit.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Cmdlet to 'Get' "UcsCentralEquipmentAdvancedBootOrder" managed object, 
    /// This query can be filtered by parent managed object (equipmentBladeCapProvider, equipmentRackUnitCapProvider, equipmentServerUnitCapProvider).
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentAdvancedBootOrder"
       , DefaultParameterSetName = "All")]
    [OutputType(typeof(EquipmentAdvancedBootOrder), typeof(ManagedObject))]
    public class GetUcsCentralEquipmentAdvancedBootOrder : UcsCentralConnCmdlet
    {
        #region Cmdlet Declaration
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentAdvancedBootOrder";
        #endregion
        #region Cmdlet Parameters
        /// <summary>
        /// Backing fields for the three parent parameters; each belongs to its own parameter set,
        /// so at most one is set per invocation, and DeductUcsHandle reads them to choose a handle.
        /// </summary>
        private EquipmentBladeCapProvider _equipmentBladeCapProvider;
        private EquipmentRackUnitCapProvider _rackUnitCapProvider;
        private EquipmentServerUnitCapProvider _equipmentServerUnitCapProvider;
        private string _isSupported;
        private string _dn;
        private string _minBiosVersion;
        private string _minGarviliaVersion;
        private string _name;
        private SwitchParameter _hierarchy;
        private string _filter;
        private Hashtable _xtraProperty;

        #endregion

        #region Cmdlet Overrides
        /// <summary>
        /// Snapshot of one invocation's parameters; ProcessUcsTask reads values only where the
        /// matching bit is set in BoundParameters, so an unset property is never turned into a
        /// condition.
        /// </summary>
        protected class GetUcsCentralEquipmentAdvancedBootOrderArgs : UcsCmdletArgs
        {
            public GetUcsCentralEquipmentAdvancedBootOrderArgs() : base() { }

            /// <summary>
            /// These set names serve both as ParameterSetName values in the Parameter attributes
            /// and as the parameter names that GetCmdletArgs passes to IsBound, so each must equal
            /// its property name exactly.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER = "EquipmentBladeCapProvider";
            public const string ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = "EquipmentServerUnitCapProvider";
            public const string ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER = "RackUnitCapProvider";

            
            /// <summary>
            /// Each flag is a distinct power of two so flags can be OR-ed into BoundParameters
            /// without clashing; for example binding Dn and Name gives 0x10 | 0x80 = 0x90.
            /// </summary>
            public const UInt64 ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER = 0x0000000000000001;
            public const UInt64 ARGS_PARAM_RACK_UNIT_CAP_PROVIDER = 0x0000000000000002;
            public const UInt64 ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER = 0x0000000000000004;
            public const UInt64 ARGS_PARAM_IS_SUPPORTED = 0x0000000000000008;
            public const UInt64 ARGS_PARAM_DN = 0x0000000000000010;
            public const UInt64 ARGS_PARAM_MIN_BIOS_VERSION = 0x0000000000000020;
            public const UInt64 ARGS_PARAM_MIN_GARVILIA_VERSION = 0x0000000000000040;
            public const UInt64 ARGS_PARAM_NAME = 0x0000000000000080;
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x0000000000000100;
            public const UInt64 ARGS_PARAM_FILTER = 0x0000000000000200;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x0000000000000400;
            
            public EquipmentBladeCapProvider EquipmentBladeCapProvider { get; set; }
            public EquipmentRackUnitCapProvider RackUnitCapProvider { get; set; }
            public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider { get; set; }
            public string IsSupported { get; set; }
            public string Dn { get; set; }
            public string MinBiosVersion { get; set; }
            public string MinGarviliaVersion { get; set; }
            public string Name { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Returns the managed-object task type for every call, whatever the args hold.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        { 
            return UcsTaskType.ucsTaskTypeManagedObject;
        }

        /// <summary>
        /// Static, and runs once over all collected args, so several pipeline inputs end up in one
        /// combined query instead of one query each.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Gathers one clause per args object; objects matching any clause are returned.
            OrFilter orFilter = new OrFilter();
            
            foreach (GetUcsCentralEquipmentAdvancedBootOrderArgs args in cmdletArgs)
            {
                // Stays empty for the "All" set, which means no parent dn prefix condition is
                // added for that invocation.
                var parentMo = String.Empty;
                switch (args.ParameterSetName)
                {             
                case "EquipmentBladeCapProvider":
                    parentMo = args.EquipmentBladeCapProvider.Dn;
                    break;
                case "RackUnitCapProvider":
                    parentMo = args.RackUnitCapProvider.Dn;
                    break;
                case "EquipmentServerUnitCapProvider":
                    parentMo = args.EquipmentServerUnitCapProvider.Dn;
                    break;
                }
                // Conditions from one invocation must all hold together, so they share one AND.
                AndFilter andFilter = new AndFilter();
                // Each bound scalar parameter becomes an equality test on the matching class
                // property, compared as a string.
                if (args.IsBound(GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_DN)) 
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentAdvancedBootOrder", Property = "dn", Value = args.Dn.ToString()} );
                }
                if (args.IsBound(GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_IS_SUPPORTED)) 
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentAdvancedBootOrder", Property = "isSupported", Value = args.IsSupported.ToString()} );
                }
                if (args.IsBound(GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_MIN_BIOS_VERSION)) 
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentAdvancedBootOrder", Property = "minBiosVersion", Value = args.MinBiosVersion.ToString()} );
                }
                if (args.IsBound(GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_MIN_GARVILIA_VERSION)) 
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentAdvancedBootOrder", Property = "minGarviliaVersion", Value = args.MinGarviliaVersion.ToString()} );
                }
                if (args.IsBound(GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_NAME)) 
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentAdvancedBootOrder", Property = "name", Value = args.Name.ToString()} );
                }
                
                if (args.IsBound(Calranex.UcsCentral.Cmdlets.GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each key becomes a property name after CmdletUtils.FirstCharLower; null or
                    // empty keys are skipped and a null value is matched as an empty string.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {                
                            andFilter.AddChild(new EqFilter { Class = "equipmentAdvancedBootOrder", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() } );
                        }
                    }
                }
                
                // The dn test is a regular expression anchored at the start, with the parent dn
                // escaped so characters like dots match literally and a trailing slash so only
                // descendants match; for parent "a.b" the value is "^a\.b/".
                if (!String.IsNullOrEmpty(parentMo))
                {
                    andFilter.AddChild(new WcardFilter { Class = "equipmentAdvancedBootOrder", 
                        Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentMo) + "/" } );
                }
                if (args.IsBound(Calranex.UcsCentral.Cmdlets.GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter string is parsed against this class and adjusted by
                    // FixFilter before it joins the AND as one more child.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "equipmentAdvancedBootOrder");
                    CmdletUtils.FixFilter(filter, "equipmentAdvancedBootOrder");
                    andFilter.AddChild(filter);
                }
                
                // More than one condition keeps the AND, passed through
                // HandleFilterMaxComponentLimit with the connection handle.
                if (andFilter.GetChildCount() > 1)
                {
                   orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                
                else if(andFilter.GetChildCount() == 1)
                {
                   // A single condition is lifted out of the AND and added directly; an invocation
                   // with no conditions adds nothing, so it does not widen the OR built from the
                   // others.
                   foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
                   {
                        orFilter.AddChild(filter);
                   }
                }
            }

            // Stays null when no invocation contributed a clause, so the query then carries no
            // filter and covers every object of the class.
            FilterFilter aFilter = null;
            
            // The OR gets the same treatment as each AND: wrapped when it has several children,
            // unwrapped when it has one.
            if (orFilter.GetChildCount() > 1)
            {
                aFilter = new FilterFilter();
                aFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            
            else if(orFilter.GetChildCount() == 1)
            {
               aFilter = new FilterFilter();
               foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
               {
                    aFilter.AddChild(filter);
               }
            }

            // Hierarchy is read from the first args object only; if that object is not of this
            // args type, the as-cast gives null and no query is sent.
            var fCmdletArgs = cmdletArgs[0] as GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs;
            if(fCmdletArgs != null)
            {
                // Only whether the switch was bound is checked, and the result is passed to the
                // query as the string "true" or "false".
                var inHierarchical = fCmdletArgs.IsBound(
                                GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.
                                    ARGS_PARAM_HIERARCHY)
                            ? "true"
                            : "false";
                // Builds the class query for equipmentAdvancedBootOrder with the combined filter,
                // the hierarchical flag and cb.DumpXml.
                var configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "equipmentAdvancedBootOrder", aFilter,
                                                                              inHierarchical,
                                                                              cb.DumpXml, null, null, 0, 0);
                
                // Runs the query and hands its results to the task typed as
                // EquipmentAdvancedBootOrder.
                CmdletUtils.HandleConfigResolveClass<EquipmentAdvancedBootOrder>(task, hUcs, configResolveClass, cb);

            }
        }
        #endregion
        #region Cmdlet Parameters
        /// <summary>
        /// Mandatory only inside its own parameter set and bindable from the pipeline, so piping a
        /// blade capability provider selects this set and restricts results to objects under its
        /// dn.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER,
                                         Mandatory = true, ValueFromPipeline = true)]
        public EquipmentBladeCapProvider EquipmentBladeCapProvider
        {
            get {  return _equipmentBladeCapProvider; }
            set { _equipmentBladeCapProvider = value;   }
        }
        /// <summary>
        /// Same as above for a rack-unit capability provider; note the parameter is named
        /// RackUnitCapProvider while the type is EquipmentRackUnitCapProvider.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER,
                                         Mandatory = true, ValueFromPipeline = true)]
        public EquipmentRackUnitCapProvider RackUnitCapProvider
        {
            get {  return _rackUnitCapProvider; }
            set { _rackUnitCapProvider = value;   }
        }
        /// <summary>
        /// Same as above for a server-unit capability provider.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER,
                                         Mandatory = true, ValueFromPipeline = true)]
        public EquipmentServerUnitCapProvider EquipmentServerUnitCapProvider
        {
            get {  return _equipmentServerUnitCapProvider; }
            set { _equipmentServerUnitCapProvider = value;   }
        }
        /// <summary>
        /// Bindable by position 1; the value set is case-sensitive, so "True" or "YES" are rejected
        /// before any query runs.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet(
           "false",
           "no",
           "true",
           "yes"
        , IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.BooleanAttribute(true,true,false,false)]
        public string IsSupported 
        {
            get { return _isSupported; }
            set { _isSupported = value; }
        }
        /// <summary>
        /// Matched exactly against the object's dn; any string of 0 to 256 characters passes
        /// validation, including the empty string.
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 256)]

        public string Dn 
        {
            get { return _dn; }
            set { _dn = value; }
        }
        /// <summary>
        /// Matched exactly, not as a minimum, despite the name; length 0 to 510.
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 510)]

        public string MinBiosVersion 
        {
            get { return _minBiosVersion; }
            set { _minBiosVersion = value; }
        }
        [Parameter()]
        [ValidateLength(0, 510)]

        public string MinGarviliaVersion 
        {
            get { return _minGarviliaVersion; }
            set { _minGarviliaVersion = value; }
        }
        /// <summary>
        /// Accepts 0 to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore, so an empty string also passes.
        /// </summary>
        [Parameter()]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]

        public string Name 
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Asks the query for hierarchical results; ProcessUcsTask looks only at whether it was
        /// bound.
        /// </summary>
        [Parameter()]
        public SwitchParameter Hierarchy
        {
            get { return _hierarchy; }
            set { _hierarchy = value; }
        }
        /// <summary>
        /// A filter expression in the library's own syntax, converted by
        /// CmdletUtils.ConvertToAbstractFilter and ANDed with the other conditions.
        /// </summary>
        [Parameter()]
        public string Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }        
        /// <summary>
        /// Extra property-to-value pairs, each added as one more equality condition on the object.
        /// </summary>
        [Parameter()]
        public Hashtable XtraProperty
        {
            get { return _xtraProperty; }
            set { _xtraProperty = value; }
        }
        #endregion
        
        
        /// <summary>
        /// Called per invocation to capture parameter values before processing, so values from
        /// later pipeline inputs do not overwrite earlier ones.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs args = new GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs();
            // Copied so ProcessUcsTask can choose which parent dn, if any, to use for this
            // invocation.
            args.ParameterSetName = ParameterSetName;
            // Parent parameters are checked by their set-name constants, which double as the
            // parameter names.
            if (this.IsBound(GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_SET_EQUIPMENT_BLADE_CAP_PROVIDER))
            {
                args.EquipmentBladeCapProvider = _equipmentBladeCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_EQUIPMENT_BLADE_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_SET_RACK_UNIT_CAP_PROVIDER))
            {
                args.RackUnitCapProvider = _rackUnitCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_RACK_UNIT_CAP_PROVIDER;
            }
            if (this.IsBound(GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_SET_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER))
            {
                args.EquipmentServerUnitCapProvider = _equipmentServerUnitCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_EQUIPMENT_SERVER_UNIT_CAP_PROVIDER;
            }
            if (this.IsBound("IsSupported"))
            {
                args.IsSupported = _isSupported;
                args.BoundParameters |= GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_IS_SUPPORTED;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = _dn;
                args.BoundParameters |= GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("MinBiosVersion"))
            {
                args.MinBiosVersion = _minBiosVersion;
                args.BoundParameters |= GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_MIN_BIOS_VERSION;
            }
            if (this.IsBound("MinGarviliaVersion"))
            {
                args.MinGarviliaVersion = _minGarviliaVersion;
                args.BoundParameters |= GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_MIN_GARVILIA_VERSION;
            }
            if (this.IsBound("Name"))
            {
                args.Name = _name;
                args.BoundParameters |= GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = _hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = _filter;
                args.BoundParameters |= GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_FILTER;                
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = _xtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentAdvancedBootOrder.GetUcsCentralEquipmentAdvancedBootOrderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;         
        }

        /// <summary>
        /// Returns the connection handle of the first parent object that is set and has one, in
        /// blade, rack-unit, server-unit order; returns null when none applies.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (this._equipmentBladeCapProvider != null && this._equipmentBladeCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] {this._equipmentBladeCapProvider.GetHandle() };
            }
            if (this._rackUnitCapProvider != null && this._rackUnitCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] {this._rackUnitCapProvider.GetHandle() };
            }
            if (this._equipmentServerUnitCapProvider != null && this._equipmentServerUnitCapProvider.GetHandle() != null)
            {
                return new BaseHandle[] {this._equipmentServerUnitCapProvider.GetHandle() };
            }
            return null;
        }
        /// <summary>
        /// Forwards to the static ProcessUcsTask, passing cb along with the task, handle and args.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }            
    }
}
