/*
 * Implements a PowerShell cmdlet that reads commEpIpmiLan objects through one ConfigResolveClass
 * query, optionally limited to the objects beneath a parent. A parent object arrives, possibly
 * from the pipeline, through one of two separate parameter sets, and DeductUcsHandle takes the
 * connection handle from it. GetCmdletArgs records the parent and every other bound parameter as
 * bits in BoundParameters. For each args entry, ProcessUcsTask turns the parent's Dn into
 * regular-expression tests on dn, ANDs them with the property criteria, ORs all entries together
 * and hands the query to CmdletUtils.HandleConfigResolveClass. ProcessUcs supplies the inherited
 * control block to that static method.
 */
namespace Calranex.Zalvero.Cmdlets
{
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System;
    using System.Collections;
    using System.Net.Sockets;
    using System.Net.NetworkInformation;
    using System.Net.WebSockets;
    using System.Management;
    using System.Text.RegularExpressions;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using System.Security;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Zalvero;
    using Calranex.Zalvero.Cmdlets;
    
    [Cmdlet(VerbsCommon.Get, "ZalveroCommEpIpmiLan", DefaultParameterSetName="All")]
    [OutputType(typeof(CommEpIpmiLan), typeof(ManagedObject))]
    public class GetZalveroCommEpIpmiLan : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroCommEpIpmiLan";
        
