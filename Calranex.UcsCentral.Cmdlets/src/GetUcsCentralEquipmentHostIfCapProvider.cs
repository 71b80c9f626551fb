/*
 * Defines a PowerShell Get cmdlet that reads equipmentHostIfCapProvider objects through a
 * BaseHandle connection, narrowed by whichever of its parameters were supplied. GetCmdletArgs
 * copies the bound parameters into a nested args object and records each in a bit mask. ProcessUcs
 * then passes one or more of these args objects to the static ProcessUcsTask. That method turns
 * each args object into an AND of equality conditions, joins the objects under an OR, and wraps
 * the result in a FilterFilter. It then issues a ConfigResolveClass request whose result goes to
 * CmdletUtils.HandleConfigResolveClass, while ProcessUcsCheck marks the work as read-only.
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
    /// "All" is the only parameter set named here and matches ARGS_PARAM_SET_ALL in the args class,
    /// so every parameter below belongs to it.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentHostIfCapProvider", DefaultParameterSetName = "All")]
    [OutputType(typeof(EquipmentHostIfCapProvider), typeof(ManagedObject))]
    public class GetUcsCentralEquipmentHostIfCapProvider : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentHostIfCapProvider";
        private string model;
        private string revision;
        private string vendor;
        private string deprecated;
        private string dn;
        private uint gencount;
        private string mgmtPlaneVer;
        private ushort promCardType;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Returns READONLY whatever the handle or arguments are, since this cmdlet only issues a
        /// resolve query.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.READONLY;
        }

        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one condition per argument set; a match against any set is enough.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                // Each entry is expected to be this args type, because the as cast yields null
                // otherwise and the IsBound call on the next checks would then fail.
                GetUcsCentralEquipmentHostIfCapProviderArgs inArgs = cmdletArg as GetUcsCentralEquipmentHostIfCapProviderArgs;
                // Every parameter bound in this set adds one equality child, and an object must
                // satisfy all of them. The bit checks, not the values, decide what is added, so an
                // explicit Gencount of 0 is still filtered on.
                AndFilter andFilter = new AndFilter();
                if (inArgs.IsBound(GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_DEPRECATED))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentHostIfCapProvider",
                        Property = "deprecated",
                        Value = inArgs.Deprecated.ToString(),
                    });
                }
                if (inArgs.IsBound(GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentHostIfCapProvider",
                        Property = "dn",
                        Value = inArgs.Dn.ToString(),
                    });
                }
                if (inArgs.IsBound(GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_GENCOUNT))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentHostIfCapProvider",
                        Property = "gencount",
                        Value = inArgs.Gencount.ToString(),
                    });
                }
                if (inArgs.IsBound(GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentHostIfCapProvider",
                        Property = "mgmtPlaneVer",
                        Value = inArgs.MgmtPlaneVer.ToString(),
                    });
                }
                if (inArgs.IsBound(GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_MODEL))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentHostIfCapProvider",
                        Property = "model",
                        Value = inArgs.Model.ToString(),
                    });
                }
                if (inArgs.IsBound(GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentHostIfCapProvider",
                        Property = "promCardType",
                        Value = inArgs.PromCardType.ToString(),
                    });
                }
                if (inArgs.IsBound(GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_REVISION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentHostIfCapProvider",
                        Property = "revision",
                        Value = inArgs.Revision.ToString(),
                    });
                }
                if (inArgs.IsBound(GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_VENDOR))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentHostIfCapProvider",
                        Property = "vendor",
                        Value = inArgs.Vendor.ToString(),
                    });
                }
                if (inArgs.IsBound(GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each key names an extra property after passing through
                    // CmdletUtils.FirstCharLower, and its value is compared as text.
                    foreach (string key in inArgs.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped, and a null value is compared against the
                        // empty string.
                        if (string.IsNullOrEmpty(key)) continue;
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "equipmentHostIfCapProvider",
                            Property = CmdletUtils.FirstCharLower(key),
                            Value = (inArgs.XtraProperty[key] != null) ? inArgs.XtraProperty[key].ToString() : "",
                        });
                    }
                }
                if (inArgs.IsBound(GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_FILTER))
                {
                    // The free-form Filter string is converted for this class, passed through
                    // FixFilter, and then joined as one more AND child alongside the named
                    // parameters.
                    AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(
                        inArgs.Filter, "equipmentHostIfCapProvider");
                    CmdletUtils.FixFilter(af, "equipmentHostIfCapProvider");
                    andFilter.AddChild(af);
                }

                // Check the number of child objects attached to this AndFilter
                // If it is more than one, store it under orFilter, else figure
                // out the only child and store it in orFilter.
                if (andFilter.GetChildCount() > 1)
                {
                    // With two or more conditions the whole AND, after
                    // CmdletUtils.HandleFilterMaxComponentLimit has been given the handle, becomes
                    // one branch of the OR.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // A lone condition goes into the OR directly rather than inside a one-element
                    // AND. A set with no bound filter parameters adds nothing, so it does not
                    // widen the OR. For example, sets {Model, Vendor} and {Dn} give OR(AND(model,
                    // vendor), dn).
                    foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(af);
                }
            }

            // Check the number of child objects attached to this OrFilter
            // If it is more than one, make FilterFilter parent for it and
            // assign the FilterFilter to ConfigResolveClass as filter.
            FilterFilter ff = null;
            if (orFilter.GetChildCount() > 1)
            {
                ff = new FilterFilter();
                ff.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                // A single branch is attached without an OR wrapper. When no set added anything,
                // ff stays null and the request below is sent with no filter.
                ff = new FilterFilter();
                foreach (AbstractFilter af in orFilter.GetChild<AbstractFilter>())
                    ff.AddChild(af);
            }
            // Only the first argument set decides whether child objects are returned. This line
            // assumes cmdletArgs holds at least one entry.
            GetUcsCentralEquipmentHostIfCapProviderArgs args = cmdletArgs[0] as GetUcsCentralEquipmentHostIfCapProviderArgs;
            // Sends the class name, the filter, and "true" or "false" depending on whether
            // Hierarchy was bound in the first set, not on the switch's value. The control block's
            // DumpXml setting is passed through as well.
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs,
                "equipmentHostIfCapProvider", ff, args.IsBound(GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            // Hands the request, task and control block on, with results typed as
            // EquipmentHostIfCapProvider.
            CmdletUtils.HandleConfigResolveClass<EquipmentHostIfCapProvider>(task, hUcs, cResolveClass, cb);
        }

        /// <summary>
        /// Positions 1 to 3 let Model, Revision and Vendor be given without names, in that order.
        /// The length range of 1 to 510 rejects an empty string.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// The set is case-sensitive, so "True" or "YES" fail validation. The accepted text is
        /// passed to the query unchanged, for example "yes".
        /// </summary>
        [Boolean(true, true, false, false)]
        [ValidateSet(
            "false", "no", "true", "yes", IgnoreCase = false
        )]
        [Parameter]
        public string Deprecated
        {
            get { return deprecated; }
            set { deprecated = value; }
        }

        /// <summary>
        /// Unlike Model, Dn accepts an empty string (length 0 to 256).
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// A uint defaults to 0, so only the bound bit lets ProcessUcsTask tell "filter on 0" apart
        /// from "not given".
        /// </summary>
        [Parameter]
        public uint Gencount
        {
            get { return gencount; }
            set { gencount = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string MgmtPlaneVer
        {
            get { return mgmtPlaneVer; }
            set { mgmtPlaneVer = value; }
        }

        /// <summary>
        /// Like Gencount, a value type whose default 0 is filtered on only when the parameter was
        /// bound.
        /// </summary>
        [Parameter]
        public ushort PromCardType
        {
            get { return promCardType; }
            set { promCardType = value; }
        }

        [Parameter(Position = 2)]
        [ValidateLength(1, 510)]
        public string Revision
        {
            get { return revision; }
            set { revision = value; }
        }
        [Parameter(Position = 3)]
        [ValidateLength(1, 510)]
        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }

        /// <summary>
        /// Affects the request's hierarchy flag and no filter condition. That flag is read only
        /// from the first argument set.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Raw filter text, converted by CmdletUtils.ConvertToAbstractFilter only when the query is
        /// built.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Keys name further properties to match by equality, beyond the named parameters.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Copies only parameters the caller actually supplied and sets their bit in
        /// BoundParameters, so later code never treats a default field value as a condition. For
        /// example, binding Model and Dn gives BoundParameters = 1 | 16 = 17.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralEquipmentHostIfCapProviderArgs args = new GetUcsCentralEquipmentHostIfCapProviderArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound("Model"))
            {
                args.Model = this.model;
                args.BoundParameters |= GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if (IsBound("Revision"))
            {
                args.Revision = this.revision;
                args.BoundParameters |= GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_REVISION;
            }
            if (IsBound("Vendor"))
            {
                args.Vendor = this.vendor;
                args.BoundParameters |= GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            if (IsBound("Deprecated"))
            {
                args.Deprecated = this.deprecated;
                args.BoundParameters |= GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            if (IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Gencount"))
            {
                args.Gencount = this.gencount;
                args.BoundParameters |= GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            if (IsBound("MgmtPlaneVer"))
            {
                args.MgmtPlaneVer = this.mgmtPlaneVer;
                args.BoundParameters |= GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            if (IsBound("PromCardType"))
            {
                args.PromCardType = this.promCardType;
                args.BoundParameters |= GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentHostIfCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Returns null on every call.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Forwards all argument sets together with the inherited control block cb, so
        /// ProcessUcsTask can merge several sets into one OR query.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Holds a snapshot of one invocation's bound parameters; BoundParameters tells which
        /// properties carry real input.
        /// </summary>
        protected class GetUcsCentralEquipmentHostIfCapProviderArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each parameter owns one distinct bit, 0 through 10, so any combination can be stored
            /// in BoundParameters and tested independently.
            /// </summary>
            public const ulong ARGS_PARAM_MODEL = 1 << 0;
            public const ulong ARGS_PARAM_REVISION = 1 << 1;
            public const ulong ARGS_PARAM_VENDOR = 1 << 2;
            public const ulong ARGS_PARAM_DEPRECATED = 1 << 3;
            public const ulong ARGS_PARAM_DN = 1 << 4;
            public const ulong ARGS_PARAM_GENCOUNT = 1 << 5;
            public const ulong ARGS_PARAM_MGMT_PLANE_VER = 1 << 6;
            public const ulong ARGS_PARAM_PROM_CARD_TYPE = 1 << 7;
            public const ulong ARGS_PARAM_HIERARCHY = 1 << 8;
            public const ulong ARGS_PARAM_FILTER = 1 << 9;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1 << 10;

            public string Model { get; set; }
            public string Revision { get; set; }
            public string Vendor { get; set; }
            public string Deprecated { get; set; }
            public string Dn { get; set; }
            public uint Gencount { get; set; }
            public string MgmtPlaneVer { get; set; }
            public ushort PromCardType { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
    }
}
