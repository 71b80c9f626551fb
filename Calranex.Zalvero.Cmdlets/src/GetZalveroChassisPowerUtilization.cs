/*
 * Implements a PowerShell cmdlet that reads chassisPowerUtilization objects over a Zalvero
 * connection by building one server-side query. GetCmdletArgs copies each bound parameter into a
 * nested args object and records it as a bit in BoundParameters. ProcessUcsTask then turns every
 * args entry into an AND of property tests, joins the entries with an OR, and issues a single
 * ConfigResolveClass call whose result CmdletUtils.HandleConfigResolveClass handles.
 * ProcessUcsCheck selects that task type, and ProcessUcs forwards to the static ProcessUcsTask
 * with the inherited control block. A parameter affects the query only if GetCmdletArgs set its
 * bit, because ProcessUcsTask tests those same flag constants.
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
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using System.Security;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Zalvero;
    using Calranex.Zalvero.Cmdlets;
    
    [Cmdlet(VerbsCommon.Get, "ZalveroChassisPowerUtilization", DefaultParameterSetName="All")]
    [OutputType(typeof(ChassisPowerUtilization), typeof(ManagedObject))]
    public class GetZalveroChassisPowerUtilization : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroChassisPowerUtilization";
        
        #region Parameter Set Cmdlet Parameters
        /// <summary>
        /// Sent as text in an equality test on the chassisUtilization property; no numeric parsing
        /// happens here, so the string is compared exactly as typed.
        /// </summary>
        [Parameter]
        public string ChassisUtilization
        {
            get
            {
                return  chassisUtilization;
            }
            set
            {
                chassisUtilization = value;
            }
        }
        string chassisUtilization;
        /// <summary>
        /// Accepts 0 to 255 characters. When bound, even an empty string becomes an equality test
        /// on dn rather than being ignored.
        /// </summary>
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
        [Parameter]
        public string Server1Utilization
        {
            get
            {
                return  server1Utilization;
            }
            set
            {
                server1Utilization = value;
            }
        }
        string server1Utilization;
        [Parameter]
        public string Server2Utilization
        {
            get
            {
                return  server2Utilization;
            }
            set
            {
                server2Utilization = value;
            }
        }
        string server2Utilization;
        /// <summary>
        /// Only whether it was bound matters: ProcessUcsTask checks the flag, not the switch value,
        /// and reads it from the first args entry alone.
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
        /// <summary>
        /// Free-form filter text, parsed by CmdletUtils.ConvertToAbstractFilter and then ANDed with
        /// the other criteria of the same args entry.
        /// </summary>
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
        /// <summary>
        /// Each non-empty string key becomes one more equality test on the chassisPowerUtilization
        /// property named by that key; a null value is compared as an empty string.
        /// </summary>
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
        /// the class query below.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveClass;
        }
        
        /// <summary>
        /// Builds an OR with one branch per entry in cmdletArgs. Each branch is an AND of that
        /// entry's criteria, but an AND with a single child is unwrapped and an AND with no
        /// children is dropped. Example: one entry with Dn="x" and Server1Utilization="5" gives
        /// AND(dn=x, server1Utilization=5). That AND is the OR's only child, so it goes into the
        /// FilterFilter directly.
        /// </summary>
        static protected void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs arg in cmdletArgs)
            {
                // The as-cast requires every entry to be this cmdlet's args type, because the
                // IsBound calls below dereference p.
                var p = arg as GetZalveroChassisPowerUtilizationArgs;
                
                AndFilter andFilter = new AndFilter();
                
                if (p.IsBound(GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_CHASSIS_UTILIZATION))
                {
                    andFilter.AddChild(new EqFilter {
                        Class = "chassisPowerUtilization", Property = "chassisUtilization", Value = p.ChassisUtilization.ToString()
                    });
                }
                if (p.IsBound(GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter {
                        Class = "chassisPowerUtilization", Property = "dn", Value = p.Dn.ToString()
                    });
                }
                if (p.IsBound(GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_SERVER1_UTILIZATION))
                {
                    andFilter.AddChild(new EqFilter {
                        Class = "chassisPowerUtilization", Property = "server1Utilization", Value = p.Server1Utilization.ToString()
                    });
                }
                if (p.IsBound(GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_SERVER2_UTILIZATION))
                {
                    andFilter.AddChild(new EqFilter {
                        Class = "chassisPowerUtilization", Property = "server2Utilization", Value = p.Server2Utilization.ToString()
                    });
                }
                if (p.IsBound(GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are cast to string, so a non-string key throws InvalidCastException;
                    // empty keys are skipped.
                    foreach (var key in p.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty((string)key))
                        {
                            andFilter.AddChild(new EqFilter {
                                Class = "chassisPowerUtilization", Property = CmdletUtils.FirstCharLower((string)key), Value = p.XtraProperty[key] == null ? "" : p.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                if (p.IsBound(GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_FILTER))
                {
                    var filterFilter = CmdletUtils.ConvertToAbstractFilter(p.Filter, "chassisPowerUtilization");
                    // The user's filter text is adjusted for the connected model, so the handle
                    // must be an ZalveroHandle.
                    CmdletUtils.FixFilter(filterFilter, "chassisPowerUtilization", ((ZalveroHandle)hUcs).ModelType == ModelType.BLADE);
                    andFilter.AddChild(filterFilter);
                }
                // With two or more criteria, the AND goes through
                // CmdletUtils.HandleFilterMaxComponentLimit with the handle before it joins the
                // OR. With exactly one, that child joins the OR directly. With none, this entry
                // adds nothing.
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
            // Stays null when no entry had any criterion, and that null is what ConfigResolveClass
            // receives.
            FilterFilter filter = null;
            // The same collapsing rule applies one level up: several branches go through the
            // component-limit helper into a FilterFilter, and a single branch sits in the
            // FilterFilter on its own.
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
            // Indexing [0] requires at least one args entry. Only this first entry decides the
            // hierarchy argument, which is passed as the string "true" or "false" together with
            // cb.DumpXml.
            var p1 = cmdletArgs[0] as GetZalveroChassisPowerUtilizationArgs;
            {
                var configResolveClassCb = MethodFactory.ConfigResolveClass(hUcs, "chassisPowerUtilization", filter, p1.IsBound(GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                CmdletUtils.HandleConfigResolveClass<ChassisPowerUtilization>(task, hUcs, configResolveClassCb, cb);
            }
        }
        /// <summary>
        /// Copies a parameter into the args object only if it was bound, and ORs its flag into
        /// BoundParameters. For example, binding ChassisUtilization and Dn adds 0x1 | 0x2 = 0x3.
        /// Unbound parameters get no bit, so ProcessUcsTask ignores them. The hUcs argument is not
        /// read.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroChassisPowerUtilizationArgs args = new GetZalveroChassisPowerUtilizationArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("ChassisUtilization"))
            {
                args.ChassisUtilization = chassisUtilization;
                args.BoundParameters |= GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_CHASSIS_UTILIZATION;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Server1Utilization"))
            {
                args.Server1Utilization = server1Utilization;
                args.BoundParameters |= GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_SERVER1_UTILIZATION;
            }
            if (IsBound("Server2Utilization"))
            {
                args.Server2Utilization = server2Utilization;
                args.BoundParameters |= GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_SERVER2_UTILIZATION;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroChassisPowerUtilizationArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }
        
        /// <summary>
        /// No parameter of this cmdlet carries an object with its own handle, so none is derived
        /// from the arguments.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }
        
        /// <summary>
        /// cb is the control block inherited from the base class; passing it lets the static
        /// builder reach DumpXml and the result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
        
        /// <summary>
        /// Holds one invocation's parameters. Each UInt64 constant is a distinct single bit, so any
        /// combination of bound parameters fits in BoundParameters and can be tested on its own.
        /// </summary>
        protected class GetZalveroChassisPowerUtilizationArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const UInt64 ARGS_PARAM_CHASSIS_UTILIZATION = 0x1;
            public const UInt64 ARGS_PARAM_DN = 0x2;
            public const UInt64 ARGS_PARAM_SERVER1_UTILIZATION = 0x4;
            public const UInt64 ARGS_PARAM_SERVER2_UTILIZATION = 0x8;
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x10;
            public const UInt64 ARGS_PARAM_FILTER = 0x20;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x40;
            
            #region Parameter Set Cmdlet Parameters
            public string ChassisUtilization
            {
                get;
                set;
            }
            public string Dn
            {
                get;
                set;
            }
            public string Server1Utilization
            {
                get;
                set;
            }
            public string Server2Utilization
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
