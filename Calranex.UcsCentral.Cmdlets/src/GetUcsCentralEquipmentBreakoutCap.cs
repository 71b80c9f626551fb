/*
 * Implements a PowerShell Get cmdlet that queries a UCS Central connection for objects of class
 * equipmentBreakoutCap. GetCmdletArgs copies each bound parameter into an args object and sets
 * that parameter's bit in BoundParameters. The static ProcessUcsTask reads only those args
 * objects, never the cmdlet fields. It builds one AND group of conditions per args object and ORs
 * the groups. It then sends a single configResolveClass request and hands the reply to
 * CmdletUtils.HandleConfigResolveClass. DeductUcsHandle takes the connection from a piped
 * EquipmentSwitchCapProvider when it carries a handle.
 */
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets {
    #region GetCmdlet
    /// <summary>
    /// The default set All is used when no provider is bound. Parameters that name no set belong to
    /// both sets.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentBreakoutCap", DefaultParameterSetName = "All")]
    [OutputType(typeof(EquipmentBreakoutCap), typeof(ManagedObject))]
    public class GetUcsCentralEquipmentBreakoutCap : UcsCentralConnCmdlet {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentBreakoutCap";

        /// <summary>
        /// Backing fields for the parameters below. A field reaches the query only if its parameter
        /// was bound, whatever value it holds.
        /// </summary>
        private EquipmentSwitchCapProvider equipmentSwitchCapProvider;
        private string dn;
        private string name;
        private string phyPortBitmask;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #region Parameters
        /// <summary>
        /// Mandatory only in its own set, and bound from the pipeline. Its Dn becomes a prefix
        /// condition, so only objects below that provider are returned.
        /// </summary>
        [Parameter(ParameterSetName = "EquipmentSwitchCapProvider", Mandatory = true, ValueFromPipeline = true)]
        public EquipmentSwitchCapProvider EquipmentSwitchCapProvider {
            get { return equipmentSwitchCapProvider; }
            set { equipmentSwitchCapProvider = value; }
        }

        /// <summary>
        /// Compared exactly with each object's dn. Validation allows 0 to 256 characters, so an
        /// empty string is accepted and sent as an empty match value.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// The pattern admits 0 to 16 characters taken from letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Case-sensitive because IgnoreCase is false: "p1" passes and "P1" is rejected. The
        /// accepted value is sent unchanged as an equality match on phyPortBitmask.
        /// </summary>
        [ValidateSet(new string[] { "all", "defaultValue", "p1", "p10", "p11", "p12", "p13", "p14", "p15", "p16", "p17", "p18", "p19", "p2", "p20", "p21", "p22", "p23", "p24", "p25", "p26", "p27", "p28", "p29", "p3", "p30", "p31", "p32", "p33", "p34", "p35", "p36", "p37", "p38", "p39", "p4", "p40", "p41", "p42", "p43", "p44", "p45", "p46", "p47", "p48", "p5", "p6", "p7", "p8", "p9" }, IgnoreCase = false)]
        [Parameter]
        public string PhyPortBitmask {
            get { return phyPortBitmask; }
            set { phyPortBitmask = value; }
        }

        /// <summary>
        /// Only whether it was bound decides if child objects are returned.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        [Parameter]
        public string Filter {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Each non-empty key adds one more equality condition, with the key passed through
        /// CmdletUtils.FirstCharLower. A null value is matched as "".
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion

        /// <summary>
        /// Snapshot of one call's parameters. Each ARGS_PARAM_ constant is its own bit, from 1
        /// &lt;&lt; 0 to 1 &lt;&lt; 6. For example, binding Dn and Name gives 0x2 | 0x4 = 0x6. A
        /// new parameter needs an unused bit, otherwise IsBound could not tell two parameters
        /// apart.
        /// </summary>
        protected class GetUcsCentralEquipmentBreakoutCapArgs : UcsCmdletArgs {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_EQUIPMENT_SWITCH_CAP_PROVIDER = "EquipmentSwitchCapProvider";
            #region Properties
            public const ulong ARGS_PARAM_EQUIPMENT_SWITCH_CAP_PROVIDER = 0x1UL << 0;
            public EquipmentSwitchCapProvider EquipmentSwitchCapProvider { get; set; }
            public const ulong ARGS_PARAM_DN = 0x1UL << 1;
            public string Dn { get; set; }
            public const ulong ARGS_PARAM_NAME = 0x1UL << 2;
            public string Name { get; set; }
            public const ulong ARGS_PARAM_PHY_PORT_BITMASK = 0x1UL << 3;
            public string PhyPortBitmask { get; set; }
            public const ulong ARGS_PARAM_HIERARCHY = 0x1UL << 4;
            public SwitchParameter Hierarchy { get; set; }
            public const ulong ARGS_PARAM_FILTER = 0x1UL << 5;
            public string Filter { get; set; }
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x1UL << 6;
            public Hashtable XtraProperty { get; set; }
            #endregion
        }

        /// <summary>
        /// Uses IsBound rather than null checks, so the bound state decides what the query uses,
        /// not the field's value.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralEquipmentBreakoutCapArgs args = new GetUcsCentralEquipmentBreakoutCapArgs();
            args.ParameterSetName = ParameterSetName;
            #region Populate Args
            if (IsBound("EquipmentSwitchCapProvider")) {
                args.EquipmentSwitchCapProvider = equipmentSwitchCapProvider;
                args.BoundParameters |= GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_EQUIPMENT_SWITCH_CAP_PROVIDER;
            }
            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name")) {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("PhyPortBitmask")) {
                args.PhyPortBitmask = phyPortBitmask;
                args.BoundParameters |= GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_PHY_PORT_BITMASK;
            }
            if (IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            #endregion
            return args;
        }

        /// <summary>
        /// Returns the piped provider's handle only when both the provider and its handle are
        /// non-null; otherwise it returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if (equipmentSwitchCapProvider != null && equipmentSwitchCapProvider.GetHandle() != null) {
                return new BaseHandle[] { equipmentSwitchCapProvider.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Both arguments are ignored: every run of this cmdlet is a config-resolve query.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.UCSTASKTYPE_CONFIGRESOLVE;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// cmdletArgs must hold at least one element, because element 0 is read after the loop. The
        /// foreach casts every element to GetUcsCentralEquipmentBreakoutCapArgs.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralEquipmentBreakoutCapArgs moArgs in cmdletArgs) {
                string inDn = null;

                if (moArgs.IsBound(GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_EQUIPMENT_SWITCH_CAP_PROVIDER)) {
                    inDn = moArgs.EquipmentSwitchCapProvider.Dn;
                }

                AndFilter andFilter = new AndFilter();
                if (moArgs.IsBound(GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentBreakoutCap",
                        Property = "dn",
                        Value = moArgs.Dn.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_NAME)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentBreakoutCap",
                        Property = "name",
                        Value = moArgs.Name.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_PHY_PORT_BITMASK)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "equipmentBreakoutCap",
                        Property = "phyPortBitmask",
                        Value = moArgs.PhyPortBitmask.ToString()
                    });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // The foreach casts each key to string and skips null or empty keys. A value
                    // of 5 is sent as "5".
                    foreach (string prop in moArgs.XtraProperty.Keys) {
                        if (!string.IsNullOrEmpty(prop)) {
                            andFilter.AddChild(new EqFilter() {
                                Class = "equipmentBreakoutCap",
                                Property = CmdletUtils.FirstCharLower(prop),
                                Value = moArgs.XtraProperty[prop] == null ? "" : moArgs.XtraProperty[prop].ToString()
                            });
                        }
                    }
                }

                #region Filter set by parent
                // Example: inDn "sys/x.y" gives "^sys/x\.y/". Regex.Escape makes the dot literal.
                // The trailing slash excludes the parent itself and also a sibling such as
                // "sys/x.yz".
                if (!string.IsNullOrEmpty(inDn)) {
                    andFilter.AddChild(new WcardFilter {
                        Class = "equipmentBreakoutCap",
                        Property = "dn",
                        Value = @"^" + Regex.Escape(inDn) + @"/"
                    });
                }
                #endregion

                #region Filter set by user
                // The expression is converted for class equipmentBreakoutCap, adjusted by
                // FixFilter, and ANDed with the other conditions of the same args object.
                if (moArgs.IsBound(GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(moArgs.Filter, "equipmentBreakoutCap");
                    CmdletUtils.FixFilter(userFilter, "equipmentBreakoutCap");
                    andFilter.AddChild(userFilter);
                }
                #endregion

                #region Add single AndFilter to OrFilter
                // Two or more conditions go through HandleFilterMaxComponentLimit as an AND. A
                // single condition is added bare. An args object with no conditions adds nothing
                // to the OR.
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
            // The same reduction, one level up. Several groups become a limited OR inside a
            // FilterFilter, and a single one is placed directly. With none, filter stays null and
            // is sent as null.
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

            // Hierarchy comes from the first args object alone, so it applies to the whole request
            // whatever later elements bound.
            GetUcsCentralEquipmentBreakoutCapArgs moArgs0 = cmdletArgs[0] as GetUcsCentralEquipmentBreakoutCapArgs;
            #region Get
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs,
                        "equipmentBreakoutCap",
                        filter,
                        moArgs0.IsBound(GetUcsCentralEquipmentBreakoutCapArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"
                        , cb.DumpXml
                        , (string)null
                        , (string)null
                        , (ushort)0
                        , (ushort)0);
            // The reply is handled with EquipmentBreakoutCap as the type argument, along with the
            // task and control block.
            CmdletUtils.HandleConfigResolveClass<EquipmentBreakoutCap>(task, hUcs, cResolveClass, cb);
            #endregion
        }
    }
    #endregion
}
