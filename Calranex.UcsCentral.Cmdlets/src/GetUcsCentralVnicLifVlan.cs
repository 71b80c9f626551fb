/*
 * Provides a PowerShell command that looks up vnicLifVlan objects over a UCS Central connection,
 * narrowed by whichever parameters the caller supplied. PowerShell binds the parameters into
 * private fields, and GetCmdletArgs copies only the bound ones into an args object, setting one
 * bit in BoundParameters for each. ProcessUcsTask receives an array of these args objects and
 * reads the bits, not the raw values. It builds an AND of conditions per args object and an OR
 * across all of them. It wraps the result in a FilterFilter, sends one ConfigResolveClass query
 * for the class and hands the reply to CmdletUtils.HandleConfigResolveClass. DeductUcsHandle lets
 * a piped Vnic supply the connection handle.
 */
using System;
using System.Management.Automation;
using System.Collections;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
  /// <summary>
  /// With no Vnic supplied the "All" set is used; parameters declared without a ParameterSetName
  /// belong to both sets, so they work either way.
  /// </summary>
  [Cmdlet(VerbsCommon.Get, "UcsCentralVnicLifVlan", DefaultParameterSetName = "All")]
  [OutputType(typeof(VnicLifVlan))]
  [OutputType(typeof(ManagedObject))]
  public class GetUcsCentralVnicLifVlan : UcsCentralConnCmdlet
  {
    /// <summary>
    /// Mirrors the verb given in the Cmdlet attribute.
    /// </summary>
    private const string VERB = "Get";
    /// <summary>
    /// Mirrors the noun given in the Cmdlet attribute.
    /// </summary>
    private const string NOUN = "UcsCentralVnicLifVlan";
    /// <summary>
    /// Class Argument class
    /// </summary> 
    protected class GetUcsCentralVnicLifVlanArgs : UcsCmdletArgs
    {
      /// <summary>
      /// Same strings as DefaultParameterSetName and the Vnic parameter's set name, so the
      /// ParameterSetName recorded in the args can be compared against them.
      /// </summary>
      public const string ARGS_PARAM_SET_ALL = "All";
      public const string ARGS_PARAM_SET_VNIC = "Vnic";
      /// <summary>
      /// Each flag is a distinct power of two, so BoundParameters can hold any mix of them; binding
      /// Vnet and Addr, for example, gives 0x2 | 0x4 = 0x6.
      /// </summary>
      public const UInt64 ARGS_PARAM_VNIC = 0x0000000000000001;
      public const UInt64 ARGS_PARAM_VNET = 0x0000000000000002;
      public const UInt64 ARGS_PARAM_ADDR = 0x0000000000000004;
      public const UInt64 ARGS_PARAM_CONFIG_QUALIFIER = 0x0000000000000008;
      public const UInt64 ARGS_PARAM_DEFAULT_NET = 0x0000000000000010;
      public const UInt64 ARGS_PARAM_DN = 0x0000000000000020;
      public const UInt64 ARGS_PARAM_NAME = 0x0000000000000040;
      public const UInt64 ARGS_PARAM_OPER_PRIMARY_VNET_DN = 0x0000000000000080;
      public const UInt64 ARGS_PARAM_OPER_PRIMARY_VNET_NAME = 0x0000000000000100;
      public const UInt64 ARGS_PARAM_OPER_STATE = 0x0000000000000200;
      public const UInt64 ARGS_PARAM_OPER_VNET_DN = 0x0000000000000400;
      public const UInt64 ARGS_PARAM_OPER_VNET_NAME = 0x0000000000000800;
      public const UInt64 ARGS_PARAM_OWNER = 0x0000000000001000;
      public const UInt64 ARGS_PARAM_PUB_NW_ID = 0x0000000000002000;
      public const UInt64 ARGS_PARAM_SHARING = 0x0000000000004000;
      public const UInt64 ARGS_PARAM_SWITCH_ID = 0x0000000000008000;
      public const UInt64 ARGS_PARAM_TYPE = 0x0000000000010000;
      public const UInt64 ARGS_PARAM_HIERARCHY = 0x0000000000020000;
      public const UInt64 ARGS_PARAM_FILTER = 0x0000000000040000;
      /// <summary>
      /// Highest of the twenty flags; a new parameter needs the next unused bit, 0x100000.
      /// </summary>
      public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x0000000000080000;
      /// <summary>
      /// These properties carry meaning only when the matching flag is set; an unbound one keeps
      /// its type default, such as 0 for Vnet, which the flag check tells apart from an explicit 0.
      /// </summary>
      public VnicEther Vnic { get; set; }
      public UInt32 Vnet { get; set; }
      public string Addr { get; set; }
      public string ConfigQualifier { get; set; }
      public string DefaultNet { get; set; }
      public string Dn { get; set; }
      public string Name { get; set; }
      public string OperPrimaryVnetDn { get; set; }
      public string OperPrimaryVnetName { get; set; }
      public string OperState { get; set; }
      public string OperVnetDn { get; set; }
      public string OperVnetName { get; set; }
      public string Owner { get; set; }
      public UInt32 PubNwId { get; set; }
      public string Sharing { get; set; }
      public string SwitchId { get; set; }
      public string Type { get; set; }
      public SwitchParameter Hierarchy { get; set; }
      public string Filter { get; set; }
      public Hashtable XtraProperty { get; set; }
    } /* GetUcsCentralVnicLifVlanArgs */

    #region Parameter policies
    // Vnic
    private VnicEther vnic;
    /// <summary>
    /// Mandatory only in the "Vnic" set, so piping a VnicEther selects that set; its Dn then limits
    /// results to objects beneath it, and its handle picks the connection in DeductUcsHandle.
    /// </summary>
    [Parameter(Mandatory = true, ParameterSetName = "Vnic",
               ValueFromPipeline = true)]
    public VnicEther Vnic
    {
      get
      {
        return vnic;
      }
      set
      {
        vnic = value;
      }
    }
    // Vnet
    private UInt32 vnet;
    /// <summary>
    /// Can be given positionally; values outside 0 to 4093 are rejected by PowerShell before
    /// GetCmdletArgs runs.
    /// </summary>
    [Parameter(Position = 1)]
    [ValidateRange(0, 4093)]
    public UInt32 Vnet
    {
      get
      {
        return vnet;
      }
      set
      {
        vnet = value;
      }
    }
    // Addr
    private string addr;
    /// <summary>
    /// The pattern lists three accepted forms: six colon-separated pairs of hex digits, the literal
    /// 0, and the word derived.
    /// </summary>
    [Parameter]
    [ValidatePattern(@"^((([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0)|(derived)$")]
    public string Addr
    {
      get
      {
        return addr;
      }
      set
      {
        addr = value;
      }
    }
    // ConfigQualifier
    private string configQualifier;
    /// <summary>
    /// IgnoreCase = false makes matching case-sensitive, and the accepted string is sent to the
    /// server unchanged as the configQualifier value.
    /// </summary>
    [Parameter]
    [ValidateSet("adaptor-fcoe-capability", "adaptor-protected-eth-capability", "adaptor-requirement", "connection-placement", "defaultValue", "duplicate-vnic-cdn-name", "dynamic-vf-vnic", "fcoe-capacity", "inaccessible-vlan", "insufficient-roce-resources", "insufficient-vhba-capacity", "insufficient-vnic-capacity", "invalid-wwn", "mac-derivation-virtualized-port", "missing-ipv4-addr", "missing-ipv4-inband-mgmt-addr", "missing-ipv6-inband-mgmt-addr", "missing-primary-vlan", "not-applicable", "pinned-target-misconfig", "pinning-vlan-mismatch", "redundancy-vnic-not-in-pair", "redundancy-vnicpair-not-in-sync", "service-profile-virtualization-conflict", "soft-pinning-vlan-mismatch", "unable-to-update-fenvezo", "unassociated-vlan", "ungrouped-domain", "unresolved-remote-vlan-name", "unresolved-remote-vsan-name", "unresolved-vlan-name", "unresolved-vsan-name", "unsupported-adaptor-for-vnic-cdn", "unsupported-nvgre", "unsupported-nvgre-dynamic-vnic", "unsupported-nvgre-netflow", "unsupported-nvgre-usnic", "unsupported-nvgre-vmq", "unsupported-roce", "unsupported-roce-netflow", "unsupported-roce-nvgre", "unsupported-roce-properties", "unsupported-roce-usnic", "unsupported-roce-vmq", "unsupported-roce-vxlan", "unsupported-vmq-resources", "unsupported-vxlan", "unsupported-vxlan-dynamic-vnic", "unsupported-vxlan-netflow", "unsupported-vxlan-usnic", "unsupported-vxlan-vmq", "vfc-vnic-pvlan-conflict", "vif-resources-overprovisioned", "virtualization-not-supported", "vnic-not-ha-ready", "vnic-vcon-provisioning-change", "vnic-virtualization-conflict", "vnic-virtualization-netflow-conflict", "vnic-vlan-assignment-error", "wwpn-assignment", "wwpn-derivation-virtualized-port", IgnoreCase = false)]
    public string ConfigQualifier
    {
      get
      {
        return configQualifier;
      }
      set
      {
        configQualifier = value;
      }
    }
    // DefaultNet
    private string defaultNet;
    /// <summary>
    /// Only the four lowercase spellings pass ValidateSet, and ProcessUcsTask compares the stored
    /// string exactly as typed.
    /// </summary>
    [Parameter]
    [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
    [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
    public string DefaultNet
    {
      get
      {
        return defaultNet;
      }
      set
      {
        defaultNet = value;
      }
    }
    // Dn
    private string dn;
    /// <summary>
    /// Lengths from 0 to 256 characters are accepted, so an empty string is allowed and becomes an
    /// equality test against an empty dn.
    /// </summary>
    [Parameter]
    [ValidateLength(0, 256)]
    public string Dn
    {
      get
      {
        return dn;
      }
      set
      {
        dn = value;
      }
    }
    // Name
    private string name;
    /// <summary>
    /// Accepts at most 16 characters drawn from letters, digits, hyphen, dot, colon and underscore;
    /// the empty string also matches.
    /// </summary>
    [Parameter]
    [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
    public string Name
    {
      get
      {
        return name;
      }
      set
      {
        name = value;
      }
    }
    // OperPrimaryVnetDn
    private string operPrimaryVnetDn;
    [Parameter]
    [ValidateLength(0, 256)]
    public string OperPrimaryVnetDn
    {
      get
      {
        return operPrimaryVnetDn;
      }
      set
      {
        operPrimaryVnetDn = value;
      }
    }
    // OperPrimaryVnetName
    private string operPrimaryVnetName;
    /// <summary>
    /// No validation applies, so any string, including an empty one, reaches the filter.
    /// </summary>
    [Parameter]
    public string OperPrimaryVnetName
    {
      get
      {
        return operPrimaryVnetName;
      }
      set
      {
        operPrimaryVnetName = value;
      }
    }
    // OperState
    private string operState;
    /// <summary>
    /// Case-sensitive set; for example "Up" is rejected while "up" is accepted.
    /// </summary>
    [Parameter]
    [ValidateSet("down", "failed", "indeterminate", "up", IgnoreCase = false)]
    public string OperState
    {
      get
      {
        return operState;
      }
      set
      {
        operState = value;
      }
    }
    // OperVnetDn
    private string operVnetDn;
    [Parameter]
    [ValidateLength(0, 256)]
    public string OperVnetDn
    {
      get
      {
        return operVnetDn;
      }
      set
      {
        operVnetDn = value;
      }
    }
    // OperVnetName
    private string operVnetName;
    [Parameter]
    public string OperVnetName
    {
      get
      {
        return operVnetName;
      }
      set
      {
        operVnetName = value;
      }
    }
    // Owner
    private string owner;
    /// <summary>
    /// Case-sensitive set of owner values, matched exactly against the server attribute.
    /// </summary>
    [Parameter]
    [ValidateSet("conn_policy", "logical", "physical", "policy", "unknown", IgnoreCase = false)]
    public string Owner
    {
      get
      {
        return owner;
      }
      set
      {
        owner = value;
      }
    }
    // PubNwId
    private UInt32 pubNwId;
    /// <summary>
    /// No range check; the value is sent as its decimal text, so 7 becomes "7".
    /// </summary>
    [Parameter]
    public UInt32 PubNwId
    {
      get
      {
        return pubNwId;
      }
      set
      {
        pubNwId = value;
      }
    }
    // Sharing
    private string sharing;
    /// <summary>
    /// Case-sensitive set; the chosen word is sent as given.
    /// </summary>
    [Parameter]
    [ValidateSet("community", "isolated", "none", "primary", IgnoreCase = false)]
    public string Sharing
    {
      get
      {
        return sharing;
      }
      set
      {
        sharing = value;
      }
    }
    // SwitchId
    private string switchId;
    /// <summary>
    /// Case-sensitive set that includes compound forms such as "A-B" and "B-A", each matched as a
    /// single literal value.
    /// </summary>
    [Parameter]
    [ValidateSet("A", "A-B", "B", "B-A", "NONE", "dual", "mgmt", IgnoreCase = false)]
    public string SwitchId
    {
      get
      {
        return switchId;
      }
      set
      {
        switchId = value;
      }
    }
    // Type
    private string type;
    /// <summary>
    /// Case-sensitive set of type values.
    /// </summary>
    [Parameter]
    [ValidateSet("ether", "fc", "ipc", "scsi", "unknown", IgnoreCase = false)]
    public string Type
    {
      get
      {
        return type;
      }
      set
      {
        type = value;
      }
    }
    // Hierarchy
    private SwitchParameter hierarchy = new SwitchParameter(false);
    /// <summary>
    /// This defaults to an unset switch.
    /// </summary>
    [Parameter]
    public SwitchParameter Hierarchy
    {
      // Only whether this switch was bound reaches the query, taken from the first args object in
      // ProcessUcsTask, not the value held here.
      get
      {
        return hierarchy;
      }
      set
      {
        hierarchy = value;
      }
    }
    // Filter
    private string filter;
    /// <summary>
    /// Free-form filter text that ProcessUcsTask converts for the vnicLifVlan class and ANDs with
    /// the other conditions.
    /// </summary>
    [Parameter]
    public string Filter
    {
      get
      {
        return filter;
      }
      set
      {
        filter = value;
      }
    }
    // XtraProperty
    private Hashtable xtraProperty;
    /// <summary>
    /// Each entry becomes one more equality condition; entries with a null or empty key are
    /// skipped, and a null value is compared as an empty string.
    /// </summary>
    [Parameter]
    public Hashtable XtraProperty
    {
      get
      {
        return xtraProperty;
      }
      set
      {
        xtraProperty = value;
      }
    }
    #endregion
    #region Process Ucs Custom Method
    /// <summary>
    /// Snapshots the bound parameters into a fresh args object, so later changes to the fields
    /// cannot alter a request already built; any parameter that IsBound reports as unbound is left
    /// at its default with its flag clear.
    /// </summary>
    protected override UcsCmdletArgs GetCmdletArgs (BaseHandle hUcs)
    {
      GetUcsCentralVnicLifVlanArgs args = new GetUcsCentralVnicLifVlanArgs();
      // Records the active set so later steps can tell a Vnic-scoped call from an "All" call.
      args.ParameterSetName = this.ParameterSetName;
      // Copying the value and setting the flag always go together; a new parameter needs both
      // lines or ProcessUcsTask will ignore it.
      if (IsBound("Vnic"))
      {
        args.Vnic = vnic;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_VNIC;
      }
      if (IsBound("Vnet"))
      {
        args.Vnet = vnet;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_VNET;
      }
      if (IsBound("Addr"))
      {
        args.Addr = addr;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_ADDR;
      }
      if (IsBound("ConfigQualifier"))
      {
        args.ConfigQualifier = configQualifier;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_CONFIG_QUALIFIER;
      }
      if (IsBound("DefaultNet"))
      {
        args.DefaultNet = defaultNet;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_DEFAULT_NET;
      }
      if (IsBound("Dn"))
      {
        args.Dn = dn;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_DN;
      }
      if (IsBound("Name"))
      {
        args.Name = name;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_NAME;
      }
      if (IsBound("OperPrimaryVnetDn"))
      {
        args.OperPrimaryVnetDn = operPrimaryVnetDn;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_OPER_PRIMARY_VNET_DN;
      }
      if (IsBound("OperPrimaryVnetName"))
      {
        args.OperPrimaryVnetName = operPrimaryVnetName;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_OPER_PRIMARY_VNET_NAME;
      }
      if (IsBound("OperState"))
      {
        args.OperState = operState;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_OPER_STATE;
      }
      if (IsBound("OperVnetDn"))
      {
        args.OperVnetDn = operVnetDn;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_OPER_VNET_DN;
      }
      if (IsBound("OperVnetName"))
      {
        args.OperVnetName = operVnetName;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_OPER_VNET_NAME;
      }
      if (IsBound("Owner"))
      {
        args.Owner = owner;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_OWNER;
      }
      if (IsBound("PubNwId"))
      {
        args.PubNwId = pubNwId;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_PUB_NW_ID;
      }
      if (IsBound("Sharing"))
      {
        args.Sharing = sharing;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_SHARING;
      }
      if (IsBound("SwitchId"))
      {
        args.SwitchId = switchId;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_SWITCH_ID;
      }
      if (IsBound("Type"))
      {
        args.Type = type;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_TYPE;
      }
      // Copied like the others, though ProcessUcsTask only checks the flag.
      if (IsBound("Hierarchy"))
      {
        args.Hierarchy = hierarchy;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_HIERARCHY;
      }
      if (IsBound("Filter"))
      {
        args.Filter = filter;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_FILTER;
      }
      if (IsBound("XtraProperty"))
      {
        args.XtraProperty = xtraProperty;
        args.BoundParameters |= GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_XTRA_PROPERTY;
      }
      return args;
    }
    /// <summary>
    /// A read-only lookup needs no prior check, so every args object is reported READY.
    /// </summary>
    protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
    {
      return UcsConnCmdlet.UcsTaskType.READY;
    }
    /// <summary>
    /// Static and driven only by its arguments, so it can handle several args objects in one call;
    /// it expects at least one, because it reads cmdletArgs[0].
    /// </summary>
    protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
    {
      // One OR term per args object, so objects from separate invocations are fetched together by
      // a single query.
      OrFilter filter = new OrFilter();
      foreach (GetUcsCentralVnicLifVlanArgs args in cmdletArgs)
      {
        string parentdn = null;
        // A bound Vnic contributes only its Dn, which later becomes a prefix match on the dn
        // attribute.
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_VNIC)) {parentdn = ((ManagedObject)args.Vnic).Dn;}
        // Collects every condition from this one args object so that all of them must hold
        // together.
        AndFilter andfilter = new AndFilter();
        // Class Attributes
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_ADDR))
        {
          // Each EqFilter pairs the class with the server's camelCase attribute name and the value
          // as text.
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "addr";
          eqfilter.Value = args.Addr.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_CONFIG_QUALIFIER))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "configQualifier";
          eqfilter.Value = args.ConfigQualifier.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_DEFAULT_NET))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "defaultNet";
          eqfilter.Value = args.DefaultNet.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_DN))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "dn";
          eqfilter.Value = args.Dn.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_NAME))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "name";
          eqfilter.Value = args.Name.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_OPER_PRIMARY_VNET_DN))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "operPrimaryVnetDn";
          eqfilter.Value = args.OperPrimaryVnetDn.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_OPER_PRIMARY_VNET_NAME))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "operPrimaryVnetName";
          eqfilter.Value = args.OperPrimaryVnetName.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_OPER_STATE))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "operState";
          eqfilter.Value = args.OperState.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_OPER_VNET_DN))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "operVnetDn";
          eqfilter.Value = args.OperVnetDn.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_OPER_VNET_NAME))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "operVnetName";
          eqfilter.Value = args.OperVnetName.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_OWNER))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "owner";
          eqfilter.Value = args.Owner.ToString();
          andfilter.AddChild(eqfilter);
        }
        // The unsigned value is turned into decimal text for the equality test.
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_PUB_NW_ID))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "pubNwId";
          eqfilter.Value = args.PubNwId.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_SHARING))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "sharing";
          eqfilter.Value = args.Sharing.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_SWITCH_ID))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "switchId";
          eqfilter.Value = args.SwitchId.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_TYPE))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "type";
          eqfilter.Value = args.Type.ToString();
          andfilter.AddChild(eqfilter);
        }
        // Vnet is tested here, after the other attributes; the order of children in an AND does
        // not change which objects match.
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_VNET))
        {
          EqFilter eqfilter = new EqFilter();
          eqfilter.Class = "vnicLifVlan";
          eqfilter.Property = "vnet";
          eqfilter.Value = args.Vnet.ToString();
          andfilter.AddChild(eqfilter);
        }
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_XTRA_PROPERTY))
        {
          // Each key is used as an attribute name after CmdletUtils.FirstCharLower processes it,
          // so a hashtable can express conditions this command has no parameter for.
          foreach (string key in args.XtraProperty.Keys)
          {
            if(! String.IsNullOrEmpty(key))
            {
              EqFilter eqfilter = new EqFilter();
              eqfilter.Class = "vnicLifVlan";
              eqfilter.Property = CmdletUtils.FirstCharLower(key);
              // A null value is sent as an empty string rather than being skipped.
              eqfilter.Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString();
              andfilter.AddChild(eqfilter);
            }
          }
        }
        // An empty or absent parent Dn adds no scope condition, so the query covers all
        // vnicLifVlan objects.
        if (!String.IsNullOrEmpty(parentdn))
        {
          WcardFilter wfilter = new WcardFilter();
          wfilter.Class = "vnicLifVlan";
          wfilter.Property = "dn";
          // Builds an anchored regular expression from the escaped parent Dn plus a trailing
          // slash; a parent Dn "p/q" gives "^p/q/", which matches its descendants but not the
          // parent itself.
          wfilter.Value = "^" + Regex.Escape(parentdn) + "/";
          andfilter.AddChild(wfilter);
        }
        // Custom Filter
        if (args.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_FILTER))
        {
          // The user's text is converted into a filter tree for the class and then adjusted by
          // FixFilter before it joins the AND.
          Calranex.Ucs.Core.AbstractFilter cFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "vnicLifVlan");
          CmdletUtils.FixFilter(cFilter, "vnicLifVlan");
          andfilter.AddChild(cFilter);
        }
        // More than one condition keeps the AND, passed through HandleFilterMaxComponentLimit
        // along with the connection; exactly one condition is added on its own; none adds nothing,
        // so that args object puts no term into the OR.
        if (andfilter.GetChildCount() > 1)
        {
          filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andfilter));
        }
        else if (andfilter.GetChildCount() == 1)
        {
          foreach (AbstractFilter abs in andfilter.GetChild<AbstractFilter>())
          {
            filter.AddChild(abs);
          }
        }
      }
      // Stays null when no args object produced any condition, and is passed to ConfigResolveClass
      // as null.
      FilterFilter fFilter = null;
      // Collapses the OR the same way the per-object AND was collapsed: several terms are kept
      // under the OR and run through HandleFilterMaxComponentLimit, while a single term goes
      // straight into the FilterFilter.
      if (filter.GetChildCount() > 1)
      {
        fFilter = new FilterFilter();
        fFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
      }
      else if (filter.GetChildCount() == 1)
      {
        fFilter = new FilterFilter();
        foreach (AbstractFilter abs in filter.GetChild<AbstractFilter>())
        {
          fFilter.AddChild(abs);
        }
      }
      // Only the first args object decides the hierarchy option for the combined query.
      GetUcsCentralVnicLifVlanArgs firstArgs = cmdletArgs[0] as GetUcsCentralVnicLifVlanArgs;
      // Issues one class query for "vnicLifVlan" with the combined filter, the hierarchy flag as
      // the text "true" or "false", and the DumpXml setting from the control block.
      ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs,"vnicLifVlan", fFilter, firstArgs.IsBound(GetUcsCentralVnicLifVlanArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
      // Hands the response to the shared handler, typed to VnicLifVlan, together with the task and
      // control block.
      CmdletUtils.HandleConfigResolveClass<VnicLifVlan>(task, hUcs, configResolveClass, cb);
    }
    /// <summary>
    /// When a piped Vnic carries a handle, that handle is returned as the only connection to query;
    /// otherwise the result is null.
    /// </summary>
    protected override BaseHandle[] DeductUcsHandle()
    {
      if (vnic != null && vnic.GetHandle() != null)
      {
        return new BaseHandle[] { vnic.GetHandle() };
      }
      return null;
    }
    /// <summary>
    /// Forwards to the static worker, adding the inherited control block cb that the worker needs
    /// for DumpXml and for the result handler.
    /// </summary>
    protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
    {
      ProcessUcsTask(task, hUcs, cmdletArgs, cb);
    }
    #endregion
  } /* GetUcsCentralVnicLifVlan */
}
