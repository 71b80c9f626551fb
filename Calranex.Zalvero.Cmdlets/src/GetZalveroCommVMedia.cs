/*
 * Retrieves commVMedia managed objects through a single class-resolve query built from the
 * cmdlet's parameters. GetCmdletArgs copies each bound parameter into an argument object and sets
 * one bit per parameter. ProcessUcsTask then turns each argument object into an AND of equality
 * conditions, a parent-DN prefix match and an optional user filter. It ORs those branches together
 * and wraps them in one FilterFilter before calling ConfigResolveClass. DeductUcsHandle picks the
 * connection handle from the piped parent object, if there is one.
 */
using System;
using System.Management.Automation;
using System.Security.Cryptography.X509Certificates;
using Calranex.Ucs.Core;
using Calranex.Zalvero;
using Calranex.Zalvero.Cmdlets;
using Calranex.Ucs.Core.Cmdlets;
using System.Collections;
using System.Text.RegularExpressions;

namespace Calranex.Zalvero.Cmdlets
{
  /// <summary>
  /// No parameter is tied to the "All" set. So when neither SvcEp nor CommSvcRack is bound, the set
  /// stays "All", ProcessUcsTask leaves parentDn null and the results are not limited to any
  /// parent.
  /// </summary>
  [Cmdlet("Get", "ZalveroCommVMedia", DefaultParameterSetName = "All")]
  [OutputType(typeof(CommVMedia), typeof(ManagedObject))]
  public class GetZalveroCommVMedia : ZalveroConnCmdlet
  {
    #region verb & noun
    private const string VERB = "Get";
    private const string NOUN = "ZalveroCommVMedia";
    #endregion

    #region arguments


    /// <summary>
    /// A snapshot of the bound parameter values. GetCmdletArgs builds it and ProcessUcsTask reads
    /// it, testing BoundParameters with IsBound rather than checking the properties for null or
    /// default values.
    /// </summary>
    protected class GetZalveroCommVMediaArgs : UcsCmdletArgs
    {
      #region arg param set constants
      public const string ARGS_PARAM_SET_ALL = "All";
      public const string ARGS_PARAM_SET_COMM_SVC_RACK = "CommSvcRack";
      public const string ARGS_PARAM_SET_SVC_EP = "SvcEp";
      #endregion

      #region arg bound parameter constants
      /// <summary>
      /// Each constant is a distinct power of two, so they can be ORed into BoundParameters and
      /// tested one bit at a time. A new parameter needs the next free bit (8192), a copy branch in
      /// GetCmdletArgs and a filter branch in ProcessUcsTask.
      /// </summary>
      public const ulong ARGS_PARAM_SVC_EP = 1UL;
      public const ulong ARGS_PARAM_COMM_SVC_RACK = 2UL;
      public const ulong ARGS_PARAM_ACTIVE_SESSIONS = 4UL;
      public const ulong ARGS_PARAM_ADMIN_ACTION = 8UL;
      public const ulong ARGS_PARAM_ADMIN_STATE = 16UL;
      public const ulong ARGS_PARAM_DN = 32UL;
      public const ulong ARGS_PARAM_ENCRYPTION_STATE = 64UL;
      public const ulong ARGS_PARAM_LOW_POWER_USB = 128UL;
      public const ulong ARGS_PARAM_LOW_POWER_USB_STATE = 256UL;
      public const ulong ARGS_PARAM_MAX_SESSIONS = 512UL;
      public const ulong ARGS_PARAM_HIERARCHY = 1024UL;
      public const ulong ARGS_PARAM_FILTER = 2048UL;
      public const ulong ARGS_PARAM_XTRA_PROPERTY = 4096UL;
      #endregion

      #region arguments declaration

      public CommSvcEp SvcEp     {          get;          set;      }     
      public CommSvcRack CommSvcRack     {          get;          set;      }     
      public string ActiveSessions     {          get;          set;      }     
      public string AdminAction     {          get;          set;      }     
      public string AdminState     {          get;          set;      }     
      public string Dn     {          get;          set;      }     
      public string EncryptionState     {          get;          set;      }     
      public string LowPowerUsb     {          get;          set;      }     
      public string LowPowerUsbState     {          get;          set;      }     
      public uint MaxSessions     {          get;          set;      }     
      public SwitchParameter Hierarchy     {          get;          set;      }     
      public string Filter     {          get;          set;      }     
      public Hashtable XtraProperty     {          get;          set;      }     
      #endregion
    }

