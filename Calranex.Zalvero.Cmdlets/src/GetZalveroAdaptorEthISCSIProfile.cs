/*
 * A PowerShell Get cmdlet that reads adaptorEthISCSIProfile objects from a connected system. It
 * can narrow the results by property values, by free-form filter text, and by a parent
 * AdaptorHostEthIf that is piped in. Parameter setters store values in private fields.
 * GetCmdletArgs copies only the bound ones into a GetZalveroAdaptorEthISCSIProfileArgs object and
 * records each one as a bit in BoundParameters. ProcessUcs passes the collected args objects to
 * ProcessUcsTask, which turns each one into an AND of conditions, ORs those groups together, and
 * sends a single ConfigResolveClass request. The hierarchy flag in that request is taken from the
 * first args object.
 */
namespace Calranex.Zalvero.Cmdlets {
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Ucs.Core;
    using System.Text.RegularExpressions;
  
    /// <summary>
    /// Without a piped AdaptorHostEthIf, PowerShell uses the default "All" set. Binding
    /// AdaptorHostEthIf selects the "AdaptorHostEthIf" set. Every other parameter has a bare
    /// [Parameter] and so belongs to both sets.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroAdaptorEthISCSIProfile", DefaultParameterSetName = "All")]
    [OutputType(typeof(AdaptorEthISCSIProfile), typeof(ManagedObject))]
    public class GetZalveroAdaptorEthISCSIProfile : ZalveroConnCmdlet {
        #region Constants
        /// <summary>
        /// These repeat the verb and noun given in the Cmdlet attribute above.
        /// </summary>
        const string VERB = "Get";
        const string NOUN = "ZalveroAdaptorEthISCSIProfile";
        #endregion

        #region ParamParameters
        /// <summary>
        /// Backing fields for the parameters below, filled by PowerShell during binding. The uint
        /// and SwitchParameter fields hold 0 or false when unbound, so GetCmdletArgs checks IsBound
        /// rather than the value to tell "not given" apart from an explicit 0.
        /// </summary>
        AdaptorHostEthIf adaptorHostEthIf;  
        string dhcpISCSI;  
        string dhcpId;  
        string dhcpNetworkSettings;  
        uint dhcpTimeout;  
        string dn;  
        string initiatorChapName;
        string initiatorChapSecret;
        string initiatorGateway;
        string initiatorIPAddress;
        string initiatorName;
        string initiatorPrimaryDns;
        string initiatorPriority;
        string initiatorSecondaryDns;
        string initiatorSubnetMask;
        uint initiatorTCPTimeout;
        string ipVer;
        uint linkBusyRetryCount;
        uint linkupTimeout;
        uint primaryTargetBootLun;
        string primaryTargetChapName;
        string primaryTargetChapSecret;
        string primaryTargetIPAddress;
        string primaryTargetName;
        string primaryTargetPort;
        uint secondaryTargetBootLun;
        string secondaryTargetChapName;
        string secondaryTargetChapSecret;
        string secondaryTargetIPAddress;
        string secondaryTargetName;
        string secondaryTargetPort; 
        SwitchParameter hierarchy;    
        /// <summary>
        /// Raw filter text; ProcessUcsTask converts it to a filter tree only when it is bound.
        /// </summary>
        string filter;
        /// <summary>
        /// Extra property/value pairs; each entry with a non-empty key becomes one more equality
        /// condition.
        /// </summary>
        Hashtable xtraProperty;
        #endregion

        #region Cmdlet Override Methods
        /// <summary>
        /// Returns MethodTask for every handle and argument set, so this cmdlet's work always runs
        /// through ProcessUcs below; no per-call check is made here.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.MethodTask;
        }

