#pragma warning disable 1587
#pragma warning restore 1587

using System;
using System.Text.RegularExpressions;
using System.Management.Automation;
using System.Collections;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    #region GetUcsCentralFabricUdldLinkPolicy

    /// <summary>
    /// Lists fabricUdldLinkPolicy objects, optionally scoped to a parent LanCloud or
    /// OrgDomainGroup. Returns FabricUdldLinkPolicy objects.
    /// </summary>
    [Cmdlet ("Get", "UcsCentralFabricUdldLinkPolicy", DefaultParameterSetName = "All")]
    [OutputType (typeof(FabricUdldLinkPolicy), typeof(ManagedObject))]
    public class GetUcsCentralFabricUdldLinkPolicy : UcsCentralConnCmdlet
    {
        #region command data member declaration
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFabricUdldLinkPolicy";
        #endregion

        #region Parameter Data Members

        //
        // .Synopsis
        //  Specifies the Lan Cloud that contains the Udld Link Policy managed objects.
        //
        // .Description
        //  Specifies the Lan Cloud that contains the Udld Link Policy managed objects.
        //

        private FabricLanCloud lanCloud;
        /// <summary>
        /// ValueFromPipeline lets a piped parent object select this set and supply the Dn used for
        /// scoping.
        /// </summary>
        [Parameter (ParameterSetName = "LanCloud", Mandatory = true, ValueFromPipeline = true)]
        public FabricLanCloud LanCloud 
        {
            get { return lanCloud; } 
            set { lanCloud = value; } 
        }

        //
        // .Synopsis
        //  Specifies a Org Domain Group that contains the Udld Link Policy managed objects.
        //
        // .Description
        //  Specifies a Org Domain Group that contains the Udld Link Policy managed objects.
        //

        private OrgDomainGroup orgDomainGroup;
        [Parameter (ParameterSetName = "OrgDomainGroup", Mandatory = true, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup 
        {
            get { return orgDomainGroup; } 
            set { orgDomainGroup = value; } 
        }

        //
        // .Synopsis
        //  Chooses to only search the explicitly selected org. It will filter out child orgs, if any.
        //
        // .Description
        //  Chooses to only search the explicitly selected org. It will filter out child orgs, if any.
        //

        private SwitchParameter limitScope;
        /// <summary>
        /// LimitScope belongs only to the OrgDomainGroup set, so it cannot be combined with
        /// LanCloud.
        /// </summary>
        [Parameter (ParameterSetName = "OrgDomainGroup")]
        public SwitchParameter LimitScope 
        {
            get { return limitScope; } 
            set { limitScope = value; } 
        }

        //
        // .Synopsis
        //  The name of the Udld Link Policy.
        //
        // .Description
        //  The name of the Udld Link Policy. The value is a string which has 1 to 16 characters. The value must start 
        //  with an alphabet (a-z and A-Z), a number(0-9), a hyphen, an underscore or a dot. Remaining characters can be 
        //  alphabets either in lower (a-z) or upper case(A-Z), a number(0-9), a hyphen, an underscore or a dot.
        //

        private string name;
        [Parameter (Position = 1)]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
        public string Name 
        {
            get { return name; } 
            set { name = value; } 
        }

        //
        // .Synopsis
        //  The administrative state of the Udld Link Policy.
        //
        // .Description
        //  The administrative state of the Udld Link Policy. The value is one of: disabled, enabled, 
        //

        private string adminState;
        [Parameter]
        [ValidateSet("disabled","enabled",IgnoreCase = false)]
        [Boolean(false,false,false,true)]
        public string AdminState 
        {
            get { return adminState; } 
            set { adminState = value; } 
        }

        //
        // .Synopsis
        //  A concise description of the policy.
        //
        // .Description
        //  A concise description of the policy. The value is a string which has 0 to 256 characters. The value must
        //  start with alphabet (a-z and A-Z), a number(0-9), an underscore, or a hyphen. The remaining characters can
        //  be alphabets either in lower (a-z) or upper case (A-Z), a number(0-9) , an underscore, a hyphen, a space,
        //  or at-the-rate(@)
        //

        private string descr;
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Descr 
        {
            get { return descr; } 
            set { descr = value; } 
        }

        //
        // .Synopsis
        //  The distinguished name of the object.
        //
        // .Description
        //  The distinguished name of the object.
        //

        private string dn;
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn 
        {
            get { return dn; } 
            set { dn = value; } 
        }

        //
        // .Synopsis
        //  The UDLD Link Policy Mode.
        //
        // .Description
        //  The UDLD Link Policy Mode. The value is one of the following "normal" "aggressive".
        //

        private string mode;
        [Parameter]
        [ValidateSet("aggressive","normal",IgnoreCase = false)]
        public string Mode 
        {
            get { return mode; } 
            set { mode = value; } 
        }

        //
        // .Synopsis
        //  Indicates the level at which the uni-directional link detection (UDLD) policy was resolved.
        //
        // .Description
        //  Indicates the level at which the uni-directional link detection (UDLD) policy was resolved.
        //

        private uint policyLevel;
        [Parameter]
        public uint PolicyLevel 
        {
            get { return policyLevel; } 
            set { policyLevel = value; } 
        }

        //
        // .Synopsis
        //  Indicates who owns the uni-directional link detection (UDLD) policy resolution.
        //
        // .Description
        //  Indicates who owns the uni-directional link detection (UDLD) policy resolution.
        //

        private string policyOwner;
        [Parameter]
        [ValidateSet("local","pending-policy","policy","unspecified",IgnoreCase = false)]
        public string PolicyOwner 
        {
            get { return policyOwner; } 
            set { policyOwner = value; } 
        }

        //
        // .Synopsis
        //  Field indicating oper protocol used between LAN Cloud for the Link.
        //
        // .Description
        //  Field indicating oper protocol used between LAN Cloud for the Link. Protocols supported are CDP/UDLD.
        //

        private string protocol;
        [Parameter]
        [ValidateSet("cdp","udld","unknown",IgnoreCase = false)]
        public string Protocol 
        {
            get { return protocol; } 
            set { protocol = value; } 
        }

        //
        // .Synopsis
        //  The UDLD Link Policy Type.
        //
        // .Description
        //  The UDLD Link Policy Type. The value is one of: defaultValue, ipc, lan, san, unknown.
        //

        private string type;
        [Parameter]
        [ValidateSet("defaultValue","ipc","lan","san","unknown",IgnoreCase = false)]
        public string Type 
        {
            get { return type; } 
            set { type = value; } 
        }

        //
        // .Synopsis
        //  If present, retrieves the managed object recursively.
        //
        // .Description
        //  If present, retrieves the managed object recursively.
        //

        private SwitchParameter hierarchy;
        [Parameter]
        public SwitchParameter Hierarchy 
        {
            get { return hierarchy; } 
            set { hierarchy = value; } 
        }

        //
        // .Synopsis
        //  Specifies a complex property filter expression.
        //
        // .Description
        //  Specifies a complex property filter expression. If this parameter is set, all UCS central managed objects will be filtered with this expression.See: http://www.faqs.org/rfcs/rfc2254.html <http://www.faqs.org/rfcs/rfc2254.html>  for more details about the expression.
        //

        private string filter;
        [Parameter]
        public string Filter 
        {
            get { return filter; } 
            set { filter = value; } 
        }

        //
        // .Synopsis
        //  Specifies a hash table of name/value pairs as extra property parameters.
        //
        // .Description
        //  Specifies a hash table of name/value pairs as extra property parameters. For example: $handle | Get-UcsCentralFabricUdldLinkPolicy -XtraProperty
        //  @{ Clazz="equipmentFanModule1x4v1"; dn="sys/ch-1/fan-module-0-1"}
        //

        private Hashtable xtraProperty;
        [Parameter]
        public Hashtable XtraProperty 
        {
            get { return xtraProperty; } 
            set { xtraProperty = value; } 
        }
        #endregion

        #region Cmdlet Overrides

        #region ProcessUcsCheck
        protected override UcsTaskType ProcessUcsCheck (
              BaseHandle hUcs
            , UcsConnCmdlet.UcsCmdletArgs cmdletArgs
        )
        {
            // Every call of this command is handled as a class-resolve query.
            return UcsTaskType.configResolveClass;

        }
        #endregion

        #region ProcessUcsTask

        protected static void ProcessUcsTask (
              UcsTask task
            , BaseHandle hUcs
            , UcsConnCmdlet.UcsCmdletArgs [] cmdletArgs
            , UcsControlBlock cb
          )
        {

            // andFilter is an OrFilter. Each pipeline input, for example each piped parent, adds
            // its own group, and objects matching any group are returned.
            OrFilter andFilter = new OrFilter();

            foreach(var i in cmdletArgs) {
                GetUcsCentralFabricUdldLinkPolicyArgs args = i as GetUcsCentralFabricUdldLinkPolicyArgs;
 
                // The parent Dn comes from the active parameter set. The All set matches no case,
                // so parent stays null and no dn scoping is applied.
                string parent = null;
                switch (args.ParameterSetName) {
                    case GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_SET_LAN_CLOUD:
                        // LanCloud is mandatory in the LanCloud set, so it is set whenever this
                        // case runs. The same holds for OrgDomainGroup below.
                        parent = args.LanCloud.Dn;
                        break;
                    case GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        parent = args.OrgDomainGroup.Dn;
                        break;
                }


                // Conditions from one input, including its parent scope, are ANDed together.
                AndFilter mregFilter = new AndFilter();

                if (args.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_ADMIN_STATE)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricUdldLinkPolicy", Property="adminState", Value=args.AdminState.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_DESCR)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricUdldLinkPolicy", Property="descr", Value=args.Descr.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_DN)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricUdldLinkPolicy", Property="dn", Value=args.Dn.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_MODE)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricUdldLinkPolicy", Property="mode", Value=args.Mode.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_NAME)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricUdldLinkPolicy", Property="name", Value=args.Name.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_POLICY_LEVEL)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricUdldLinkPolicy", Property="policyLevel", Value=args.PolicyLevel.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_POLICY_OWNER)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricUdldLinkPolicy", Property="policyOwner", Value=args.PolicyOwner.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_PROTOCOL)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricUdldLinkPolicy", Property="protocol", Value=args.Protocol.ToString()});
                }
                
                if (args.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_TYPE)) {
                    mregFilter.AddChild(new EqFilter(){Class="fabricUdldLinkPolicy", Property="type", Value=args.Type.ToString()});
                }

 
                if (args.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    // Keys go through FirstCharLower, null or empty keys are skipped, and a null
                    // value is compared as an empty string.
                    foreach (string m_key in args.XtraProperty.Keys) {
                        if (!String.IsNullOrEmpty(m_key)) {
                            mregFilter.AddChild (new EqFilter () { Class = "fabricUdldLinkPolicy", Property = CmdletUtils.FirstCharLower(m_key), Value = args.XtraProperty[m_key] == null ? "" : args.XtraProperty[m_key].ToString () });
                        }
                    }
                }

                // A parent whose Dn is null or empty adds no scope, and the search then covers the
                // whole class.
                if (!String.IsNullOrEmpty (parent)) {
                    // Regex.Escape makes characters such as '.' in the parent Dn match literally.
                    // For example, parent "org-root/dg-a.b" gives "^org-root/dg-a\.b/", which
                    // matches objects at any depth below that parent.
                    mregFilter.AddChild (new WcardFilter (){ Class = "fabricUdldLinkPolicy", Property = "dn", Value = "^" + Regex.Escape (parent) + "/" });
                    // With LimitScope, a second pattern ending in "/[^/]+$" allows exactly one
                    // more path segment, keeping only direct children of the parent. Both patterns
                    // are ANDed, and the second implies the first.
                    if (args.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                        mregFilter.AddChild (new WcardFilter () { Class = "fabricUdldLinkPolicy", Property = "dn", Value = "^" + Regex.Escape (parent) + "/[^/]+$" });
                    }
                }
                // The free expression is converted for fabricUdldLinkPolicy and ANDed with this
                // input's other conditions, including the dn scope.
                if (args.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter xf = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricUdldLinkPolicy");
                    CmdletUtils.FixFilter (xf, "fabricUdldLinkPolicy");
                    mregFilter.AddChild (xf);
                }

                // Two or more conditions keep the AND wrapper via HandleFilterMaxComponentLimit. A
                // single one is added bare, and none adds nothing.
                if (mregFilter.GetChildCount() > 1) {
                    andFilter.AddChild (CmdletUtils.HandleFilterMaxComponentLimit(hUcs, mregFilter));
                } else if (mregFilter.GetChildCount() == 1) {
                    foreach (AbstractFilter ccf in mregFilter.GetChild<AbstractFilter> ()) {
                        andFilter.AddChild (ccf);
                    }
                }
            }

            {
                FilterFilter topLevelFilter = null;
                // If no input produced a condition, topLevelFilter stays null.
                if (andFilter.GetChildCount() > 1) {
                    topLevelFilter = new FilterFilter ();
                    topLevelFilter.AddChild (CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andFilter.GetChildCount() == 1) {
                    topLevelFilter = new FilterFilter ();
                    foreach (AbstractFilter ccf in andFilter.GetChild<AbstractFilter> ()) {
                        topLevelFilter.AddChild (ccf);
                    }
                }

                // Hierarchy is taken from the first input only, since a single request serves
                // every input.
                GetUcsCentralFabricUdldLinkPolicyArgs firstCmdletArgs = cmdletArgs [0] as GetUcsCentralFabricUdldLinkPolicyArgs;
                
                ConfigResolveClass method = MethodFactory.ConfigResolveClass(
                      hUcs
                    , "fabricUdldLinkPolicy"
                    , topLevelFilter
                    , firstCmdletArgs.IsBound(GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"
                    , cb.DumpXml
                    , null
                    , null
                    , 0
                    , 0
                );

                CmdletUtils.HandleConfigResolveClass<FabricUdldLinkPolicy>(
                      task
                    , hUcs
                    , method
                    , cb
                );

            }
    }

        #endregion
        
        #region GetCmdletParams

        protected override UcsCmdletArgs GetCmdletArgs (BaseHandle hUcs)
        {
            GetUcsCentralFabricUdldLinkPolicyArgs args = new GetUcsCentralFabricUdldLinkPolicyArgs();

            // ParameterSetName is copied so ProcessUcsTask can pick the parent Dn from the
            // matching parent object.
            args.ParameterSetName = base.ParameterSetName;

            // Only bound parameters are copied and flagged. ProcessUcsTask tests the flags, so a
            // bound PolicyLevel of 0 still filters on 0.
            if (IsBound("LanCloud")) {
                args.LanCloud = lanCloud;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_LAN_CLOUD;
            }
            if (IsBound("OrgDomainGroup")) {
                args.OrgDomainGroup = orgDomainGroup;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound("LimitScope")) {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Name")) {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("AdminState")) {
                args.AdminState = adminState;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Descr")) {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Mode")) {
                args.Mode = mode;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_MODE;
            }
            if (IsBound("PolicyLevel")) {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner")) {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("Protocol")) {
                args.Protocol = protocol;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_PROTOCOL;
            }
            if (IsBound("Type")) {
                args.Type = type;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFabricUdldLinkPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            
            return args;
        }

        #endregion

        #region DeductUcsHandle

        protected override BaseHandle[] DeductUcsHandle ()
        {
            // The handle is taken from the piped parent object, and LanCloud is checked first.
            // Returns null when neither parent carries a handle.
            if (lanCloud != null && lanCloud.GetHandle() != null) {
                return new BaseHandle[] {lanCloud.GetHandle()};
            } else if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null) {
                return new BaseHandle[] {orgDomainGroup.GetHandle()};
            } 
            return null;
        }

        #endregion

        #region ProcessUcs

        protected override void ProcessUcs (
              UcsTask task
            , BaseHandle hUcs
            , params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs
        )
        {
            ProcessUcsTask(
                    task
                  , hUcs
                  , cmdletArgs
                  , cb
            );
        }
        #endregion

        #endregion
        
        #region Nested Class GetUcsCentralFabricUdldLinkPolicyArgs

        //
        // .Synopsis
        //  Helper class used internal to the module for passing arguments.
        //

        protected class GetUcsCentralFabricUdldLinkPolicyArgs : UcsCmdletArgs
        {
            #region ParameterSetNames
            //
            //  Parameter set name strings that may be used to determine containing cmdlet behavior.
            //
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// These strings must equal the ParameterSetName values in the Parameter attributes, or
            /// the switch in ProcessUcsTask never matches.
            /// </summary>
            public const string ARGS_PARAM_SET_LAN_CLOUD = "LanCloud";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            #endregion

            #region Parameter Set Flags
            //
            // Parameter Flags that may be used to determine what parameters were passed on the command line.
            // Note that the parameters are in powers of two, so that they can be OR'ed together for ParameterSets.
            //

            public const ulong ARGS_PARAM_LAN_CLOUD = 1UL;
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 2UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 4UL;
            public const ulong ARGS_PARAM_NAME = 8UL;
            public const ulong ARGS_PARAM_ADMIN_STATE = 16UL;
            public const ulong ARGS_PARAM_DESCR = 32UL;
            public const ulong ARGS_PARAM_DN = 64UL;
            public const ulong ARGS_PARAM_MODE = 128UL;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 256UL;
            public const ulong ARGS_PARAM_POLICY_OWNER = 512UL;
            public const ulong ARGS_PARAM_PROTOCOL = 1024UL;
            public const ulong ARGS_PARAM_TYPE = 2048UL;
            public const ulong ARGS_PARAM_HIERARCHY = 4096UL;
            public const ulong ARGS_PARAM_FILTER = 8192UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 16384UL;
            #endregion

            #region Properties

            public FabricLanCloud LanCloud {
                get;
                set;
            }

            public OrgDomainGroup OrgDomainGroup {
                get;
                set;
            }

            public SwitchParameter LimitScope {
                get;
                set;
            }

            public string Name {
                get;
                set;
            }

            public string AdminState {
                get;
                set;
            }

            public string Descr {
                get;
                set;
            }

            public string Dn {
                get;
                set;
            }

            public string Mode {
                get;
                set;
            }

            public uint PolicyLevel {
                get;
                set;
            }

            public string PolicyOwner {
                get;
                set;
            }

            public string Protocol {
                get;
                set;
            }

            public string Type {
                get;
                set;
            }

            public SwitchParameter Hierarchy {
                get;
                set;
            }

            public string Filter {
                get;
                set;
            }

            public Hashtable XtraProperty {
                get;
                set;
            }
            #endregion
        }

        #endregion

    }

    #endregion

}
