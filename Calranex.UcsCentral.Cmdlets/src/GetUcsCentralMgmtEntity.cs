/*
 * Implements the Get-UcsCentralMgmtEntity PowerShell cmdlet, which reads mgmtEntity objects from a
 * UCS Central connection and can narrow the results by any of their properties. PowerShell binds
 * parameters into the private fields, and GetCmdletArgs copies each bound one into a
 * GetUcsCentralMgmtEntityArgs object, recording it in a bit mask. ProcessUcs hands those args to
 * the static ProcessUcsTask. That method turns each args object into an AND of equality, wildcard
 * and user filters, ORs the per-args groups together, and sends one ConfigResolveClass query.
 * DeductUcsHandle picks the connection from a piped ComputeSystem or TopSystem when one carries a
 * handle.
 */
using System;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Collections;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets {
    /// <summary>
    /// GetUcsCentralMgmtEntity - Cmdlet class to process &apos;Get-UcsCentralMgmtEntity&apos; PowerShell command.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralMgmtEntity", DefaultParameterSetName = "All")]
    [OutputType(typeof(MgmtEntity), typeof(ManagedObject))]
    public class GetUcsCentralMgmtEntity: UcsCentralConnCmdlet {
        /// <summary>
        /// Verb and noun pair matching the Cmdlet attribute on this class.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralMgmtEntity";

        /// <summary>
        /// Backing fields for the cmdlet parameters. PowerShell writes them during binding, and
        /// GetCmdletArgs reads them only for parameters that IsBound reports as supplied.
        /// ComputeSystem and TopSystem are also read by DeductUcsHandle to choose the connection.
        /// </summary>
        private ComputeSystem computeSystem;
        private TopSystem topSystem;
        private string id;
        private string chassis1;
        private string chassis2;
        private string chassis3;
        private string chassisDeviceIoState1;
        private string chassisDeviceIoState2;
        private string chassisDeviceIoState3;
        private string dn;
        private string haFailureReason;
        private string haReadiness;
        private string haReady;
        private string leadership;
        private string mgmtServicesState;
        private string problems;
        private string sshAuthKeysCsum;
        /// <summary>
        /// A ulong defaults to 0, so the field alone cannot tell an explicit 0 from an omitted
        /// parameter; only the bound-bit check in ProcessUcsTask decides whether a size filter is
        /// sent.
        /// </summary>
        private ulong sshAuthKeysSize;
        private string sshKeyStatus;
        private string sshRootPubKeyCsum;
        private ulong sshRootPubKeySize;
        private string state;
        private string umbilicalState;
        private string versionMismatch;
        /// <summary>
        /// Only whether this switch was bound matters downstream: ProcessUcsTask tests the
        /// hierarchy bit, not the switch value.
        /// </summary>
        private SwitchParameter hierarchy;
        private string filter;
        /// <summary>
        /// Free-form property-name to value pairs, each key becoming one more equality filter on
        /// mgmtEntity.
        /// </summary>
        private Hashtable xtraProperty;

        /// <summary>
        /// Every invocation of this cmdlet is classified as an inventory task, whatever arguments
        /// are given.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs,UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.InventoryTask;
        }

        /// <summary>
        /// Builds one query from every args object and runs it. Each args object yields an AND of
        /// its constraints, and the groups are ORed together, so a result matches if it satisfies
        /// all constraints of at least one args object. The hierarchy flag comes from the first
        /// element only, so cmdletArgs must hold at least one element.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // Collects one filter per args object that has any constraint; an args object with no
            // constraints adds nothing here.
            OrFilter orAnd = new OrFilter();

            foreach (var args in cmdletArgs) {
                // The elements are the GetUcsCentralMgmtEntityArgs objects built by GetCmdletArgs;
                // the code below reads tArgs without a null check.
                var tArgs = args as GetUcsCentralMgmtEntityArgs;
                String dn = null;
                // A piped ComputeSystem or TopSystem supplies a parent DN that later limits
                // results to objects below it. In the All set neither case matches and dn stays
                // null, so no parent restriction is added.
                switch (tArgs.ParameterSetName) {
                    case "ComputeSystem": {
                        dn = tArgs.ComputeSystem.Dn;
                        break;
                    }
                    case "TopSystem": {
                        dn = tArgs.TopSystem.Dn;
                        break;
                    }
                }
                // Holds every constraint for this one args object. Each property filter below is
                // added only when its bit is set in BoundParameters, so unsupplied parameters
                // never constrain the query.
                AndFilter andFilter = new AndFilter();
                // Each property filter is an exact equality test on the mgmtEntity class, with the
                // value sent as its string form.
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_CHASSIS1)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "chassis1",
                        Value = tArgs.Chassis1.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_CHASSIS2)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "chassis2",
                        Value = tArgs.Chassis2.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_CHASSIS3)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "chassis3",
                        Value = tArgs.Chassis3.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_CHASSIS_DEVICE_IO_STATE1)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "chassisDeviceIoState1",
                        Value = tArgs.ChassisDeviceIoState1.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_CHASSIS_DEVICE_IO_STATE2)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "chassisDeviceIoState2",
                        Value = tArgs.ChassisDeviceIoState2.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_CHASSIS_DEVICE_IO_STATE3)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "chassisDeviceIoState3",
                        Value = tArgs.ChassisDeviceIoState3.ToString()
                    });
                }
                // The Dn parameter gives an exact match on the object's own DN. This differs from
                // the parent-DN wildcard added further down, which matches any DN beneath a piped
                // object.
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "dn",
                        Value = tArgs.Dn.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_HA_FAILURE_REASON)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "haFailureReason",
                        Value = tArgs.HaFailureReason.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_HA_READINESS)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "haReadiness",
                        Value = tArgs.HaReadiness.ToString()
                    });
                }
                // HaReady is sent as whichever YesOrNo spelling the user typed. ValidateSet on the
                // property restricts it to those four constants.
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_HA_READY)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "haReady",
                        Value = tArgs.HaReady.ToString()
                    });
                }
                // Id is limited by ValidateSet to A, B, NONE or mgmt, so the equality value is
                // always one of those exact strings.
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_ID)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "id",
                        Value = tArgs.Id.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_LEADERSHIP)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "leadership",
                        Value = tArgs.Leadership.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_MGMT_SERVICES_STATE)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "mgmtServicesState",
                        Value = tArgs.MgmtServicesState.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_PROBLEMS)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "problems",
                        Value = tArgs.Problems.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_SSH_AUTH_KEYS_CSUM)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "sshAuthKeysCsum",
                        Value = tArgs.SshAuthKeysCsum.ToString()
                    });
                }
                // The ulong is formatted in decimal, so a bound size of 0 sends "0" rather than
                // being skipped.
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_SSH_AUTH_KEYS_SIZE)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "sshAuthKeysSize",
                        Value = tArgs.SshAuthKeysSize.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_SSH_KEY_STATUS)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "sshKeyStatus",
                        Value = tArgs.SshKeyStatus.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_SSH_ROOT_PUB_KEY_CSUM)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "sshRootPubKeyCsum",
                        Value = tArgs.SshRootPubKeyCsum.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_SSH_ROOT_PUB_KEY_SIZE)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "sshRootPubKeySize",
                        Value = tArgs.SshRootPubKeySize.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_STATE)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "state",
                        Value = tArgs.State.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_UMBILICAL_STATE)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "umbilicalState",
                        Value = tArgs.UmbilicalState.ToString()
                    });
                }
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_VERSION_MISMATCH)) {
                    andFilter.AddChild(new EqFilter{
                        Class = "mgmtEntity",
                        Property = "versionMismatch",
                        Value = tArgs.VersionMismatch.ToString()
                    });
                }
                // Each non-empty key adds one equality filter, with the key passed through
                // CmdletUtils.FirstCharLower to form the property name. A null value is sent as an
                // empty string instead of failing on ToString, and null or empty keys are ignored.
                if(tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach(string propKey in tArgs.XtraProperty.Keys) {
                        if (!string.IsNullOrEmpty(propKey)) {
                            andFilter.AddChild(new EqFilter { Class = "mgmtEntity", Property = CmdletUtils.FirstCharLower(propKey), Value = tArgs.XtraProperty[propKey] == null ? "" : tArgs.XtraProperty[propKey].ToString() });
                        }
                    }
                }
                // Anchored regular expression on the DN. Regex.Escape neutralizes metacharacters
                // in the parent DN, and the trailing slash keeps the parent itself and unrelated
                // prefixes out. Example: a TopSystem DN of "sys" gives "^sys/", which matches
                // "sys/mgmt-entity-A" but not "sys" or "system/x".
                if (!string.IsNullOrEmpty(dn)) {
                        andFilter.AddChild(new WcardFilter{
                            Class = "mgmtEntity",
                            Property = "dn",
                            Value = "^" + Regex.Escape(dn) + "/"
                    });
                }
                // The user's filter string is converted into a filter tree for the mgmtEntity
                // class and adjusted by FixFilter. It is then ANDed with the other constraints as
                // a single child.
                if (tArgs.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter pFilter = CmdletUtils.ConvertToAbstractFilter(tArgs.Filter, "mgmtEntity");
                    CmdletUtils.FixFilter(pFilter,"mgmtEntity");
                	andFilter.AddChild(pFilter);
                }
                // Two or more constraints stay grouped as an AND, passed through
                // HandleFilterMaxComponentLimit with the handle. A single constraint is added
                // bare, without an AND wrapper. Example: Id "A" plus Chassis1 "x" gives two
                // children and is wrapped, while Id "A" alone adds just its EqFilter.
                if (andFilter.GetChildCount() > 1) {
                    orAnd.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) {
                  	// Exactly one child exists in this branch, so this loop moves that single
                  	// filter up to the OR level.
                  	foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>()) {
            			orAnd.AddChild(af);                   
                  	}	
                }    
            }

            // Stays null when no args object produced any constraint, and is then passed to
            // ConfigResolveClass as null.
            FilterFilter filter = null;
            // Mirrors the AND step one level up: several groups are ORed inside a FilterFilter
            // after the component-limit handling, and a single group goes into the FilterFilter
            // alone.
            if (orAnd.GetChildCount() > 1) {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orAnd));
            }
            else if (orAnd.GetChildCount() == 1) {
                filter = new FilterFilter();
                foreach(AbstractFilter af in orAnd.GetChild<AbstractFilter>()) {
                    filter.AddChild(af);
                }
            }

            // Hierarchy is a query-wide option, so it is read from the first args object only.
            // Values bound on later args objects are ignored for this flag.
            var argument = cmdletArgs[0] as GetUcsCentralMgmtEntityArgs;
            {
                // One class-level query for mgmtEntity with the combined filter. The hierarchy
                // option is TRUE only when the Hierarchy bit is set, and cb.DumpXml is forwarded
                // with it.
                var result = MethodFactory.ConfigResolveClass(hUcs, "mgmtEntity", filter,
                    argument.IsBound(GetUcsCentralMgmtEntityArgs.ARGS_PARAM_HIERARCHY) ? YesOrNo.TRUE : YesOrNo.FALSE, cb.DumpXml);
                // Processes the query result as MgmtEntity objects for this task.
                CmdletUtils.HandleConfigResolveClass<MgmtEntity>(task, hUcs, result, cb);
            }
        }

        /// <summary>
        /// ComputeSystem
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "ComputeSystem")]
        [MoPattern("computeSystem", "([^/]+)", "compute/sys-$1")]
        public ComputeSystem ComputeSystem {
            // Mandatory only in the ComputeSystem parameter set and accepted from the pipeline.
            // Its Dn becomes the parent prefix in ProcessUcsTask, and its handle is preferred by
            // DeductUcsHandle. The MoPattern attribute pairs the computeSystem class with the
            // pattern ([^/]+) and the template compute/sys-$1.
            get { return computeSystem; }
            set { computeSystem = value; }
        }


     /// <summary>
     /// TopSystem
     /// </summary>
     [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "TopSystem")]
     [MoPattern("topSystem", "[\\.]?", "sys")]
     public TopSystem TopSystem {
       // Mandatory only in the TopSystem parameter set and taken from the pipeline. Its Dn becomes
       // the parent prefix, and DeductUcsHandle uses its handle when no ComputeSystem handle is
       // present. The MoPattern attribute pairs topSystem with the template sys.
       get { return topSystem; }
       set { topSystem = value; }
     }



        /// <summary>
        /// Position 1 lets Id be given without its name. IgnoreCase = false makes the ValidateSet
        /// check case-sensitive, so "a" or "MGMT" is rejected before any query is built.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet(
              "A",
              "B",
              "NONE",
              "mgmt", IgnoreCase = false)]
        public string Id {
            get { return id; }
            set { id = value; }
        }



        /// <summary>
        /// ValidateLength(0,510) allows an empty string, which would be sent as an equality filter
        /// on an empty value, and rejects anything over 510 characters.
        /// </summary>
        [Parameter]
    [ValidateLength(0,510)]
        public string Chassis1 {
            get { return chassis1; }
            set { chassis1 = value; }
        }



        [Parameter]
    [ValidateLength(0,510)]
        public string Chassis2 {
            get { return chassis2; }
            set { chassis2 = value; }
        }



        [Parameter]
    [ValidateLength(0,510)]
        public string Chassis3 {
            get { return chassis3; }
            set { chassis3 = value; }
        }



        /// <summary>
        /// Case-sensitive ValidateSet: only the five listed spellings are accepted. The same set is
        /// used for ChassisDeviceIoState2 and ChassisDeviceIoState3.
        /// </summary>
        [Parameter]
        [ValidateSet(
              "ok",
              "openError",
              "readError",
              "unknown",
              "writeError", IgnoreCase = false)]
        public string ChassisDeviceIoState1 {
            get { return chassisDeviceIoState1; }
            set { chassisDeviceIoState1 = value; }
        }



        [Parameter]
        [ValidateSet(
              "ok",
              "openError",
              "readError",
              "unknown",
              "writeError", IgnoreCase = false)]
        public string ChassisDeviceIoState2 {
            get { return chassisDeviceIoState2; }
            set { chassisDeviceIoState2 = value; }
        }



        [Parameter]
        [ValidateSet(
              "ok",
              "openError",
              "readError",
              "unknown",
              "writeError", IgnoreCase = false)]
        public string ChassisDeviceIoState3 {
            get { return chassisDeviceIoState3; }
            set { chassisDeviceIoState3 = value; }
        }



        /// <summary>
        /// Exact-match DN filter limited to 256 characters, independent of the parent-DN prefix
        /// taken from a piped object.
        /// </summary>
        [Parameter]
    [ValidateLength(0,256)]
        public string Dn {
            get { return dn; }
            set { dn = value; }
        }



        /// <summary>
        /// Unvalidated free text, sent as-is in an equality filter.
        /// </summary>
        [Parameter]
        public string HaFailureReason {
            get { return haFailureReason; }
            set { haFailureReason = value; }
        }



        [Parameter]
        public string HaReadiness {
            get { return haReadiness; }
            set { haReadiness = value; }
        }



        /// <summary>
        /// Case-sensitive choice among the YesOrNo constants. The Boolean attribute is applied with
        /// the arguments true, true, false, false, and the chosen string reaches the filter
        /// unchanged.
        /// </summary>
        [Parameter]
        [ValidateSet(
              YesOrNo.FALSE,
              YesOrNo.NO,
              YesOrNo.TRUE,
              YesOrNo.YES, IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string HaReady {
            get { return haReady; }
            set { haReady = value; }
        }



        [Parameter]
        public string Leadership {
            get { return leadership; }
            set { leadership = value; }
        }



        [Parameter]
        public string MgmtServicesState {
            get { return mgmtServicesState; }
            set { mgmtServicesState = value; }
        }



        [Parameter]
        public string Problems {
            get { return problems; }
            set { problems = value; }
        }



        [Parameter]
    [ValidateLength(0,510)]
        public string SshAuthKeysCsum {
            get { return sshAuthKeysCsum; }
            set { sshAuthKeysCsum = value; }
        }



        /// <summary>
        /// Typed as ulong, so PowerShell rejects negative or non-numeric input during binding.
        /// </summary>
        [Parameter]
        public ulong SshAuthKeysSize {
            get { return sshAuthKeysSize; }
            set { sshAuthKeysSize = value; }
        }



        /// <summary>
        /// UcsValidate receives a numeric range string, the three names matched, mismatched and
        /// none, and an empty third list.
        /// </summary>
        [Parameter]
        [UcsValidate(
              new string[] {
              @"0-4294967295"},
              new string[] {
              "matched",
              "mismatched",
              "none"},
              new string[] {})]
        public string SshKeyStatus {
            get { return sshKeyStatus; }
            set { sshKeyStatus = value; }
        }



        [Parameter]
    [ValidateLength(0,510)]
        public string SshRootPubKeyCsum {
            get { return sshRootPubKeyCsum; }
            set { sshRootPubKeyCsum = value; }
        }



        /// <summary>
        /// Like SshAuthKeysSize, the default 0 is only sent as a filter when the parameter was
        /// explicitly bound.
        /// </summary>
        [Parameter]
        public ulong SshRootPubKeySize {
            get { return sshRootPubKeySize; }
            set { sshRootPubKeySize = value; }
        }



        [Parameter]
        public string State {
            get { return state; }
            set { state = value; }
        }



        [Parameter]
        public string UmbilicalState {
            get { return umbilicalState; }
            set { umbilicalState = value; }
        }



        /// <summary>
        /// Same case-sensitive YesOrNo choice and Boolean attribute as HaReady.
        /// </summary>
        [Parameter]
        [ValidateSet(
              YesOrNo.FALSE,
              YesOrNo.NO,
              YesOrNo.TRUE,
              YesOrNo.YES, IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string VersionMismatch {
            get { return versionMismatch; }
            set { versionMismatch = value; }
        }



        /// <summary>
        /// Presence of the switch, not its value, sets the hierarchy option of the query.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Filter expression converted by CmdletUtils.ConvertToAbstractFilter and ANDed with the
        /// other constraints of the same invocation.
        /// </summary>
        [Parameter]
        public string Filter {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Keys name extra mgmtEntity properties to match exactly.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Snapshots the bound parameters into an args object that ProcessUcsTask can read without
        /// the cmdlet instance. Each supplied parameter is copied and its bit ORed into
        /// BoundParameters. Example: binding Id and Chassis1 sets 4 | 8 = 12.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralMgmtEntityArgs args = new GetUcsCentralMgmtEntityArgs();

            // ProcessUcsTask switches on this name to decide whether a parent DN applies, so it
            // must be copied before the args leave the cmdlet.
            args.ParameterSetName = this.ParameterSetName;

            // Only explicitly supplied parameters are copied. An unbound one leaves both the args
            // property and its bit unset, which is what keeps it out of the filter.
            if (this.IsBound("ComputeSystem")) {
                args.ComputeSystem = this.computeSystem;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_COMPUTE_SYSTEM;
            }
            if (this.IsBound("TopSystem")) {
                args.TopSystem = this.topSystem;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_TOP_SYSTEM;
            }
            if (this.IsBound("Id")) {
                args.Id = this.id;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_ID;
            }
            if (this.IsBound("Chassis1")) {
                args.Chassis1 = this.chassis1;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_CHASSIS1;
            }
            if (this.IsBound("Chassis2")) {
                args.Chassis2 = this.chassis2;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_CHASSIS2;
            }
            if (this.IsBound("Chassis3")) {
                args.Chassis3 = this.chassis3;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_CHASSIS3;
            }
            if (this.IsBound("ChassisDeviceIoState1")) {
                args.ChassisDeviceIoState1 = this.chassisDeviceIoState1;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_CHASSIS_DEVICE_IO_STATE1;
            }
            if (this.IsBound("ChassisDeviceIoState2")) {
                args.ChassisDeviceIoState2 = this.chassisDeviceIoState2;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_CHASSIS_DEVICE_IO_STATE2;
            }
            if (this.IsBound("ChassisDeviceIoState3")) {
                args.ChassisDeviceIoState3 = this.chassisDeviceIoState3;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_CHASSIS_DEVICE_IO_STATE3;
            }
            if (this.IsBound("Dn")) {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("HaFailureReason")) {
                args.HaFailureReason = this.haFailureReason;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_HA_FAILURE_REASON;
            }
            if (this.IsBound("HaReadiness")) {
                args.HaReadiness = this.haReadiness;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_HA_READINESS;
            }
            if (this.IsBound("HaReady")) {
                args.HaReady = this.haReady;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_HA_READY;
            }
            if (this.IsBound("Leadership")) {
                args.Leadership = this.leadership;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_LEADERSHIP;
            }
            if (this.IsBound("MgmtServicesState")) {
                args.MgmtServicesState = this.mgmtServicesState;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_MGMT_SERVICES_STATE;
            }
            if (this.IsBound("Problems")) {
                args.Problems = this.problems;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_PROBLEMS;
            }
            if (this.IsBound("SshAuthKeysCsum")) {
                args.SshAuthKeysCsum = this.sshAuthKeysCsum;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_SSH_AUTH_KEYS_CSUM;
            }
            // For ulong parameters the bit is the only record that a value was supplied, since 0
            // is both the default and a valid size.
            if (this.IsBound("SshAuthKeysSize")) {
                args.SshAuthKeysSize = this.sshAuthKeysSize;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_SSH_AUTH_KEYS_SIZE;
            }
            if (this.IsBound("SshKeyStatus")) {
                args.SshKeyStatus = this.sshKeyStatus;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_SSH_KEY_STATUS;
            }
            if (this.IsBound("SshRootPubKeyCsum")) {
                args.SshRootPubKeyCsum = this.sshRootPubKeyCsum;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_SSH_ROOT_PUB_KEY_CSUM;
            }
            if (this.IsBound("SshRootPubKeySize")) {
                args.SshRootPubKeySize = this.sshRootPubKeySize;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_SSH_ROOT_PUB_KEY_SIZE;
            }
            if (this.IsBound("State")) {
                args.State = this.state;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_STATE;
            }
            if (this.IsBound("UmbilicalState")) {
                args.UmbilicalState = this.umbilicalState;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_UMBILICAL_STATE;
            }
            if (this.IsBound("VersionMismatch")) {
                args.VersionMismatch = this.versionMismatch;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_VERSION_MISMATCH;
            }
            // Recording Hierarchy as bound is what turns on the hierarchy flag, since
            // ProcessUcsTask checks the bit.
            if (this.IsBound("Hierarchy")) {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_HIERARCHY;
            }
            // Only the raw filter string is copied here; conversion into a filter tree happens
            // later in ProcessUcsTask.
            if (this.IsBound("Filter")) {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty")) {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralMgmtEntityArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // BoundParameters now holds one bit per supplied parameter, using the distinct
            // power-of-two constants from the args class.
            return args;
        }

        /// <summary>
        /// Selects the connection from the piped object rather than the session defaults. A
        /// ComputeSystem with a handle wins, then a TopSystem with a handle. Null is returned when
        /// neither exists, including in the All set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            // Both objects and their handles are null-checked, so a piped object without a handle
            // falls through instead of returning an array holding null.
            if (this.computeSystem != null && this.computeSystem.GetHandle() != null) {
                return new BaseHandle[] {this.computeSystem.GetHandle()};
            }

            if (this.topSystem != null && this.topSystem.GetHandle() != null) {
                return new BaseHandle[] {this.topSystem.GetHandle()};
            }

           return null;
        }

        /// <summary>
        /// Instance entry point; it forwards to the static ProcessUcsTask together with this.cb.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }

        /// <summary>
        /// Plain carrier of one invocation's parameter values plus the BoundParameters mask that
        /// records which were supplied. Each ARGS_PARAM constant is a distinct power of two, from 1
        /// for ComputeSystem up to 67108864 for XtraProperty. This lets the bits combine with OR
        /// and be tested one by one without overlap. The set-name constants match the
        /// ParameterSetName values used in the cmdlet attributes and in the switch of
        /// ProcessUcsTask.
        /// </summary>
        protected class
        GetUcsCentralMgmtEntityArgs: UcsCmdletArgs {
      /// <summary>
            /// Returns this parameter set name.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";

            /// <summary>
            /// Returns this parameter set name.
            /// </summary>
            public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";

            /// <summary>
            /// Returns this parameter set name.
            /// </summary>
            public const string ARGS_PARAM_SET_TOP_SYSTEM = "TopSystem";

            /// <summary>
            /// Returns ComputeSystem parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_COMPUTE_SYSTEM = 1UL;

            /// <summary>
            /// Returns TopSystem parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_TOP_SYSTEM = 2UL;

            /// <summary>
            /// Returns Id parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_ID = 4UL;

            /// <summary>
            /// Returns Chassis1 parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_CHASSIS1 = 8UL;

            /// <summary>
            /// Returns Chassis2 parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_CHASSIS2 = 16UL;

            /// <summary>
            /// Returns Chassis3 parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_CHASSIS3 = 32UL;

            /// <summary>
            /// Returns ChassisDeviceIoState1 parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_CHASSIS_DEVICE_IO_STATE1 = 64UL;

            /// <summary>
            /// Returns ChassisDeviceIoState2 parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_CHASSIS_DEVICE_IO_STATE2 = 128UL;

            /// <summary>
            /// Returns ChassisDeviceIoState3 parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_CHASSIS_DEVICE_IO_STATE3 = 256UL;

            /// <summary>
            /// Returns Dn parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_DN = 512UL;

            /// <summary>
            /// Returns HaFailureReason parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_HA_FAILURE_REASON = 1024UL;

            /// <summary>
            /// Returns HaReadiness parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_HA_READINESS = 2048UL;

            /// <summary>
            /// Returns HaReady parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_HA_READY = 4096UL;

            /// <summary>
            /// Returns Leadership parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_LEADERSHIP = 8192UL;

            /// <summary>
            /// Returns MgmtServicesState parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_MGMT_SERVICES_STATE = 16384UL;

            /// <summary>
            /// Returns Problems parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_PROBLEMS = 32768UL;

            /// <summary>
            /// Returns SshAuthKeysCsum parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_SSH_AUTH_KEYS_CSUM = 65536UL;

            /// <summary>
            /// Returns SshAuthKeysSize parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_SSH_AUTH_KEYS_SIZE = 131072UL;

            /// <summary>
            /// Returns SshKeyStatus parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_SSH_KEY_STATUS = 262144UL;

            /// <summary>
            /// Returns SshRootPubKeyCsum parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_SSH_ROOT_PUB_KEY_CSUM = 524288UL;

            /// <summary>
            /// Returns SshRootPubKeySize parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_SSH_ROOT_PUB_KEY_SIZE = 1048576UL;

            /// <summary>
            /// Returns State parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_STATE = 2097152UL;

            /// <summary>
            /// Returns UmbilicalState parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_UMBILICAL_STATE = 4194304UL;

            /// <summary>
            /// Returns VersionMismatch parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_VERSION_MISMATCH = 8388608UL;

            /// <summary>
            /// Returns Hierarchy parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_HIERARCHY = 16777216UL;

            /// <summary>
            /// Returns Filter parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_FILTER = 33554432UL;

            /// <summary>
            /// Returns XtraProperty parameter constant value.
            /// </summary>

            public const ulong ARGS_PARAM_XTRA_PROPERTY = 67108864UL;

            /// <summary>
            /// TopSystem
            /// </summary>
            public TopSystem TopSystem {
                // Read in ProcessUcsTask only for its Dn, and only when the parameter set is
                // TopSystem.
                get;
                set;
            }

            /// <summary>
            /// ComputeSystem
            /// </summary>
            public ComputeSystem ComputeSystem {
                // Read in ProcessUcsTask only for its Dn, and only when the parameter set is
                // ComputeSystem.
                get;
                set;
            }

            /// <summary>
            /// Each value property below holds its parameter exactly as bound. A value is
            /// meaningful only when the matching bit is set in BoundParameters.
            /// </summary>
            public string Id {
                get;
                set;
            }

            public string Chassis1 {
                get;
                set;
            }

            public string Chassis2 {
                get;
                set;
            }

            public string Chassis3 {
                get;
                set;
            }

            public string ChassisDeviceIoState1 {
                get;
                set;
            }

            public string ChassisDeviceIoState2 {
                get;
                set;
            }

            public string ChassisDeviceIoState3 {
                get;
                set;
            }

            public string Dn {
                get;
                set;
            }

            public string HaFailureReason {
                get;
                set;
            }

            public string HaReadiness {
                get;
                set;
            }

            public string HaReady {
                get;
                set;
            }

            public string Leadership {
                get;
                set;
            }

            public string MgmtServicesState {
                get;
                set;
            }

            public string Problems {
                get;
                set;
            }

            public string SshAuthKeysCsum {
                get;
                set;
            }

            /// <summary>
            /// Stays 0 when unbound, which is why ProcessUcsTask checks the bit before using it.
            /// </summary>
            public ulong SshAuthKeysSize {
                get;
                set;
            }

            public string SshKeyStatus {
                get;
                set;
            }

            public string SshRootPubKeyCsum {
                get;
                set;
            }

            public ulong SshRootPubKeySize {
                get;
                set;
            }

            public string State {
                get;
                set;
            }

            public string UmbilicalState {
                get;
                set;
            }

            public string VersionMismatch {
                get;
                set;
            }

            /// <summary>
            /// Copied for completeness; ProcessUcsTask looks only at the hierarchy bit of the first
            /// args object.
            /// </summary>
            public SwitchParameter Hierarchy {
                get;
                set;
            }

            public string Filter {
                get;
                set;
            }

            /// <summary>
            /// The same Hashtable instance as the cmdlet field, since the reference is assigned
            /// directly without copying the table.
            /// </summary>
            public Hashtable XtraProperty {
                get;
                set;
            }

        } /* Args */
    }
}