        /// <summary>
        /// Builds one query from all collected args objects. Each args object yields an AND of its
        /// conditions, the AND groups are ORed together, and the OR is wrapped in a FilterFilter.
        /// An object is returned when it meets every condition of at least one group. The method is
        /// static, so all state comes from its parameters.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // Gets one entry per args object that produced at least one condition. Args objects
            // with no conditions add nothing here.
            OrFilter orFilter = new OrFilter();
            foreach (GetZalveroAdaptorEthISCSIProfileArgs args in cmdletArgs) {
                // Stays null unless a parent interface was piped in. Its Dn later becomes a prefix
                // condition on the dn of child objects.
                string dnParent = null;
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_ADAPTOR_HOST_ETH_IF)) {
                    // Read only when the flag is set. In the "All" set no interface is bound, so
                    // dnParent stays null.
                    dnParent = args.AdaptorHostEthIf.Dn;
                }
                 // Holds the conditions for this args object only. A fresh AndFilter on each pass
                 // keeps one pipeline input's criteria from mixing with another's.
                 AndFilter andFilter = new AndFilter();
                 if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_DHCP_ISCSI)) {
                    // Each bound parameter adds an exact-match EqFilter on class
                    // adaptorEthISCSIProfile, using the lowerCamel property name. Unbound
                    // parameters add nothing, so a parameter left at its default never narrows the
                    // query.
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "dhcpISCSI", Value = args.DhcpISCSI.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_DHCP_ID)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "dhcpId", Value = args.DhcpId.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_DHCP_NETWORK_SETTINGS)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "dhcpNetworkSettings", Value = args.DhcpNetworkSettings.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_DHCP_TIMEOUT)) {
                    // Numeric parameters are compared as decimal text: a DhcpTimeout of 120
                    // becomes Value "120".
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "dhcpTimeout", Value = args.DhcpTimeout.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_CHAP_NAME)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "initiatorChapName", Value = args.InitiatorChapName.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_CHAP_SECRET)) {
                    // CHAP secrets are compared by exact equality like any other string property;
                    // calling ToString on a string yields the same text.
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "initiatorChapSecret", Value = args.InitiatorChapSecret.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_GATEWAY)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "initiatorGateway", Value = args.InitiatorGateway.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_IPADDRESS)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "initiatorIPAddress", Value = args.InitiatorIPAddress.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_NAME)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "initiatorName", Value = args.InitiatorName.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_PRIMARY_DNS)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "initiatorPrimaryDns", Value = args.InitiatorPrimaryDns.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_PRIORITY)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "initiatorPriority", Value = args.InitiatorPriority.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_SECONDARY_DNS)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "initiatorSecondaryDns", Value = args.InitiatorSecondaryDns.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_SUBNET_MASK)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "initiatorSubnetMask", Value = args.InitiatorSubnetMask.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_TCPTIMEOUT)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "initiatorTCPTimeout", Value = args.InitiatorTCPTimeout.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_IP_VER)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "ipVer", Value = args.IpVer.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_LINK_BUSY_RETRY_COUNT)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "linkBusyRetryCount", Value = args.LinkBusyRetryCount.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_LINKUP_TIMEOUT)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "linkupTimeout", Value = args.LinkupTimeout.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_PRIMARY_TARGET_BOOT_LUN)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "primaryTargetBootLun", Value = args.PrimaryTargetBootLun.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_PRIMARY_TARGET_CHAP_NAME)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "primaryTargetChapName", Value = args.PrimaryTargetChapName.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_PRIMARY_TARGET_CHAP_SECRET)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "primaryTargetChapSecret", Value = args.PrimaryTargetChapSecret.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_PRIMARY_TARGET_IPADDRESS)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "primaryTargetIPAddress", Value = args.PrimaryTargetIPAddress.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_PRIMARY_TARGET_NAME)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "primaryTargetName", Value = args.PrimaryTargetName.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_PRIMARY_TARGET_PORT)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "primaryTargetPort", Value = args.PrimaryTargetPort.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SECONDARY_TARGET_BOOT_LUN)) {
                    // IsBound is tested, not the value, so an explicitly bound
                    // SecondaryTargetBootLun of 0 still adds the condition "0", while an unbound
                    // one adds nothing.
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "secondaryTargetBootLun", Value = args.SecondaryTargetBootLun.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SECONDARY_TARGET_CHAP_NAME)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "secondaryTargetChapName", Value = args.SecondaryTargetChapName.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SECONDARY_TARGET_CHAP_SECRET)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "secondaryTargetChapSecret", Value = args.SecondaryTargetChapSecret.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SECONDARY_TARGET_IPADDRESS)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "secondaryTargetIPAddress", Value = args.SecondaryTargetIPAddress.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SECONDARY_TARGET_NAME)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "secondaryTargetName", Value = args.SecondaryTargetName.ToString() });
                }
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SECONDARY_TARGET_PORT)) {
                    andFilter.AddChild(new EqFilter() { Class = "adaptorEthISCSIProfile", Property = "secondaryTargetPort", Value = args.SecondaryTargetPort.ToString() });
                }
                 // Lets properties without a dedicated parameter still be matched. Each key is
                 // cast to String and passed through CmdletUtils.FirstCharLower to form the
                 // property name, so a non-string key throws InvalidCastException. A null value is
                 // matched as the empty string.
                 if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (var entry in args.XtraProperty.Keys) {
                        // Null or empty keys are skipped, so no condition is built without a
                        // property name.
                        if (!String.IsNullOrEmpty((String)entry)) {
                            andFilter.AddChild(new EqFilter() {
                                Class = "adaptorEthISCSIProfile",
                                Property = CmdletUtils.FirstCharLower((String)entry),
                                Value = args.XtraProperty[entry] == null ? "" : args.XtraProperty[entry].ToString()
                            });
                        }
                    }
                } 
                // Applied only when a parent interface was piped in. This is ANDed with any
                // equality conditions, so the result must lie under that parent and match them as
                // well.
                if (! string.IsNullOrEmpty(dnParent)) {
                    // The pattern is anchored at the start and needs a trailing "/". With a parent
                    // dn of "a/b" it becomes "^a/b/", which matches "a/b/x" but not "a/bc/x".
                    // Regex.Escape makes characters such as "." in the parent dn match literally.
                    andFilter.AddChild(new WcardFilter() { Class = "adaptorEthISCSIProfile", Property = "dn", Value = "^" + Regex.Escape(dnParent) + "/" });
                }
                // The Filter text is parsed into a filter tree for this class, then adjusted by
                // FixFilter with a flag that is true when the handle's ModelType is Modular, and
                // finally ANDed with the other conditions. The cast requires hUcs to be a
                // ZalveroHandle here.
                if (args.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "adaptorEthISCSIProfile");
                    CmdletUtils.FixFilter(filter, "adaptorEthISCSIProfile", ((ZalveroHandle)hUcs).ModelType == ModelType.Modular);
                    andFilter.AddChild(filter);
                }
                // With two or more conditions, the AND group is passed through
                // CmdletUtils.HandleFilterMaxComponentLimit and then added to the OR list. With
                // exactly one, that child is lifted out so no one-member AndFilter is sent. With
                // zero, this args object contributes nothing. For example, binding DhcpId and Dn
                // gives an AndFilter with two EqFilters, while binding only Dn gives one bare
                // EqFilter.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) {
                     // Copies the single child rather than its AndFilter wrapper.
                     foreach (var child in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(child);
                    }
                } 
            }

             // Stays null when no args object produced a condition; ConfigResolveClass then
             // receives a null filter.
             FilterFilter filterFilter = null;
            // Uses the same collapsing rule as the AND groups. Several OR members are wrapped and
            // passed through HandleFilterMaxComponentLimit, while a single member goes straight
            // under the FilterFilter. For example, two piped interfaces give two parent-dn
            // conditions ORed together.
            if (orFilter.GetChildCount() > 1) {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) {
                filterFilter = new FilterFilter();
                foreach (var child in orFilter.GetChild<AbstractFilter>()) {
                    filterFilter.AddChild(child);
                }
            }

            // Hierarchy is read only from the first args object, so all args in one call share one
            // hierarchy setting. This indexing needs at least one element in cmdletArgs.
            GetZalveroAdaptorEthISCSIProfileArgs arts = cmdletArgs[0] as GetZalveroAdaptorEthISCSIProfileArgs;
            // One ConfigResolveClass request covers all args objects. The hierarchy flag is sent
            // as the string "true" or "false", and cb.DumpXml is passed along with it.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "adaptorEthISCSIProfile", filterFilter, arts.IsBound(GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
