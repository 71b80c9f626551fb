/*
 * Queries the objects of class "equipmentSystemFruCapProvider" through one ConfigResolveClass
 * request built from the bound cmdlet parameters, including a Type filter. GetCmdletArgs captures
 * the bound values in a nested args object whose BoundParameters bits mark which values were
 * given. ProcessUcs passes the received args to the static ProcessUcsTask. That method ANDs each
 * args object's conditions, ORs the results across args objects, and sends them in a FilterFilter
 * with a hierarchy flag taken from the first args object only. ProcessUcsCheck returns Parallel.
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
    /// Default parameter set "All" corresponds to ARGS_PARAM_SET_ALL, and output is declared as
    /// EquipmentSystemFruCapProvider or ManagedObject.
    /// </summary>
    [OutputType(new Type[] { typeof(EquipmentSystemFruCapProvider), typeof(ManagedObject) }), Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentSystemFruCapProvider", DefaultParameterSetName="All")]
    public class GetUcsCentralEquipmentSystemFruCapProvider : UcsCentralConnCmdlet
    {
        private const string NOUN = "UcsCentralEquipmentSystemFruCapProvider";
        private const string VERB = "Get";
        // This class id names the queried class and is stamped on every condition, including
        // conditions parsed from Filter and those built from XtraProperty keys.
        private const string CLASS_ID = "equipmentSystemFruCapProvider";

        // Position 1 of three positional parameters (Model, Revision, Vendor), each needing 1 to
        // 510 characters.
        [Parameter(Position=1), ValidateLength(1, 510)]
        public string Model { get; set; }

        [Parameter(Position=2), ValidateLength(1, 510)]
        public string Revision { get; set; }

        [Parameter(Position=3), ValidateLength(1, 510)]
        public string Vendor { get; set; }

        // Only "false", "no", "true" or "yes" in lowercase pass, and the text is forwarded as
        // typed into the deprecated condition.
        [Parameter, ValidateSet(new string[] { "false", "no", "true", "yes" }, IgnoreCase=false), Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
        public string Deprecated { get; set; }

        // Zero to 256 characters, so "" is accepted and filtered on literally.
        [Parameter, ValidateLength(0, 0x100)]
        public string Dn { get; set; }

        [Parameter]
        public uint Gencount { get; set; }

        [ValidateLength(0, 510), Parameter]
        public string MgmtPlaneVer { get; set; }

        [Parameter]
        public ushort PromCardType { get; set; }

        // Case-sensitive: "storage-blade" and "unknown" pass, but "Unknown" is rejected before any
        // query is built.
        [ValidateSet(new string[] { "storage-blade", "unknown" }, IgnoreCase=false), Parameter]
        public string Type { get; set; }

        // Bound or not is all that counts; the value reaches the request as the string "true" or
        // "false".
        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        [Parameter]
        public string Filter { get; set; }

        [Parameter]
        public Hashtable XtraProperty { get; set; }

        // Every handle and argument combination is reported as Parallel.
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.Parallel;
        }

        // Requires a non-empty cmdletArgs whose elements are all this file's args type. Otherwise
        // cmdletArgs[0] or the null left by the as-cast throws before any request is sent.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // One alternative per args object that yields at least one condition; an args object
            // with nothing bound is simply left out.
            OrFilter orFilter = new OrFilter();
            foreach (UcsConnCmdlet.UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                GetUcsCentralEquipmentSystemFruCapProviderArgs args = cmdletArg as GetUcsCentralEquipmentSystemFruCapProviderArgs;
                // Conditions inside this AND must all hold for an object to match.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_DEPRECATED))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "deprecated", Value = args.Deprecated.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_GENCOUNT))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "gencount", Value = args.Gencount.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "mgmtPlaneVer", Value = args.MgmtPlaneVer.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_MODEL))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "model", Value = args.Model.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE))
                {
                    // A ushort such as 7 is sent as "7".
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "promCardType", Value = args.PromCardType.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_REVISION))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "revision", Value = args.Revision.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_TYPE))
                {
                    // The Type value passed ValidateSet, so only the two listed words can appear
                    // here.
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "type", Value = args.Type.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_VENDOR))
                {
                    andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = "vendor", Value = args.Vendor.ToString() });
                }
                if (args.IsBound(GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key adds one equality condition. Its property name is
                    // produced by CmdletUtils.FirstCharLower, and a null value is compared as "".
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            object value = args.XtraProperty[key];
                            andFilter.AddChild(new EqFilter { Class = CLASS_ID, Property = CmdletUtils.FirstCharLower(key), Value = value == null ? "" : value.ToString() });
                        }
                    }
                }
                if (args.IsBound(GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is converted for CLASS_ID, passed through FixFilter,
                    // and joined as one more AND member.
                    AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, CLASS_ID);
                    CmdletUtils.FixFilter(userFilter, CLASS_ID);
                    andFilter.AddChild(userFilter);
                }

                // For example, Type "unknown" plus a Filter string gives two members, so the AND
                // is kept and passed through HandleFilterMaxComponentLimit. A lone Type condition
                // is added bare, and zero members add nothing.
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

            // Null unless some args object produced a condition; a null inFilter is passed to
            // ConfigResolveClass as is.
            FilterFilter inFilter = null;
            // Two or more alternatives become one OR passed through the limit handler. A single
            // alternative is moved into the FilterFilter without an OR.
            if (orFilter.GetChildCount() > 1)
            {
                inFilter = new FilterFilter();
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

            // Hierarchy for the whole request comes from the first args object; the switch on any
            // later args object is ignored.
            GetUcsCentralEquipmentSystemFruCapProviderArgs firstArgs = cmdletArgs[0] as GetUcsCentralEquipmentSystemFruCapProviderArgs;
            string hierarchy = firstArgs.IsBound(GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false";
            // The two trailing string arguments are always null and the two ushort arguments are
            // always 0, and cb.DumpXml comes from the control block.
            ConfigResolveClass response = MethodFactory.ConfigResolveClass(hUcs, CLASS_ID, inFilter, hierarchy, cb.DumpXml, (string)null, (string)null, (ushort)0, (ushort)0);
            // Typed as EquipmentSystemFruCapProvider, so results are handled as that class.
            CmdletUtils.HandleConfigResolveClass<EquipmentSystemFruCapProvider>(task, hUcs, response, cb);
        }

        // Each IsBound check copies a value and sets its bit. Binding Type and Filter gives
        // BoundParameters 0x100 | 0x400 = 0x500, so only those two conditions are built later.
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralEquipmentSystemFruCapProviderArgs args = new GetUcsCentralEquipmentSystemFruCapProviderArgs();
            args.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("Model"))
            {
                args.Model = this.Model;
                args.BoundParameters |= GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if (this.IsBound("Revision"))
            {
                args.Revision = this.Revision;
                args.BoundParameters |= GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_REVISION;
            }
            if (this.IsBound("Vendor"))
            {
                args.Vendor = this.Vendor;
                args.BoundParameters |= GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            if (this.IsBound("Deprecated"))
            {
                args.Deprecated = this.Deprecated;
                args.BoundParameters |= GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.Dn;
                args.BoundParameters |= GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Gencount"))
            {
                args.Gencount = this.Gencount;
                args.BoundParameters |= GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            if (this.IsBound("MgmtPlaneVer"))
            {
                args.MgmtPlaneVer = this.MgmtPlaneVer;
                args.BoundParameters |= GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            if (this.IsBound("PromCardType"))
            {
                args.PromCardType = this.PromCardType;
                args.BoundParameters |= GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE;
            }
            if (this.IsBound("Type"))
            {
                args.Type = this.Type;
                args.BoundParameters |= GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_TYPE;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.Hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.Filter;
                args.BoundParameters |= GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.XtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentSystemFruCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        // Forwards the args and this cmdlet's cb to the static worker.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }

        // Holds one invocation's bound values. The flags mark which properties are real input, so
        // an unset PromCardType of 0 is not filtered on.
        protected class GetUcsCentralEquipmentSystemFruCapProviderArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const ulong ARGS_PARAM_MODEL = 1L;
            public const ulong ARGS_PARAM_REVISION = 2L;
            public const ulong ARGS_PARAM_VENDOR = 4L;
            public const ulong ARGS_PARAM_DEPRECATED = 8L;
            public const ulong ARGS_PARAM_DN = 0x10L;
            public const ulong ARGS_PARAM_GENCOUNT = 0x20L;
            public const ulong ARGS_PARAM_MGMT_PLANE_VER = 0x40L;
            public const ulong ARGS_PARAM_PROM_CARD_TYPE = 0x80L;
            /// <summary>
            /// Adding Type at 0x100 shifts Hierarchy, Filter and XtraProperty one bit higher than
            /// in the switch IO card cmdlet. Flags from one args class therefore do not mean the
            /// same parameters in the other.
            /// </summary>
            public const ulong ARGS_PARAM_TYPE = 0x100L;
            public const ulong ARGS_PARAM_HIERARCHY = 0x200L;
            public const ulong ARGS_PARAM_FILTER = 0x400L;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x800L;

            public string Deprecated { get; set; }

            public string Dn { get; set; }

            public uint Gencount { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Model { get; set; }

            public string MgmtPlaneVer { get; set; }

            public ushort PromCardType { get; set; }

            public string Revision { get; set; }

            public string Type { get; set; }

            public string Vendor { get; set; }

            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }
        }
    }
}
