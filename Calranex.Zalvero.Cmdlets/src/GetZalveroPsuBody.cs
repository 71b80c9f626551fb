/*
 * Declares the cmdlet's PowerShell parameters with their sets and validation, then copies
 * whichever were bound into a GetZalveroPsuArgs snapshot. DeductUcsHandle takes the connection
 * handle from a piped parent object when one carries it. ProcessUcs hands the handle and the
 * collected argument sets to the static ProcessUcsTask, which builds the query. The only
 * parameters that can be mandatory are the three parent objects, each in its own set, so at most
 * one of them is bound in an invocation.
 */
#pragma warning disable 1591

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
        /// Mandatory in the RackUnit set and accepted from the pipeline. MoPattern is given the
        /// class name "computeRackUnit", the capture pattern "([^/]+)" and the DN template
        /// "sys/rack-unit-$1".
        /// </summary>
        [Parameter(ParameterSetName="RackUnit", Mandatory=true, ValueFromPipeline=true), MoPattern("computeRackUnit", "([^/]+)", "sys/rack-unit-$1")]
        public ComputeRackUnit RackUnit
        {
            get;
            set;
        }

        /// <summary>
        /// Same arrangement for server nodes, using a template rooted at "sys/chassis-1".
        /// </summary>
        [Parameter(ParameterSetName="ServerNode", Mandatory=true, ValueFromPipeline=true), MoPattern("computeServerNode", "([^/]+)", "sys/chassis-1/server-$1")]
        public ComputeServerNode ServerNode
        {
            get;
            set;
        }

        /// <summary>
        /// Its pattern matches an empty string or a single dot, and its template is the fixed DN
        /// "sys/chassis-1" with no substitution.
        /// </summary>
        [Parameter(ParameterSetName="Chassis", Mandatory=true, ValueFromPipeline=true), MoPattern("equipmentChassis", "[\\.]?", "sys/chassis-1")]
        public EquipmentChassis Chassis
        {
            get;
            set;
        }

        /// <summary>
        /// Belongs only to the Chassis set, so PowerShell rejects it alongside RackUnit or
        /// ServerNode.
        /// </summary>
        [Parameter(ParameterSetName="Chassis")]
        public SwitchParameter LimitScope
        {
            get;
            set;
        }


        /// <summary>
        /// Also accepted by position. Values outside 1 to 4, such as 0 or 5, are rejected by
        /// PowerShell before the cmdlet body runs.
        /// </summary>
        [Parameter(Position = 1), ValidateRange((uint)1,(uint)4)]
        public uint Id
        {
            get;
            set;
        }


        /// <summary>
        /// ValidateLength allows 0 characters, so an empty Dn passes validation and becomes an
        /// equality condition on an empty value.
        /// </summary>
        [Parameter, Dn, ValidateLength(0, 255)]
        public string Dn
        {
            get;
            set;
        }


        /// <summary>
        /// This and the other free-text fields allow up to 510 characters and are compared exactly,
        /// with no pattern matching.
        /// </summary>
        [Parameter, ValidateLength(0, 510)]
        public string FwVersion
        {
            get;
            set;
        }


        [Parameter, ValidateLength(0, 510)]
        public string Input
        {
            get;
            set;
        }


        [Parameter, ValidateLength(0, 510)]
        public string MaxOutput
        {
            get;
            set;
        }


        [Parameter, ValidateLength(0, 510)]
        public string Model
        {
            get;
            set;
        }

        /// <summary>
        /// IgnoreCase is false, so "Operable" is rejected while "operable" is accepted. The
        /// accepted text becomes the filter value unchanged.
        /// </summary>
        [Parameter]
        [ValidateSet(
				"accessibility-problem",
				"auto-upgrade",
				"bios-post-timeout",
				"chassis-limit-exceeded",
				"config",
				"decomissioning",
				"degraded",
				"disabled",
				"discovery",
				"discovery-failed",
				"equipment-problem",
				"fabric-conn-problem",
				"fabric-unsupported-conn",
				"identify",
				"identity-unestablishable",
				"inoperable",
				"malformed-fru",
				"not-supported",
				"operable",
				"peer-comm-problem",
				"performance-problem",
				"post-failure",
				"power-problem",
				"powered-off",
				"removed",
				"thermal-problem",
				"unknown",
				"upgrade-problem",
				"voltage-problem", 
                IgnoreCase = false)] 
        public string Operability
        {
            get;
            set;
        }


        [Parameter, ValidateLength(0, 510)]
        public string Pid
        {
            get;
            set;
        }

        /// <summary>
        /// Power, Presence, Thermal and Voltage validate the same way: only the exact lowercase
        /// spellings listed are accepted.
        /// </summary>
        [Parameter]
        [ValidateSet(
				"degraded",
				"error",
				"not-supported",
				"off",
				"offduty",
				"offline",
				"on",
				"online",
				"power-save",
				"test",
				"unknown", 
                IgnoreCase = false)] 
        public string Power
        {
            get;
            set;
        }

        [Parameter]
        [ValidateSet(
				"empty",
				"equipped",
				"equipped-identity-unestablishable",
				"equipped-not-primary",
				"equipped-with-malformed-fru",
				"inaccessible",
				"mismatch",
				"mismatch-identity-unestablishable",
				"missing",
				"not-supported",
				"unauthorized",
				"unknown", 
                IgnoreCase = false)] 
        public string Presence
        {
            get;
            set;
        }


        [Parameter, ValidateLength(0, 510)]
        public string Serial
        {
            get;
            set;
        }

        /// <summary>
        /// Thermal and Voltage share an identical list of accepted values.
        /// </summary>
        [Parameter]
        [ValidateSet(
				"lower-critical",
				"lower-non-critical",
				"lower-non-recoverable",
				"not-supported",
				"ok",
				"unknown",
				"upper-critical",
				"upper-non-critical",
				"upper-non-recoverable", 
                IgnoreCase = false)] 
        public string Thermal
        {
            get;
            set;
        }


        [Parameter, ValidateLength(0, 510)]
        public string Vendor
        {
            get;
            set;
        }

        [Parameter]
        [ValidateSet(
				"lower-critical",
				"lower-non-critical",
				"lower-non-recoverable",
				"not-supported",
				"ok",
				"unknown",
				"upper-critical",
				"upper-non-critical",
				"upper-non-recoverable", 
                IgnoreCase = false)] 
        public string Voltage
        {
            get;
            set;
        }


        /// <summary>
        /// A switch, so its value is not sent; being bound is what sends "true", using the first
        /// argument set only.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get;
            set;
        }

        /// <summary>
        /// Free-form filter text, converted by CmdletUtils.ConvertToAbstractFilter and AND-ed with
        /// the other conditions.
        /// </summary>
        [Parameter]
        public string Filter { get; set; }

        /// <summary>
        /// Each key is passed through CmdletUtils.FirstCharLower before becoming a property name;
        /// empty keys are skipped.
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty { get; set; }

        /// <summary>
        /// Creates a fresh snapshot for each call. Only bound parameters are copied and flagged, so
        /// unbound ones keep their defaults and clear bits, and ProcessUcsTask ignores them.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(Calranex.Ucs.Core.BaseHandle hUcs)
        {
            GetZalveroPsuArgs args = new GetZalveroPsuArgs();

            // ProcessUcsTask's switch reads this name to decide which parent object provides the
            // DN scope.
            args.ParameterSetName = this.ParameterSetName;


            if (IsBound("RackUnit"))
            {
                args.RackUnit = this.RackUnit;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_RACK_UNIT;
            }


            if (IsBound("ServerNode"))
            {
                args.ServerNode = this.ServerNode;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_SERVER_NODE;
            }


            if (IsBound("Chassis"))
            {
                args.Chassis = this.Chassis;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_CHASSIS;
            }


            if (IsBound("LimitScope"))
            {
                args.LimitScope = this.LimitScope;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_LIMIT_SCOPE;
            }


            // Id is a value type, so the flag is the only way ProcessUcsTask can tell an unset Id
            // from one the user supplied.
            if (IsBound("Id"))
            {
                args.Id = this.Id;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_ID;
            }


            if (IsBound("Dn"))
            {
                args.Dn = this.Dn;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_DN;
            }


            if (IsBound("FwVersion"))
            {
                args.FwVersion = this.FwVersion;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_FW_VERSION;
            }


            if (IsBound("Input"))
            {
                args.Input = this.Input;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_INPUT;
            }


            if (IsBound("MaxOutput"))
            {
                args.MaxOutput = this.MaxOutput;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_MAX_OUTPUT;
            }


            if (IsBound("Model"))
            {
                args.Model = this.Model;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_MODEL;
            }


            if (IsBound("Operability"))
            {
                args.Operability = this.Operability;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_OPERABILITY;
            }


            if (IsBound("Pid"))
            {
                args.Pid = this.Pid;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_PID;
            }


            if (IsBound("Power"))
            {
                args.Power = this.Power;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_POWER;
            }


            if (IsBound("Presence"))
            {
                args.Presence = this.Presence;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_PRESENCE;
            }


            if (IsBound("Serial"))
            {
                args.Serial = this.Serial;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_SERIAL;
            }


            if (IsBound("Thermal"))
            {
                args.Thermal = this.Thermal;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_THERMAL;
            }


            if (IsBound("Vendor"))
            {
                args.Vendor = this.Vendor;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_VENDOR;
            }


            if (IsBound("Voltage"))
            {
                args.Voltage = this.Voltage;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_VOLTAGE;
            }


            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.Hierarchy;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_HIERARCHY;
            }


            if (IsBound("Filter"))
            {
                args.Filter = this.Filter;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_FILTER;
            }

            // The Hashtable reference is stored directly, and it is read later when ProcessUcsTask
            // builds the conditions.
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.XtraProperty;

                args.BoundParameters |= GetZalveroPsuArgs.ARGS_PARAM_XTRA_PROPERTY;
            }



            return args;
        }

        /// <summary>
        /// Checks RackUnit, then ServerNode, then Chassis, and returns the first handle that is not
        /// null. It returns null when no parent object is present or none carries a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {

            if (this.RackUnit != null && this.RackUnit.GetHandle() != null)
            {
                return new Calranex.Ucs.Core.BaseHandle[] { this.RackUnit.GetHandle() };
            }


            if (this.ServerNode != null && this.ServerNode.GetHandle() != null)
            {
                return new Calranex.Ucs.Core.BaseHandle[] { this.ServerNode.GetHandle() };
            }


            if (this.Chassis != null && this.Chassis.GetHandle() != null)
            {
                return new Calranex.Ucs.Core.BaseHandle[] { this.Chassis.GetHandle() };
            }

            return null;
        }

        /// <summary>
        /// Forwards the task, handle and argument sets, plus the inherited cb, to the static
        /// ProcessUcsTask.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