    /// <summary>
    /// Only required in the SvcEp set. The piped endpoint's Dn becomes the parent prefix that
    /// results must sit under.
    /// </summary>
    [Parameter(Mandatory = true, ValueFromPipeline = true,
    ParameterSetName = GetZalveroCommVMediaArgs.ARGS_PARAM_SET_SVC_EP)]
    [MoPattern("commSvcEp", "[\\.]?", "sys/svc-ext")]

    public CommSvcEp SvcEp
    {
      get
      {
        return this.svcEp;
      }

      set
      {
        this.svcEp = value;
      }
    }
    private CommSvcEp svcEp;
    
    /// <summary>
    /// Only required in the CommSvcRack set. Its Dn is used as the parent prefix in the same way as
    /// SvcEp.
    /// </summary>
    [Parameter(Mandatory = true, ValueFromPipeline = true,
    ParameterSetName = GetZalveroCommVMediaArgs.ARGS_PARAM_SET_COMM_SVC_RACK)]
    [MoPattern("commSvcRack", "([^/]+)", "sys/chassis-1/server-$1/svc-ext")]

    public CommSvcRack CommSvcRack
    {
      get
      {
        return this.commSvcRack;
      }

      set
      {
        this.commSvcRack = value;
      }
    }
    private CommSvcRack commSvcRack;
    
    /// <summary>
    /// Plain string with no validation. It is compared for exact equality against the
    /// activeSessions property.
    /// </summary>
    [Parameter()]

    public string ActiveSessions
    {
      get
      {
        return this.activeSessions;
      }

      set
      {
        this.activeSessions = value;
      }
    }
    private string activeSessions;
    
    /// <summary>
    /// The ValidateSet is case-sensitive, so only this single exact spelling is accepted.
    /// </summary>
    [Parameter()]
    [ValidateSet("delete-all-saved-mappings", IgnoreCase = false)]

    public string AdminAction
    {
      get
      {
        return this.adminAction;
      }

      set
      {
        this.adminAction = value;
      }
    }
    private string adminAction;
    
    /// <summary>
    /// IgnoreCase is false, so only these four spellings pass validation. The value goes into the
    /// equality filter exactly as typed.
    /// </summary>
    [Parameter()]
    [ValidateSet("Disabled","Enabled","disabled","enabled", IgnoreCase = false)]
    [Boolean(false, false, false, true)]

    public string AdminState
    {
      get
      {
        return this.adminState;
      }

      set
      {
        this.adminState = value;
      }
    }
    private string adminState;
    
    [Parameter()]
    [ValidateLength(0,255)]
    [Dn()]

    public string Dn
    {
      get
      {
        return this.dn;
      }

      set
      {
        this.dn = value;
      }
    }
    private string dn;
    
    [Parameter()]
    [ValidateSet("Disabled","Enabled","disabled","enabled", IgnoreCase = false)]
    [Boolean(false, false, false, true)]

    public string EncryptionState
    {
      get
      {
        return this.encryptionState;
      }

      set
      {
        this.encryptionState = value;
      }
    }
    private string encryptionState;
    
    [Parameter()]
    [ValidateSet("Disabled","Enabled","disabled","enabled", IgnoreCase = false)]
    [Boolean(false, false, false, true)]

    public string LowPowerUsb
    {
      get
      {
        return this.lowPowerUsb;
      }

      set
      {
        this.lowPowerUsb = value;
      }
    }
    private string lowPowerUsb;
    
    [Parameter()]
    [ValidateSet("Disabled","Enabled","disabled","enabled", IgnoreCase = false)]
    [Boolean(false, false, false, true)]

    public string LowPowerUsbState
    {
      get
      {
        return this.lowPowerUsbState;
      }

      set
      {
        this.lowPowerUsbState = value;
      }
    }
    private string lowPowerUsbState;
    
