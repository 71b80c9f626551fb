/*
 * Implements a PowerShell Get cmdlet that queries firmware boot definition objects over a Zalvero
 * connection. PowerShell binds the parameters into the private fields, and GetCmdletArgs copies
 * the supplied ones into an args object along with a bitmask of which were given. DeductUcsHandle
 * takes the connection handle from whichever parent object was piped in. ProcessUcs hands the
 * collected args objects to the static ProcessUcsTask, which turns each one into an AND of
 * criteria and ORs those together. It then builds one ConfigResolveClass request for class
 * firmwareBootDefinition with that filter and passes it to CmdletUtils.HandleConfigResolveClass
 * typed as FirmwareBootDefinition.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// get-ZalveroFirmwareBootDefinition - Gets the firmware boot definitions on an ZALVERO system.
    /// </summary>
    [Cmdlet("Get", "ZalveroFirmwareBootDefinition", DefaultParameterSetName = "All")]
    [OutputType(typeof(FirmwareBootDefinition), typeof(ManagedObject))]
    public class GetZalveroFirmwareBootDefinition : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroFirmwareBootDefinition";
        /// <summary>
        /// Backing fields for the parameters below. They hold whatever PowerShell binds, and
        /// GetCmdletArgs copies them out only when IsBound reports them as supplied.
        /// </summary>
        private BiosUnit biosUnit;
        private MgmtController mgmtController;
        private StorageController storageController;
        private SystemIOController systemIOController;
        private string dn;
        private string type;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Holds one invocation's parameters on their way from GetCmdletArgs to the static
        /// ProcessUcsTask. That method reads only these objects, never the cmdlet's fields.
        /// </summary>
        protected class GetZalveroFirmwareBootDefinitionArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Available param sets
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// These names must match the ParameterSetName strings in the Parameter attributes and
            /// the case labels in ProcessUcsTask. Both of those use string literals rather than
            /// these constants, so a rename has to touch all three places.
            /// </summary>
            public const string ARGS_PARAM_SET_BIOS_UNIT = "BiosUnit";
            public const string ARGS_PARAM_SET_MGMT_CONTROLLER = "MgmtController";
            public const string ARGS_PARAM_SET_STORAGE_CONTROLLER = "StorageController";
            public const string ARGS_PARAM_SET_SYSTEM_IOCONTROLLER = "SystemIOController";

            /// <summary>
            /// Prameter bitmask constants
            /// </summary>
            public const ulong ARGS_PARAM_BIOS_UNIT = 1UL;
            /// <summary>
            /// Each flag is a distinct power of two, from 1 to 256, so flags can be ORed into
            /// BoundParameters without overlapping. For example, binding Dn and Type gives 16 | 32
            /// = 48.
            /// </summary>
            public const ulong ARGS_PARAM_MGMT_CONTROLLER = 2UL;
            public const ulong ARGS_PARAM_STORAGE_CONTROLLER = 4UL;
            public const ulong ARGS_PARAM_SYSTEM_IOCONTROLLER = 8UL;
            public const ulong ARGS_PARAM_DN = 16UL;
            public const ulong ARGS_PARAM_TYPE = 32UL;
            public const ulong ARGS_PARAM_HIERARCHY = 64UL;
            public const ulong ARGS_PARAM_FILTER = 128UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 256UL;

            /// <summary>
            /// User input parameters
            /// </summary>
            public BiosUnit BiosUnit { get; set; }
            public MgmtController MgmtController { get; set; }
            public StorageController StorageController { get; set; }
            public SystemIOController SystemIOController { get; set; }
            public string Dn { get; set; }
            public string Type { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Each parent-object parameter has its own mandatory parameter set and accepts pipeline
        /// input. Its Dn later becomes the prefix that every result's dn must sit under, and its
        /// handle picks the connection in DeductUcsHandle.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "BiosUnit", ValueFromPipeline = true)]
        public BiosUnit BiosUnit
        {
            get { return biosUnit; }
            set { biosUnit = value; }
        }

        [Parameter(Mandatory = true, ParameterSetName = "MgmtController", ValueFromPipeline = true)]
        public MgmtController MgmtController
        {
            get { return mgmtController; }
            set { mgmtController = value; }
        }

        [Parameter(Mandatory = true, ParameterSetName = "StorageController", ValueFromPipeline = true)]
        public StorageController StorageController
        {
            get { return storageController; }
            set { storageController = value; }
        }

        /// <summary>
        /// The pattern takes two slash-free segments separated by a slash, and the template places
        /// them into a DN. Read as a regex replacement, 1/2 becomes sys/rack-unit-1/sioc-2.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "SystemIOController", ValueFromPipeline = true)]
        [MoPattern("systemIOController", "([^/]+)/([^/]+)", "sys/rack-unit-$1/sioc-$2")]
        public SystemIOController SystemIOController
        {
            get { return systemIOController; }
            set { systemIOController = value; }
        }

        [Parameter]
        [DnAttribute]
        [ValidateLength(0, 255)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// IgnoreCase = false makes the check case-sensitive, so only the lowercase spellings
        /// listed pass. The value then goes unchanged into an equality test on the type property.
        /// </summary>
        [Parameter]
        [ValidateSet("adaptor", "blade-bios", "blade-controller", "fex", "sas-expander", "sioc", "storage-controller", "system", IgnoreCase = false)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Get CmdletParameters
        /// </summary>
        /// <param name="hUcs"></param>
        /// <returns>CmdletParameters</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // A member is copied and its flag set only when IsBound reports the parameter as
            // supplied.
            GetZalveroFirmwareBootDefinitionArgs args = new GetZalveroFirmwareBootDefinitionArgs();
            // The parameter set name is carried along because ProcessUcsTask chooses which parent
            // object's Dn to use by this name, not by the bound flags.
            args.ParameterSetName = ParameterSetName;
            if (IsBound("BiosUnit"))
            {
                args.BiosUnit = biosUnit;
                args.BoundParameters |= GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_BIOS_UNIT;
            }

            if (IsBound("MgmtController"))
            {
                args.MgmtController = mgmtController;
                args.BoundParameters |= GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_MGMT_CONTROLLER;
            }

            if (IsBound("StorageController"))
            {
                args.StorageController = storageController;
                args.BoundParameters |= GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_STORAGE_CONTROLLER;
            }

            if (IsBound("SystemIOController"))
            {
                args.SystemIOController = systemIOController;
                args.BoundParameters |= GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_SYSTEM_IOCONTROLLER;
            }



            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Type"))
            {
                args.Type = type;
                args.BoundParameters |= GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }
        /// <summary>
        /// Every call is classed as UcsTaskType.Request, whatever the handle or arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Request;
        }

        /// <summary>
        /// Deduct UcsHandle bass on CmdletParameter
        /// </summary>
        /// <returns>UcsHandle</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // The checks run in a fixed order, and the first parent object that carries a handle
            // wins. When none is bound, as in the All set, null is returned.
            if ((biosUnit != null) && (biosUnit.GetHandle() != null))
                return new BaseHandle[] { biosUnit.GetHandle() };
            if ((mgmtController != null) && (mgmtController.GetHandle() != null))
                return new BaseHandle[] { mgmtController.GetHandle() };
            if ((storageController != null) && (storageController.GetHandle() != null))
                return new BaseHandle[] { storageController.GetHandle() };
            if ((systemIOController != null) && (systemIOController.GetHandle() != null))
                return new BaseHandle[] { systemIOController.GetHandle() };
            return null;
        }

        /// <summary>
        /// action to be performed.
        /// </summary>
        /// <param name="task"></param>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Passes the inherited cb along because ProcessUcsTask is static and cannot reach
            // instance members.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {

            // Gathers one clause per argument set. An argument set that yields no criteria adds
            // nothing here.
            OrFilter orFilter = new OrFilter();
            foreach (GetZalveroFirmwareBootDefinitionArgs args in cmdletArgs)
            {
                string pDn = null;
                // Only the four parent-object sets supply a parent DN. For All, or any other name,
                // pDn stays null and no dn prefix test is added.
                switch (args.ParameterSetName)
                {
                    case "BiosUnit":
                        pDn = args.BiosUnit.Dn;
                        break;
                    case "MgmtController":
                        pDn = args.MgmtController.Dn;
                        break;
                    case "StorageController":
                        pDn = args.StorageController.Dn;
                        break;
                    case "SystemIOController":
                        pDn = args.SystemIOController.Dn;
                        break;
                }
                // All criteria for one argument set go into this AND: the equality tests, the
                // extra properties, a wildcard on dn anchored to the parent DN plus a slash, and
                // the parsed Filter. For pDn sys/rack-unit-1/sioc-2 the pattern is
                // ^sys/rack-unit-1/sioc-2/. It matches that object's children but not the object
                // itself, and not a sibling such as sioc-20, since Regex.Escape leaves letters,
                // digits, hyphens and slashes as they are.
                AndFilter andFilter = new AndFilter();
                // Each criterion is added only when its flag passes the IsBound check. Dn and Type
                // become exact equality tests on the dn and type properties.
                if (args.IsBound(GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter
                                            {
                                                Class = "firmwareBootDefinition",
                                                Property = "dn",
                                                Value = args.Dn.ToString()
                                            });
                if (args.IsBound(GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_TYPE))
                    andFilter.AddChild(new EqFilter
                                            {
                                                Class = "firmwareBootDefinition",
                                                Property = "type",
                                                Value = args.Type.ToString()
                                            });
                if (args.IsBound(GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Every non-empty key becomes one more equality test, with its name passed
                    // through CmdletUtils.FirstCharLower and a null value sent as an empty string.
                    // Keys are enumerated as strings, so the hashtable's keys must be strings. The
                    // tests are added in the hashtable's enumeration order.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "firmwareBootDefinition",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = ((args.XtraProperty[key] == null) ? "" : args.XtraProperty[key].ToString())
                            });
                        }
                    }
                }
                //generate dn filter
                if (!string.IsNullOrEmpty(pDn))
                    andFilter.AddChild(new WcardFilter
                                            {
                                                Class = "firmwareBootDefinition",
                                                Property = "dn",
                                                Value = "^" + Regex.Escape(pDn) + "/"
                                            });
                // The filter text is parsed against this class, then handed to FixFilter with a
                // flag saying whether the connection's model type is StandAlone. The cast requires
                // hUcs to be a ZalveroHandle.
                if (args.IsBound(GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareBootDefinition");
                    CmdletUtils.FixFilter(filter, "firmwareBootDefinition", ((ZalveroHandle)hUcs).ModelType == ModelType.StandAlone);
                    andFilter.AddChild(filter);
                }
                // A lone criterion joins the OR on its own rather than inside a one-child AND. A
                // multi-child AND first passes through HandleFilterMaxComponentLimit with the
                // handle, and an empty AND is dropped.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(child);
                }
            }

            FilterFilter eqFilter = null;
            // The OR collapses the same way. With no clauses, eqFilter stays null and null is what
            // goes to ConfigResolveClass; this happens, for example, in the All set with no Dn,
            // Type, XtraProperty or Filter.
            if (orFilter.GetChildCount() > 1)
            {
                eqFilter = new FilterFilter();
                eqFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                eqFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                    eqFilter.AddChild(child);
            }
            // Hierarchy is read only from the first argument set, so it applies to the whole
            // request even if later sets differ. This indexing needs at least one argument set.
            var args1 = cmdletArgs[0] as GetZalveroFirmwareBootDefinitionArgs;

            // Hierarchy is passed as the string true or false. The class name here is the same
            // firmwareBootDefinition used in every filter above, so results and filters refer to
            // one class.
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "firmwareBootDefinition", eqFilter, (args1.IsBound(GetZalveroFirmwareBootDefinitionArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<FirmwareBootDefinition>(task, hUcs, cResolveClass, cb);

        }

    }
}
