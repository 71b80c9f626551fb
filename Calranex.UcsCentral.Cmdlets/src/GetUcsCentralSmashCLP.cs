/*
 * Lists commSmashCLP objects from UcsCentral as a PowerShell Get cmdlet. GetCmdletArgs copies the
 * bound parameters into a GetUcsCentralSmashCLPArgs and records which ones were bound in a bit
 * mask. DeductUcsHandle takes the connection handle from a piped OrgDomainGroup or Org. ProcessUcs
 * hands a batch of those args to the static ProcessUcsTask, which turns each args entry into an
 * AND of conditions and ORs the entries together. It then sends one ConfigResolveClass request and
 * passes the reply to CmdletUtils.HandleConfigResolveClass as CommSmashCLP objects.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// <para>Gets a list of the objects of the specified class from Calranex UcsCentral</para>
    /// </summary>
    /// <description>
    /// <para>Maps to the method ConfigResolveClass in Ucs XmlApi.</para>
    /// </description>
    [Cmdlet("Get", "UcsCentralSmashCLP", DefaultParameterSetName="All")]
    [OutputType(typeof(CommSmashCLP), typeof(ManagedObject))]
    public class GetUcsCentralSmashCLP : UcsCentralConnCmdlet
    {
        /// <summary>
        /// VERB and NOUN hold the same two strings as the Cmdlet attribute on this class.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralSmashCLP";
        /// <summary>
        /// <para>Mandatory parameter</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// </summary>        
        [Parameter(ParameterSetName="OrgDomainGroup", Mandatory=true, ValueFromPipeline=true)]
        
        public OrgDomainGroup OrgDomainGroup { get; set; }
        
        /// <summary>
        /// <para>Mandatory parameter</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter(ParameterSetName="Org", Mandatory=true, ValueFromPipeline=true)]
        
        public OrgOrg Org { get; set; }
        
        /// <summary>
        /// <para>Optional parameter</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter(ParameterSetName="OrgDomainGroup", Mandatory=false)]
        [Parameter(ParameterSetName="Org", Mandatory=false)]
        public SwitchParameter LimitScope { get; set; }
        
        /// <summary>
        /// <para>AdminState of the managed object</para>
        /// <para>Parameter set: All.</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter()]
        [ValidateSet("disabled","enabled",IgnoreCase=false)]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string AdminState { get; set; }
        
        /// <summary>
        /// <para>Description of the managed object</para>
        /// <para>Parameter set: All.</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter()]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr { get; set; }
        
        /// <summary>
        /// <para>Dn of the managed object</para>
        /// <para>Parameter set: All.</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter()]
        [ValidateLength(0, 256)]
        public string Dn { get; set; }
        
        /// <summary>
        /// <para>Name of the managed object</para>
        /// <para>Parameter set: All.</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter()]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name { get; set; }
        
        /// <summary>
        /// <para>OperPort of the managed object</para>
        /// <para>Parameter set: All.</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter()]
        [ValidateRange(0, 65535)]
        public UInt32 OperPort { get; set; }
        
        /// <summary>
        /// <para>PolicyLevel of the managed object</para>
        /// <para>Parameter set: All.</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter()]
        public UInt32 PolicyLevel { get; set; }
        
        /// <summary>
        /// <para>PolicyOwner of the managed object</para>
        /// <para>Parameter set: All.</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter()]
        [ValidateSet("local","pending-policy","policy","unspecified",IgnoreCase=false)]
        public string PolicyOwner { get; set; }
        
        /// <summary>
        /// <para>Port of the managed object</para>
        /// <para>Parameter set: All.</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter()]
        [ValidateRange(0, 65535)]
        public UInt32 Port { get; set; }
        
        /// <summary>
        /// <para>Proto of the managed object</para>
        /// <para>Parameter set: All.</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter()]
        [ValidateSet("all","none","tcp","udp",IgnoreCase=false)]
        public string Proto { get; set; }
        
        /// <summary>
        /// <para>Switch parameter to traverse downward in the object hierarchy.</para>
        /// <para>Parameter set: All.</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter()]
        public SwitchParameter Hierarchy { get; set; }
        
        /// <summary>
        /// <para>Specifies the filter to apply for the query</para>
        /// <para>Parameter set: All.</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter()]
        public string Filter { get; set; }
        
        /// <summary>
        /// <para>Xtra Properties for the CommSmashCLP</para>
        /// <para>Parameter set: All.</para>
        /// <para>Parameter set: OrgDomainGroup.</para>
        /// <para>Parameter set: Org.</para>
        /// </summary>        
        [Parameter()]
        
        public Hashtable XtraProperty { get; set; }

        #region Cmdlet dynamic arguments class
        /// <summary>
        /// Holds a copy of one invocation's parameters, so ProcessUcsTask can build filters from it
        /// without the cmdlet instance. The three set-name strings must equal the ParameterSetName
        /// values in the Parameter attributes, because ProcessUcsTask switches on them to find the
        /// parent dn.
        /// </summary>
        protected class GetUcsCentralSmashCLPArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            /// <summary>
            /// Each flag is a distinct power of two, so flags can be ORed into BoundParameters and
            /// tested one by one. For example, binding Name and Port gives 64 | 1024 = 1088, and a
            /// test for 128 (OperPort) on that mask is false.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 1;
            public const ulong ARGS_PARAM_ORG = 2;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 4;
            public const ulong ARGS_PARAM_ADMIN_STATE = 8;
            public const ulong ARGS_PARAM_DESCR = 16;
            public const ulong ARGS_PARAM_DN = 32;
            public const ulong ARGS_PARAM_NAME = 64;
            public const ulong ARGS_PARAM_OPER_PORT = 128;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 256;
            public const ulong ARGS_PARAM_POLICY_OWNER = 512;
            public const ulong ARGS_PARAM_PORT = 1024;
            public const ulong ARGS_PARAM_PROTO = 2048;
            public const ulong ARGS_PARAM_HIERARCHY = 4096;
            public const ulong ARGS_PARAM_FILTER = 8192;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 16384;
            public OrgDomainGroup OrgDomainGroup { get; set; }
            public OrgOrg Org { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public string AdminState { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string Name { get; set; }
            public UInt32 OperPort { get; set; }
            public UInt32 PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public UInt32 Port { get; set; }
            public string Proto { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion
        
        #region Cmdlet overrides
        /// <summary>
        /// Copies only parameters that PowerShell reports as bound and sets the matching flag for
        /// each. The literal masks here must stay equal to the ARGS_PARAM constants that
        /// ProcessUcsTask tests. Unbound UInt32 fields stay 0, so the flag, not the value, decides
        /// whether a filter is built. An explicit -Port 0 still produces a port = "0" condition.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralSmashCLPArgs args = new GetUcsCentralSmashCLPArgs();
            // Recorded because ProcessUcsTask is static and cannot read the cmdlet's own
            // ParameterSetName.
            args.ParameterSetName = this.ParameterSetName;
            if (IsBound("OrgDomainGroup"))
            {
                args.OrgDomainGroup = OrgDomainGroup;
                args.BoundParameters |= 1UL;
            }
            if (IsBound("Org"))
            {
                args.Org = Org;
                args.BoundParameters |= 2UL;
            }
            if (IsBound("LimitScope"))
            {
                args.LimitScope = LimitScope;
                args.BoundParameters |= 4UL;
            }
            if (IsBound("AdminState"))
            {
                args.AdminState = AdminState;
                args.BoundParameters |= 8UL;
            }
            if (IsBound("Descr"))
            {
                args.Descr = Descr;
                args.BoundParameters |= 16UL;
            }
            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= 32UL;
            }
            if (IsBound("Name"))
            {
                args.Name = Name;
                args.BoundParameters |= 64UL;
            }
            if (IsBound("OperPort"))
            {
                args.OperPort = OperPort;
                args.BoundParameters |= 128UL;
            }
            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = PolicyLevel;
                args.BoundParameters |= 256UL;
            }
            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = PolicyOwner;
                args.BoundParameters |= 512UL;
            }
            if (IsBound("Port"))
            {
                args.Port = Port;
                args.BoundParameters |= 1024UL;
            }
            if (IsBound("Proto"))
            {
                args.Proto = Proto;
                args.BoundParameters |= 2048UL;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= 4096UL;
            }
            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= 8192UL;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= 16384UL;
            }

            return args;
        }

        /// <summary>
        /// Takes the handle from the piped parent object. OrgDomainGroup is checked first, so it
        /// wins if both carry a handle. The two are mandatory in separate parameter sets, so a
        /// normal call binds at most one. Returns null in the All set, or when the bound object's
        /// GetHandle returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (this.OrgDomainGroup != null && this.OrgDomainGroup.GetHandle() != null)
                return new BaseHandle[] { this.OrgDomainGroup.GetHandle() };
            if (this.Org != null && this.Org.GetHandle() != null)
                return new BaseHandle[] { this.Org.GetHandle() };
            return null;
        }

        /// <summary>
        /// Every call is reported as a multi-object query, whatever the args hold.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.UCS_TASK_TYPE_QUERY_MULTIPLE;
        }
		
        /// <summary>
        /// Builds a single request for the whole batch in cmdletArgs. Each entry contributes an AND
        /// of its conditions, and entries are combined by OR. An entry with no conditions adds
        /// nothing to the OR. Every entry must be a GetUcsCentralSmashCLPArgs, or the cast below
        /// throws InvalidCastException.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {   
            OrFilter OrFilter = new OrFilter();
            foreach (var arg in cmdletArgs)
            {
                GetUcsCentralSmashCLPArgs args = (GetUcsCentralSmashCLPArgs)arg;
                string dn = null;
                // In the All set dn stays null, so the parent-prefix filters further down are
                // skipped and the search is not limited to any subtree.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralSmashCLPArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        dn = args.OrgDomainGroup.Dn;
                        break;
                    case GetUcsCentralSmashCLPArgs.ARGS_PARAM_SET_ORG:
                        dn = args.Org.Dn;
                        break;
                }
                AndFilter AndFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    EqFilter EqFilterAdminState = new EqFilter();
                    EqFilterAdminState.Class = "commSmashCLP";
                    EqFilterAdminState.Property = "adminState";
                    // The value arrives already checked by the case-sensitive ValidateSet, so it
                    // is sent exactly as typed.
                    EqFilterAdminState.Value = args.AdminState.ToString();
                    AndFilter.AddChild(EqFilterAdminState);
                }
                if (args.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_DESCR))
                {
                    EqFilter EqFilterDescr = new EqFilter();
                    EqFilterDescr.Class = "commSmashCLP";
                    EqFilterDescr.Property = "descr";
                    EqFilterDescr.Value = args.Descr.ToString();
                    AndFilter.AddChild(EqFilterDescr);
                }
                if (args.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_DN))
                {
                    EqFilter EqFilterDn = new EqFilter();
                    EqFilterDn.Class = "commSmashCLP";
                    EqFilterDn.Property = "dn";
                    // This matches the whole dn exactly. The WcardFilter below is different,
                    // because it matches dn against a pattern.
                    EqFilterDn.Value = args.Dn.ToString();
                    AndFilter.AddChild(EqFilterDn);
                }
                if (args.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_NAME))
                {
                    EqFilter EqFilterName = new EqFilter();
                    EqFilterName.Class = "commSmashCLP";
                    EqFilterName.Property = "name";
                    EqFilterName.Value = args.Name.ToString();
                    AndFilter.AddChild(EqFilterName);
                }
                if (args.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_OPER_PORT))
                {
                    EqFilter EqFilterOperPort = new EqFilter();
                    EqFilterOperPort.Class = "commSmashCLP";
                    EqFilterOperPort.Property = "operPort";
                    // Numeric parameters are sent as their decimal text; OperPort 8080 becomes
                    // "8080". ValidateRange has already kept the value within 0–65535.
                    EqFilterOperPort.Value = args.OperPort.ToString();
                    AndFilter.AddChild(EqFilterOperPort);
                }
                if (args.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    EqFilter EqFilterPolicyLevel = new EqFilter();
                    EqFilterPolicyLevel.Class = "commSmashCLP";
                    EqFilterPolicyLevel.Property = "policyLevel";
                    EqFilterPolicyLevel.Value = args.PolicyLevel.ToString();
                    AndFilter.AddChild(EqFilterPolicyLevel);
                }
                if (args.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    EqFilter EqFilterPolicyOwner = new EqFilter();
                    EqFilterPolicyOwner.Class = "commSmashCLP";
                    EqFilterPolicyOwner.Property = "policyOwner";
                    EqFilterPolicyOwner.Value = args.PolicyOwner.ToString();
                    AndFilter.AddChild(EqFilterPolicyOwner);
                }
                if (args.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_PORT))
                {
                    EqFilter EqFilterPort = new EqFilter();
                    EqFilterPort.Class = "commSmashCLP";
                    EqFilterPort.Property = "port";
                    EqFilterPort.Value = args.Port.ToString();
                    AndFilter.AddChild(EqFilterPort);
                }
                if (args.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_PROTO))
                {
                    EqFilter EqFilterProto = new EqFilter();
                    EqFilterProto.Class = "commSmashCLP";
                    EqFilterProto.Property = "proto";
                    EqFilterProto.Value = args.Proto.ToString();
                    AndFilter.AddChild(EqFilterProto);
                }
                if (args.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes one more equality condition on the property named
                    // by the key after CmdletUtils.FirstCharLower. The foreach casts every key to
                    // string, so a non-string key throws InvalidCastException. Empty or null keys
                    // are skipped.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            // A null hashtable value is sent as the empty string rather than
                            // dereferenced. The condition then compares the property with "".
                            var value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString();
                            EqFilter curEqFilter = new EqFilter();
                            curEqFilter.Class = "commSmashCLP";
                            curEqFilter.Property = CmdletUtils.FirstCharLower(key);
                            curEqFilter.Value = value;
                            AndFilter.AddChild(curEqFilter);
                        }
                    }
                }
                // Restricts results to objects under the piped parent by matching dn against a
                // pattern anchored at its start. Regex.Escape is needed so characters such as '.'
                // in the parent dn match literally. For a parent dn of "a/b" the pattern is
                // "^a/b/", which matches "a/b/c" and "a/b/c/d" but not "a/bc".
                if (!string.IsNullOrEmpty(dn))
                {
                    WcardFilter DnFilter = new WcardFilter();
                    DnFilter.Class = "commSmashCLP";
                    DnFilter.Property = "dn";
                    DnFilter.Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/";
                    AndFilter.AddChild(DnFilter);
                    // With LimitScope bound, a second pattern "^a/b/[^/]+$" allows only one more
                    // path segment. Then "a/b/c" matches and "a/b/c/d" does not, so only direct
                    // children of the parent are returned.
                    if (args.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        WcardFilter DnFilterH = new WcardFilter();
                        DnFilterH.Class = "commSmashCLP";
                        DnFilterH.Property = "dn";
                        DnFilterH.Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/[^/]+$";
                        AndFilter.AddChild(DnFilterH);
                    }
                }
                if (args.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_FILTER))
                { 
                    // The user's filter text is converted into a filter tree for commSmashCLP and
                    // adjusted by FixFilter. It is then ANDed with the parameter conditions rather
                    // than replacing them.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "commSmashCLP");
                    CmdletUtils.FixFilter(filter, "commSmashCLP");
                    AndFilter.AddChild(filter);
                }
                // More than one condition is wrapped in the AND and passed through
                // HandleFilterMaxComponentLimit. A single condition is added to the OR directly,
                // without a one-element AND around it. Zero conditions add nothing.
                if (AndFilter.GetChildCount() > 1)
                {
                    OrFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, AndFilter));
                }
                else if (AndFilter.GetChildCount() == 1)
                {
                    foreach (var afilter in AndFilter.GetChild<AbstractFilter>())
                        OrFilter.AddChild(afilter);
                }
            }

            // FilterFilter stays null when no args entry produced any condition, and that null is
            // what ConfigResolveClass receives. As with the AND above, an OR of several branches
            // goes through HandleFilterMaxComponentLimit, while a single branch is added to
            // FilterFilter by itself.
            FilterFilter FilterFilter = null;
            if (OrFilter.GetChildCount() > 1)
            { 
                FilterFilter = new FilterFilter();
                FilterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, OrFilter));
            }
            else if (OrFilter.GetChildCount() == 1)
            {
                FilterFilter = new FilterFilter();
                foreach(var afilter in OrFilter.GetChild<AbstractFilter>())
                    FilterFilter.AddChild(afilter);
            }

           	// Only the first args entry decides the Hierarchy flag for the whole batch. cmdletArgs
           	// must therefore hold at least one entry, or indexing [0] throws.
           	GetUcsCentralSmashCLPArgs cArgs = cmdletArgs[0] as GetUcsCentralSmashCLPArgs;
			
 
            // Hierarchy is passed as the string "true" or "false", depending on whether the switch
            // was bound. cb.DumpXml is passed along with the request.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(
                hUcs,
                "commSmashCLP", FilterFilter , cArgs.IsBound(GetUcsCentralSmashCLPArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false" ,
                cb.DumpXml
            );

            // The reply is handed over typed as CommSmashCLP, together with the task and control
            // block, so objects are produced against this task.
            CmdletUtils.HandleConfigResolveClass<CommSmashCLP>(task, hUcs, configResolveClass, cb);  
        }  
        /// <summary>
        /// Forwards the batch together with this cmdlet's control block cb. The static
        /// ProcessUcsTask receives all its state through these parameters.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        { 
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);

        }        
        #endregion
    }
}