    /// <summary>
    /// Accepts only 1 through 4. The field's default of 0 never reaches the query, because the
    /// maxSessions condition is added only when this parameter is bound.
    /// </summary>
    [Parameter()]
    [ValidateRange(1, 4)]

    public uint MaxSessions
    {
      get
      {
        return this.maxSessions;
      }

      set
      {
        this.maxSessions = value;
      }
    }
    private uint maxSessions;
    
    #region param for fenvezo-cmdlet-generator
    
    /// <summary>
    /// This is not a match condition. It only decides whether "true" or "false" is passed as the
    /// hierarchy argument of ConfigResolveClass.
    /// </summary>
    [Parameter()]
    public SwitchParameter Hierarchy
    {
      get { return hierarchy; }
      set { hierarchy = value; }
    }
    private SwitchParameter hierarchy;
    
    /// <summary>
    /// A filter expression string. ProcessUcsTask converts it with ConvertToAbstractFilter and ANDs
    /// it with the other conditions.
    /// </summary>
    [Parameter()]
    public string Filter
    {
      get { return filter; }
      set { filter = value; }
    }
    private string filter;
    
    /// <summary>
    /// Each entry with a non-empty key becomes an extra equality condition on a property of the
    /// same name. The key's first character is lowered, and a null value is matched as the empty
    /// string.
    /// </summary>
    [Parameter(Mandatory = false)]
    public Hashtable XtraProperty
    {
      get
      {
        return this.xtraProperty;
      }
      set
      {
        this.xtraProperty = value;
      }
    }
    private Hashtable xtraProperty;
    
    #endregion
    #endregion


    /// <summary>
    /// Ignores both arguments and always returns the same task type.
    /// </summary>
    protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
    {
      return UcsTaskType.ProcessUcsCommon;
    }

