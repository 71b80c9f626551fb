/*
 * Implements a PowerShell Get cmdlet that queries a UCS Central connection for objects of class
 * equipmentCPMeta. GetCmdletArgs copies each bound parameter into an args object and records it as
 * one of sixteen bits in BoundParameters. ProcessUcsTask turns each args object into an AND group
 * of equality conditions, plus an optional dn prefix from a piped EquipmentChassisProfile and an
 * optional user filter. It ORs the groups into one FilterFilter, issues a single
 * configResolveClass request, and passes the reply to CmdletUtils.HandleConfigResolveClass as
 * EquipmentCPMeta. DeductUcsHandle offers the piped profile's handle when one exists.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets {
    #region GetCmdlet
    /// <summary>
    /// All is the default set. The EquipmentChassisProfile set applies once a profile is bound.
    /// Every parameter without a named set belongs to both sets.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentCPMeta", DefaultParameterSetName = "All")]
    [OutputType(typeof(EquipmentCPMeta), typeof(ManagedObject))]
    public class GetUcsCentralEquipmentCPMeta : UcsCentralConnCmdlet {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentCPMeta";

        /// <summary>
        /// Backing fields for the parameters below. Only those whose parameter was bound are copied
        /// into the args object, so an unbound field never affects the query.
        /// </summary>
        private EquipmentChassisProfile equipmentChassisProfile;
        private string chassisDn;
        private string configQualifier;
        private string cpRefresh;
        private string dn;
        private string guid;
        private string isRename;
        private string needIdReEvaluate;
        private string newCPDN;
        private string oldCPDN;
        private string operationCode;
        private string operationCodeClearance;
        private string ownershipState;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #region Parameters
        /// <summary>
        /// Mandatory only in its own set, and taken from the pipeline. The profile's Dn later
        /// becomes a prefix that each result's dn must start with, followed by a slash.
        /// </summary>
        [Parameter(ParameterSetName = "EquipmentChassisProfile", Mandatory = true, ValueFromPipeline = true)]
        public EquipmentChassisProfile EquipmentChassisProfile {
            get { return equipmentChassisProfile; }
            set { equipmentChassisProfile = value; }
        }

        /// <summary>
        /// Compared exactly with chassisDn. Validation allows 0 to 256 characters, so an empty
        /// string passes and is sent as an empty match value.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string ChassisDn {
            get { return chassisDn; }
            set { chassisDn = value; }
        }

        /// <summary>
        /// Exactly two values are allowed, and the match is case-sensitive because IgnoreCase is
        /// false. The chosen value is sent unchanged.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "defaultValue", "not-applicable" }, IgnoreCase = false)]
        public string ConfigQualifier {
            get { return configQualifier; }
            set { configQualifier = value; }
        }

        /// <summary>
        /// Accepts only "disabled" or "enabled", case-sensitively. The string itself is the
        /// equality value, with no conversion to a boolean in this cmdlet.
        /// </summary>
        [BooleanAttribute(false, false, false, true)]
        [Parameter]
        [ValidateSet(new string[] { "disabled", "enabled" }, IgnoreCase = false)]
        public string CpRefresh {
            get { return cpRefresh; }
            set { cpRefresh = value; }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// Compared as a string of 0 to 510 characters. No GUID format is checked here, so any text
        /// within that length is sent as it stands.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Guid {
            get { return guid; }
            set { guid = value; }
        }

        /// <summary>
        /// Four spellings are accepted and each is sent as typed. "yes" and "true" therefore
        /// produce different filter values, because nothing here maps one to the other.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "false", "no", "true", "yes" }, IgnoreCase = false)]
        [BooleanAttribute(true, true, false, false)]
        public string IsRename {
            get { return isRename; }
            set { isRename = value; }
        }

        /// <summary>
        /// Only "no" or "yes", lowercase, because IgnoreCase is false.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "no", "yes" }, IgnoreCase = false)]
        [BooleanAttribute(false, true, false, false)]
        public string NeedIdReEvaluate {
            get { return needIdReEvaluate; }
            set { needIdReEvaluate = value; }
        }

        /// <summary>
        /// NewCPDN and OldCPDN each accept 0 to 510 characters and are compared exactly with the
        /// properties of the same name, first letter lowered.
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string NewCPDN {
            get { return newCPDN; }
            set { newCPDN = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string OldCPDN {
            get { return oldCPDN; }
            set { oldCPDN = value; }
        }

        /// <summary>
        /// One of five lowercase codes, matched exactly against operationCode.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "associate", "deletion", "disassociate", "no-op", "rename" }, IgnoreCase = false)]
        public string OperationCode {
            get { return operationCode; }
            set { operationCode = value; }
        }

        /// <summary>
        /// Like CpRefresh, it takes "disabled" or "enabled" and sends the string unchanged.
        /// </summary>
        [BooleanAttribute(false, false, false, true)]
        [Parameter]
        [ValidateSet(new string[] { "disabled", "enabled" }, IgnoreCase = false)]
        public string OperationCodeClearance {
            get { return operationCodeClearance; }
            set { operationCodeClearance = value; }
        }

        /// <summary>
        /// One of four lowercase states, matched exactly against ownershipState.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "delete-pending", "disassoc-pending", "global-controlled", "localized" }, IgnoreCase = false)]
        public string OwnershipState {
            get { return ownershipState; }
            set { ownershipState = value; }
        }

        /// <summary>
        /// Only whether it was bound decides if child objects are returned.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Converted by CmdletUtils.ConvertToAbstractFilter for class equipmentCPMeta, then ANDed
        /// with the other conditions from the same args object.
        /// </summary>
        [Parameter]
        public string Filter {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Adds free-form equality conditions. Each non-empty key names a property after
        /// CmdletUtils.FirstCharLower, and a null value is matched as "".
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion

        /// <summary>
        /// Snapshot of one call's parameters, read later by the static worker. The constants run
        /// from 1 &lt;&lt; 0 to 1 &lt;&lt; 15 in declaration order. Binding ChassisDn (0x2) and
        /// OwnershipState (0x1000) gives BoundParameters 0x1002. A new parameter must take a free
        /// bit, at most 1 &lt;&lt; 63 for a ulong.
        /// </summary>
        protected class GetUcsCentralEquipmentCPMetaArgs : UcsCmdletArgs {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_EQUIPMENT_CHASSIS_PROFILE = "EquipmentChassisProfile";
            #region Properties
            public const ulong ARGS_PARAM_EQUIPMENT_CHASSIS_PROFILE = 0x1UL << 0;
            public EquipmentChassisProfile EquipmentChassisProfile { get; set; }
            public const ulong ARGS_PARAM_CHASSIS_DN = 0x1UL << 1;
            public string ChassisDn { get; set; }
            public const ulong ARGS_PARAM_CONFIG_QUALIFIER = 0x1UL << 2;
            public string ConfigQualifier { get; set; }
            public const ulong ARGS_PARAM_CP_REFRESH = 0x1UL << 3;
            public string CpRefresh { get; set; }
            public const ulong ARGS_PARAM_DN = 0x1UL << 4;
            public string Dn { get; set; }
            public const ulong ARGS_PARAM_GUID = 0x1UL << 5;
            public string Guid { get; set; }
            public const ulong ARGS_PARAM_IS_RENAME = 0x1UL << 6;
            public string IsRename { get; set; }
            public const ulong ARGS_PARAM_NEED_ID_RE_EVALUATE = 0x1UL << 7;
            public string NeedIdReEvaluate { get; set; }
            public const ulong ARGS_PARAM_NEW_CPDN = 0x1UL << 8;
            public string NewCPDN { get; set; }
            public const ulong ARGS_PARAM_OLD_CPDN = 0x1UL << 9;
            public string OldCPDN { get; set; }
            public const ulong ARGS_PARAM_OPERATION_CODE = 0x1UL << 10;
            public string OperationCode { get; set; }
            public const ulong ARGS_PARAM_OPERATION_CODE_CLEARANCE = 0x1UL << 11;
            public string OperationCodeClearance { get; set; }
            public const ulong ARGS_PARAM_OWNERSHIP_STATE = 0x1UL << 12;
            public string OwnershipState { get; set; }
            public const ulong ARGS_PARAM_HIERARCHY = 0x1UL << 13;
            public SwitchParameter Hierarchy { get; set; }
            public const ulong ARGS_PARAM_FILTER = 0x1UL << 14;
            public string Filter { get; set; }
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x1UL << 15;
            public Hashtable XtraProperty { get; set; }
            #endregion
        }

        /// <summary>
        /// Each IsBound check both copies the value and ORs in the matching bit. Forgetting the bit
        /// would leave the value ignored, because the worker tests bits, not values.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralEquipmentCPMetaArgs args = new GetUcsCentralEquipmentCPMetaArgs();
            args.ParameterSetName = ParameterSetName;
            #region Populate Args
            if (IsBound("EquipmentChassisProfile")) {
                args.EquipmentChassisProfile = equipmentChassisProfile;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_EQUIPMENT_CHASSIS_PROFILE;
            }
            if (IsBound("ChassisDn")) {
                args.ChassisDn = chassisDn;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_CHASSIS_DN;
            }
            if (IsBound("ConfigQualifier")) {
                args.ConfigQualifier = configQualifier;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_CONFIG_QUALIFIER;
            }
            if (IsBound("CpRefresh")) {
                args.CpRefresh = cpRefresh;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_CP_REFRESH;
            }
            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Guid")) {
                args.Guid = guid;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_GUID;
            }
            if (IsBound("IsRename")) {
                args.IsRename = isRename;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_IS_RENAME;
            }
            if (IsBound("NeedIdReEvaluate")) {
                args.NeedIdReEvaluate = needIdReEvaluate;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_NEED_ID_RE_EVALUATE;
            }
            if (IsBound("NewCPDN")) {
                args.NewCPDN = newCPDN;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_NEW_CPDN;
            }
            if (IsBound("OldCPDN")) {
                args.OldCPDN = oldCPDN;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_OLD_CPDN;
            }
            if (IsBound("OperationCode")) {
                args.OperationCode = operationCode;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_OPERATION_CODE;
            }
            if (IsBound("OperationCodeClearance")) {
                args.OperationCodeClearance = operationCodeClearance;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_OPERATION_CODE_CLEARANCE;
            }
            if (IsBound("OwnershipState")) {
                args.OwnershipState = ownershipState;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_OWNERSHIP_STATE;
            }
            if (IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            #endregion
            return args;
        }

        /// <summary>
        /// Returns a one-element array with the profile's handle only when the profile and its
        /// handle are both non-null; otherwise it returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if (equipmentChassisProfile != null && equipmentChassisProfile.GetHandle() != null) {
                return new BaseHandle[] { equipmentChassisProfile.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Always chooses the config-resolve task type; neither argument is consulted.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.UCSTASKTYPE_CONFIGRESOLVE;
        }

        /// <summary>
        /// Passes the control block cb to the static worker, where its DumpXml flag is forwarded
        /// with the request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Reads element 0 after the loop, so cmdletArgs must not be empty. The foreach casts every
        /// element to GetUcsCentralEquipmentCPMetaArgs.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            OrFilter orFilter = new OrFilter();
            // Each args object is reduced to one AND group. The groups are ORed, so a single
            // request answers for all of them.
            foreach (GetUcsCentralEquipmentCPMetaArgs moArgs in cmdletArgs) {
                string inDn = null;

                // The prefix is taken only when the profile parameter was bound. Otherwise inDn
                // stays null and no prefix condition is added.
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_EQUIPMENT_CHASSIS_PROFILE)) {
                    inDn = moArgs.EquipmentChassisProfile.Dn;
                }

                // Conditions from a bound parameter are added in declaration order, then
                // XtraProperty, then the parent prefix, then the user filter. Order does not
                // change the AND result.
                AndFilter andFilter = new AndFilter();
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_CHASSIS_DN)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentCPMeta",
                        Property = "chassisDn",
                        Value = moArgs.ChassisDn.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_CONFIG_QUALIFIER)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentCPMeta",
                        Property = "configQualifier",
                        Value = moArgs.ConfigQualifier.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_CP_REFRESH)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentCPMeta",
                        Property = "cpRefresh",
                        Value = moArgs.CpRefresh.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentCPMeta",
                        Property = "dn",
                        Value = moArgs.Dn.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_GUID)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentCPMeta",
                        Property = "guid",
                        Value = moArgs.Guid.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_IS_RENAME)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentCPMeta",
                        Property = "isRename",
                        Value = moArgs.IsRename.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_NEED_ID_RE_EVALUATE)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentCPMeta",
                        Property = "needIdReEvaluate",
                        Value = moArgs.NeedIdReEvaluate.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_NEW_CPDN)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentCPMeta",
                        Property = "newCPDN",
                        Value = moArgs.NewCPDN.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_OLD_CPDN)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentCPMeta",
                        Property = "oldCPDN",
                        Value = moArgs.OldCPDN.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_OPERATION_CODE)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentCPMeta",
                        Property = "operationCode",
                        Value = moArgs.OperationCode.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_OPERATION_CODE_CLEARANCE)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentCPMeta",
                        Property = "operationCodeClearance",
                        Value = moArgs.OperationCodeClearance.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_OWNERSHIP_STATE)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentCPMeta",
                        Property = "ownershipState",
                        Value = moArgs.OwnershipState.ToString()
                    });
                }
                // The foreach casts each Hashtable key to string. A null or empty key is skipped.
                // A value of 3 is sent as "3".
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string prop in moArgs.XtraProperty.Keys) {
                        if (!string.IsNullOrEmpty(prop)) {
                            andFilter.AddChild(new EqFilter() {
                                Class = "equipmentCPMeta",
                                Property = CmdletUtils.FirstCharLower(prop),
                                Value = moArgs.XtraProperty[prop] == null ? "" : moArgs.XtraProperty[prop].ToString()
                            });
                        }
                    }
                }

                #region Filter set by parent
                // Example: inDn "org-root/cp-a.b" gives "^org-root/cp-a\.b/". Regex.Escape makes
                // the dot literal. The trailing slash keeps out the profile itself and a sibling
                // such as "org-root/cp-a.bc".
                if (!string.IsNullOrEmpty(inDn)) {
                    andFilter.AddChild(new WcardFilter {
                        Class = "equipmentCPMeta",
                        Property = "dn",
                        Value = @"^" + Regex.Escape(inDn) + @"/"
                    });
                }
                #endregion

                #region Filter set by user
                // FixFilter adjusts the converted tree for class equipmentCPMeta before it joins
                // the AND.
                if (moArgs.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(moArgs.Filter, "equipmentCPMeta");
                    CmdletUtils.FixFilter(userFilter, "equipmentCPMeta");
                    andFilter.AddChild(userFilter);
                }
                #endregion

                #region Add single AndFilter to OrFilter
                // Two or more conditions go through HandleFilterMaxComponentLimit, with the
                // handle, as an AND. A single condition is added without a wrapper. Zero
                // conditions leave this args object out of the OR entirely.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andFilter.GetChildCount() == 1) {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(child);
                    }
                }
                #endregion
            }

            FilterFilter filter = null;
            #region Add all AndFilter to single FilterFilter
            // Several groups become a limited OR inside a new FilterFilter, and one group is
            // placed in it directly. With no groups at all, filter remains null and that null is
            // passed to the request.
            if (orFilter.GetChildCount() > 1) {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } else if (orFilter.GetChildCount() == 1) {
                filter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>()) {
                    filter.AddChild(child);
                }
            }
            #endregion

            // Only the first args object decides Hierarchy for the whole request. Its bound state
            // becomes the string "true" or "false".
            GetUcsCentralEquipmentCPMetaArgs moArgs0 = cmdletArgs[0] as GetUcsCentralEquipmentCPMetaArgs;
            #region Get
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs,
                        "equipmentCPMeta",
                        filter,
                        moArgs0.IsBound(GetUcsCentralEquipmentCPMetaArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"
                        , cb.DumpXml
                        , (string)null
                        , (string)null
                        , (ushort)0
                        , (ushort)0);
            // The reply is handled with EquipmentCPMeta as the type argument, together with the
            // task and control block.
            CmdletUtils.HandleConfigResolveClass<EquipmentCPMeta>(task, hUcs, cResolveClass, cb);
            #endregion
        }
    }
    #endregion
}
