/*
 * Implements a PowerShell cmdlet that queries objects of class commWebChannel, optionally
 * restricted to those beneath a piped-in organization or domain group. For each pipeline record,
 * GetCmdletArgs copies the bound parameters into an args object and sets one bit per bound
 * parameter. ProcessUcs then hands the whole batch to ProcessUcsTask. That method turns each args
 * object into an AND of equality, wildcard and user filters, ORs the per-record filters together,
 * and issues a single class-resolve request. DeductUcsHandle picks the connection from the piped
 * parent object when it carries a handle.
 */
#pragma warning disable 1591

namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.UcsCentral;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Ucs;

    /// <summary>
    /// With no parent object supplied, the "All" parameter set applies, so no DN-prefix restriction
    /// is added and matching is driven only by the property parameters.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralWebChannel", DefaultParameterSetName = "All")]
    [OutputType(typeof(CommWebChannel))]
    [OutputType(typeof(ManagedObject))]
    public class GetUcsCentralWebChannel : UcsCentralConnCmdlet
    {
        #region Fields
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralWebChannel";

        /// <summary>
        /// Holds the value of the parameter.
        /// </summary>
        private OrgDomainGroup orgDomainGroup;

        /// <summary>
        /// Holds the value of the parameter.
        /// </summary>
        private OrgOrg org;

        /// <summary>
        /// Holds the value of the parameter.
        /// </summary>
        private SwitchParameter limitScope;

        /// <summary>
        /// Holds the value of the parameter.
        /// </summary>
        private string channelState;

        /// <summary>
        /// Holds the value of the parameter.
        /// </summary>
        private string descr;

        /// <summary>
        /// Holds the value of the parameter.
        /// </summary>
        private string dn;

        /// <summary>
        /// Holds the value of the parameter.
        /// </summary>
        private string name;

        /// <summary>
        /// Holds the value of the parameter.
        /// </summary>
        private uint policyLevel;

        /// <summary>
        /// Holds the value of the parameter.
        /// </summary>
        private string policyOwner;

        /// <summary>
        /// Holds the value of the parameter.
        /// </summary>
        private SwitchParameter hierarchy;

        /// <summary>
        /// Holds the value of the parameter.
        /// </summary>
        private string filter;

        /// <summary>
        /// Holds the value of the parameter.
        /// </summary>
        private Hashtable xtraProperty;
        #endregion Fields

        #region Cmdlet Overrides

        /// <summary>
        /// Returns the UCS task type.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Reports an empty task type; all of the query work happens in ProcessUcsTask.
            return UcsTaskType.UCSEMPTY;
        }

        /// <summary>
        /// Cmdlet specific ProcessUcsTask method.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            
            // Collects one branch per args object, so a batch of piped records becomes a single
            // request whose result is the union of every record's conditions.
            OrFilter OR_DMERoot = new OrFilter();
            foreach (GetUcsCentralWebChannelArgs param in cmdletArgs)
            {
                
                // The parent DN comes only from the parameter set, so under "All" it stays null
                // and the DN-prefix filters further down are skipped.
                string parentDn = null;
                switch (param.ParameterSetName)
                {
                    case "OrgDomainGroup":
                        parentDn = param.OrgDomainGroup .Dn;
                        break;
                    case "Org":
                        parentDn = param.Org .Dn;
                        break;
                }
                
                
                // Every bound parameter adds one equality child, and all of them must match
                // together. A parameter counts only if its bit is set in BoundParameters, so
                // unbound defaults such as PolicyLevel 0 never become conditions.
                AndFilter AND_commWebChannel = new AndFilter();
                if (param.IsBound(GetUcsCentralWebChannelArgs.ARGS_PARAM_CHANNEL_STATE))
                {
                    AND_commWebChannel.AddChild(new EqFilter { Class = "commWebChannel", Property = "channelState",Value = param.ChannelState.ToString() });
                }
                if (param.IsBound(GetUcsCentralWebChannelArgs.ARGS_PARAM_DESCR))
                {
                    AND_commWebChannel.AddChild(new EqFilter { Class = "commWebChannel", Property = "descr",Value = param.Descr.ToString() });
                }
                if (param.IsBound(GetUcsCentralWebChannelArgs.ARGS_PARAM_DN))
                {
                    AND_commWebChannel.AddChild(new EqFilter { Class = "commWebChannel", Property = "dn",Value = param.Dn.ToString() });
                }
                if (param.IsBound(GetUcsCentralWebChannelArgs.ARGS_PARAM_NAME))
                {
                    AND_commWebChannel.AddChild(new EqFilter { Class = "commWebChannel", Property = "name",Value = param.Name.ToString() });
                }
                if (param.IsBound(GetUcsCentralWebChannelArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    AND_commWebChannel.AddChild(new EqFilter { Class = "commWebChannel", Property = "policyLevel",Value = param.PolicyLevel.ToString() });
                }
                if (param.IsBound(GetUcsCentralWebChannelArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    AND_commWebChannel.AddChild(new EqFilter { Class = "commWebChannel", Property = "policyOwner",Value = param.PolicyOwner.ToString() });
                }
                
                // Each non-empty key becomes an equality on the property whose name is the key
                // with its first character lowercased. Null and empty keys are skipped, and a null
                // value is matched as the empty string.
                if (param.IsBound(GetUcsCentralWebChannelArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in param.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty (key))
                        {
                            AND_commWebChannel.AddChild(new EqFilter {  Class = "commWebChannel", Property = CmdletUtils.FirstCharLower (key), Value = param.XtraProperty[key] == null ? "" : param.XtraProperty[key].ToString() });
                        }
                    }
                }
                
                // The escaped parent DN anchored with "^" and followed by "/" matches every
                // descendant at any depth. For example, a parent of org-root admits both
                // org-root/x and org-root/a/x.
                if (!String.IsNullOrEmpty(parentDn))
                {
                    AND_commWebChannel.AddChild(new WcardFilter { Class = "commWebChannel", Property = "dn",Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn.ToString()) + "/" });
                    // LimitScope takes effect only when a parent DN exists and depends on the
                    // switch being bound, not on its value. The added "/[^/]+$" keeps org-root/x
                    // but drops org-root/a/x, so only direct children remain.
                    if (param.IsBound(GetUcsCentralWebChannelArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        AND_commWebChannel.AddChild(new WcardFilter { Class = "commWebChannel", Property = "dn",Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn.ToString()) + "/[^/]+$" });
                    }
                }
                // The free-form filter string is converted into a filter tree for commWebChannel
                // and adjusted by FixFilter before being ANDed with the other conditions.
                if (param.IsBound(GetUcsCentralWebChannelArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(param.Filter, "commWebChannel");
                    CmdletUtils.FixFilter(filter, "commWebChannel");
                    AND_commWebChannel.AddChild(filter);
                }
                // Two or more conditions go in as an AND node, which HandleFilterMaxComponentLimit
                // may reshape. A single condition is added bare to avoid a one-child AND. A record
                // with no conditions contributes no branch to the OR.
                if (AND_commWebChannel.GetChildCount() > 1)
                {
                    OR_DMERoot.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, AND_commWebChannel));
                }
                else if (AND_commWebChannel.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in AND_commWebChannel.GetChild<AbstractFilter>())
                    {
                        OR_DMERoot.AddChild(child);
                    }
                }
            }
            {
                // Stays null when no record produced any condition, and it is passed to the
                // request as null in that case.
                FilterFilter FILTER_DMERoot = null;
                // Mirrors the AND handling: several branches are wrapped once as an OR under the
                // filter node.
                if (OR_DMERoot.GetChildCount() > 1)
                {
                    FILTER_DMERoot = new FilterFilter();
                    FILTER_DMERoot.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, OR_DMERoot));//as filter or OR_DMERoot has multiple childs and filter has just one
                }
                else if (OR_DMERoot.GetChildCount() == 1)
                {
                    FILTER_DMERoot = new FilterFilter();// as we need to have the Filter in the query, but the OR_DMERoot has just  1 child add that child directly
                    foreach (AbstractFilter child in OR_DMERoot.GetChild<AbstractFilter>())
                    {
                        FILTER_DMERoot.AddChild(child);
                    }
                }
                {
                    // Indexing element 0 requires the batch to hold at least one args object; only
                    // its Hierarchy bit is read here.
                    GetUcsCentralWebChannelArgs param = (GetUcsCentralWebChannelArgs)cmdletArgs[0]; // can be any cmdlet Arg as here we don't need any local value .. as filter will do the job
                    // Hierarchy is sent as "true" whenever the switch was bound on the first
                    // record, regardless of its value, and cb.DumpXml is forwarded unchanged.
                    ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "commWebChannel", FILTER_DMERoot, param.IsBound(GetUcsCentralWebChannelArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                    // Sends the request and converts the returned objects to CommWebChannel for
                    // output through the task.
                    CmdletUtils.HandleConfigResolveClass<CommWebChannel>(task, hUcs, cResolveClass, cb);
                }
            }
        }


        #endregion Cmdlet Overrides

        #region Cmdlet Parameters

        /// <summary>
        /// Mandatory in its parameter set and accepted from the pipeline. Its DN becomes the search
        /// root, and its handle is preferred by DeductUcsHandle.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "OrgDomainGroup", ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
        {
            get
            {
                return this.orgDomainGroup;
            }
            set
            {
                this.orgDomainGroup = value;
            }
        }
       
        /// <summary>
        /// Mandatory in the "Org" set and taken from the pipeline. Its DN scopes the search, and
        /// its handle is used when no domain group handle is present.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "Org", ValueFromPipeline = true)]
        public OrgOrg Org
        {
            get
            {
                return this.org;
            }
            set
            {
                this.org = value;
            }
        }
       
        /// <summary>
        /// Valid only alongside Org or OrgDomainGroup, because without a parent DN there is no
        /// scope to narrow.
        /// </summary>
        [Parameter(ParameterSetName = "Org")]
        [Parameter(ParameterSetName = "OrgDomainGroup")]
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
        /// Case-sensitive set of three values, matched exactly against the channelState property.
        /// </summary>
        [Parameter]
        [ValidateSet("fullssl", "noencssl", "plain", IgnoreCase = false)]
        public string ChannelState
        {
            get
            {
                return this.channelState;
            }
            set
            {
                this.channelState = value;
            }
        }
       
        /// <summary>
        /// Accepts up to 256 characters drawn from letters, digits, space and a fixed set of
        /// punctuation.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.descr = value;
            }
        }
        /// <summary>
        /// Only the length, 0 to 256 characters, is validated. The value is then compared for
        /// equality with the whole DN, not used as a prefix.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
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
       
        /// <summary>
        /// Accepts at most 16 characters made of letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
       
        /// <summary>
        /// Sent as its decimal text, for example 3 becomes "3". Because of the bound check, 0 is
        /// matched only when it is passed explicitly.
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
            set
            {
                this.policyLevel = value;
            }
        }
       
        /// <summary>
        /// Case-sensitive set of four owner values, matched exactly.
        /// </summary>
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        [Parameter]
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.policyOwner = value;
            }
        }
        /// <summary>
        /// Affects the request only through the first record's bound bit; see ProcessUcsTask.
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
        /// Parsed by CmdletUtils.ConvertToAbstractFilter against commWebChannel, and the result is
        /// ANDed with the other conditions of the same record.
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
        /// Keys name extra properties to match by equality. The first character of each key is
        /// lowercased, so Foo targets foo.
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

        #endregion Cmdlet Parameters 
        #region Constructor
        /// <summary>
        /// Per-record snapshot of the parameters, which lets several pipeline inputs be processed
        /// together after binding. BoundParameters records which of these properties were actually
        /// supplied.
        /// </summary>
        protected class GetUcsCentralWebChannelArgs : UcsCmdletArgs
        {
            public OrgDomainGroup OrgDomainGroup { get; set; }

            public OrgOrg Org { get; set; }

            public SwitchParameter LimitScope { get; set; }

            public string ChannelState { get; set; }

            public string Descr { get; set; }

            public string Dn { get; set; }

            public string Name { get; set; }

            public uint PolicyLevel { get; set; }

            public string PolicyOwner { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }


            public Hashtable XtraProperty { get; set; }


            /// <summary>
            /// Parameter-set names, compared as literal strings in ProcessUcsTask's switch.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";

            /// <summary>
            /// Each parameter owns a distinct power-of-two bit, so they can be ORed into
            /// BoundParameters and tested individually by IsBound.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 0x1;
            public const ulong ARGS_PARAM_ORG = 0x2;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x4;
            public const ulong ARGS_PARAM_CHANNEL_STATE = 0x8;
            public const ulong ARGS_PARAM_DESCR = 0x10;
            public const ulong ARGS_PARAM_DN = 0x20;
            public const ulong ARGS_PARAM_NAME = 0x40;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x80;
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x100;
            public const ulong ARGS_PARAM_HIERARCHY = 0x200;
            public const ulong ARGS_PARAM_FILTER = 0x400;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x800;
        }

        #endregion Constructor

        #region X Proto Interaction Methods

        /// <summary>
        /// Deduct the UCS handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {

            // The domain group handle is checked before the org handle. When both are null, null
            // is returned and the choice of connection is left to the caller.
            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] { orgDomainGroup.GetHandle() };
            }

            if (org != null && org.GetHandle() != null)
            {
                return new BaseHandle[] { org.GetHandle() };
            }

            return null;
        }
        /// <summary>
        /// Implements the abstract method from UcsCmdlet class.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Built fresh for each call, so later pipeline records cannot overwrite values already
            // captured for earlier ones.
            GetUcsCentralWebChannelArgs cmdletArgs = new GetUcsCentralWebChannelArgs();
            // Copied so ProcessUcsTask can pick the parent DN from the set that was active for
            // this record.
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            // Each block copies a field only when PowerShell bound it and sets the matching bit.
            // An unbound parameter leaves both its property default and its bit clear.
            if (IsBound("OrgDomainGroup"))
            {
            cmdletArgs.OrgDomainGroup = this.orgDomainGroup;
            cmdletArgs.BoundParameters |= GetUcsCentralWebChannelArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound("Org"))
            {
            cmdletArgs.Org = this.org;
            cmdletArgs.BoundParameters |= GetUcsCentralWebChannelArgs.ARGS_PARAM_ORG;
            }
            if (IsBound("LimitScope"))
            {
            cmdletArgs.LimitScope = this.limitScope;
            cmdletArgs.BoundParameters |= GetUcsCentralWebChannelArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("ChannelState"))
            {
            cmdletArgs.ChannelState = this.channelState;
            cmdletArgs.BoundParameters |= GetUcsCentralWebChannelArgs.ARGS_PARAM_CHANNEL_STATE;
            }
            if (IsBound("Descr"))
            {
            cmdletArgs.Descr = this.descr;
            cmdletArgs.BoundParameters |= GetUcsCentralWebChannelArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
            cmdletArgs.Dn = this.dn;
            cmdletArgs.BoundParameters |= GetUcsCentralWebChannelArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name"))
            {
            cmdletArgs.Name = this.name;
            cmdletArgs.BoundParameters |= GetUcsCentralWebChannelArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("PolicyLevel"))
            {
            cmdletArgs.PolicyLevel = this.policyLevel;
            cmdletArgs.BoundParameters |= GetUcsCentralWebChannelArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
            cmdletArgs.PolicyOwner = this.policyOwner;
            cmdletArgs.BoundParameters |= GetUcsCentralWebChannelArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("Hierarchy"))
            {
            cmdletArgs.Hierarchy = this.hierarchy;
            cmdletArgs.BoundParameters |= GetUcsCentralWebChannelArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
            cmdletArgs.Filter = this.filter;
            cmdletArgs.BoundParameters |= GetUcsCentralWebChannelArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
            cmdletArgs.XtraProperty = this.xtraProperty;
            cmdletArgs.BoundParameters |= GetUcsCentralWebChannelArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // The returned object carries only this record's values and flags.
            return cmdletArgs;
        }
        /// <summary>
        /// Implements the abstract method from UcsCmdlet class.
        /// </summary>
        /// <param name="hUcs">Reference to the handle.</param>
        /// <param name="cmdletArgs">The array with all the Cmdlets to process.</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            
            // Passes the whole batch together with cb into the static worker, which builds and
            // sends one combined request.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion X Proto Interaction Methods
    }
}
#pragma warning restore 1591
