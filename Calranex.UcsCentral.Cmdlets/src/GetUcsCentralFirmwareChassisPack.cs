/*
 * Queries firmwareChassisPack objects and can limit them to the dn subtree of a piped Org or
 * OrgDomainGroup object. GetCmdletArgs copies each bound parameter into an args object and sets
 * that parameter's bit in BoundParameters. ProcessUcsTask turns each args object into equality
 * filters, adds dn wildcard filters when an org dn is present, and can add a converted FIQL
 * filter. These are ANDed per args object, ORed across args objects, and sent as one
 * ConfigResolveClass GET. DeductUcsHandle picks the connection handle from whichever org object
 * carries one, and prefers OrgDomainGroup when both do.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    [Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareChassisPack", DefaultParameterSetName="All")]
    [OutputType(new Type[] { typeof(FirmwareChassisPack), typeof(ManagedObject) })]
    public class GetUcsCentralFirmwareChassisPack : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFirmwareChassisPack";

        #region Get-Ucs Params

        /// <summary>
        /// Type: ManagedObject type Par dn Specifies OrgDomainGroup Uses the virtual Managed Object to generate distinguished names for managed objects
        /// </summary>
        [Parameter(ParameterSetName="OrgDomainGroup", Mandatory=true, ValueFromPipeline=true)]
        public OrgDomainGroup OrgDomainGroup
        {
            get { return orgDomainGroup; }
            set { orgDomainGroup = value; }
        }
        // Set only in the OrgDomainGroup parameter set, where it is mandatory and can come from
        // the pipeline. Its Dn becomes the subtree prefix for the query, and its handle can become
        // the connection used.
        private OrgDomainGroup orgDomainGroup;

        /// <summary>
        /// Type: ManagedObject type Par dn Specifies Org Uses the virtual Managed Object to generate distinguished names for managed objects
        /// </summary>
        [Parameter(ParameterSetName="Org", Mandatory=true, ValueFromPipeline=true)]
        public OrgOrg Org
        {
            get { return org; }
            set { org = value; }
        }
        // Set only in the Org parameter set, where it is mandatory and can come from the pipeline.
        // Its Dn and handle are used the same way as those of OrgDomainGroup.
        private OrgOrg org;

        /// <summary>
        /// Limits to the specified organization without recursing into its subtree
        /// </summary>
        [Parameter(ParameterSetName="OrgDomainGroup")]
        [Parameter(ParameterSetName="Org")]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }
        // Exists only in the two org parameter sets. It narrows the dn match from the whole
        // subtree under the org down to its direct children.
        private SwitchParameter limitScope;

        /// <summary>
        /// Type: String Par name Firmware Management Chassis Firmware Pack name Regex ^[\-\.:_a-zA-Z0-9]{1,16}$
        /// </summary>
        [Parameter (Position=1)]
         [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        // The ValidatePattern above allows 1 to 16 characters drawn from letters, digits, '-',
        // '.', ':' and '_'. The name is then matched by exact equality.
        private string name;

        /// <summary>
        /// Type: String Par chassisBundleName Chassis Firmware Package bundle name indicating source of images for this pack.
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string ChassisBundleName
        {
            get { return chassisBundleName; }
            set { chassisBundleName = value; }
        }
        private string chassisBundleName;

        /// <summary>
        /// Type: String Par chassisBundleVersion Chassis Firmware Package bundle version indicating source of images for this pack.
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public string ChassisBundleVersion
        {
            get { return chassisBundleVersion; }
            set { chassisBundleVersion = value; }
        }
        private string chassisBundleVersion;

        /// <summary>
        /// Type: String Par descr User provided description string. Regex ^[ !#$%&amp;\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$
        /// </summary>
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        [Parameter]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }
        // Checked against the pattern above: up to 256 characters from the listed punctuation,
        // space, letters and digits; an empty string passes.
        private string descr;

        /// <summary>
        /// Type: String Par dn This is component specific includes Firmware pack. This is a naming property which represents DN of the Pack.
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
        /// Type: Enum type Par booleantype false|no|true|yes
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
         [ValidateSet("false","no","true","yes", IgnoreCase = false)]
        [Parameter]
        public string ForceDeploy
        {
            get { return forceDeploy; }
            set { forceDeploy = value; }
        }
        private string forceDeploy;

        /// <summary>
        /// Type: String Par mode Granularity of the firmware upgrade.
        /// </summary>
        [Parameter]
        public string Mode
        {
            get { return mode; }
            set { mode = value; }
        }
        private string mode;

        /// <summary>
        /// Type: Enum type Par booleantype false|no|true|yes
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
         [ValidateSet("false","no","true","yes", IgnoreCase = false)]
        [Parameter]
        public string OverrideDefaultExclusion
        {
            get { return overrideDefaultExclusion; }
            set { overrideDefaultExclusion = value; }
        }
        private string overrideDefaultExclusion;

        /// <summary>
        /// Type: Unsigned Int Par policyLevel Get internal policy resolution level
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }
        // A value type defaults to 0, so only the PolicyLevel bit in BoundParameters tells an
        // unset value from an explicit 0. In the query the number is sent as its decimal ToString.
        private uint policyLevel;

        /// <summary>
        /// Type: Enum type Par policyOwner Determines the owner for this policy object 'local|pending-policy|policy|unspecified'
        /// </summary>
        [Parameter]
         [ValidateSet("local","pending-policy","policy","unspecified", IgnoreCase = false)]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }
        private string policyOwner;

        /// <summary>
        /// Type: Unsigned Short Par stageSize Chassis staging batch size
        /// </summary>
        [Parameter]
        public ushort StageSize
        {
            get { return stageSize; }
            set { stageSize = value; }
        }
        // As with PolicyLevel, the default of 0 is sent only when the parameter is bound. The
        // ushort range limits input to 0 to 65535.
        private ushort stageSize;

        /// <summary>
        /// Type: DateTime Par updateTrigger When the firmware package should be installed. 'immediate' - occurs immediately. Regex ^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1})|(immediate)$
        /// </summary>
        [Calranex.Ucs.Core.Cmdlets.DateTime()]
         [ValidatePattern("^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1})|(immediate)$")]
        [Parameter]
        public string UpdateTrigger
        {
            get { return updateTrigger; }
            set { updateTrigger = value; }
        }
        // Validated against the timestamp-or-immediate pattern above, then compared as plain text
        // by exact equality.
        private string updateTrigger;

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

        // The result ignores the handle and the args, so every call of this cmdlet is handled as a
        // GET task.
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ucstype_GET;
        }
        // Static, so it works only from its arguments: the task, the connection handle, the args
        // array and the control block.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Gathers one entry per args object; separate args objects combine as alternatives.
            OrFilter orfilter = new OrFilter();
            GetUcsCentralFirmwareChassisPackArgs args;
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                args = cmdletArg as GetUcsCentralFirmwareChassisPackArgs;
                // The org dn used for subtree scoping. It stays null in the All set, because that
                // set has no case in the switch below, and then no dn wildcard is added.
                var filterString = (string) null;
                switch (args.ParameterSetName)
                {
                    // The case labels compare ParameterSetName with the set-name constants. They
                    // therefore have to match the ParameterSetName values in the Parameter
                    // attributes exactly.
                    case GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP :
                            filterString =  args.OrgDomainGroup.Dn;
                        break;
                    case GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_SET_ORG :
                            filterString =  args.Org.Dn;
                        break;
                }
                // Holds every condition from a single args object; all of them must match
                // together.
                var andFilter = new AndFilter();
                
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_CHASSIS_BUNDLE_NAME))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = "chassisBundleName", Value = args.ChassisBundleName.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_CHASSIS_BUNDLE_VERSION))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = "chassisBundleVersion", Value = args.ChassisBundleVersion.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = "descr", Value = args.Descr.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_FORCE_DEPLOY))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = "forceDeploy", Value = args.ForceDeploy.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_MODE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = "mode", Value = args.Mode.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = "name", Value = args.Name.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_OVERRIDE_DEFAULT_EXCLUSION))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = "overrideDefaultExclusion", Value = args.OverrideDefaultExclusion.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    // Numeric values are compared by their decimal text, so PolicyLevel 5 becomes
                    // "5".
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = "policyLevel", Value = args.PolicyLevel.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = "policyOwner", Value = args.PolicyOwner.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_STAGE_SIZE))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = "stageSize", Value = args.StageSize.ToString() });
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_UPDATE_TRIGGER))
                {
                    andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = "updateTrigger", Value = args.UpdateTrigger.ToString() });
                }
                if(args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach(string propertyId in args.XtraProperty.Keys)
                    {
                        if(!String.IsNullOrEmpty(propertyId))
                        {
                            // Each non-empty key becomes an equality on the property named by
                            // CmdletUtils.FirstCharLower(key). A null value is compared as "", and
                            // null or empty keys are skipped.
                            andFilter.AddChild(new EqFilter() { Class = "firmwareChassisPack", Property = CmdletUtils.FirstCharLower(propertyId), Value = args.XtraProperty[propertyId] == null ? "" : args.XtraProperty[propertyId].ToString() });
                        }
                    }
                }
                // Adds the scoping condition only when an org dn was taken from the parameter set.
                if (!String.IsNullOrEmpty(filterString))
                {
                    // Regex.Escape treats the org dn literally, so an org dn of "a.b" gives
                    // "^a\.b/". That pattern matches pack dns beginning with "a.b/", at any depth
                    // below it.
                    andFilter.AddChild(new WcardFilter() { Class = "firmwareChassisPack", Property = "dn", Value = ("^" + System.Text.RegularExpressions.Regex.Escape(filterString) + @"/")});
                    // LimitScope adds a second condition on top of the prefix. Both conditions sit
                    // in the same AND, so both must hold.
                    if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        // "[^/]+$" allows exactly one more path segment after the org dn. With org
                        // dn "x", the dn "x/p" matches and "x/y/p" does not.
                        andFilter.AddChild(new WcardFilter() { Class = "firmwareChassisPack", Property = "dn", Value = ("^" + System.Text.RegularExpressions.Regex.Escape(filterString) + @"/[^/]+$")});
                    }
                }
                if (args.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_FILTER))
                {
                    // The FIQL text is converted into a filter tree for this class and passed
                    // through FixFilter. It then joins the other conditions as one more AND term.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareChassisPack");
                    CmdletUtils.FixFilter(filter, "firmwareChassisPack");
                    andFilter.AddChild(filter);
                }
                // Each args object adds at most one child to orfilter. Two or more conditions go
                // in as one AND, after CmdletUtils.HandleFilterMaxComponentLimit. A single
                // condition goes in without an AND around it. No conditions adds nothing. For
                // example, an Org alone gives one WcardFilter, and adding LimitScope gives an AND
                // of two.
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
                FilterFilter filter = null;
                // With several alternatives, for example two piped Org objects, the OR is wrapped
                // after HandleFilterMaxComponentLimit. A single alternative goes into the
                // FilterFilter unwrapped, and none leaves the filter null.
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
                    GetUcsCentralFirmwareChassisPackArgs byClassIdargs = cmdletArgs[0] as GetUcsCentralFirmwareChassisPackArgs;
                    {
                        ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "firmwareChassisPack", filter, byClassIdargs.IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                        // The results are handled as FirmwareChassisPack objects, with cb passed
                        // along for output handling.
                        CmdletUtils.HandleConfigResolveClass<FirmwareChassisPack>(task, hUcs, cResolveClass, cb);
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
            // Records the parameter set name and, for each bound parameter, its value and its bit.
            // ProcessUcsTask relies on the bits, not on null checks of values.
            GetUcsCentralFirmwareChassisPackArgs cmdletArgs = new GetUcsCentralFirmwareChassisPackArgs();
            cmdletArgs.ParameterSetName = ParameterSetName;
            // IsBound is given the set-name constant here. Its text, "OrgDomainGroup", is the same
            // as the parameter's name, so this checks whether that parameter was bound.
            if (IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP))
            {
                cmdletArgs.OrgDomainGroup = orgDomainGroup;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            // As above, the constant "Org" is also the name of the Org parameter.
            if (IsBound(GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_SET_ORG))
            {
                cmdletArgs.Org = org;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_ORG;
            }
            // Checked separately from the org parameters. It has an effect in ProcessUcsTask only
            // when an org dn was set as well.
            if (IsBound("LimitScope"))
            {
                cmdletArgs.LimitScope = limitScope;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Name"))
            {
                cmdletArgs.Name = name;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_NAME;

            }
            if (IsBound("ChassisBundleName"))
            {
                cmdletArgs.ChassisBundleName = chassisBundleName;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_CHASSIS_BUNDLE_NAME;

            }
            if (IsBound("ChassisBundleVersion"))
            {
                cmdletArgs.ChassisBundleVersion = chassisBundleVersion;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_CHASSIS_BUNDLE_VERSION;

            }
            if (IsBound("Descr"))
            {
                cmdletArgs.Descr = descr;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_DESCR;

            }
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_DN;

            }
            if (IsBound("ForceDeploy"))
            {
                cmdletArgs.ForceDeploy = forceDeploy;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_FORCE_DEPLOY;

            }
            if (IsBound("Mode"))
            {
                cmdletArgs.Mode = mode;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_MODE;

            }
            if (IsBound("OverrideDefaultExclusion"))
            {
                cmdletArgs.OverrideDefaultExclusion = overrideDefaultExclusion;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_OVERRIDE_DEFAULT_EXCLUSION;

            }
            if (IsBound("PolicyLevel"))
            {
                cmdletArgs.PolicyLevel = policyLevel;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_POLICY_LEVEL;

            }
            if (IsBound("PolicyOwner"))
            {
                cmdletArgs.PolicyOwner = policyOwner;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_POLICY_OWNER;

            }
            if (IsBound("StageSize"))
            {
                cmdletArgs.StageSize = stageSize;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_STAGE_SIZE;

            }
            if (IsBound("UpdateTrigger"))
            {
                cmdletArgs.UpdateTrigger = updateTrigger;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_UPDATE_TRIGGER;

            }
            if (IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralFirmwareChassisPackArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }
        // Carries one invocation's parameter values, together with the BoundParameters mask of
        // which parameters were supplied, from GetCmdletArgs to ProcessUcsTask.
        protected class GetUcsCentralFirmwareChassisPackArgs : UcsCmdletArgs
        {
            /// <summary>
            /// The set-name strings are matched against ParameterSetName in ProcessUcsTask and used
            /// as parameter names in GetCmdletArgs.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            /// <summary>
            /// Each flag is a distinct power of two, so the 18 parameters fit in the mask without
            /// overlap. For example, Org plus LimitScope gives 0x2 | 0x4 = 0x6. A new parameter
            /// needs the next free bit, 0x40000.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 0x00000001UL;
            public const ulong ARGS_PARAM_ORG                                       = 0x00000002UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x00000004UL;
            public const ulong ARGS_PARAM_NAME                                       = 0x00000008UL;
            public const ulong ARGS_PARAM_CHASSIS_BUNDLE_NAME = 0x00000010UL;
            public const ulong ARGS_PARAM_CHASSIS_BUNDLE_VERSION = 0x00000020UL;
            public const ulong ARGS_PARAM_DESCR                   = 0x00000040UL;
            public const ulong ARGS_PARAM_DN                                       = 0x00000080UL;
            public const ulong ARGS_PARAM_FORCE_DEPLOY = 0x00000100UL;
            public const ulong ARGS_PARAM_MODE       = 0x00000200UL;
            public const ulong ARGS_PARAM_OVERRIDE_DEFAULT_EXCLUSION = 0x00000400UL;
            public const ulong ARGS_PARAM_POLICY_LEVEL   = 0x00000800UL;
            public const ulong ARGS_PARAM_POLICY_OWNER   = 0x00001000UL;
            public const ulong ARGS_PARAM_STAGE_SIZE     = 0x00002000UL;
            public const ulong ARGS_PARAM_UPDATE_TRIGGER = 0x00004000UL;
            public const ulong ARGS_PARAM_HIERARCHY                                       = 0x00008000UL;
            public const ulong ARGS_PARAM_FILTER                                       = 0x00010000UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY                                       = 0x00020000UL;
                 public OrgDomainGroup OrgDomainGroup { get; set; }
                 public OrgOrg Org { get; set; }
                public SwitchParameter LimitScope { get; set; }
                 public string Name { get; set; }    
                 public string ChassisBundleName { get; set; }    
                 public string ChassisBundleVersion { get; set; }    
                 public string Descr { get; set; }    
                 public string Dn { get; set; }    
                 public string ForceDeploy { get; set; }    
                 public string Mode { get; set; }    
                 public string OverrideDefaultExclusion { get; set; }    
                 public uint PolicyLevel { get; set; }    
                 public string PolicyOwner { get; set; }    
                 public ushort StageSize { get; set; }    
                 public string UpdateTrigger { get; set; }    
                public SwitchParameter Hierarchy { get; set; }
                public string Filter { get; set; }
                public System.Collections.Hashtable XtraProperty { get; set; }
                public GetUcsCentralFirmwareChassisPackArgs()
                {
                }
        }
        #endregion
        #endregion
        // Returns a one-element handle array taken from the supplied org object. If neither org
        // object carries a handle, it returns null.
        protected override BaseHandle[] DeductUcsHandle()
        {
            // OrgDomainGroup is checked first, so its handle wins if both fields hold an object
            // with a handle.
            if ( orgDomainGroup != null && orgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] { orgDomainGroup.GetHandle() };
            }
            if ( org != null && org.GetHandle() != null)
            {
                return new BaseHandle[] { org.GetHandle() };
            }
            // Reached in the All set, or when the org object has no handle.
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
