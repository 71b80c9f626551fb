/*
 * Implements a PowerShell Get cmdlet that looks up fabricEthMonSrcEp managed objects, either
 * everywhere or below one parent object that is piped in or passed by name. GetCmdletArgs copies
 * every bound parameter into a GetUcsCentralFabricEthMonSrcEpArgs object and records each one as a
 * bit in its BoundParameters mask. ProcessUcsTask then turns each args object into an AND of
 * equality, regex and user filters, ORs those terms together and wraps them in a FilterFilter. It
 * sends all of that in one ConfigResolveClass request. DeductUcsHandle picks the connection from
 * whichever parent object was supplied, and ProcessUcs only forwards to the static ProcessUcsTask.
 */
using System;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.UcsCentral.Cmdlets;
namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// The default set "All" is used when no parent parameter is bound. No parameter names that
    /// set, so only the set-less parameters (Name, Direction, Dn, Session, Transport, Type,
    /// Hierarchy, Filter, XtraProperty) are valid there. With no parent, ProcessUcsTask adds no
    /// dn-prefix filter.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFabricEthMonSrcEp", DefaultParameterSetName = "All")]
    [OutputType(typeof(FabricEthMonSrcEp), typeof(ManagedObject))]
    public class GetUcsCentralFabricEthMonSrcEp : UcsCentralConnCmdlet
    {
        #region class UcsCentralVerbAttribute
        /// <summary>
        /// Holds the same verb as the Cmdlet attribute above; if the verb is ever changed, change
        /// both.
        /// </summary>
        private const string VERB = "Get";
        #endregion

        #region class UcsCentralNounAttribute
        /// <summary>
        /// Holds the same noun as the Cmdlet attribute above; keep the two identical when renaming.
        /// </summary>
        private const string NOUN = "UcsCentralFabricEthMonSrcEp";
        #endregion


        #region Cmdlet Parameters

         #region Parameter AdaptorExtEthIf
        /// <summary>
        /// Backing field for the AdaptorExtEthIf parent. It is copied into the args object by
        /// GetCmdletArgs and is the first field DeductUcsHandle checks for a connection handle.
        /// </summary>
        private AdaptorExtEthIf adaptorExtEthIf;
        /// <summary>
        /// Each parent parameter is mandatory only inside its own parameter set and takes pipeline
        /// input by value. PowerShell therefore binds a piped object to whichever parent property's
        /// type it matches, and that match chooses the parameter set. The set name must equal a
        /// case label in ProcessUcsTask, or no parent dn is applied.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_ADAPTOR_EXT_ETH_IF, Mandatory = true, ValueFromPipeline = true)]
        public AdaptorExtEthIf AdaptorExtEthIf
        {
            get
            {
                return this.adaptorExtEthIf;
            }
            set
            {
                this.adaptorExtEthIf = value;
            }
        } 
        #endregion
        
        #region Parameter ServerPort
        private FabricDceSwSrvEp serverPort;
        /// <summary>
        /// A bound FabricDceSwSrvEp limits results to objects whose dn starts with its Dn followed
        /// by "/".
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_SERVER_PORT, Mandatory = true, ValueFromPipeline = true)]
        public FabricDceSwSrvEp ServerPort
        {
            get
            {
                return this.serverPort;
            }
            set
            {
                this.serverPort = value;
            }
        } 
        #endregion
        
        #region Parameter AppliancePort
        private FabricEthEstcEp appliancePort;
        /// <summary>
        /// The FabricEthEstcEp passed here supplies the dn prefix when the AppliancePort set is
        /// active.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_APPLIANCE_PORT, Mandatory = true, ValueFromPipeline = true)]
        public FabricEthEstcEp AppliancePort
        {
            get
            {
                return this.appliancePort;
            }
            set
            {
                this.appliancePort = value;
            }
        } 
        #endregion
        
        #region Parameter AppliancePortChannel
        private FabricEthEstcPc appliancePortChannel;
        /// <summary>
        /// This is one of the three port-channel sets in which LimitScope may also be given to keep
        /// only direct children of the channel.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_APPLIANCE_PORT_CHANNEL, Mandatory = true, ValueFromPipeline = true)]
        public FabricEthEstcPc AppliancePortChannel
        {
            get
            {
                return this.appliancePortChannel;
            }
            set
            {
                this.appliancePortChannel = value;
            }
        } 
        #endregion
        
        #region Parameter UplinkPort
        private FabricEthLanEp uplinkPort;
        /// <summary>
        /// In the UplinkPort set, ProcessUcsTask reads UplinkPort.Dn as the parent prefix. A null
        /// Dn or an empty one leaves the search unscoped.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_UPLINK_PORT, Mandatory = true, ValueFromPipeline = true)]
        public FabricEthLanEp UplinkPort
        {
            get
            {
                return this.uplinkPort;
            }
            set
            {
                this.uplinkPort = value;
            }
        } 
        #endregion
        
        #region Parameter UplinkPortChannel
        private FabricEthLanPc uplinkPortChannel;
        /// <summary>
        /// This is the second of the three sets that also accept LimitScope.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_UPLINK_PORT_CHANNEL, Mandatory = true, ValueFromPipeline = true)]
        public FabricEthLanPc UplinkPortChannel
        {
            get
            {
                return this.uplinkPortChannel;
            }
            set
            {
                this.uplinkPortChannel = value;
            }
        } 
        #endregion
        
        #region Parameter FcoeStoragePort
        private FabricFcoeEstcEp fcoeStoragePort;
        /// <summary>
        /// The FcoeStoragePort set scopes the search to descendants of this FabricFcoeEstcEp's Dn.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_FCOE_STORAGE_PORT, Mandatory = true, ValueFromPipeline = true)]
        public FabricFcoeEstcEp FcoeStoragePort
        {
            get
            {
                return this.fcoeStoragePort;
            }
            set
            {
                this.fcoeStoragePort = value;
            }
        } 
        #endregion
        
        #region Parameter FabricFcoeSanEp
        private FabricFcoeSanEp fabricFcoeSanEp;
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_EP, Mandatory = true, ValueFromPipeline = true)]
        public FabricFcoeSanEp FabricFcoeSanEp
        {
            get
            {
                return this.fabricFcoeSanEp;
            }
            set
            {
                this.fabricFcoeSanEp = value;
            }
        } 
        #endregion
        
        #region Parameter FabricFcoeSanPc
        private FabricFcoeSanPc fabricFcoeSanPc;
        /// <summary>
        /// This is the third set that accepts LimitScope, together with AppliancePortChannel and
        /// UplinkPortChannel.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC, Mandatory = true, ValueFromPipeline = true)]
        public FabricFcoeSanPc FabricFcoeSanPc
        {
            get
            {
                return this.fabricFcoeSanPc;
            }
            set
            {
                this.fabricFcoeSanPc = value;
            }
        } 
        #endregion
        
        #region Parameter Vlan
        private FabricVlan vlan;
        /// <summary>
        /// A FabricVlan given here scopes results by its Dn exactly as a port does; nothing in this
        /// class treats VLAN parents differently.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VLAN, Mandatory = true, ValueFromPipeline = true)]
        public FabricVlan Vlan
        {
            get
            {
                return this.vlan;
            }
            set
            {
                this.vlan = value;
            }
        } 
        #endregion
        
        #region Parameter VmNic
        private VmNic vmNic;
        /// <summary>
        /// This is the only parent parameter that carries a MoPattern attribute. The attribute does
        /// not change how ProcessUcsTask uses VmNic.Dn.
        /// </summary>
        [MoPattern("vmNic", "([^/]+)", "nic-$1")]
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VM_NIC, Mandatory = true, ValueFromPipeline = true)]
        public VmNic VmNic
        {
            get
            {
                return this.vmNic;
            }
            set
            {
                this.vmNic = value;
            }
        } 
        #endregion
        
        #region Parameter Vnic
        private VnicEther vnic;
        /// <summary>
        /// The Vnic parameter takes a VnicEther and is listed under the set name "Vnic", not under
        /// its type name.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC, Mandatory = true, ValueFromPipeline = true)]
        public VnicEther Vnic
        {
            get
            {
                return this.vnic;
            }
            set
            {
                this.vnic = value;
            }
        } 
        #endregion
        
        #region Parameter Vhba
        private VnicFc vhba;
        /// <summary>
        /// The Vhba parameter takes a VnicFc; its set name "Vhba" is the key used in the switch in
        /// ProcessUcsTask.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VHBA, Mandatory = true, ValueFromPipeline = true)]
        public VnicFc Vhba
        {
            get
            {
                return this.vhba;
            }
            set
            {
                this.vhba = value;
            }
        } 
        #endregion
        
        #region Parameter VnicIScsi
        private VnicIScsi vnicIScsi;
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC_ISCSI, Mandatory = true, ValueFromPipeline = true)]
        public VnicIScsi VnicIScsi
        {
            get
            {
                return this.vnicIScsi;
            }
            set
            {
                this.vnicIScsi = value;
            }
        } 
        #endregion
        
        #region Parameter VnicIScsiLCP
        private VnicIScsiLCP vnicIScsiLCP;
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC_ISCSI_LCP, Mandatory = true, ValueFromPipeline = true)]
        public VnicIScsiLCP VnicIScsiLCP
        {
            get
            {
                return this.vnicIScsiLCP;
            }
            set
            {
                this.vnicIScsiLCP = value;
            }
        } 
        #endregion
        
        #region Parameter VnicIniGrpFc
        private VnicIniGrpFc vnicIniGrpFc;
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC_INI_GRP_FC, Mandatory = true, ValueFromPipeline = true)]
        public VnicIniGrpFc VnicIniGrpFc
        {
            get
            {
                return this.vnicIniGrpFc;
            }
            set
            {
                this.vnicIniGrpFc = value;
            }
        } 
        #endregion
        
        #region Parameter VnicLstorageIScsi
        private VnicLstorageIScsi vnicLstorageIScsi;
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC_LSTORAGE_ISCSI, Mandatory = true, ValueFromPipeline = true)]
        public VnicLstorageIScsi VnicLstorageIScsi
        {
            get
            {
                return this.vnicLstorageIScsi;
            }
            set
            {
                this.vnicLstorageIScsi = value;
            }
        } 
        #endregion
        
        #region Parameter VnicMgmt
        private VnicMgmt vnicMgmt;
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC_MGMT, Mandatory = true, ValueFromPipeline = true)]
        public VnicMgmt VnicMgmt
        {
            get
            {
                return this.vnicMgmt;
            }
            set
            {
                this.vnicMgmt = value;
            }
        } 
        #endregion
        
        #region Parameter VnicMonSesFc
        private VnicMonSesFc vnicMonSesFc;
        /// <summary>
        /// This is the last parent parameter. DeductUcsHandle checks VnicMonSesFc last among the
        /// nineteen parents.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC_MON_SES_FC, Mandatory = true, ValueFromPipeline = true)]
        public VnicMonSesFc VnicMonSesFc
        {
            get
            {
                return this.vnicMonSesFc;
            }
            set
            {
                this.vnicMonSesFc = value;
            }
        } 
        #endregion
        
        #region Parameter LimitScope
        /// <summary>
        /// A switch that adds a second dn pattern so only immediate children of the parent match.
        /// Only its bound state is tested later, not its value.
        /// </summary>
        private SwitchParameter limitScope;
        /// <summary>
        /// Three ParameterSetName attributes put LimitScope into exactly the three port-channel
        /// sets. It cannot be used with single ports, vNICs or the All set.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC)]
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_APPLIANCE_PORT_CHANNEL)]
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_UPLINK_PORT_CHANNEL)]
        public SwitchParameter LimitScope
        {
            get
            {
                return this.limitScope;
            }
            set
            {
                this.limitScope = value;
            }
        } 
        #endregion
        
        #region Parameter Name
        /// <summary>
        /// Name takes an optional positional value, matched exactly against the object's name
        /// property.
        /// </summary>
        private string name;
        /// <summary>
        /// The pattern allows 1 to 16 characters from letters, digits, '-', '.', ':' and '_'. For
        /// example "span_1" passes, while "a b" (space) and a 17-character value are rejected
        /// before the cmdlet runs.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        } 
        #endregion
        
        #region Parameter Direction
        private string direction;
        /// <summary>
        /// IgnoreCase=false makes the set case-sensitive, so "rx" is accepted and "RX" is rejected.
        /// The value is sent unchanged as an equality filter.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "both",
            "rx",
            "tx", IgnoreCase=false)]
        public string Direction
        {
            get
            {
                return this.direction;
            }
            set
            {
                this.direction = value;
            }
        } 
        #endregion
        
        #region Parameter Dn
        /// <summary>
        /// An exact-match filter on the object's own dn, unlike the parent parameters, which match
        /// a prefix.
        /// </summary>
        private string dn;
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn
        {
            get
            {
                return this.dn;
            }
            set
            {
                this.dn = value;
            }
        } 
        #endregion
        
        #region Parameter Session
        /// <summary>
        /// The default 0 is never sent, because the session filter is added only when the Session
        /// flag is set in BoundParameters.
        /// </summary>
        private uint session;
        [Parameter]
        [ValidateRange(1, 255)]
        public uint Session
        {
            get
            {
                return this.session;
            }
            set
            {
                this.session = value;
            }
        } 
        #endregion
        
        #region Parameter Transport
        private string transport;
        [Parameter]
        [ValidateSet(
            "dce",
            "defaultValue",
            "ether",
            "fc",
            "unknown", IgnoreCase=false)]
        public string Transport
        {
            get
            {
                return this.transport;
            }
            set
            {
                this.transport = value;
            }
        } 
        #endregion
        
        #region Parameter Type
        private string type;
        [Parameter]
        [ValidateSet(
            "defaultValue",
            "ipc",
            "lan",
            "san",
            "unknown", IgnoreCase=false)]
        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        } 
        #endregion
        
        #region Parameter Hierarchy
        /// <summary>
        /// Whether Hierarchy was bound turns into the "true"/"false" string given to
        /// ConfigResolveClass. Only the first args object's setting is read.
        /// </summary>
        private SwitchParameter hierarchy;
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return this.hierarchy;
            }
            set
            {
                this.hierarchy = value;
            }
        } 
        #endregion
        
        #region Parameter Filter
        /// <summary>
        /// A free-form filter string. ProcessUcsTask converts it with
        /// CmdletUtils.ConvertToAbstractFilter and ANDs it with the other conditions of the same
        /// args object.
        /// </summary>
        private string filter;
        [Parameter]
        public string Filter
        {
            get
            {
                return this.filter;
            }
            set
            {
                this.filter = value;
            }
        }
        #endregion
        
        #region Parameter XtraProperty
        /// <summary>
        /// Extra property/value pairs to match. Every non-empty key becomes one more equality
        /// condition, and all of them must hold together with the named parameters.
        /// </summary>
        private System.Collections.Hashtable xtraProperty;
        [Parameter]
        public System.Collections.Hashtable XtraProperty
        {
            get
            {
                return this.xtraProperty;
            }
            set
            {
                this.xtraProperty = value;
            }
        }
        #endregion
        #endregion

         #region UcsCentralConnCmdlet Overrides
        /// <summary>
        /// Returns UcsTaskType.config for every call. It ignores both the handle and the args.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.config;
        }

        /// <summary>
        /// Builds the whole query. Each args object yields one ANDed term, the terms are ORed, and
        /// the result is wrapped in a FilterFilter. It is static, so the control block cb must be
        /// passed in by ProcessUcs. cmdletArgs must have at least one element, because Hierarchy is
        /// read from cmdletArgs[0] after the loop.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one term per args object. An object is returned if it satisfies any one
            // term.
            OrFilter filter = new OrFilter();

            // Every element is treated as GetUcsCentralFabricEthMonSrcEpArgs. An element of
            // another UcsCmdletArgs type would make the foreach cast throw InvalidCastException.
            foreach (GetUcsCentralFabricEthMonSrcEpArgs arg in cmdletArgs)
            {
                // This is reset for each args object so one object's parent cannot scope another's
                // term.
                string parentDn = null;
                // Picks the parent object named by the active parameter set. "All" has no case
                // label, so parentDn stays null and the term covers every fabricEthMonSrcEp.
                switch (arg.ParameterSetName)
                {
                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_ADAPTOR_EXT_ETH_IF:
                        parentDn = (string)arg.AdaptorExtEthIf.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_SERVER_PORT:
                        parentDn = (string)arg.ServerPort.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_APPLIANCE_PORT:
                        parentDn = (string)arg.AppliancePort.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_APPLIANCE_PORT_CHANNEL:
                        parentDn = (string)arg.AppliancePortChannel.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_UPLINK_PORT:
                        parentDn = (string)arg.UplinkPort.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_UPLINK_PORT_CHANNEL:
                        parentDn = (string)arg.UplinkPortChannel.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_FCOE_STORAGE_PORT:
                        parentDn = (string)arg.FcoeStoragePort.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_EP:
                        parentDn = (string)arg.FabricFcoeSanEp.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC:
                        parentDn = (string)arg.FabricFcoeSanPc.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VLAN:
                        parentDn = (string)arg.Vlan.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VM_NIC:
                        parentDn = (string)arg.VmNic.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC:
                        parentDn = (string)arg.Vnic.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VHBA:
                        parentDn = (string)arg.Vhba.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC_ISCSI:
                        parentDn = (string)arg.VnicIScsi.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC_ISCSI_LCP:
                        parentDn = (string)arg.VnicIScsiLCP.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC_INI_GRP_FC:
                        parentDn = (string)arg.VnicIniGrpFc.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC_LSTORAGE_ISCSI:
                        parentDn = (string)arg.VnicLstorageIScsi.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC_MGMT:
                        parentDn = (string)arg.VnicMgmt.Dn;
                        break;

                    case GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SET_VNIC_MON_SES_FC:
                        parentDn = (string)arg.VnicMonSesFc.Dn;
                        break;
                }
                // Holds every condition for this one args object. All children must match
                // together.
                AndFilter eqandfilter = new AndFilter();

                // Each IsBound check here tests the flag that GetCmdletArgs ORed into
                // BoundParameters. A parameter that was never supplied adds no condition, even if
                // its field holds a default value.
                if (arg.IsBound(GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_DIRECTION))
                {
                    eqandfilter.AddChild(new EqFilter { Class = "fabricEthMonSrcEp", Property = "direction", Value = arg.Direction.ToString() });
                }

                if (arg.IsBound(GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_DN))
                {
                    eqandfilter.AddChild(new EqFilter { Class = "fabricEthMonSrcEp", Property = "dn", Value = arg.Dn.ToString() });
                }

                if (arg.IsBound(GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_NAME))
                {
                    eqandfilter.AddChild(new EqFilter { Class = "fabricEthMonSrcEp", Property = "name", Value = arg.Name.ToString() });
                }

                if (arg.IsBound(GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SESSION))
                {
                    // Session is a uint, so ToString gives plain decimal digits, for example 255
                    // becomes "255".
                    eqandfilter.AddChild(new EqFilter { Class = "fabricEthMonSrcEp", Property = "session", Value = arg.Session.ToString() });
                }

                if (arg.IsBound(GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_TRANSPORT))
                {
                    eqandfilter.AddChild(new EqFilter { Class = "fabricEthMonSrcEp", Property = "transport", Value = arg.Transport.ToString() });
                }

                if (arg.IsBound(GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_TYPE))
                {
                    eqandfilter.AddChild(new EqFilter { Class = "fabricEthMonSrcEp", Property = "type", Value = arg.Type.ToString() });
                }

                // Extra properties are handled after the named parameters. Because every child is
                // ANDed, the order of children does not change which objects match.
                if (arg.IsBound(GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts each Hashtable key to string, and Hashtable gives no fixed
                    // key order. Keys that are null or empty are skipped by the check below.
                    foreach (string name in arg.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(name))
                        {
                            // The property name is the key passed through
                            // CmdletUtils.FirstCharLower. A null value is matched as the empty
                            // string, and any other value is matched by its ToString result.
                            eqandfilter.AddChild(new EqFilter { Class = "fabricEthMonSrcEp", Property = CmdletUtils.FirstCharLower(name), Value = arg.XtraProperty[name] == null ? "" : arg.XtraProperty[name].ToString() });
                        }
                    }
                }

                // A null or empty parentDn means no parent scoping. This covers the All set and a
                // parent whose Dn is empty.
                if (!string.IsNullOrEmpty(parentDn))
                {
                    // This regex matches descendants at any depth. For parentDn "a/b.c" the
                    // pattern is "^a/b\.c/". It matches "a/b.c/x" and "a/b.c/x/y" but not "a/b.c"
                    // itself. Because Regex.Escape escapes the dot, it also does not match
                    // "a/bxc/x".
                    eqandfilter.AddChild(new WcardFilter() { Class = "fabricEthMonSrcEp", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
                    // The test is whether LimitScope was bound, not whether it is true, so
                    // -LimitScope:$false also narrows the search. This check sits inside the
                    // parentDn block, so without a parent dn LimitScope has no effect.
                    if (arg.IsBound(GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        // Adds a second, stricter pattern that is ANDed with the first. For
                        // parentDn "a/b" it is "^a/b/[^/]+$", which keeps "a/b/x" and drops
                        // "a/b/x/y", because no further slash may follow.
                        eqandfilter.AddChild(new WcardFilter() { Class = "fabricEthMonSrcEp", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/[^/]+$" });
                    }
                }

                if (arg.IsBound(GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter string is converted with the class name
                    // "fabricEthMonSrcEp" as context, and FixFilter then gets the same class name.
                    // The converted filter has to be fixed before it is added.
                    var filterFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "fabricEthMonSrcEp");
                    CmdletUtils.FixFilter(filterFilter, "fabricEthMonSrcEp");
                    // The converted filter goes in as a single child, so it must hold together
                    // with all the other conditions for this args object.
                    eqandfilter.AddChild(filterFilter);
                }

                // Two or more conditions are sent as the AND node, after
                // CmdletUtils.HandleFilterMaxComponentLimit receives the handle and the node. A
                // single condition is added to the OR directly, with no one-child AND wrapper.
                // With zero conditions this args object adds nothing to the OR.
                if (eqandfilter.GetChildCount() > 1)
                {
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, eqandfilter));
                }
                else if (eqandfilter.GetChildCount() == 1)
                {
                    // Exactly one child exists in this branch, so this loop moves that single
                    // condition into the OR filter.
                    foreach (AbstractFilter child in eqandfilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(child);
                    }
                }
            }

            // This stays null when the OR collected no terms, and null is then passed as the
            // filter to ConfigResolveClass.
            FilterFilter filterFinal = null;
            // This mirrors the per-args step. Several terms go through
            // HandleFilterMaxComponentLimit as one OR node, and a single term is placed directly
            // under the FilterFilter.
            if (filter.GetChildCount() > 1)
            {
                filterFinal = new FilterFilter();
                filterFinal.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
            }
            else if (filter.GetChildCount() == 1)
            {
                filterFinal = new FilterFilter();
                foreach (AbstractFilter child in filter.GetChild<AbstractFilter>())
                {
                    filterFinal.AddChild(child);
                }
            }

            // The request is shared by all args objects, so only the first element decides whether
            // the hierarchy is requested.
            GetUcsCentralFabricEthMonSrcEpArgs getFabricEthMonSrcEpArgs = cmdletArgs[0] as GetUcsCentralFabricEthMonSrcEpArgs;
            bool getHierarchy = getFabricEthMonSrcEpArgs.IsBound(GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_HIERARCHY);
            // Sends one class-wide query for "fabricEthMonSrcEp" with the combined filter. The
            // hierarchy flag becomes the string "true" or "false", and cb.DumpXml is passed
            // through. The remaining arguments are the fixed null, null, 0, 0 shown.
            ConfigResolveClass getUcsCentralFabricEthMonSrcEpByClassIdRequest = MethodFactory.ConfigResolveClass(
            hUcs,
            "fabricEthMonSrcEp",
            filterFinal,
            getHierarchy ? "true" : "false",
            cb.DumpXml,
            null,
            null,
            0,
            0);
            // The request, task and control block are handed to
            // CmdletUtils.HandleConfigResolveClass, typed to FabricEthMonSrcEp.
            CmdletUtils.HandleConfigResolveClass<FabricEthMonSrcEp>(task, hUcs, getUcsCentralFabricEthMonSrcEpByClassIdRequest, cb);
        }


        /// <summary>
        /// Takes a snapshot of this cmdlet's parameters for ProcessUcsTask. Each bound parameter
        /// copies its field and ORs its flag into BoundParameters. For example, with Name and
        /// Session bound the mask gains 1048576 | 8388608 = 9437184.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFabricEthMonSrcEpArgs cmdletArgs = new GetUcsCentralFabricEthMonSrcEpArgs();
            // The set name must be copied, because ProcessUcsTask picks the parent Dn by switching
            // on it. Without it every query would run unscoped.
            cmdletArgs.ParameterSetName = this.ParameterSetName;

            // IsBound is asked with the property name from nameof, so renaming a property keeps
            // this check in step with it.
            if (this.IsBound(nameof(AdaptorExtEthIf)))
            {
                cmdletArgs.AdaptorExtEthIf = this.adaptorExtEthIf;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_ADAPTOR_EXT_ETH_IF;
            }
            if (this.IsBound(nameof(ServerPort)))
            {
                cmdletArgs.ServerPort = this.serverPort;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SERVER_PORT;
            }
            if (this.IsBound(nameof(AppliancePort)))
            {
                cmdletArgs.AppliancePort = this.appliancePort;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_APPLIANCE_PORT;
            }
            if (this.IsBound(nameof(AppliancePortChannel)))
            {
                cmdletArgs.AppliancePortChannel = this.appliancePortChannel;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_APPLIANCE_PORT_CHANNEL;
            }
            if (this.IsBound(nameof(UplinkPort)))
            {
                cmdletArgs.UplinkPort = this.uplinkPort;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_UPLINK_PORT;
            }
            if (this.IsBound(nameof(UplinkPortChannel)))
            {
                cmdletArgs.UplinkPortChannel = this.uplinkPortChannel;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_UPLINK_PORT_CHANNEL;
            }
            if (this.IsBound(nameof(FcoeStoragePort)))
            {
                cmdletArgs.FcoeStoragePort = this.fcoeStoragePort;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_FCOE_STORAGE_PORT;
            }
            if (this.IsBound(nameof(FabricFcoeSanEp)))
            {
                cmdletArgs.FabricFcoeSanEp = this.fabricFcoeSanEp;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_FABRIC_FCOE_SAN_EP;
            }
            if (this.IsBound(nameof(FabricFcoeSanPc)))
            {
                cmdletArgs.FabricFcoeSanPc = this.fabricFcoeSanPc;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_FABRIC_FCOE_SAN_PC;
            }
            if (this.IsBound(nameof(Vlan)))
            {
                cmdletArgs.Vlan = this.vlan;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_VLAN;
            }
            if (this.IsBound(nameof(VmNic)))
            {
                cmdletArgs.VmNic = this.vmNic;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_VM_NIC;
            }
            if (this.IsBound(nameof(Vnic)))
            {
                cmdletArgs.Vnic = this.vnic;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_VNIC;
            }
            if (this.IsBound(nameof(Vhba)))
            {
                cmdletArgs.Vhba = this.vhba;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_VHBA;
            }
            if (this.IsBound(nameof(VnicIScsi)))
            {
                cmdletArgs.VnicIScsi = this.vnicIScsi;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_VNIC_ISCSI;
            }
            if (this.IsBound(nameof(VnicIScsiLCP)))
            {
                cmdletArgs.VnicIScsiLCP = this.vnicIScsiLCP;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_VNIC_ISCSI_LCP;
            }
            if (this.IsBound(nameof(VnicIniGrpFc)))
            {
                cmdletArgs.VnicIniGrpFc = this.vnicIniGrpFc;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_VNIC_INI_GRP_FC;
            }
            if (this.IsBound(nameof(VnicLstorageIScsi)))
            {
                cmdletArgs.VnicLstorageIScsi = this.vnicLstorageIScsi;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_VNIC_LSTORAGE_ISCSI;
            }
            if (this.IsBound(nameof(VnicMgmt)))
            {
                cmdletArgs.VnicMgmt = this.vnicMgmt;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_VNIC_MGMT;
            }
            if (this.IsBound(nameof(VnicMonSesFc)))
            {
                cmdletArgs.VnicMonSesFc = this.vnicMonSesFc;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_VNIC_MON_SES_FC;
            }
            // LimitScope is copied along with its flag. ProcessUcsTask tests only the flag, so a
            // switch bound as false still narrows results.
            if (this.IsBound(nameof(LimitScope)))
            {
                cmdletArgs.LimitScope = this.limitScope;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (this.IsBound(nameof(Name)))
            {
                cmdletArgs.Name = this.name;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound(nameof(Direction)))
            {
                cmdletArgs.Direction = this.direction;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_DIRECTION;
            }
            if (this.IsBound(nameof(Dn)))
            {
                cmdletArgs.Dn = this.dn;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound(nameof(Session)))
            {
                cmdletArgs.Session = this.session;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_SESSION;
            }
            if (this.IsBound(nameof(Transport)))
            {
                cmdletArgs.Transport = this.transport;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_TRANSPORT;
            }
            if (this.IsBound(nameof(Type)))
            {
                cmdletArgs.Type = this.type;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_TYPE;
            }
            // Hierarchy gets a flag like every other parameter, but ProcessUcsTask reads it from
            // the first args object only.
            if (this.IsBound(nameof(Hierarchy)))
            {
                cmdletArgs.Hierarchy = this.hierarchy;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound(nameof(Filter)))
            {
                cmdletArgs.Filter = this.filter;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_FILTER;
            }
            // The Hashtable reference itself is stored in the args object; its entries are read
            // only later, in ProcessUcsTask.
            if (this.IsBound(nameof(XtraProperty)))
            {
                cmdletArgs.XtraProperty = this.xtraProperty;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralFabricEthMonSrcEpArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return cmdletArgs;
        }


        /// <summary>
        /// Chooses the connection from the supplied parent object. The parent fields are checked in
        /// a fixed order, and the first one that is non-null and has a non-null GetHandle result is
        /// returned as a one-element array. It returns null when no parent qualifies, for example
        /// in the All set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Each check calls GetHandle twice, once to test it and once to return it.
            if (adaptorExtEthIf != null && adaptorExtEthIf.GetHandle() != null)
            {
                return new BaseHandle[] { adaptorExtEthIf.GetHandle() };
            }
            if (serverPort != null && serverPort.GetHandle() != null)
            {
                return new BaseHandle[] { serverPort.GetHandle() };
            }
            if (appliancePort != null && appliancePort.GetHandle() != null)
            {
                return new BaseHandle[] { appliancePort.GetHandle() };
            }
            if (appliancePortChannel != null && appliancePortChannel.GetHandle() != null)
            {
                return new BaseHandle[] { appliancePortChannel.GetHandle() };
            }
            if (uplinkPort != null && uplinkPort.GetHandle() != null)
            {
                return new BaseHandle[] { uplinkPort.GetHandle() };
            }
            if (uplinkPortChannel != null && uplinkPortChannel.GetHandle() != null)
            {
                return new BaseHandle[] { uplinkPortChannel.GetHandle() };
            }
            if (fcoeStoragePort != null && fcoeStoragePort.GetHandle() != null)
            {
                return new BaseHandle[] { fcoeStoragePort.GetHandle() };
            }
            if (fabricFcoeSanEp != null && fabricFcoeSanEp.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcoeSanEp.GetHandle() };
            }
            if (fabricFcoeSanPc != null && fabricFcoeSanPc.GetHandle() != null)
            {
                return new BaseHandle[] { fabricFcoeSanPc.GetHandle() };
            }
            if (vlan != null && vlan.GetHandle() != null)
            {
                return new BaseHandle[] { vlan.GetHandle() };
            }
            if (vmNic != null && vmNic.GetHandle() != null)
            {
                return new BaseHandle[] { vmNic.GetHandle() };
            }
            if (vnic != null && vnic.GetHandle() != null)
            {
                return new BaseHandle[] { vnic.GetHandle() };
            }
            if (vhba != null && vhba.GetHandle() != null)
            {
                return new BaseHandle[] { vhba.GetHandle() };
            }
            if (vnicIScsi != null && vnicIScsi.GetHandle() != null)
            {
                return new BaseHandle[] { vnicIScsi.GetHandle() };
            }
            if (vnicIScsiLCP != null && vnicIScsiLCP.GetHandle() != null)
            {
                return new BaseHandle[] { vnicIScsiLCP.GetHandle() };
            }
            if (vnicIniGrpFc != null && vnicIniGrpFc.GetHandle() != null)
            {
                return new BaseHandle[] { vnicIniGrpFc.GetHandle() };
            }
            if (vnicLstorageIScsi != null && vnicLstorageIScsi.GetHandle() != null)
            {
                return new BaseHandle[] { vnicLstorageIScsi.GetHandle() };
            }
            if (vnicMgmt != null && vnicMgmt.GetHandle() != null)
            {
                return new BaseHandle[] { vnicMgmt.GetHandle() };
            }
            if (vnicMonSesFc != null && vnicMonSesFc.GetHandle() != null)
            {
                return new BaseHandle[] { vnicMonSesFc.GetHandle() };
            }
            return null;
        }
        #endregion
        
        #region UcsCentralConnCmdlet Overrides
        /// <summary>
        /// Forwards to the static ProcessUcsTask and passes along this instance's cb control block,
        /// which supplies DumpXml for the request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
        /// <summary>
        /// Carries one invocation's parameters from GetCmdletArgs to ProcessUcsTask. The string
        /// constants are the parameter set names used in the Parameter attributes and the switch.
        /// The ulong constants are single-bit flags for BoundParameters.
        /// </summary>
        protected class GetUcsCentralFabricEthMonSrcEpArgs : UcsCmdletArgs
        {
            public GetUcsCentralFabricEthMonSrcEpArgs() { }
            public const string ARGS_PARAM_SET_ADAPTOR_EXT_ETH_IF = "AdaptorExtEthIf";
            /// <summary>
            /// Matches the DefaultParameterSetName "All". The switch in ProcessUcsTask has no case
            /// for it, so a query in this set has no parent scope.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_APPLIANCE_PORT = "AppliancePort";
            public const string ARGS_PARAM_SET_APPLIANCE_PORT_CHANNEL = "AppliancePortChannel";
            public const string ARGS_PARAM_SET_FABRIC_FCOE_SAN_EP = "FabricFcoeSanEp";
            public const string ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC = "FabricFcoeSanPc";
            public const string ARGS_PARAM_SET_FCOE_STORAGE_PORT = "FcoeStoragePort";
            public const string ARGS_PARAM_SET_SERVER_PORT = "ServerPort";
            public const string ARGS_PARAM_SET_UPLINK_PORT = "UplinkPort";
            public const string ARGS_PARAM_SET_UPLINK_PORT_CHANNEL = "UplinkPortChannel";
            public const string ARGS_PARAM_SET_VHBA = "Vhba";
            public const string ARGS_PARAM_SET_VLAN = "Vlan";
            public const string ARGS_PARAM_SET_VM_NIC = "VmNic";
            public const string ARGS_PARAM_SET_VNIC = "Vnic";
            public const string ARGS_PARAM_SET_VNIC_ISCSI = "VnicIScsi";
            public const string ARGS_PARAM_SET_VNIC_ISCSI_LCP = "VnicIScsiLCP";
            public const string ARGS_PARAM_SET_VNIC_INI_GRP_FC = "VnicIniGrpFc";
            public const string ARGS_PARAM_SET_VNIC_LSTORAGE_ISCSI = "VnicLstorageIScsi";
            public const string ARGS_PARAM_SET_VNIC_MGMT = "VnicMgmt";
            public const string ARGS_PARAM_SET_VNIC_MON_SES_FC = "VnicMonSesFc";
            /// <summary>
            /// The flags are the successive powers of two from 2^0 (1) to 2^28 (268435456). Each is
            /// a single bit, so any combination ORed into BoundParameters can be split apart again
            /// without overlap.
            /// </summary>
            public const ulong ARGS_PARAM_ADAPTOR_EXT_ETH_IF = 1UL;
            public const ulong ARGS_PARAM_SERVER_PORT = 2UL;
            public const ulong ARGS_PARAM_APPLIANCE_PORT = 4UL;
            public const ulong ARGS_PARAM_APPLIANCE_PORT_CHANNEL = 8UL;
            public const ulong ARGS_PARAM_UPLINK_PORT = 16UL;
            public const ulong ARGS_PARAM_UPLINK_PORT_CHANNEL = 32UL;
            public const ulong ARGS_PARAM_FCOE_STORAGE_PORT = 64UL;
            public const ulong ARGS_PARAM_FABRIC_FCOE_SAN_EP = 128UL;
            public const ulong ARGS_PARAM_FABRIC_FCOE_SAN_PC = 256UL;
            public const ulong ARGS_PARAM_VLAN = 512UL;
            public const ulong ARGS_PARAM_VM_NIC = 1024UL;
            public const ulong ARGS_PARAM_VNIC = 2048UL;
            public const ulong ARGS_PARAM_VHBA = 4096UL;
            public const ulong ARGS_PARAM_VNIC_ISCSI = 8192UL;
            public const ulong ARGS_PARAM_VNIC_ISCSI_LCP = 16384UL;
            public const ulong ARGS_PARAM_VNIC_INI_GRP_FC = 32768UL;
            public const ulong ARGS_PARAM_VNIC_LSTORAGE_ISCSI = 65536UL;
            public const ulong ARGS_PARAM_VNIC_MGMT = 131072UL;
            public const ulong ARGS_PARAM_VNIC_MON_SES_FC = 262144UL;
            /// <summary>
            /// LimitScope is bit 2^19, directly after the nineteen parent flags, which use bits 2^0
            /// to 2^18.
            /// </summary>
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 524288UL;
            public const ulong ARGS_PARAM_NAME = 1048576UL;
            public const ulong ARGS_PARAM_DIRECTION = 2097152UL;
            public const ulong ARGS_PARAM_DN = 4194304UL;
            public const ulong ARGS_PARAM_SESSION = 8388608UL;
            public const ulong ARGS_PARAM_TRANSPORT = 16777216UL;
            public const ulong ARGS_PARAM_TYPE = 33554432UL;
            /// <summary>
            /// Hierarchy is bit 2^26. In ProcessUcsTask it is checked only on cmdletArgs[0].
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 67108864UL;
            public const ulong ARGS_PARAM_FILTER = 134217728UL;
            /// <summary>
            /// XtraProperty is the highest bit, 2^28. A new parameter would take 2^29 and would
            /// still fit in the ulong.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 268435456UL;
            /// <summary>
            /// The properties mirror the cmdlet's parameters one to one. Each holds a meaningful
            /// value only when its flag is set in BoundParameters.
            /// </summary>
            public AdaptorExtEthIf AdaptorExtEthIf { get; set; }
            public FabricDceSwSrvEp ServerPort { get; set; }
            public FabricEthEstcEp AppliancePort { get; set; }
            public FabricEthEstcPc AppliancePortChannel { get; set; }
            public FabricEthLanEp UplinkPort { get; set; }
            public FabricEthLanPc UplinkPortChannel { get; set; }
            public FabricFcoeEstcEp FcoeStoragePort { get; set; }
            public FabricFcoeSanEp FabricFcoeSanEp { get; set; }
            public FabricFcoeSanPc FabricFcoeSanPc { get; set; }
            public FabricVlan Vlan { get; set; }
            public VmNic VmNic { get; set; }
            public VnicEther Vnic { get; set; }
            public VnicFc Vhba { get; set; }
            public VnicIScsi VnicIScsi { get; set; }
            public VnicIScsiLCP VnicIScsiLCP { get; set; }
            public VnicIniGrpFc VnicIniGrpFc { get; set; }
            public VnicLstorageIScsi VnicLstorageIScsi { get; set; }
            public VnicMgmt VnicMgmt { get; set; }
            public VnicMonSesFc VnicMonSesFc { get; set; }
            /// <summary>
            /// A SwitchParameter copied from the cmdlet. Only its flag, not its value, is consulted
            /// in ProcessUcsTask.
            /// </summary>
            public SwitchParameter LimitScope { get; set; }
            public string Name { get; set; }
            public string Direction { get; set; }
            public string Dn { get; set; }
            /// <summary>
            /// Holds 0 unless Session was bound. The filter code reads it only when
            /// ARGS_PARAM_SESSION is set, so the 0 is never sent.
            /// </summary>
            public uint Session { get; set; }
            public string Transport { get; set; }
            public string Type { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            /// <summary>
            /// Keys and values are read directly from this Hashtable when the extra-property
            /// filters are built. Entries with null or empty keys are skipped there.
            /// </summary>
            public System.Collections.Hashtable XtraProperty { get; set; }
        }
    }
}
