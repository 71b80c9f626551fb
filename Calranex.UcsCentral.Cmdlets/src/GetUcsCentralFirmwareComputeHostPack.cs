/*
 * Implements a PowerShell Get cmdlet that queries a UCS Central connection for objects of class
 * firmwareComputeHostPack and emits them as FirmwareComputeHostPack results. GetCmdletArgs copies
 * each bound parameter into an args object and sets one bit per parameter, and ProcessUcs hands
 * the collected args objects to ProcessUcsTask. ProcessUcsTask turns each args object into an AND
 * of exact-match and dn-pattern conditions, ORs those across all args objects, wraps the result in
 * a FilterFilter and issues a single ConfigResolveClass request. A piped Org or OrgDomainGroup
 * limits results to objects under its dn and supplies the connection handle through
 * DeductUcsHandle.
 */
using System;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// The default set "All" applies when neither Org nor OrgDomainGroup is supplied; in that set
    /// ProcessUcsTask leaves the parent dn null, so no scope condition is added.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareComputeHostPack", DefaultParameterSetName = "All")]
    [OutputType(typeof(FirmwareComputeHostPack))]
    [OutputType(typeof(ManagedObject))]
    public class GetUcsCentralFirmwareComputeHostPack : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFirmwareComputeHostPack";
        /// <summary>
        /// Backing fields for the parameters below; GetCmdletArgs copies a field into the args
        /// object only when its parameter was actually bound.
        /// </summary>
        OrgDomainGroup orgDomainGroup;
        OrgOrg org;
        SwitchParameter limitScope;
        string name;
        string bladeBundleName;
        string bladeBundleVersion;
        string descr;
        string dn;
        string mSeriesBundleName;
        string mSeriesBundleVersion;
        string mode;
        string overrideDefaultExclusion;
        uint policyLevel;
        string policyOwner;
        string rackBundleName;
        string rackBundleVersion;
        ushort stageSize;
        string updateTrigger;
        SwitchParameter hierarchy;
        string filter;
        System.Collections.Hashtable xtraProperty;

        #region Cmdlet Parameters

        #region OrgDomainGroup
       

        /// <summary>
        /// Piped in and mandatory only within its own set; its Dn becomes the prefix that scopes
        /// the query, and its handle is checked first in DeductUcsHandle.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "OrgDomainGroup", ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
        {
            get { return orgDomainGroup; }
            set { orgDomainGroup = value; }
        }
        #endregion

        #region Org
        /// <summary>
        /// Mandatory only in the "Org" set; its Dn scopes the query the same way, and its handle is
        /// used only when no OrgDomainGroup handle is available.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = "Org", ValueFromPipeline = true)]
        public OrgOrg Org
        {
            get { return org; }
            set { org = value; }
        }

        #endregion

        /// <summary>
        /// Only accepted together with Org or OrgDomainGroup, because a parent dn is needed; it
        /// adds a second dn pattern that keeps direct children and drops deeper descendants.
        /// </summary>
        [Parameter(ParameterSetName = "Org")]
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }
        /// <summary>
        /// Bound by position or by name; the pattern allows 1 to 16 letters, digits, '-', '.', ':'
        /// or '_'. A bound value becomes an exact match on the "name" property.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// This and the other bundle name and version parameters accept up to 510 characters, and
        /// each is matched exactly against the property of the same name.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string BladeBundleName
        {
            get { return bladeBundleName; }
            set { bladeBundleName = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string BladeBundleVersion
        {
            get { return bladeBundleVersion; }
            set { bladeBundleVersion = value; }
        }
        /// <summary>
        /// Up to 256 characters from the listed punctuation, space, letters and digits; an empty
        /// string passes validation and is still matched as an empty value.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }
        /// <summary>
        /// Matched exactly against the object's own dn, unlike Org or OrgDomainGroup, which match
        /// by prefix.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string MSeriesBundleName
        {
            get { return mSeriesBundleName; }
            set { mSeriesBundleName = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string MSeriesBundleVersion
        {
            get { return mSeriesBundleVersion; }
            set { mSeriesBundleVersion = value; }
        }
        /// <summary>
        /// Has no validation attribute, so whatever the user passes is sent unchanged as the
        /// expected value of "mode".
        /// </summary>
        [Parameter]
        public string Mode
        {
            get { return mode; }
            set { mode = value; }
        }
        /// <summary>
        /// The set is case-sensitive because IgnoreCase is false, so "True" is rejected; the chosen
        /// string is sent in the filter exactly as typed.
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
        [ValidateSet(new string[] { "false", "no", "true", "yes" },
                       IgnoreCase = false)]

        public string OverrideDefaultExclusion
        {
            get { return overrideDefaultExclusion; }
            set { overrideDefaultExclusion = value; }
        }
        /// <summary>
        /// Sent in the filter as the decimal text of the number. An explicit 0 still adds a
        /// condition because the bound bit is tested, while leaving it unbound adds none.
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }
        /// <summary>
        /// Case-sensitive choice among four owner values, compared verbatim against "policyOwner".
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "local", "pending-policy", "policy", "unspecified" },
                       IgnoreCase = false)]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string RackBundleName
        {
            get { return rackBundleName; }
            set { rackBundleName = value; }
        }
        [Parameter]
        [ValidateLength(0, 510)]
        public string RackBundleVersion
        {
            get { return rackBundleVersion; }
            set { rackBundleVersion = value; }
        }
        /// <summary>
        /// A ushort, so PowerShell rejects values outside 0 to 65535 during binding, before the
        /// cmdlet runs.
        /// </summary>
        [Parameter]
        public ushort StageSize
        {
            get { return stageSize; }
            set { stageSize = value; }
        }
        /// <summary>
        /// Accepts a timestamp shaped as a four-digit year, two-digit month and day, 'T', two-digit
        /// hour, minute and second with an optional three-digit fraction, or the word "immediate".
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.DateTime]
        [ValidatePattern(@"^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1})|(immediate)$")]
        public string UpdateTrigger
        {
            get { return updateTrigger; }
            set { updateTrigger = value; }
        }
        /// <summary>
        /// Not a filter condition; it becomes the "true" or "false" hierarchy argument of
        /// ConfigResolveClass, and only the first args object's setting is read.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        /// <summary>
        /// Parsed by CmdletUtils.ConvertToAbstractFilter against class firmwareComputeHostPack and
        /// added as one more AND condition beside the typed parameters.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        /// <summary>
        /// Each non-empty key becomes an extra equality condition whose property name comes from
        /// CmdletUtils.FirstCharLower and whose expected value is the entry's text, or "" when the
        /// entry is null.
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion
        /// <summary>
        /// Snapshot of one invocation's bound parameters. Each ARGS_PARAM constant is a distinct
        /// power of two, so the BoundParameters mask records which were bound and IsBound tests a
        /// single bit.
        /// </summary>
        protected class GetUcsCentralFirmwareComputeHostPackArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These names must match the ParameterSetName strings in the attributes above, because
            /// ProcessUcsTask switches on them to choose where the parent dn comes from.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            /// <summary>
            /// A new parameter needs the next unused power of two (2097152) plus matching lines in
            /// GetCmdletArgs and ProcessUcsTask, or it will never reach the filter.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 1;
            public const ulong ARGS_PARAM_ORG = 2;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 4;
            public const ulong ARGS_PARAM_NAME = 8;
            public const ulong ARGS_PARAM_BLADE_BUNDLE_NAME = 16;
            public const ulong ARGS_PARAM_BLADE_BUNDLE_VERSION = 32;
            public const ulong ARGS_PARAM_DESCR = 64;
            public const ulong ARGS_PARAM_DN = 128;
            public const ulong ARGS_PARAM_MSERIES_BUNDLE_NAME = 256;
            public const ulong ARGS_PARAM_MSERIES_BUNDLE_VERSION = 512;
            public const ulong ARGS_PARAM_MODE = 1024;
            public const ulong ARGS_PARAM_OVERRIDE_DEFAULT_EXCLUSION = 2048;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 4096;
            public const ulong ARGS_PARAM_POLICY_OWNER = 8192;
            public const ulong ARGS_PARAM_RACK_BUNDLE_NAME = 16384;
            public const ulong ARGS_PARAM_RACK_BUNDLE_VERSION = 32768;
            public const ulong ARGS_PARAM_STAGE_SIZE = 65536;
            public const ulong ARGS_PARAM_UPDATE_TRIGGER = 131072;
            public const ulong ARGS_PARAM_HIERARCHY = 262144;
            public const ulong ARGS_PARAM_FILTER = 524288;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1048576;

            public OrgDomainGroup OrgDomainGroup { get; set; }
            public OrgOrg Org { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public string Name { get; set; }
            public string BladeBundleName { get; set; }
            public string BladeBundleVersion { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string MSeriesBundleName { get; set; }
            public string MSeriesBundleVersion { get; set; }
            public string Mode { get; set; }
            public string OverrideDefaultExclusion { get; set; }
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public string RackBundleName { get; set; }
            public string RackBundleVersion { get; set; }
            public ushort StageSize { get; set; }
            public string UpdateTrigger { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }

        }

        /// <summary>
        /// Returns MultipleTasks for every handle and args object without inspecting either.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.MultipleTasks;
        }

        /// <summary>
        /// Static, so everything it uses arrives through its arguments: the task, the connection
        /// handle, every args object and the control block cb.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs,
                                             UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Gathers one entry per args object; the objects are combined so that a result needs
            // to satisfy only one of them.
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralFirmwareComputeHostPackArgs args in cmdletArgs)
            {
                // Stays null in the "All" set because the switch has no case for it, which skips
                // the scope conditions further down.
                string dn = null;
                switch (args.ParameterSetName)
                {

                    case "OrgDomainGroup":
                        // Dereferenced without a null check; binding guarantees the value because
                        // the parameter is mandatory in this set.
                        dn = args.OrgDomainGroup.Dn;
                        break;
                    case "Org":
                        dn = args.Org.Dn;
                        break;
                }

                // Conditions for this args object only; all of them must hold for an object to
                // match.
                AndFilter andFilter = new AndFilter();
                // Each bound parameter adds one exact-match EqFilter; unbound parameters add
                // nothing, so leaving everything unbound gives an empty AND.
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_BLADE_BUNDLE_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "bladeBundleName",
                        Value = args.BladeBundleName.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_BLADE_BUNDLE_VERSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "bladeBundleVersion",
                        Value = args.BladeBundleVersion.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "descr",
                        Value = args.Descr.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_MSERIES_BUNDLE_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "mSeriesBundleName",
                        Value = args.MSeriesBundleName.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_MSERIES_BUNDLE_VERSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "mSeriesBundleVersion",
                        Value = args.MSeriesBundleVersion.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_MODE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "mode",
                        Value = args.Mode.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "name",
                        Value = args.Name.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_OVERRIDE_DEFAULT_EXCLUSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "overrideDefaultExclusion",
                        Value = args.OverrideDefaultExclusion.ToString()
                    });
                }
                // uint.ToString gives plain decimal text, so a level of 2 is compared as "2".
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "policyLevel",
                        Value = args.PolicyLevel.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "policyOwner",
                        Value = args.PolicyOwner.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_RACK_BUNDLE_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "rackBundleName",
                        Value = args.RackBundleName.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_RACK_BUNDLE_VERSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "rackBundleVersion",
                        Value = args.RackBundleVersion.ToString()
                    });
                }
                // StageSize becomes decimal text the same way, for example 10 becomes "10".
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_STAGE_SIZE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "stageSize",
                        Value = args.StageSize.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_UPDATE_TRIGGER))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "updateTrigger",
                        Value = args.UpdateTrigger.ToString()
                    });
                }
                // Keys are enumerated in the Hashtable's own order, which has no effect on the
                // result because every condition is ANDed.
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string xtraKey in args.XtraProperty.Keys)
                    {
                        // Skips a null or empty key, since it would give an empty property name.
                        if (!string.IsNullOrEmpty(xtraKey))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "firmwareComputeHostPack",
                                Property = CmdletUtils.FirstCharLower(xtraKey),
                                Value = args.XtraProperty[xtraKey] == null ? "" : args.XtraProperty[xtraKey].ToString()
                            });
                        }
                    }
                }
                // Scope conditions are added only when a parent dn came from Org or
                // OrgDomainGroup.
                if (!string.IsNullOrEmpty(dn))
                {
                    // Regex.Escape makes characters such as '.' in the parent dn match literally,
                    // and the trailing '/' keeps only descendants: under "org-root/org-a" it
                    // matches "org-root/org-a/x" but neither the parent itself nor
                    // "org-root/org-ab/x".
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "firmwareComputeHostPack",
                        Property = "dn",
                        Value = @"^" + Regex.Escape(dn) + @"/"
                    });
                    // The [^/]+$ tail allows exactly one more path segment: with parent
                    // "org-root", "org-root/pack-a" matches but "org-root/org-b/pack-a" does not.
                    if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter()
                        {
                            Class = "firmwareComputeHostPack",
                            Property = "dn",
                            Value = @"^" + Regex.Escape(dn) + @"/[^/]+$"
                        });
                    }
                }
                // The user's filter expression is ANDed with every condition built above instead
                // of replacing them.
                if (args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_FILTER))
                {
                    // Conversion uses the class name, so the parsed filter targets
                    // firmwareComputeHostPack.
                    AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(args.Filter, "firmwareComputeHostPack");
                    // FixFilter adjusts the converted filter for the same class before it is
                    // attached.
                    CmdletUtils.FixFilter(af, "firmwareComputeHostPack");
                    andFilter.AddChild(af);
                }

                // With several conditions the whole AND goes through
                // HandleFilterMaxComponentLimit, which also receives the connection handle, before
                // it is added to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(childFilter);
                    }
                }
            }
            {
                // Remains null when no args object produced any condition, and that null is passed
                // to ConfigResolveClass as the filter.
                FilterFilter f = null;
                // Several OR entries go through the same component-limit helper before being
                // wrapped in the top-level FilterFilter.
                if (orFilter.GetChildCount() > 1)
                {
                    f = new FilterFilter();
                    f.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }

                else if (orFilter.GetChildCount() == 1)
                {
                    f = new FilterFilter();
                    foreach (AbstractFilter childFilter in orFilter.GetChild<AbstractFilter>())
                    {
                        f.AddChild(childFilter);
                    }

                }

                {
                    // Assumes cmdletArgs has at least one element; only this first element is
                    // consulted, and only for Hierarchy.
                    GetUcsCentralFirmwareComputeHostPackArgs args = cmdletArgs[0] as GetUcsCentralFirmwareComputeHostPackArgs;
                    {

                        // A single request covers every args object; the class name, the combined
                        // filter, the hierarchy flag and cb.DumpXml are passed, and the other
                        // arguments are fixed values.
                        ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "firmwareComputeHostPack", f, args.IsBound(GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
                        // Processes the response as FirmwareComputeHostPack objects using the same
                        // task, handle and control block.
                        CmdletUtils.HandleConfigResolveClass<FirmwareComputeHostPack>(task, hUcs, cResolveClass, cb);
                    }
                }

            }

        }

        /// <summary>
        /// Builds the args object for one record. With Org, -Name and -LimitScope bound, for
        /// example, BoundParameters becomes 2 | 4 | 8 = 14.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFirmwareComputeHostPackArgs args = new GetUcsCentralFirmwareComputeHostPackArgs();
            // ParameterSetName is copied so ProcessUcsTask can tell which pipeline object carries
            // the parent dn.
            args.ParameterSetName = ParameterSetName;
            // Each line copies a value and sets its bit only when the user bound that parameter,
            // so an unset field and an explicitly passed default stay distinct.
            if (IsBound("OrgDomainGroup")) { args.OrgDomainGroup = this.orgDomainGroup; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_ORG_DOMAIN_GROUP; }
            if (IsBound("Org")) { args.Org = this.org; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_ORG; }
            if (IsBound("LimitScope")) { args.LimitScope = this.limitScope; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_LIMIT_SCOPE; }
            if (IsBound("Name")) { args.Name = this.name; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_NAME; }
            if (IsBound("BladeBundleName")) { args.BladeBundleName = this.bladeBundleName; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_BLADE_BUNDLE_NAME; }
            if (IsBound("BladeBundleVersion")) { args.BladeBundleVersion = this.bladeBundleVersion; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_BLADE_BUNDLE_VERSION; }
            if (IsBound("Descr")) { args.Descr = this.descr; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_DESCR; }
            if (IsBound("Dn")) { args.Dn = this.dn; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_DN; }
            if (IsBound("MSeriesBundleName")) { args.MSeriesBundleName = this.mSeriesBundleName; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_MSERIES_BUNDLE_NAME; }
            if (IsBound("MSeriesBundleVersion")) { args.MSeriesBundleVersion = this.mSeriesBundleVersion; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_MSERIES_BUNDLE_VERSION; }
            if (IsBound("Mode")) { args.Mode = this.mode; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_MODE; }
            if (IsBound("OverrideDefaultExclusion")) { args.OverrideDefaultExclusion = this.overrideDefaultExclusion; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_OVERRIDE_DEFAULT_EXCLUSION; }
            if (IsBound("PolicyLevel")) { args.PolicyLevel = this.policyLevel; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_POLICY_LEVEL; }
            if (IsBound("PolicyOwner")) { args.PolicyOwner = this.policyOwner; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_POLICY_OWNER; }
            if (IsBound("RackBundleName")) { args.RackBundleName = this.rackBundleName; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_RACK_BUNDLE_NAME; }
            if (IsBound("RackBundleVersion")) { args.RackBundleVersion = this.rackBundleVersion; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_RACK_BUNDLE_VERSION; }
            if (IsBound("StageSize")) { args.StageSize = this.stageSize; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_STAGE_SIZE; }
            if (IsBound("UpdateTrigger")) { args.UpdateTrigger = this.updateTrigger; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_UPDATE_TRIGGER; }
            if (IsBound("Hierarchy")) { args.Hierarchy = this.hierarchy; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_HIERARCHY; }
            if (IsBound("Filter")) { args.Filter = this.filter; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_FILTER; }
            if (IsBound("XtraProperty")) { args.XtraProperty = this.xtraProperty; args.BoundParameters |= GetUcsCentralFirmwareComputeHostPackArgs.ARGS_PARAM_XTRA_PROPERTY; }
            return args;
        }

        /// <summary>
        /// Takes the connection handle from the piped object, checking OrgDomainGroup before Org,
        /// and returns null when neither is set or neither has a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {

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
        /// Forwards to the static worker together with cb, the control block from the base class.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
