/*
 * Retrieves commSsh managed objects from a UCS Central connection as a PowerShell cmdlet.
 * PowerShell binds the parameters, and GetCmdletArgs copies only the bound ones into a
 * GetUcsCentralSshArgs object, setting one bit per parameter in BoundParameters. The remaining
 * overrides are hooks for the base connection cmdlet: DeductUcsHandle picks a connection from a
 * piped parent object, ProcessUcsCheck marks the work as a read, and ProcessUcs hands one or more
 * args objects to ProcessUcsTask. ProcessUcsTask builds an AND filter for each args object, ORs
 * those together and issues one ConfigResolveClass query for class commSsh.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral.Cmdlets;
using Calranex.Ucs.Core;
using System.Text.RegularExpressions;
namespace Calranex.UcsCentral.Cmdlets
{
  /// <summary>
  /// No parameter belongs to the "All" set, so when no parent object is piped the set name stays
  /// "All", no case in ProcessUcsTask's switch matches, and the query is not scoped to any parent
  /// dn.
  /// </summary>
  [Cmdlet(VerbsCommon.Get, "UcsCentralSsh", DefaultParameterSetName = "All")]
  [OutputType(typeof(CommSsh), typeof(ManagedObject))]
  public class GetUcsCentralSsh : UcsCentralConnCmdlet
  {
    #region Command Members

    private const string VERB = "Get";
    private const string NOUN = "UcsCentralSsh";

    //Param set names
    private const string PARAMSET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
    /// <summary>
    /// These strings must equal the ARGS_PARAM_SET_* constants in GetUcsCentralSshArgs.
    /// ProcessUcsTask switches on the ParameterSetName copied from this cmdlet, so a mismatch would
    /// leave dn null and silently drop the parent scope.
    /// </summary>
    private const string PARAMSET_ORG = "Org";
    private const string PARAMSET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";

    //Params -- type OrgDomainGroup
    private OrgDomainGroup orgDomainGroup;

    //Params -- type Org
    private OrgOrg org;

    //Params -- type PolicyDeviceProfile
    private PolicyDeviceProfile policyDeviceProfile;

    //Params
    private SwitchParameter limitScope;

    //Property Params
    //property index 3, name AdminState
    private string adminState;

    //property index 4, name Descr
    private string descr;

    //property index 5, name Dn
    private string dn;

    //property index 6, name Name
    private string name;

    //property index 7, name OperPort
    private uint operPort;

    //property index 8, name PolicyLevel
    private uint policyLevel;

    //property index 9, name PolicyOwner
    private string policyOwner;

    //property index 10, name Port
    private uint port;

    //property index 11, name Proto
    private string proto;

    //Other Params
    private SwitchParameter hierarchy;

    /// <summary>
    /// Free-form filter text. ProcessUcsTask turns it into a filter with
    /// CmdletUtils.ConvertToAbstractFilter against class commSsh and ANDs it with the other
    /// conditions.
    /// </summary>
    private string filter;

    /// <summary>
    /// Extra property conditions. Each non-empty key becomes a commSsh property name after
    /// CmdletUtils.FirstCharLower, and its value is matched for equality; a null value is compared
    /// as the empty string.
    /// </summary>
    private Hashtable xtraProperty;
    /// <summary>
    /// Holds the parameters bound for one invocation. The BoundParameters bitmask records which of
    /// them were supplied, so a parameter that was not given can be told apart from one given as 0
    /// or as an empty string.
    /// </summary>
    protected class GetUcsCentralSshArgs : UcsCmdletArgs
    {
      //Param set names
      public const string ARGS_PARAM_SET_ALL = "All";
      public const string ARGS_PARAM_SET_ORG = "Org";
      public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
      public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";

      //Bound parameter flags
      public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 1UL;
      /// <summary>
      /// Each flag is a distinct power of two, so flags can be OR-ed into BoundParameters and
      /// tested one by one. For example, binding Name and Port gives 128 | 2048 = 2176, and testing
      /// that mask for ARGS_PARAM_PROTO (4096) finds it clear.
      /// </summary>
      public const ulong ARGS_PARAM_ORG = 2UL;
      public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = 4UL;
      public const ulong ARGS_PARAM_LIMIT_SCOPE = 8UL;
      public const ulong ARGS_PARAM_ADMIN_STATE = 16UL;
      public const ulong ARGS_PARAM_DESCR = 32UL;
      public const ulong ARGS_PARAM_DN = 64UL;
      public const ulong ARGS_PARAM_NAME = 128UL;
      public const ulong ARGS_PARAM_OPER_PORT = 256UL;
      public const ulong ARGS_PARAM_POLICY_LEVEL = 512UL;
      public const ulong ARGS_PARAM_POLICY_OWNER = 1024UL;
      public const ulong ARGS_PARAM_PORT = 2048UL;
      public const ulong ARGS_PARAM_PROTO = 4096UL;
      public const ulong ARGS_PARAM_HIERARCHY = 8192UL;
      public const ulong ARGS_PARAM_FILTER = 16384UL;
      public const ulong ARGS_PARAM_XTRA_PROPERTY = 32768UL;

      //Params
      public OrgDomainGroup OrgDomainGroup { get; set; }

      public OrgOrg Org { get; set; }

      public PolicyDeviceProfile PolicyDeviceProfile { get; set; }

      public SwitchParameter LimitScope { get; set; }

      //Property Parameters
      //property index 3, name AdminState
      public string AdminState { get; set; }

      //property index 4, name Descr
      public string Descr { get; set; }

      //property index 5, name Dn
      public string Dn { get; set; }

      //property index 6, name Name
      public string Name { get; set; }

      //property index 7, name OperPort
      public uint OperPort { get; set; }

      //property index 8, name PolicyLevel
      public uint PolicyLevel { get; set; }

      //property index 9, name PolicyOwner
      public string PolicyOwner { get; set; }

      //property index 10, name Port
      public uint Port { get; set; }

      //property index 11, name Proto
      public string Proto { get; set; }

      //Other Parameters
      public SwitchParameter Hierarchy { get; set; }

      public string Filter { get; set; }

      public Hashtable XtraProperty { get; set; }
    }

    #endregion Command Members

    #region Cmdlet Parameters

    /// <summary>
    /// Mandatory only within its own set. Because it accepts pipeline input, piping an
    /// OrgDomainGroup selects this set, and its Dn later scopes the query.
    /// </summary>
    [Parameter(ParameterSetName = PARAMSET_ORG_DOMAIN_GROUP, Mandatory = true, ValueFromPipeline = true)]
    public OrgDomainGroup OrgDomainGroup
    {
      get { return this.orgDomainGroup; }
      set { this.orgDomainGroup = value; }
    }

    [Parameter(ParameterSetName = PARAMSET_ORG, Mandatory = true, ValueFromPipeline = true)]
    public OrgOrg Org
    {
      get { return this.org; }
      set { this.org = value; }
    }

    [OrgParentMoPatternAttribute("policyDeviceProfile", "([^/]+)", "deviceprofile-$1")]
    [Parameter(ParameterSetName = PARAMSET_POLICY_DEVICE_PROFILE, Mandatory = true, ValueFromPipeline = true)]
    public PolicyDeviceProfile PolicyDeviceProfile
    {
      get { return this.policyDeviceProfile; }
      set { this.policyDeviceProfile = value; }
    }

    /// <summary>
    /// Allowed only with a piped OrgDomainGroup or Org. In ProcessUcsTask it adds a second dn
    /// pattern that keeps direct children of the parent and drops deeper descendants.
    /// </summary>
    [Parameter(ParameterSetName = PARAMSET_ORG_DOMAIN_GROUP)]
    [Parameter(ParameterSetName = PARAMSET_ORG)]
    public SwitchParameter LimitScope
    {
      get { return this.limitScope; }
      set { this.limitScope = value; }
    }

    //property index 3, name AdminState
    [Parameter]
    [ValidateSet(
      "disabled", 
      "enabled", 
       IgnoreCase = false)]
    [Boolean(false, false, false, true)]
    public string AdminState
    {
      get { return this.adminState; }
      set { this.adminState = value;  }
    }

    //property index 4, name Descr
    [Parameter]
    [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
    public string Descr
    {
      get { return this.descr; }
      set { this.descr = value;  }
    }

    //property index 5, name Dn
    [Parameter]
    [ValidateLength(0, 256)]
    public string Dn
    {
      get { return this.dn; }
      set { this.dn = value;  }
    }

    //property index 6, name Name
    [Parameter]
    [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
    public string Name
    {
      get { return this.name; }
      set { this.name = value;  }
    }

    //property index 7, name OperPort
    [Parameter]
    [ValidateRange(0, 65535)]
    public uint OperPort
    {
      // Declared uint but validated to 0–65535, the port number range. The same rule applies to
      // Port.
      get { return this.operPort; }
      set { this.operPort = value;  }
    }

    //property index 8, name PolicyLevel
    [Parameter]
    public uint PolicyLevel
    {
      get { return this.policyLevel; }
      set { this.policyLevel = value;  }
    }

    //property index 9, name PolicyOwner
    [Parameter]
    [ValidateSet(
      "local", 
      "pending-policy", 
      "policy", 
      "unspecified", 
       IgnoreCase = false)]
    public string PolicyOwner
    {
      get { return this.policyOwner; }
      set { this.policyOwner = value;  }
    }

    //property index 10, name Port
    [Parameter]
    [ValidateRange(0, 65535)]
    public uint Port
    {
      get { return this.port; }
      set { this.port = value;  }
    }

    //property index 11, name Proto
    [Parameter]
    [ValidateSet(
      "all", 
      "none", 
      "tcp", 
      "udp", 
       IgnoreCase = false)]
    public string Proto
    {
      get { return this.proto; }
      set { this.proto = value;  }
    }

    [Parameter]
    public SwitchParameter Hierarchy
    {
      get { return hierarchy; }
      set { hierarchy = value;  }
    }

    [Parameter]
    public string Filter
    {
      get { return filter; }
      set { filter = value; }
    }

    [Parameter]
    public Hashtable XtraProperty
    {
      get { return xtraProperty; }
      set { xtraProperty = value; }
    }

    #endregion Cmdlet Parameters

    #region Cmdlet overrides

    /// <summary>
    /// Copies each parameter into a fresh args object only when IsBound reports it. Unbound members
    /// keep their defaults and their flag stays clear, so ProcessUcsTask builds conditions only for
    /// what the user actually passed; for example, -Port 0 yields a port = "0" condition, while
    /// omitting -Port yields none.
    /// </summary>
    protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
    {
      var args = new GetUcsCentralSshArgs();
      args.ParameterSetName = this.ParameterSetName;

      //Set parameters in Argument
      //Parameter sets and bound parameters
      if (IsBound(PARAMSET_ORG_DOMAIN_GROUP))
      {
        // The set-name constant also serves as the parameter name here, because the set and the
        // parameter share the same string.
        args.OrgDomainGroup = this.OrgDomainGroup;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
      }
      if (IsBound(PARAMSET_ORG))
      {
        args.Org = this.Org;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_ORG;
      }
      if (IsBound(PARAMSET_POLICY_DEVICE_PROFILE))
      {
        args.PolicyDeviceProfile = this.PolicyDeviceProfile;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
      }

      if (IsBound("LimitScope"))
      {
        args.LimitScope = this.LimitScope;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_LIMIT_SCOPE;
      }

      if (IsBound("AdminState"))
      {
        args.AdminState = this.adminState;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_ADMIN_STATE;
      }

      if (IsBound("Descr"))
      {
        args.Descr = this.descr;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_DESCR;
      }

      if (IsBound("Dn"))
      {
        args.Dn = this.dn;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_DN;
      }

      if (IsBound("Name"))
      {
        args.Name = this.name;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_NAME;
      }

      if (IsBound("OperPort"))
      {
        args.OperPort = this.operPort;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_OPER_PORT;
      }

      if (IsBound("PolicyLevel"))
      {
        args.PolicyLevel = this.policyLevel;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_POLICY_LEVEL;
      }

      if (IsBound("PolicyOwner"))
      {
        args.PolicyOwner = this.policyOwner;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_POLICY_OWNER;
      }

      if (IsBound("Port"))
      {
        args.Port = this.port;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_PORT;
      }

      if (IsBound("Proto"))
      {
        args.Proto = this.proto;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_PROTO;
      }

      if (IsBound("Hierarchy"))
      {
        args.Hierarchy = this.hierarchy;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_HIERARCHY;
      }

      if (IsBound("Filter"))
      {
        args.Filter = this.filter;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_FILTER;
      }

      if (IsBound("XtraProperty"))
      {
        args.XtraProperty = this.xtraProperty;
        args.BoundParameters |= GetUcsCentralSshArgs.ARGS_PARAM_XTRA_PROPERTY;
      }


      return args;
    }

    /// <summary>
    /// Returns the connection handle of the first piped parent object that has one, checked in the
    /// order OrgDomainGroup, Org, PolicyDeviceProfile. It returns null when none applies, as in the
    /// "All" set.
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
      if (policyDeviceProfile != null && policyDeviceProfile.GetHandle() != null)
      {
        return new BaseHandle[] { policyDeviceProfile.GetHandle() };
      }

      return null;
    }

    /// <summary>
    /// Every call is treated as a read, whatever the arguments.
    /// </summary>
    protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
    {
      return UcsConnCmdlet.UcsTaskType.read;
    }

    /// <summary>
    /// Forwards to the static worker, passing the inherited control block cb so that the worker
    /// needs no instance state.
    /// </summary>
    protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
    {
      ProcessUcsTask(task, hUcs, cmdletArgs, cb);
    }

    /// <summary>
    /// Combines all args objects into a single query. Each args object becomes an AND of its
    /// conditions; those ANDs are ORed, wrapped in a top-level FilterFilter and sent in one
    /// ConfigResolveClass call for commSsh.
    /// </summary>
    protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
    {
      var orFilter = new OrFilter();

      foreach (var argsTmp in cmdletArgs)
      {
        // Each element is expected to be an args object produced by GetCmdletArgs.
        var args = argsTmp as GetUcsCentralSshArgs;

        //derive dn
        string dn = null;
        // Takes the scope dn from whichever parent object the parameter set required. For the
        // "All" set no case matches and dn stays null.
        switch (args.ParameterSetName)
        {
          case GetUcsCentralSshArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
            dn = args.OrgDomainGroup.Dn;
            break;
          case GetUcsCentralSshArgs.ARGS_PARAM_SET_ORG:
            dn = args.Org.Dn;
            break;
          case GetUcsCentralSshArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE:
            dn = args.PolicyDeviceProfile.Dn;
            break;
        }

        // Holds every condition for this one args object; all of them must match.
        var andFilter = new AndFilter();

        if (args.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_ADMIN_STATE))
        {
          // Each bound property becomes an equality condition on commSsh, with its value converted
          // to text. For example, Port 22 becomes port = "22".
          andFilter.AddChild(new EqFilter() { Class = "commSsh", Property = "adminState", Value = args.AdminState.ToString() });
        }
        if (args.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_DESCR))
        {
          andFilter.AddChild(new EqFilter() { Class = "commSsh", Property = "descr", Value = args.Descr.ToString() });
        }
        if (args.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_DN))
        {
          andFilter.AddChild(new EqFilter() { Class = "commSsh", Property = "dn", Value = args.Dn.ToString() });
        }
        if (args.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_NAME))
        {
          andFilter.AddChild(new EqFilter() { Class = "commSsh", Property = "name", Value = args.Name.ToString() });
        }
        if (args.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_OPER_PORT))
        {
          andFilter.AddChild(new EqFilter() { Class = "commSsh", Property = "operPort", Value = args.OperPort.ToString() });
        }
        if (args.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_POLICY_LEVEL))
        {
          andFilter.AddChild(new EqFilter() { Class = "commSsh", Property = "policyLevel", Value = args.PolicyLevel.ToString() });
        }
        if (args.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_POLICY_OWNER))
        {
          andFilter.AddChild(new EqFilter() { Class = "commSsh", Property = "policyOwner", Value = args.PolicyOwner.ToString() });
        }
        if (args.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_PORT))
        {
          andFilter.AddChild(new EqFilter() { Class = "commSsh", Property = "port", Value = args.Port.ToString() });
        }
        if (args.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_PROTO))
        {
          andFilter.AddChild(new EqFilter() { Class = "commSsh", Property = "proto", Value = args.Proto.ToString() });
        }
        if (args.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_XTRA_PROPERTY))
        {
          // Null or empty keys are skipped, so no condition with an empty property name is added.
          foreach (string k in args.XtraProperty.Keys)
          {
            if(!String.IsNullOrEmpty(k))
            {
              andFilter.AddChild(new EqFilter() { Class = "commSsh", Property = CmdletUtils.FirstCharLower(k), Value = args.XtraProperty[k] == null ? "" : args.XtraProperty[k].ToString() });
            }
          }
        }

        if (!String.IsNullOrEmpty(dn))
        {
          // Restricts the query to objects whose dn starts with the parent dn followed by a slash.
          // Regex.Escape makes regex metacharacters in the dn match literally.
          andFilter.AddChild(new WcardFilter() { Class = "commSsh", Property = "dn", Value = "^" + Regex.Escape(dn) + "/" });
          if (args.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_LIMIT_SCOPE))
          {
            // Added on top of the prefix pattern. Only one more path segment may follow, so for
            // parent "org-root/org-A", "org-root/org-A/x" matches but "org-root/org-A/org-B/x"
            // does not.
            andFilter.AddChild(new WcardFilter() { Class = "commSsh", Property = "dn", Value = "^" + Regex.Escape(dn) + "/[^/]+$" });
          }
        }

        if (args.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_FILTER))
        {
          // The user's filter text is converted for class commSsh and passed through FixFilter
          // before being added as one more AND child.
          var filterTmp = CmdletUtils.ConvertToAbstractFilter(args.Filter, "commSsh");
          CmdletUtils.FixFilter(filterTmp, "commSsh");

          andFilter.AddChild(filterTmp);
        }
        // An AND with more than one child is passed through HandleFilterMaxComponentLimit for this
        // connection. A single child is moved straight into the OR, and an empty AND adds nothing,
        // so that args object places no condition of its own.
        if (andFilter.GetChildCount() > 1)
        {
          orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));          
        }
        else if (andFilter.GetChildCount() == 1)
        {
          foreach(var tmpFilter in andFilter.GetChild<AbstractFilter>())
          {
            orFilter.AddChild(tmpFilter);
          }
        }
      }

      //Create top level filter based on number of child filters
      FilterFilter filter = null;
      // The same collapsing happens at the top level: several OR children are wrapped, a single
      // child sits directly under FilterFilter, and with no children filter stays null and is
      // passed to ConfigResolveClass as null.
      if (orFilter.GetChildCount() > 1)
      {
        filter = new FilterFilter();
        filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
      }
      else if (orFilter.GetChildCount() == 1)
      {
        filter = new FilterFilter();
        foreach (var tmpFilter in orFilter.GetChild<AbstractFilter>())
        {
          filter.AddChild(tmpFilter);
        }
      }

      // Only the first args object decides Hierarchy for the combined query. Hierarchy values in
      // later args objects are ignored, and the array must contain at least one element.
      var args0 = cmdletArgs[0] as GetUcsCentralSshArgs;

      //Call ConfigResolveClass
      {
        {
          {
            // The Hierarchy flag is sent as the string "true" or "false", and cb.DumpXml is passed
            // through from the control block.
            var resp = MethodFactory.ConfigResolveClass(hUcs, "commSsh", filter, (args0.IsBound(GetUcsCentralSshArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);

            // The response is handed to CmdletUtils.HandleConfigResolveClass typed as CommSsh,
            // together with the task, the connection handle and the control block.
            CmdletUtils.HandleConfigResolveClass<CommSsh>(task, hUcs, resp, cb);
          }
        }
      }
    }

    #endregion Cmdlet overrides
  }
}