    /// <summary>
    /// Encapsulate the call to the service.
    /// </summary>
    /// <param name="hUcs">UCS Browser</param>
    /// <param name="cmdletArgs">Arguments to the cmdlet.</param>
    /// <param name="cb">Control block shared by all tasks in the cmdlet.</param>
    protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
    {
      // Collects one branch per argument object. The branches are ORed, so an object that matches
      // any single branch is returned.
      OrFilter orFilter = new OrFilter();
      foreach (UcsCmdletArgs _cmdletArgs in cmdletArgs)
      {
        var args = _cmdletArgs as GetZalveroCommVMediaArgs;
        // Stays null in the "All" set, which means no parent-prefix condition is added.
        string parentDn = null;         
        switch (args.ParameterSetName)
        {
          
          case GetZalveroCommVMediaArgs.ARGS_PARAM_SET_SVC_EP:
            
            parentDn = args.SvcEp.Dn;
            break;
          
          case GetZalveroCommVMediaArgs.ARGS_PARAM_SET_COMM_SVC_RACK:
            
            parentDn = args.CommSvcRack.Dn;
            break;
          
        }
        
        // Every condition derived from this one argument object goes here, and all of them must
        // hold together.
        AndFilter andFilter = new AndFilter();


        if (args.IsBound(GetZalveroCommVMediaArgs.ARGS_PARAM_ACTIVE_SESSIONS))
        {
          andFilter.AddChild(new EqFilter() { Class = "commVMedia", Property = "activeSessions", Value = args.ActiveSessions.ToString()});
        }

        if (args.IsBound(GetZalveroCommVMediaArgs.ARGS_PARAM_ADMIN_ACTION))
        {
          andFilter.AddChild(new EqFilter() { Class = "commVMedia", Property = "adminAction", Value = args.AdminAction.ToString()});
        }

        if (args.IsBound(GetZalveroCommVMediaArgs.ARGS_PARAM_ADMIN_STATE))
        {
          andFilter.AddChild(new EqFilter() { Class = "commVMedia", Property = "adminState", Value = args.AdminState.ToString()});
        }

        if (args.IsBound(GetZalveroCommVMediaArgs.ARGS_PARAM_DN))
        {
          andFilter.AddChild(new EqFilter() { Class = "commVMedia", Property = "dn", Value = args.Dn.ToString()});
        }

        if (args.IsBound(GetZalveroCommVMediaArgs.ARGS_PARAM_ENCRYPTION_STATE))
        {
          andFilter.AddChild(new EqFilter() { Class = "commVMedia", Property = "encryptionState", Value = args.EncryptionState.ToString()});
        }

        if (args.IsBound(GetZalveroCommVMediaArgs.ARGS_PARAM_LOW_POWER_USB))
        {
          andFilter.AddChild(new EqFilter() { Class = "commVMedia", Property = "lowPowerUsb", Value = args.LowPowerUsb.ToString()});
        }

        if (args.IsBound(GetZalveroCommVMediaArgs.ARGS_PARAM_LOW_POWER_USB_STATE))
        {
          andFilter.AddChild(new EqFilter() { Class = "commVMedia", Property = "lowPowerUsbState", Value = args.LowPowerUsbState.ToString()});
        }

        if (args.IsBound(GetZalveroCommVMediaArgs.ARGS_PARAM_MAX_SESSIONS))
        {
          andFilter.AddChild(new EqFilter() { Class = "commVMedia", Property = "maxSessions", Value = args.MaxSessions.ToString()});
        }

        if (args.IsBound(GetZalveroCommVMediaArgs.ARGS_PARAM_XTRA_PROPERTY))
        {
          foreach (string key in args.XtraProperty.Keys)
          {
            if (!string.IsNullOrEmpty(key))
            {
              // For example, the key "Foo" with the value 3 produces the condition foo == "3".
              // Entries whose key is null or empty are skipped.
              andFilter.AddChild(new EqFilter() { Class = "commVMedia", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
            }
          }
        }

        if (!string.IsNullOrEmpty(parentDn))
        {
          // Regex.Escape keeps regex characters in the DN literal, and the leading ^ with the
          // trailing "/" matches only descendants. With the parent "sys/svc-ext", the pattern
          // "^sys/svc-ext/" matches "sys/svc-ext/…" but not "sys/svc-ext" itself or
          // "sys/svc-ext2/…".
          andFilter.AddChild(new WcardFilter() { Class = "commVMedia", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" }); // parent dn filtering
        }

        if (args.IsBound(GetZalveroCommVMediaArgs.ARGS_PARAM_FILTER))
        {
          var f = CmdletUtils.ConvertToAbstractFilter(args.Filter, "commVMedia");
          // The cast requires hUcs to be a ZalveroHandle. FixFilter is also told whether that
          // handle's model type is Blades.
          CmdletUtils.FixFilter(f, "commVMedia", ((ZalveroHandle)hUcs).ModelType == ModelType.Blades);
          andFilter.AddChild(f);
        }

        // A branch with several conditions goes through HandleFilterMaxComponentLimit. A single
        // condition is added to the OR directly, without the AND wrapper. An argument object with
        // no conditions adds no branch at all.
        if (andFilter.GetChildCount() > 1)
        {
          orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
        }
        else if (andFilter.GetChildCount() == 1)
        {
          foreach (AbstractFilter f in andFilter.GetChild<AbstractFilter>())
          {
            orFilter.AddChild(f);
          }
        }

      }

      // Remains null when no argument object produced any condition, and that null is then passed
      // to ConfigResolveClass.
      FilterFilter baseFilter = null;
      if (orFilter.GetChildCount() > 1)
      {
        baseFilter = new FilterFilter();
        
        // With several branches, the OR is passed through HandleFilterMaxComponentLimit before it
        // is wrapped. With exactly one branch, that branch goes straight under the FilterFilter.
        baseFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
      }
      else if (orFilter.GetChildCount() == 1)
      {
        baseFilter = new FilterFilter();
        foreach (AbstractFilter f in orFilter.GetChild<AbstractFilter>())
        {
          baseFilter.AddChild(f);
        }
      }
      



      // The hierarchy flag is read from this first element alone. The Hierarchy values of any
      // later elements are never consulted.
      var cmdletArg = cmdletArgs[0] as GetZalveroCommVMediaArgs; // assume there's only one arg in the array
      // This is one query for the whole array, whatever the number of argument objects. The
      // hierarchy flag is passed as a string, and cb.DumpXml is passed along with it.
      var taskObject = MethodFactory.ConfigResolveClass(hUcs, "commVMedia", baseFilter, cmdletArg.IsBound(GetZalveroCommVMediaArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
      // The result handling is typed to CommVMedia and uses the same task and control block that
      // were given to this method.
      CmdletUtils.HandleConfigResolveClass<CommVMedia>(task, hUcs, taskObject, cb);

    }

    /// <summary>
    /// Collects the bound parameters of the cmdlet into an argument object.
    /// </summary>
    /// <param name="hUcs">UCS Browser</param>
    /// <returns></returns>
    protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
    {
      // Only parameters that PowerShell actually bound are copied. Each copy also sets its bit, so
      // later IsBound checks can tell an unset value apart from a default one.
      GetZalveroCommVMediaArgs args = new GetZalveroCommVMediaArgs();
      // ProcessUcsTask switches on this name to decide which piped parent, if any, supplies the
      // parent DN.
      args.ParameterSetName = base.ParameterSetName;

      if (base.IsBound("SvcEp"))
      {
        args.SvcEp = this.svcEp;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_SVC_EP;
      }

      if (base.IsBound("CommSvcRack"))
      {
        args.CommSvcRack = this.commSvcRack;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_COMM_SVC_RACK;
      }

      if (base.IsBound("ActiveSessions"))
      {
        args.ActiveSessions = this.activeSessions;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_ACTIVE_SESSIONS;
      }

      if (base.IsBound("AdminAction"))
      {
        args.AdminAction = this.adminAction;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_ADMIN_ACTION;
      }

      if (base.IsBound("AdminState"))
      {
        args.AdminState = this.adminState;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_ADMIN_STATE;
      }

      if (base.IsBound("Dn"))
      {
        args.Dn = this.dn;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_DN;
      }

      if (base.IsBound("EncryptionState"))
      {
        args.EncryptionState = this.encryptionState;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_ENCRYPTION_STATE;
      }

      if (base.IsBound("LowPowerUsb"))
      {
        args.LowPowerUsb = this.lowPowerUsb;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_LOW_POWER_USB;
      }

      if (base.IsBound("LowPowerUsbState"))
      {
        args.LowPowerUsbState = this.lowPowerUsbState;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_LOW_POWER_USB_STATE;
      }

      if (base.IsBound("MaxSessions"))
      {
        args.MaxSessions = this.maxSessions;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_MAX_SESSIONS;
      }

      if (base.IsBound("Hierarchy"))
      {
        args.Hierarchy = this.hierarchy;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_HIERARCHY;
      }

      if (base.IsBound("Filter"))
      {
        args.Filter = this.filter;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_FILTER;
      }

      if (base.IsBound("XtraProperty"))
      {
        args.XtraProperty = this.xtraProperty;
        args.BoundParameters |= GetZalveroCommVMediaArgs.ARGS_PARAM_XTRA_PROPERTY;
      }

      return args;
    }
    
    /// <summary>
    /// The hUCS to be connected by Ucs (Common) API
    /// </summary>
    /// <returns></returns>
    protected override BaseHandle[] DeductUcsHandle()
    {
      // The SvcEp handle is preferred over the CommSvcRack handle. An object that is present but
      // has no handle is passed over.
      if (this.svcEp != null && this.svcEp.GetHandle() != null)
      {
        return new BaseHandle[] { this.svcEp.GetHandle() };
      }
      
      if (this.commSvcRack != null && this.commSvcRack.GetHandle() != null)
      {
        return new BaseHandle[] { this.commSvcRack.GetHandle() };
      }
      
      // Reached when neither piped parent is present with a handle.
      return null;
    }
    
    /// <summary>
    /// Processes the task by the Ucs (Common) API
    /// </summary>
    /// <param name="task"></param>
    /// <param name="hUcs"></param>
    /// <param name="cmdletArgs"></param>
    protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
    {
      // Passes on the cmdlet's cb field, which is the control block that ProcessUcsTask hands to
      // both ConfigResolveClass and HandleConfigResolveClass.
      ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
    }
  }
  
}
