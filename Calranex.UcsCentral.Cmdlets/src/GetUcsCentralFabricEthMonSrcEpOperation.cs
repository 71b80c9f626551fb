/*
 * Implements a PowerShell Get cmdlet that reads objects of class fabricEthMonSrcEpOperation from a
 * UCS Central connection, optionally limited to those under a parent object that is piped in or
 * passed as a parameter. GetCmdletArgs copies the bound parameter values into a nested args object
 * and sets one bit per bound parameter. ProcessUcs forwards the array of args objects it receives
 * to the static ProcessUcsTask. That method turns each args object into an AND of equality,
 * dn-prefix and user-written filters, ORs those groups together, wraps the result in a
 * FilterFilter and issues one ConfigResolveClass request. CmdletUtils.HandleConfigResolveClass
 * then handles the response, while DeductUcsHandle picks the connection from whichever parent
 * object carries a handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Creates a sub task for Get UcsCentralFabricEthMonSrcEpOperation
    /// <para>
    /// 		Gets an active configuration item to verify if it's successfully got provisioned on the ucs domain. Typically enables an external entity to initiate a       managed task as it creates an active provisioning structure.    </para>
    /// <para>
    /// 		Example1: to list all structures based on filter<br>
    /// 		$resultSet = Get-UcsCentralFabricEthMonSrcEpOperation -Filter 'type eq lan'
    /// 	</para>
    /// <para>
    /// 		Example2: to list filtered structures hierarchically<br>
    /// 		$resultSet = Get-UcsCentralFabricEthMonSrcEpOperation -Filter 'transport eq fc' -Hierarchy<br>
    /// 		foreach ($active in $resultSet){<br>
    ///		…<br>
    /// 		}
    /// 	</para>
    /// <para>
    /// 		Example3: to list structures based on scope<br>
    /// 		$resultSet = Get-UcsCentralFabricEthMonSrcEpOperation -Transport fc
    /// 	</para>
    /// <para>
    /// 		Example4: to list structures based on particular dn<br>
    /// 		Get-UcsCentralFabricEthMonSrcEpOperation -Dn org-root/instr-session 
    /// 	</para>
    /// <para>
    /// 		Example5: to list structures based on scope and dn<br>
    /// 		Get-UcsCentralFabricEthMonSrcEpOperation -Dn org-root/ether-mon-p-test
    /// 	</para>
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFabricEthMonSrcEpOperation",
    DefaultParameterSetName = "All")]
    [OutputType(typeof(FabricEthMonSrcEpOperation), typeof(ManagedObject))]
    public class GetUcsCentralFabricEthMonSrcEpOperation : UcsCentralConnCmdlet
    {
        /// <summary>
        /// VERB and NOUN use new to hide same-named constants inherited from UcsCentralConnCmdlet.
        /// Because they are private, only this class sees these values.
        /// </summary>
        new private const string VERB = "Get";
        new private const string NOUN = "UcsCentralFabricEthMonSrcEpOperation";
        private AdaptorExtEthIf adaptorExtEthIf;
        /// <summary>
        /// This is the first of eleven parent-object parameters. Each one sits in its own parameter
        /// set, is mandatory there and binds from the pipeline by value, so piping one of these
        /// objects selects its set. ProcessUcsTask turns the parent's Dn into a dn-prefix
        /// constraint, and DeductUcsHandle uses the parent's handle to choose the connection.
        /// </summary>
        [Parameter(Mandatory = true,
        ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_ADAPTOR_EXT_ETH_IF,
        ValueFromPipeline = true)]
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

        private FabricDceSwSrvEp serverPort;
        /// <summary>
        /// The parameter and its set are named ServerPort even though the type is FabricDceSwSrvEp.
        /// ProcessUcsTask's switch keys on the set name, not on the type, so renaming one without
        /// the other breaks the match.
        /// </summary>
        [Parameter(Mandatory = true,
        ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_SERVER_PORT,
        ValueFromPipeline = true)]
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

        private FabricEthEstcEpOperation fabricEthEstcEpOperation;
        [Parameter(Mandatory = true,
        ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_ESTC_EP_OPERATION,
        ValueFromPipeline = true)]
        public FabricEthEstcEpOperation FabricEthEstcEpOperation
        {
            get
            {
                return this.fabricEthEstcEpOperation;
            }
            set
            {
                this.fabricEthEstcEpOperation = value;
            }
        }

        /// <summary>
        /// The parameter and its set are named AppliancePortChannel while the type is
        /// FabricEthEstcPc. As with ServerPort, the set-name constant and the switch case must stay
        /// in step with this name.
        /// </summary>
        private FabricEthEstcPc appliancePortChannel;
        [Parameter(Mandatory = true,
        ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_APPLIANCE_PORT_CHANNEL,
        ValueFromPipeline = true)]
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

        private FabricEthLanEpOperation fabricEthLanEpOperation;
        [Parameter(Mandatory = true,
        ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_EP_OPERATION,
        ValueFromPipeline = true)]
        public FabricEthLanEpOperation FabricEthLanEpOperation
        {
            get
            {
                return this.fabricEthLanEpOperation;
            }
            set
            {
                this.fabricEthLanEpOperation = value;
            }
        }

        private FabricEthLanPcOperation fabricEthLanPcOperation;
        [Parameter(Mandatory = true,
        ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION,
        ValueFromPipeline = true)]
        public FabricEthLanPcOperation FabricEthLanPcOperation
        {
            get
            {
                return this.fabricEthLanPcOperation;
            }
            set
            {
                this.fabricEthLanPcOperation = value;
            }
        }

        private FabricFcoeEstcEpOperation fabricFcoeEstcEpOperation;
        [Parameter(Mandatory = true,
        ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_ESTC_EP_OPERATION,
        ValueFromPipeline = true)]
        public FabricFcoeEstcEpOperation FabricFcoeEstcEpOperation
        {
            get
            {
                return this.fabricFcoeEstcEpOperation;
            }
            set
            {
                this.fabricFcoeEstcEpOperation = value;
            }
        }

        private FabricFcoeSanEpOperation fabricFcoeSanEpOperation;
        [Parameter(Mandatory = true,
        ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_EP_OPERATION,
        ValueFromPipeline = true)]
        public FabricFcoeSanEpOperation FabricFcoeSanEpOperation
        {
            get
            {
                return this.fabricFcoeSanEpOperation;
            }
            set
            {
                this.fabricFcoeSanEpOperation = value;
            }
        }

        private FabricFcoeSanPcOperation fabricFcoeSanPcOperation;
        [Parameter(Mandatory = true,
        ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC_OPERATION,
        ValueFromPipeline = true)]
        public FabricFcoeSanPcOperation FabricFcoeSanPcOperation
        {
            get
            {
                return this.fabricFcoeSanPcOperation;
            }
            set
            {
                this.fabricFcoeSanPcOperation = value;
            }
        }

        private FabricVlan vlan;
        [Parameter(Mandatory = true,
        ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_VLAN,
        ValueFromPipeline = true)]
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

        private VnicEther vnic;
        [Parameter(Mandatory = true,
        ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_VNIC,
        ValueFromPipeline = true)]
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

        private SwitchParameter limitScope;
        /// <summary>
        /// LimitScope belongs to only five parent sets. With AdaptorExtEthIf, ServerPort,
        /// FabricFcoeEstcEpOperation, FabricFcoeSanEpOperation, Vlan, Vnic or the default All set,
        /// PowerShell refuses to bind it. When it is bound with a parent, matches narrow to objects
        /// exactly one dn segment below that parent.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_ESTC_EP_OPERATION)]
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_APPLIANCE_PORT_CHANNEL)]
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_EP_OPERATION)]
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION)]
        [Parameter(ParameterSetName = GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC_OPERATION)]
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

        private string name;
        /// <summary>
        /// Name can be given by position as well as by name. The pattern accepts 1 to 16 characters
        /// drawn from letters, digits, hyphen, dot, colon and underscore. For example, "mon_1"
        /// passes, while an empty string or a 17-character value fails at binding, before any query
        /// is built.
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

        private string adminState;
        /// <summary>
        /// Matching is case-sensitive because IgnoreCase is false, so "Enabled" is rejected and
        /// only the three listed spellings reach the filter. The chosen text is sent unchanged as
        /// the equality value for adminState.
        /// </summary>
        [Parameter]
        [ValidateSet(
           "disabled",
           "enabled",
           "remoteTrigger", IgnoreCase = false
        )]
        [Boolean(false, false, false, true)]
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                this.adminState = value;
            }
        }

        private string direction;
        /// <summary>
        /// Only the exact lowercase values both, rx and tx are accepted. The value becomes an
        /// equality criterion on the direction property.
        /// </summary>
        [Parameter]
        [ValidateSet(
           "both",
           "rx",
           "tx", IgnoreCase = false
        )]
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

        private string dn;
        /// <summary>
        /// Dn adds an exact equality match on dn, up to 256 characters. A parent object instead
        /// adds a regex prefix match, and when both are given the two constraints are ANDed.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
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

        private string lastModified;
        /// <summary>
        /// The pattern checks the shape only: four digits, two, two, a literal T, then hh:mm:ss,
        /// optionally followed by a dot and exactly three digits. Ranges are not checked, so a
        /// month of 13 passes here. The text is compared as-is against lastModified.
        /// </summary>
        [DateTime]
        [Parameter]
        [ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$")]
        public string LastModified
        {
            get
            {
                return this.lastModified;
            }
            set
            {
                this.lastModified = value;
            }
        }

        private uint remoteErrorCode;
        /// <summary>
        /// No range validation applies beyond what uint allows. Filtering depends on the bound
        /// flag, not on the value, so an unbound RemoteErrorCode (default 0) adds nothing, while an
        /// explicit 0 adds an equality filter with value "0".
        /// </summary>
        [Parameter]
        public uint RemoteErrorCode
        {
            get
            {
                return this.remoteErrorCode;
            }
            set
            {
                this.remoteErrorCode = value;
            }
        }

        private string remoteErrorDescr;
        [Parameter]
        [ValidateLength(0, 510)]
        public string RemoteErrorDescr
        {
            get
            {
                return this.remoteErrorDescr;
            }
            set
            {
                this.remoteErrorDescr = value;
            }
        }

        private uint session;
        /// <summary>
        /// PowerShell rejects 0 and 256 at binding. An accepted value is sent as its decimal text,
        /// so 7 becomes "7".
        /// </summary>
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

        private string transport;
        /// <summary>
        /// Only the five listed spellings are accepted, and case matters. The value is sent as an
        /// equality criterion on transport.
        /// </summary>
        [Parameter]
        [ValidateSet(
           "dce",
           "defaultValue",
           "ether",
           "fc",
           "unknown", IgnoreCase = false
        )]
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

        private string triggerStatus;
        /// <summary>
        /// Values containing hyphens, such as "trigger-acked", are passed through unchanged as the
        /// triggerStatus equality value.
        /// </summary>
        [Parameter]
        [ValidateSet(
           "trigger-acked",
           "trigger-failed",
           "triggered",
           "unknown", IgnoreCase = false
        )]
        public string TriggerStatus
        {
            get
            {
                return this.triggerStatus;
            }
            set
            {
                this.triggerStatus = value;
            }
        }

        private string type;
        /// <summary>
        /// The value becomes an equality criterion on the type property, and the listed spellings
        /// are case-sensitive.
        /// </summary>
        [Parameter]
        [ValidateSet(
           "defaultValue",
           "ipc",
           "lan",
           "san",
           "unknown", IgnoreCase = false
        )]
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

        private SwitchParameter hierarchy;
        /// <summary>
        /// Hierarchy is read only from the first args object in ProcessUcsTask. It is passed to
        /// ConfigResolveClass as the string "true" or "false".
        /// </summary>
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

        private string filter;
        /// <summary>
        /// Filter is a free-text expression that CmdletUtils.ConvertToAbstractFilter parses against
        /// the fabricEthMonSrcEpOperation class. The result is ANDed with every other criterion of
        /// the same args object.
        /// </summary>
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

        private Hashtable xtraProperty;
        /// <summary>
        /// Each entry with a non-empty key becomes one more equality criterion. This allows
        /// filtering on properties that have no dedicated parameter here.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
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

        /// <summary>
        /// Implement this method if the cmdlet needs to select Ucs based on some user defined logic
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Returns TASK_META for every call, ignoring both the handle and the args.
            return UcsTaskType.TASK_META;
        }

        /// <summary>
        /// Processes a task, used when a cmdlet itself creates multiple tasks
        /// <param name="task">Task to process</param>
        /// <param name="hUcs">UCS handle which on which to process task</param>
        /// <param name="cmdletArgs">Arguments of each pipeline input to query for</param>
        /// </summary>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each args object contributes one AND group to this OR, so the groups act as
            // alternatives and a single request covers all of them.
            OrFilter orFilter = new OrFilter();

            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                // args and cmdletArg refer to the same object. Typed values are read through args,
                // while bound-flag checks go through cmdletArg.IsBound.
                GetUcsCentralFabricEthMonSrcEpOperationArgs args = cmdletArg as GetUcsCentralFabricEthMonSrcEpOperationArgs;
                string toProcessDn = null;
                // Only the eleven parent sets have a case here. The default All set matches none
                // of them, so toProcessDn stays null and no dn-prefix constraint is added later.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_ADAPTOR_EXT_ETH_IF:
                        toProcessDn = args.AdaptorExtEthIf.Dn;
                        break;
                    case GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_SERVER_PORT:
                        toProcessDn = args.ServerPort.Dn;
                        break;
                    case GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_ESTC_EP_OPERATION:
                        toProcessDn = args.FabricEthEstcEpOperation.Dn;
                        break;
                    case GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_APPLIANCE_PORT_CHANNEL:
                        toProcessDn = args.AppliancePortChannel.Dn;
                        break;
                    case GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_EP_OPERATION:
                        toProcessDn = args.FabricEthLanEpOperation.Dn;
                        break;
                    case GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION:
                        toProcessDn = args.FabricEthLanPcOperation.Dn;
                        break;
                    case GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_ESTC_EP_OPERATION:
                        toProcessDn = args.FabricFcoeEstcEpOperation.Dn;
                        break;
                    case GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_EP_OPERATION:
                        toProcessDn = args.FabricFcoeSanEpOperation.Dn;
                        break;
                    case GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC_OPERATION:
                        toProcessDn = args.FabricFcoeSanPcOperation.Dn;
                        break;
                    case GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_VLAN:
                        toProcessDn = args.Vlan.Dn;
                        break;
                    case GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_VNIC:
                        toProcessDn = args.Vnic.Dn;
                        break;
                }
                // The AND group for this args object is built here. Each scalar parameter whose
                // bit GetCmdletArgs set adds one EqFilter on class fabricEthMonSrcEpOperation.
                // Parameters that were not bound add nothing, however their fields default.
                AndFilter andFilter = new AndFilter();


                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "adminState",
                        Value = args.AdminState.ToString()
                    });
                }


                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_DIRECTION))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "direction",
                        Value = args.Direction.ToString()
                    });
                }


                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }


                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_LAST_MODIFIED))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "lastModified",
                        Value = args.LastModified.ToString()
                    });
                }


                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "name",
                        Value = args.Name.ToString()
                    });
                }


                // A bound RemoteErrorCode of 42 produces an EqFilter on remoteErrorCode with the
                // value "42".
                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "remoteErrorCode",
                        Value = args.RemoteErrorCode.ToString()
                    });
                }


                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "remoteErrorDescr",
                        Value = args.RemoteErrorDescr.ToString()
                    });
                }


                // Session is a uint in the range 1 to 255, so its ToString yields plain digits,
                // for example "12".
                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SESSION))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "session",
                        Value = args.Session.ToString()
                    });
                }


                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_TRANSPORT))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "transport",
                        Value = args.Transport.ToString()
                    });
                }


                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "triggerStatus",
                        Value = args.TriggerStatus.ToString()
                    });
                }


                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "type",
                        Value = args.Type.ToString()
                    });
                }

                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The keys of the Hashtable are read as String. Null or empty keys are
                    // skipped. Each remaining key passes through CmdletUtils.FirstCharLower to
                    // form the property name. A null value is compared as an empty string, so a
                    // key with $null adds an equality test against "".
                    foreach (String key in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter()
                            {
                                Class = "fabricEthMonSrcEpOperation",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key] .ToString()
                            });
                        }
                    }
                }

                // The parent dn becomes a regex anchored at the start and ending in "/". For
                // example, "org-root/instr-session" gives "^org-root/instr-session/", because
                // Regex.Escape leaves '-' and '/' as they are. That pattern matches every
                // descendant, such as "org-root/instr-session/a/b". The trailing slash keeps a
                // sibling like "org-root/instr-session2" out, and escaping stops a '.' in a dn
                // from acting as a wildcard.
                if (!String.IsNullOrEmpty(toProcessDn))
                {
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "dn",
                        Value = "^" + Regex.Escape(toProcessDn) + "/"
                    });
                    // LimitScope adds a second pattern that allows exactly one more segment.
                    // "^org-root/instr-session/[^/]+$" matches "org-root/instr-session/a" but not
                    // "org-root/instr-session/a/b". Both patterns are ANDed, and the first is
                    // implied by the second.
                    if(cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter(){
                        Class = "fabricEthMonSrcEpOperation",
                        Property = "dn",
                        Value = "^" + Regex.Escape(toProcessDn) + "/[^/]+$"
                        });
                    }
                }

                // The converted expression is fixed up for the class by CmdletUtils.FixFilter. It
                // then joins the AND group as a single child, however many conditions it holds
                // inside.
                if (cmdletArg.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricEthMonSrcEpOperation");
                    CmdletUtils.FixFilter(abstractFilter, "fabricEthMonSrcEpOperation");
                    andFilter.AddChild(abstractFilter);
                }
                //if there are multiple filter child in and filter , we can reset to new filter only when we have more than 1 filter
                if(andFilter.GetChildCount() > 1)
                {
                    // When the group has two or more criteria, it goes through
                    // CmdletUtils.HandleFilterMaxComponentLimit for this handle, and that call's
                    // result, not the raw AND, is added to the OR.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // A single criterion is moved straight into the OR instead of sitting inside a
                    // one-child AND. An args object with no criteria at all adds nothing to the
                    // OR.
                    foreach(AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(filter);
                    }
                }
                
            }
            // filterFilter stays null when no args object produced any criterion, and it is passed
            // to ConfigResolveClass as null.
            FilterFilter filterFilter = null;

            if (orFilter.GetChildCount() > 1)
            {
                // With two or more alternatives, the OR also goes through
                // HandleFilterMaxComponentLimit. For example, two piped Vlan objects, each with
                // Name bound, give two AND groups of two children each (name equality and dn
                // prefix), so both the groups and the OR take the wrapped path.
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs,orFilter));
            } 
            else if (orFilter.GetChildCount() == 1)
            {
                // With exactly one alternative, that filter goes directly under FilterFilter, with
                // no OR around it.
                filterFilter = new FilterFilter();
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(filter);
                }
            }


            // Only the first args object decides Hierarchy, so cmdletArgs must hold at least one
            // element. A Hierarchy value on any later args object has no effect on the request.
            GetUcsCentralFabricEthMonSrcEpOperationArgs cArgs = cmdletArgs[0] as GetUcsCentralFabricEthMonSrcEpOperationArgs;
            // One request covers the whole class with the combined filter. The hierarchy flag and
            // the control block's DumpXml setting are passed through unchanged.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass
                (hUcs,
                    "fabricEthMonSrcEpOperation", filterFilter, 
                    cArgs.IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // The response handling is typed to FabricEthMonSrcEpOperation and receives the same
            // task, handle and control block.
            CmdletUtils.HandleConfigResolveClass<FabricEthMonSrcEpOperation>(task, hUcs, configResolveClass, cb);
        }

        /// <summary>
        /// Collects the bound parameters into a cmdlet arguments object
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Records the active parameter set so that ProcessUcsTask's switch can pick the parent
            // dn. Then, for each bound parameter, copies its field and ORs in that parameter's
            // bit. ProcessUcsTask relies on those bits, not on field values, to decide which
            // filters to add.
            GetUcsCentralFabricEthMonSrcEpOperationArgs args = new GetUcsCentralFabricEthMonSrcEpOperationArgs();
            args.ParameterSetName = ParameterSetName;
            // The set-name constants are used as parameter names here, which works because each
            // one equals its property name, for example "AdaptorExtEthIf". Renaming a property
            // means changing the matching constant as well, or the value is never copied.
            if (IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_ADAPTOR_EXT_ETH_IF))
            {
                args.AdaptorExtEthIf = adaptorExtEthIf;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_ADAPTOR_EXT_ETH_IF;
            }
            if (IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_SERVER_PORT))
            {
                args.ServerPort = serverPort;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SERVER_PORT;
            }
            if (IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_ESTC_EP_OPERATION))
            {
                args.FabricEthEstcEpOperation = fabricEthEstcEpOperation;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_FABRIC_ETH_ESTC_EP_OPERATION;
            }
            if (IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_APPLIANCE_PORT_CHANNEL))
            {
                args.AppliancePortChannel = appliancePortChannel;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_APPLIANCE_PORT_CHANNEL;
            }
            if (IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_EP_OPERATION))
            {
                args.FabricEthLanEpOperation = fabricEthLanEpOperation;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_FABRIC_ETH_LAN_EP_OPERATION;
            }
            if (IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION))
            {
                args.FabricEthLanPcOperation = fabricEthLanPcOperation;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_FABRIC_ETH_LAN_PC_OPERATION;
            }
            if (IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_ESTC_EP_OPERATION))
            {
                args.FabricFcoeEstcEpOperation = fabricFcoeEstcEpOperation;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_FABRIC_FCOE_ESTC_EP_OPERATION;
            }
            if (IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_EP_OPERATION))
            {
                args.FabricFcoeSanEpOperation = fabricFcoeSanEpOperation;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_FABRIC_FCOE_SAN_EP_OPERATION;
            }
            if (IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC_OPERATION))
            {
                args.FabricFcoeSanPcOperation = fabricFcoeSanPcOperation;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_FABRIC_FCOE_SAN_PC_OPERATION;
            }
            if (IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_VLAN))
            {
                args.Vlan = vlan;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_VLAN;
            }
            if (IsBound(GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SET_VNIC))
            {
                args.Vnic = vnic;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_VNIC;
            }
            // From here on the parameter names are string literals that must match the property
            // names exactly. A mismatch leaves the bit unset, and ProcessUcsTask then silently
            // ignores that parameter.
            if (IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("AdminState"))
            {
                args.AdminState = adminState;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Direction"))
            {
                args.Direction = direction;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_DIRECTION;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_DN;
            }
            if (IsBound("LastModified"))
            {
                args.LastModified = lastModified;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_LAST_MODIFIED;
            }
            if (IsBound("RemoteErrorCode"))
            {
                args.RemoteErrorCode = remoteErrorCode;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE;
            }
            if (IsBound("RemoteErrorDescr"))
            {
                args.RemoteErrorDescr = remoteErrorDescr;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR;
            }
            if (IsBound("Session"))
            {
                args.Session = session;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_SESSION;
            }
            if (IsBound("Transport"))
            {
                args.Transport = transport;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_TRANSPORT;
            }
            if (IsBound("TriggerStatus"))
            {
                args.TriggerStatus = triggerStatus;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS;
            }
            if (IsBound("Type"))
            {
                args.Type = type;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFabricEthMonSrcEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            // The returned object holds its own copies of the field values and the bit mask, so
            // ProcessUcsTask never reads the cmdlet's fields.
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            // The parents are checked in a fixed order, and the first one that is non-null and has
            // a non-null handle supplies a one-element array. When none qualifies, for example in
            // the All set, the method returns null.
            if (adaptorExtEthIf != null && adaptorExtEthIf.GetHandle() != null)
            {
                return new BaseHandle[] {adaptorExtEthIf.GetHandle()};
            }
            if (serverPort != null && serverPort.GetHandle() != null)
            {
                return new BaseHandle[] {serverPort.GetHandle()};
            }
            if (fabricEthEstcEpOperation != null && fabricEthEstcEpOperation.GetHandle() != null)
            {
                return new BaseHandle[] {fabricEthEstcEpOperation.GetHandle()};
            }
            if (appliancePortChannel != null && appliancePortChannel.GetHandle() != null)
            {
                return new BaseHandle[] {appliancePortChannel.GetHandle()};
            }
            if (fabricEthLanEpOperation != null && fabricEthLanEpOperation.GetHandle() != null)
            {
                return new BaseHandle[] {fabricEthLanEpOperation.GetHandle()};
            }
            if (fabricEthLanPcOperation != null && fabricEthLanPcOperation.GetHandle() != null)
            {
                return new BaseHandle[] {fabricEthLanPcOperation.GetHandle()};
            }
            if (fabricFcoeEstcEpOperation != null && fabricFcoeEstcEpOperation.GetHandle() != null)
            {
                return new BaseHandle[] {fabricFcoeEstcEpOperation.GetHandle()};
            }
            if (fabricFcoeSanEpOperation != null && fabricFcoeSanEpOperation.GetHandle() != null)
            {
                return new BaseHandle[] {fabricFcoeSanEpOperation.GetHandle()};
            }
            if (fabricFcoeSanPcOperation != null && fabricFcoeSanPcOperation.GetHandle() != null)
            {
                return new BaseHandle[] {fabricFcoeSanPcOperation.GetHandle()};
            }
            if (vlan != null && vlan.GetHandle() != null)
            {
                return new BaseHandle[] {vlan.GetHandle()};
            }
            if (vnic != null && vnic.GetHandle() != null)
            {
                return new BaseHandle[] {vnic.GetHandle()};
            }
            return null;
        }

        /// <summary>
        /// Processes a task that has been created instead of directly processing a UCS.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // The inherited control block cb is forwarded because ProcessUcsTask is static and
            // cannot reach instance members. Everything it uses arrives through cmdletArgs and cb.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Carries one set of bound values from GetCmdletArgs to ProcessUcsTask. Its constants tie
        /// together parameter-set names, property names and BoundParameters bits.
        /// </summary>
        protected class GetUcsCentralFabricEthMonSrcEpOperationArgs: UcsCmdletArgs
        {
            /// <summary>
            /// These strings must equal the ParameterSetName values in the parameter attributes and
            /// the property names checked by IsBound. ARGS_PARAM_SET_ALL matches the cmdlet's
            /// DefaultParameterSetName, "All".
            /// </summary>
            public const String ARGS_PARAM_SET_ADAPTOR_EXT_ETH_IF = "AdaptorExtEthIf";
            public const String ARGS_PARAM_SET_ALL = "All";
            public const String ARGS_PARAM_SET_APPLIANCE_PORT_CHANNEL = "AppliancePortChannel";
            public const String ARGS_PARAM_SET_FABRIC_ETH_ESTC_EP_OPERATION = "FabricEthEstcEpOperation";
            public const String ARGS_PARAM_SET_FABRIC_ETH_LAN_EP_OPERATION = "FabricEthLanEpOperation";
            public const String ARGS_PARAM_SET_FABRIC_ETH_LAN_PC_OPERATION = "FabricEthLanPcOperation";
            public const String ARGS_PARAM_SET_FABRIC_FCOE_ESTC_EP_OPERATION = "FabricFcoeEstcEpOperation";
            public const String ARGS_PARAM_SET_FABRIC_FCOE_SAN_EP_OPERATION = "FabricFcoeSanEpOperation";
            public const String ARGS_PARAM_SET_FABRIC_FCOE_SAN_PC_OPERATION = "FabricFcoeSanPcOperation";
            public const String ARGS_PARAM_SET_SERVER_PORT = "ServerPort";
            public const String ARGS_PARAM_SET_VLAN = "Vlan";
            public const String ARGS_PARAM_SET_VNIC = "Vnic";
            /// <summary>
            /// Each flag is a distinct power of two, from 0x1 up to 0x2000000, 26 flags in all, so
            /// they can be ORed into BoundParameters and tested one by one. A new parameter would
            /// take 0x4000000, and reusing an existing bit would make two parameters
            /// indistinguishable.
            /// </summary>
            public const  ulong ARGS_PARAM_ADAPTOR_EXT_ETH_IF  = 0x1;
            public const  ulong ARGS_PARAM_SERVER_PORT  = 0x2;
            public const  ulong ARGS_PARAM_FABRIC_ETH_ESTC_EP_OPERATION  = 0x4;
            public const  ulong ARGS_PARAM_APPLIANCE_PORT_CHANNEL  = 0x8;
            public const  ulong ARGS_PARAM_FABRIC_ETH_LAN_EP_OPERATION  = 0x10;
            public const  ulong ARGS_PARAM_FABRIC_ETH_LAN_PC_OPERATION  = 0x20;
            public const  ulong ARGS_PARAM_FABRIC_FCOE_ESTC_EP_OPERATION  = 0x40;
            public const  ulong ARGS_PARAM_FABRIC_FCOE_SAN_EP_OPERATION  = 0x80;
            public const  ulong ARGS_PARAM_FABRIC_FCOE_SAN_PC_OPERATION  = 0x100;
            public const  ulong ARGS_PARAM_VLAN  = 0x200;
            public const  ulong ARGS_PARAM_VNIC  = 0x400;
            public const  ulong ARGS_PARAM_LIMIT_SCOPE  = 0x800;
            public const  ulong ARGS_PARAM_NAME  = 0x1000;
            public const  ulong ARGS_PARAM_ADMIN_STATE  = 0x2000;
            public const  ulong ARGS_PARAM_DIRECTION  = 0x4000;
            public const  ulong ARGS_PARAM_DN  = 0x8000;
            public const  ulong ARGS_PARAM_LAST_MODIFIED  = 0x10000;
            public const  ulong ARGS_PARAM_REMOTE_ERROR_CODE  = 0x20000;
            public const  ulong ARGS_PARAM_REMOTE_ERROR_DESCR  = 0x40000;
            public const  ulong ARGS_PARAM_SESSION  = 0x80000;
            public const  ulong ARGS_PARAM_TRANSPORT  = 0x100000;
            public const  ulong ARGS_PARAM_TRIGGER_STATUS  = 0x200000;
            public const  ulong ARGS_PARAM_TYPE  = 0x400000;
            public const  ulong ARGS_PARAM_HIERARCHY  = 0x800000;
            public const  ulong ARGS_PARAM_FILTER  = 0x1000000;
            public const  ulong ARGS_PARAM_XTRA_PROPERTY = 0x2000000;
            /// <summary>
            /// These properties mirror the cmdlet parameters one for one. They are filled only for
            /// parameters that were bound, and the rest keep their default values.
            /// </summary>
            public AdaptorExtEthIf AdaptorExtEthIf {get; set;}
            public FabricDceSwSrvEp ServerPort {get; set;}
            public FabricEthEstcEpOperation FabricEthEstcEpOperation {get; set;}
            public FabricEthEstcPc AppliancePortChannel {get; set;}
            public FabricEthLanEpOperation FabricEthLanEpOperation {get; set;}
            public FabricEthLanPcOperation FabricEthLanPcOperation {get; set;}
            public FabricFcoeEstcEpOperation FabricFcoeEstcEpOperation {get; set;}
            public FabricFcoeSanEpOperation FabricFcoeSanEpOperation {get; set;}
            public FabricFcoeSanPcOperation FabricFcoeSanPcOperation {get; set;}
            public FabricVlan Vlan {get; set;}
            public VnicEther Vnic {get; set;}
            public SwitchParameter LimitScope{get; set;}
            public string Name{get; set;}
            public string AdminState{get; set;}
            public string Direction{get; set;}
            public string Dn{get; set;}
            public string LastModified{get; set;}
            public uint RemoteErrorCode{get; set;}
            public string RemoteErrorDescr{get; set;}
            public uint Session{get; set;}
            public string Transport{get; set;}
            public string TriggerStatus{get; set;}
            public string Type{get; set;}
            public SwitchParameter Hierarchy{get; set;}
            public string Filter{get; set;}
            public Hashtable XtraProperty{get; set;}
        }
    }
}
