/*
 * Builds and runs a class query for firmwareChassisComponentSpec objects from the cmdlet's
 * optional parameters. GetCmdletArgs copies each bound parameter into an args object and sets one
 * bit per parameter in BoundParameters. ProcessUcs then hands the args array to ProcessUcsTask.
 * That method turns each args object into an AND of equality and FIQL conditions, ORs those across
 * all args, wraps the result in a FilterFilter, and sends a single ConfigResolveClass through
 * CmdletUtils. The query type is GET whatever the arguments are, and this cmdlet derives no handle
 * from its parameters.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    [Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareChassisComponentSpec", DefaultParameterSetName="All")]
    [OutputType(new Type[] { typeof(FirmwareChassisComponentSpec), typeof(ManagedObject) })]
    public class GetUcsCentralFirmwareChassisComponentSpec : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFirmwareChassisComponentSpec";

        #region Get-Ucs Params

        /// <summary>
        /// Type: Enum type Par type Type of Chassis Firmware components type chassis-board-controller|cmc|iocard|local-disk|sas-expander|storage-controller|unspecified
        /// </summary>
        [Parameter (Position=1)]
         [ValidateSet("chassis-board-controller","cmc","iocard","local-disk","sas-expander","storage-controller","unspecified", IgnoreCase = false)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        // Backing field for Type. The ValidateSet above is case-sensitive, so "cmc" is accepted
        // and "CMC" is rejected. The value reaches the query only if GetCmdletArgs finds the
        // parameter bound.
        private string type;

        /// <summary>
        /// Type: String Par dn This is component specific excludes Chassis firmware components. This is a naming property which represents DN of the Chassis firmware components.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        private string dn;

        /// <summary>
        /// Type: Enum type Par booleantype Elements due to which pack doesn't apply false|no|true|yes
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
         [ValidateSet("false","no","true","yes", IgnoreCase = false)]
        [Parameter]
        public string ExcludeByDefault
        {
            get { return excludeByDefault; }
            set { excludeByDefault = value; }
        }
        private string excludeByDefault;

        /// <summary>
        /// Command will work on child MOs down in hierarchy starting with dn specified in command
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private SwitchParameter hierarchy;

        /// <summary>
        /// FIQL Query Filter (http://tools.ietf.org/html/draft-nottingham-atompub-query-12 has more info)
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        private string filter;

        /// <summary>
        /// User defined property add capability exists for each managed object as input but not as parameter
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private System.Collections.Hashtable xtraProperty;

        #endregion

        #region Cmdlet overrides

        #region Cmdlet Implicit Methods

        // The result ignores both the handle and the args, so every call of this cmdlet is handled
        // as a GET task.
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ucstype_GET;
        }
        // Static, so it works only with what it is given: the task, the connection handle, the
        // args array and the control block.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one entry per args object; separate args objects combine as alternatives.
            OrFilter orfilter = new OrFilter();
            GetUcsCentralFirmwareChassisComponentSpecArgs args;
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                args = cmdletArg as GetUcsCentralFirmwareChassisComponentSpecArgs;
                // Holds every condition from a single args object; all of them must match
                // together.
                var andFilter = new AndFilter();
                
                if (args.IsBound(GetUcsCentralFirmwareChassisComponentSpecArgs.ARGS_PARAM_DN))
                {
                    // An exact equality on dn using the string as given, with no wildcard or
                    // prefix matching.
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisComponentSpec", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisComponentSpecArgs.ARGS_PARAM_EXCLUDE_BY_DEFAULT))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisComponentSpec", Property = "excludeByDefault", Value = args.ExcludeByDefault.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisComponentSpecArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisComponentSpec", Property = "type", Value = args.Type.ToString() });
                }
                if(args.IsBound(GetUcsCentralFirmwareChassisComponentSpecArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes an extra equality on the property named by
                    // CmdletUtils.FirstCharLower(key). A null value is compared as "", and null or
                    // empty keys are skipped.
                    foreach(string propertyId in args.XtraProperty.Keys)
                    {
                        if(!String.IsNullOrEmpty(propertyId))
                        {
                            andFilter.AddChild(new EqFilter() { Class = "firmwareChassisComponentSpec", Property = CmdletUtils.FirstCharLower(propertyId), Value = args.XtraProperty[propertyId] == null ? "" : args.XtraProperty[propertyId].ToString() });
                        }
                    }
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisComponentSpecArgs.ARGS_PARAM_FILTER))
                {
                    // The FIQL text is converted into a filter tree for this class and passed
                    // through FixFilter before it joins the other conditions as one more AND term.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareChassisComponentSpec");
                    CmdletUtils.FixFilter(filter, "firmwareChassisComponentSpec");
                    andFilter.AddChild(filter);
                }
                // Each args object adds at most one child to orfilter. With two or more conditions
                // the whole AND, after CmdletUtils.HandleFilterMaxComponentLimit, is added. With
                // exactly one, that single condition is added without an AND around it. With none,
                // nothing is added. For example, binding Dn and Type gives one AND of two
                // EqFilters.
                if (andFilter.GetChildCount() > 1)
                {
                    orfilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        orfilter.AddChild(child);
                    }
                }
            }
            {
                // Stays null when no args object produced a condition, and is passed to
                // ConfigResolveClass as null.
                FilterFilter filter = null;
                if (orfilter.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orfilter));
                }
                else if (orfilter.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach (AbstractFilter child in orfilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(child);
                    }
                }
                {
                    // Hierarchy is read from the first args object only and sent as the string
                    // "true" or "false".
                    GetUcsCentralFirmwareChassisComponentSpecArgs byClassIdargs = cmdletArgs[0] as GetUcsCentralFirmwareChassisComponentSpecArgs;
                    {
                        ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "firmwareChassisComponentSpec", filter, byClassIdargs.IsBound(GetUcsCentralFirmwareChassisComponentSpecArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                        // The results are handled as FirmwareChassisComponentSpec objects, with cb
                        // passed along for output handling.
                        CmdletUtils.HandleConfigResolveClass<FirmwareChassisComponentSpec>(task, hUcs, cResolveClass, cb);
                    }
                }
            }
        }
        #endregion
 
        #region Cmdlet Overridable Methods

        /// <summary>
        /// Helper method that creates the Managed Object specific CmdLetArgs class and sets the params for the particular MO/CmdLet
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Records the parameter set name and, for each bound parameter, both its value and its
            // bit. ProcessUcsTask tests the bits rather than checking values for null.
            GetUcsCentralFirmwareChassisComponentSpecArgs cmdletArgs = new GetUcsCentralFirmwareChassisComponentSpecArgs();
            cmdletArgs.ParameterSetName = ParameterSetName;
            if (IsBound("Type"))
            {
                cmdletArgs.Type = type;
                // The bits accumulate with OR. Binding Type and Dn gives 0x1 | 0x2 = 0x3, and each
                // IsBound test later checks its own bit.
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisComponentSpecArgs.ARGS_PARAM_TYPE;

            }
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisComponentSpecArgs.ARGS_PARAM_DN;

            }
            if (IsBound("ExcludeByDefault"))
            {
                cmdletArgs.ExcludeByDefault = excludeByDefault;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisComponentSpecArgs.ARGS_PARAM_EXCLUDE_BY_DEFAULT;

            }
            if (IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisComponentSpecArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisComponentSpecArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisComponentSpecArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }
        // Carries one invocation's parameter values, together with the BoundParameters mask saying
        // which of them were supplied, from GetCmdletArgs to ProcessUcsTask.
        protected class GetUcsCentralFirmwareChassisComponentSpecArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each constant is a distinct power of two, so any combination of the six parameters
            /// fits in the mask without overlap; a new parameter needs the next free bit, 0x40.
            /// </summary>
            public const ulong ARGS_PARAM_TYPE                                       = 0x00000001UL;
            public const ulong ARGS_PARAM_DN                                       = 0x00000002UL;
            public const ulong ARGS_PARAM_EXCLUDE_BY_DEFAULT                                       = 0x00000004UL;
            public const ulong ARGS_PARAM_HIERARCHY                                       = 0x00000008UL;
            public const ulong ARGS_PARAM_FILTER                                       = 0x00000010UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY                                       = 0x00000020UL;
                 public string Type { get; set; }    
                 public string Dn { get; set; }    
                 public string ExcludeByDefault { get; set; }    
                public SwitchParameter Hierarchy { get; set; }
                public string Filter { get; set; }
                public System.Collections.Hashtable XtraProperty { get; set; }
                public GetUcsCentralFirmwareChassisComponentSpecArgs()
                {
                }
        }
        #endregion
        #endregion
        protected override BaseHandle[] DeductUcsHandle()
        {
            // No handle is derived from the parameters of this cmdlet.
            return null;
        }
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {

            // Forwards to the static builder and adds the cb control block, which supplies DumpXml
            // and result handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);

        }
    }
}
