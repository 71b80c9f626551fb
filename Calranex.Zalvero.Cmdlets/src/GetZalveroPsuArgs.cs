/*
 * Holds a snapshot of one invocation's parameter values together with a bit mask recording which
 * of them were bound. GetCmdletArgs fills it and ProcessUcsTask reads it, so the values travel
 * with the task rather than being read from the cmdlet object itself.
 */
using System.Management.Automation;
using Calranex.Zalvero;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
    public partial class GetZalveroPsu : ZalveroConnCmdlet
    {
        /// <summary>
        /// Nested in the partial cmdlet class and derived from UcsCmdletArgs, from which it gets
        /// ParameterSetName, BoundParameters and IsBound.
        /// </summary>
        protected class GetZalveroPsuArgs : UcsConnCmdlet.UcsCmdletArgs
        {

            /// <summary>
            /// These strings equal the parameter set names in the cmdlet attributes and the
            /// literals in ProcessUcsTask's switch, so renaming one requires changing all of them.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL      = "All";
            public const string ARGS_PARAM_SET_CHASSIS  = "Chassis";
            public const string ARGS_PARAM_SET_RACK_UNIT = "RackUnit";
            public const string ARGS_PARAM_SET_SERVER_NODE = "ServerNode";
            /// <summary>
            /// Each flag is a distinct bit, from bit 0 to bit 20, so any combination fits in one
            /// ulong mask. GetCmdletArgs ORs these bits into BoundParameters, and a new parameter
            /// must take the next free bit.
            /// </summary>
            public const ulong ARGS_PARAM_RACK_UNIT    = (1UL << 0);
            public const ulong ARGS_PARAM_SERVER_NODE  = (1UL << 1);
            public const ulong ARGS_PARAM_CHASSIS      = (1UL << 2);
            public const ulong ARGS_PARAM_LIMIT_SCOPE  = (1UL << 3);
            public const ulong ARGS_PARAM_ID  = (1UL << 4);
            public const ulong ARGS_PARAM_DN  = (1UL << 5);
            public const ulong ARGS_PARAM_FW_VERSION  = (1UL << 6);
            public const ulong ARGS_PARAM_INPUT  = (1UL << 7);
            public const ulong ARGS_PARAM_MAX_OUTPUT  = (1UL << 8);
            public const ulong ARGS_PARAM_MODEL  = (1UL << 9);
            public const ulong ARGS_PARAM_OPERABILITY  = (1UL << 10);
            public const ulong ARGS_PARAM_PID  = (1UL << 11);
            public const ulong ARGS_PARAM_POWER  = (1UL << 12);
            public const ulong ARGS_PARAM_PRESENCE  = (1UL << 13);
            public const ulong ARGS_PARAM_SERIAL  = (1UL << 14);
            public const ulong ARGS_PARAM_THERMAL  = (1UL << 15);
            public const ulong ARGS_PARAM_VENDOR  = (1UL << 16);
            public const ulong ARGS_PARAM_VOLTAGE  = (1UL << 17);
            /// <summary>
            /// Unlike the flags before it, this one changes the request's hierarchy argument and
            /// adds no filter condition.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY    = (1UL << 18);
            public const ulong ARGS_PARAM_FILTER       = (1UL << 19);
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (1UL << 20);    

            /// <summary>
            /// The three parent objects supply the Dn that ProcessUcsTask uses as the scope for the
            /// matching parameter set.
            /// </summary>
            public ComputeRackUnit RackUnit { get; set; }

            public ComputeServerNode ServerNode { get; set; }

            public EquipmentChassis Chassis { get; set; }

            public SwitchParameter LimitScope { get; set; }

            /// <summary>
            /// The default value 0 lies outside the accepted range of 1 to 4, so it is read only
            /// when ARGS_PARAM_ID is set.
            /// </summary>
            public uint Id { get; set; }

            public string Dn { get; set; }

            public string FwVersion { get; set; }

            public string Input { get; set; }

            public string MaxOutput { get; set; }

            public string Model { get; set; }

            public string Operability { get; set; }

            public string Pid { get; set; }

            public string Power { get; set; }

            public string Presence { get; set; }

            public string Serial { get; set; }

            public string Thermal { get; set; }

            public string Vendor { get; set; }

            public string Voltage { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            /// <summary>
            /// Keys are treated as property names, and each value is compared as text.
            /// </summary>
            public System.Collections.Hashtable XtraProperty { get; set; }

        }
    }
}
