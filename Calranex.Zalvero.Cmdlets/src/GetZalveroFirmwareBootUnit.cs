/*
 * Implements a PowerShell Get cmdlet that queries firmware boot unit objects over a Zalvero
 * connection. PowerShell binds the parameters into the private fields, and GetCmdletArgs copies
 * the supplied ones into an args object with a bitmask recording which were given. DeductUcsHandle
 * takes the connection handle from a piped-in FirmwareBootDefinition, if there is one. ProcessUcs
 * hands the args objects to the static ProcessUcsTask, which turns each into an AND of equality,
 * wildcard and parsed criteria and ORs those together. It then builds one ConfigResolveClass
 * request for class firmwareBootUnit and passes it to CmdletUtils.HandleConfigResolveClass typed
 * as FirmwareBootUnit.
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
    /// get-ZalveroFirmwareBootUnit - Gets the firmware boot units on an ZALVERO system.
    /// </summary>
    [Cmdlet("Get", "ZalveroFirmwareBootUnit", DefaultParameterSetName = "All")]
    [OutputType(typeof(FirmwareBootUnit), typeof(ManagedObject))]
    public class GetZalveroFirmwareBootUnit : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroFirmwareBootUnit";
        /// <summary>
        /// Backing fields for the parameters below. GetCmdletArgs copies each one only when IsBound
        /// reports it as supplied, so an unset field never reaches the query.
        /// </summary>
        private FirmwareBootDefinition firmwareBootDefinition;
        private string type;
        private string adminState;
        private string description;
        private string dn;
        private string ignoreCompCheck;
        private string image;
        private string operState;
        private string resetOnActivate;
        private string version;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Holds one invocation's parameters on their way from GetCmdletArgs to the static
        /// ProcessUcsTask. That method builds its filter only from these objects, never from the
        /// cmdlet's fields.
        /// </summary>
        protected class GetZalveroFirmwareBootUnitArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Available param sets
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// The FirmwareBootDefinition name matches the literal in the parameter's attribute.
            /// ProcessUcsTask here chooses the parent by its bound flag, not by this name.
            /// </summary>
            public const string ARGS_PARAM_SET_FIRMWARE_BOOT_DEFINITION = "FirmwareBootDefinition";

            /// <summary>
            /// Prameter bitmask constants
            /// </summary>
            public const ulong ARGS_PARAM_FIRMWARE_BOOT_DEFINITION = 1UL;
            /// <summary>
            /// The flags are thirteen distinct powers of two from 1 to 4096, one per parameter, so
            /// they can be ORed into BoundParameters without overlapping. For example, binding
            /// AdminState and OperState gives 4 | 128 = 132.
            /// </summary>
            public const ulong ARGS_PARAM_TYPE = 2UL;
            public const ulong ARGS_PARAM_ADMIN_STATE = 4UL;
            public const ulong ARGS_PARAM_DESCRIPTION = 8UL;
            public const ulong ARGS_PARAM_DN = 16UL;
            public const ulong ARGS_PARAM_IGNORE_COMP_CHECK = 32UL;
            public const ulong ARGS_PARAM_IMAGE = 64UL;
            public const ulong ARGS_PARAM_OPER_STATE = 128UL;
            public const ulong ARGS_PARAM_RESET_ON_ACTIVATE = 256UL;
            public const ulong ARGS_PARAM_VERSION = 512UL;
            public const ulong ARGS_PARAM_HIERARCHY = 1024UL;
            public const ulong ARGS_PARAM_FILTER = 2048UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 4096UL;

            /// <summary>
            /// User input parameters
            /// </summary>
            public FirmwareBootDefinition FirmwareBootDefinition { get; set; }
            public string Type { get; set; }
            public string AdminState { get; set; }
            public string Description { get; set; }
            public string Dn { get; set; }
            public string IgnoreCompCheck { get; set; }
            public string Image { get; set; }
            public string OperState { get; set; }
            public string ResetOnActivate { get; set; }
            public string Version { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// The parent parameter is mandatory only in its own set and accepts pipeline input. Its Dn
        /// becomes the prefix every result's dn must sit under, and its handle picks the connection
        /// in DeductUcsHandle.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "FirmwareBootDefinition", ValueFromPipeline = true)]
        public FirmwareBootDefinition FirmwareBootDefinition
        {
            get { return firmwareBootDefinition; }
            set { firmwareBootDefinition = value; }
        }

        /// <summary>
        /// Position = 1 lets Type be given without its name. Unlike most string parameters here it
        /// has no ValidateSet or length check, so any text goes into the type equality test.
        /// </summary>
        [Parameter(Position = 1)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// IgnoreCase = false makes the check case-sensitive, so only trigger or triggered in
        /// lowercase pass. The value goes as given into the adminState equality test.
        /// </summary>
        [Parameter]
        [ValidateSet("trigger", "triggered", IgnoreCase = false)]
        public string AdminState
        {
            get { return adminState; }
            set { adminState = value; }
        }

        /// <summary>
        /// The length bound of 0 to 510 lets an empty string through, and that empty string is then
        /// sent as an equality test on description.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Description
        {
            get { return description; }
            set { description = value; }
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
        /// Only the lowercase spellings pass the case-sensitive check, so True or YES is rejected
        /// before any query is built.
        /// </summary>
        [Parameter]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string IgnoreCompCheck
        {
            get { return ignoreCompCheck; }
            set { ignoreCompCheck = value; }
        }

        [Parameter]
        [ValidateSet("backup", "running", IgnoreCase = false)]
        public string Image
        {
            get { return image; }
            set { image = value; }
        }

        /// <summary>
        /// The case-sensitive list limits OperState to these ten lowercase values. Each is matched
        /// exactly against operState, and there is no partial matching.
        /// </summary>
        [Parameter]
        [ValidateSet("activating", "bad-image", "failed", "pending-next-boot", "ready", "rebooting", "scheduled", "set-startup", "throttled", "updating", IgnoreCase = false)]
        public string OperState
        {
            get { return operState; }
            set { operState = value; }
        }

        /// <summary>
        /// Unlike IgnoreCompCheck, this list also names the capitalised No and Yes. The check is
        /// case-sensitive and would otherwise reject them.
        /// </summary>
        [Parameter]
        [ValidateSet("No", "Yes", "false", "no", "true", "yes", IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string ResetOnActivate
        {
            get { return resetOnActivate; }
            set { resetOnActivate = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string Version
        {
            get { return version; }
            set { version = value; }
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
            // Only supplied parameters are copied and flagged. ParameterSetName is kept as well,
            // though ProcessUcsTask here decides the parent by the FirmwareBootDefinition flag.
            GetZalveroFirmwareBootUnitArgs args = new GetZalveroFirmwareBootUnitArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("FirmwareBootDefinition"))
            {
                args.FirmwareBootDefinition = firmwareBootDefinition;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_FIRMWARE_BOOT_DEFINITION;
            }


            if (IsBound("Type"))
            {
                args.Type = type;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("AdminState"))
            {
                args.AdminState = adminState;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Description"))
            {
                args.Description = description;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_DESCRIPTION;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_DN;
            }
            if (IsBound("IgnoreCompCheck"))
            {
                args.IgnoreCompCheck = ignoreCompCheck;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_IGNORE_COMP_CHECK;
            }
            if (IsBound("Image"))
            {
                args.Image = image;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_IMAGE;
            }
            if (IsBound("OperState"))
            {
                args.OperState = operState;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_OPER_STATE;
            }
            if (IsBound("ResetOnActivate"))
            {
                args.ResetOnActivate = resetOnActivate;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_RESET_ON_ACTIVATE;
            }
            if (IsBound("Version"))
            {
                args.Version = version;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_VERSION;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_XTRA_PROPERTY;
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
            // Only a piped or bound FirmwareBootDefinition that carries a handle supplies one.
            // Otherwise, as in the All set, null is returned.
            if ((firmwareBootDefinition != null) && (firmwareBootDefinition.GetHandle() != null))
                return new BaseHandle[] { firmwareBootDefinition.GetHandle() };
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
            // nothing here, so it neither widens nor narrows the result.
            OrFilter orFilter = new OrFilter();
            foreach (GetZalveroFirmwareBootUnitArgs args in cmdletArgs)
            {
                string pDn = null;
                // pDn is set only when the parent flag was recorded. Without it no dn prefix test
                // is added, and matches may come from any parent.
                if (args.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_FIRMWARE_BOOT_DEFINITION))
                {
                    pDn = args.FirmwareBootDefinition.Dn;
                }
                // All criteria for one argument set go into this AND: equality tests, extra
                // properties, a wildcard on dn anchored to the parent DN plus a slash, and the
                // parsed Filter. Regex.Escape keeps DN characters literal, so a parent DN x.y
                // gives ^x\.y/, where the dot matches only a dot. The trailing slash limits
                // matches to objects below the parent, not the parent itself.
                AndFilter andFilter = new AndFilter();
                // Each of the nine property parameters becomes one exact equality test under class
                // firmwareBootUnit when its flag passes the IsBound check. Several bound
                // properties must all match.
                if (args.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_ADMIN_STATE))
                    andFilter.AddChild(new EqFilter
                                            {
                                                Class = "firmwareBootUnit",
                                                Property = "adminState",
                                                Value = args.AdminState.ToString()
                                            });
                if (args.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_DESCRIPTION))
                    andFilter.AddChild(new EqFilter
                                            {
                                                Class = "firmwareBootUnit",
                                                Property = "description",
                                                Value = args.Description.ToString()
                                            });
                if (args.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter
                                            {
                                                Class = "firmwareBootUnit",
                                                Property = "dn",
                                                Value = args.Dn.ToString()
                                            });
                if (args.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_IGNORE_COMP_CHECK))
                    andFilter.AddChild(new EqFilter
                                            {
                                                Class = "firmwareBootUnit",
                                                Property = "ignoreCompCheck",
                                                Value = args.IgnoreCompCheck.ToString()
                                            });
                if (args.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_IMAGE))
                    andFilter.AddChild(new EqFilter
                                            {
                                                Class = "firmwareBootUnit",
                                                Property = "image",
                                                Value = args.Image.ToString()
                                            });
                if (args.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_OPER_STATE))
                    andFilter.AddChild(new EqFilter
                                            {
                                                Class = "firmwareBootUnit",
                                                Property = "operState",
                                                Value = args.OperState.ToString()
                                            });
                if (args.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_RESET_ON_ACTIVATE))
                    andFilter.AddChild(new EqFilter
                                            {
                                                Class = "firmwareBootUnit",
                                                Property = "resetOnActivate",
                                                Value = args.ResetOnActivate.ToString()
                                            });
                // Type is tested after the other properties although it is flagged second. The
                // order only affects where it sits among the AND's children.
                if (args.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_TYPE))
                    andFilter.AddChild(new EqFilter
                                            {
                                                Class = "firmwareBootUnit",
                                                Property = "type",
                                                Value = args.Type.ToString()
                                            });
                if (args.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_VERSION))
                    andFilter.AddChild(new EqFilter
                                            {
                                                Class = "firmwareBootUnit",
                                                Property = "version",
                                                Value = args.Version.ToString()
                                            });
                // Every non-empty key becomes one more equality test, with its name passed through
                // CmdletUtils.FirstCharLower and a null value sent as an empty string. Keys are
                // enumerated as strings, so the hashtable's keys must be strings. The tests follow
                // the hashtable's enumeration order.
                if (args.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "firmwareBootUnit",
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
                                                Class = "firmwareBootUnit",
                                                Property = "dn",
                                                Value = "^" + Regex.Escape(pDn) + "/"
                                            });
                // The filter text is parsed against firmwareBootUnit, then given to FixFilter with
                // a flag for whether the connection's model type is StandAlone. The cast requires
                // hUcs to be a ZalveroHandle.
                if (args.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareBootUnit");
                    CmdletUtils.FixFilter(filter, "firmwareBootUnit", ((ZalveroHandle)hUcs).ModelType == ModelType.StandAlone);
                    andFilter.AddChild(filter);
                }
                // A lone criterion joins the OR on its own rather than inside a one-child AND. A
                // multi-child AND first goes through HandleFilterMaxComponentLimit with the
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
            // The OR collapses the same way. Two or more clauses go through
            // HandleFilterMaxComponentLimit inside a FilterFilter, one clause goes in directly,
            // and none leaves eqFilter null for ConfigResolveClass.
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
            // Hierarchy is read only from the first argument set, so it governs the whole request
            // even if later sets differ. This indexing needs at least one argument set.
            var args1 = cmdletArgs[0] as GetZalveroFirmwareBootUnitArgs;

            // Hierarchy is passed as the string true or false. The class name matches the
            // firmwareBootUnit used in every filter above, so the filters apply to the class being
            // resolved.
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "firmwareBootUnit", eqFilter, (args1.IsBound(GetZalveroFirmwareBootUnitArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<FirmwareBootUnit>(task, hUcs, cResolveClass, cb);

        }

    }
}
