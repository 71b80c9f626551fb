/*
 * Builds a PowerShell Get cmdlet that queries objects of class vnicEther over one connection
 * handle and passes the reply on as VnicEther. PowerShell binds parameters into the private
 * fields. GetCmdletArgs copies the bound ones into a GetUcsCentralVnicArgs object and sets one bit
 * in BoundParameters for each. DeductUcsHandle picks the connection from a piped parent object.
 * ProcessUcs forwards the collected argument sets to ProcessUcsTask. That method turns each set
 * into an AND of clauses, ORs the sets together, wraps the result in a FilterFilter and sends a
 * single ConfigResolveClass request. The bit constants in the argument class must equal the
 * literals OR-ed in GetCmdletArgs, because ProcessUcsTask tests bits by those constants.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets {
    /// <summary>
    /// 
    /// 			Retrieves the Calranex UCS Central vNICs managed by the active connections you specify. 
    /// 			A Calranex UCS Central vNIC object is represented by a model. 
    ///         See "Model Mapping for PowerTool Cmdlets" for more information.
    /// 			
    /// </summary>
    /// <description>
    /// 			<para>
    /// 			The <code>Get-UcsCentralVnic</code> cmdlet retrieves the vNICs that you specify by parameter or by a 
    /// 			pipe using the XPath filter. To create a query, use the vNIC properties to filter the objects that you retrieve.
    /// 			</para>
    /// 
    /// 			<para>
    /// 			If the active connections parameter is not specified, all managed objects on all active connections that match the parameters are returned.
    /// 			</para>  
    ///             <para>
    /// 			If you specify the -Hierarchy parameter, child managed objects of each object is returned.
    /// 			</para>
    /// 			
    /// </description>
    /// <example>
    /// <code>C:\PS&gt; Get-UcsCentralVnic</code>
    /// <para>This command gets all objects known to the system.</para>
    /// </example>
    /// <example>
    /// <code>C:\PS&gt; Get-UcsCentralVnic -Ucs $handle1,$handle2 -Hierarchy</code>
    ///	<para>
    /// 			This command gets the objects that are managed by two Calranex UCS Central systems for which 
    /// 			connections are active in the current session. It also gets each object's child manage objects.
    /// 		</para>
    /// </example>	

    [Cmdlet(VerbsCommon.Get, "UcsCentralVnic", DefaultParameterSetName = "All")]
    [OutputType(typeof(VnicEther), typeof(ManagedObject))]
    public class GetUcsCentralVnic : UcsCentralConnCmdlet {
        // This is for supporting piping directly from Get-UcsCentralVnic
        protected class GetUcsCentralVnicArgs : UcsCmdletArgs {
            /// <summary>
            /// These strings must match the ParameterSetName values in the Parameter attributes
            /// below. ProcessUcsTask switches on them to choose which parent object's Dn scopes the
            /// query. "All" has no case in that switch, so it adds no scope clause.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMPUTE_INSTANCE = "ComputeInstance";
            public const string ARGS_PARAM_SET_COMPUTE_LOCAL_TEMPL_DEF = "ComputeLocalTemplDef";
            public const string ARGS_PARAM_SET_FABRIC_DCE_SW_SRV_PC_OPERATION = "FabricDceSwSrvPcOperation";
            public const string ARGS_PARAM_SET_FABRIC_ETH_ESTC_EP_OPERATION = "FabricEthEstcEpOperation";
            public const string ARGS_PARAM_SET_FABRIC_ETH_ESTC_PC_OPERATION = "FabricEthEstcPcOperation";
            public const string ARGS_PARAM_SET_FABRIC_ETH_LAN_EP_OPERATION = "FabricEthLanEpOperation";
            public const string ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION = "FabricEthLanPcOperation";
            public const string ARGS_PARAM_SET_FABRIC_ETH_MON_OPERATION = "FabricEthMonOperation";
            public const string ARGS_PARAM_SET_SERVICE_PROFILE = "ServiceProfile";
            public const string ARGS_PARAM_SET_VNIC_LAN_CONN_POLICY = "VnicLanConnPolicy";
            /// <summary>
            /// Each property holds the parent object piped in for one parameter set. Its Dn becomes
            /// the wildcard prefix that restricts results to objects under that parent. Only the
            /// property matching the active parameter set is read.
            /// </summary>
            public ComputeInstance ComputeInstance { get; set; }
            public ComputeLocalTemplDef ComputeLocalTemplDef { get; set; }
            public FabricDceSwSrvPcOperation FabricDceSwSrvPcOperation { get; set; }
            public FabricEthEstcEpOperation FabricEthEstcEpOperation { get; set; }
            public FabricEthEstcPcOperation FabricEthEstcPcOperation { get; set; }
            public FabricEthLanEpOperation FabricEthLanEpOperation { get; set; }
            public FabricEthLanPcOperation FabricEthLanPcOperation { get; set; }
            public FabricEthMonOperation FabricEthMonOperation { get; set; }
            public LsServer ServiceProfile { get; set; }
            public VnicLanConnPolicy VnicLanConnPolicy { get; set; }
            /// <summary>
            /// Adds a second Dn clause that keeps only direct children of the parent. It is
            /// declared only for the DceSwSrvPc, EthEstcPc, EthLanPc and EthMon parameter sets, so
            /// it can be bound only alongside one of those four parents.
            /// </summary>
            public SwitchParameter LimitScope { get; set; }
            /// <summary>
            /// Each constant is a distinct power of two, one bit per parameter, running from bit 0
            /// (0x01) up to bit 54 (0x40000000000000). That is 55 flags, which fits in a ulong but
            /// not in 32 bits. A bit records that the parameter was bound, which tells an unset
            /// value apart from a default such as Mtu 0 or DynamicId 0.
            /// </summary>
            public const ulong ARGS_PARAM_COMPUTE_INSTANCE = 0x01;
            public const ulong ARGS_PARAM_COMPUTE_LOCAL_TEMPL_DEF = 0x02;
            public const ulong ARGS_PARAM_FABRIC_DCE_SW_SRV_PC_OPERATION = 0x04;
            public const ulong ARGS_PARAM_FABRIC_ETH_ESTC_EP_OPERATION = 0x08;
            public const ulong ARGS_PARAM_FABRIC_ETH_ESTC_PC_OPERATION = 0x10;
            public const ulong ARGS_PARAM_FABRIC_ETH_LAN_EP_OPERATION = 0x20;
            public const ulong ARGS_PARAM_FABRIC_ETH_LAN_PC_OPERATION = 0x40;
            public const ulong ARGS_PARAM_FABRIC_ETH_MON_OPERATION = 0x80;
            public const ulong ARGS_PARAM_SERVICE_PROFILE = 0x100;
            public const ulong ARGS_PARAM_VNIC_LAN_CONN_POLICY = 0x200;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x400;
            public const ulong ARGS_PARAM_NAME = 0x800;
            public const ulong ARGS_PARAM_ADAPTOR_PROFILE_NAME = 0x1000;
            public const ulong ARGS_PARAM_ADDR = 0x2000;
            public const ulong ARGS_PARAM_ADMIN_CDN_NAME = 0x4000;
            public const ulong ARGS_PARAM_ADMIN_HOST_PORT = 0x8000;
            public const ulong ARGS_PARAM_ADMIN_VCON = 0x10000;
            public const ulong ARGS_PARAM_BOOT_DEV = 0x20000;
            public const ulong ARGS_PARAM_CDN_SOURCE = 0x40000;
            public const ulong ARGS_PARAM_CONFIG_QUALIFIER = 0x80000;
            public const ulong ARGS_PARAM_CONFIG_STATE = 0x100000;
            public const ulong ARGS_PARAM_DN = 0x200000;
            public const ulong ARGS_PARAM_DYNAMIC_ID = 0x400000;
            public const ulong ARGS_PARAM_EQUIPMENT_DN = 0x800000;
            public const ulong ARGS_PARAM_IDENT_POOL_NAME = 0x1000000;
            public const ulong ARGS_PARAM_INST_TYPE = 0x2000000;
            public const ulong ARGS_PARAM_MTU = 0x4000000;
            public const ulong ARGS_PARAM_NW_CTRL_POLICY_NAME = 0x8000000;
            public const ulong ARGS_PARAM_NW_TEMPL_NAME = 0x10000000;
            public const ulong ARGS_PARAM_OPER_ADAPTOR_PROFILE_NAME = 0x20000000;
            public const ulong ARGS_PARAM_OPER_CDN_NAME = 0x40000000;
            public const ulong ARGS_PARAM_OPER_HOST_PORT = 0x80000000;
            /// <summary>
            /// From here on the flags lie above bit 31 (0x100000000 is bit 32). The type must stay
            /// ulong, and the matching literals in GetCmdletArgs rely on C# typing these hex
            /// constants as long or ulong.
            /// </summary>
            public const ulong ARGS_PARAM_OPER_IDENT_POOL_NAME = 0x100000000;
            public const ulong ARGS_PARAM_OPER_NW_CTRL_POLICY_NAME = 0x200000000;
            public const ulong ARGS_PARAM_OPER_NW_TEMPL_NAME = 0x400000000;
            public const ulong ARGS_PARAM_OPER_ORDER = 0x800000000;
            public const ulong ARGS_PARAM_OPER_QOS_POLICY_NAME = 0x1000000000;
            public const ulong ARGS_PARAM_OPER_SPEED = 0x2000000000;
            public const ulong ARGS_PARAM_OPER_STATS_POLICY_NAME = 0x4000000000;
            public const ulong ARGS_PARAM_OPER_VCON = 0x8000000000;
            public const ulong ARGS_PARAM_ORDER = 0x10000000000;
            public const ulong ARGS_PARAM_OWNER = 0x20000000000;
            public const ulong ARGS_PARAM_PF_DN = 0x40000000000;
            public const ulong ARGS_PARAM_PIN_TO_GROUP_NAME = 0x80000000000;
            public const ulong ARGS_PARAM_PURPOSE = 0x100000000000;
            public const ulong ARGS_PARAM_QOS_POLICY_NAME = 0x200000000000;
            public const ulong ARGS_PARAM_REDUNDANCY_PAIR_TYPE = 0x400000000000;
            public const ulong ARGS_PARAM_REDUNDANCY_PEER = 0x800000000000;
            public const ulong ARGS_PARAM_STATS_POLICY_NAME = 0x1000000000000;
            public const ulong ARGS_PARAM_SWITCH_ID = 0x2000000000000;
            public const ulong ARGS_PARAM_TYPE = 0x4000000000000;
            public const ulong ARGS_PARAM_VIRTUALIZATION_PREFERENCE = 0x8000000000000;
            /// <summary>
            /// Hierarchy is the only flag read from a single argument set instead of from each one:
            /// ProcessUcsTask checks it on cmdletArgs[0] alone.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 0x10000000000000;
            public const ulong ARGS_PARAM_FILTER = 0x20000000000000;
            /// <summary>
            /// XtraProperty is the last flag, bit 54. A new parameter would take bit 55
            /// (0x80000000000000), and its literal in GetCmdletArgs must be the same value.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x40000000000000;
            public string Name { get; set; }
            public string AdaptorProfileName { get; set; }
            public string Addr { get; set; }
            public string AdminCdnName { get; set; }
            public string AdminHostPort { get; set; }
            public string AdminVcon { get; set; }
            public string BootDev { get; set; }
            public string CdnSource { get; set; }
            public string ConfigQualifier { get; set; }
            public string ConfigState { get; set; }
            public string Dn { get; set; }
            /// <summary>
            /// A value type defaults to 0 when unset. The filter step therefore trusts the bound
            /// bit, not the value, to decide whether to send a dynamicId clause.
            /// </summary>
            public ushort DynamicId { get; set; }
            public string EquipmentDn { get; set; }
            public string IdentPoolName { get; set; }
            public string InstType { get; set; }
            /// <summary>
            /// Like DynamicId, this defaults to 0 when unbound. It is only turned into a clause
            /// when the MTU bit is set.
            /// </summary>
            public uint Mtu { get; set; }
            public string NwCtrlPolicyName { get; set; }
            public string NwTemplName { get; set; }
            public string OperAdaptorProfileName { get; set; }
            public string OperCdnName { get; set; }
            public string OperHostPort { get; set; }
            public string OperIdentPoolName { get; set; }
            public string OperNwCtrlPolicyName { get; set; }
            public string OperNwTemplName { get; set; }
            public string OperOrder { get; set; }
            public string OperQosPolicyName { get; set; }
            public string OperSpeed { get; set; }
            public string OperStatsPolicyName { get; set; }
            public string OperVcon { get; set; }
            public string Order { get; set; }
            public string Owner { get; set; }
            public string PfDn { get; set; }
            public string PinToGroupName { get; set; }
            public string Purpose { get; set; }
            public string QosPolicyName { get; set; }
            public string RedundancyPairType { get; set; }
            public string RedundancyPeer { get; set; }
            public string StatsPolicyName { get; set; }
            public string SwitchId { get; set; }
            public string Type { get; set; }
            public string VirtualizationPreference { get; set; }
            /// <summary>
            /// Carried into the argument set, but ProcessUcsTask only tests the bound bit. Passing
            /// -Hierarchy:$false still counts as bound.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            /// <summary>
            /// Each entry becomes an extra equality clause. Keys name server properties that have
            /// no parameter of their own.
            /// </summary>
            public Hashtable XtraProperty { get; set; }
        };
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralVnic";
        /// <summary>
        /// Returns TASK_NONE for every handle and argument set, doing no per-handle check before
        /// ProcessUcs runs.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.TASK_NONE;
        }

        /// <summary>
        /// Builds one filter for the whole batch of argument sets and runs one query on hUcs.
        /// Within a set, clauses are ANDed. Across sets, the ANDs are ORed. For example, two piped
        /// service profiles, each with -Name bound, give OR(AND(name, dn prefix), AND(name, dn
        /// prefix)). The method relies on cmdletArgs holding at least one element, since it reads
        /// cmdletArgs[0] for Hierarchy.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // Collects one filter per argument set. A set that yields no clauses adds nothing
            // here.
            OrFilter of = new OrFilter();
            foreach(UcsCmdletArgs args in cmdletArgs) {
                // The cast yields null for any other argument type. Every element is expected to
                // come from GetCmdletArgs in this class.
                GetUcsCentralVnicArgs margs = args as GetUcsCentralVnicArgs;
                // Stays null for the "All" parameter set, so no Dn prefix clause is added for that
                // set.
                string dnBaseClause = null;
                // Exactly one parent property is mandatory in each non-All parameter set. The case
                // taken matches the parent that PowerShell bound, and that parent's Dn is then
                // read.
                switch (margs.ParameterSetName) {
                    case GetUcsCentralVnicArgs.ARGS_PARAM_SET_COMPUTE_INSTANCE:
                        dnBaseClause = margs.ComputeInstance.Dn;
                        break;
                    case GetUcsCentralVnicArgs.ARGS_PARAM_SET_COMPUTE_LOCAL_TEMPL_DEF:
                        dnBaseClause = margs.ComputeLocalTemplDef.Dn;
                        break;
                    case GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_DCE_SW_SRV_PC_OPERATION:
                        dnBaseClause = margs.FabricDceSwSrvPcOperation.Dn;
                        break;
                    case GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_ESTC_EP_OPERATION:
                        dnBaseClause = margs.FabricEthEstcEpOperation.Dn;
                        break;
                    case GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_ESTC_PC_OPERATION:
                        dnBaseClause = margs.FabricEthEstcPcOperation.Dn;
                        break;
                    case GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_EP_OPERATION:
                        dnBaseClause = margs.FabricEthLanEpOperation.Dn;
                        break;
                    case GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION:
                        dnBaseClause = margs.FabricEthLanPcOperation.Dn;
                        break;
                    case GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_MON_OPERATION:
                        dnBaseClause = margs.FabricEthMonOperation.Dn;
                        break;
                    case GetUcsCentralVnicArgs.ARGS_PARAM_SET_SERVICE_PROFILE:
                        // The ServiceProfile parameter takes an LsServer. Its Dn scopes the search
                        // the same way as the other parents.
                        dnBaseClause = margs.ServiceProfile.Dn;
                        break;
                    case GetUcsCentralVnicArgs.ARGS_PARAM_SET_VNIC_LAN_CONN_POLICY:
                        dnBaseClause = margs.VnicLanConnPolicy.Dn;
                        break;

                }
                // Holds every clause for this argument set. Adding children in this order has no
                // effect on the meaning, because AND is order-independent.
                AndFilter af = new AndFilter();

                #region filter 

                // Each block below adds one equality clause on class vnicEther when its bit is
                // set. The string value is compared to the property whose server-side name is
                // written in camel case in the Property field.
                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_ADAPTOR_PROFILE_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "adaptorProfileName", Value = margs.AdaptorProfileName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_ADDR)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "addr", Value = margs.Addr
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_ADMIN_CDN_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "adminCdnName", Value = margs.AdminCdnName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_ADMIN_HOST_PORT)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "adminHostPort", Value = margs.AdminHostPort
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_ADMIN_VCON)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "adminVcon", Value = margs.AdminVcon
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_BOOT_DEV)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "bootDev", Value = margs.BootDev
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_CDN_SOURCE)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "cdnSource", Value = margs.CdnSource
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_CONFIG_QUALIFIER)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "configQualifier", Value = margs.ConfigQualifier
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_CONFIG_STATE)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "configState", Value = margs.ConfigState
                    });
                }

                // Dn is compared whole, so only the object with exactly that distinguished name
                // matches. This differs from the prefix match used for parent objects further
                // down.
                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_DN)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "dn", Value = margs.Dn
                    });
                }

                // The numeric value is sent as its decimal text. For example, DynamicId 42 becomes
                // the value "42".
                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_DYNAMIC_ID)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "dynamicId", Value = margs.DynamicId.ToString()
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_EQUIPMENT_DN)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "equipmentDn", Value = margs.EquipmentDn
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_IDENT_POOL_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "identPoolName", Value = margs.IdentPoolName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_INST_TYPE)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "instType", Value = margs.InstType
                    });
                }

                // The ValidateRange limits Mtu to 1500 through 9000 before it gets here. 9000 is
                // sent as "9000".
                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_MTU)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "mtu", Value = margs.Mtu.ToString()
                    });
                }

                // Name binds by position (Position = 1) and belongs to every parameter set. It can
                // therefore combine with any parent scope.
                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "name", Value = margs.Name
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_NW_CTRL_POLICY_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "nwCtrlPolicyName", Value = margs.NwCtrlPolicyName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_NW_TEMPL_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "nwTemplName", Value = margs.NwTemplName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_OPER_ADAPTOR_PROFILE_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "operAdaptorProfileName", Value = margs.OperAdaptorProfileName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_OPER_CDN_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "operCdnName", Value = margs.OperCdnName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_OPER_HOST_PORT)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "operHostPort", Value = margs.OperHostPort
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_OPER_IDENT_POOL_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "operIdentPoolName", Value = margs.OperIdentPoolName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_OPER_NW_CTRL_POLICY_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "operNwCtrlPolicyName", Value = margs.OperNwCtrlPolicyName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_OPER_NW_TEMPL_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "operNwTemplName", Value = margs.OperNwTemplName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_OPER_ORDER)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "operOrder", Value = margs.OperOrder
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_OPER_QOS_POLICY_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "operQosPolicyName", Value = margs.OperQosPolicyName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_OPER_SPEED)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "operSpeed", Value = margs.OperSpeed
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_OPER_STATS_POLICY_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "operStatsPolicyName", Value = margs.OperStatsPolicyName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_OPER_VCON)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "operVcon", Value = margs.OperVcon
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_ORDER)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "order", Value = margs.Order
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_OWNER)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "owner", Value = margs.Owner
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_PF_DN)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "pfDn", Value = margs.PfDn
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_PIN_TO_GROUP_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "pinToGroupName", Value = margs.PinToGroupName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_PURPOSE)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "purpose", Value = margs.Purpose
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_QOS_POLICY_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "qosPolicyName", Value = margs.QosPolicyName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_REDUNDANCY_PAIR_TYPE)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "redundancyPairType", Value = margs.RedundancyPairType
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_REDUNDANCY_PEER)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "redundancyPeer", Value = margs.RedundancyPeer
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_STATS_POLICY_NAME)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "statsPolicyName", Value = margs.StatsPolicyName
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_SWITCH_ID)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "switchId", Value = margs.SwitchId
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_TYPE)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "type", Value = margs.Type
                    });
                }

                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_VIRTUALIZATION_PREFERENCE)) {
                    af.AddChild(new EqFilter {
                        Class = "vnicEther", Property = "virtualizationPreference", Value = margs.VirtualizationPreference
                    });
                }

                // Only runs when XtraProperty was bound. If it was bound to $null, the Keys access
                // below would fail.
                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // The loop casts every key to string, so each key must already be a string. A
                    // non-string key throws InvalidCastException.
                    foreach (string key in margs.XtraProperty.Keys) {
                        // Null or empty keys are skipped instead of producing a clause with no
                        // property name.
                        if (String.IsNullOrEmpty(key)) continue;
                        // The key goes through CmdletUtils.FirstCharLower before it is used as the
                        // property name. A null value is sent as the empty string, and any other
                        // value as its ToString text.
                        af.AddChild(new EqFilter {
                            Class = "vnicEther", Property = CmdletUtils.FirstCharLower(key), Value = ( margs.XtraProperty[key] == null ? "" : margs.XtraProperty[key].ToString() )
                        });
                    }
                }

                // Adds a regex clause so only objects under the parent match. Regex.Escape
                // neutralises metacharacters such as '.', '(' or '$' in the Dn. For a Dn of
                // "org-root/ls-web" the pattern is "^org-root/ls-web/", which matches
                // "org-root/ls-web/x" and deeper paths. It does not match "org-root/ls-web2/x",
                // thanks to the trailing slash.
                if (!String.IsNullOrEmpty(dnBaseClause)) {
                    // Handle no slash at the end. Just add one always to end of base clause. .
                    af.AddChild(new WcardFilter {
                        Class = "vnicEther", Property = "dn", Value = "^" + Regex.Escape(dnBaseClause) + "/"
                    });
                    // args and margs refer to the same object, so this tests the same bit set. The
                    // second pattern "^org-root/ls-web/[^/]+$" allows exactly one more path
                    // segment. ANDed with the prefix clause, it leaves only direct children, so
                    // "org-root/ls-web/a" matches and "org-root/ls-web/a/b" does not.
                    if (args.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                        af.AddChild(new WcardFilter {
                            Class = "vnicEther", Property = "dn", Value = "^" + Regex.Escape(dnBaseClause) + "/[^/]+$"
                        });
                    }
                }

                // The -Filter text is converted into a filter for class vnicEther and passed to
                // CmdletUtils.FixFilter with the same class. It then joins this set's AND like any
                // other clause.
                if (margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(margs.Filter, "vnicEther");
                    CmdletUtils.FixFilter(filter, "vnicEther");
                    af.AddChild(filter);
                }

                #endregion

                // With two or more clauses, the AND is passed through
                // CmdletUtils.HandleFilterMaxComponentLimit with the handle, and what it returns
                // goes into the OR.
                if (af.GetChildCount() > 1) {
                    of.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, af));
                }
                else if (af.GetChildCount() == 1) {
                    // A single clause is moved into the OR by itself, skipping a one-child AND.
                    // With zero clauses nothing is added.
                    foreach (AbstractFilter subF in af.GetChild<AbstractFilter>()) {
                        of.AddChild(subF);
                    }
                }
            }

            // Stays null when no argument set produced a clause. In that case ConfigResolveClass
            // receives no filter object.
            FilterFilter ff = null;

            // Same collapsing rule as for each AND: several alternatives go through
            // HandleFilterMaxComponentLimit as one OR, while a single alternative is placed
            // directly under the FilterFilter.
            if (of.GetChildCount() > 1) {
                ff = new FilterFilter();
                ff.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, of));
            }
            else if (of.GetChildCount() == 1) {
                ff = new FilterFilter();
                foreach (AbstractFilter subF in of.GetChild<AbstractFilter>()) {
                    ff.AddChild(subF);
                }
            }

            {

                // Only the first argument set supplies the Hierarchy choice, so the whole batch
                // uses one setting. Per-set differences in Hierarchy are not honoured.
                GetUcsCentralVnicArgs margs = (GetUcsCentralVnicArgs) cmdletArgs[0];

                // Hierarchy is sent as the text "true" or "false". Only whether it is bound is
                // checked.
                ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(
                        hUcs, "vnicEther", ff, margs.IsBound(GetUcsCentralVnicArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);

                {

                    // The request and reply handling are delegated, with VnicEther as the type the
                    // reply is handled as. The task and control block are passed through
                    // unchanged.
                    CmdletUtils.HandleConfigResolveClass<VnicEther>(task, hUcs, configResolveClass, cb);

                    }

                }


        }

        /// <summary>
        /// Mandatory in its own parameter set and accepted from the pipeline, so piping a
        /// ComputeInstance selects that set. The OrgParentMoPattern attribute pairs a capture
        /// pattern with a replacement template for the computeInstance parent.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_COMPUTE_INSTANCE, Mandatory = true, ValueFromPipeline = true)]
        [OrgParentMoPattern("computeInstance", "([^/]+)/([^/]+)", "req-$1/inst-$2")]
        public ComputeInstance ComputeInstance {
            get {
                return computeInstance;
            }
            set {
                computeInstance = value;
            }
        }
        /// <summary>
        /// Backing field read both by GetCmdletArgs and by DeductUcsHandle, which takes the
        /// connection handle from this object when one is present.
        /// </summary>
        private ComputeInstance computeInstance;
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_COMPUTE_LOCAL_TEMPL_DEF, Mandatory = true, ValueFromPipeline = true)]
        [OrgParentMoPattern("computeLocalTemplDef", "([^/]+)/([^/]+)", "templ-$1/inst-$2")]
        public ComputeLocalTemplDef ComputeLocalTemplDef {
            get {
                return computeLocalTemplDef;
            }
            set {
                computeLocalTemplDef = value;
            }
        }
        private ComputeLocalTemplDef computeLocalTemplDef;
        /// <summary>
        /// Declared in four parameter sets only. PowerShell rejects -LimitScope when the parameter
        /// set is driven by another parent, or by no parent at all.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_DCE_SW_SRV_PC_OPERATION)]
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_ESTC_PC_OPERATION)]
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION)]
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_MON_OPERATION)]
        public SwitchParameter LimitScope {
            get {
                return limitScope;
            }
            set {
                limitScope = value;
            }
        }
        private SwitchParameter limitScope;
        /// <summary>
        /// Piping this object selects its parameter set. Its Dn then scopes the query, and its
        /// handle can choose the connection.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_DCE_SW_SRV_PC_OPERATION, Mandatory = true, ValueFromPipeline = true)]
        public FabricDceSwSrvPcOperation FabricDceSwSrvPcOperation {
            get {
                return fabricDceSwSrvPcOperation;
            }
            set {
                fabricDceSwSrvPcOperation = value;
            }
        }
        private FabricDceSwSrvPcOperation fabricDceSwSrvPcOperation;
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_ESTC_EP_OPERATION, Mandatory = true, ValueFromPipeline = true)]
        public FabricEthEstcEpOperation FabricEthEstcEpOperation {
            get {
                return fabricEthEstcEpOperation;
            }
            set {
                fabricEthEstcEpOperation = value;
            }
        }
        private FabricEthEstcEpOperation fabricEthEstcEpOperation;
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_ESTC_PC_OPERATION, Mandatory = true, ValueFromPipeline = true)]
        public FabricEthEstcPcOperation FabricEthEstcPcOperation {
            get {
                return fabricEthEstcPcOperation;
            }
            set {
                fabricEthEstcPcOperation = value;
            }
        }
        private FabricEthEstcPcOperation fabricEthEstcPcOperation;
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_EP_OPERATION, Mandatory = true, ValueFromPipeline = true)]
        public FabricEthLanEpOperation FabricEthLanEpOperation {
            get {
                return fabricEthLanEpOperation;
            }
            set {
                fabricEthLanEpOperation = value;
            }
        }
        private FabricEthLanEpOperation fabricEthLanEpOperation;
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION, Mandatory = true, ValueFromPipeline = true)]
        public FabricEthLanPcOperation FabricEthLanPcOperation {
            get {
                return fabricEthLanPcOperation;
            }
            set {
                fabricEthLanPcOperation = value;
            }
        }
        private FabricEthLanPcOperation fabricEthLanPcOperation;
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_FABRIC_ETH_MON_OPERATION, Mandatory = true, ValueFromPipeline = true)]
        public FabricEthMonOperation FabricEthMonOperation {
            get {
                return fabricEthMonOperation;
            }
            set {
                fabricEthMonOperation = value;
            }
        }
        private FabricEthMonOperation fabricEthMonOperation;
        /// <summary>
        /// Accepts an LsServer piped from a service-profile query. No OrgParentMoPattern is
        /// attached here, unlike the ComputeInstance, ComputeLocalTemplDef and VnicLanConnPolicy
        /// parents.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_SERVICE_PROFILE,Mandatory = true, ValueFromPipeline = true)]
        public LsServer ServiceProfile {
            get {
                return serviceProfile;
            }
            set {
                serviceProfile = value;
            }
        }
        private LsServer serviceProfile;
        /// <summary>
        /// The OrgParentMoPattern maps a single captured segment into the template
        /// "lan-conn-pol-$1".
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralVnicArgs.ARGS_PARAM_SET_VNIC_LAN_CONN_POLICY, Mandatory = true, ValueFromPipeline = true)]
        [OrgParentMoPattern("vnicLanConnPolicy", "([^/]+)", "lan-conn-pol-$1")]
        public VnicLanConnPolicy VnicLanConnPolicy {
            get {
                return vnicLanConnPolicy;
            }
            set {
                vnicLanConnPolicy = value;
            }
        }
        private VnicLanConnPolicy vnicLanConnPolicy;
        /// <summary>
        /// Requires 1 to 16 characters from letters, digits and - . : _, so the empty string is
        /// rejected. The related name parameters below use {0,16} and accept an empty value.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }
        private string name;
        /// <summary>
        /// Allows an empty string ({0,16}), so an empty value can be bound and sent as an equality
        /// clause on an empty property.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string AdaptorProfileName {
            get {
                return adaptorProfileName;
            }
            set {
                adaptorProfileName = value;
            }
        }
        private string adaptorProfileName;
        [Parameter]
        [ValidatePattern(@"^((([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0)|(derived)$")]
        public string Addr {
            get {
                return addr;
            }
            set {
                addr = value;
            }
        }
        private string addr;
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string AdminCdnName {
            get {
                return adminCdnName;
            }
            set {
                adminCdnName = value;
            }
        }
        private string adminCdnName;
        /// <summary>
        /// ValidateSet with IgnoreCase = false is case-sensitive. "ANY" is accepted here, but "any"
        /// is rejected.
        /// </summary>
        [Parameter]
         [ValidateSet(new string[]{"1","2","ANY","NONE"}, IgnoreCase = false)]
        public string AdminHostPort {
            get {
                return adminHostPort;
            }
            set {
                adminHostPort = value;
            }
        }
        private string adminHostPort;
        /// <summary>
        /// Case-sensitive like the host-port set, but here the lowercase "any" is the accepted
        /// spelling and "ANY" is rejected.
        /// </summary>
        [Parameter]
         [ValidateSet(new string[]{"1","2","3","4","any"}, IgnoreCase = false)]
        public string AdminVcon {
            get {
                return adminVcon;
            }
            set {
                adminVcon = value;
            }
        }
        private string adminVcon;
        [Parameter]
        public string BootDev {
            get {
                return bootDev;
            }
            set {
                bootDev = value;
            }
        }
        private string bootDev;
        /// <summary>
        /// Only the two listed spellings pass validation, with exact case.
        /// </summary>
        [Parameter]
         [ValidateSet(new string[]{"user-defined","vnic-name"}, IgnoreCase = false)]
        public string CdnSource {
            get {
                return cdnSource;
            }
            set {
                cdnSource = value;
            }
        }
        private string cdnSource;
        /// <summary>
        /// The long set lists every accepted value verbatim. A value outside it fails at parameter
        /// binding, before any query is built.
        /// </summary>
        [Parameter]
         [ValidateSet(new string[]{"adaptor-fcoe-capability","adaptor-protected-eth-capability","adaptor-requirement","connection-placement","defaultValue","duplicate-vnic-cdn-name","dynamic-vf-vnic","fcoe-capacity","inaccessible-vlan","insufficient-roce-resources","insufficient-vhba-capacity","insufficient-vnic-capacity","invalid-wwn","mac-derivation-virtualized-port","missing-ipv4-addr","missing-ipv4-inband-mgmt-addr","missing-ipv6-inband-mgmt-addr","missing-primary-vlan","not-applicable","pinned-target-misconfig","pinning-vlan-mismatch","redundancy-vnic-not-in-pair","redundancy-vnicpair-not-in-sync","service-profile-virtualization-conflict","soft-pinning-vlan-mismatch","unable-to-update-fenvezo","unassociated-vlan","ungrouped-domain","unresolved-remote-vlan-name","unresolved-remote-vsan-name","unresolved-vlan-name","unresolved-vsan-name","unsupported-adaptor-for-vnic-cdn","unsupported-nvgre","unsupported-nvgre-dynamic-vnic","unsupported-nvgre-netflow","unsupported-nvgre-usnic","unsupported-nvgre-vmq","unsupported-roce","unsupported-roce-netflow","unsupported-roce-nvgre","unsupported-roce-properties","unsupported-roce-usnic","unsupported-roce-vmq","unsupported-roce-vxlan","unsupported-vmq-resources","unsupported-vxlan","unsupported-vxlan-dynamic-vnic","unsupported-vxlan-netflow","unsupported-vxlan-usnic","unsupported-vxlan-vmq","vfc-vnic-pvlan-conflict","vif-resources-overprovisioned","virtualization-not-supported","vnic-not-ha-ready","vnic-vcon-provisioning-change","vnic-virtualization-conflict","vnic-virtualization-netflow-conflict","vnic-vlan-assignment-error","wwpn-assignment","wwpn-derivation-virtualized-port"}, IgnoreCase = false)]
        public string ConfigQualifier {
            get {
                return configQualifier;
            }
            set {
                configQualifier = value;
            }
        }
        private string configQualifier;
        [Parameter]
         [ValidateSet(new string[]{"applied","applying","failed-to-apply","not-applied"}, IgnoreCase = false)]
        public string ConfigState {
            get {
                return configState;
            }
            set {
                configState = value;
            }
        }
        private string configState;
        /// <summary>
        /// ValidateLength(0, 256) allows the empty string and up to 256 characters. The value is
        /// matched exactly against dn, not as a prefix.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn {
            get {
                return dn;
            }
            set {
                dn = value;
            }
        }
        private string dn;
        /// <summary>
        /// ushort limits input to 0 through 65535. PowerShell rejects larger or negative numbers
        /// during conversion.
        /// </summary>
        [Parameter]
        public ushort DynamicId {
            get {
                return dynamicId;
            }
            set {
                dynamicId = value;
            }
        }
        private ushort dynamicId;
        [Parameter]
        [ValidateLength(0, 256)]
        public string EquipmentDn {
            get {
                return equipmentDn;
            }
            set {
                equipmentDn = value;
            }
        }
        private string equipmentDn;
        [Parameter]
        public string IdentPoolName {
            get {
                return identPoolName;
            }
            set {
                identPoolName = value;
            }
        }
        private string identPoolName;
        [Parameter]
         [ValidateSet(new string[]{"default","dynamic","dynamic-vf","manual"}, IgnoreCase = false)]
        public string InstType {
            get {
                return instType;
            }
            set {
                instType = value;
            }
        }
        private string instType;
        /// <summary>
        /// Values outside 1500 to 9000 are rejected by PowerShell before GetCmdletArgs runs.
        /// </summary>
        [Parameter]
        [ValidateRange(1500, 9000)]
        public uint Mtu {
            get {
                return mtu;
            }
            set {
                mtu = value;
            }
        }
        private uint mtu;
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string NwCtrlPolicyName {
            get {
                return nwCtrlPolicyName;
            }
            set {
                nwCtrlPolicyName = value;
            }
        }
        private string nwCtrlPolicyName;
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string NwTemplName {
            get {
                return nwTemplName;
            }
            set {
                nwTemplName = value;
            }
        }
        private string nwTemplName;
        [Parameter]
        [ValidateLength(0, 256)]
        public string OperAdaptorProfileName {
            get {
                return operAdaptorProfileName;
            }
            set {
                operAdaptorProfileName = value;
            }
        }
        private string operAdaptorProfileName;
        [Parameter]
        [ValidateLength(0, 510)]
        public string OperCdnName {
            get {
                return operCdnName;
            }
            set {
                operCdnName = value;
            }
        }
        private string operCdnName;
        [Parameter]
         [ValidateSet(new string[]{"1","2","ANY","NONE"}, IgnoreCase = false)]
        public string OperHostPort {
            get {
                return operHostPort;
            }
            set {
                operHostPort = value;
            }
        }
        private string operHostPort;
        [Parameter]
        [ValidateLength(0, 256)]
        public string OperIdentPoolName {
            get {
                return operIdentPoolName;
            }
            set {
                operIdentPoolName = value;
            }
        }
        private string operIdentPoolName;
        [Parameter]
        [ValidateLength(0, 256)]
        public string OperNwCtrlPolicyName {
            get {
                return operNwCtrlPolicyName;
            }
            set {
                operNwCtrlPolicyName = value;
            }
        }
        private string operNwCtrlPolicyName;
        [Parameter]
        [ValidateLength(0, 256)]
        public string OperNwTemplName {
            get {
                return operNwTemplName;
            }
            set {
                operNwTemplName = value;
            }
        }
        private string operNwTemplName;
        /// <summary>
        /// Typed as string so it can carry either a number or a keyword. The UcsValidate arguments
        /// list the range 0-4294967295 and the keyword "unspecified".
        /// </summary>
        [UcsValidate(new string[]{"0-4294967295"}, new string[]{"unspecified"}, new string[]{})]
        [Parameter]
        public string OperOrder {
            get {
                return operOrder;
            }
            set {
                operOrder = value;
            }
        }
        private string operOrder;
        [Parameter]
        [ValidateLength(0, 256)]
        public string OperQosPolicyName {
            get {
                return operQosPolicyName;
            }
            set {
                operQosPolicyName = value;
            }
        }
        private string operQosPolicyName;
        /// <summary>
        /// Also a string holding a number or a keyword. The UcsValidate arguments give the range
        /// 8-40000000 and the keyword "line-rate".
        /// </summary>
        [UcsValidate(new string[]{"8-40000000"}, new string[]{"line-rate"}, new string[]{})]
        [Parameter]
        public string OperSpeed {
            get {
                return operSpeed;
            }
            set {
                operSpeed = value;
            }
        }
        private string operSpeed;
        [Parameter]
        [ValidateLength(0, 256)]
        public string OperStatsPolicyName {
            get {
                return operStatsPolicyName;
            }
            set {
                operStatsPolicyName = value;
            }
        }
        private string operStatsPolicyName;
        [Parameter]
         [ValidateSet(new string[]{"1","2","3","4","any"}, IgnoreCase = false)]
        public string OperVcon {
            get {
                return operVcon;
            }
            set {
                operVcon = value;
            }
        }
        private string operVcon;
        /// <summary>
        /// The UcsValidate arguments give the range 0-256 and the keyword "unspecified". The value
        /// is compared to the server's order property as text.
        /// </summary>
        [UcsValidate(new string[]{"0-256"}, new string[]{"unspecified"}, new string[]{})]
        [Parameter]
        public string Order {
            get {
                return order;
            }
            set {
                order = value;
            }
        }
        private string order;
        [Parameter]
         [ValidateSet(new string[]{"conn_policy","logical","physical","policy","unknown"}, IgnoreCase = false)]
        public string Owner {
            get {
                return owner;
            }
            set {
                owner = value;
            }
        }
        private string owner;
        [Parameter]
        [ValidateLength(0, 256)]
        public string PfDn {
            get {
                return pfDn;
            }
            set {
                pfDn = value;
            }
        }
        private string pfDn;
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string PinToGroupName {
            get {
                return pinToGroupName;
            }
            set {
                pinToGroupName = value;
            }
        }
        private string pinToGroupName;
        [Parameter]
         [ValidateSet(new string[]{"crosslink","general","management","overlay","unused","utility"}, IgnoreCase = false)]
        public string Purpose {
            get {
                return purpose;
            }
            set {
                purpose = value;
            }
        }
        private string purpose;
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string QosPolicyName {
            get {
                return qosPolicyName;
            }
            set {
                qosPolicyName = value;
            }
        }
        private string qosPolicyName;
        [Parameter]
         [ValidateSet(new string[]{"none","primary","secondary"}, IgnoreCase = false)]
        public string RedundancyPairType {
            get {
                return redundancyPairType;
            }
            set {
                redundancyPairType = value;
            }
        }
        private string redundancyPairType;
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string RedundancyPeer {
            get {
                return redundancyPeer;
            }
            set {
                redundancyPeer = value;
            }
        }
        private string redundancyPeer;
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string StatsPolicyName {
            get {
                return statsPolicyName;
            }
            set {
                statsPolicyName = value;
            }
        }
        private string statsPolicyName;
        /// <summary>
        /// Case-sensitive: "A", "B", "A-B", "B-A" and "NONE" are uppercase, but "mgmt" must be
        /// lowercase.
        /// </summary>
        [Parameter]
         [ValidateSet(new string[]{"A","A-B","B","B-A","NONE","mgmt"}, IgnoreCase = false)]
        public string SwitchId {
            get {
                return switchId;
            }
            set {
                switchId = value;
            }
        }
        private string switchId;
        [Parameter]
         [ValidateSet(new string[]{"ether","fc","ipc","scsi","unknown"}, IgnoreCase = false)]
        public string Type {
            get {
                return type;
            }
            set {
                type = value;
            }
        }
        private string type;
        [Parameter]
         [ValidateSet(new string[]{"NONE","SRIOV","SRIOV-USNIC","SRIOV-VMFEX","VMQ"}, IgnoreCase = false)]
        public string VirtualizationPreference {
            get {
                return virtualizationPreference;
            }
            set {
                virtualizationPreference = value;
            }
        }
        private string virtualizationPreference;
        /// <summary>
        /// As a SwitchParameter, its presence sets the bound bit. ProcessUcsTask sends "true" based
        /// on that bit alone.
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
        private SwitchParameter hierarchy;
        /// <summary>
        /// Free-form filter text. It is parsed by CmdletUtils.ConvertToAbstractFilter for class
        /// vnicEther, so its syntax is whatever that converter accepts.
        /// </summary>
        [Parameter]
        public string Filter {
            get {
                return filter;
            }
            set {
                filter = value;
            }
        }
        private string filter;
        /// <summary>
        /// Keys and values are read in ProcessUcsTask. Keys must be strings, and null values become
        /// empty-string matches.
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
        private Hashtable xtraProperty;
        /// <summary>
        /// Called once per handle to snapshot the current parameter values into a new argument
        /// object. Each bound parameter is copied and its bit OR-ed into BoundParameters, so
        /// ProcessUcsTask sees values exactly as bound for this invocation.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            // This is for supporting piping directly from Get-UcsCentralVnic
            GetUcsCentralVnicArgs args = new GetUcsCentralVnicArgs();
            // The parameter set name drives the switch in ProcessUcsTask that picks the parent Dn.
            // Without it, no scope clause would be built.
            args.ParameterSetName = base.ParameterSetName;
            // base.IsBound is queried by the public parameter name. The string must match the
            // property name exactly.
            if (base.IsBound("ComputeInstance")) {
                args.ComputeInstance = this.computeInstance;
                // Literal equal to ARGS_PARAM_COMPUTE_INSTANCE. Each literal below must equal the
                // constant that ProcessUcsTask tests, or that parameter's clause is silently
                // dropped.
                args.BoundParameters |= 0x01;
            }
            if (base.IsBound("ComputeLocalTemplDef")) {
                args.ComputeLocalTemplDef = this.computeLocalTemplDef;
                args.BoundParameters |= 0x02;
            }
            if (base.IsBound("FabricDceSwSrvPcOperation")) {
                args.FabricDceSwSrvPcOperation = this.fabricDceSwSrvPcOperation;
                args.BoundParameters |= 0x04;
            }
            if (base.IsBound("FabricEthEstcEpOperation")) {
                args.FabricEthEstcEpOperation = this.fabricEthEstcEpOperation;
                args.BoundParameters |= 0x08;
            }
            if (base.IsBound("FabricEthEstcPcOperation")) {
                args.FabricEthEstcPcOperation = this.fabricEthEstcPcOperation;
                args.BoundParameters |= 0x10;
            }
            if (base.IsBound("FabricEthLanEpOperation")) {
                args.FabricEthLanEpOperation = this.fabricEthLanEpOperation;
                args.BoundParameters |= 0x20;
            }
            if (base.IsBound("FabricEthLanPcOperation")) {
                args.FabricEthLanPcOperation = this.fabricEthLanPcOperation;
                args.BoundParameters |= 0x40;
            }
            if (base.IsBound("FabricEthMonOperation")) {
                args.FabricEthMonOperation = this.fabricEthMonOperation;
                args.BoundParameters |= 0x80;
            }
            if (base.IsBound("ServiceProfile")) {
                args.ServiceProfile = this.serviceProfile;
                args.BoundParameters |= 0x100;
            }
            if (base.IsBound("VnicLanConnPolicy")) {
                args.VnicLanConnPolicy = this.vnicLanConnPolicy;
                args.BoundParameters |= 0x200;
            }
            // Only the bit and value are copied. ProcessUcsTask tests the bit and adds the
            // child-only clause when a parent scope exists.
            if (base.IsBound("LimitScope")) {
                args.LimitScope = this.limitScope;
                args.BoundParameters |= 0x400;
            }
            if (base.IsBound("Name")) {
                args.Name = this.name;
                args.BoundParameters |= 0x800;
            }
            if (base.IsBound("AdaptorProfileName")) {
                args.AdaptorProfileName = this.adaptorProfileName;
                args.BoundParameters |= 0x1000;
            }
            if (base.IsBound("Addr")) {
                args.Addr = this.addr;
                args.BoundParameters |= 0x2000;
            }
            if (base.IsBound("AdminCdnName")) {
                args.AdminCdnName = this.adminCdnName;
                args.BoundParameters |= 0x4000;
            }
            if (base.IsBound("AdminHostPort")) {
                args.AdminHostPort = this.adminHostPort;
                args.BoundParameters |= 0x8000;
            }
            if (base.IsBound("AdminVcon")) {
                args.AdminVcon = this.adminVcon;
                args.BoundParameters |= 0x10000;
            }
            if (base.IsBound("BootDev")) {
                args.BootDev = this.bootDev;
                args.BoundParameters |= 0x20000;
            }
            if (base.IsBound("CdnSource")) {
                args.CdnSource = this.cdnSource;
                args.BoundParameters |= 0x40000;
            }
            if (base.IsBound("ConfigQualifier")) {
                args.ConfigQualifier = this.configQualifier;
                args.BoundParameters |= 0x80000;
            }
            if (base.IsBound("ConfigState")) {
                args.ConfigState = this.configState;
                args.BoundParameters |= 0x100000;
            }
            if (base.IsBound("Dn")) {
                args.Dn = this.dn;
                args.BoundParameters |= 0x200000;
            }
            // Copying the value together with its bit is what allows DynamicId 0 to be searched
            // for: the bit, not the zero, marks it as requested.
            if (base.IsBound("DynamicId")) {
                args.DynamicId = this.dynamicId;
                args.BoundParameters |= 0x400000;
            }
            if (base.IsBound("EquipmentDn")) {
                args.EquipmentDn = this.equipmentDn;
                args.BoundParameters |= 0x800000;
            }
            if (base.IsBound("IdentPoolName")) {
                args.IdentPoolName = this.identPoolName;
                args.BoundParameters |= 0x1000000;
            }
            if (base.IsBound("InstType")) {
                args.InstType = this.instType;
                args.BoundParameters |= 0x2000000;
            }
            // Same reasoning as for DynamicId: the bit marks an explicit Mtu, since an unbound
            // uint field also holds 0.
            if (base.IsBound("Mtu")) {
                args.Mtu = this.mtu;
                args.BoundParameters |= 0x4000000;
            }
            if (base.IsBound("NwCtrlPolicyName")) {
                args.NwCtrlPolicyName = this.nwCtrlPolicyName;
                args.BoundParameters |= 0x8000000;
            }
            if (base.IsBound("NwTemplName")) {
                args.NwTemplName = this.nwTemplName;
                args.BoundParameters |= 0x10000000;
            }
            if (base.IsBound("OperAdaptorProfileName")) {
                args.OperAdaptorProfileName = this.operAdaptorProfileName;
                args.BoundParameters |= 0x20000000;
            }
            if (base.IsBound("OperCdnName")) {
                args.OperCdnName = this.operCdnName;
                args.BoundParameters |= 0x40000000;
            }
            if (base.IsBound("OperHostPort")) {
                args.OperHostPort = this.operHostPort;
                // 0x80000000 is bit 31, the last flag that fits in 32 bits. The literals from here
                // on rely on 64-bit BoundParameters arithmetic.
                args.BoundParameters |= 0x80000000;
            }
            if (base.IsBound("OperIdentPoolName")) {
                args.OperIdentPoolName = this.operIdentPoolName;
                // 0x100000000 is bit 32 and equals ARGS_PARAM_OPER_IDENT_POOL_NAME. The literals
                // keep doubling up to 0x40000000000000 for XtraProperty.
                args.BoundParameters |= 0x100000000;
            }
            if (base.IsBound("OperNwCtrlPolicyName")) {
                args.OperNwCtrlPolicyName = this.operNwCtrlPolicyName;
                args.BoundParameters |= 0x200000000;
            }
            if (base.IsBound("OperNwTemplName")) {
                args.OperNwTemplName = this.operNwTemplName;
                args.BoundParameters |= 0x400000000;
            }
            if (base.IsBound("OperOrder")) {
                args.OperOrder = this.operOrder;
                args.BoundParameters |= 0x800000000;
            }
            if (base.IsBound("OperQosPolicyName")) {
                args.OperQosPolicyName = this.operQosPolicyName;
                args.BoundParameters |= 0x1000000000;
            }
            if (base.IsBound("OperSpeed")) {
                args.OperSpeed = this.operSpeed;
                args.BoundParameters |= 0x2000000000;
            }
            if (base.IsBound("OperStatsPolicyName")) {
                args.OperStatsPolicyName = this.operStatsPolicyName;
                args.BoundParameters |= 0x4000000000;
            }
            if (base.IsBound("OperVcon")) {
                args.OperVcon = this.operVcon;
                args.BoundParameters |= 0x8000000000;
            }
            if (base.IsBound("Order")) {
                args.Order = this.order;
                args.BoundParameters |= 0x10000000000;
            }
            if (base.IsBound("Owner")) {
                args.Owner = this.owner;
                args.BoundParameters |= 0x20000000000;
            }
            if (base.IsBound("PfDn")) {
                args.PfDn = this.pfDn;
                args.BoundParameters |= 0x40000000000;
            }
            if (base.IsBound("PinToGroupName")) {
                args.PinToGroupName = this.pinToGroupName;
                args.BoundParameters |= 0x80000000000;
            }
            if (base.IsBound("Purpose")) {
                args.Purpose = this.purpose;
                args.BoundParameters |= 0x100000000000;
            }
            if (base.IsBound("QosPolicyName")) {
                args.QosPolicyName = this.qosPolicyName;
                args.BoundParameters |= 0x200000000000;
            }
            if (base.IsBound("RedundancyPairType")) {
                args.RedundancyPairType = this.redundancyPairType;
                args.BoundParameters |= 0x400000000000;
            }
            if (base.IsBound("RedundancyPeer")) {
                args.RedundancyPeer = this.redundancyPeer;
                args.BoundParameters |= 0x800000000000;
            }
            if (base.IsBound("StatsPolicyName")) {
                args.StatsPolicyName = this.statsPolicyName;
                args.BoundParameters |= 0x1000000000000;
            }
            if (base.IsBound("SwitchId")) {
                args.SwitchId = this.switchId;
                args.BoundParameters |= 0x2000000000000;
            }
            if (base.IsBound("Type")) {
                args.Type = this.type;
                args.BoundParameters |= 0x4000000000000;
            }
            if (base.IsBound("VirtualizationPreference")) {
                args.VirtualizationPreference = this.virtualizationPreference;
                args.BoundParameters |= 0x8000000000000;
            }
            // The bit is set whenever the switch is present, even as -Hierarchy:$false.
            // ProcessUcsTask reads only this bit.
            if (base.IsBound("Hierarchy")) {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= 0x10000000000000;
            }
            if (base.IsBound("Filter")) {
                args.Filter = this.filter;
                args.BoundParameters |= 0x20000000000000;
            }
            // The Hashtable object itself is stored. ProcessUcsTask enumerates it later when
            // building clauses.
            if (base.IsBound("XtraProperty")) {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= 0x40000000000000;
            }
            // A fresh object is returned on every call, so each call's argument set carries its
            // own values into the batch.
            return args;
        }
        /// <summary>
        /// Chooses the connection from the first parent object that is set and carries a handle,
        /// checked in the fixed order below. Only one parent belongs to each parameter set, so
        /// normally at most one branch can apply.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            // Both the object and its handle must be non-null. An object piped without a handle
            // falls through to the next check.
            if (this.computeInstance != null && this.computeInstance.GetHandle() != null) {
                return new BaseHandle[] {this.computeInstance.GetHandle()};
            }
            if (this.computeLocalTemplDef != null && this.computeLocalTemplDef.GetHandle() != null) {
                return new BaseHandle[] {this.computeLocalTemplDef.GetHandle()};
            }
            if (this.fabricDceSwSrvPcOperation != null && this.fabricDceSwSrvPcOperation.GetHandle() != null) {
                return new BaseHandle[] {this.fabricDceSwSrvPcOperation.GetHandle()};
            }
            if (this.fabricEthEstcEpOperation != null && this.fabricEthEstcEpOperation.GetHandle() != null) {
                return new BaseHandle[] {this.fabricEthEstcEpOperation.GetHandle()};
            }
            if (this.fabricEthEstcPcOperation != null && this.fabricEthEstcPcOperation.GetHandle() != null) {
                return new BaseHandle[] {this.fabricEthEstcPcOperation.GetHandle()};
            }
            if (this.fabricEthLanEpOperation != null && this.fabricEthLanEpOperation.GetHandle() != null) {
                return new BaseHandle[] {this.fabricEthLanEpOperation.GetHandle()};
            }
            if (this.fabricEthLanPcOperation != null && this.fabricEthLanPcOperation.GetHandle() != null) {
                return new BaseHandle[] {this.fabricEthLanPcOperation.GetHandle()};
            }
            if (this.fabricEthMonOperation != null && this.fabricEthMonOperation.GetHandle() != null) {
                return new BaseHandle[] {this.fabricEthMonOperation.GetHandle()};
            }
            if (this.serviceProfile != null && this.serviceProfile.GetHandle() != null) {
                return new BaseHandle[] {this.serviceProfile.GetHandle()};
            }
            if (this.vnicLanConnPolicy != null && this.vnicLanConnPolicy.GetHandle() != null) {
                return new BaseHandle[] {this.vnicLanConnPolicy.GetHandle()};
            }
            // No parent object supplied a handle, for example in the "All" parameter set, so no
            // handle is derived from the input.
            return null;
        }
        /// <summary>
        /// Overrides the base hook for executing a batch. cmdletArgs holds the argument sets built
        /// by GetCmdletArgs for this handle.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            // Passes along the inherited cb, whose DumpXml setting is forwarded to the
            // ConfigResolveClass request and which also goes to
            // CmdletUtils.HandleConfigResolveClass.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
