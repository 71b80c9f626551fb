/*
 * Retrieves LsFcZone managed objects through a PowerShell Get cmdlet, turning about a dozen
 * optional property parameters into equality conditions of one class query. GetCmdletArgs records
 * every bound parameter in an args object, setting one bit per parameter in BoundParameters.
 * ProcessUcsTask reads those bits to build an AND of conditions for each args object and an OR
 * across args objects. It then issues a single ConfigResolveClass request whose response goes to
 * HandleConfigResolveClass. A piped LsZoneInitiatorMember restricts matches to dns under its Dn
 * and can supply the connection handle through DeductUcsHandle.
 */
using System;
using System.Collections;
using System.Management;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Xml.Serialization;

namespace Calranex.UcsCentral.Cmdlets
{
  [Cmdlet(VerbsCommon.Get, "UcsCentralLsFcZone", DefaultParameterSetName = "All")]
  [OutputType(new Type[] {typeof(Calranex.UcsCentral.LsFcZone), typeof(Calranex.Ucs.Core.ManagedObject)})]
  public class GetUcsCentralLsFcZone : UcsCentralConnCmdlet
  {
    private const string VERB = "Get";
    private const string NOUN = "UcsCentralLsFcZone";
    // Backing fields for the parameters. Id and VnetId are UInt32 and default to 0, but
    // ProcessUcsTask reads them only when their bound bit is set, so an unbound 0 is never sent as
    // a condition.
    private LsZoneInitiatorMember lsZoneInitiatorMember;
    private string identity;
    private string adminState;
    private string dn;
    private UInt32 id;
    private string iniName;
    private string name;
    private string operState;
    private string peerDn;
    private string switchId;
    private string usrLbl;
    private UInt32 vnetId;
    private string zoningType;
    private SwitchParameter hierarchy;
    private string filter;
    private Hashtable xtraProperty;
    #region "Parameters"
    // The only parameter set besides All, mandatory within that set and accepted from the
    // pipeline. Its Dn becomes the parent prefix condition, and DeductUcsHandle can take its
    // handle.
    [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralLsFcZoneArgs.ARGS_PARAM_SET_LS_ZONE_INITIATOR_MEMBER, ValueFromPipeline = true)]
    public LsZoneInitiatorMember LsZoneInitiatorMember
    {
      get { return lsZoneInitiatorMember; }
      set { lsZoneInitiatorMember = value; }
    }



    // Position 1 allows the value without the parameter name. It must be 1 to 510 characters and
    // is sent as an exact match on identity.
    [ValidateLength(1, 510)]
    [Parameter(Position = 1)]
    public string Identity
    {
      get { return identity; }
      set { identity = value; }
    }



    // Case-sensitive, because IgnoreCase = false, so "Active" is rejected while "active" passes.
    // OperState allows the same ten values but filters on a separate property.
    [Parameter]
    [ValidateSet(
       "active",
       "applied",
       "apply-pending",
       "applying",
       "create-failed",
       "created",
       "deleted",
       "not-active",
       "not-applied",
       "zone-merge-failure",
       IgnoreCase = false
    )]
    public string AdminState
    {
      get { return adminState; }
      set { adminState = value; }
    }



    // Up to 256 characters, compared for equality with dn. It is ANDed with any parent prefix, so
    // a Dn outside the piped member's subtree matches nothing.
    [ValidateLength(0, 256)]
    [Parameter]
    public string Dn
    {
      get { return dn; }
      set { dn = value; }
    }



    // No validation is applied. When bound, the value is sent as its decimal string, so 7 becomes
    // "7".
    [Parameter]
    public UInt32 Id
    {
      get { return id; }
      set { id = value; }
    }



    // The minimum length of 0 lets an empty string pass validation. An empty string is then sent
    // as an exact match on an empty iniName.
    [Parameter]
    [ValidateLength(0, 510)]
    public string IniName
    {
      get { return iniName; }
      set { iniName = value; }
    }



