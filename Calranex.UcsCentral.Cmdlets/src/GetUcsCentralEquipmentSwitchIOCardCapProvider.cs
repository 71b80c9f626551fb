/*
 * Queries the objects of class "equipmentSwitchIOCardCapProvider" through one ConfigResolveClass
 * request built from PowerShell parameters. GetCmdletArgs copies each parameter the caller
 * actually bound into an args object and records it as a bit in BoundParameters. ProcessUcs passes
 * the args array it receives to the static ProcessUcsTask, which turns each args object into an
 * AND of equality conditions, ORs those across all args objects, and wraps the result in a
 * FilterFilter for the request. The Hierarchy switch is read only from the first args object.
 * ProcessUcsCheck marks the work as Parallel.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;

    /// <summary>
    /// The default parameter set "All" matches ARGS_PARAM_SET_ALL in the args class, and results
    /// are declared as either the typed EquipmentSwitchIOCardCapProvider or a plain ManagedObject.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentSwitchIOCardCapProvider", DefaultParameterSetName = "All")]
    [OutputType(new Type[] { typeof(EquipmentSwitchIOCardCapProvider), typeof(ManagedObject) })]
    public class GetUcsCentralEquipmentSwitchIOCardCapProvider : UcsCentralConnCmdlet
    {
        private const string NOUN = "UcsCentralEquipmentSwitchIOCardCapProvider";
        private const string VERB = "Get";
        // Used both as the class queried by ConfigResolveClass and as the Class of every EqFilter
        // built below, so conditions and query always refer to the same class.
        private const string CLASS_ID = "equipmentSwitchIOCardCapProvider";

        // Model, Revision and Vendor take positions 1 to 3, so they can be given unnamed in that
        // order; a length of 1 to 510 rejects the empty string.
        [ValidateLength(1, 510), Parameter(Position=1)]
        public string Model { get; set; }

        [Parameter(Position=2), ValidateLength(1, 510)]
        public string Revision { get; set; }

        [Parameter(Position=3), ValidateLength(1, 510)]
        public string Vendor { get; set; }

        // IgnoreCase=false accepts only the exact lowercase words; the chosen word goes into the
        // filter unchanged, so "yes" is sent as "yes", not "true".
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false), ValidateSet(new string[] { "false", "no", "true", "yes" }, IgnoreCase=false), Parameter]
        public string Deprecated { get; set; }

        // Allows 0 to 256 characters, so an empty Dn passes validation and becomes a dn condition
        // whose value is "".
        [Parameter, ValidateLength(0, 0x100)]
        public string Dn { get; set; }

        [Parameter]
        public uint Gencount { get; set; }

        [Parameter, ValidateLength(0, 510)]
        public string MgmtPlaneVer { get; set; }

        [Parameter]
        public ushort PromCardType { get; set; }

        // Only whether the switch was bound matters: ProcessUcsTask sends "true" or "false" from
        // the first args object's flag.
        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        [Parameter]
        public string Filter { get; set; }

        [Parameter]
        public Hashtable XtraProperty { get; set; }

        // Returns Parallel whatever the handle or arguments are.
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.Parallel;
        }

        // Each element of cmdletArgs must be this file's args type, or the as-cast yields null and
        // IsBound throws. The array must also hold at least one element, because cmdletArgs[0] is
        // read after the loop.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Gets at most one entry per args object, so values from separate args objects are
            // alternatives, while values inside one args object must all match.
            OrFilter orFilter = new OrFilter();
            foreach (UcsConnCmdlet.UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                GetUcsCentralEquipmentSwitchIOCardCapProviderArgs args = cmdletArg as GetUcsCentralEquipmentSwitchIOCardCapProviderArgs;
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_DEPRECATED))
                {
                    // ToString on a string returns the same text, so the value is sent exactly as
                    // it was validated.
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "deprecated", Value = args.Deprecated.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_GENCOUNT))
                {
                    // A uint is sent in decimal text, for example 42 becomes "42".
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "gencount", Value = args.Gencount.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "mgmtPlaneVer", Value = args.MgmtPlaneVer.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_MODEL))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "model", Value = args.Model.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "promCardType", Value = args.PromCardType.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_REVISION))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "revision", Value = args.Revision.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_VENDOR))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "vendor", Value = args.Vendor.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys that are null or empty are skipped. Every other key becomes its own
                    // equality condition, named after the key as returned by
                    // CmdletUtils.FirstCharLower.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            object value = args.XtraProperty[key];
                            // A null Hashtable value is sent as "" instead of throwing on
                            // ToString.
                            andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = CmdletUtils.FirstCharLower(key), Value = value == null ? "" : value.ToString() });
                        }
                    }
                }
                if (args.IsBound(GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_FILTER))
                {
                    // The free-form filter text is parsed against CLASS_ID, passed through
                    // FixFilter, and then ANDed with the other conditions rather than replacing
                    // them.
                    AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, CLASS_ID);
                    CmdletUtils.FixFilter(userFilter, CLASS_ID);
                    andFilter.AddChild(userFilter);
                }

                // With Model "A" and Vendor "B" bound, the AND holds two EqFilters and is added
                // after HandleFilterMaxComponentLimit. With only Model bound, the single EqFilter
                // is added without the AND wrapper. With nothing bound, this args object adds
                // nothing.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }

            // Stays null when no args object produced a condition, and that null is what
            // ConfigResolveClass receives.
            FilterFilter inFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                inFilter = new FilterFilter();
                // The same collapse as for the AND: two or more alternatives go through
                // HandleFilterMaxComponentLimit as one OR, and a single alternative is moved in
                // directly.
                inFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                inFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    inFilter.AddChild(child);
                }
            }

            GetUcsCentralEquipmentSwitchIOCardCapProviderArgs firstArgs = cmdletArgs[0] as GetUcsCentralEquipmentSwitchIOCardCapProviderArgs;
            // Only the first args object decides hierarchy for the single request, even when later
            // args objects differ.
            string hierarchy = firstArgs.IsBound(GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false";
            // A single request covers every args object. The two string arguments are always null
            // and the two ushort arguments are always 0.
            ConfigResolveClass response = MethodFactory.ConfigResolveClass(hUcs, CLASS_ID, inFilter, hierarchy, cb.DumpXml, (string)null, (string)null, (ushort)0, (ushort)0);
            CmdletUtils.HandleConfigResolveClass<EquipmentSwitchIOCardCapProvider>(task, hUcs, response, cb);
        }

        // Copies only the parameters PowerShell reports as bound and ORs in the matching bit. For
        // example, binding Model and Vendor gives BoundParameters 1 | 4 = 5, and ProcessUcsTask
        // then builds only the model and vendor conditions.
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralEquipmentSwitchIOCardCapProviderArgs args = new GetUcsCentralEquipmentSwitchIOCardCapProviderArgs();
            args.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("Model"))
            {
                args.Model = this.Model;
                args.BoundParameters |= GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if (this.IsBound("Revision"))
            {
                args.Revision = this.Revision;
                args.BoundParameters |= GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_REVISION;
            }
            if (this.IsBound("Vendor"))
            {
                args.Vendor = this.Vendor;
                args.BoundParameters |= GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            if (this.IsBound("Deprecated"))
            {
                args.Deprecated = this.Deprecated;
                args.BoundParameters |= GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.Dn;
                args.BoundParameters |= GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Gencount"))
            {
                args.Gencount = this.Gencount;
                args.BoundParameters |= GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            if (this.IsBound("MgmtPlaneVer"))
            {
                args.MgmtPlaneVer = this.MgmtPlaneVer;
                args.BoundParameters |= GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            if (this.IsBound("PromCardType"))
            {
                args.PromCardType = this.PromCardType;
                args.BoundParameters |= GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.Hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.Filter;
                args.BoundParameters |= GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentSwitchIOCardCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        // Hands the received args and this cmdlet's cb control block to the static worker.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }

        // Carries one invocation's values from GetCmdletArgs to ProcessUcsTask. The
        // BoundParameters bits tell set values apart from defaults, such as a Gencount of 0 that
        // was never given.
        protected class GetUcsCentralEquipmentSwitchIOCardCapProviderArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct power of two, so any mix of bound parameters fits in one
            /// ulong without overlap.
            /// </summary>
            public const ulong ARGS_PARAM_MODEL = 1L;
            public const ulong ARGS_PARAM_REVISION = 2L;
            public const ulong ARGS_PARAM_VENDOR = 4L;
            public const ulong ARGS_PARAM_DEPRECATED = 8L;
            public const ulong ARGS_PARAM_DN = 0x10L;
            public const ulong ARGS_PARAM_GENCOUNT = 0x20L;
            public const ulong ARGS_PARAM_MGMT_PLANE_VER = 0x40L;
            public const ulong ARGS_PARAM_PROM_CARD_TYPE = 0x80L;
            public const ulong ARGS_PARAM_HIERARCHY = 0x100L;
            public const ulong ARGS_PARAM_FILTER = 0x200L;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x400L;

            public string Deprecated { get; set; }

            public string Dn { get; set; }

            public uint Gencount { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Model { get; set; }

            public string MgmtPlaneVer { get; set; }

            public ushort PromCardType { get; set; }

            public string Revision { get; set; }

            public string Vendor { get; set; }

            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }
        }
    }
}
