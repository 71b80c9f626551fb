/*
 * Queries a UCS Central connection for fault instance objects of class "faultInst", turning each
 * optional parameter the caller binds into a filter on one faultInst property. For each pipeline
 * input, GetCmdletArgs records only the parameters that were actually bound, keyed by a
 * lowered-first-letter name. ProcessUcsCheck marks the work as MULTI_METHOD. ProcessUcs then
 * passes every argument set gathered for a handle to ProcessUcsTask, which nests equality and
 * all-bits filters into AND and OR groups under one FilterFilter and sends a single
 * ConfigResolveClass request. The private fields are plain storage behind the parameter
 * properties, which GetCmdletArgs reads by reflection.
 */
using System.Xml.Serialization;

namespace Calranex.UcsCentral.Cmdlets {
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    
    
    [System.Management.Automation.CmdletAttribute("Get", "UcsCentralFault", DefaultParameterSetName="All")]
    [System.Management.Automation.OutputTypeAttribute(typeof(ManagedObject))]
    public partial class GetUcsCentralFault : UcsCentralConnCmdlet {

        /// <summary>
        /// Backing fields for the parameter properties below. GetCmdletArgs never reads these
        /// fields directly; it reads the public properties by reflection. A field therefore reaches
        /// the query only through a property whose name appears in GetCmdletArgs's name list.
        /// </summary>
        private string ack;
        private string cause;
        private string changeSet;
        private string created;
        private string descr;
        private string dn;
        private string faultCode;
        private string highestSeverity;
        /// <summary>
        /// A value type with a default of 0, so it is never null. It is read only when
        /// IsBound("Id") is true, so an unset Id adds no clause on its own; a bound value such as
        /// 42 is sent as the text "42".
        /// </summary>
        private ulong id;
        private string lastTransition;
        /// <summary>
        /// The only array-typed field. ProcessUcsTask sends string[] values to an AllbitsFilter,
        /// not an EqFilter, so this field's type decides which kind of filter it gets.
        /// </summary>
        private string[] lc;
        /// <summary>
        /// Ranges from 0 to 65535 by its type. When bound, it is compared as text, so 3 becomes the
        /// filter value "3".
        /// </summary>
        private ushort occur;
        private string origSeverity;
        private string prevSeverity;
        private string rule;

        /// <summary>
        /// The bound parameters of one pipeline input, keyed by the faultInst property each one
        /// filters on.
        /// </summary>
        protected class GetUcsCentralFaultArgs : UcsCmdletArgs {
            /// <summary>
            /// Holds only bound parameters, so an input that binds nothing leaves it empty and adds
            /// no clause to the query. Values stay boxed in their declared types (string, ulong,
            /// ushort or string[]). ProcessUcsTask branches on those runtime types.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, object> Properties = new System.Collections.Generic.Dictionary<string, object>();
        }

        /// <summary>
        /// Returns MULTI_METHOD whatever the handle or arguments; choosing that task type is all
        /// this override does.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.MULTI_METHOD;
        }

