/*
 * Implements the Get-UcsCentralSmartlicenseAgent PowerShell cmdlet, which turns the parameters a
 * caller binds into one class query for smartlicenseAgent objects. GetCmdletArgs copies each
 * supplied parameter into a GetUcsCentralSmartlicenseAgentArgs object and records it as one bit in
 * BoundParameters. ProcessUcs then hands the argument sets to the static ProcessUcsTask. There,
 * each bound property parameter and each XtraProperty entry becomes an equality condition.
 * Conditions from one argument set are joined with AND, and the sets are joined with OR. The
 * result goes into a FilterFilter for a single ConfigResolveClass request, and the parameter
 * attributes reject malformed values during binding, before any of this code runs.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Cmdlet for querying UcsCentral SmartlicenseAgent
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralSmartlicenseAgent", DefaultParameterSetName = "All")]
    [OutputType(typeof(SmartlicenseAgent), typeof(ManagedObject))]
    public class GetUcsCentralSmartlicenseAgent : UcsCentralConnCmdlet
    {
        #region Constants and Parameters
        /// <summary>
        /// verb
        /// </summary>
        private const string VERB = "Get";

        /// <summary>
        /// noun
        /// </summary>
        private const string NOUN = "UcsCentralSmartlicenseAgent";

        /// <summary>
        /// Backing fields for the attribute parameters. Each holds the raw string PowerShell bound,
        /// or null when the parameter was not given. They are read only through the matching
        /// properties in GetCmdletArgs, which copies just the bound ones into the argument object,
        /// so an unbound field's null never reaches a filter.
        /// </summary>
        private string agentComponentVersion;
        private string agentState;
        private string agentVersion;
        private string authExpireTime;
        private string authExpired;
        private string dn;
        private string enforcementMode;
        private string evalExpiredTime;
        private string evalInUse;
        private string evalPeriodLeft;
        private string expireTime;
        private string exportControlledAllowed;
        private string gchDebugLevel;
        private string idcertificate;
        private string lastIdCertificateRenewed;
        private string licenseTechSupportInfo;
        private string nextRegistrationTime;
        private string outOfComplianceStartTime;
        private string productInstanceName;
        private string registerInitialTime;
        private string registerRenewInitialTime;
        private string registerRenewNextTime;
        private string registrationExpireTime;
        private string registrationFailureString;
        private string registrationStatus;
        private string registrationStatusString;
        private string renewFailureString;
        private string renewIdCertificate;
        private string renewInitialTime;
        private string renewNextTime;
        private string renewStatus;
        private string showAgentTechSupport;
        private string smartAccount;
        private string udiHostIdentifier;
        private string udiIpAddress;
        private string udiMacAddress;
        private string udiPid;
        private string udiSn;
        private string udiSuvi;
        private string udiUuid;
        private string udiVid;
        private string virtualAccount;
        /// <summary>
        /// Downstream code uses only whether this switch was bound, never its value. ProcessUcsTask
        /// reads the Hierarchy flag of the first argument set, not this field.
        /// </summary>
        private SwitchParameter hierarchy;
        /// <summary>
        /// Free-form filter text. It is converted later by CmdletUtils.ConvertToAbstractFilter
        /// against the smartlicenseAgent class and joins the per-property conditions in the same
        /// AND, so it can only narrow the result further.
        /// </summary>
        private string filter;
        /// <summary>
        /// Extra property names and values beyond the named parameters. Each non-empty key adds one
        /// more equality condition to the argument set's AND in ProcessUcsTask.
        /// </summary>
        private Hashtable xtraProperty;

        /// <summary>
        /// ValidateLength(0, 510) lets an empty string through, so -AgentComponentVersion '' still
        /// binds and produces a condition that asks for an empty value. A value of 511 characters
        /// or more is rejected at binding, before GetCmdletArgs runs.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string AgentComponentVersion
        {
            get
            {
                return agentComponentVersion;
            }

            set
            {
                // The setter stores the value without any check. The validation attributes above
                // act only during PowerShell parameter binding, so code that assigns the property
                // directly bypasses them.
                agentComponentVersion = value;
            }
        }

        /// <summary>
        /// IgnoreCase = false makes the set case-sensitive: 'registered' binds but 'Registered'
        /// fails at binding. The accepted word is later sent unchanged as the agentState value of
        /// an equality condition.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "authorized",
            "expired",
            "outofcompliance",
            "registered",
            "unconfigured",
            "unidentified",
            IgnoreCase = false)]
        public string AgentState
        {
            get
            {
                return agentState;
            }

            set
            {
                agentState = value;
            }
        }

        /// <summary>
        /// Unlike most text parameters here, the minimum length is 1, so an empty string is
        /// rejected at binding. Lengths 1 through 64 pass, and 65 characters fail.
        /// </summary>
        [Parameter]
        [ValidateLength(1, 64)]
        public string AgentVersion
        {
            get
            {
                return agentVersion;
            }

            set
            {
                agentVersion = value;
            }
        }

        /// <summary>
        /// The anchored pattern demands four digits, a dash, two digits, a dash, two digits and
        /// 'T', then hh:mm:ss with an optional dot and exactly three digits. A two-digit fraction
        /// or a trailing zone suffix fails. This class never parses the text; ProcessUcsTask sends
        /// it as given in the authExpireTime condition.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string AuthExpireTime
        {
            get
            {
                return authExpireTime;
            }

            set
            {
                authExpireTime = value;
            }
        }

        /// <summary>
        /// Only the four lowercase words bind, because IgnoreCase is false. ProcessUcsTask sends
        /// the bound string itself as the filter value, so 'yes' and 'true' produce two different
        /// conditions.
        /// </summary>
        [Parameter]
        [Boolean(true, true, false, false)]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false)]
        public string AuthExpired
        {
            get
            {
                return authExpired;
            }

            set
            {
                authExpired = value;
            }
        }

        /// <summary>
        /// Capped at 256 characters, shorter than the 510 allowed for most text parameters here. An
        /// empty string is allowed and yields a dn condition with an empty value.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get
            {
                return dn;
            }

            set
            {
                dn = value;
            }
        }

        /// <summary>
        /// Fourteen exact, case-sensitive words are allowed. Hyphenated forms such as
        /// 'grace-period-expired' must be typed with their hyphens, since nothing in this class
        /// rewrites the value before it becomes the enforcementMode condition.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "authorization-expired",
            "compliance",
            "disabled",
            "eval",
            "expired",
            "grace-period",
            "grace-period-expired",
            "init",
            "invalid",
            "invalid-tag",
            "max",
            "out-of-compliance",
            "overage",
            "waiting",
            IgnoreCase = false)]
        public string EnforcementMode
        {
            get
            {
                return enforcementMode;
            }

            set
            {
                enforcementMode = value;
            }
        }

        /// <summary>
        /// Uses the same timestamp pattern as the other time parameters. The optional fraction must
        /// be a dot followed by exactly three digits, so a value ending in ':00.5' is rejected
        /// while ones ending in ':00' or ':00.500' pass.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string EvalExpiredTime
        {
            get
            {
                return evalExpiredTime;
            }

            set
            {
                evalExpiredTime = value;
            }
        }

        /// <summary>
        /// Accepts the same four case-sensitive words as the other yes/no parameters. The bound
        /// word is copied to the argument object and sent as the evalInUse condition without
        /// conversion.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string EvalInUse
        {
            get
            {
                return evalInUse;
            }

            set
            {
                evalInUse = value;
            }
        }

        /// <summary>
        /// Checked only by the pattern below; no length limit applies. Whatever string binds
        /// reaches the evalPeriodLeft condition unchanged.
        /// </summary>
        [Parameter]
        [ValidatePattern("^(([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])$")]
        public string EvalPeriodLeft
        {
            get
            {
                return evalPeriodLeft;
            }

            set
            {
                evalPeriodLeft = value;
            }
        }

        /// <summary>
        /// A timestamp is checked against the anchored pattern. One with a space instead of 'T'
        /// between the date and time parts is rejected at binding, as is one with seconds omitted.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string ExpireTime
        {
            get
            {
                return expireTime;
            }

            set
            {
                expireTime = value;
            }
        }

        /// <summary>
        /// Yes/no words are accepted in lowercase only; 'False' fails binding because IgnoreCase is
        /// false. When bound, the word becomes the exportControlledAllowed condition.
        /// </summary>
        [Parameter]
        [Boolean(true, true, false, false)]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false)]
        public string ExportControlledAllowed
        {
            get
            {
                return exportControlledAllowed;
            }

            set
            {
                exportControlledAllowed = value;
            }
        }

        /// <summary>
        /// Four case-sensitive levels are allowed. Any other text, including an empty string, fails
        /// ValidateSet before the cmdlet body runs, so this parameter can never produce an empty
        /// gchDebugLevel condition.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "all",
            "debug",
            "error",
            "trace",
            IgnoreCase = false)]
        public string GchDebugLevel
        {
            get
            {
                return gchDebugLevel;
            }

            set
            {
                gchDebugLevel = value;
            }
        }

        /// <summary>
        /// Allows up to 4096 characters, the largest limit in this cmdlet, so long certificate text
        /// can be supplied. The whole string becomes the idcertificate condition value, with an
        /// empty string also allowed.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 4096)]
        public string Idcertificate
        {
            get
            {
                return idcertificate;
            }

            set
            {
                idcertificate = value;
            }
        }

        /// <summary>
        /// Timestamp text validated by the shared pattern, so both the date and time parts are
        /// required. A date alone, without 'T' and a time, fails binding.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string LastIdCertificateRenewed
        {
            get
            {
                return lastIdCertificateRenewed;
            }

            set
            {
                lastIdCertificateRenewed = value;
            }
        }

        /// <summary>
        /// Has no validation attribute, so any string of any length binds, including an empty one.
        /// It is sent unchanged as the licenseTechSupportInfo condition value.
        /// </summary>
        [Parameter]
        public string LicenseTechSupportInfo
        {
            get
            {
                return licenseTechSupportInfo;
            }

            set
            {
                licenseTechSupportInfo = value;
            }
        }

        /// <summary>
        /// Timestamp parameter: the optional millisecond part is all or nothing, so three digits
        /// after the dot are required if the dot is present.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string NextRegistrationTime
        {
            get
            {
                return nextRegistrationTime;
            }

            set
            {
                nextRegistrationTime = value;
            }
        }

        /// <summary>
        /// Shares the timestamp pattern; every numeric field must have its full digit count, so a
        /// single-digit hour such as '7:05:00' is rejected and must be written '07:05:00'.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string OutOfComplianceStartTime
        {
            get
            {
                return outOfComplianceStartTime;
            }

            set
            {
                outOfComplianceStartTime = value;
            }
        }

        /// <summary>
        /// Length 0 to 510; an empty name binds and asks for agents whose productInstanceName
        /// equals the empty string.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string ProductInstanceName
        {
            get
            {
                return productInstanceName;
            }

            set
            {
                productInstanceName = value;
            }
        }

        /// <summary>
        /// Timestamp text matched by the anchored pattern. Since the pattern checks only digit
        /// counts, values like month 13 still pass binding and are sent as typed.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string RegisterInitialTime
        {
            get
            {
                return registerInitialTime;
            }

            set
            {
                registerInitialTime = value;
            }
        }

        /// <summary>
        /// Same timestamp rule; trailing characters after the seconds or milliseconds make the
        /// anchored match fail.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string RegisterRenewInitialTime
        {
            get
            {
                return registerRenewInitialTime;
            }

            set
            {
                registerRenewInitialTime = value;
            }
        }

        /// <summary>
        /// Timestamp parameter using the shared pattern; the value reaches the
        /// registerRenewNextTime condition without parsing.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string RegisterRenewNextTime
        {
            get
            {
                return registerRenewNextTime;
            }

            set
            {
                registerRenewNextTime = value;
            }
        }

        /// <summary>
        /// Timestamp parameter: it passes when the text has the date-T-time shape with an optional
        /// three-digit fraction, and otherwise fails at binding.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string RegistrationExpireTime
        {
            get
            {
                return registrationExpireTime;
            }

            set
            {
                registrationExpireTime = value;
            }
        }

        /// <summary>
        /// Free text of up to 510 characters, matched as a whole string in the
        /// registrationFailureString condition rather than as a substring by this class.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string RegistrationFailureString
        {
            get
            {
                return registrationFailureString;
            }

            set
            {
                registrationFailureString = value;
            }
        }

        /// <summary>
        /// Five case-sensitive states are allowed; 'registration-completed' binds while
        /// 'Registration-Completed' fails. The chosen state is sent unchanged in the
        /// registrationStatus condition.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "not-registered",
            "registration-completed",
            "registration-failed",
            "registration-in-progress",
            "registration-retry-in-progress",
            IgnoreCase = false)]
        public string RegistrationStatus
        {
            get
            {
                return registrationStatus;
            }

            set
            {
                registrationStatus = value;
            }
        }

        /// <summary>
        /// Length 0 to 510. This text parameter is separate from RegistrationStatus and is not
        /// restricted to that parameter's five words.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string RegistrationStatusString
        {
            get
            {
                return registrationStatusString;
            }

            set
            {
                registrationStatusString = value;
            }
        }

        /// <summary>
        /// Length 0 to 510; an empty string binds and asks for an empty renewFailureString.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string RenewFailureString
        {
            get
            {
                return renewFailureString;
            }

            set
            {
                renewFailureString = value;
            }
        }

        /// <summary>
        /// Lowercase yes/no word only. When bound, it is copied verbatim into the
        /// renewIdCertificate condition.
        /// </summary>
        [Parameter]
        [Boolean(true, true, false, false)]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false)]
        public string RenewIdCertificate
        {
            get
            {
                return renewIdCertificate;
            }

            set
            {
                renewIdCertificate = value;
            }
        }

        /// <summary>
        /// Timestamp parameter sharing the anchored pattern used by every time-valued parameter in
        /// this cmdlet.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string RenewInitialTime
        {
            get
            {
                return renewInitialTime;
            }

            set
            {
                renewInitialTime = value;
            }
        }

        /// <summary>
        /// Timestamp parameter; the validation checks shape only and never compares against other
        /// time parameters, so any well-shaped value binds.
        /// </summary>
        [Parameter]
        [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        [DateTime]
        public string RenewNextTime
        {
            get
            {
                return renewNextTime;
            }

            set
            {
                renewNextTime = value;
            }
        }

        /// <summary>
        /// Although the name suggests a status, this parameter accepts only the four lowercase
        /// yes/no words. Any other word fails binding.
        /// </summary>
        [Parameter]
        [Boolean(true, true, false, false)]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false)]
        public string RenewStatus
        {
            get
            {
                return renewStatus;
            }

            set
            {
                renewStatus = value;
            }
        }

        /// <summary>
        /// Same case-sensitive yes/no set as the other flag-like parameters; the word goes into the
        /// showAgentTechSupport condition.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string ShowAgentTechSupport
        {
            get
            {
                return showAgentTechSupport;
            }

            set
            {
                showAgentTechSupport = value;
            }
        }

        /// <summary>
        /// Length 0 to 510; the account text is compared whole in the smartAccount condition.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string SmartAccount
        {
            get
            {
                return smartAccount;
            }

            set
            {
                smartAccount = value;
            }
        }

        /// <summary>
        /// Length 0 to 510. As with the other Udi parameters, no format beyond length is enforced.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string UdiHostIdentifier
        {
            get
            {
                return udiHostIdentifier;
            }

            set
            {
                udiHostIdentifier = value;
            }
        }

        /// <summary>
        /// Only the length is checked here, not any address format, so any text up to 510
        /// characters binds.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string UdiIpAddress
        {
            get
            {
                return udiIpAddress;
            }

            set
            {
                udiIpAddress = value;
            }
        }

        /// <summary>
        /// Only length is validated; the bound text is sent unchanged in the udiMacAddress
        /// condition.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string UdiMacAddress
        {
            get
            {
                return udiMacAddress;
            }

            set
            {
                udiMacAddress = value;
            }
        }

        /// <summary>
        /// Length 0 to 510, copied verbatim into the udiPid condition when bound.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string UdiPid
        {
            get
            {
                return udiPid;
            }

            set
            {
                udiPid = value;
            }
        }

        /// <summary>
        /// Length 0 to 510; an empty string is a valid value and produces a condition on an empty
        /// udiSn.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string UdiSn
        {
            get
            {
                return udiSn;
            }

            set
            {
                udiSn = value;
            }
        }

        /// <summary>
        /// Length 0 to 510, sent unchanged as the udiSuvi condition value.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string UdiSuvi
        {
            get
            {
                return udiSuvi;
            }

            set
            {
                udiSuvi = value;
            }
        }

        /// <summary>
        /// Only the length is checked, not any identifier layout. The value becomes the udiUuid
        /// condition.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string UdiUuid
        {
            get
            {
                return udiUuid;
            }

            set
            {
                udiUuid = value;
            }
        }

        /// <summary>
        /// Length 0 to 510, copied verbatim into the udiVid condition.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string UdiVid
        {
            get
            {
                return udiVid;
            }

            set
            {
                udiVid = value;
            }
        }

        /// <summary>
        /// Length 0 to 510; the account text is compared whole in the virtualAccount condition.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string VirtualAccount
        {
            get
            {
                return virtualAccount;
            }

            set
            {
                virtualAccount = value;
            }
        }

        /// <summary>
        /// A switch whose presence, not value, is what the query uses: ProcessUcsTask sends "true"
        /// when its flag is set on the first argument set.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return hierarchy;
            }

            set
            {
                hierarchy = value;
            }
        }

        /// <summary>
        /// Filter text without validation attributes. Any problem in it can only surface later,
        /// inside CmdletUtils.ConvertToAbstractFilter during ProcessUcsTask.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get
            {
                return filter;
            }

            set
            {
                filter = value;
            }
        }
        /// <summary>
        /// No validation is applied at binding. ProcessUcsTask enumerates the keys as strings, so
        /// each key must be a string; a key of another type throws InvalidCastException at the
        /// foreach cast.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return xtraProperty;
            }

            set
            {
                xtraProperty = value;
            }
        }

        #endregion

        /// <summary>
        /// Carries one invocation's bound values from GetCmdletArgs to the static ProcessUcsTask.
        /// Each property pairs with a constant whose value is a distinct power of two, so
        /// BoundParameters records which parameters were given as a bitmask. Every read of a
        /// property in ProcessUcsTask is guarded by its flag, so an unbound property's default is
        /// never used.
        /// </summary>
        protected class GetUcsCentralSmartlicenseAgentArgs : UcsCmdletArgs
        {
            #region Constants and Parameters
            /// <summary>
            /// ParameterSet
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// The flags begin at 2^0 and double for each following parameter. Adding MinValue,
            /// which is zero, leaves each power of two unchanged.
            /// </summary>
            public string AgentComponentVersion { get; set; }
            public const ulong ARGS_PARAM_AGENT_COMPONENT_VERSION = System.UInt64.MinValue + 1UL;
            public string AgentState { get; set; }
            /// <summary>
            /// 2UL is bit 1. With AgentComponentVersion also bound, BoundParameters holds 1 | 2 =
            /// 3.
            /// </summary>
            public const ulong ARGS_PARAM_AGENT_STATE = System.UInt64.MinValue + 2UL;
            public string AgentVersion { get; set; }
            public const ulong ARGS_PARAM_AGENT_VERSION = System.UInt64.MinValue + 4UL;
            public string AuthExpireTime { get; set; }
            public const ulong ARGS_PARAM_AUTH_EXPIRE_TIME = System.UInt64.MinValue + 8UL;
            public string AuthExpired { get; set; }
            public const ulong ARGS_PARAM_AUTH_EXPIRED = System.UInt64.MinValue + 16UL;
            public string Dn { get; set; }
            /// <summary>
            /// 32 is bit 5. Binding AgentState and Dn together sets 2 | 32 = 34.
            /// </summary>
            public const ulong ARGS_PARAM_DN = System.UInt64.MinValue + 32UL;
            public string EnforcementMode { get; set; }
            public const ulong ARGS_PARAM_ENFORCEMENT_MODE = System.UInt64.MinValue + 64UL;
            public string EvalExpiredTime { get; set; }
            public const ulong ARGS_PARAM_EVAL_EXPIRED_TIME = System.UInt64.MinValue + 128UL;
            public string EvalInUse { get; set; }
            public const ulong ARGS_PARAM_EVAL_IN_USE = System.UInt64.MinValue + 256UL;
            public string EvalPeriodLeft { get; set; }
            public const ulong ARGS_PARAM_EVAL_PERIOD_LEFT = System.UInt64.MinValue + 512UL;
            public string ExpireTime { get; set; }
            public const ulong ARGS_PARAM_EXPIRE_TIME = System.UInt64.MinValue + 1024UL;
            public string ExportControlledAllowed { get; set; }
            public const ulong ARGS_PARAM_EXPORT_CONTROLLED_ALLOWED = System.UInt64.MinValue + 2048UL;
            public string GchDebugLevel { get; set; }
            public const ulong ARGS_PARAM_GCH_DEBUG_LEVEL = System.UInt64.MinValue + 4096UL;
            public string Idcertificate { get; set; }
            /// <summary>
            /// 8192 is 2^13; each flag is twice the one before it, so no two parameters share a
            /// bit.
            /// </summary>
            public const ulong ARGS_PARAM_IDCERTIFICATE = System.UInt64.MinValue + 8192UL;
            public string LastIdCertificateRenewed { get; set; }
            public const ulong ARGS_PARAM_LAST_ID_CERTIFICATE_RENEWED = System.UInt64.MinValue + 16384UL;
            public string LicenseTechSupportInfo { get; set; }
            public const ulong ARGS_PARAM_LICENSE_TECH_SUPPORT_INFO = System.UInt64.MinValue + 32768UL;
            public string NextRegistrationTime { get; set; }
            public const ulong ARGS_PARAM_NEXT_REGISTRATION_TIME = System.UInt64.MinValue + 65536UL;
            public string OutOfComplianceStartTime { get; set; }
            public const ulong ARGS_PARAM_OUT_OF_COMPLIANCE_START_TIME = System.UInt64.MinValue + 131072UL;
            public string ProductInstanceName { get; set; }
            public const ulong ARGS_PARAM_PRODUCT_INSTANCE_NAME = System.UInt64.MinValue + 262144UL;
            public string RegisterInitialTime { get; set; }
            public const ulong ARGS_PARAM_REGISTER_INITIAL_TIME = System.UInt64.MinValue + 524288UL;
            public string RegisterRenewInitialTime { get; set; }
            public const ulong ARGS_PARAM_REGISTER_RENEW_INITIAL_TIME = System.UInt64.MinValue + 1048576UL;
            public string RegisterRenewNextTime { get; set; }
            public const ulong ARGS_PARAM_REGISTER_RENEW_NEXT_TIME = System.UInt64.MinValue + 2097152UL;
            public string RegistrationExpireTime { get; set; }
            public const ulong ARGS_PARAM_REGISTRATION_EXPIRE_TIME = System.UInt64.MinValue + 4194304UL;
            public string RegistrationFailureString { get; set; }
            public const ulong ARGS_PARAM_REGISTRATION_FAILURE_STRING = System.UInt64.MinValue + 8388608UL;
            public string RegistrationStatus { get; set; }
            public const ulong ARGS_PARAM_REGISTRATION_STATUS = System.UInt64.MinValue + 16777216UL;
            public string RegistrationStatusString { get; set; }
            public const ulong ARGS_PARAM_REGISTRATION_STATUS_STRING = System.UInt64.MinValue + 33554432UL;
            public string RenewFailureString { get; set; }
            public const ulong ARGS_PARAM_RENEW_FAILURE_STRING = System.UInt64.MinValue + 67108864UL;
            public string RenewIdCertificate { get; set; }
            public const ulong ARGS_PARAM_RENEW_ID_CERTIFICATE = System.UInt64.MinValue + 134217728UL;
            public string RenewInitialTime { get; set; }
            public const ulong ARGS_PARAM_RENEW_INITIAL_TIME = System.UInt64.MinValue + 268435456UL;
            public string RenewNextTime { get; set; }
            public const ulong ARGS_PARAM_RENEW_NEXT_TIME = System.UInt64.MinValue + 536870912UL;
            public string RenewStatus { get; set; }
            public const ulong ARGS_PARAM_RENEW_STATUS = System.UInt64.MinValue + 1073741824UL;
            public string ShowAgentTechSupport { get; set; }
            /// <summary>
            /// 2147483648 is 2^31. The next flag, 2^32, is beyond the range of uint, which is why
            /// these flags need ulong.
            /// </summary>
            public const ulong ARGS_PARAM_SHOW_AGENT_TECH_SUPPORT = System.UInt64.MinValue + 2147483648UL;
            public string SmartAccount { get; set; }
            public const ulong ARGS_PARAM_SMART_ACCOUNT = System.UInt64.MinValue + 4294967296UL;
            public string UdiHostIdentifier { get; set; }
            public const ulong ARGS_PARAM_UDI_HOST_IDENTIFIER = System.UInt64.MinValue + 8589934592UL;
            public string UdiIpAddress { get; set; }
            public const ulong ARGS_PARAM_UDI_IP_ADDRESS = System.UInt64.MinValue + 17179869184UL;
            public string UdiMacAddress { get; set; }
            public const ulong ARGS_PARAM_UDI_MAC_ADDRESS = System.UInt64.MinValue + 34359738368UL;
            public string UdiPid { get; set; }
            public const ulong ARGS_PARAM_UDI_PID = System.UInt64.MinValue + 68719476736UL;
            public string UdiSn { get; set; }
            public const ulong ARGS_PARAM_UDI_SN = System.UInt64.MinValue + 137438953472UL;
            public string UdiSuvi { get; set; }
            public const ulong ARGS_PARAM_UDI_SUVI = System.UInt64.MinValue + 274877906944UL;
            public string UdiUuid { get; set; }
            public const ulong ARGS_PARAM_UDI_UUID = System.UInt64.MinValue + 549755813888UL;
            public string UdiVid { get; set; }
            public const ulong ARGS_PARAM_UDI_VID = System.UInt64.MinValue + 1099511627776UL;
            public string VirtualAccount { get; set; }
            public const ulong ARGS_PARAM_VIRTUAL_ACCOUNT = System.UInt64.MinValue + 2199023255552UL;
            public SwitchParameter Hierarchy { get; set; }
            /// <summary>
            /// The Hierarchy flag is the only part of this property pair that ProcessUcsTask
            /// consults.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = System.UInt64.MinValue + 4398046511104UL;
            public string Filter { get; set; }
            /// <summary>
            /// Filter's flag, 2^43. When set, ProcessUcsTask converts the text and adds it after
            /// all named-property and XtraProperty conditions.
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = System.UInt64.MinValue + 8796093022208UL;
            public Hashtable XtraProperty { get; set; }
            /// <summary>
            /// The last flag is 2^44, which makes 45 flags in bits 0 through 44. A new parameter
            /// would take 2^45, and the 64-bit ulong leaves room for 19 more.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = System.UInt64.MinValue + 17592186044416UL;
            #endregion
        }

        #region processing methods

#pragma warning disable 0162
        /// <summary>
        /// Returns Run for every handle and argument set without inspecting either. No check in
        /// this class can stop the query from being issued.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return (UcsTaskType.Run);
        }
#pragma warning restore

        /// <summary>
        /// Builds one filter tree for all argument sets and issues a single ConfigResolveClass
        /// request. Within a set, conditions go into an AndFilter in a fixed order: named
        /// properties first, then XtraProperty entries, then the generic Filter. Example: set one
        /// binds AgentState 'registered' and SmartAccount 'a', and set two binds only Dn 'x'. The
        /// tree becomes FilterFilter over OR of the processed AND of agentState and smartAccount,
        /// plus the bare dn condition.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects at most one child per argument set. A set with no bound filter parameters
            // adds nothing to it.
            OrFilter orFilter = new OrFilter();
            // The foreach casts each element to GetUcsCentralSmartlicenseAgentArgs, so every
            // element must be of that type or the cast throws.
            foreach (GetUcsCentralSmartlicenseAgentArgs arg in cmdletArgs)
            {
                // A fresh AndFilter per set keeps conditions from different sets apart. Everything
                // added to it must hold together for an object to match that set.
                AndFilter filter = new AndFilter();
                // Each guard tests the flag GetCmdletArgs set, so an unbound parameter adds no
                // condition at all rather than a condition on null.
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_AGENT_COMPONENT_VERSION))
                {
                    // Each condition names class smartlicenseAgent and the lower-camel attribute
                    // name, for example agentComponentVersion for AgentComponentVersion. ToString
                    // on a string returns the same text.
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "agentComponentVersion",
                        Value = arg.AgentComponentVersion.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_AGENT_STATE))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "agentState",
                        Value = arg.AgentState.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_AGENT_VERSION))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "agentVersion",
                        Value = arg.AgentVersion.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_AUTH_EXPIRE_TIME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "authExpireTime",
                        Value = arg.AuthExpireTime.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_AUTH_EXPIRED))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "authExpired",
                        Value = arg.AuthExpired.ToString()
                    });
                }
                
                // The dn condition is an equality test like the others, so a partial dn matches
                // nothing unless some object's dn equals that text exactly.
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_DN))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "dn",
                        Value = arg.Dn.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_ENFORCEMENT_MODE))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "enforcementMode",
                        Value = arg.EnforcementMode.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_EVAL_EXPIRED_TIME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "evalExpiredTime",
                        Value = arg.EvalExpiredTime.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_EVAL_IN_USE))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "evalInUse",
                        Value = arg.EvalInUse.ToString()
                    });
                }
                
                // The evalPeriodLeft value is sent exactly as bound; no conversion to a duration
                // happens here.
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_EVAL_PERIOD_LEFT))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "evalPeriodLeft",
                        Value = arg.EvalPeriodLeft.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_EXPIRE_TIME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "expireTime",
                        Value = arg.ExpireTime.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_EXPORT_CONTROLLED_ALLOWED))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "exportControlledAllowed",
                        Value = arg.ExportControlledAllowed.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_GCH_DEBUG_LEVEL))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "gchDebugLevel",
                        Value = arg.GchDebugLevel.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_IDCERTIFICATE))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "idcertificate",
                        Value = arg.Idcertificate.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_LAST_ID_CERTIFICATE_RENEWED))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "lastIdCertificateRenewed",
                        Value = arg.LastIdCertificateRenewed.ToString()
                    });
                }
                
                // LicenseTechSupportInfo had no binding validation, so this is the one named
                // condition whose value may be any length.
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_LICENSE_TECH_SUPPORT_INFO))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "licenseTechSupportInfo",
                        Value = arg.LicenseTechSupportInfo.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_NEXT_REGISTRATION_TIME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "nextRegistrationTime",
                        Value = arg.NextRegistrationTime.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_OUT_OF_COMPLIANCE_START_TIME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "outOfComplianceStartTime",
                        Value = arg.OutOfComplianceStartTime.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_PRODUCT_INSTANCE_NAME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "productInstanceName",
                        Value = arg.ProductInstanceName.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTER_INITIAL_TIME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "registerInitialTime",
                        Value = arg.RegisterInitialTime.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTER_RENEW_INITIAL_TIME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "registerRenewInitialTime",
                        Value = arg.RegisterRenewInitialTime.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTER_RENEW_NEXT_TIME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "registerRenewNextTime",
                        Value = arg.RegisterRenewNextTime.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTRATION_EXPIRE_TIME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "registrationExpireTime",
                        Value = arg.RegistrationExpireTime.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTRATION_FAILURE_STRING))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "registrationFailureString",
                        Value = arg.RegistrationFailureString.ToString()
                    });
                }
                
                // The registrationStatus value is one of the five set words, guaranteed by
                // ValidateSet at binding.
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTRATION_STATUS))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "registrationStatus",
                        Value = arg.RegistrationStatus.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTRATION_STATUS_STRING))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "registrationStatusString",
                        Value = arg.RegistrationStatusString.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_RENEW_FAILURE_STRING))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "renewFailureString",
                        Value = arg.RenewFailureString.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_RENEW_ID_CERTIFICATE))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "renewIdCertificate",
                        Value = arg.RenewIdCertificate.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_RENEW_INITIAL_TIME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "renewInitialTime",
                        Value = arg.RenewInitialTime.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_RENEW_NEXT_TIME))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "renewNextTime",
                        Value = arg.RenewNextTime.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_RENEW_STATUS))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "renewStatus",
                        Value = arg.RenewStatus.ToString()
                    });
                }
                
                // As with the other yes/no parameters, the word itself, such as 'yes', is the
                // condition value.
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_SHOW_AGENT_TECH_SUPPORT))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "showAgentTechSupport",
                        Value = arg.ShowAgentTechSupport.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_SMART_ACCOUNT))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "smartAccount",
                        Value = arg.SmartAccount.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_HOST_IDENTIFIER))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "udiHostIdentifier",
                        Value = arg.UdiHostIdentifier.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_IP_ADDRESS))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "udiIpAddress",
                        Value = arg.UdiIpAddress.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_MAC_ADDRESS))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "udiMacAddress",
                        Value = arg.UdiMacAddress.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_PID))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "udiPid",
                        Value = arg.UdiPid.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_SN))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "udiSn",
                        Value = arg.UdiSn.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_SUVI))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "udiSuvi",
                        Value = arg.UdiSuvi.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_UUID))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "udiUuid",
                        Value = arg.UdiUuid.ToString()
                    });
                }
                
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_VID))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "udiVid",
                        Value = arg.UdiVid.ToString()
                    });
                }
                
                // This is the last named-property condition. XtraProperty entries and the generic
                // filter follow, so they always come after the named ones in the AND.
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_VIRTUAL_ACCOUNT))
                {
                    filter.AddChild(new EqFilter
                    {
                        Class = "smartlicenseAgent",
                        Property = "virtualAccount",
                        Value = arg.VirtualAccount.ToString()
                    });
                }
                
                // Each key is taken as a string and must be non-empty to add a condition. A
                // Hashtable cannot hold a null key, so in practice the check skips the
                // empty-string key. A null value becomes an empty Value string instead of
                // throwing, so an entry with a $null value asks for an empty value on that
                // property. Hashtable enumeration order is not fixed, but order inside an AND does
                // not change which objects match.
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string xtraKey in arg.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(xtraKey))
                        {
                            // The key goes through CmdletUtils.FirstCharLower before it is used as
                            // the property name; the value is compared as text like the named
                            // parameters.
                            filter.AddChild(new EqFilter()
                            {
                                Class = "smartlicenseAgent",
                                Property = CmdletUtils.FirstCharLower(xtraKey),
                                Value = arg.XtraProperty[xtraKey] == null ? "" : arg.XtraProperty[xtraKey].ToString()
                            });
                        }
                    }
                }

                // handle generic filter
                if (arg.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_FILTER))
                {
                    // create a converted abstract filter
                    AbstractFilter convertedFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "smartlicenseAgent");
                    // fix any filter property names for polymorphism
                    CmdletUtils.FixFilter(convertedFilter, "smartlicenseAgent");
                    // The converted and fixed filter joins the same AndFilter, so a generic Filter
                    // narrows the named-property conditions rather than replacing them.
                    filter.AddChild(convertedFilter);
                }

                // With two or more conditions, the AndFilter is kept and first passed with the
                // handle to CmdletUtils.HandleFilterMaxComponentLimit. The result of that call is
                // what joins the OR.
                if (filter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                }
                else if (filter.GetChildCount() == 1)
                {
                    // A single condition is moved up without its AndFilter wrapper, since an AND
                    // over one child adds nothing. A count of zero skips both branches, and the
                    // set contributes nothing.
                    foreach (var tChildFilter in filter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(tChildFilter);
                    }
                }
            }

            #region configResolveClass
            {
                // Stays null when no argument set contributed a condition. In that case null is
                // what MethodFactory.ConfigResolveClass receives as the filter.
                FilterFilter topFilter = null;
                // Uses the same collapsing rule as each AndFilter. Several OR children keep the
                // OrFilter after the max-component step, while a single child goes directly under
                // the FilterFilter.
                if (orFilter.GetChildCount() > 1)
                {
                    topFilter = new FilterFilter();
                    topFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if (orFilter.GetChildCount() == 1)
                {
                    topFilter = new FilterFilter();
                    // There is exactly one child here; the loop only lifts it out of the OrFilter
                    // into the new FilterFilter.
                    foreach (var tChildFilter in orFilter.GetChild<AbstractFilter>())
                    {
                        topFilter.AddChild(tChildFilter);
                    }
                }
                {
                    // Only the first argument set is consulted for the hierarchy flag. A Hierarchy
                    // flag on later sets has no effect on the single request built here.
                    GetUcsCentralSmartlicenseAgentArgs arg1 = cmdletArgs[0] as GetUcsCentralSmartlicenseAgentArgs;
                    // The hierarchy flag is passed as the literal strings "true" or "false". It
                    // reflects whether the switch was bound.
                    ConfigResolveClass cmd = MethodFactory.ConfigResolveClass(hUcs, "smartlicenseAgent", topFilter, arg1.IsBound(GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);

                    // Executing the request and handling its result are left to this generic call,
                    // typed to SmartlicenseAgent. ProcessUcsTask itself returns nothing.
                    CmdletUtils.HandleConfigResolveClass<SmartlicenseAgent>(task, hUcs, cmd, cb);
                }
            }
            #endregion //configResolveClass
        }
        #endregion // processing methods

        #region handle mandatory prop; Cmdlet parameter sets settings
        /// <summary>
        /// Copies the bound parameters into a new argument object: the parameter-set name plus, for
        /// each parameter the caller supplied, its value and its flag ORed into BoundParameters.
        /// Example: -AgentState registered -Dn x sets AgentState and Dn and ORs in 2 and 32, which
        /// total 34. Every other property keeps its default.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Fields not assigned below keep their defaults: null strings, a default switch and a
            // null Hashtable. Their flags stay clear, so ProcessUcsTask never reads them.
            GetUcsCentralSmartlicenseAgentArgs genericArgs = new GetUcsCentralSmartlicenseAgentArgs();
            // parameter set
            genericArgs.ParameterSetName = ParameterSetName;
            // The text passed to IsBound is the PowerShell parameter name. The value and its flag
            // are set together, so a flag is never set without its value.
            if (IsBound("AgentComponentVersion"))
            {
                genericArgs.AgentComponentVersion = AgentComponentVersion;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_AGENT_COMPONENT_VERSION;
            }
            
            if (IsBound("AgentState"))
            {
                genericArgs.AgentState = AgentState;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_AGENT_STATE;
            }
            
            if (IsBound("AgentVersion"))
            {
                genericArgs.AgentVersion = AgentVersion;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_AGENT_VERSION;
            }
            
            if (IsBound("AuthExpireTime"))
            {
                genericArgs.AuthExpireTime = AuthExpireTime;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_AUTH_EXPIRE_TIME;
            }
            
            if (IsBound("AuthExpired"))
            {
                genericArgs.AuthExpired = AuthExpired;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_AUTH_EXPIRED;
            }
            
            if (IsBound("Dn"))
            {
                genericArgs.Dn = Dn;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_DN;
            }
            
            if (IsBound("EnforcementMode"))
            {
                genericArgs.EnforcementMode = EnforcementMode;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_ENFORCEMENT_MODE;
            }
            
            if (IsBound("EvalExpiredTime"))
            {
                genericArgs.EvalExpiredTime = EvalExpiredTime;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_EVAL_EXPIRED_TIME;
            }
            
            if (IsBound("EvalInUse"))
            {
                genericArgs.EvalInUse = EvalInUse;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_EVAL_IN_USE;
            }
            
            if (IsBound("EvalPeriodLeft"))
            {
                genericArgs.EvalPeriodLeft = EvalPeriodLeft;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_EVAL_PERIOD_LEFT;
            }
            
            if (IsBound("ExpireTime"))
            {
                genericArgs.ExpireTime = ExpireTime;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_EXPIRE_TIME;
            }
            
            if (IsBound("ExportControlledAllowed"))
            {
                genericArgs.ExportControlledAllowed = ExportControlledAllowed;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_EXPORT_CONTROLLED_ALLOWED;
            }
            
            if (IsBound("GchDebugLevel"))
            {
                genericArgs.GchDebugLevel = GchDebugLevel;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_GCH_DEBUG_LEVEL;
            }
            
            if (IsBound("Idcertificate"))
            {
                genericArgs.Idcertificate = Idcertificate;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_IDCERTIFICATE;
            }
            
            if (IsBound("LastIdCertificateRenewed"))
            {
                genericArgs.LastIdCertificateRenewed = LastIdCertificateRenewed;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_LAST_ID_CERTIFICATE_RENEWED;
            }
            
            if (IsBound("LicenseTechSupportInfo"))
            {
                genericArgs.LicenseTechSupportInfo = LicenseTechSupportInfo;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_LICENSE_TECH_SUPPORT_INFO;
            }
            
            if (IsBound("NextRegistrationTime"))
            {
                genericArgs.NextRegistrationTime = NextRegistrationTime;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_NEXT_REGISTRATION_TIME;
            }
            
            if (IsBound("OutOfComplianceStartTime"))
            {
                genericArgs.OutOfComplianceStartTime = OutOfComplianceStartTime;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_OUT_OF_COMPLIANCE_START_TIME;
            }
            
            if (IsBound("ProductInstanceName"))
            {
                genericArgs.ProductInstanceName = ProductInstanceName;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_PRODUCT_INSTANCE_NAME;
            }
            
            if (IsBound("RegisterInitialTime"))
            {
                genericArgs.RegisterInitialTime = RegisterInitialTime;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTER_INITIAL_TIME;
            }
            
            if (IsBound("RegisterRenewInitialTime"))
            {
                genericArgs.RegisterRenewInitialTime = RegisterRenewInitialTime;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTER_RENEW_INITIAL_TIME;
            }
            
            if (IsBound("RegisterRenewNextTime"))
            {
                genericArgs.RegisterRenewNextTime = RegisterRenewNextTime;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTER_RENEW_NEXT_TIME;
            }
            
            if (IsBound("RegistrationExpireTime"))
            {
                genericArgs.RegistrationExpireTime = RegistrationExpireTime;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTRATION_EXPIRE_TIME;
            }
            
            if (IsBound("RegistrationFailureString"))
            {
                genericArgs.RegistrationFailureString = RegistrationFailureString;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTRATION_FAILURE_STRING;
            }
            
            if (IsBound("RegistrationStatus"))
            {
                genericArgs.RegistrationStatus = RegistrationStatus;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTRATION_STATUS;
            }
            
            if (IsBound("RegistrationStatusString"))
            {
                genericArgs.RegistrationStatusString = RegistrationStatusString;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_REGISTRATION_STATUS_STRING;
            }
            
            if (IsBound("RenewFailureString"))
            {
                genericArgs.RenewFailureString = RenewFailureString;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_RENEW_FAILURE_STRING;
            }
            
            if (IsBound("RenewIdCertificate"))
            {
                genericArgs.RenewIdCertificate = RenewIdCertificate;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_RENEW_ID_CERTIFICATE;
            }
            
            if (IsBound("RenewInitialTime"))
            {
                genericArgs.RenewInitialTime = RenewInitialTime;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_RENEW_INITIAL_TIME;
            }
            
            if (IsBound("RenewNextTime"))
            {
                genericArgs.RenewNextTime = RenewNextTime;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_RENEW_NEXT_TIME;
            }
            
            if (IsBound("RenewStatus"))
            {
                genericArgs.RenewStatus = RenewStatus;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_RENEW_STATUS;
            }
            
            if (IsBound("ShowAgentTechSupport"))
            {
                genericArgs.ShowAgentTechSupport = ShowAgentTechSupport;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_SHOW_AGENT_TECH_SUPPORT;
            }
            
            if (IsBound("SmartAccount"))
            {
                genericArgs.SmartAccount = SmartAccount;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_SMART_ACCOUNT;
            }
            
            if (IsBound("UdiHostIdentifier"))
            {
                genericArgs.UdiHostIdentifier = UdiHostIdentifier;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_HOST_IDENTIFIER;
            }
            
            if (IsBound("UdiIpAddress"))
            {
                genericArgs.UdiIpAddress = UdiIpAddress;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_IP_ADDRESS;
            }
            
            if (IsBound("UdiMacAddress"))
            {
                genericArgs.UdiMacAddress = UdiMacAddress;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_MAC_ADDRESS;
            }
            
            if (IsBound("UdiPid"))
            {
                genericArgs.UdiPid = UdiPid;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_PID;
            }
            
            if (IsBound("UdiSn"))
            {
                genericArgs.UdiSn = UdiSn;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_SN;
            }
            
            if (IsBound("UdiSuvi"))
            {
                genericArgs.UdiSuvi = UdiSuvi;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_SUVI;
            }
            
            if (IsBound("UdiUuid"))
            {
                genericArgs.UdiUuid = UdiUuid;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_UUID;
            }
            
            if (IsBound("UdiVid"))
            {
                genericArgs.UdiVid = UdiVid;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_UDI_VID;
            }
            
            if (IsBound("VirtualAccount"))
            {
                genericArgs.VirtualAccount = VirtualAccount;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_VIRTUAL_ACCOUNT;
            }
            
            // Hierarchy is copied like the others, although ProcessUcsTask only looks at its flag,
            // and only on the first argument set.
            if (IsBound("Hierarchy"))
            {
                genericArgs.Hierarchy = Hierarchy;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_HIERARCHY;
            }
            // Filter is copied as raw text; conversion into a filter object happens later, per
            // argument set, in ProcessUcsTask.
            if (IsBound("Filter"))
            {
                genericArgs.Filter = Filter;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_FILTER;
            }
            // The Hashtable is assigned as a reference; its entries are read only when
            // ProcessUcsTask builds the conditions.
            if (IsBound("XtraProperty"))
            {
                genericArgs.XtraProperty = XtraProperty;
                genericArgs.BoundParameters |= GetUcsCentralSmartlicenseAgentArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // The returned object carries everything ProcessUcsTask needs, so the cmdlet's own
            // fields are not read after this point.
            return genericArgs;
        }
        #endregion //handle mandatory prop

        #region Cmdlet overrides
        /// <summary>
        /// Derives no handles from this cmdlet's parameters and returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }
        /// <summary>
        /// Forwards the task, the handle and all argument sets, together with the inherited cb, to
        /// the static ProcessUcsTask. All argument sets are combined there into the one request for
        /// this handle.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
