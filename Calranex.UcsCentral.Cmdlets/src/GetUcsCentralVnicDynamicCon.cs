/*
 * Implements a PowerShell Get cmdlet that queries vnicDynamicCon managed objects over a UCS
 * Central connection. GetCmdletArgs copies each bound parameter into an args object and records it
 * as a bit in BoundParameters. ProcessUcsTask reads those bits to build one filter clause per
 * argument set, from exact property matches, DN scoping under a piped parent and an optional user
 * filter string. It combines the clauses with OR and sends them in a single configResolveClass
 * request, whose results a shared helper handles. DeductUcsHandle picks the connection from a
 * piped object when one carries a handle.
 */
using System;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Management.Automation;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
/// <summary>
/// When neither ServiceProfile nor Org is supplied, the "All" set applies, and the query gets no
/// parent DN scoping.
/// </summary>
[Cmdlet(VerbsCommon.Get, "UcsCentralVnicDynamicCon", DefaultParameterSetName = "All")]
[OutputType(typeof(VnicDynamicCon))]
[OutputType(typeof(ManagedObject))]
public class GetUcsCentralVnicDynamicCon: UcsCentralConnCmdlet
{

    /// <summary>
    /// Holds the parameter values of one invocation, plus a bitmask of which ones were bound.
    /// ProcessUcsTask builds its filters only from this object, not from the cmdlet's fields.
    /// </summary>
    protected class GetUcsCentralVnicDynamicConArgs: UcsCmdletArgs
	{
        /// <summary>
        /// These set names must match the ParameterSetName strings on the parameters, because
        /// ProcessUcsTask switches on them to find the parent DN.
        /// </summary>
        public const string ARGS_PARAM_SET_ALL = "All";
        public const string ARGS_PARAM_SET_ORG = "Org";
        public const string ARGS_PARAM_SET_SERVICE_PROFILE = "ServiceProfile";
        /// <summary>
        /// Each constant is a distinct power of two, so they can be ORed together into
        /// BoundParameters without collisions; a new parameter needs the next free bit.
        /// </summary>
        public const ulong ARGS_PARAM_SERVICE_PROFILE = 0x1UL;
        public const ulong ARGS_PARAM_ORG = 0x2UL;
        public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x4UL;
        public const ulong ARGS_PARAM_ADAPTOR_PROFILE_NAME = 0x8UL;
        public const ulong ARGS_PARAM_DESCR = 0x10UL;
        public const ulong ARGS_PARAM_DN = 0x20UL;
        public const ulong ARGS_PARAM_DYNAMIC_ETH = 0x40UL;
        public const ulong ARGS_PARAM_MTU = 0x80UL;
        public const ulong ARGS_PARAM_NAME = 0x100UL;
        public const ulong ARGS_PARAM_NAMING_PREFIX = 0x200UL;
        public const ulong ARGS_PARAM_POLICY_LEVEL = 0x400UL;
        public const ulong ARGS_PARAM_POLICY_OWNER = 0x800UL;
        public const ulong ARGS_PARAM_PROTECTION = 0x1000UL;
        public const ulong ARGS_PARAM_HIERARCHY = 0x2000UL;
        public const ulong ARGS_PARAM_FILTER = 0x4000UL;
        public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x8000UL;
		
        public LsServer ServiceProfile {get;set;}
        public OrgOrg Org {get;set;}
        public SwitchParameter LimitScope {get;set;}
        public String AdaptorProfileName {get;set;}
        public String Descr {get;set;}
        public String Dn {get;set;}
        public String DynamicEth {get;set;}
        public uint Mtu {get;set;}
        public String Name {get;set;}
        public String NamingPrefix {get;set;}
        public uint PolicyLevel {get;set;}
        public String PolicyOwner {get;set;}
        public String Protection {get;set;}
        public SwitchParameter Hierarchy {get;set;}
        public String Filter {get;set;}
        public Hashtable XtraProperty {get;set;}
	};
	
	private const string VERB = "Get";
	private const string NOUN = "UcsCentralVnicDynamicCon";
	
	/// <summary>
	/// Backing fields for the cmdlet parameters; GetCmdletArgs copies them into the args object.
	/// </summary>
	private LsServer serviceProfile;
	private OrgOrg org;
    private SwitchParameter limitScope;
	private String adaptorProfileName;
	private String descr;
	private String dn;
	private String dynamicEth;
	private uint mtu;
	private String name;
	private String namingPrefix;
	private uint policyLevel;
	private String policyOwner;
	private String protection;
    private SwitchParameter hierarchy;
	private String filter;
	
