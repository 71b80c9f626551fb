/*
 * Implements a PowerShell Get cmdlet that queries a connection for objects of class
 * mgmtController. The query can be restricted to objects under a given parent object, to given
 * property values, or to both. Parameter binding fills the private fields. GetCmdletArgs copies
 * each bound one into a GetUcsCentralMgmtControllerArgs record and sets that parameter's bit in
 * BoundParameters. DeductUcsHandle takes the connection handle from the first parent object that
 * carries one. ProcessUcs then hands the records to the static ProcessUcsTask, which turns each
 * record into an AND of equality, DN-prefix and custom filters, ORs the records together and
 * issues a single ConfigResolveClass request. The bit flags are the only link between the two
 * halves: a parameter whose bit GetCmdletArgs does not set is ignored by ProcessUcsTask.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// With no parent object bound, PowerShell picks the default All set, which has no case in
    /// ProcessUcsTask's switch, so the query is not limited to any parent DN. OutputType lists both
    /// MgmtController and ManagedObject as possible outputs, while the result handler is invoked
    /// with MgmtController as its type argument.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralMgmtController", DefaultParameterSetName = "All")]
    [OutputType(typeof(MgmtController), typeof(ManagedObject))]
    public class GetUcsCentralMgmtController: UcsCentralConnCmdlet
    {
        /// <summary>
        /// These match the verb and noun given to the Cmdlet attribute above; VerbsCommon.Get is
        /// the string Get.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralMgmtController";
        /// <summary>
        /// Backing fields for the fifteen parent-object parameters, one for each parameter set
        /// except All. GetCmdletArgs copies a field into the args record only when IsBound reports
        /// its parameter, whereas DeductUcsHandle reads these fields directly.
        /// </summary>
        private AdaptorUnit adaptorUnit;
        private ComputeBlade blade;
        private ComputeBoardController computeBoardController;
        private ComputeRackUnit rackUnit;
        private ComputeServerUnit serverUnit;
        private ComputeSystem computeSystem;
        private EquipmentChassis chassis;
        private EquipmentIOCard iom;
        private EquipmentSharedIOModule sharedIom;
        private EquipmentSwitchIOCard equipmentSwitchIOCard;
        private EquipmentSystemIOController equipmentSystemIOController;
        private NetworkElement networkElement;
        private StorageController storageController;
        private StorageSasExpander storageSasExpander;
        private TopSystem topSystem;
        /// <summary>
        /// Switch backing field; in ProcessUcsTask only the bound bit of LimitScope is tested, and
        /// it only has an effect when a parent DN was found.
        /// </summary>
        private SwitchParameter limitScope;
        /// <summary>
        /// Property filter values. When bound, each becomes one EqFilter on mgmtController in
        /// ProcessUcsTask, and each length is capped by ValidateLength on the matching parameter.
        /// </summary>
        private string dn;
        private string guid;
        private string model;
        private string operConn;
        private string revision;
        private string serial;
        private string subject;
        private string vendor;
        /// <summary>
        /// Only the bound bit of Hierarchy is used; ProcessUcsTask turns the first record's bit
        /// into the string true or false.
        /// </summary>
        private SwitchParameter hierarchy;
        /// <summary>
        /// The filter text is handed to CmdletUtils.ConvertToAbstractFilter. Each key in
        /// xtraProperty adds one more equality filter on the attribute it names.
        /// </summary>
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Holds one invocation's bound parameters. GetCmdletArgs builds it, and the static
        /// ProcessUcsTask consumes it without ever seeing the cmdlet instance. BoundParameters,
        /// inherited from the base args type, records which properties were actually bound. This
        /// lets a property that was never set be told apart from one bound to an empty string.
        /// </summary>
        protected class GetUcsCentralMgmtControllerArgs: UcsCentralConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// The parameter set names must equal the ParameterSetName strings in the Parameter
            /// attributes, because ProcessUcsTask switches on the copied ParameterSetName to decide
            /// which parent object supplies the DN. All has no parent object and no case in that
            /// switch.
            /// </summary>
            public const string ARGS_PARAM_SET_ADAPTOR_UNIT = "AdaptorUnit";
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_BLADE = "Blade";
            public const string ARGS_PARAM_SET_CHASSIS = "Chassis";
            public const string ARGS_PARAM_SET_COMPUTE_BOARD_CONTROLLER = "ComputeBoardController";
            public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
            public const string ARGS_PARAM_SET_EQUIPMENT_SWITCH_IOCARD = "EquipmentSwitchIOCard";
            public const string ARGS_PARAM_SET_EQUIPMENT_SYSTEM_IOCONTROLLER = "EquipmentSystemIOController";
            public const string ARGS_PARAM_SET_IOM = "Iom";
            public const string ARGS_PARAM_SET_NETWORK_ELEMENT = "NetworkElement";
            public const string ARGS_PARAM_SET_RACK_UNIT = "RackUnit";
            public const string ARGS_PARAM_SET_SERVER_UNIT = "ServerUnit";
            public const string ARGS_PARAM_SET_SHARED_IOM = "SharedIom";
            public const string ARGS_PARAM_SET_STORAGE_CONTROLLER = "StorageController";
            public const string ARGS_PARAM_SET_STORAGE_SAS_EXPANDER = "StorageSasExpander";
            public const string ARGS_PARAM_SET_TOP_SYSTEM = "TopSystem";

            /// <summary>
            /// Bit flags for BoundParameters, each a distinct power of two from 1 up to 67108864
            /// (2^26), so they combine with | without overlap. For example, binding Dn and Model
            /// gives 65536 | 262144 = 327680, and testing that value for Guid (131072) finds no
            /// bit. The next free bit is 134217728, and a ulong has room up to 2^63.
            /// </summary>
            public const ulong ARGS_PARAM_ADAPTOR_UNIT = 1UL;
            public const ulong ARGS_PARAM_BLADE = 2UL;
            public const ulong ARGS_PARAM_COMPUTE_BOARD_CONTROLLER = 4UL;
            public const ulong ARGS_PARAM_RACK_UNIT = 8UL;
            public const ulong ARGS_PARAM_SERVER_UNIT = 16UL;
            public const ulong ARGS_PARAM_COMPUTE_SYSTEM = 32UL;
            public const ulong ARGS_PARAM_CHASSIS = 64UL;
            public const ulong ARGS_PARAM_IOM = 128UL;
            public const ulong ARGS_PARAM_SHARED_IOM = 256UL;
            public const ulong ARGS_PARAM_EQUIPMENT_SWITCH_IOCARD = 512UL;
            public const ulong ARGS_PARAM_EQUIPMENT_SYSTEM_IOCONTROLLER = 1024UL;
            public const ulong ARGS_PARAM_NETWORK_ELEMENT = 2048UL;
            public const ulong ARGS_PARAM_STORAGE_CONTROLLER = 4096UL;
            public const ulong ARGS_PARAM_STORAGE_SAS_EXPANDER = 8192UL;
            public const ulong ARGS_PARAM_TOP_SYSTEM = 16384UL;
            /// <summary>
            /// LimitScope only modifies the parent DN match; its flag is checked only after a
            /// non-empty parent DN has been found.
            /// </summary>
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 32768UL;
            public const ulong ARGS_PARAM_DN = 65536UL;
            public const ulong ARGS_PARAM_GUID = 131072UL;
            public const ulong ARGS_PARAM_MODEL = 262144UL;
            public const ulong ARGS_PARAM_OPER_CONN = 524288UL;
            public const ulong ARGS_PARAM_REVISION = 1048576UL;
            public const ulong ARGS_PARAM_SERIAL = 2097152UL;
            public const ulong ARGS_PARAM_SUBJECT = 4194304UL;
            public const ulong ARGS_PARAM_VENDOR = 8388608UL;
            /// <summary>
            /// Only the first args record is tested for this flag, because all records share one
            /// request.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 16777216UL;
            public const ulong ARGS_PARAM_FILTER = 33554432UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 67108864UL;

            /// <summary>
            /// These properties mirror the cmdlet's parameters; GetCmdletArgs assigns each one only
            /// together with its BoundParameters bit.
            /// </summary>
            public AdaptorUnit AdaptorUnit
            {
                get;
                set;
            }
            public ComputeBlade Blade
            {
                get;
                set;
            }
            public ComputeBoardController ComputeBoardController
            {
                get;
                set;
            }
            public ComputeRackUnit RackUnit
            {
                get;
                set;
            }
            public ComputeServerUnit ServerUnit
            {
                get;
                set;
            }
            public ComputeSystem ComputeSystem
            {
                get;
                set;
            }
            public EquipmentChassis Chassis
            {
                get;
                set;
            }
            public EquipmentIOCard Iom
            {
                get;
                set;
            }
            public EquipmentSharedIOModule SharedIom
            {
                get;
                set;
            }
            public EquipmentSwitchIOCard EquipmentSwitchIOCard
            {
                get;
                set;
            }
            public EquipmentSystemIOController EquipmentSystemIOController
            {
                get;
                set;
            }
            public NetworkElement NetworkElement
            {
                get;
                set;
            }
            public StorageController StorageController
            {
                get;
                set;
            }
            public StorageSasExpander StorageSasExpander
            {
                get;
                set;
            }
            public TopSystem TopSystem
            {
                get;
                set;
            }
            /// <summary>
            /// ProcessUcsTask tests the bound bit for this switch and never reads the value stored
            /// here.
            /// </summary>
            public SwitchParameter LimitScope
            {
                get;
                set;
            }
            public string Dn
            {
                get;
                set;
            }
            public string Guid
            {
                get;
                set;
            }
            public string Model
            {
                get;
                set;
            }
            public string OperConn
            {
                get;
                set;
            }
            public string Revision
            {
                get;
                set;
            }
            public string Serial
            {
                get;
                set;
            }
            public string Subject
            {
                get;
                set;
            }
            public string Vendor
            {
                get;
                set;
            }
            public SwitchParameter Hierarchy
            {
                get;
                set;
            }
            public string Filter
            {
                get;
                set;
            }
            public Hashtable XtraProperty
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Always returns UCS_TASK_CMDLET; neither the handle nor the arguments are read.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.UCS_TASK_CMDLET;
        }

        /// <summary>
        /// Builds and runs one query for all the collected args records. Each record yields an AND
        /// of its conditions, and the records are ORed. The result is wrapped in a FilterFilter, or
        /// left null when no record added any condition, and outFilter is passed to
        /// ConfigResolveClass either way.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Gets one entry for each record that contributed at least one condition; a record
            // with none adds nothing here, not an empty AND.
            OrFilter orFilter = new OrFilter();

            // Every element must be a GetUcsCentralMgmtControllerArgs; the foreach casts each
            // element and throws InvalidCastException for any other type.
            foreach (GetUcsCentralMgmtControllerArgs args in cmdletArgs)
            {
                // parentDn is reset for each record so that one record's parent never carries into
                // the next. It stays null for the All set and for any set name without a case
                // below.
                string parentDn = null;
                // Each case reads the Dn of the one mandatory parent object for that set. If that
                // Dn is null or empty, the prefix filters further down are skipped for this
                // record.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_ADAPTOR_UNIT:
                        parentDn = ((AdaptorUnit)args.AdaptorUnit).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_BLADE:
                        parentDn = ((ComputeBlade)args.Blade).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_COMPUTE_BOARD_CONTROLLER:
                        parentDn = ((ComputeBoardController)args.ComputeBoardController).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_RACK_UNIT:
                        parentDn = ((ComputeRackUnit)args.RackUnit).Dn;
                        break;
                   case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_SERVER_UNIT:
                        parentDn = ((ComputeServerUnit)args.ServerUnit).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM:
                        parentDn = ((ComputeSystem)args.ComputeSystem).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_CHASSIS:
                        parentDn = ((EquipmentChassis)args.Chassis).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_IOM:
                        parentDn = ((EquipmentIOCard)args.Iom).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_SHARED_IOM:
                        parentDn = ((EquipmentSharedIOModule)args.SharedIom).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_EQUIPMENT_SWITCH_IOCARD:
                        parentDn = ((EquipmentSwitchIOCard)args.EquipmentSwitchIOCard).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_EQUIPMENT_SYSTEM_IOCONTROLLER:
                        parentDn = ((EquipmentSystemIOController)args.EquipmentSystemIOController).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_NETWORK_ELEMENT:
                        parentDn = ((NetworkElement)args.NetworkElement).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_STORAGE_CONTROLLER:
                        parentDn = ((StorageController)args.StorageController).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_STORAGE_SAS_EXPANDER:
                        parentDn = ((StorageSasExpander)args.StorageSasExpander).Dn;
                        break;
                    case GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_TOP_SYSTEM:
                        parentDn = ((TopSystem)args.TopSystem).Dn;
                        break;
                }

                // Per-record AND; each bound field below adds one child. For example, a record
                // with Dn and Serial bound ends with two children and takes the wrapped path at
                // the child-count check.
                AndFilter andFilter = new AndFilter();
                // Dn uses the literal attribute name dn, while the properties below pass their
                // parameter spelling through CmdletUtils.FirstCharLower. Every EqFilter names the
                // class mgmtController, which is the class ConfigResolveClass is asked for.
                if (args.IsBound(GetUcsCentralMgmtControllerArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "mgmtController",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralMgmtControllerArgs.ARGS_PARAM_GUID))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "mgmtController",
                        Property = CmdletUtils.FirstCharLower("Guid"),
                        Value = args.Guid.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralMgmtControllerArgs.ARGS_PARAM_MODEL))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "mgmtController",
                        Property = CmdletUtils.FirstCharLower("Model"),
                        Value = args.Model.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralMgmtControllerArgs.ARGS_PARAM_OPER_CONN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "mgmtController",
                        Property = CmdletUtils.FirstCharLower("OperConn"),
                        Value = args.OperConn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralMgmtControllerArgs.ARGS_PARAM_REVISION))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "mgmtController",
                        Property = CmdletUtils.FirstCharLower("Revision"),
                        Value = args.Revision.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SERIAL))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "mgmtController",
                        Property = CmdletUtils.FirstCharLower("Serial"),
                        Value = args.Serial.ToString()
                    });
                }
                // Subject has already passed the case-sensitive ValidateSet, so its value is
                // exactly one of the ten listed strings.
                if (args.IsBound(GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SUBJECT))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "mgmtController",
                        Property = CmdletUtils.FirstCharLower("Subject"),
                        Value = args.Subject.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralMgmtControllerArgs.ARGS_PARAM_VENDOR))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "mgmtController",
                        Property = CmdletUtils.FirstCharLower("Vendor"),
                        Value = args.Vendor.ToString()
                    });
                }
                // Each XtraProperty entry becomes another equality condition ANDed with the rest.
                // Keys are enumerated as string, so a hashtable key of any other type throws
                // InvalidCastException in the foreach.
                if (args.IsBound(GetUcsCentralMgmtControllerArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // Empty keys are skipped, so @{''='x'} adds no condition.
                        if (!string.IsNullOrEmpty(key))
                        {
                            // A null value is sent as the empty string and any other value as its
                            // ToString, so @{foo=$null} and @{foo=''} give the same condition, and
                            // @{count=3} compares against "3".
                            andFilter.AddChild(new EqFilter()
                            {
                                Class = "mgmtController",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                            });
                         }
                    }
                }
                // The parent restriction uses regex wildcard filters on dn. Regex.Escape makes the
                // parent DN match literally, so a dot or bracket in it is not read as regex
                // syntax. The trailing slash keeps out siblings whose DN only starts with the same
                // text: with parentDn sys/chassis-1, the pattern ^sys/chassis-1/ matches
                // sys/chassis-1/x but not sys/chassis-10/x.
                if (!string.IsNullOrEmpty(parentDn))
                {
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "mgmtController",
                        Property = "dn",
                        Value = "^" + Regex.Escape(parentDn) + "/"
                    });
                    // LimitScope adds a stricter pattern ANDed with the first one. [^/]+$ allows
                    // exactly one more path segment, so sys/chassis-1/x matches but
                    // sys/chassis-1/x/y does not. This is reached only inside the non-empty
                    // parentDn branch, so LimitScope without a parent DN adds nothing.
                    if (args.IsBound(GetUcsCentralMgmtControllerArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter()
                        {
                            Class = "mgmtController",
                            Property = "dn",
                            Value = "^" + Regex.Escape(parentDn) + "/[^/]+$"
                        });
                    }
                }
                // The free-form Filter text is parsed for class mgmtController and passed through
                // a further CmdletUtils call for the same class. It is then ANDed like any other
                // condition, so it narrows the parameter conditions rather than replacing them.
                if (args.IsBound(GetUcsCentralMgmtControllerArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter customFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "mgmtController");
                    CmdletUtils.FixFilter(customFilter, "mgmtController");
                    andFilter.AddChild(customFilter);
                }
                // With more than one child, the AND goes through
                // CmdletUtils.HandleFilterMaxComponentLimit and its return value is added. With
                // exactly one child, that child is added directly, without a single-member AND.
                // With zero children, nothing is added for this record.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andFilter.GetChildCount() == 1)
                {
                    // This enumerates the single child so that it can be added to the OR on its
                    // own.
                    foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(filter);
                    }
                }
            }

            // The same collapsing happens at the top level. With two or more ORed records, the OR
            // goes through HandleFilterMaxComponentLimit inside a FilterFilter; with one, its
            // single child goes straight into the FilterFilter; with none, outFilter stays null.
            // For example, one record with Serial bound and another with Model bound give
            // FilterFilter over the handled Or(Serial, Model), while a single Serial record gives
            // FilterFilter(Serial).
            FilterFilter outFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                outFilter = new FilterFilter();
                outFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                outFilter = new FilterFilter();
                // This moves the lone OR member into the FilterFilter without the OR around it.
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
                {
                    outFilter.AddChild(filter);
                }
            }
            // Hierarchy is taken from the first record only, since there is a single request for
            // all records. As with LimitScope, the bound bit decides, not the switch value.
            GetUcsCentralMgmtControllerArgs cmdlt = cmdletArgs[0] as GetUcsCentralMgmtControllerArgs;
            // Sends one request for class mgmtController with the combined filter and cb.DumpXml
            // from the control block; the last four arguments are passed as null, null, 0 and 0.
            ConfigResolveClass grc = MethodFactory.ConfigResolveClass(
                hUcs,
                "mgmtController",
                outFilter,
                cmdlt.IsBound(GetUcsCentralMgmtControllerArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml,
                null,
                null,
                0,
                0
            );
            // The response is handed, together with the task and control block, to the generic
            // handler typed for MgmtController.
            CmdletUtils.HandleConfigResolveClass<MgmtController>(task, hUcs, grc, cb);
        }

        /// <summary>
        /// Each parent parameter is mandatory in its own set and accepts pipeline input by value.
        /// Piping an AdaptorUnit therefore binds this parameter and selects the AdaptorUnit set.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_ADAPTOR_UNIT, Mandatory = true, ValueFromPipeline = true)]
        public AdaptorUnit AdaptorUnit
        {
            get
            {
                return this.adaptorUnit;
            }
            set
            {
                this.adaptorUnit = value;
            }
        }

        /// <summary>
        /// MoPattern pairs the class name computeBlade with a pattern of three slash-separated
        /// capture groups and a template that uses $1 to $3 in the same order. The number of groups
        /// and the number of $ references stay in step.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_BLADE, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern(@"computeBlade", @"([^/]+)/([^/]+)/([^/]+)", "compute/sys-$1/chassis-$2/blade-$3")]
        public ComputeBlade Blade
        {
            get
            {
                return this.blade;
            }
            set
            {
                this.blade = value;
            }
        }

        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_COMPUTE_BOARD_CONTROLLER, Mandatory = true, ValueFromPipeline = true)]
        public ComputeBoardController ComputeBoardController
        {
            get
            {
                return this.computeBoardController;
            }
            set
            {
                this.computeBoardController = value;
            }
        }

        /// <summary>
        /// Two capture groups here, matching $1 and $2 in the rack-unit template.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_RACK_UNIT, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern(@"computeRackUnit", @"([^/]+)/([^/]+)", "compute/sys-$1/rack-unit-$2")]
        public ComputeRackUnit RackUnit
        {
            get
            {
                return this.rackUnit;
            }
            set
            {
                this.rackUnit = value;
            }
        }

        /// <summary>
        /// Four capture groups, one for each $ reference in the server-unit template.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_SERVER_UNIT, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern(@"computeServerUnit", @"([^/]+)/([^/]+)/([^/]+)/([^/]+)", "compute/sys-$1/chassis-$2/cartridge-$3/server-$4")]
        public ComputeServerUnit ServerUnit
        {
            get
            {
                return this.serverUnit;
            }
            set
            {
                this.serverUnit = value;
            }
        }

        /// <summary>
        /// A single capture group, matching the template's one $ reference.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern(@"computeSystem", @"([^/]+)", "compute/sys-$1")]
        public ComputeSystem ComputeSystem
        {
            get
            {
                return this.computeSystem;
            }
            set
            {
                this.computeSystem = value;
            }
        }

        /// <summary>
        /// Two capture groups, matching $1 and $2 of the chassis template.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_CHASSIS, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern(@"equipmentChassis", @"([^/]+)/([^/]+)", "compute/sys-$1/chassis-$2")]
        public EquipmentChassis Chassis
        {
            get
            {
                return this.chassis;
            }
            set
            {
                this.chassis = value;
            }
        }

        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_IOM, Mandatory = true, ValueFromPipeline = true)]
        public EquipmentIOCard Iom
        {
            get
            {
                return this.iom;
            }
            set
            {
                this.iom = value;
            }
        }

        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_SHARED_IOM, Mandatory = true, ValueFromPipeline = true)]
        public EquipmentSharedIOModule SharedIom
        {
            get
            {
                return this.sharedIom;
            }
            set
            {
                this.sharedIom = value;
            }
        }

        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_EQUIPMENT_SWITCH_IOCARD, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern(@"equipmentSwitchIOCard", @"([^/]+)/([^/]+)/([^/]+)", "compute/sys-$1/chassis-$2/sw-slot-$3")]
        public EquipmentSwitchIOCard EquipmentSwitchIOCard
        {
            get
            {
                return this.equipmentSwitchIOCard;
            }
            set
            {
                this.equipmentSwitchIOCard = value;
            }
        }

        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_EQUIPMENT_SYSTEM_IOCONTROLLER, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern(@"equipmentSystemIOController", @"([^/]+)/([^/]+)/([^/]+)", "compute/sys-$1/chassis-$2/slot-$3")]
        public EquipmentSystemIOController EquipmentSystemIOController
        {
            get
            {
                return this.equipmentSystemIOController;
            }
            set
            {
                this.equipmentSystemIOController = value;
            }
        }

        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_NETWORK_ELEMENT, Mandatory = true, ValueFromPipeline = true)]
        public NetworkElement NetworkElement
        {
            get
            {
                return this.networkElement;
            }
            set
            {
                this.networkElement = value;
            }
        }

        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_STORAGE_CONTROLLER, Mandatory = true, ValueFromPipeline = true)]
        public StorageController StorageController
        {
            get
            {
                return this.storageController;
            }
            set
            {
                this.storageController = value;
            }
        }

        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_STORAGE_SAS_EXPANDER, Mandatory = true, ValueFromPipeline = true)]
        public StorageSasExpander StorageSasExpander
        {
            get
            {
                return this.storageSasExpander;
            }
            set
            {
                this.storageSasExpander = value;
            }
        }

        /// <summary>
        /// The pattern [\.]? has no capture group and the template sys has no $ reference, so no
        /// segment is carried into the template.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_TOP_SYSTEM, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern(@"topSystem", @"[\.]?", "sys")]
        public TopSystem TopSystem
        {
            get
            {
                return this.topSystem;
            }
            set
            {
                this.topSystem = value;
            }
        }

        /// <summary>
        /// LimitScope is declared only in these seven sets, so PowerShell will not bind it together
        /// with a parent parameter of any other set.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_EQUIPMENT_SYSTEM_IOCONTROLLER)]
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_BLADE)]
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_TOP_SYSTEM)]
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_RACK_UNIT)]
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_CHASSIS)]
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_SERVER_UNIT)]
        [Parameter(ParameterSetName = GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM)]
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

        /// <summary>
        /// Parameters without a ParameterSetName belong to every set and can be combined with any
        /// parent. ValidateLength(0,256) accepts an empty string but rejects 257 characters; the
        /// other text filters allow up to 510 characters, except OperConn, which allows 256.
        /// </summary>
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

        [Parameter]
        [ValidateLength(0,510)]

        public string Guid
        {
            get
            {
                return this.guid;
            }
            set
            {
                this.guid = value;
            }
        }

        [Parameter]
        [ValidateLength(0,510)]

        public string Model
        {
            get
            {
                return this.model;
            }
            set
            {
                this.model = value;
            }
        }

        [Parameter]
        [ValidateLength(0,256)]

        public string OperConn
        {
            get
            {
                return this.operConn;
            }
            set
            {
                this.operConn = value;
            }
        }

        [Parameter]
        [ValidateLength(0,510)]

        public string Revision
        {
            get
            {
                return this.revision;
            }
            set
            {
                this.revision = value;
            }
        }

        [Parameter]
        [ValidateLength(0,510)]

        public string Serial
        {
            get
            {
                return this.serial;
            }
            set
            {
                this.serial = value;
            }
        }

        /// <summary>
        /// ValidateSet with IgnoreCase = false makes the check case-sensitive: blade is accepted,
        /// but Blade is rejected before the cmdlet body runs.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "adaptor",
            "blade",
            "board-controller",
            "chassis",
            "cmc",
            "iocard",
            "server-unit",
            "switch",
            "system",
            "unknown",
            IgnoreCase = false
        )]

        public string Subject
        {
            get
            {
                return this.subject;
            }
            set
            {
                this.subject = value;
            }
        }

        [Parameter]
        [ValidateLength(0,510)]

        public string Vendor
        {
            get
            {
                return this.vendor;
            }
            set
            {
                this.vendor = value;
            }
        }

        /// <summary>
        /// Only its bound state matters: ProcessUcsTask turns the first record's bound bit into the
        /// string true or false for ConfigResolveClass.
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

        /// <summary>
        /// This parameter has no length or set validation; its text is first interpreted by
        /// CmdletUtils.ConvertToAbstractFilter in ProcessUcsTask.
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

        /// <summary>
        /// Keys name mgmtController attributes and values are compared after ToString; empty keys
        /// and null values are handled in ProcessUcsTask.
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
        /// Copies every parameter that IsBound reports into a new args record and sets its flag, so
        /// ProcessUcsTask, which only tests flags, sees exactly the supplied parameters. Each
        /// IsBound string is the property name as declared. The hUcs argument is not used in
        /// building the record.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralMgmtControllerArgs args = new GetUcsCentralMgmtControllerArgs();
            // ParameterSetName is copied even for All, because the switch in ProcessUcsTask
            // matches on it.
            args.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("AdaptorUnit"))
            {
                args.AdaptorUnit = this.adaptorUnit;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_ADAPTOR_UNIT;
            }
            if (this.IsBound("Blade"))
            {
                args.Blade = this.blade;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_BLADE;
            }
            if (this.IsBound("ComputeBoardController"))
            {
                args.ComputeBoardController = this.computeBoardController;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_COMPUTE_BOARD_CONTROLLER;
            }
            if (this.IsBound("RackUnit"))
            {
                args.RackUnit = this.rackUnit;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_RACK_UNIT;
            }
            if (this.IsBound("ServerUnit"))
            {
                args.ServerUnit = this.serverUnit;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SERVER_UNIT;
            }
            if (this.IsBound("ComputeSystem"))
            {
                args.ComputeSystem = this.computeSystem;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_COMPUTE_SYSTEM;
            }
            if (this.IsBound("Chassis"))
            {
                args.Chassis = this.chassis;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_CHASSIS;
            }
            if (this.IsBound("Iom"))
            {
                args.Iom = this.iom;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_IOM;
            }
            if (this.IsBound("SharedIom"))
            {
                args.SharedIom = this.sharedIom;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SHARED_IOM;
            }
            if (this.IsBound("EquipmentSwitchIOCard"))
            {
                args.EquipmentSwitchIOCard = this.equipmentSwitchIOCard;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_EQUIPMENT_SWITCH_IOCARD;
            }
            if (this.IsBound("EquipmentSystemIOController"))
            {
                args.EquipmentSystemIOController = this.equipmentSystemIOController;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_EQUIPMENT_SYSTEM_IOCONTROLLER;
            }
            if (this.IsBound("NetworkElement"))
            {
                args.NetworkElement = this.networkElement;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_NETWORK_ELEMENT;
            }
            if (this.IsBound("StorageController"))
            {
                args.StorageController = this.storageController;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_STORAGE_CONTROLLER;
            }
            if (this.IsBound("StorageSasExpander"))
            {
                args.StorageSasExpander = this.storageSasExpander;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_STORAGE_SAS_EXPANDER;
            }
            if (this.IsBound("TopSystem"))
            {
                args.TopSystem = this.topSystem;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_TOP_SYSTEM;
            }
            // The switch LimitScope is read through its property here, and Hierarchy through its
            // field below; both return the stored value.
            if (this.IsBound("LimitScope"))
            {
                args.LimitScope = LimitScope;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Guid"))
            {
                args.Guid = this.guid;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_GUID;
            }
            if (this.IsBound("Model"))
            {
                args.Model = this.model;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_MODEL;
            }
            if (this.IsBound("OperConn"))
            {
                args.OperConn = this.operConn;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_OPER_CONN;
            }
            if (this.IsBound("Revision"))
            {
                args.Revision = this.revision;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_REVISION;
            }
            if (this.IsBound("Serial"))
            {
                args.Serial = this.serial;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SERIAL;
            }
            if (this.IsBound("Subject"))
            {
                args.Subject = this.subject;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_SUBJECT;
            }
            if (this.IsBound("Vendor"))
            {
                args.Vendor = this.vendor;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_VENDOR;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralMgmtControllerArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            // The record is returned with a bit set for each copied parameter, and with no bits
            // set if nothing was bound.
            return args;
        }

        /// <summary>
        /// Chooses the connection from the parent object. The first non-null field, in this fixed
        /// order, whose GetHandle returns non-null supplies a one-element array. A parent whose
        /// GetHandle returns null is passed over and the next field is tried.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (this.adaptorUnit != null && this.adaptorUnit.GetHandle() != null)
            {
                return new BaseHandle[] { this.adaptorUnit.GetHandle() };
            }
            if (this.blade != null && this.blade.GetHandle() != null)
            {
                return new BaseHandle[] { this.blade.GetHandle() };
            }
            if (this.computeBoardController != null && this.computeBoardController.GetHandle() != null)
            {
                return new BaseHandle[] { this.computeBoardController.GetHandle() };
            }
            if (this.rackUnit != null && this.rackUnit.GetHandle() != null)
            {
                return new BaseHandle[] { this.rackUnit.GetHandle() };
            }
            if (this.serverUnit != null && this.serverUnit.GetHandle() != null)
            {
                return new BaseHandle[] { this.serverUnit.GetHandle() };
            }
            if (this.computeSystem != null && this.computeSystem.GetHandle() != null)
            {
                return new BaseHandle[] { this.computeSystem.GetHandle() };
            }
            if (this.chassis != null && this.chassis.GetHandle() != null)
            {
                return new BaseHandle[] { this.chassis.GetHandle() };
            }
            if (this.iom != null && this.iom.GetHandle() != null)
            {
                return new BaseHandle[] { this.iom.GetHandle() };
            }
            if (this.sharedIom != null && this.sharedIom.GetHandle() != null)
            {
                return new BaseHandle[] { this.sharedIom.GetHandle() };
            }
            if (this.equipmentSwitchIOCard != null && this.equipmentSwitchIOCard.GetHandle() != null)
            {
                return new BaseHandle[] { this.equipmentSwitchIOCard.GetHandle() };
            }
            if (this.equipmentSystemIOController != null && this.equipmentSystemIOController.GetHandle() != null)
            {
                return new BaseHandle[] { this.equipmentSystemIOController.GetHandle() };
            }
            if (this.networkElement != null && this.networkElement.GetHandle() != null)
            {
                return new BaseHandle[] { this.networkElement.GetHandle() };
            }
            if (this.storageController != null && this.storageController.GetHandle() != null)
            {
                return new BaseHandle[] { this.storageController.GetHandle() };
            }
            if (this.storageSasExpander != null && this.storageSasExpander.GetHandle() != null)
            {
                return new BaseHandle[] { this.storageSasExpander.GetHandle() };
            }
            if (this.topSystem != null && this.topSystem.GetHandle() != null)
            {
                return new BaseHandle[] { this.topSystem.GetHandle() };
            }

            // Reached when no parent field carries a handle, as in the All set; null is returned
            // and the choice is left to the caller of this override.
            return null;
        }

        /// <summary>
        /// Passes the records unchanged to the static ProcessUcsTask, together with this instance's
        /// control block cb, whose DumpXml setting reaches ConfigResolveClass.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(
                task,
                hUcs,
                cmdletArgs,
                this.cb
            );
        }
    }
}
