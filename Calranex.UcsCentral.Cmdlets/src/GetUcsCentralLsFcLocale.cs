/*
 * Retrieves LsFcLocale managed objects through a PowerShell Get cmdlet by turning the bound
 * parameters into one class-query filter. GetCmdletArgs copies each bound parameter into an args
 * object and sets a matching bit in BoundParameters. ProcessUcs hands the args array it receives
 * to ProcessUcsTask. That method ANDs the conditions of each args object, ORs the args objects
 * together, then sends a single ConfigResolveClass request and passes the response to
 * HandleConfigResolveClass. A piped ComputeInstance or ServiceProfile limits matches to dns under
 * its own Dn, and DeductUcsHandle can take the connection handle from it.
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
  [OutputType(new Type[] {typeof(Calranex.UcsCentral.LsFcLocale), typeof(Calranex.Ucs.Core.ManagedObject)})]
  [Cmdlet(VerbsCommon.Get, "UcsCentralLsFcLocale", DefaultParameterSetName = "All")]
  public class GetUcsCentralLsFcLocale : UcsCentralConnCmdlet
  {
    private const string VERB = "Get";
    private const string NOUN = "UcsCentralLsFcLocale";
    // Backing fields for the parameters below. GetCmdletArgs copies a field only when IsBound
    // reports the parameter as bound, so an unbound field keeps its default and never reaches the
    // filter.
    private ComputeInstance computeInstance;
    private LsServer serviceProfile;
    private string switchId;
    private string dn;
    private SwitchParameter hierarchy;
    private string filter;
    private Hashtable xtraProperty;
    #region "Parameters"
    // Mandatory only inside the ComputeInstance parameter set and accepted from the pipeline. Its
    // Dn becomes the parent prefix in ProcessUcsTask, and DeductUcsHandle checks its handle before
    // the ServiceProfile handle.
    [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_SET_COMPUTE_INSTANCE, ValueFromPipeline = true)]
    [OrgParentMoPattern("computeInstance", @"([^/]+)/([^/]+)", "req-$1/inst-$2")]
    public ComputeInstance ComputeInstance
    {
      get { return computeInstance; }
      set { computeInstance = value; }
    }



    // Mandatory inside its own parameter set and accepted from the pipeline. Its Dn becomes the
    // parent prefix, and its handle is used when no ComputeInstance handle is present.
    [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_SET_SERVICE_PROFILE, ValueFromPipeline = true)]
    public LsServer ServiceProfile
    {
      get { return serviceProfile; }
      set { serviceProfile = value; }
    }



    // Position 1 allows the value without the parameter name. IgnoreCase = false makes the set
    // case-sensitive, so "A" passes and "a" is rejected. The value is sent as an exact match on
    // switchId.
    [Parameter(Position = 1)]
    [ValidateSet(
       "A",
       "B",
       "NONE",
       "mgmt",
       IgnoreCase = false
    )]
    public string SwitchId
    {
      get { return switchId; }
      set { switchId = value; }
    }



    // Up to 256 characters, compared for equality with the dn property. It is ANDed with any
    // parent prefix condition, so both must hold.
    [ValidateLength(0, 256)]
    [Parameter]
    public string Dn
    {
      get { return dn; }
      set { dn = value; }
    }



    // The switch value is never read. ProcessUcsTask only checks whether the first args object
    // carries this bound bit.
    [Parameter]
    public SwitchParameter Hierarchy
    {
      get { return hierarchy; }
      set { hierarchy = value; }
    }



    // Converted against the LsFcLocale class by CmdletUtils.ConvertToAbstractFilter and ANDed with
    // the other conditions of the same args object.
    [Parameter]
    public string Filter
    {
      get { return filter; }
      set { filter = value; }
    }



    // Each entry with a non-empty key adds an equality condition. The keys must be strings,
    // because ProcessUcsTask casts them as string while iterating.
    [Parameter]
    public Hashtable XtraProperty
    {
      get { return xtraProperty; }
      set { xtraProperty = value; }
    }



    #endregion Parameters

    #region Methods
    // Returns ConfigResolveTask for any handle and arguments, so this cmdlet always takes the
    // class-query path.
    protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
    {
      return UcsConnCmdlet.UcsTaskType.ConfigResolveTask;
    }

    // Builds the filter in two levels: conditions inside one args object are ANDed, and the
    // per-object results are ORed. The OR is then wrapped in a FilterFilter for one
    // ConfigResolveClass call.
    protected static void ProcessUcsTask(UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
    {
      OrFilter filter1 = new OrFilter();

      foreach (GetUcsCentralLsFcLocaleArgs obj in cmdletArgs)
      {
        // Stays null in the All parameter set, so no prefix condition is added.
        String parent = null;
        switch (obj.ParameterSetName)
        {
          case GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_SET_COMPUTE_INSTANCE:
            parent = obj.ComputeInstance.Dn;
            break;
          case GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_SET_SERVICE_PROFILE:
            parent = obj.ServiceProfile.Dn;
            break;
        }
        AndFilter andFilter = new AndFilter();
        if (obj.IsBound(GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_DN))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcLocale.ClassId,
              Property = "dn",
              Value = obj.Dn
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_SWITCH_ID))
        {
          andFilter.AddChild(new EqFilter
          {
              Class = LsFcLocale.ClassId,
              Property = "switchId",
              Value = obj.SwitchId
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_XTRA_PROPERTY))
        {
          foreach (string key in obj.XtraProperty.Keys)
          {
              // Null or empty keys are skipped. A null value is sent as an empty string rather
              // than causing a failure in ToString.
              if (!String.IsNullOrEmpty(key))
            {
              andFilter.AddChild(new EqFilter
              {
                  Class = LsFcLocale.ClassId,
                  Property = CmdletUtils.FirstCharLower(key),
                  Value = (obj.XtraProperty[key] == null) ? "" : obj.XtraProperty[key].ToString()
              });
            }
          }
        }
        if (!String.IsNullOrEmpty(parent))
        {
          // Example: parent org-root/ls-a.b gives ^org-root/ls-a\.b/. Regex.Escape makes the dot
          // literal, and the trailing slash limits matches to dns below that object, excluding the
          // object itself and a sibling such as ls-a.bc.
          andFilter.AddChild(new WcardFilter
          {
              Class = LsFcLocale.ClassId,
              Property = "dn",
              Value = "^" + Regex.Escape(parent) + "/"
          });
        }
        if (obj.IsBound(GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_FILTER))
        {
          AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(obj.Filter, LsFcLocale.ClassId);
          CmdletUtils.FixFilter(abstractFilter, LsFcLocale.ClassId);
          andFilter.AddChild(abstractFilter);
        }
        // Two or more conditions go through HandleFilterMaxComponentLimit as one AND. Exactly one
        // condition is added to the OR by itself. An args object with no conditions adds nothing
        // to the OR.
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
        // Stays null when no args object contributed a condition, and that null is what
        // ConfigResolveClass receives.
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

        // The hierarchy choice comes from the first args object only, even when several args
        // objects were ORed together.
        GetUcsCentralLsFcLocaleArgs args = cmdletArgs[0] as GetUcsCentralLsFcLocaleArgs;
        {
          var response = MethodFactory.ConfigResolveClass(hUcs, LsFcLocale.ClassId, filter3, args.IsBound(GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
          CmdletUtils.HandleConfigResolveClass<LsFcLocale>(task, hUcs, response, cb);
        }
      }
    }


    // Snapshot of one invocation's bound parameters. Each ARGS_PARAM flag is a distinct bit, so
    // SwitchId (0x04) together with Dn (0x08) gives BoundParameters 0x0C.
    protected class GetUcsCentralLsFcLocaleArgs : UcsCmdletArgs
    {
      public GetUcsCentralLsFcLocaleArgs() : base() { }
      public const string ARGS_PARAM_SET_ALL = "All";
      public const string ARGS_PARAM_SET_COMPUTE_INSTANCE = "ComputeInstance";
      public const string ARGS_PARAM_SET_SERVICE_PROFILE = "ServiceProfile";
      public const UInt64 ARGS_PARAM_COMPUTE_INSTANCE = 0x01;
      public const UInt64 ARGS_PARAM_SERVICE_PROFILE = 0x02;
      public const UInt64 ARGS_PARAM_SWITCH_ID = 0x04;
      public const UInt64 ARGS_PARAM_DN = 0x08;
      public const UInt64 ARGS_PARAM_HIERARCHY = 0x10;
      public const UInt64 ARGS_PARAM_FILTER = 0x20;
      public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x40;
      public ComputeInstance ComputeInstance { get; set; }
      public LsServer ServiceProfile { get; set; }
      public string SwitchId { get; set; }
      public string Dn { get; set; }
      public SwitchParameter Hierarchy { get; set; }
      public string Filter { get; set; }
      public Hashtable XtraProperty { get; set; }
    }

    protected override UcsCmdletArgs GetCmdletArgs(Calranex.Ucs.Core.BaseHandle hUcs)
    {
      GetUcsCentralLsFcLocaleArgs Args = new GetUcsCentralLsFcLocaleArgs();
      // Copied because ProcessUcsTask switches on the parameter set name to decide which piped
      // object supplies the parent Dn.
      Args.ParameterSetName = ParameterSetName;
      if (IsBound("ComputeInstance"))
      {
         Args.ComputeInstance = computeInstance;
         Args.BoundParameters |= GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_COMPUTE_INSTANCE;
      }
      if (IsBound("ServiceProfile"))
      {
         Args.ServiceProfile = serviceProfile;
         Args.BoundParameters |= GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_SERVICE_PROFILE;
      }
      if (IsBound("SwitchId"))
      {
         Args.SwitchId = switchId;
         Args.BoundParameters |= GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_SWITCH_ID;
      }
      if (IsBound("Dn"))
      {
         Args.Dn = dn;
         Args.BoundParameters |= GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_DN;
      }
      if (IsBound("Hierarchy"))
      {
         Args.Hierarchy = hierarchy;
         Args.BoundParameters |= GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_HIERARCHY;
      }
      if (IsBound("Filter"))
      {
         Args.Filter = filter;
         Args.BoundParameters |= GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_FILTER;
      }
      if (IsBound("XtraProperty"))
      {
         Args.XtraProperty = xtraProperty;
         Args.BoundParameters |= GetUcsCentralLsFcLocaleArgs.ARGS_PARAM_XTRA_PROPERTY;
      }
      return Args;
    }

    // Returns a one-element array holding the piped ComputeInstance handle, otherwise the
    // ServiceProfile handle. Returns null when neither object is set or neither has a handle.
    protected override BaseHandle[] DeductUcsHandle()
    {
      if (computeInstance != null && computeInstance.GetHandle() != null)
      {
         BaseHandle baseHandle = computeInstance.GetHandle();
         return new BaseHandle[] { baseHandle };
      }
      if (serviceProfile != null && serviceProfile.GetHandle() != null)
      {
         BaseHandle baseHandle = serviceProfile.GetHandle();
         return new BaseHandle[] { baseHandle };
      }
      return null;
    }

    protected override void ProcessUcs(Calranex.Ucs.Core.Cmdlets.UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
    {
      // cb is the control block inherited from the base class. ProcessUcsTask reads its DumpXml
      // flag and passes it on to result handling.
      ProcessUcsTask(task, hUcs, cmdletArgs, cb);
    }

    #endregion Methods
  }


} // namespace