	private Hashtable xtraProperty;
	
	#region Cmdlet Parameters


	/// <summary>
	/// A piped service profile provides both the parent DN that limits results and, through
	/// DeductUcsHandle, the connection handle.
	/// </summary>
	[Parameter(ParameterSetName = "ServiceProfile", Mandatory = true, ValueFromPipeline = true)]
	public LsServer ServiceProfile
	{
		get { return serviceProfile; }
		set { serviceProfile = value; }
	}

	[Parameter(ParameterSetName = "Org", Mandatory = true, ValueFromPipeline = true)]
	public OrgOrg Org
	{
		get { return org; }
		set { org = value; }
	}

	/// <summary>
	/// Declared only in the Org set, so the direct-children restriction it adds applies only to org
	/// scoping.
	/// </summary>
	[Parameter(ParameterSetName = "Org")]
	public SwitchParameter LimitScope
	{
		get { return limitScope; }
		set { limitScope = value; }
	}
	/// <summary>
	/// Allows 0 to 16 characters from letters, digits, '-', '.', ':' and '_'; an empty string
	/// passes and then filters for an empty value.
	/// </summary>
	[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
	[Parameter]
	public String AdaptorProfileName
	{
		get { return adaptorProfileName; }
		set { adaptorProfileName = value; }
	}
	[ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
	[Parameter]
	public String Descr
	{
		get { return descr; }
		set { descr = value; }
	}
	[Parameter]
	[ValidateLength(0,256)]
	public String Dn
	{
		get { return dn; }
		set { dn = value; }
	}
	[UcsValidate(new string[] { "0-256" }, new string[] { "off" }, new string[] { })]
	[Parameter]
	public String DynamicEth
	{
		get { return dynamicEth; }
		set { dynamicEth = value; }
	}
	/// <summary>
	/// Values outside 1500..9000 are rejected at binding; an accepted value is sent as its decimal
	/// string, e.g. "9000".
	/// </summary>
	[Parameter]
	[ValidateRange(1500,9000)]
	public uint Mtu
	{
		get { return mtu; }
		set { mtu = value; }
	}
	[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
	[Parameter]
	public String Name
	{
		get { return name; }
		set { name = value; }
	}
	[Parameter]
	[ValidateLength(0,16)]
	public String NamingPrefix
	{
		get { return namingPrefix; }
		set { namingPrefix = value; }
	}
	/// <summary>
	/// With no validation, any uint is accepted; the default 0 is never sent unless the parameter
	/// was actually bound.
	/// </summary>
	[Parameter]
	public uint PolicyLevel
	{
		get { return policyLevel; }
		set { policyLevel = value; }
	}
	/// <summary>
	/// Matching is case-sensitive, so "Local" is rejected.
	/// </summary>
	[ValidateSet("local","pending-policy","policy","unspecified",IgnoreCase = false)]
	[Parameter]
	public String PolicyOwner
	{
		get { return policyOwner; }
		set { policyOwner = value; }
	}
	[Parameter]
	public String Protection
	{
		get { return protection; }
		set { protection = value; }
	}
    [Parameter]
    public SwitchParameter Hierarchy
    {
        get { return hierarchy; }
        set { hierarchy = value; }
    }
	/// <summary>
	/// Parsed by CmdletUtils.ConvertToAbstractFilter against vnicDynamicCon and ANDed with the
	/// other conditions of the same set.
	/// </summary>
	[Parameter]
	public String Filter
	{
		get { return filter; }
		set { filter = value; }
	}

	/// <summary>
	/// Each entry becomes one more equality condition, so properties with no dedicated parameter
	/// can still be matched.
	/// </summary>
	[Parameter]
	public Hashtable XtraProperty {
		get { return xtraProperty; }
		set { xtraProperty = value; }
	}

	#endregion

    /// <summary>
    /// Always selects task-based processing, so the work happens in ProcessUcs.
    /// </summary>
    protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
    {
        return Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType.UCS_TASK_TYPE_TASK_BASED;
    }
	/// <summary>
	/// Called with every collected argument set. Conditions inside a set are ANDed, sets are ORed
	/// together, and one query is issued for all of them.
	/// </summary>
	protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
	{
        // Collects one clause per argument set that produced at least one condition.
        OrFilter orFilter = new OrFilter();

        foreach (var argSet in cmdletArgs)
        {
            var args = argSet as GetUcsCentralVnicDynamicConArgs;
            // Stays null in the "All" set, which skips the DN scoping below.
            String parentDn = null;

            switch (args.ParameterSetName)
            {
                case GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_SET_SERVICE_PROFILE:

                    parentDn = args.ServiceProfile.Dn;

                    break;
                case GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_SET_ORG:

                    parentDn = args.Org.Dn;

                    break;
                default:
                    break;
            }

            // Each bound property adds an exact-match condition; unbound properties add nothing.
            var andFilter = new AndFilter();
			
            if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_ADAPTOR_PROFILE_NAME))
            {
                andFilter.AddChild(new EqFilter { Class = "vnicDynamicCon", Property = "adaptorProfileName", Value = args.AdaptorProfileName.ToString() });
            }
            if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_DESCR))
            {
                andFilter.AddChild(new EqFilter { Class = "vnicDynamicCon", Property = "descr", Value = args.Descr.ToString() });
            }
            if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_DN))
            {
                andFilter.AddChild(new EqFilter { Class = "vnicDynamicCon", Property = "dn", Value = args.Dn.ToString() });
            }
            if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_DYNAMIC_ETH))
            {
                andFilter.AddChild(new EqFilter { Class = "vnicDynamicCon", Property = "dynamicEth", Value = args.DynamicEth.ToString() });
            }
            if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_MTU))
            {
                andFilter.AddChild(new EqFilter { Class = "vnicDynamicCon", Property = "mtu", Value = args.Mtu.ToString() });
            }
            if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_NAME))
            {
                andFilter.AddChild(new EqFilter { Class = "vnicDynamicCon", Property = "name", Value = args.Name.ToString() });
            }
            if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_NAMING_PREFIX))
            {
                andFilter.AddChild(new EqFilter { Class = "vnicDynamicCon", Property = "namingPrefix", Value = args.NamingPrefix.ToString() });
            }
            if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_POLICY_LEVEL))
            {
                andFilter.AddChild(new EqFilter { Class = "vnicDynamicCon", Property = "policyLevel", Value = args.PolicyLevel.ToString() });
            }
            if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_POLICY_OWNER))
            {
                andFilter.AddChild(new EqFilter { Class = "vnicDynamicCon", Property = "policyOwner", Value = args.PolicyOwner.ToString() });
            }
            if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_PROTECTION))
            {
                andFilter.AddChild(new EqFilter { Class = "vnicDynamicCon", Property = "protection", Value = args.Protection.ToString() });
            }
			
			// Keys are cast to string, so a non-string key throws. Null or empty keys are skipped,
			// and a null value is matched as the empty string.
			if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_XTRA_PROPERTY))
			{
				foreach (var key in args.XtraProperty.Keys)
				{
					if (!string.IsNullOrEmpty((string)key))
					{
						andFilter.AddChild(new EqFilter
						{
							Class = "vnicDynamicCon",
							Property = CmdletUtils.FirstCharLower((string) key),
							Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
						});
					}
				}
			}
            
            // Restricts results to descendants of the parent. For a parentDn of "org-root/org-A",
            // the pattern is "^org-root/org-A/"; Regex.Escape keeps characters such as '.'
            // literal.
            if (!string.IsNullOrEmpty(parentDn)) 
            {
                andFilter.AddChild(new WcardFilter { Class = "vnicDynamicCon", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/" });

                // Adds a second pattern, "^parent/[^/]+$", which keeps only DNs exactly one level
                // below the parent, excluding deeper descendants.
                if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_LIMIT_SCOPE))
                {
                    andFilter.AddChild(new WcardFilter { Class = "vnicDynamicCon", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/[^/]+$" });
                }
            }
            
			if (args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_FILTER))
            {
                // FixFilter runs on the converted user filter before it joins the AND, so it is
                // adjusted for vnicDynamicCon like the built-in conditions.
                AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "vnicDynamicCon");
                CmdletUtils.FixFilter(filter, "vnicDynamicCon");
                andFilter.AddChild(filter);
            }

            // An AND with several children goes through HandleFilterMaxComponentLimit. A single
            // child is added directly, without an AND wrapper. A set with no conditions adds no
            // clause.
            if (andFilter.GetChildCount() > 1)
            {
                orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
            }
            else if (andFilter.GetChildCount() == 1)
            {
                foreach (var child in andFilter.GetChild<AbstractFilter>())
                    orFilter.AddChild(child);
            }
        }

        // Stays null when no argument set added a clause, and is passed to ConfigResolveClass in
        // that state.
        FilterFilter finalFilter = null;

        // The same unwrapping as for each set: the OR is kept only when it has several children,
        // and only then does it go through the component-limit helper.
        if (orFilter.GetChildCount() > 1)
        {
            finalFilter = new FilterFilter();
            finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
        }
        else if (orFilter.GetChildCount() == 1)
        {
            finalFilter = new FilterFilter();
            foreach (var child in orFilter.GetChild<AbstractFilter>())
                finalFilter.AddChild(child);
        }

        {
            // Only the first argument set decides the hierarchy flag for the whole combined query.
            var args = cmdletArgs[0] as GetUcsCentralVnicDynamicConArgs;
            // The flag depends on whether the Hierarchy bit is set, not on the switch's value
            // stored in the args object.
            var configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "vnicDynamicCon", finalFilter, args.IsBound(GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<VnicDynamicCon>(task, hUcs, configResolveClass, cb);
        }
	}

	/// <summary>
	/// Copies only bound parameters and sets their bits, so defaults such as Mtu 0 never turn into
	/// filters. ParameterSetName is copied for the scoping switch in ProcessUcsTask.
	/// </summary>
	protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
	{
        var ret = new GetUcsCentralVnicDynamicConArgs ();
        
		ret.ParameterSetName = ParameterSetName;
        if (IsBound("ServiceProfile"))
        {
            ret.ServiceProfile = serviceProfile;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_SERVICE_PROFILE;
        }
        if (IsBound("Org"))
        {
            ret.Org = org;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_ORG;
        }
        if (IsBound("LimitScope"))
        {
            ret.LimitScope = limitScope;
            ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_LIMIT_SCOPE;
        }
        if (IsBound("AdaptorProfileName"))
        {
            ret.AdaptorProfileName = adaptorProfileName;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_ADAPTOR_PROFILE_NAME;
        }
        if (IsBound("Descr"))
        {
            ret.Descr = descr;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_DESCR;
        }
        if (IsBound("Dn"))
        {
            ret.Dn = dn;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_DN;
        }
        if (IsBound("DynamicEth"))
        {
            ret.DynamicEth = dynamicEth;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_DYNAMIC_ETH;
        }
        if (IsBound("Mtu"))
        {
            ret.Mtu = mtu;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_MTU;
        }
        if (IsBound("Name"))
        {
            ret.Name = name;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_NAME;
        }
        if (IsBound("NamingPrefix"))
        {
            ret.NamingPrefix = namingPrefix;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_NAMING_PREFIX;
        }
        if (IsBound("PolicyLevel"))
        {
            ret.PolicyLevel = policyLevel;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_POLICY_LEVEL;
        }
        if (IsBound("PolicyOwner"))
        {
            ret.PolicyOwner = policyOwner;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_POLICY_OWNER;
        }
        if (IsBound("Protection"))
        {
            ret.Protection = protection;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_PROTECTION;
        }
        if (IsBound("Hierarchy"))
        {
            ret.Hierarchy = hierarchy;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_HIERARCHY;
        }
        if (IsBound("Filter"))
        {
            ret.Filter = filter;
        	ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_FILTER;
        }
		
        if (IsBound("XtraProperty"))
        {
            ret.XtraProperty = xtraProperty;
			ret.BoundParameters |= GetUcsCentralVnicDynamicConArgs.ARGS_PARAM_XTRA_PROPERTY;
        }

		return ret;
	}
	/// <summary>
	/// The service profile's handle takes precedence over the org's. If neither carries a handle,
	/// null is returned.
	/// </summary>
	protected override BaseHandle[] DeductUcsHandle()
	{
        if (serviceProfile != null && serviceProfile.GetHandle() != null)
        {
            return new BaseHandle[] {serviceProfile.GetHandle() };
        }
        if (org != null && org.GetHandle() != null)
        {
            return new BaseHandle[] {org.GetHandle() };
        }
        return null;
	}
	/// <summary>
	/// Forwards to the static worker and adds the inherited control block, which supplies the
	/// DumpXml setting among other things.
	/// </summary>
	protected override void ProcessUcs (UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
	{
		ProcessUcsTask(task, hUcs, cmdletArgs, cb);
	}
}
}