    // Requires 1 to 64 characters from letters, digits, hyphen, dot, colon and underscore. For
    // example, zone_1 passes and zone 1 fails because of the space.
    [Parameter]
    [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {
      get { return name; }
      set { name = value; }
    }



    // Same case-sensitive set as AdminState, compared for equality with operState.
    [ValidateSet(
       "active",
       "applied",
       "apply-pending",
       "applying",
       "create-failed",
       "created",
       "deleted",
       "not-active",
       "not-applied",
       "zone-merge-failure",
       IgnoreCase = false
    )]
    [Parameter]
    public string OperState
    {
      get { return operState; }
      set { operState = value; }
    }



    // Up to 256 characters, compared for equality with peerDn. Unlike the parent Dn, it is not
    // turned into a prefix match.
    [ValidateLength(0, 256)]
    [Parameter]
    public string PeerDn
    {
      get { return peerDn; }
      set { peerDn = value; }
    }



    // Case-sensitive like the other sets. Unlike Identity it has no position, so it must be given
    // by name.
    [ValidateSet(
       "A",
       "B",
       "NONE",
       "mgmt",
       IgnoreCase = false
    )]
    [Parameter]
    public string SwitchId
    {
      get { return switchId; }
      set { switchId = value; }
    }



    // 0 to 32 characters from the listed set, which includes a space. An empty string passes and
    // is sent as an exact match.
    [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,32}$")]
    [Parameter]
    public string UsrLbl
    {
      get { return usrLbl; }
      set { usrLbl = value; }
    }



    // Inclusive range 1 to 4093 enforced at binding, so 0 and 4094 are rejected before
    // ProcessUcsTask runs. A bound value is sent as a decimal string.
    [ValidateRange((Int32)1, (Int32)4093)]
    [Parameter]
    public UInt32 VnetId
    {
      get { return vnetId; }
      set { vnetId = value; }
    }



    // Case-sensitive choice among none, simt and sist, sent as an exact match on zoningType.
    [Parameter]
    [ValidateSet(
       "none",
       "simt",
       "sist",
       IgnoreCase = false
    )]
    public string ZoningType
    {
      get { return zoningType; }
      set { zoningType = value; }
    }



    // The switch value is never read. ProcessUcsTask only checks whether the first args object has
    // the hierarchy bit set.
    [Parameter]
    public SwitchParameter Hierarchy
    {
      get { return hierarchy; }
      set { hierarchy = value; }
    }



    // Converted and adjusted for the LsFcZone class by CmdletUtils, then added as one more AND
    // child after the generated equality conditions.
    [Parameter]
    public string Filter
    {
      get { return filter; }
      set { filter = value; }
    }



    // Lets the caller match properties that have no dedicated parameter. Each non-empty key
    // becomes one equality condition, and the keys must be strings because of the cast in the
    // loop.
    [Parameter]
    public Hashtable XtraProperty
    {
      get { return xtraProperty; }
      set { xtraProperty = value; }
    }



    #endregion Parameters

    #region Methods
    // Returns ConfigResolveTask for any handle and arguments, so every call runs as a class query.
    protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
    {
      return UcsConnCmdlet.UcsTaskType.ConfigResolveTask;
    }

    // Each args object yields an AND of its bound conditions. The ANDs are ORed, and the OR is
    // wrapped in a FilterFilter. The pieces are ANDed only within one args object, so conditions
    // never carry across args objects.
    protected static void ProcessUcsTask(UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
    {
      OrFilter filter1 = new OrFilter();

      foreach (GetUcsCentralLsFcZoneArgs obj in cmdletArgs)
      {
        // Chosen by the bound bit rather than the parameter set name. It stays null when no
        // initiator member was given, and then no prefix condition is added.
        String parent = null;

        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_LS_ZONE_INITIATOR_MEMBER))
        {
              parent = obj.LsZoneInitiatorMember.Dn;
        }
        AndFilter andFilter = new AndFilter();
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_ADMIN_STATE))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcZone.ClassId,
              Property = "adminState",
              Value = obj.AdminState
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_DN))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcZone.ClassId,
              Property = "dn",
              Value = obj.Dn
          });
        }
        // UInt32 is sent as a decimal string, because EqFilter takes a string value.
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_ID))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcZone.ClassId,
              Property = "id",
              Value = obj.Id.ToString()
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_IDENTITY))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcZone.ClassId,
              Property = "identity",
              Value = obj.Identity
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_INI_NAME))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcZone.ClassId,
              Property = "iniName",
              Value = obj.IniName
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_NAME))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcZone.ClassId,
              Property = "name",
              Value = obj.Name
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_OPER_STATE))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcZone.ClassId,
              Property = "operState",
              Value = obj.OperState
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_PEER_DN))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcZone.ClassId,
              Property = "peerDn",
              Value = obj.PeerDn
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_SWITCH_ID))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcZone.ClassId,
              Property = "switchId",
              Value = obj.SwitchId
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_USR_LBL))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcZone.ClassId,
              Property = "usrLbl",
              Value = obj.UsrLbl
          });
        }
        // Converted the same way as Id. Validation has already limited it to 1 through 4093.
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_VNET_ID))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcZone.ClassId,
              Property = "vnetId",
              Value = obj.VnetId.ToString()
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_ZONING_TYPE))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcZone.ClassId,
              Property = "zoningType",
              Value = obj.ZoningType
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_XTRA_PROPERTY))
        {
          foreach (string key in obj.XtraProperty.Keys)
          {
              // Empty or null keys are skipped. A null value becomes an empty string, so the
              // condition still requires an empty property value.
              if (!String.IsNullOrEmpty(key))
            {
              andFilter.AddChild(new EqFilter
              {
                  Class = LsFcZone.ClassId,
                  Property = CmdletUtils.FirstCharLower(key),
                  Value = (obj.XtraProperty[key] == null) ? "" : obj.XtraProperty[key].ToString()
              });
            }
          }
        }
        if (!String.IsNullOrEmpty(parent))
        {
          // Example: parent a/b.c gives ^a/b\.c/. Regex.Escape makes the dot literal, and the
          // trailing slash matches only dns below that object, not the object itself or a/b.cd.
          andFilter.AddChild(new WcardFilter
          {
              Class = LsFcZone.ClassId,
              Property = "dn",
              Value = "^" + Regex.Escape(parent) + "/"
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_FILTER))
        {
          AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(obj.Filter, LsFcZone.ClassId);
          CmdletUtils.FixFilter(abstractFilter, LsFcZone.ClassId);
          andFilter.AddChild(abstractFilter);
        }
        // Two or more conditions are passed through HandleFilterMaxComponentLimit as one AND. A
        // single condition joins the OR without a wrapper. No conditions means this args object
        // adds nothing to the OR.
        if (andFilter.GetChildCount() > 1)
        {
          filter1.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
        }
        else if (andFilter.GetChildCount() == 1)
        {
          foreach (var filter in andFilter.GetChild<AbstractFilter>())
          {
              filter1.AddChild(filter);
          }
        }

      }
      {
        // Null when the OR is empty, and that null is passed to ConfigResolveClass as the filter.
        FilterFilter filter3 = null;
        if (filter1.GetChildCount() > 1)
        {
          filter3 = new FilterFilter();
          filter3.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter1));
        }
        else if (filter1.GetChildCount() == 1)
        {
          filter3 = new FilterFilter();
          foreach (var filter in filter1.GetChild<AbstractFilter>())
          {
              filter3.AddChild(filter);
          }
        }

        // The hierarchy flag is read from the first args object only. A -Hierarchy given on a
        // later args object has no effect when the arrays are combined.
        GetUcsCentralLsFcZoneArgs args = cmdletArgs[0] as GetUcsCentralLsFcZoneArgs;
        {
          var response = MethodFactory.ConfigResolveClass(hUcs, LsFcZone.ClassId, filter3, args.IsBound(GetUcsCentralLsFcZoneArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
          CmdletUtils.HandleConfigResolveClass<LsFcZone>(task, hUcs, response, cb);
        }
      }
    }


    // Per-invocation snapshot. Its sixteen flags are the distinct bits 0x01 through 0x8000, so
    // BoundParameters can combine them. For example, Name (0x40) plus ZoningType (0x1000) gives
    // 0x1040, and IsBound tests one bit.
    protected class GetUcsCentralLsFcZoneArgs : UcsCmdletArgs
    {
      public GetUcsCentralLsFcZoneArgs() : base() { }
      public const string ARGS_PARAM_SET_ALL = "All";
      public const string ARGS_PARAM_SET_LS_ZONE_INITIATOR_MEMBER = "LsZoneInitiatorMember";
      public const UInt64 ARGS_PARAM_LS_ZONE_INITIATOR_MEMBER = 0x01;
      public const UInt64 ARGS_PARAM_IDENTITY = 0x02;
      public const UInt64 ARGS_PARAM_ADMIN_STATE = 0x04;
      public const UInt64 ARGS_PARAM_DN = 0x08;
      public const UInt64 ARGS_PARAM_ID = 0x10;
      public const UInt64 ARGS_PARAM_INI_NAME = 0x20;
      public const UInt64 ARGS_PARAM_NAME = 0x40;
      public const UInt64 ARGS_PARAM_OPER_STATE = 0x80;
      public const UInt64 ARGS_PARAM_PEER_DN = 0x100;
      public const UInt64 ARGS_PARAM_SWITCH_ID = 0x200;
      public const UInt64 ARGS_PARAM_USR_LBL = 0x400;
      public const UInt64 ARGS_PARAM_VNET_ID = 0x800;
      public const UInt64 ARGS_PARAM_ZONING_TYPE = 0x1000;
      public const UInt64 ARGS_PARAM_HIERARCHY = 0x2000;
      public const UInt64 ARGS_PARAM_FILTER = 0x4000;
      public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x8000;
      public LsZoneInitiatorMember LsZoneInitiatorMember { get; set; }
      public string Identity { get; set; }
      public string AdminState { get; set; }
      public string Dn { get; set; }
      public UInt32  Id { get; set; }
      public string IniName { get; set; }
      public string Name { get; set; }
      public string OperState { get; set; }
      public string PeerDn { get; set; }
      public string SwitchId { get; set; }
      public string UsrLbl { get; set; }
      public UInt32  VnetId { get; set; }
      public string ZoningType { get; set; }
      public SwitchParameter Hierarchy { get; set; }
      public string Filter { get; set; }
      public Hashtable XtraProperty { get; set; }
    }

    protected override UcsCmdletArgs GetCmdletArgs(Calranex.Ucs.Core.BaseHandle hUcs)
    {
      GetUcsCentralLsFcZoneArgs Args = new GetUcsCentralLsFcZoneArgs();
      // Copied for completeness. ProcessUcsTask in this cmdlet finds the parent through the bound
      // bit, not the parameter set name.
      Args.ParameterSetName = ParameterSetName;
      if (IsBound("LsZoneInitiatorMember"))
      {
         Args.LsZoneInitiatorMember = lsZoneInitiatorMember;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_LS_ZONE_INITIATOR_MEMBER;
      }
      if (IsBound("Identity"))
      {
         Args.Identity = identity;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_IDENTITY;
      }
      if (IsBound("AdminState"))
      {
         Args.AdminState = adminState;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_ADMIN_STATE;
      }
      if (IsBound("Dn"))
      {
         Args.Dn = dn;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_DN;
      }
      if (IsBound("Id"))
      {
         Args.Id = id;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_ID;
      }
      if (IsBound("IniName"))
      {
         Args.IniName = iniName;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_INI_NAME;
      }
      if (IsBound("Name"))
      {
         Args.Name = name;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_NAME;
      }
      if (IsBound("OperState"))
      {
         Args.OperState = operState;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_OPER_STATE;
      }
      if (IsBound("PeerDn"))
      {
         Args.PeerDn = peerDn;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_PEER_DN;
      }
      if (IsBound("SwitchId"))
      {
         Args.SwitchId = switchId;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_SWITCH_ID;
      }
      if (IsBound("UsrLbl"))
      {
         Args.UsrLbl = usrLbl;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_USR_LBL;
      }
      if (IsBound("VnetId"))
      {
         Args.VnetId = vnetId;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_VNET_ID;
      }
      if (IsBound("ZoningType"))
      {
         Args.ZoningType = zoningType;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_ZONING_TYPE;
      }
      if (IsBound("Hierarchy"))
      {
         Args.Hierarchy = hierarchy;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_HIERARCHY;
      }
      if (IsBound("Filter"))
      {
         Args.Filter = filter;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_FILTER;
      }
      if (IsBound("XtraProperty"))
      {
         Args.XtraProperty = xtraProperty;
         Args.BoundParameters |= GetUcsCentralLsFcZoneArgs.ARGS_PARAM_XTRA_PROPERTY;
      }
      return Args;
    }

    // Returns the piped initiator member's handle as a one-element array. Returns null when no
    // member is piped or it has no handle.
    protected override BaseHandle[] DeductUcsHandle()
    {
      if (lsZoneInitiatorMember != null && lsZoneInitiatorMember.GetHandle() != null)
      {
         BaseHandle baseHandle = lsZoneInitiatorMember.GetHandle();
         return new BaseHandle[] { baseHandle };
      }
      return null;
    }

    protected override void ProcessUcs(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
    {
      // Passes the inherited control block so that ProcessUcsTask can read DumpXml and hand it to
      // HandleConfigResolveClass.
      ProcessUcsTask(task, hUcs, cmdletArgs, cb);
    }

    #endregion Methods
  }


} // namespace
