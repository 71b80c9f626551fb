/*
 * Looks up sysdebugAutoCoreFileExportTarget managed objects on a UCS Central connection and writes
 * the matches to the pipeline. GetCmdletArgs copies each bound parameter into an args object and
 * records it in a bitmask. ProcessUcsTask turns every args object in the array into an AND of
 * exact-match, dn-pattern and user-supplied filters. It ORs those together, wraps the result in a
 * FilterFilter, and sends one ConfigResolveClass query, whose results go to
 * HandleConfigResolveClass. DeductUcsHandle takes the connection from a piped parent object when
 * that object carries a handle.
 */
using System;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Text.RegularExpressions;
using System.Collections;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// With the default "All" set, no parent object is bound, so the switch in ProcessUcsTask
    /// leaves dn null and no dn-scoping filter is added.
    /// </summary>
    [Cmdlet ("Get", "UcsCentralSysdebugAutoCoreFileExportTarget", DefaultParameterSetName = "All")]
     [OutputType(typeof (SysdebugAutoCoreFileExportTarget), typeof (ManagedObject))]
    public class GetUcsCentralSysdebugAutoCoreFileExportTarget : UcsCentralConnCmdlet
    {
        #region Constructors

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralSysdebugAutoCoreFileExportTarget";

        public GetUcsCentralSysdebugAutoCoreFileExportTarget() {}

        #endregion

        #region UcsCmdletArgs Implementation
        /// <summary>
        /// Snapshot of one invocation's parameters. BoundParameters holds the ARGS_PARAM_* bits
        /// OR-ed in by GetCmdletArgs, and IsBound tests those bits, so a property only takes part
        /// in filtering when its bit is set.
        /// </summary>
        protected class GetUcsCentralSysdebugAutoCoreFileExportTargetArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";
            public const string ARGS_PARAM_SET_SYSDEBUG_EP = "SysdebugEp";

            /// <summary>
            /// Each flag is a distinct power of two so flags can be OR-ed without colliding;
            /// binding Name and Port gives 0x100 | 0x1000 = 0x1100. A new parameter needs its own
            /// unused bit, set in GetCmdletArgs and tested in ProcessUcsTask.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 0x00000001;
            public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = 0x00000002;
            public const ulong ARGS_PARAM_SYSDEBUG_EP = 0x00000004;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x00000008;
            public const ulong ARGS_PARAM_ADMIN_STATE = 0x00000010;
            public const ulong ARGS_PARAM_DESCR = 0x00000020;
            public const ulong ARGS_PARAM_DN = 0x00000040;
            public const ulong ARGS_PARAM_HOSTNAME = 0x00000080;
            public const ulong ARGS_PARAM_NAME = 0x00000100;
            public const ulong ARGS_PARAM_PATH = 0x00000200;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x00000400;
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x00000800;
            public const ulong ARGS_PARAM_PORT = 0x00001000;
            public const ulong ARGS_PARAM_POST_ACTION = 0x00002000;
            public const ulong ARGS_PARAM_PROTO = 0x00004000;
            public const ulong ARGS_PARAM_HIERARCHY = 0x00008000;
            public const ulong ARGS_PARAM_FILTER = 0x00010000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x00020000;
        

            public OrgDomainGroup OrgDomainGroup { get; set; }
            public PolicyDeviceProfile PolicyDeviceProfile { get; set; }
            public SysdebugEp SysdebugEp { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public string AdminState { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string Hostname { get; set; }
            public string Name { get; set; }
            public string Path { get; set; }
            /// <summary>
            /// PolicyLevel and Port are value types that read 0 when unbound, so the bitmask, not
            /// the value, decides whether they are filtered on.
            /// </summary>
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public uint Port { get; set; }
            public string PostAction { get; set; }
            public string Proto { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion

        #region UcsConnCmdlet Implementation
        /// <summary>
        /// Returns COMPOUND_QUERY whatever the handle or arguments are.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            UcsTaskType type = UcsTaskType.COMPOUND_QUERY;
            return type;
        }
    
        /// <summary>
        /// Each args object becomes one AndFilter. One with several children goes through
        /// HandleFilterMaxComponentLimit before joining the OrFilter, one with a single child adds
        /// that child directly, and one with no criteria adds nothing.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs args in cmdletArgs)
            {
                // Stays null for the "All" set, since the switch has no case for it.
                String dn = null;
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        // The parent parameter is mandatory in its own set, so it was supplied
                        // whenever this case is taken.
                        dn = args.OrgDomainGroup.Dn;
                        break;
                    case GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE:
                        dn = args.PolicyDeviceProfile.Dn;
                        break;
                    case GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_SET_SYSDEBUG_EP:
                        dn = args.SysdebugEp.Dn;
                        break;
                }
        
                AndFilter andFilter = new AndFilter();
                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    // Each EqFilter compares one property of the class against the bound value
                    // rendered as text. Every such child must hold, because they share the
                    // AndFilter.
                    andFilter.AddChild (new EqFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "adminState", Value = args.AdminState.ToString() });
                }
                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild (new EqFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "descr", Value = args.Descr.ToString() });
                }
                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild (new EqFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_HOSTNAME))
                {
                    andFilter.AddChild (new EqFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "hostname", Value = args.Hostname.ToString() });
                }
                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild (new EqFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "name", Value = args.Name.ToString() });
                }
                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_PATH))
                {
                    andFilter.AddChild (new EqFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "path", Value = args.Path.ToString() });
                }
                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    // The uint is rendered in decimal, so PolicyLevel 3 is compared as "3".
                    andFilter.AddChild (new EqFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "policyLevel", Value = args.PolicyLevel.ToString() });
                }
                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild (new EqFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "policyOwner", Value = args.PolicyOwner.ToString() });
                }
                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_PORT))
                {
                    andFilter.AddChild (new EqFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "port", Value = args.Port.ToString() });
                }
                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_POST_ACTION))
                {
                    andFilter.AddChild (new EqFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "postAction", Value = args.PostAction.ToString() });
                }
                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_PROTO))
                {
                    andFilter.AddChild (new EqFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "proto", Value = args.Proto.ToString() });
                }

                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each key is cast to string as it is iterated. Null or empty keys are
                    // skipped, a null value is compared as an empty string, and the key passes
                    // through CmdletUtils.FirstCharLower to form the property name.
                    foreach (string key in args.XtraProperty.Keys)
                    if (!String.IsNullOrEmpty (key))
                        {
                            andFilter.AddChild (new EqFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] != null ? args.XtraProperty[key].ToString() : ""});
                        }
                }
        
                // Adds dn scoping only when a parent object supplied a non-empty Dn.
                if (!String.IsNullOrEmpty (dn))
                {
                    // The parent dn is regex-escaped, anchored with ^ and followed by "/", so only
                    // descendants match. For "org-root/deviceprofile-default" the pattern is
                    // "^org-root/deviceprofile-default/", which matches
                    // "org-root/deviceprofile-default/x". It matches neither the parent itself nor
                    // a sibling such as "org-root/deviceprofile-default2".
                    andFilter.AddChild (new WcardFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "dn", Value = "^" + Regex.Escape(dn) + "/"});
                    
                    if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        // Together with the previous pattern, this one requires exactly one more
                        // path segment with no "/". So "…/deviceprofile-default/a" matches but
                        // "…/deviceprofile-default/a/b" does not. LimitScope is declared only in
                        // the OrgDomainGroup set.
                        andFilter.AddChild (new WcardFilter {Class = "sysdebugAutoCoreFileExportTarget", Property = "dn", Value = "^" + Regex.Escape(dn) + @"/[^/]+$"});
                    }
                }

                if (args.IsBound (GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_FILTER))
                {
                    // The free-form Filter string is parsed into a filter tree for this class,
                    // passed to FixFilter, and then ANDed with the other criteria.
                    var filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "sysdebugAutoCoreFileExportTarget");
                    CmdletUtils.FixFilter(filter, "sysdebugAutoCoreFileExportTarget");
                    andFilter.AddChild (filter);
                }
        
                // The whole AndFilter is handed to HandleFilterMaxComponentLimit, and whatever it
                // returns is added as this args object's branch of the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild (CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // A single criterion is added without an AndFilter wrapper.
                    foreach (var fList in andFilter.GetChild<AbstractFilter>())
                    orFilter.AddChild (fList);
                }
            }
        
            // Stays null when no args object produced any criterion, and is passed to
            // ConfigResolveClass as null in that case.
            FilterFilter filter1 = null;
            // Same shape as the per-args step: several OR branches are wrapped and limit-checked,
            // and a single branch is added on its own.
            if (orFilter.GetChildCount() > 1)
            {
                filter1 = new FilterFilter();
                filter1.AddChild (CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter1 = new FilterFilter();
                foreach (var fList in orFilter.GetChild<AbstractFilter>())
                    filter1.AddChild (fList);
            }

            // Hierarchy is read only from the first args object, so the array must not be empty. A
            // Hierarchy switch on any later args object has no effect.
            GetUcsCentralSysdebugAutoCoreFileExportTargetArgs temp = cmdletArgs[0] as GetUcsCentralSysdebugAutoCoreFileExportTargetArgs;

            // Builds one query for the whole batch. Hierarchy becomes the string "true" or
            // "false", and cb.DumpXml is passed along.
            ConfigResolveClass wQuery = MethodFactory.ConfigResolveClass(hUcs, "sysdebugAutoCoreFileExportTarget", 
                filter1,
                temp.IsBound(GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_HIERARCHY)? "true" : "false",
                cb.DumpXml);
            // The generic argument tells HandleConfigResolveClass which managed-object type the
            // results belong to.
            CmdletUtils.HandleConfigResolveClass<SysdebugAutoCoreFileExportTarget>(task, hUcs, wQuery, cb);
        }
        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// Each of the three parent parameters is mandatory in its own set and accepts pipeline
        /// input. Binding one of them selects that set and, through ProcessUcsTask, scopes the
        /// search to its Dn.
        /// </summary>
        [Parameter (ParameterSetName = GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP, ValueFromPipeline = true, Mandatory = true)]
        public OrgDomainGroup OrgDomainGroup {get; set;}

        [Parameter (ParameterSetName = GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE, ValueFromPipeline = true, Mandatory = true)]
        [OrgParentMoPattern("policyDeviceProfile", "([^/]+)", "deviceprofile-$1")]
        public PolicyDeviceProfile PolicyDeviceProfile {get; set;}

        [Parameter (ParameterSetName = GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_SET_SYSDEBUG_EP, ValueFromPipeline = true, Mandatory = true)]
        [MoPattern("sysdebugEp", "[\\.]?", "sys/sysdebug")]
        public SysdebugEp SysdebugEp {get; set;}

        /// <summary>
        /// Only valid with OrgDomainGroup; the other parent sets do not declare it.
        /// </summary>
        [Parameter (ParameterSetName = GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP, Mandatory = false)]
        public SwitchParameter LimitScope {get; set;}

        /// <summary>
        /// Case-sensitive, so "Enabled" is rejected at binding time.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[]{"disabled","enabled"}, IgnoreCase = false)]
        [Boolean(false, false, false, true)]
        public string AdminState {get; set;}

        /// <summary>
        /// Allows 0 to 256 characters from the listed set, so an empty string passes validation.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr {get; set;}

        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn {get; set;}

        [Parameter]
        public string Hostname {get; set;}

        /// <summary>
        /// From 0 to 16 characters, each a letter, digit or one of "-.:_".
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name {get; set;}

        [Parameter]
        public string Path {get; set;}

        [Parameter]
        public uint PolicyLevel {get; set;}

        [Parameter]
        [ValidateSet(new string[]{"local","pending-policy","policy","unspecified"}, IgnoreCase = false)]
        public string PolicyOwner {get; set;}

        /// <summary>
        /// 0 fails binding, although an unbound Port still reads 0 because it is a uint.
        /// </summary>
        [Parameter]
        [ValidateRange(1, 65535)]
        public uint Port {get; set;}

        [Parameter]
        public string PostAction {get; set;}

        [Parameter]
        [ValidateSet(new string[]{"ftp","http","nfs-copy","none","scp","sftp","tftp"}, IgnoreCase = false)]
        public string Proto {get; set;}

        /// <summary>
        /// Only its presence matters; ProcessUcsTask passes "true" when the bit is set, whatever
        /// the switch value.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {get; set;}

        /// <summary>
        /// Parsed by CmdletUtils.ConvertToAbstractFilter against this class.
        /// </summary>
        [Parameter]
        public string Filter {get; set;}

        /// <summary>
        /// Each non-empty key becomes one more exact-match criterion on the property named by the
        /// key.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { get; set; }
        #endregion

        #region UcsCentralCmdlet Implementation
        /// <summary>
        /// The string given to IsBound must match the parameter property name exactly. Each
        /// property copied must set its matching bit, or ProcessUcsTask ignores it.
        /// ParameterSetName is copied so the switch in ProcessUcsTask can pick the parent Dn.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralSysdebugAutoCoreFileExportTargetArgs args = 
                new GetUcsCentralSysdebugAutoCoreFileExportTargetArgs();
            args.ParameterSetName = ParameterSetName;
            if (IsBound ("OrgDomainGroup"))
            {
                args.OrgDomainGroup = OrgDomainGroup;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound ("PolicyDeviceProfile"))
            {
                args.PolicyDeviceProfile = PolicyDeviceProfile;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }
            if (IsBound ("SysdebugEp"))
            {
                args.SysdebugEp = SysdebugEp;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_SYSDEBUG_EP;
            }
            if (IsBound ("LimitScope"))
            {
                args.LimitScope = LimitScope;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound ("AdminState"))
            {
                args.AdminState = AdminState;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound ("Descr"))
            {
                args.Descr = Descr;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound ("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_DN;
            }
            if (IsBound ("Hostname"))
            {
                args.Hostname = Hostname;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_HOSTNAME;
            }
            if (IsBound ("Name"))
            {
                args.Name = Name;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_NAME;
            }
            if (IsBound ("Path"))
            {
                args.Path = Path;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_PATH;
            }
            if (IsBound ("PolicyLevel"))
            {
                args.PolicyLevel = PolicyLevel;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound ("PolicyOwner"))
            {
                args.PolicyOwner = PolicyOwner;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound ("Port"))
            {
                args.Port = Port;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_PORT;
            }
            if (IsBound ("PostAction"))
            {
                args.PostAction = PostAction;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_POST_ACTION;
            }
            if (IsBound ("Proto"))
            {
                args.Proto = Proto;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_PROTO;
            }
            if (IsBound ("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters|= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralSysdebugAutoCoreFileExportTargetArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Checks OrgDomainGroup, then PolicyDeviceProfile, then SysdebugEp, and returns the first
        /// handle that is not null. It returns null when none qualifies, for example in the "All"
        /// set.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (OrgDomainGroup != null && OrgDomainGroup.GetHandle() != null )
            {
                return new BaseHandle[] {OrgDomainGroup.GetHandle()};
            }
            if (PolicyDeviceProfile != null && PolicyDeviceProfile.GetHandle() != null )
            {
                return new BaseHandle[] {PolicyDeviceProfile.GetHandle()};
            }
            if (SysdebugEp != null && SysdebugEp.GetHandle() != null )
            {
                return new BaseHandle[] {SysdebugEp.GetHandle()};
            }
            return null;
        }

        /// <summary>
        /// Forwards the inherited control block cb, so the static method can read DumpXml and pass
        /// cb to HandleConfigResolveClass.
        /// </summary>
        protected override void ProcessUcs (UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
