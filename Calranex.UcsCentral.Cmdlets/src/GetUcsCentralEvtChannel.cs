/*
 * Implements a PowerShell Get cmdlet that looks up commEvtChannel managed objects. GetCmdletArgs
 * copies each bound parameter into a GetUcsCentralEvtChannelArgs object and records it as a bit
 * flag. ProcessUcsTask turns every args object into an AND of conditions: equality on the chosen
 * properties, a DN prefix under a piped Org or OrgDomainGroup, and an optional user filter. It ORs
 * those ANDs together, wraps the result in a FilterFilter and sends one configResolveClass request
 * whose replies are handled as CommEvtChannel. When an object is piped in, DeductUcsHandle takes
 * the connection handle from that object.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;


namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// GetUcsCentralEvtChannel
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEvtChannel", DefaultParameterSetName = "All")]
    [OutputType(typeof(CommEvtChannel), typeof(ManagedObject))]
    public class GetUcsCentralEvtChannel : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEvtChannel";

        /*parameters*/
        private OrgDomainGroup orgDomainGroup;

        /// <summary>
        ///  Org Domain Group Managed Object
        /// </summary>

        [Parameter(ParameterSetName = "OrgDomainGroup", Mandatory = true, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
        {
            get { return orgDomainGroup; }
            set { orgDomainGroup = value; }
        }

        private OrgOrg org;

        /// <summary>
        ///  Managed Object
        /// </summary>

        [Parameter(ParameterSetName = "Org", Mandatory = true, ValueFromPipeline = true)]
        public OrgOrg Org
        {
            get { return org; }
            set { org = value; }
        }

        
        /// <summary>
        /// Used only in the Org and OrgDomainGroup parameter sets, because it narrows the DN
        /// restriction taken from the piped object. ProcessUcsTask reads only whether it was bound,
        /// not its value.
        /// </summary>
        private SwitchParameter limitScope;

        /// <summary>
        /// Limit scope
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        [Parameter(ParameterSetName = "Org")]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }
        
        /// <summary>
        /// IgnoreCase is false, so the value must match one of the three listed strings exactly,
        /// including case.
        /// </summary>
        private string channelState;

        /// <summary>
        /// Channel State
        /// </summary>
        [Parameter]
        [ValidateSet(
            "fullssl",
            "noencssl",
            "plain",
        IgnoreCase = false
        )]
        public string ChannelState
        {
            get { return channelState; }
            set { channelState = value; }
        }
        
        /// <summary>
        /// Up to 256 characters from letters, digits, space and the listed punctuation. An empty
        /// string also passes the pattern.
        /// </summary>
        private string descr;

        /// <summary>
        /// Descr
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }
        
        /// <summary>
        /// Matched for exact equality against the dn property, unlike the prefix match built from a
        /// piped object's Dn.
        /// </summary>
        private string dn;

        /// <summary>
        /// Dn
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        
        /// <summary>
        /// Up to 16 characters drawn from letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        private string name;

        /// <summary>
        /// Name
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        
        /// <summary>
        /// Compared as its decimal text, so a value of 2 becomes the filter value "2".
        /// </summary>
        private uint policyLevel;

        /// <summary>
        /// Policy Level
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }
        
        private string policyOwner;

        /// <summary>
        /// Policy Owner
        /// </summary>
        [Parameter]
        [ValidateSet(
            "local",
            "pending-policy",
            "policy",
            "unspecified",
        IgnoreCase = false
        )]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }


        /// <summary>
        /// ProcessUcsTask reads only whether this was bound, and only from the first args entry.
        /// The result is sent as the string "true" or "false".
        /// </summary>
        private SwitchParameter hierarchy = new SwitchParameter();

        /// <summary>
        /// With Hierarchy
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Text that CmdletUtils.ConvertToAbstractFilter parses against the commEvtChannel class.
        /// The result is ANDed with the other conditions.
        /// </summary>
        private string filter;
         /// <summary>
        /// Filter parameter
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Each non-empty key becomes one more equality condition on commEvtChannel. A null value
        /// is compared as an empty string.
        /// </summary>
        private Hashtable xtraProperty;
        /// <summary>
        /// Extra Properties parameter - places holder for specifying additional properties
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        
        /* end parameters */

        /// <summary>
        ///  processes generic UCS Check task
        /// </summary>
        /// <param name="hUcs">Server Handle</param>
        /// <param name="cmdletArgs">UcsCmdletArgs</param>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            // Returns UCSTASK_SKIP on every call without reading the handle or the args.
            return UcsTaskType.UCSTASK_SKIP;
        }

        /// <summary>
        ///  processes generic UCS task
        /// </summary>
        /// <param name="task">Task related information</param>
        /// <param name="hUcs">Server Handle</param>
        /// <param name="cmdletArgs">UcsCmdletArgs []</param>
        /// <param name="cb">Control Block</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {

            // Gets one child for each args entry that produced at least one condition. This is how
            // several pipeline inputs combine into a single query.
            var orFilter = new OrFilter();
            AbstractFilter abstractFilter;
            // Stays null when no args entry produced a condition, and null is then what
            // MethodFactory.ConfigResolveClass receives.
            FilterFilter filterPropertyForGaneyMde = null;

            ConfigResolveClass configResolveClass;

            foreach (var cmdletArg in cmdletArgs)
            {
                // Every entry is expected to be a GetUcsCentralEvtChannelArgs built by
                // GetCmdletArgs.
                var args = cmdletArg as GetUcsCentralEvtChannelArgs;

                string dn = null;
                // In the "All" parameter set neither case matches, so dn stays null and no DN
                // restriction is added.
                switch (args.ParameterSetName)
                {
                    case "OrgDomainGroup":
                        dn = args.OrgDomainGroup.Dn;
                        break;
                    case "Org":
                        dn = args.Org.Dn;
                        break;
                }
                /*condition check*/
                var andFilter = new AndFilter();

                if (args.IsBound(GetUcsCentralEvtChannelArgs.ARGS_PARAM_CHANNEL_STATE))
                    andFilter.AddChild(new EqFilter { Class = "commEvtChannel", Property = "channelState", Value = args.ChannelState.ToString() });

                if (args.IsBound(GetUcsCentralEvtChannelArgs.ARGS_PARAM_DESCR))
                    andFilter.AddChild(new EqFilter { Class = "commEvtChannel", Property = "descr", Value = args.Descr.ToString() });

                if (args.IsBound(GetUcsCentralEvtChannelArgs.ARGS_PARAM_DN))
                    andFilter.AddChild(new EqFilter { Class = "commEvtChannel", Property = "dn", Value = args.Dn.ToString() });

                if (args.IsBound(GetUcsCentralEvtChannelArgs.ARGS_PARAM_NAME))
                    andFilter.AddChild(new EqFilter { Class = "commEvtChannel", Property = "name", Value = args.Name.ToString() });

                if (args.IsBound(GetUcsCentralEvtChannelArgs.ARGS_PARAM_POLICY_LEVEL))
                    andFilter.AddChild(new EqFilter { Class = "commEvtChannel", Property = "policyLevel", Value = args.PolicyLevel.ToString() });

                if (args.IsBound(GetUcsCentralEvtChannelArgs.ARGS_PARAM_POLICY_OWNER))
                    andFilter.AddChild(new EqFilter { Class = "commEvtChannel", Property = "policyOwner", Value = args.PolicyOwner.ToString() });

                /* xtra properties - processing place holder*/
                if (args.IsBound(GetUcsCentralEvtChannelArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each key goes through CmdletUtils.FirstCharLower before it is used as the
                    // property name. Keys that are null or empty are skipped.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                            andFilter.AddChild(new EqFilter { Class = "commEvtChannel", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key]==null?"": args.XtraProperty[key].ToString() });
                    }
                }

                if (!string.IsNullOrEmpty(dn))
                {
                    // Keeps only objects somewhere below the piped object. For dn "org-root/org-A"
                    // the pattern is "^org-root/org-A/", which matches any descendant DN.
                    // Regex.Escape keeps characters such as '.' in the DN from acting as regex
                    // operators.
                    andFilter.AddChild(new WcardFilter { Class = "commEvtChannel", Property = "dn", Value = "^" + Regex.Escape(dn) + "/" });
                    if (args.IsBound(GetUcsCentralEvtChannelArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        // ANDed with the prefix above, this allows exactly one more path segment.
                        // "org-root/org-A/x" matches, but "org-root/org-A/x/y" does not.
                        andFilter.AddChild(new WcardFilter { Class = "commEvtChannel", Property = "dn", Value = "^" + Regex.Escape(dn) + "/[^/]+$" });
                    }
                }

                if (args.IsBound(GetUcsCentralEvtChannelArgs.ARGS_PARAM_FILTER))
                {
                    // The parsed filter is adjusted by CmdletUtils.FixFilter for commEvtChannel
                    // before it joins the AND.
                    abstractFilter = CmdletUtils.ConvertToAbstractFilter((args.Filter), "commEvtChannel");
                    CmdletUtils.FixFilter(abstractFilter, "commEvtChannel");
                    andFilter.AddChild(abstractFilter);
                }


                /*end condition check*/
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (var filterProperty in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(filterProperty);
                    }
                }
            }

            // Same reduction at the OR level: several children pass through the component-limit
            // check, while a single child goes straight under the FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                filterPropertyForGaneyMde = new FilterFilter();
                filterPropertyForGaneyMde.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterPropertyForGaneyMde = new FilterFilter();
                foreach (var filterProperty in orFilter.GetChild<AbstractFilter>())
                {
                    filterPropertyForGaneyMde.AddChild(filterProperty);
                }
            }

            // Hierarchy is taken from the first entry only, which requires cmdletArgs to hold at
            // least one element.
            GetUcsCentralEvtChannelArgs firstArgs = cmdletArgs[0] as GetUcsCentralEvtChannelArgs;
            configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "commEvtChannel", filterPropertyForGaneyMde, firstArgs.IsBound(GetUcsCentralEvtChannelArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // Hands the request to CmdletUtils.HandleConfigResolveClass, typed as CommEvtChannel,
            // together with the task and control block.
            CmdletUtils.HandleConfigResolveClass<CommEvtChannel>(task, hUcs, configResolveClass, cb);

        }

        /// <summary>
        /// Gets cmdlet args
        /// </summary>
        /// <param name="hUcs">Server Handle</param>
        /// <returns>Ucs Cmdlet Arguments</returns>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Built once per pipeline input. ProcessUcsTask later reads the parameter set name to
            // decide which piped object supplies the DN.
            var args = new GetUcsCentralEvtChannelArgs();
            args.ParameterSetName = ParameterSetName;
            
            // Each bound parameter is copied across and its bit is ORed into BoundParameters.
            // ProcessUcsTask then tests the same constants through args.IsBound, so the flag and
            // the copy must stay paired.
            if (IsBound("OrgDomainGroup"))
            {
                args.OrgDomainGroup = orgDomainGroup;
                args.BoundParameters |= GetUcsCentralEvtChannelArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }

            if (IsBound("Org"))
            {
                args.Org = org;
                args.BoundParameters |= GetUcsCentralEvtChannelArgs.ARGS_PARAM_ORG;
            }

            if (IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralEvtChannelArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("ChannelState"))
            {
                args.ChannelState = channelState;
                args.BoundParameters |= GetUcsCentralEvtChannelArgs.ARGS_PARAM_CHANNEL_STATE;
            }
            if (IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralEvtChannelArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralEvtChannelArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralEvtChannelArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralEvtChannelArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralEvtChannelArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralEvtChannelArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralEvtChannelArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralEvtChannelArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }
        
        /// <summary>
        /// Deducts the Ucs handle from the passed managed object and returns an ucs handle.
        /// </summary>
        /// <returns></returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // OrgDomainGroup is checked before Org. Null is returned when neither is set or
            // neither carries a handle.
            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null)
                return new BaseHandle[1] { (BaseHandle)orgDomainGroup.GetHandle() };

            if (org != null && org.GetHandle() != null)
                return new BaseHandle[1] { (BaseHandle)org.GetHandle() };

            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs,
            params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            // Passes the base class's control block cb on, so the static ProcessUcsTask can reach
            // DumpXml.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Cmdlet Argument
        /// </summary>
        protected class GetUcsCentralEvtChannelArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            /* Parameter sets*/

            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// These strings match the ParameterSetName values tested in the switch in
            /// ProcessUcsTask.
            /// </summary>
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            /// <summary>
            /// Each flag is a distinct power of two, so flags can be ORed together without
            /// colliding. For example, binding Dn and Name gives 0x20 | 0x40 = 0x60.
            /// </summary>
            public const UInt64 ARGS_PARAM_ORG_DOMAIN_GROUP = 0x01;
            public const UInt64 ARGS_PARAM_ORG = 0x02;

            public const UInt64 ARGS_PARAM_LIMIT_SCOPE = 0x04;
            public const UInt64 ARGS_PARAM_CHANNEL_STATE = 0x08;
            public const UInt64 ARGS_PARAM_DESCR = 0x10;
            public const UInt64 ARGS_PARAM_DN = 0x20;
            public const UInt64 ARGS_PARAM_NAME = 0x40;
            public const UInt64 ARGS_PARAM_POLICY_LEVEL = 0x80;
            public const UInt64 ARGS_PARAM_POLICY_OWNER = 0x100;
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x200;
            public const UInt64 ARGS_PARAM_FILTER = 0x400;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x800;
            /* end parameter sets */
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
        }

    }
}