        #region Parameter Set Cmdlet Parameters
        /// <summary>
        /// Mandatory only inside its own parameter set and accepted from the pipeline. Its Dn
        /// becomes the scope prefix in ProcessUcsTask, and DeductUcsHandle tries its handle first.
        /// </summary>
        [Parameter(ParameterSetName="EquipmentSharedIOModule", Mandatory=true, ValueFromPipeline=true)]
        [MoPattern("equipmentSharedIOModule", @"([^/]+)/([^/]+)", @"sys/chassis-1/slot-$1/shared-io-module-$2")]
        public EquipmentSharedIOModule EquipmentSharedIOModule
        {
            get
            {
                return  equipmentSharedIOModule;
            }
            set
            {
                equipmentSharedIOModule = value;
            }
        }
        EquipmentSharedIOModule equipmentSharedIOModule;
        /// <summary>
        /// Plays the same role as EquipmentSharedIOModule for the other parameter set.
        /// DeductUcsHandle uses its handle only when the shared IO module supplies none.
        /// </summary>
        [Parameter(ParameterSetName="EquipmentSystemIOController", Mandatory=true, ValueFromPipeline=true)]
        [MoPattern("equipmentSystemIOController", @"([^/]+)", @"sys/chassis-1/slot-$1")]
        public EquipmentSystemIOController EquipmentSystemIOController
        {
            get
            {
                return  equipmentSystemIOController;
            }
            set
            {
                equipmentSystemIOController = value;
            }
        }
        EquipmentSystemIOController equipmentSystemIOController;
        /// <summary>
        /// Belongs only to the EquipmentSystemIOController set. It adds a second dn pattern that
        /// drops deeper descendants, and it has an effect only when the parent's Dn is non-empty.
        /// </summary>
        [Parameter(ParameterSetName="EquipmentSystemIOController")]
        public SwitchParameter LimitScope
        {
            get
            {
                return  limitScope;
            }
            set
            {
                limitScope = value;
            }
        }
        SwitchParameter limitScope;
        /// <summary>
        /// A case-sensitive choice among four spellings; the chosen text goes unchanged into an
        /// equality test on adminState.
        /// </summary>
        [Parameter]
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled",  IgnoreCase=false)]
        [Boolean(false, false, false, true)]
        public string AdminState
        {
            get
            {
                return  adminState;
            }
            set
            {
                adminState = value;
            }
        }
        string adminState;
        [Parameter]
        [Dn]
        [ValidateLength(0, 255)]
        public string Dn
        {
            get
            {
                return  dn;
            }
            set
            {
                dn = value;
            }
        }
        string dn;
        /// <summary>
        /// Binding fails unless the value is exactly 40 hexadecimal characters, upper or lower
        /// case; the value is then compared as given.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[a-fA-F0-9]{40}$")]
        public string Key
        {
            get
            {
                return  key;
            }
            set
            {
                key = value;
            }
        }
        string key;
        /// <summary>
        /// Limited to three lowercase values, matched case-sensitively.
        /// </summary>
        [Parameter]
        [ValidateSet("admin", "read-only", "user",  IgnoreCase=false)]
        public string Priv
        {
            get
            {
                return  priv;
            }
            set
            {
                priv = value;
            }
        }
        string priv;
        /// <summary>
        /// As with the other query flags, only whether it was bound matters, and only the first
        /// args entry is consulted.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return  hierarchy;
            }
            set
            {
                hierarchy = value;
            }
        }
        SwitchParameter hierarchy;
        [Parameter]
        public string Filter
        {
            get
            {
                return  filter;
            }
            set
            {
                filter = value;
            }
        }
        string filter;
        #endregion
        
        #region Common Cmdlet Parameters
        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return  xtraProperty;
            }
            set
            {
                xtraProperty = value;
            }
        }
        Hashtable xtraProperty;
        #endregion
        
        #region Ucs Virtual Method Implementation
        
        /// <summary>
        /// Returns ConfigResolveClass for every handle and argument set, so ProcessUcs always runs
        /// the class query.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveClass;
        }
        
        /// <summary>
        /// One OR branch per args entry. Each branch ANDs the equality tests, the parent-scope
        /// patterns and any parsed filter. An AND with one child is unwrapped and an empty one is
        /// dropped, and the OR is collapsed the same way into the final FilterFilter. Several piped
        /// parents therefore become one query whose branches each carry their own scope.
        /// </summary>
        static protected void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs arg in cmdletArgs)
            {
                var p = arg as GetZalveroCommEpIpmiLanArgs;
                
                // Holds the parent's Dn, not the Dn parameter; both can apply at once. It stays
                // null for the All set, so such an entry gets no scope patterns.
                string dn = null;
                
                // Switches on the set name copied in GetCmdletArgs. The matching parent parameter
                // is mandatory in its set, so that object is present when its case runs.
                switch (p.ParameterSetName)
                {
                    case GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_SET_EQUIPMENT_SHARED_IOMODULE:
                        dn = p.EquipmentSharedIOModule.Dn;
                        break;
                    case GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_SET_EQUIPMENT_SYSTEM_IOCONTROLLER:
                        dn = p.EquipmentSystemIOController.Dn;
                        break;
                } 
                AndFilter andFilter = new AndFilter();
                
                if (p.IsBound(GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter {
                        Class = "commEpIpmiLan", Property = "adminState", Value = p.AdminState.ToString()
                    });
                }
                if (p.IsBound(GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter {
                        Class = "commEpIpmiLan", Property = "dn", Value = p.Dn.ToString()
                    });
                }
                if (p.IsBound(GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_KEY))
                {
                    andFilter.AddChild(new EqFilter {
                        Class = "commEpIpmiLan", Property = "key", Value = p.Key.ToString()
                    });
                }
                if (p.IsBound(GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_PRIV))
                {
                    andFilter.AddChild(new EqFilter {
                        Class = "commEpIpmiLan", Property = "priv", Value = p.Priv.ToString()
                    });
                }
                if (p.IsBound(GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Empty keys are skipped, and a non-string key makes the cast throw
                    // InvalidCastException. A key names a commEpIpmiLan property, and a null value
                    // is compared as "".
                    foreach (var key in p.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty((string)key))
                        {
                            andFilter.AddChild(new EqFilter {
                                Class = "commEpIpmiLan", Property = CmdletUtils.FirstCharLower((string)key), Value = p.XtraProperty[key] == null ? "" : p.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                // The scope is skipped for an empty as well as a null parent Dn.
                if (!string.IsNullOrEmpty(dn))
                {
                    // Regex.Escape makes characters such as '.' in the parent Dn match literally.
                    // For a parent Dn "a/b", the pattern ^a/b/ matches every descendant, such as
                    // a/b/x and a/b/x/y. The trailing slash keeps a/b2/x out.
                    andFilter.AddChild(new WcardFilter(){Class = "commEpIpmiLan", Property = "dn", Value = @"^" + Regex.Escape(dn) + @"/"});
                    if (p.IsBound(GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        // Both patterns sit in the same AND, so with the parent "a/b" only direct
                        // children like a/b/x pass: [^/]+$ rejects a/b/x/y.
                        andFilter.AddChild(new WcardFilter(){Class = "commEpIpmiLan", Property = "dn", Value = @"^" + Regex.Escape(dn) + @"/[^/]+$"});
                    }
                }
                if (p.IsBound(GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_FILTER))
                {
                    var filterFilter = CmdletUtils.ConvertToAbstractFilter(p.Filter, "commEpIpmiLan");
                    // The cast to ZalveroHandle supplies the model check that FixFilter needs; a
                    // handle of any other type makes the cast throw InvalidCastException.
                    CmdletUtils.FixFilter(filterFilter, "commEpIpmiLan", ((ZalveroHandle)hUcs).ModelType == ModelType.BLADE);
                    andFilter.AddChild(filterFilter);
                }
                // With two or more criteria, the AND passes through the component-limit helper
                // with the handle; with exactly one, its child joins the OR directly; with none,
                // this entry adds no branch.
                if(andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if(andFilter.GetChildCount() == 1)
                {
                    foreach (var childFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(childFilter);
                    }
                }
            }
            // Remains null when no entry produced a criterion, for example a plain call in the All
            // set, and that null is passed to ConfigResolveClass.
            FilterFilter filter = null;
            if(orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if(orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (var abstractFilter in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(abstractFilter);
                }
            }
            // Indexing [0] requires at least one entry. The hierarchy argument comes from this
            // first entry only, as "true" or "false".
            var p1 = cmdletArgs[0] as GetZalveroCommEpIpmiLanArgs;
            {
                var configResolveClassCb = MethodFactory.ConfigResolveClass(hUcs, "commEpIpmiLan", filter, p1.IsBound(GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                CmdletUtils.HandleConfigResolveClass<CommEpIpmiLan>(task, hUcs, configResolveClassCb, cb);
            }
        }
        /// <summary>
        /// Copies only bound parameters and ORs each one's bit into BoundParameters. For example,
        /// piping a controller with -LimitScope adds 0x2 | 0x4 = 0x6. The parameter set name is
        /// copied too, because ProcessUcsTask switches on it to find the parent.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroCommEpIpmiLanArgs args = new GetZalveroCommEpIpmiLanArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("EquipmentSharedIOModule"))
            {
                args.EquipmentSharedIOModule = equipmentSharedIOModule;
                args.BoundParameters |= GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_EQUIPMENT_SHARED_IOMODULE;
            }
            if (IsBound("EquipmentSystemIOController"))
            {
                args.EquipmentSystemIOController = equipmentSystemIOController;
                args.BoundParameters |= GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_EQUIPMENT_SYSTEM_IOCONTROLLER;
            }
            if (IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("AdminState"))
            {
                args.AdminState = adminState;
                args.BoundParameters |= GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Key"))
            {
                args.Key = key;
                args.BoundParameters |= GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_KEY;
            }
            if (IsBound("Priv"))
            {
                args.Priv = priv;
                args.BoundParameters |= GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_PRIV;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroCommEpIpmiLanArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
        
        /// <summary>
        /// Prefers the shared IO module's handle, then the controller's. It returns null when
        /// neither parent is set or neither has a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (equipmentSharedIOModule != null && equipmentSharedIOModule.GetHandle() != null)
            {
                return new BaseHandle[] {equipmentSharedIOModule.GetHandle()};
            }
            if (equipmentSystemIOController != null && equipmentSystemIOController.GetHandle() != null)
            {
                return new BaseHandle[] {equipmentSystemIOController.GetHandle()};
            }
            return null;
        }
        
        /// <summary>
        /// Supplies the inherited control block cb, which the static builder needs for DumpXml and
        /// result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
        
        /// <summary>
        /// The ARGS_PARAM_SET_* strings must match the ParameterSetName values in the Parameter
        /// attributes, since ProcessUcsTask switches on them. The numeric constants are the single
        /// bits 0x1 through 0x200, one per parameter.
        /// </summary>
        protected class GetZalveroCommEpIpmiLanArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_EQUIPMENT_SHARED_IOMODULE = "EquipmentSharedIOModule";
            public const string ARGS_PARAM_SET_EQUIPMENT_SYSTEM_IOCONTROLLER = "EquipmentSystemIOController";
            public const UInt64 ARGS_PARAM_EQUIPMENT_SHARED_IOMODULE = 0x1;
            public const UInt64 ARGS_PARAM_EQUIPMENT_SYSTEM_IOCONTROLLER = 0x2;
            public const UInt64 ARGS_PARAM_LIMIT_SCOPE = 0x4;
            public const UInt64 ARGS_PARAM_ADMIN_STATE = 0x8;
            public const UInt64 ARGS_PARAM_DN = 0x10;
            public const UInt64 ARGS_PARAM_KEY = 0x20;
            public const UInt64 ARGS_PARAM_PRIV = 0x40;
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x80;
            public const UInt64 ARGS_PARAM_FILTER = 0x100;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x200;
            
            #region Parameter Set Cmdlet Parameters
            public EquipmentSharedIOModule EquipmentSharedIOModule
            {
                get;
                set;
            }
            public EquipmentSystemIOController EquipmentSystemIOController
            {
                get;
                set;
            }
            public SwitchParameter LimitScope
            {
                get;
                set;
            }
            public string AdminState
            {
                get;
                set;
            }
            public string Dn
            {
                get;
                set;
            }
            public string Key
            {
                get;
                set;
            }
            public string Priv
            {
                get;
                set;
            }
            public SwitchParameter Hierarchy
            {
                get;
                set;
            }
            public string Filter
            {
                get;
                set;
            }
            #endregion
            
            #region Common Cmdlet Parameters
            public Hashtable XtraProperty
            {
                get;
                set;
            }
            #endregion
            
        }
    }
    
}