// Hands the request to CmdletUtils.HandleConfigResolveClass with AdaptorEthISCSIProfile as the
// type argument, together with task, the handle and cb.
CmdletUtils.HandleConfigResolveClass<AdaptorEthISCSIProfile>(task, hUcs, configResolveClass, cb);
        }
        #endregion

        #region Parameters

        /// <summary>
        /// Mandatory only in the "AdaptorHostEthIf" set and accepted from the pipeline, so piping
        /// interfaces selects that set. Each piped object supplies the parent dn prefix and,
        /// through DeductUcsHandle, the handle.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SET_ADAPTOR_HOST_ETH_IF, ValueFromPipeline = true)]
        public AdaptorHostEthIf AdaptorHostEthIf {
            set {
                adaptorHostEthIf = value; 
            }
            get {
              return adaptorHostEthIf; 
            }
         }
        /// <summary>
        /// IgnoreCase = false makes the check case-sensitive, which is why both capitalised and
        /// lower-case spellings are listed. "ENABLED" is rejected before the setter runs.
        /// </summary>
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase = false)]
        [Parameter]
        [Boolean(false, false, false, true)] 
        public string DhcpISCSI {
            set {
                dhcpISCSI = value; 
            }
            get {
              return dhcpISCSI; 
            }
         }
        /// <summary>
        /// Accepts 0 to 64 characters. An empty string passes validation and, if bound, becomes an
        /// equality condition on the empty value.
        /// </summary>
        [ValidateLength(0, 64)]
        [Parameter]
        public string DhcpId {
            set {
                dhcpId = value; 
            }
            get {
              return dhcpId; 
            }
         }
        /// <summary>
        /// Uses the same case-sensitive four-value set as DhcpISCSI.
        /// </summary>
        [Parameter]
        [Boolean(false, false, false, true)] 
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase = false)]
        public string DhcpNetworkSettings {
            set {
                dhcpNetworkSettings = value; 
            }
            get {
              return dhcpNetworkSettings; 
            }
         }
        /// <summary>
        /// Bound values must be 60 to 300 inclusive, so 59 or 301 fails validation. The field
        /// itself holds 0 when unbound.
        /// </summary>
        [Parameter]
        [ValidateRange(60, 300)]
        public uint DhcpTimeout {
            set {
                dhcpTimeout = value; 
            }
            get {
              return dhcpTimeout; 
            }
         }
        /// <summary>
        /// Accepts up to 255 characters. It is matched exactly, unlike the prefix match built from
        /// a piped AdaptorHostEthIf.
        /// </summary>
        [Dn]
        [Parameter]
        [ValidateLength(0, 255)]
        public string Dn {
            set {
                dn = value; 
            }
            get {
              return dn; 
            }
         }
        /// <summary>
        /// Letters and digits only, 0 to 50 characters; the empty string also matches the pattern.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[a-zA-Z0-9]{0,50}$")]
        public string InitiatorChapName {
            set { 
                initiatorChapName = value;
            }
            get {
                return initiatorChapName;
            }
        }
        /// <summary>
        /// Allows letters, digits and the listed punctuation, up to 50 characters. Characters
        /// outside the class, such as "$", "=", "?" or a space, fail validation.
        /// </summary>
        [ValidatePattern(@"^[!""#%&'\(\)\*\+,\-\./:;<>@\[\\\]\^_`\{\|\}~a-zA-Z0-9]{0,50}$")]
        [Parameter]
        public string InitiatorChapSecret {
            set { 
                initiatorChapSecret = value;
            }
            get {
                return initiatorChapSecret;
            }
        }
        [Parameter]
        [ValidatePattern(@"^(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$")]
        public string InitiatorGateway {
            set { 
                initiatorGateway = value;
            }
            get {
                return initiatorGateway;
            }
        }
        [Parameter]
        [ValidatePattern(@"^(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$")]
        public string InitiatorIPAddress {
            set { 
                initiatorIPAddress = value;
            }
            get {
                return initiatorIPAddress;
            }
        }
        /// <summary>
        /// Letters, digits, ".", ":" and "-", up to 223 characters; an underscore or a space fails.
        /// </summary>
        [ValidatePattern(@"^[0-9a-zA-Z\.:-]{0,223}$")]
        [Parameter]
        public string InitiatorName {
            set { 
                initiatorName = value;
            }
            get {
                return initiatorName;
            }
        }
        [Parameter]
        [ValidatePattern(@"^(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$")]
        public string InitiatorPrimaryDns {
            set { 
                initiatorPrimaryDns = value;
            }
            get {
                return initiatorPrimaryDns;
            }
        }
        /// <summary>
        /// Only the exact lower-case words "primary" or "secondary" are accepted.
        /// </summary>
        [Parameter]
        [ValidateSet("primary", "secondary", IgnoreCase = false)]
        public string InitiatorPriority {
            set { 
                initiatorPriority = value;
            }
            get {
                return initiatorPriority;
            }
        }
        [ValidatePattern(@"^(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$")]
        [Parameter]
        public string InitiatorSecondaryDns {
            set { 
                initiatorSecondaryDns = value;
            }
            get {
                return initiatorSecondaryDns;
            }
        }
        [Parameter]
        [ValidatePattern(@"^(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$")]
        public string InitiatorSubnetMask {
            set { 
                initiatorSubnetMask = value;
            }
            get {
                return initiatorSubnetMask;
            }
        }
        /// <summary>
        /// Accepts 0 to 255 inclusive; a bound 0 still adds a condition.
        /// </summary>
        [Parameter]
        [ValidateRange(0, 255)]
        public uint InitiatorTCPTimeout {
            set {
                initiatorTCPTimeout = value; 
            }
            get {
              return initiatorTCPTimeout; 
            }
         }
        /// <summary>
        /// Has no validation attribute, so any string is accepted and used as given in the equality
        /// condition.
        /// </summary>
        [Parameter]
        public string IpVer {
            set { 
                ipVer = value;
            }
            get {
                return ipVer;
            }
        }
        [ValidateRange(0, 255)]
        [Parameter]
        public uint LinkBusyRetryCount {
            set {
                linkBusyRetryCount = value; 
            }
            get {
              return linkBusyRetryCount; 
            }
         }
        [Parameter]
        [ValidateRange(0, 255)]
        public uint LinkupTimeout {
            set {
                linkupTimeout = value; 
            }
            get {
              return linkupTimeout; 
            }
         }
        /// <summary>
        /// Accepts 0 to 65535 inclusive; the same range applies to SecondaryTargetBootLun.
        /// </summary>
        [Parameter]
        [ValidateRange(0, 65535)]
        public uint PrimaryTargetBootLun {
            set {
                primaryTargetBootLun = value; 
            }
            get {
              return primaryTargetBootLun; 
            }
         }
        [Parameter]
        [ValidatePattern(@"^[a-zA-Z0-9]{0,50}$")]
        public string PrimaryTargetChapName {
            set { 
                primaryTargetChapName = value;
            }
            get {
                return primaryTargetChapName;
            }
        }
        [Parameter]
        [ValidatePattern(@"^[!""#%&'\(\)\*\+,\-\./:;<>@\[\\\]\^_`\{\|\}~a-zA-Z0-9]{0,50}$")]
        public string PrimaryTargetChapSecret {
            set { 
                primaryTargetChapSecret = value;
            }
            get {
                return primaryTargetChapSecret;
            }
        }
        [Parameter]
        [ValidatePattern(@"^(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$")]
        public string PrimaryTargetIPAddress {
            set { 
                primaryTargetIPAddress = value;
            }
            get {
                return primaryTargetIPAddress;
            }
        }
        [ValidatePattern(@"^[0-9a-zA-Z\.:-]{0,223}$")]
        [Parameter]
        public string PrimaryTargetName {
            set { 
                primaryTargetName = value;
            }
            get {
                return primaryTargetName;
            }
        }
        /// <summary>
        /// A string with no validation, so any text, including non-numeric text, is accepted; the
        /// same holds for SecondaryTargetPort.
        /// </summary>
        [Parameter]
        public string PrimaryTargetPort {
            set { 
                primaryTargetPort = value;
            }
            get {
                return primaryTargetPort;
            }
        }
        [Parameter]
        [ValidateRange(0, 65535)]
        public uint SecondaryTargetBootLun {
            set {
                secondaryTargetBootLun = value; 
            }
            get {
              return secondaryTargetBootLun; 
            }
         }
        [ValidatePattern(@"^[a-zA-Z0-9]{0,50}$")]
        [Parameter]
        public string SecondaryTargetChapName {
            set { 
                secondaryTargetChapName = value;
            }
            get {
                return secondaryTargetChapName;
            }
        }
        [ValidatePattern(@"^[!""#%&'\(\)\*\+,\-\./:;<>@\[\\\]\^_`\{\|\}~a-zA-Z0-9]{0,50}$")]
        [Parameter]
        public string SecondaryTargetChapSecret {
            set { 
                secondaryTargetChapSecret = value;
            }
            get {
                return secondaryTargetChapSecret;
            }
        }
        [Parameter]
        [ValidatePattern(@"^(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$")]
        public string SecondaryTargetIPAddress {
            set { 
                secondaryTargetIPAddress = value;
            }
            get {
                return secondaryTargetIPAddress;
            }
        }
        [Parameter]
        [ValidatePattern(@"^[0-9a-zA-Z\.:-]{0,223}$")]
        public string SecondaryTargetName {
            set { 
                secondaryTargetName = value;
            }
            get {
                return secondaryTargetName;
            }
        }
        [Parameter]
        public string SecondaryTargetPort {
            set { 
                secondaryTargetPort = value;
            }
            get {
                return secondaryTargetPort;
            }
        }
        /// <summary>
        /// ProcessUcsTask only checks whether this switch is bound on the first args object. That
        /// decides the "true" or "false" hierarchy argument of ConfigResolveClass.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {
            set { 
                hierarchy = value;
            }
            get {
                return hierarchy;
            }
        }
        /// <summary>
        /// Parsed by CmdletUtils.ConvertToAbstractFilter for class adaptorEthISCSIProfile and then
        /// ANDed with the parameter conditions.
        /// </summary>
        [Parameter]
        public string Filter {
            set { 
                filter = value;
            }
            get {
                return filter;
            }
        }
        /// <summary>
        /// Keys name extra properties and values give the text to match. Null values become the
        /// empty string in ProcessUcsTask.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { 
            set { 
                xtraProperty = value;
            }
            get {
                return xtraProperty;
            }
        }
        #endregion

        #region Cmdlet Overrides
        /// <summary>
        /// Snapshots the bound parameters into a new args object each time it runs, so values from
        /// different pipeline inputs stay separate. Each bound parameter copies its field and ORs
        /// its flag into BoundParameters; binding DhcpId and Dn sets the 4 and 32 bits.
        /// ProcessUcsTask tests the same flags through IsBound.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetZalveroAdaptorEthISCSIProfileArgs args = new GetZalveroAdaptorEthISCSIProfileArgs();
            // Records which parameter set PowerShell selected for this input.
            args.ParameterSetName = this.ParameterSetName;

            // Flags are combined with |= so several bound parameters build up in one mask instead
            // of overwriting each other.
            if (IsBound("AdaptorHostEthIf")) {
                args.AdaptorHostEthIf = adaptorHostEthIf;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_ADAPTOR_HOST_ETH_IF;
            }

            if (IsBound("DhcpISCSI")) {
                args.DhcpISCSI = dhcpISCSI;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_DHCP_ISCSI;
            }
            if (IsBound("DhcpId")) {
                args.DhcpId = dhcpId;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_DHCP_ID;
            }
            if (IsBound("DhcpNetworkSettings")) {
                args.DhcpNetworkSettings = dhcpNetworkSettings;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_DHCP_NETWORK_SETTINGS;
            }
            if (IsBound("DhcpTimeout")) {
                args.DhcpTimeout = dhcpTimeout;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_DHCP_TIMEOUT;
            }
            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_DN;
            }
            if (IsBound("InitiatorChapName")) {
                args.InitiatorChapName = initiatorChapName;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_CHAP_NAME;
            }
            if (IsBound("InitiatorChapSecret")) {
                args.InitiatorChapSecret = initiatorChapSecret;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_CHAP_SECRET;
            }
            if (IsBound("InitiatorGateway")) {
                args.InitiatorGateway = initiatorGateway;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_GATEWAY;
            }
            if (IsBound("InitiatorIPAddress")) {
                args.InitiatorIPAddress = initiatorIPAddress;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_IPADDRESS;
            }
            if (IsBound("InitiatorName")) {
                args.InitiatorName = initiatorName;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_NAME;
            }
            if (IsBound("InitiatorPrimaryDns")) {
                args.InitiatorPrimaryDns = initiatorPrimaryDns;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_PRIMARY_DNS;
            }
            if (IsBound("InitiatorPriority")) {
                args.InitiatorPriority = initiatorPriority;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_PRIORITY;
            }
            if (IsBound("InitiatorSecondaryDns")) {
                args.InitiatorSecondaryDns = initiatorSecondaryDns;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_SECONDARY_DNS;
            }
            if (IsBound("InitiatorSubnetMask")) {
                args.InitiatorSubnetMask = initiatorSubnetMask;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_SUBNET_MASK;
            }
            if (IsBound("InitiatorTCPTimeout")) {
                args.InitiatorTCPTimeout = initiatorTCPTimeout;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_INITIATOR_TCPTIMEOUT;
            }
            if (IsBound("IpVer")) {
                args.IpVer = ipVer;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_IP_VER;
            }
            if (IsBound("LinkBusyRetryCount")) {
                args.LinkBusyRetryCount = linkBusyRetryCount;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_LINK_BUSY_RETRY_COUNT;
            }
            if (IsBound("LinkupTimeout")) {
                args.LinkupTimeout = linkupTimeout;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_LINKUP_TIMEOUT;
            }
            if (IsBound("PrimaryTargetBootLun")) {
                args.PrimaryTargetBootLun = primaryTargetBootLun;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_PRIMARY_TARGET_BOOT_LUN;
            }
            if (IsBound("PrimaryTargetChapName")) {
                args.PrimaryTargetChapName = primaryTargetChapName;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_PRIMARY_TARGET_CHAP_NAME;
            }
            if (IsBound("PrimaryTargetChapSecret")) {
                args.PrimaryTargetChapSecret = primaryTargetChapSecret;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_PRIMARY_TARGET_CHAP_SECRET;
            }
            if (IsBound("PrimaryTargetIPAddress")) {
                args.PrimaryTargetIPAddress = primaryTargetIPAddress;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_PRIMARY_TARGET_IPADDRESS;
            }
            if (IsBound("PrimaryTargetName")) {
                args.PrimaryTargetName = primaryTargetName;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_PRIMARY_TARGET_NAME;
            }
            if (IsBound("PrimaryTargetPort")) {
                args.PrimaryTargetPort = primaryTargetPort;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_PRIMARY_TARGET_PORT;
            }
            if (IsBound("SecondaryTargetBootLun")) {
                args.SecondaryTargetBootLun = secondaryTargetBootLun;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SECONDARY_TARGET_BOOT_LUN;
            }
            if (IsBound("SecondaryTargetChapName")) {
                args.SecondaryTargetChapName = secondaryTargetChapName;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SECONDARY_TARGET_CHAP_NAME;
            }
            if (IsBound("SecondaryTargetChapSecret")) {
                args.SecondaryTargetChapSecret = secondaryTargetChapSecret;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SECONDARY_TARGET_CHAP_SECRET;
            }
            if (IsBound("SecondaryTargetIPAddress")) {
                args.SecondaryTargetIPAddress = secondaryTargetIPAddress;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SECONDARY_TARGET_IPADDRESS;
            }
            if (IsBound("SecondaryTargetName")) {
                args.SecondaryTargetName = secondaryTargetName;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SECONDARY_TARGET_NAME;
            }
            if (IsBound("SecondaryTargetPort")) {
                args.SecondaryTargetPort = secondaryTargetPort;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_SECONDARY_TARGET_PORT;
            }
            // Stores the switch along with its flag. ProcessUcsTask reads the flag, not the stored
            // value.
            if (IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy; 
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_FILTER;
            } 
            if (IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroAdaptorEthISCSIProfileArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            // Unbound properties keep their defaults (null, 0 or false) and their flags stay
            // clear.
            return args;
        }

        /// <summary>
        /// When a piped AdaptorHostEthIf carries a handle, returns a one-element array holding that
        /// handle. Otherwise, including in the "All" set, returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if (adaptorHostEthIf != null && adaptorHostEthIf.GetHandle() != null) {
                return new BaseHandle[] { adaptorHostEthIf.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask and adds the control block cb, whose DumpXml
        /// setting goes into the request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb); 
        }
        #endregion // Cmdlet Overrides

        #region UcsCmdletArgs
        /// <summary>
        /// Carries the parameter values for one invocation plus a ulong bit mask of which ones were
        /// bound. Each ARGS_PARAM_* flag is a distinct power of two from 1 (2^0) to 8589934592
        /// (2^33), 34 flags in all. HIERARCHY at 2147483648 is 2^31 and FILTER at 4294967296 is
        /// 2^32, so the mask needs more than 32 bits.
        /// </summary>
        protected class GetZalveroAdaptorEthISCSIProfileArgs:UcsCmdletArgs {
            /// <summary>
            /// Equals the ParameterSetName on the AdaptorHostEthIf parameter. The "new" modifier
            /// hides any member of the same name in UcsCmdletArgs.
            /// </summary>
            public new const string ARGS_PARAM_SET_ADAPTOR_HOST_ETH_IF = "AdaptorHostEthIf";
            /// <summary>
            /// Matches the DefaultParameterSetName in the Cmdlet attribute.
            /// </summary>
            public new const string ARGS_PARAM_SET_ALL = "All";
            public const ulong ARGS_PARAM_ADAPTOR_HOST_ETH_IF = 1UL;
            public const ulong ARGS_PARAM_DHCP_ISCSI = 2UL;
            public const ulong ARGS_PARAM_DHCP_ID = 4UL;
            public const ulong ARGS_PARAM_DHCP_NETWORK_SETTINGS = 8UL;
            public const ulong ARGS_PARAM_DHCP_TIMEOUT = 16UL;
            public const ulong ARGS_PARAM_DN = 32UL;
            public const ulong ARGS_PARAM_INITIATOR_CHAP_NAME = 64UL;
            public const ulong ARGS_PARAM_INITIATOR_CHAP_SECRET = 128UL;
            public const ulong ARGS_PARAM_INITIATOR_GATEWAY = 256UL;
            public const ulong ARGS_PARAM_INITIATOR_IPADDRESS = 512UL;
            public const ulong ARGS_PARAM_INITIATOR_NAME = 1024UL;
            public const ulong ARGS_PARAM_INITIATOR_PRIMARY_DNS = 2048UL;
            public const ulong ARGS_PARAM_INITIATOR_PRIORITY = 4096UL;
            public const ulong ARGS_PARAM_INITIATOR_SECONDARY_DNS = 8192UL;
            public const ulong ARGS_PARAM_INITIATOR_SUBNET_MASK = 16384UL;
            public const ulong ARGS_PARAM_INITIATOR_TCPTIMEOUT = 32768UL;
            public const ulong ARGS_PARAM_IP_VER = 65536UL;
            public const ulong ARGS_PARAM_LINK_BUSY_RETRY_COUNT = 131072UL;
            public const ulong ARGS_PARAM_LINKUP_TIMEOUT = 262144UL;
            public const ulong ARGS_PARAM_PRIMARY_TARGET_BOOT_LUN = 524288UL;
            public const ulong ARGS_PARAM_PRIMARY_TARGET_CHAP_NAME = 1048576UL;
            public const ulong ARGS_PARAM_PRIMARY_TARGET_CHAP_SECRET = 2097152UL;
            public const ulong ARGS_PARAM_PRIMARY_TARGET_IPADDRESS = 4194304UL;
            public const ulong ARGS_PARAM_PRIMARY_TARGET_NAME = 8388608UL;
            public const ulong ARGS_PARAM_PRIMARY_TARGET_PORT = 16777216UL;
            public const ulong ARGS_PARAM_SECONDARY_TARGET_BOOT_LUN = 33554432UL;
            public const ulong ARGS_PARAM_SECONDARY_TARGET_CHAP_NAME = 67108864UL;
            public const ulong ARGS_PARAM_SECONDARY_TARGET_CHAP_SECRET = 134217728UL;
            public const ulong ARGS_PARAM_SECONDARY_TARGET_IPADDRESS = 268435456UL;
            public const ulong ARGS_PARAM_SECONDARY_TARGET_NAME = 536870912UL;
            public const ulong ARGS_PARAM_SECONDARY_TARGET_PORT = 1073741824UL;
            public const ulong ARGS_PARAM_HIERARCHY = 2147483648UL;
            public const ulong ARGS_PARAM_FILTER  = 4294967296UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 8589934592UL;

            /// <summary>
            /// Plain auto-properties that mirror the cmdlet parameters. A value is meaningful only
            /// when its flag is set in BoundParameters, because unbound entries keep their
            /// defaults.
            /// </summary>
            public AdaptorHostEthIf AdaptorHostEthIf {
                get;
                set;
            }
            public string DhcpISCSI {
                get;
                set;
            }
            public string DhcpId {
                get;
                set;
            }
            public string DhcpNetworkSettings {
                get;
                set;
            }
            public uint DhcpTimeout {
                get;
                set;
            }
            public string Dn {
                get;
                set;
            }
            public string InitiatorChapName {
                get;
                set;
            }
            public string InitiatorChapSecret {
                get;
                set;
            }
            public string InitiatorGateway {
                get;
                set;
            }
            public string InitiatorIPAddress {
                get;
                set;
            }
            public string InitiatorName {
                get;
                set;
            }
            public string InitiatorPrimaryDns {
                get;
                set;
            }
            public string InitiatorPriority {
                get;
                set;
            }
            public string InitiatorSecondaryDns {
                get;
                set;
            }
            public string InitiatorSubnetMask {
                get;
                set;
            }
            public uint InitiatorTCPTimeout {
                get;
                set;
            }
            public string IpVer {
                get;
                set;
            }
            public uint LinkBusyRetryCount {
                get;
                set;
            }
            public uint LinkupTimeout {
                get;
                set;
            }
            public uint PrimaryTargetBootLun {
                get;
                set;
            }
            public string PrimaryTargetChapName {
                get;
                set;
            }
            public string PrimaryTargetChapSecret {
                get;
                set;
            }
            public string PrimaryTargetIPAddress {
                get;
                set;
            }
            public string PrimaryTargetName {
                get;
                set;
            }
            public string PrimaryTargetPort {
                get;
                set;
            }
            public uint SecondaryTargetBootLun {
                get;
                set;
            }
            public string SecondaryTargetChapName {
                get;
                set;
            }
            public string SecondaryTargetChapSecret {
                get;
                set;
            }
            public string SecondaryTargetIPAddress {
                get;
                set;
            }
            public string SecondaryTargetName {
                get;
                set;
            }
            public string SecondaryTargetPort {
                get;
                set;
            }
            /// <summary>
            /// Stored for completeness. ProcessUcsTask decides the hierarchy argument from the
            /// ARGS_PARAM_HIERARCHY flag instead.
            /// </summary>
            public SwitchParameter Hierarchy {
                get;
                set;
            }
            public string Filter {
                get;
                set;
            }
            public Hashtable XtraProperty {
                get;
                set;
            }
        }
        #endregion // UcsCmdletArgs
    }
}