        /// <summary>
        /// Builds a new argument object from the parameter values bound for the current input, so
        /// each input keeps its own set of clauses.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralFaultArgs args = new GetUcsCentralFaultArgs();
            // Copies the active parameter set name; the cmdlet declares "All" as its default set.
            args.ParameterSetName = ParameterSetName;
            // Each string here must match a public property name exactly, because the value is
            // fetched with GetType().GetProperty(name). Renaming a property without updating this
            // list stops that parameter from filtering.
            foreach (string name in new string[] { "Ack", "Cause", "ChangeSet", "Created", "Descr", "Dn", "FaultCode", "HighestSeverity", "Id", "LastTransition", "Lc", "Occur", "OrigSeverity", "PrevSeverity", "Rule" }) {
                // Skips unbound parameters. For example, binding only -HighestSeverity critical
                // leaves one entry, keyed from "HighestSeverity", whose value is "critical".
                if (IsBound(name)) {
                    // The key is the parameter name passed through CmdletUtils.FirstCharLower, and
                    // it is later used as the faultInst property name in the filter. The value is
                    // read by reflection and stays boxed, so Lc arrives as string[] and the
                    // numeric parameters arrive as ulong or ushort.
                    args.Properties[CmdletUtils.FirstCharLower(name)] = GetType().GetProperty(name).GetValue(this);
                }
            }
            // Returned even when no parameter was bound; ProcessUcsTask then adds nothing for this
            // input.
            return args;
        }

        /// <summary>
        /// Each input's bound properties are ANDed (lc, a list of flags, with an all-bits test), the
        /// inputs ORed into one faultInst query.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // Collects one clause per input that bound at least one parameter, so separate inputs
            // widen the result rather than narrowing it.
            OrFilter orFilter = new OrFilter();
            // The foreach casts each element to GetUcsCentralFaultArgs; the args built by
            // GetCmdletArgs are of that type.
            foreach (GetUcsCentralFaultArgs args in cmdletArgs) {
                // A fresh AND group for each input, so clauses from different inputs never mix.
                AndFilter andFilter = new AndFilter();
                foreach (System.Collections.Generic.KeyValuePair<string, object> prop in args.Properties) {
                    // Among the listed parameters, only Lc has a string[] value. The whole array
                    // goes into one AllbitsFilter, not one clause per element.
                    if (prop.Value is string[]) {
                        andFilter.AddChild(new AllbitsFilter { Class = "faultInst", Property = prop.Key, Value = (string[])prop.Value });
                    }
                    else {
                        // All other values are compared as text through ToString; for example, Id
                        // 42 becomes "42" and Ack "yes" stays "yes". A null value becomes the
                        // empty string, so a bound null still yields an equality clause instead of
                        // failing.
                        andFilter.AddChild(new EqFilter { Class = "faultInst", Property = prop.Key, Value = (prop.Value == null) ? "" : prop.Value.ToString() });
                    }
                }
                // With two or more clauses, the AND group is kept. It passes through
                // HandleFilterMaxComponentLimit before being added, and whatever that call returns
                // is what goes into the OR group.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) {
                    // Moves the single child across. For example, inputs
                    // {HighestSeverity=critical} and {Ack=no, Occur=3} give OR(eq highestSeverity
                    // "critical", AND(eq ack "no", eq occur "3")).
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(child);
                    }
                }
            }
            // Stays null when no input produced any clause, and that null is passed to
            // ConfigResolveClass as the filter argument.
            FilterFilter finalFilter = null;
            // With two or more clauses across inputs, the OR group is kept and goes through the
            // same limit handling as each AND group before it is wrapped.
            if (orFilter.GetChildCount() > 1) {
                finalFilter = new FilterFilter();
                finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) {
                finalFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>()) {
                    finalFilter.AddChild(child);
                }
            }
            // One request covers every input gathered for this handle, with "faultInst" as the
            // class. The cb.DumpXml setting is passed through.
            ConfigResolveClass result = MethodFactory.ConfigResolveClass(hUcs, "faultInst", finalFilter, "false", cb.DumpXml);
            // The response is handed to CmdletUtils.HandleConfigResolveClass with ManagedObject as
            // the result type, which matches the declared OutputType.
            CmdletUtils.HandleConfigResolveClass<ManagedObject>(task, hUcs, result, cb);
        }

        /// <summary>
        /// Returns null instead of an array of handles.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            return null;
        }

        /// <summary>
        /// Forwards all argument sets for one handle, together with the inherited cb, to the static
        /// ProcessUcsTask, so several pipeline inputs become one query.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Accepts only the four listed strings, matched case-sensitively, so "Yes" is rejected.
        /// The string is sent as typed; "yes" is not converted to "true".
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        [System.Management.Automation.ValidateSetAttribute(new string[] {
                    "false",
                    "no",
                    "true",
                    "yes"}, IgnoreCase=false)]
        [Calranex.Ucs.Core.Cmdlets.BooleanAttribute(true, true, false, false)]
        public string Ack {
            get {
                return ack;
            }
            set {
                ack = value;
            }
        }

        /// <summary>
        /// The value must exactly match one entry of this list, case included, because IgnoreCase
        /// is false: "link-down" passes but "Link-Down" fails. The accepted string is copied
        /// unchanged into an equality clause on cause.
        /// </summary>
        [System.Management.Automation.ValidateSetAttribute(new string[] {
                    "a-failed",
                    "activate-adaptor-nw-fw-local-failed",
                    "activate-adaptor-nw-fw-peer-failed",
                    "activate-failed",
                    "activate-local-failed",
                    "activate-localfi-failed",
                    "activate-peer-failed",
                    "activate-remotefi-failed",
                    "activateibmcfw-failed",
                    "activateiom-failed",
                    "activateucsm-failed",
                    "activation-failed",
                    "analyze-impact-failed",
                    "any",
                    "apply-catalog-failed",
                    "apply-config-failed",
                    "apply-failed",
                    "apply-host-firmware-failed",
                    "apply-identifiers-failed",
                    "apply-physical-failed",
                    "apply-policies-failed",
                    "apply-rename-failed",
                    "apply-template-failed",
                    "apply-throttle-failed",
                    "assignment-failed",
                    "association-failed",
                    "authenticate-failed",
                    "auto-firmware-upgrade",
                    "b-failed",
                    "backup-local-failed",
                    "begin-failed",
                    "bios-img-update-failed",
                    "bios-post-completion-failed",
                    "blade-boot-failed",
                    "blade-boot-pnuos-failed",
                    "blade-boot-wait-failed",
                    "blade-power-off-failed",
                    "blade-power-on-failed",
                    "blade-read-smbios-failed",
                    "bmc-config-pnuos-failed",
                    "bmc-configure-conn-local-failed",
                    "bmc-configure-conn-peer-failed",
                    "bmc-inventory-failed",
                    "bmc-pre-config-pnuoslocal-failed",
                    "bmc-pre-config-pnuospeer-failed",
                    "bmc-preconfig-pnuoslocal-failed",
                    "bmc-preconfig-pnuospeer-failed",
                    "bmc-presence-failed",
                    "bmc-shutdown-diag-completed-failed",
                    "bmc-shutdown-discovered-failed",
                    "bmc-unconfig-pnuos-failed",
                    "boot-host-failed",
                    "boot-pnuos-failed",
                    "boot-wait-failed",
                    "capacity-exceeded",
                    "change-failed",
                    "check-license-failed",
                    "check-power-availability-failed",
                    "check-status-failed",
                    "clean-up-failed",
                    "cleanup-entries-failed",
                    "cleanup-failed",
                    "cleanup-local-failed",
                    "cleanup-peer-failed",
                    "cleanup-server-conn-sw-afailed",
                    "cleanup-server-conn-sw-bfailed",
                    "cleanupcimc-failed",
                    "client-creation",
                    "client-deletion",
                    "client-lost-connectivity",
                    "client-modification",
                    "client-version-mismatch",
                    "cmc-vif-down",
                    "comm-svc-config-error",
                    "condition-cause-configuration-failure",
                    "condition-cause-fault",
                    "config-bios-failed",
                    "config-discovery-mode-failed",
                    "config-error",
                    "config-failed",
                    "config-fe-local-failed",
                    "config-fe-peer-failed",
                    "config-niv-mode-failed",
                    "config-peer-failed",
                    "config-so-lfailed",
                    "config-sol-failed",
                    "config-sw-afailed",
                    "config-sw-bfailed",
                    "config-user-access-failed",
                    "config-uuid-failed",
                    "configuration-applied",
                    "configuration-applying",
                    "configuration-error",
                    "configuration-failed",
                    "configuration-failure",
                    "configuration-in-progress",
                    "configuration-not-applied",
                    "configure-end-point-failed",
                    "configure-sw-mgmt-end-point-failed",
                    "configure-vif-ns-failed",
                    "connectivity-problem",
                    "consumer-vxan-deployment-failed",
                    "controller-creation",
                    "controller-lost-connectivity",
                    "controller-modification",
                    "controller-version-mismatch",
                    "copy-ext-to-local-failed",
                    "copy-ext-to-peer-failed",
                    "copy-primary-failed",
                    "copy-remote-failed",
                    "copy-sub-failed",
                    "copy-to-local-failed",
                    "copy-to-peer-failed",
                    "core-file-generated",
                    "create-local-failed",
                    "create-remote-failed",
                    "db-connect-read-write-error",
                    "debug-wait-failed",
                    "decomission-failed",
                    "decommissioned",
                    "delete-id-consumer-map-failed",
                    "delete-local-failed",
                    "delete-primary-failed",
                    "delete-remote-failed",
                    "delete-sub-failed",
                    "deploy-failed",
                    "derive-config-failed",
                    "device-shared-storage-error",
                    "device-shared-storage-io-error",
                    "disable-afailed",
                    "disable-bfailed",
                    "disable-end-point-failed",
                    "disable-failed",
                    "disable-server-conn-sw-afailed",
                    "disable-server-conn-sw-bfailed",
                    "disable-smart-callhome-failed",
                    "disable-smart-license-failed",
                    "discover-chassis-failed",
                    "discovery-failed",
                    "discovery-in-progress",
                    "dme-data-export-failed",
                    "dme-import-failed",
                    "domain-group-missing",
                    "download-error",
                    "download-failed",
                    "download-local-failed",
                    "duplicated-assigned",
                    "duplicated-defined",
                    "election-failure",
                    "empty-pin-group",
                    "empty-pool",
                    "enable-afailed",
                    "enable-bfailed",
                    "enable-chassis-failed",
                    "enable-failed",
                    "enable-server-conn-sw-afailed",
                    "enable-server-conn-sw-bfailed",
                    "enable-smart-callhome-failed",
                    "enable-smart-license-failed",
                    "equipment-degraded",
                    "equipment-disabled",
                    "equipment-disconnected",
                    "equipment-inaccessible",
                    "equipment-inoperable",
                    "equipment-missing",
                    "equipment-offline",
                    "equipment-problem",
                    "equipment-removed",
                    "equipment-unacknowledged",
                    "evaluate-association-failed",
                    "evaluate-server-assign-failed",
                    "evaluate-status-failed",
                    "execute-failed",
                    "execute-local-failed",
                    "execute-peer-failed",
                    "execute-test-cli-failed",
                    "fabricatraffic-test-status-failed",
                    "fabricbtraffic-test-status-failed",
                    "fail-failed",
                    "fail-sync-to-fenvezo",
                    "fault",
                    "file-transfer-failed",
                    "finalize-failed",
                    "firmware-upgrade-problem",
                    "fru-problem",
                    "fsm-failed",
                    "generate-log-wait-failed",
                    "generate-report-failed",
                    "get-dependency-failed",
                    "get-dependency-timeout",
                    "get-usage-failed",
                    "get-usage-timeout",
                    "get-version-failed",
                    "global-array-storage-array-not-opted",
                    "group-cap-insufficient",
                    "ha-not-ready",
                    "hag-connect-failed",
                    "hag-disconnect-failed",
                    "hag-hostosconnect-failed",
                    "hag-pnuosconnect-failed",
                    "hag-pnuosdisconnect-failed",
                    "handle-pooling-failed",
                    "hba-img-update-failed",
                    "health-led-amber",
                    "host-connect-failed",
                    "host-disconnect-failed",
                    "host-ident-failed",
                    "host-inventory-failed",
                    "host-policy-failed",
                    "host-server-diag-failed",
                    "host-server-diag-status-failed",
                    "hostosconfig-failed",
                    "hostosident-failed",
                    "hostospolicy-failed",
                    "hostosvalidate-failed",
                    "identify-failed",
                    "identity-unestablishable",
                    "image-cannot-boot",
                    "image-deleted",
                    "image-unusable",
                    "import-failed",
                    "import-from-xml-failed",
                    "import-timeout",
                    "in-maintenance",
                    "inaccessible-vlan-referenced",
                    "incompatible-speed",
                    "insufficient-resources",
                    "insufficiently-equipped",
                    "interface-failed",
                    "internal-add-failed",
                    "internal-delete-failed",
                    "invalid-config",
                    "invalid-keyring-certificate",
                    "invalid-trustpoint-cert-chain",
                    "leadershipchange",
                    "license-file-not-deleted",
                    "license-file-uninstallable",
                    "license-graceperiod-10days",
                    "license-graceperiod-119days",
                    "license-graceperiod-30days",
                    "license-graceperiod-60days",
                    "license-graceperiod-90days",
                    "license-graceperiod-entered",
                    "license-graceperiod-expired",
                    "license-insufficient",
                    "limit-reached",
                    "lin",
                    "link-down",
                    "link-missing",
                    "local-disk-fw-update-failed",
                    "local-failed",
                    "log-capacity",
                    "maintenance-failed",
                    "make-cfg-dirs-failed",
                    "management-services-failure",
                    "management-services-unresponsive",
                    "matching-qualifier-error",
                    "membership-down",
                    "mgmtif-down",
                    "missing-array-auto-config-policy",
                    "missing-array-auto-config-ref",
                    "missing-qualifier",
                    "mount-local-failed",
                    "mount-peer-failed",
                    "move-cfg-dirs-from-tmp-location-failed",
                    "move-cfg-dirs-to-tmp-location-failed",
                    "named-policy-unresolved",
                    "new-link",
                    "nic-config-hostoslocal-failed",
                    "nic-config-hostospeer-failed",
                    "nic-config-local-failed",
                    "nic-config-peer-failed",
                    "nic-config-pnuoslocal-failed",
                    "nic-config-pnuospeer-failed",
                    "nic-img-update-failed",
                    "nic-inventory-local-failed",
                    "nic-inventory-peer-failed",
                    "nic-presence-local-failed",
                    "nic-presence-peer-failed",
                    "nic-unconfig-hostoslocal-failed",
                    "nic-unconfig-hostospeer-failed",
                    "nic-unconfig-local-failed",
                    "nic-unconfig-peer-failed",
                    "nic-unconfig-pnuoslocal-failed",
                    "nic-unconfig-pnuospeer-failed",
                    "no-ack-from-bios",
                    "no-cap-fail",
                    "non-existent-scheduler",
                    "not-found",
                    "not-in-compliance",
                    "old-chassis-component-firmware",
                    "old-firmware",
                    "operational-state-down",
                    "peer-add-failed",
                    "peer-delete-failed",
                    "peer-failed",
                    "performance-problem",
                    "persist-failed",
                    "ping-failed",
                    "pnuosconfig-failed",
                    "pnuosconn-status-failed",
                    "pnuosconnectivity-failed",
                    "pnuosident-failed",
                    "pnuosinventory-failed",
                    "pnuoslocal-disk-config-failed",
                    "pnuospolicy-failed",
                    "pnuosscrub-failed",
                    "pnuosself-test-failed",
                    "pnuosunconfig-failed",
                    "pnuosunload-drivers-failed",
                    "pnuosvalidate-failed",
                    "poll-activate-of-localfi-failed",
                    "poll-activate-of-remotefi-failed",
                    "poll-activate-ofiom-failed",
                    "poll-activate-ofucsm-failed",
                    "poll-board-ctrl-update-status-failed",
                    "poll-post-disk-zone-storage-invcimc-failed",
                    "poll-update-of-adaptor-failed",
                    "poll-update-ofcimc-failed",
                    "poll-update-ofiom-failed",
                    "poll-update-status-failed",
                    "poll-update-status-local-failed",
                    "poll-update-status-peer-failed",
                    "port-failed",
                    "port-inventory-sw-afailed",
                    "port-inventory-sw-bfailed",
                    "power-cap-fail",
                    "power-consumption-hit-limit",
                    "power-off-failed",
                    "power-on-failed",
                    "power-problem",
                    "powered-off",
                    "pre-sanitize-failed",
                    "prepare-for-boot-failed",
                    "prepare-for-update-failed",
                    "primary-failed",
                    "primary-vlan-missing-for-community",
                    "primary-vlan-missing-for-isolated",
                    "primary-vlan-missing-isolated",
                    "process-id-consumer-map-failed",
                    "propogate-ep-settings-failed",
                    "propogate-ep-time-zone-settings-local-failed",
                    "propogate-ep-time-zone-settings-peer-failed",
                    "propogate-ep-time-zone-settings-to-adaptors-local-failed",
                    "propogate-ep-time-zone-settings-to-adaptors-peer-failed",
                    "propogate-ep-time-zone-settings-to-fex-iom-local-failed",
                    "propogate-ep-time-zone-settings-to-fex-iom-peer-failed",
                    "provider-creation",
                    "provider-lost-connectivity",
                    "provider-modification",
                    "provider-version-mismatch",
                    "psu-failure",
                    "psu-insufficient",
                    "psu-redundancy-fail",
                    "push-shared-secret-failed",
                    "push-vxan-failed",
                    "quiesce-mgmt-controller-failed",
                    "quiesce-ops-mgr-failed",
                    "quiesce-policy-mgr-failed",
                    "quiesce-res-mgr-failed",
                    "quiesce-stats-mgr-failed",
                    "quiesceidmgr-failed",
                    "read-smbios-failed",
                    "reconfig-bios-failed",
                    "reconfig-uuid-failed",
                    "referenced-vlan-unresolvable",
                    "referenced-vsan-unresolvable",
                    "refresh-state-failed",
                    "register-client-failed",
                    "register-device-failed",
                    "registration-failed",
                    "release-all-failed",
                    "release-failed",
                    "release-many-failed",
                    "remote-failed",
                    "remote-operation-fail",
                    "remove-config-failed",
                    "remove-local-failed",
                    "removevmedia-local-failed",
                    "removevmedia-peer-failed",
                    "replace-id-acquirer-failed",
                    "report-failed",
                    "report-id-domain-map-failed",
                    "report-results-failed",
                    "request-failed",
                    "rescan-images-failed",
                    "reset-failed",
                    "reset-local-failed",
                    "reset-remote-failed",
                    "resetibmc-failed",
                    "resolve-all-failed",
                    "resolve-boot-config-failed",
                    "resolve-failed",
                    "resolve-hostpack-policy-failed",
                    "resolve-identifiers-failed",
                    "resolve-maint-policy-failed",
                    "resolve-many-failed",
                    "resolve-network-templates-failed",
                    "resolve-policies-failed",
                    "resolve-schedule-failed",
                    "resolve-static-identifiers-failed",
                    "restart-failed",
                    "restore-config-fe-local-failed",
                    "restore-config-fe-peer-failed",
                    "retry-register-device-failed",
                    "retry-report-failed",
                    "retry-unregister-device-failed",
                    "role-config-failed",
                    "sanitize-failed",
                    "satellite-connection-absent",
                    "satellite-connection-init",
                    "satellite-mis-connected",
                    "secondary-failed",
                    "send-change-failed",
                    "send-inventory-failed",
                    "serial-debug-connect-failed",
                    "serial-debug-disconnect-failed",
                    "serial-debug-pnuosconnect-failed",
                    "serial-debug-pnuosdisconnect-failed",
                    "server-assigned",
                    "server-associated",
                    "server-associating",
                    "server-deassociating",
                    "server-failed",
                    "server-identification-problem",
                    "server-inaccessible",
                    "server-moved",
                    "server-unassigned",
                    "server-unassociated",
                    "service-registry-version-mismatch",
                    "set-cert-conf-local-failed",
                    "set-diag-user-failed",
                    "set-ep-afailed",
                    "set-ep-bfailed",
                    "set-ep-local-failed",
                    "set-ep-peer-failed",
                    "set-key-ring-local-failed",
                    "set-key-ring-peer-failed",
                    "set-local-failed",
                    "set-peer-failed",
                    "set-realm-failed",
                    "set-realm-local-failed",
                    "set-realm-peer-failed",
                    "set-user-local-failed",
                    "set-user-peer-failed",
                    "setup-vmedia-local-failed",
                    "setup-vmedia-peer-failed",
                    "setupvmedia-peer-failed",
                    "shutdown-failed",
                    "sol-redirect-disable-failed",
                    "sol-redirect-enable-failed",
                    "speed-reduced",
                    "start-fabricatraffic-test-failed",
                    "start-fabricbtraffic-test-failed",
                    "start-failed",
                    "state-disable-failed",
                    "state-enable-failed",
                    "stopvmedia-local-failed",
                    "stopvmedia-peer-failed",
                    "storage-blade-already-in-use",
                    "storage-blade-not-in-discovery-mode",
                    "storage-ctlr-img-update-failed",
                    "success-failed",
                    "svcReg-modification",
                    "sw-config-hostoslocal-failed",
                    "sw-config-hostospeer-failed",
                    "sw-config-local-failed",
                    "sw-config-peer-failed",
                    "sw-config-pnuoslocal-failed",
                    "sw-config-pnuospeer-failed",
                    "sw-config-port-niv-local-failed",
                    "sw-config-port-niv-peer-failed",
                    "sw-configure-conn-local-failed",
                    "sw-configure-conn-peer-failed",
                    "sw-pnuosconnectivity-local-failed",
                    "sw-pnuosconnectivity-peer-failed",
                    "sw-unconfig-hostoslocal-failed",
                    "sw-unconfig-hostospeer-failed",
                    "sw-unconfig-local-failed",
                    "sw-unconfig-peer-failed",
                    "sw-unconfig-pnuoslocal-failed",
                    "sw-unconfig-pnuospeer-failed",
                    "sw-unconfig-port-niv-local-failed",
                    "sw-unconfig-port-niv-peer-failed",
                    "sw-unconfigure-local-failed",
                    "sw-unconfigure-peer-failed",
                    "switch-failed",
                    "sync-bladeaglocal-failed",
                    "sync-bladeagremote-failed",
                    "sync-failed",
                    "sync-hostagentaglocal-failed",
                    "sync-hostagentagremote-failed",
                    "sync-nicaglocal-failed",
                    "sync-nicagremote-failed",
                    "sync-portaglocal-failed",
                    "sync-portagremote-failed",
                    "teardown-vmedia-local-failed",
                    "teardown-vmedia-peer-failed",
                    "tftp-server-error",
                    "thermal-problem",
                    "threshold-crossed",
                    "throttle-wait-failed",
                    "transition",
                    "fenvezo-check-vxan-deployment-to-fenvezo-failed",
                    "fenvezo-process-failure",
                    "un-identify-local-failed",
                    "un-identify-peer-failed",
                    "un-registration-failed",
                    "unassociated",
                    "unassociated-vlan",
                    "unconfig-bios-failed",
                    "unconfig-so-lfailed",
                    "unconfig-sol-failed",
                    "unconfig-user-access-failed",
                    "unconfig-uuid-failed",
                    "unconfiguration-in-progress",
                    "under-test",
                    "unexpected-number-of-links",
                    "ungrouped-domain",
                    "unidentifiable-fru",
                    "unknown",
                    "unmount-local-failed",
                    "unmount-peer-failed",
                    "unpack-local-failed",
                    "unregister-device-failed",
                    "unsupported-connectivity-configuration",
                    "unsupported-transceiver",
                    "update-adaptor-failed",
                    "update-adaptor-nw-fw-local-failed",
                    "update-adaptor-nw-fw-peer-failed",
                    "update-attr-failed",
                    "update-board-ctrl-request-failed",
                    "update-connectivity-failed",
                    "update-eth-mon-failed",
                    "update-fc-mon-failed",
                    "update-local-failed",
                    "update-remote-failed",
                    "update-request-failed",
                    "update-request-local-failed",
                    "update-request-peer-failed",
                    "updatecimc-failed",
                    "updateibmcfw-failed",
                    "updateiom-failed",
                    "upload-failed",
                    "validate-configuration-failed",
                    "validate-local-failed",
                    "validate-remote-failed",
                    "verify-failed",
                    "verify-local-failed",
                    "verify-phys-config-failed",
                    "verify-registration-failed",
                    "verify-remote-failed",
                    "version-incompatible",
                    "vif-down",
                    "voltage-problem",
                    "vsan-misconfigured",
                    "vxan-config-failed",
                    "vxan-range-check-to-fenvezo-failed",
                    "wait-failed",
                    "wait-for-adaptor-nw-fw-update-local-failed",
                    "wait-for-adaptor-nw-fw-update-peer-failed",
                    "wait-for-assoc-completion-failed",
                    "wait-for-conn-ready-failed",
                    "wait-for-consumer-receiving-vxan-failed",
                    "wait-for-deploy-failed",
                    "wait-for-firmware-apply-failed",
                    "wait-for-maint-permission-failed",
                    "wait-for-maint-window-failed",
                    "wait-foribmcfw-update-failed",
                    "wait-on-phys-failed"}, IgnoreCase=false)]
        [System.Management.Automation.ParameterAttribute()]
        public string Cause {
            get {
                return cause;
            }
            set {
                cause = value;
            }
        }

        /// <summary>
        /// Any string of 0 to 512 characters passes. A bound empty string still produces an
        /// equality clause whose value is "".
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        [System.Management.Automation.ValidateLengthAttribute(0, 512)]
        public string ChangeSet {
            get {
                return changeSet;
            }
            set {
                changeSet = value;
            }
        }

        /// <summary>
        /// The pattern requires four digits, a hyphen, two digits, a hyphen, two digits, "T", then
        /// three colon-separated pairs of digits, with an optional dot and exactly three more
        /// digits. A time zone suffix is rejected. It checks only that digits are present, not
        /// their ranges, so a month of 99 still matches.
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        [System.Management.Automation.ValidatePatternAttribute("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})" +
            "){0,1}$")]
        [Calranex.Ucs.Core.Cmdlets.DateTimeAttribute()]
        public string Created {
            get {
                return created;
            }
            set {
                created = value;
            }
        }

        /// <summary>
        /// Allows 0 to 384 characters drawn from letters, digits, space and the listed punctuation.
        /// Characters such as the double quote, apostrophe, backslash, caret, backtick, angle
        /// brackets and "=" fail validation, as does any non-ASCII letter.
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        [System.Management.Automation.ValidatePatternAttribute("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,384}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                descr = value;
            }
        }

        /// <summary>
        /// Length is limited to 256 characters, and the value is matched as a whole through
        /// equality, not by prefix.
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        [System.Management.Automation.ValidateLengthAttribute(0, 256)]
        public string Dn {
            get {
                return dn;
            }
            set {
                dn = value;
            }
        }

        /// <summary>
        /// A string of up to 510 characters, compared as text. A numeric-looking code such as
        /// "F0001" must match the stored text exactly.
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        [System.Management.Automation.ValidateLengthAttribute(0, 510)]
        public string FaultCode {
            get {
                return faultCode;
            }
            set {
                faultCode = value;
            }
        }

        /// <summary>
        /// One of the seven severity names, matched case-sensitively. OrigSeverity and PrevSeverity
        /// accept the same set.
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        [System.Management.Automation.ValidateSetAttribute(new string[] {
                    "cleared",
                    "condition",
                    "critical",
                    "info",
                    "major",
                    "minor",
                    "warning"}, IgnoreCase=false)]
        public string HighestSeverity {
            get {
                return highestSeverity;
            }
            set {
                highestSeverity = value;
            }
        }

        /// <summary>
        /// Has no validation attribute; any ulong value binds. It is sent in decimal through
        /// ToString.
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        public ulong Id {
            get {
                return id;
            }
            set {
                id = value;
            }
        }

        /// <summary>
        /// Uses the same timestamp pattern as Created, with the same limits: digits only, an
        /// optional three-digit fraction and no time zone.
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        [System.Management.Automation.ValidatePatternAttribute("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})" +
            "){0,1}$")]
        [Calranex.Ucs.Core.Cmdlets.DateTimeAttribute()]
        public string LastTransition {
            get {
                return lastTransition;
            }
            set {
                lastTransition = value;
            }
        }

        /// <summary>
        /// Every element of the array must be one of the listed flags, case-sensitive. The whole
        /// array becomes a single all-bits clause, so a fault matches only if it carries every flag
        /// given, for example both "flapping" and "soaking-raise".
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        [System.Management.Automation.ValidateSetAttribute(new string[] {
                    "defaultValue",
                    "flapping",
                    "none",
                    "pinned",
                    "soaking-clear",
                    "soaking-raise",
                    "suppressed"}, IgnoreCase=false)]
        public string[] Lc {
            get {
                return lc;
            }
            set {
                lc = value;
            }
        }

        /// <summary>
        /// The ushort type limits values to 0 through 65535, and larger numbers fail at binding. A
        /// bound value is compared as its decimal text.
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        public ushort Occur {
            get {
                return occur;
            }
            set {
                occur = value;
            }
        }

        /// <summary>
        /// Takes the same seven-name, case-sensitive set as HighestSeverity, filtering on the
        /// origSeverity property.
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        [System.Management.Automation.ValidateSetAttribute(new string[] {
                    "cleared",
                    "condition",
                    "critical",
                    "info",
                    "major",
                    "minor",
                    "warning"}, IgnoreCase=false)]
        public string OrigSeverity {
            get {
                return origSeverity;
            }
            set {
                origSeverity = value;
            }
        }

        /// <summary>
        /// Takes the same seven-name set again, filtering on prevSeverity. Combined with
        /// OrigSeverity in one input, both clauses must hold because they are ANDed.
        /// </summary>
        [System.Management.Automation.ParameterAttribute()]
        [System.Management.Automation.ValidateSetAttribute(new string[] {
                    "cleared",
                    "condition",
                    "critical",
                    "info",
                    "major",
                    "minor",
                    "warning"}, IgnoreCase=false)]
        public string PrevSeverity {
            get {
                return prevSeverity;
            }
            set {
                prevSeverity = value;
            }
        }
    }
}
