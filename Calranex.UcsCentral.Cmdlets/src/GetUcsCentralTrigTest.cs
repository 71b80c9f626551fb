/*
 * Implements a read-only PowerShell Get cmdlet that queries UCS Central for TrigTest objects
 * matching the caller's criteria. GetCmdletArgs takes a snapshot of the parameters the caller
 * actually bound, recording each one as a bit flag. ProcessUcs passes a batch of these snapshots
 * to ProcessUcsTask. For each snapshot, ProcessUcsTask builds an AND of equality, scope and custom
 * filters. It then combines the snapshots with an OR, wraps the result in a FilterFilter and
 * resolves the class in a single ConfigResolveClass call. DeductUcsHandle takes the connection
 * handle from a piped org or domain group, and ProcessUcsCheck marks the work as a read.
 */
using System;
using System.Management.Automation;
using System.Collections;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;
 
namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// With neither Org nor OrgDomainGroup supplied, the "All" set applies, so ProcessUcsTask finds
    /// no parent dn and adds no scope filter.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralTrigTest", DefaultParameterSetName = "All")]
    [OutputType(typeof(TrigTest))]
    [OutputType(typeof(ManagedObject))]
    public class GetUcsCentralTrigTest : UcsCentralConnCmdlet
    {
        #region Verbose Dependencies

        /// <summary>
        /// These repeat the verb and noun given in the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralTrigTest";

        #endregion

        #region Cmdlet Parameters


        /// <summary>
        /// DeductUcsHandle reads this field, not the args snapshot, to pick the connection.
        /// </summary>
        private OrgDomainGroup orgDomainGroup;


        /// <summary>
        /// This parameter is mandatory only inside its own set. Because it binds from the pipeline,
        /// a piped domain-group object selects the OrgDomainGroup set.
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup", Mandatory = true, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
        {
            get { return orgDomainGroup; }
            set { orgDomainGroup = value; }
        }


        private OrgOrg org;


        /// <summary>
        /// A piped OrgOrg object selects the Org set, and its Dn becomes the scope prefix in
        /// ProcessUcsTask.
        /// </summary>
        [Parameter(ParameterSetName = "Org", Mandatory = true, ValueFromPipeline = true)]
        public OrgOrg Org
        {
            get { return org; }
            set { org = value; }
        }

        private SwitchParameter limitScope;
        /// <summary>
        /// This switch exists only in the two org sets, because it only narrows the dn scope
        /// filter, and that filter needs a parent dn.
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        [Parameter(ParameterSetName = "Org")]

        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }

        private string name;
        /// <summary>
        /// Accepts 1 to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore. Position 1 lets it be passed without its name.
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        [Parameter(Position = 1)]

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string adminState;
        /// <summary>
        /// IgnoreCase = false, so "Trigger" is rejected. The accepted value is copied unchanged
        /// into an EqFilter.
        /// </summary>
        [ValidateSet("trigger", "trigger-immediate", "triggered", "untriggered", "user-ack", IgnoreCase = false)]
        [Parameter()]

        public string AdminState
        {
            get { return adminState; }
            set { adminState = value; }
        }

        private string autoDelete;
        /// <summary>
        /// The four spellings are validated case-sensitively. This file sends whichever one was
        /// typed as the filter value without converting it.
        /// </summary>
        [Boolean(true, true, false, false)]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        [Parameter()]

        public string AutoDelete
        {
            get { return autoDelete; }
            set { autoDelete = value; }
        }

        private string creationDate;
        /// <summary>
        /// Requires a four-digit year, two-digit month, day, hour, minute and second, a T
        /// separator, and an optional three-digit fraction. The result is compared as an exact
        /// string, so "12:00:00" and "12:00:00.000" are different queries.
        /// </summary>
        [DateTime]
        [ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$")]
        [Parameter]

        public string CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        private string descr;
        /// <summary>
        /// Up to 256 characters from the listed punctuation, space, letters and digits. Zero length
        /// passes validation.
        /// </summary>
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        [Parameter()]

        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }

        private string dn;
        /// <summary>
        /// Dn is matched exactly through an EqFilter. This differs from the prefix wildcard that
        /// Org or OrgDomainGroup produce.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]

        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        private string ignoreCap;
        [Boolean(true, true, false, false)]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        [Parameter()]

        public string IgnoreCap
        {
            get { return ignoreCap; }
            set { ignoreCap = value; }
        }

        private string operScheduler;
        [ValidateLength(0, 256)]
        [Parameter()]

        public string OperScheduler
        {
            get { return operScheduler; }
            set { operScheduler = value; }
        }

        /// <summary>
        /// Because the default is 0, only the bound flag shows whether a caller asked for level 0
        /// or gave no level at all.
        /// </summary>
        private uint policyLevel;
        [Parameter()]

        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }

        private string policyOwner;
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        [Parameter()]

        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }

        private string scheduler;
        /// <summary>
        /// Unlike Name, this allows zero characters, so an empty scheduler can be matched.
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter()]

        public string Scheduler
        {
            get { return scheduler; }
            set { scheduler = value; }
        }

        /// <summary>
        /// Controls the hierarchy argument of ConfigResolveClass. Only the first snapshot in a
        /// batch is consulted for it.
        /// </summary>
        private SwitchParameter hierarchy;
        [Parameter()]

        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Free-form filter text that CmdletUtils converts into a filter and ANDs with the other
        /// criteria.
        /// </summary>
        private string filter;
        [Parameter()]

        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Each non-empty key becomes an equality criterion on a property of the same name. Null
        /// values are compared as an empty string.
        /// </summary>
        private Hashtable xtraProperty;
        [Parameter()]

        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        /// <summary>
        /// Holds one snapshot of bound parameters per invocation. Each ARGS_PARAM constant is a
        /// distinct bit, 0x1 through 0x10000 for seventeen parameters, that is OR-ed into
        /// BoundParameters. The three set-name strings must match the ParameterSetName values in
        /// the attributes, or the switch in ProcessUcsTask finds no dn.
        /// </summary>
        protected class GetUcsCentralTrigTestArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 0x0000000000000001;
            public OrgDomainGroup OrgDomainGroup { get; set; }
            public const ulong ARGS_PARAM_ORG = 0x0000000000000002;
            public OrgOrg Org { get; set; }
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x0000000000000004;
            public SwitchParameter LimitScope { get; set; }
            public const ulong ARGS_PARAM_NAME = 0x0000000000000008;
            public string Name { get; set; }
            public const ulong ARGS_PARAM_ADMIN_STATE = 0x0000000000000010;
            public string AdminState { get; set; }
            public const ulong ARGS_PARAM_AUTO_DELETE = 0x0000000000000020;
            public string AutoDelete { get; set; }
            public const ulong ARGS_PARAM_CREATION_DATE = 0x0000000000000040;
            public string CreationDate { get; set; }
            public const ulong ARGS_PARAM_DESCR = 0x0000000000000080;
            public string Descr { get; set; }
            public const ulong ARGS_PARAM_DN = 0x0000000000000100;
            public string Dn { get; set; }
            public const ulong ARGS_PARAM_IGNORE_CAP = 0x0000000000000200;
            public string IgnoreCap { get; set; }
            public const ulong ARGS_PARAM_OPER_SCHEDULER = 0x0000000000000400;
            public string OperScheduler { get; set; }
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x0000000000000800;
            public uint PolicyLevel { get; set; }
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x0000000000001000;
            public string PolicyOwner { get; set; }
            public const ulong ARGS_PARAM_SCHEDULER = 0x0000000000002000;
            public string Scheduler { get; set; }
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000004000;
            public SwitchParameter Hierarchy { get; set; }
            public const ulong ARGS_PARAM_FILTER = 0x0000000000008000;
            public string Filter { get; set; }
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000000010000;
            public Hashtable XtraProperty { get; set; }
        }

        #endregion

        #region Cmdlet Processing Methods


        /// <summary>
        /// Every invocation is classified as a read, whatever its arguments.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.READ;
        }

        /// <summary>
        /// Builds one query for the whole batch of snapshots. Criteria inside a snapshot are
        /// AND-ed, and different snapshots are OR-ed, so objects piped in separately widen the
        /// result instead of narrowing it.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per snapshot that produced at least one criterion.
            OrFilter orF = new OrFilter();
            foreach (GetUcsCentralTrigTestArgs args in cmdletArgs)
            {
                string dn = null;
                // In the "All" set neither case matches, so dn stays null and the scope block
                // below is skipped.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralTrigTestArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        dn = args.OrgDomainGroup.Dn;
                        break;
                    case GetUcsCentralTrigTestArgs.ARGS_PARAM_SET_ORG:
                        dn = args.Org.Dn;
                        break;
                }
                // Each bound property adds one equality child below. Unbound ones add nothing, so
                // the AND may end up empty.
                AndFilter andF = new AndFilter();
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    EqFilter equal = new EqFilter();
                    equal.Class = TrigTest.ClassId;
                    equal.Property = TrigTest.ConstVals.PropAdminState;
                    equal.Value = args.AdminState.ToString();
                    andF.AddChild(equal);
                }
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_AUTO_DELETE))
                {
                    EqFilter equal = new EqFilter();
                    equal.Class = TrigTest.ClassId;
                    equal.Property = TrigTest.ConstVals.PropAutoDelete;
                    equal.Value = args.AutoDelete.ToString();
                    andF.AddChild(equal);
                }
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_CREATION_DATE))
                {
                    EqFilter equal = new EqFilter();
                    equal.Class = TrigTest.ClassId;
                    equal.Property = TrigTest.ConstVals.PropCreationDate;
                    equal.Value = args.CreationDate.ToString();
                    andF.AddChild(equal);
                }
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_DESCR))
                {
                    EqFilter equal = new EqFilter();
                    equal.Class = TrigTest.ClassId;
                    equal.Property = TrigTest.ConstVals.PropDescr;
                    equal.Value = args.Descr.ToString();
                    andF.AddChild(equal);
                }
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_DN))
                {
                    EqFilter equal = new EqFilter();
                    equal.Class = TrigTest.ClassId;
                    equal.Property = TrigTest.ConstVals.PropDn;
                    equal.Value = args.Dn.ToString();
                    andF.AddChild(equal);
                }
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_IGNORE_CAP))
                {
                    EqFilter equal = new EqFilter();
                    equal.Class = TrigTest.ClassId;
                    equal.Property = TrigTest.ConstVals.PropIgnoreCap;
                    equal.Value = args.IgnoreCap.ToString();
                    andF.AddChild(equal);
                }
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_NAME))
                {
                    EqFilter equal = new EqFilter();
                    equal.Class = TrigTest.ClassId;
                    equal.Property = TrigTest.ConstVals.PropName;
                    equal.Value = args.Name.ToString();
                    andF.AddChild(equal);
                }
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_OPER_SCHEDULER))
                {
                    EqFilter equal = new EqFilter();
                    equal.Class = TrigTest.ClassId;
                    equal.Property = TrigTest.ConstVals.PropOperScheduler;
                    equal.Value = args.OperScheduler.ToString();
                    andF.AddChild(equal);
                }
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    EqFilter equal = new EqFilter();
                    equal.Class = TrigTest.ClassId;
                    equal.Property = TrigTest.ConstVals.PropPolicyLevel;
                    // PolicyLevel is a uint, so ToString yields its decimal form, for example 5
                    // becomes "5".
                    equal.Value = args.PolicyLevel.ToString();
                    andF.AddChild(equal);
                }
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    EqFilter equal = new EqFilter();
                    equal.Class = TrigTest.ClassId;
                    equal.Property = TrigTest.ConstVals.PropPolicyOwner;
                    equal.Value = args.PolicyOwner.ToString();
                    andF.AddChild(equal);
                }
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_SCHEDULER))
                {
                    EqFilter equal = new EqFilter();
                    equal.Class = TrigTest.ClassId;
                    equal.Property = TrigTest.ConstVals.PropScheduler;
                    equal.Value = args.Scheduler.ToString();
                    andF.AddChild(equal);
                }
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys pass through CmdletUtils.FirstCharLower before use as the property
                    // name. Null or empty keys are skipped.
                    foreach (string propName in args.XtraProperty.Keys)
                    {
                        if (string.IsNullOrEmpty(propName) == false)
                        {
                            EqFilter equal = new EqFilter();
                            equal.Class = TrigTest.ClassId;
                            equal.Property = CmdletUtils.FirstCharLower(propName);
                            // The value is read twice: once for the null check, once to convert
                            // it.
                            equal.Value = args.XtraProperty[propName] == null ? "" : args.XtraProperty[propName].ToString();
                            andF.AddChild(equal);
                        }
                    }
                }
                if (string.IsNullOrEmpty(dn) == false)
                {
                    // Scopes the results to objects under the piped org or domain group by
                    // matching a prefix of their dn.
                    WcardFilter dnScopeF = new WcardFilter();
                    dnScopeF.Class = TrigTest.ClassId;
                    dnScopeF.Property = TrigTest.ConstVals.PropDn;
                    // Regex.Escape protects metacharacters in the parent dn. The trailing slash
                    // keeps sibling names that share a prefix out. With dn "org-root" the pattern
                    // is "^org-root/", which matches "org-root/trig-x" and also deeper
                    // "org-root/org-A/trig-y", but not "org-rootX/trig-z".
                    dnScopeF.Value = "^" + Regex.Escape(dn) + "/";
                    andF.AddChild(dnScopeF);
                    // Only the bound flag is tested here, not the switch's value.
                    if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        /*
                         * Add wildcard filter that matches only the immediate child of this org.
                         */
                        WcardFilter limitScopeF = new WcardFilter();
                        limitScopeF.Class = TrigTest.ClassId;
                        limitScopeF.Property = TrigTest.ConstVals.PropDn;
                        // "[^/]+$" allows exactly one more path segment. With dn "org-root",
                        // "org-root/trig-x" matches but "org-root/org-A/trig-y" does not. The
                        // earlier prefix filter stays as well, since both are AND children.
                        limitScopeF.Value = "^" + Regex.Escape(dn) + @"/[^/]+$";
                        andF.AddChild(limitScopeF);
                    }
                }
                if (args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_FILTER))
                {
                    // The converted filter is passed through FixFilter with the TrigTest class id
                    // before it joins the AND, so it is evaluated together with the other bound
                    // criteria.
                    AbstractFilter filterFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, TrigTest.ClassId);
                    CmdletUtils.FixFilter(filterFilter, TrigTest.ClassId);
                    andF.AddChild(filterFilter);
                }
                // Two or more children go through HandleFilterMaxComponentLimit as one AND. A
                // single child is added alone without the wrapper. A snapshot with no criteria
                // contributes no branch, so it does not match everything.
                if (andF.GetChildCount() > 1)
                {
                    orF.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andF));
                }
                else if (andF.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andF.GetChild<AbstractFilter>())
                    {
                        orF.AddChild(child);
                    }
                }
            }
            {
                // The filter stays null when no snapshot produced a criterion, and that null is
                // what ConfigResolveClass receives.
                FilterFilter filter = null;
                if (orF.GetChildCount() > 1)
                {
                    // Several branches are wrapped as an OR after HandleFilterMaxComponentLimit
                    // has processed them. A single branch is placed directly under the
                    // FilterFilter.
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orF));
                }
                else if (orF.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach (AbstractFilter child in orF.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(child);
                    }
                }
                {
                    // Only the first snapshot is read here, which requires a non-empty batch. Its
                    // Hierarchy flag applies to the whole query.
                    GetUcsCentralTrigTestArgs args = (GetUcsCentralTrigTestArgs)cmdletArgs[0];
                    {
                        // One resolve call covers every snapshot. The hierarchy flag maps to
                        // YesOrNo.TRUE or FALSE, and cb.DumpXml is passed through.
                        ConfigResolveClass wtask = MethodFactory.ConfigResolveClass(hUcs, TrigTest.ClassId, filter, args.IsBound(GetUcsCentralTrigTestArgs.ARGS_PARAM_HIERARCHY) ? YesOrNo.TRUE : YesOrNo.FALSE, cb.DumpXml);
                        // Handing off to CmdletUtils.HandleConfigResolveClass<TrigTest> finishes
                        // the task with the response.
                        CmdletUtils.HandleConfigResolveClass<TrigTest>(task, hUcs, wtask, cb);
                    }
                }
            }
        }


        /// <summary>
        /// OrgDomainGroup is checked before Org. Each has its own parameter set, so at most one
        /// should be bound. A parent object without a handle is treated like no parent, which gives
        /// null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] { orgDomainGroup.GetHandle() };
            }
            else if (org != null && org.GetHandle() != null)
            {
                return new BaseHandle[] { org.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Only parameters the caller actually bound are copied and flagged, so IsBound in
        /// ProcessUcsTask can tell an omitted value from a default such as PolicyLevel 0.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralTrigTestArgs args = new GetUcsCentralTrigTestArgs();
            // The set name is copied so that the switch in ProcessUcsTask can choose which parent
            // object supplies the scope dn.
            args.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("OrgDomainGroup"))
            {
                args.OrgDomainGroup = orgDomainGroup;
                // The flag constants pair with the names passed to IsBound. Renaming a parameter
                // requires changing both the string here and its setter block.
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (this.IsBound("Org"))
            {
                args.Org = org;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_ORG;
            }
            if (this.IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (this.IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("AdminState"))
            {
                args.AdminState = adminState;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (this.IsBound("AutoDelete"))
            {
                args.AutoDelete = autoDelete;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_AUTO_DELETE;
            }
            if (this.IsBound("CreationDate"))
            {
                args.CreationDate = creationDate;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_CREATION_DATE;
            }
            if (this.IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_DESCR;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("IgnoreCap"))
            {
                args.IgnoreCap = ignoreCap;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_IGNORE_CAP;
            }
            if (this.IsBound("OperScheduler"))
            {
                args.OperScheduler = operScheduler;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_OPER_SCHEDULER;
            }
            if (this.IsBound("PolicyLevel"))
            {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (this.IsBound("PolicyOwner"))
            {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (this.IsBound("Scheduler"))
            {
                args.Scheduler = scheduler;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_SCHEDULER;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralTrigTestArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // Each snapshot is independent of the cmdlet's fields, so later pipeline records
            // cannot overwrite values already captured.
            return args;
        }


        /// <summary>
        /// Forwards the batch to the static ProcessUcsTask, adding this cmdlet's control block cb,
        /// which supplies DumpXml.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
