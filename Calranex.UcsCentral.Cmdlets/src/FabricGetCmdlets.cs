/*
 * Two PowerShell Get cmdlets that read managed objects of class fabricEp and fabricEthEstc from a
 * UCS Central connection. For each call, GetCmdletArgs copies only the parameters the user bound
 * into an args object and records them as bits in BoundParameters. ProcessUcs hands the args array
 * to the static ProcessUcsTask. That method builds one AND term per args entry and ORs the terms
 * together. It then sends a single ConfigResolveClass request and passes the reply to
 * CmdletUtils.HandleConfigResolveClass. DeductUcsHandle picks the connection from the handle of a
 * piped parent object when one is present.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets {
  #region Get-UcsCentralFabricEp
  /// <summary>
  /// In the default "All" parameter set no parent object is bound, so ProcessUcsTask leaves
  /// parentDn null and adds no dn-prefix condition. Results are then limited only by Dn,
  /// XtraProperty and Filter.
  /// </summary>
  [Cmdlet(VerbsCommon.Get, "UcsCentralFabricEp", DefaultParameterSetName = "All")]
  [OutputType(typeof(FabricEp), typeof(Calranex.Ucs.Core.ManagedObject))]
  public class GetUcsCentralFabricEp : UcsCentralConnCmdlet {
      /// <summary>
      /// Verb and noun strings that match the Cmdlet attribute above.
      /// </summary>
      private const string VERB = "Get";
      private const string NOUN = "UcsCentralFabricEp";
      /// <summary>
      /// Backing fields for the public parameters. GetCmdletArgs copies each one into the args
      /// object only when PowerShell reports that parameter as bound.
      /// </summary>
      ComputeSystem computeSystem;
      FabricSystem fabricSystem;
      OrgDomainGroup orgDomainGroup;
      SwitchParameter limitScope;
      String dn;
      SwitchParameter hierarchy;
      String filter;
      Hashtable xtraProperty;

      #region constructor
      public GetUcsCentralFabricEp() : base() {
      }
      #endregion

      #region Non-Parameters

      /// <summary>
      /// Per-invocation snapshot of the bound parameters. ProcessUcsTask reads only this object,
      /// never the cmdlet fields, and tests membership with IsBound on the bit constants below.
      /// </summary>
      protected class GetUcsCentralFabricEpArgs : UcsCmdletArgs {
          /// <summary>
          /// The parameter-set names must equal the strings used in the Parameter attributes and in
          /// the switch in ProcessUcsTask, because ParameterSetName is matched as plain text.
          /// </summary>
          public const String ARGS_PARAM_SET_ALL = "All";
          public const String ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
          public const String ARGS_PARAM_SET_FABRIC_SYSTEM = "FabricSystem";
          public const String ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";

          /// <summary>
          /// Each constant is a distinct power of two, so OR-ing them into BoundParameters keeps
          /// every parameter on its own bit. For example, binding Dn and Filter gives 16 | 64 = 80,
          /// and IsBound(ARGS_PARAM_HIERARCHY) then tests bit 32, which is clear.
          /// </summary>
          public const ulong ARGS_PARAM_COMPUTE_SYSTEM = 1ul;
          public const ulong ARGS_PARAM_FABRIC_SYSTEM = 2ul;
          public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 4ul;
          public const ulong ARGS_PARAM_LIMIT_SCOPE = 8ul;
          public const ulong ARGS_PARAM_DN = 16ul;
          public const ulong ARGS_PARAM_HIERARCHY = 32ul;
          public const ulong ARGS_PARAM_FILTER = 64ul;
          public const ulong ARGS_PARAM_XTRA_PROPERTY = 128ul;

          public ComputeSystem ComputeSystem {
              get; set;
          }
          public FabricSystem FabricSystem {
              get; set;
          }
          public OrgDomainGroup OrgDomainGroup {
              get; set;
          }
          public SwitchParameter LimitScope {
              get; set;
          }
          public String Dn {
              get; set;
          }
          public SwitchParameter Hierarchy {
              get; set;
          }
          public String Filter {
              get; set;
          }
          public Hashtable XtraProperty {
              get; set;
          }
      }
      #endregion

      #region Parameter Set Handlers
      #region ComputeSystem
      /// <summary>
      /// Mandatory pipeline input for the ComputeSystem set. The Dn of the piped object becomes the
      /// prefix under which returned fabricEp objects must lie. The MoPattern attribute pairs the
      /// capture "([^/]+)" with the dn template "compute/sys-$1".
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = "ComputeSystem", ValueFromPipeline = true)]
      [MoPattern("computeSystem", "([^/]+)", "compute/sys-$1")]
      public ComputeSystem ComputeSystem {
          get { return computeSystem; }
          set { computeSystem = value; }
      }
      #endregion

      #region FabricSystem
      /// <summary>
      /// Same role as ComputeSystem, for a piped FabricSystem, with the dn template
      /// "holder/domain-ep/system-$1".
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = "FabricSystem", ValueFromPipeline = true)]
      [MoPattern("fabricSystem", "([^/]+)", "holder/domain-ep/system-$1")]
      public FabricSystem FabricSystem {
          get { return fabricSystem; }
          set { fabricSystem = value; }
      }
      #endregion

      #region OrgDomainGroup
      /// <summary>
      /// Mandatory pipeline input for the OrgDomainGroup set. This is the only parent set that also
      /// offers LimitScope.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = "OrgDomainGroup", ValueFromPipeline = true)]
      public OrgDomainGroup OrgDomainGroup {
          get { return orgDomainGroup; }
          set { orgDomainGroup = value; }
      }
      #endregion

      #region LimitScope
      /// <summary>
      /// Limits the results to the direct children of the parent object.
      /// Type: SwitchParameter
      /// </summary>
      [Parameter(ParameterSetName = "OrgDomainGroup")]
      public SwitchParameter LimitScope {
          // LimitScope belongs only to the OrgDomainGroup set, so PowerShell rejects it together
          // with ComputeSystem or FabricSystem. When bound, ProcessUcsTask adds a second dn
          // pattern that allows exactly one path segment after the parent dn.
          get { return limitScope; }
          set { limitScope = value; }
      }
      #endregion

      #region Dn
      /// <summary>
      /// Corresponds to the managed object's Dn property.
      /// Type: String
      /// </summary>
      [ValidateLength(0, 256)]
      [Parameter()]
      public String Dn {
          // ValidateLength accepts 0 to 256 characters, so an empty string passes validation and
          // becomes an equality test against an empty dn.
          get { return dn; }
          set { dn = value; }
      }
      #endregion

      #region Hierarchy
      /// <summary>
      /// Method for sending hierarchy in output
      /// </summary>
      [Parameter()]
      public SwitchParameter Hierarchy {
          // Only the Hierarchy bit of the first args entry is read, and it is sent as the string
          // "true" or "false" in the ConfigResolveClass request.
          get { return hierarchy; }
          set { hierarchy = value; }
      }
      #endregion

      #region Filter
      /// <summary>
      /// Filter parameter for language expressions
      /// </summary>
      [Parameter()]
      public String Filter {
          get { return filter; }
          set { filter = value; }
      }
      #endregion

      #region XtraProperty
      /// <summary>
      /// Method to specify extra properties
      /// </summary>
      [Parameter()]
      public Hashtable XtraProperty {
          get { return xtraProperty; }
          set { xtraProperty = value; }
      }
      #endregion
      #endregion

      #region Caching
      /// <summary>
      /// Specifies if we have to trigger custom process ucs
      /// </summary>
      /// <param name="args"> holds parameters bound by user as well as default parameters</param>
      /// <returns> type of task imple</returns>
      protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
          // Always returns Process, so every invocation runs through ProcessUcs rather than any
          // other task type.
          return UcsTaskType.Process;
      }

      /// <summary>
      /// Specifies task to be excuted with bound arguments.
      /// </summary>
      /// <param name="task">UCS task</param>
      /// <param name="hUcs">UCS Handler against which task to be executed</param>
      /// <param name="cmdletArgs">bound parameters for task</param>
      /// <param name="cb">Control block for handling progress, filters etc.</param>
      protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
          // Collects one term per args entry. Entries are alternatives: an object matching any one
          // entry's conditions satisfies the final filter.
          OrFilter filter = new OrFilter();
          // The foreach casts each element to GetUcsCentralFabricEpArgs, so the array must hold
          // only args built by this cmdlet's GetCmdletArgs.
          foreach (GetUcsCentralFabricEpArgs arg in cmdletArgs) {
              #region setProperty
              String parentDn = null;
              // The parent is chosen by parameter-set name. In "All" or any other name the default
              // branch leaves parentDn null, and no prefix condition is added.
              switch (arg.ParameterSetName) {
                  case "ComputeSystem":
                      parentDn = ((ComputeSystem)arg.ComputeSystem).Dn;
                      break;
                  case "FabricSystem":
                      parentDn = ((FabricSystem)arg.FabricSystem).Dn;
                      break;
                  case "OrgDomainGroup":
                      parentDn = ((OrgDomainGroup)arg.OrgDomainGroup).Dn;
                      break;
                  default:
                      break;
              }
              #endregion

              #region Filter
              // Holds every condition for this one args entry. All of them must match together.
              AndFilter andFilter = new AndFilter();
              if (arg.IsBound(GetUcsCentralFabricEpArgs.ARGS_PARAM_DN)) {
                  // Exact match on the full dn. It is combined with the prefix and user-filter
                  // conditions below, not used in place of them.
                  andFilter.AddChild(new EqFilter() { Class = "fabricEp", Property = "dn", Value = arg.Dn.ToString() });
              }
              if (arg.IsBound(GetUcsCentralFabricEpArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                  // Each non-empty key becomes an equality on the property named by the key with
                  // its first character lowered, and a null value compares against "". For
                  // example, @{OperState='up'} adds operState = "up".
                  foreach (String p in arg.XtraProperty.Keys) {
                      if (!String.IsNullOrEmpty(p)) {
                          andFilter.AddChild(new EqFilter() { Class = "fabricEp", Property = CmdletUtils.FirstCharLower(p), Value = (arg.XtraProperty[p] == null) ? "" : arg.XtraProperty[p].ToString() });
                      }
                  }
              }
              // Skipped when parentDn is null or empty, for example in the "All" set or when the
              // piped object has no Dn.
              if (!String.IsNullOrEmpty(parentDn)) {
                  // Regex.Escape makes characters such as '.' match literally, and the trailing
                  // '/' keeps a sibling whose dn merely starts with the same text from matching.
                  // For example, parent "a/b.c" gives "^a/b\.c/", which matches "a/b.c/x/y" but
                  // not "a/b.cd/x".
                  andFilter.AddChild(new WcardFilter() { Class = "fabricEp", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
                  if (arg.IsBound(GetUcsCentralFabricEpArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                      // The "/[^/]+$" tail allows exactly one segment after the parent. Parent
                      // "a/b" matches "a/b/x" but not "a/b/x/y". This condition is added alongside
                      // the broader prefix and narrows it to direct children.
                      andFilter.AddChild(new WcardFilter() { Class = "fabricEp", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/[^/]+$" });
                  }
              }
              if (arg.IsBound(GetUcsCentralFabricEpArgs.ARGS_PARAM_FILTER)) {
                  // The user's filter expression is parsed against class fabricEp and passed to
                  // FixFilter for the same class. It then joins this entry's AND, so it only
                  // narrows results.
                  AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "fabricEp");
                  CmdletUtils.FixFilter(af, "fabricEp");
                  andFilter.AddChild(af);
              }
              // With two or more conditions, the AND is passed through
              // HandleFilterMaxComponentLimit and that result is added. A single condition is
              // added alone, without an AND wrapper. An entry with no conditions adds no term at
              // all.
              if (andFilter.GetChildCount() > 1) {
                  filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
              } else if (andFilter.GetChildCount() == 1) {
                  foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>()) {
                      filter.AddChild(af);
                  }
              }
              #endregion
          }

          #region ConfigResolveClass
          {
              // rsFilter stays null when no entry produced a term, and ConfigResolveClass is then
              // called with a null filter.
              FilterFilter rsFilter = null;
              // The same shape rule as for each AND: two or more terms go through
              // HandleFilterMaxComponentLimit inside the FilterFilter, and one term is placed in
              // it directly.
              if (filter.GetChildCount() > 1) {
                  rsFilter = new FilterFilter();
                  rsFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
              } else if (filter.GetChildCount() == 1) {
                  rsFilter = new FilterFilter();
                  foreach (AbstractFilter af in filter.GetChild<AbstractFilter>()) {
                      rsFilter.AddChild(af);
                  }
              }
              {
                  // Only the first args entry decides the hierarchy option, so cmdletArgs must
                  // contain at least one element. The Hierarchy value of later entries is ignored.
                  GetUcsCentralFabricEpArgs arg0 = cmdletArgs[0] as GetUcsCentralFabricEpArgs;
                  {
                      // A single request is sent for class fabricEp, no matter how many args
                      // entries were combined into the filter. cb.DumpXml is passed along with it.
                      ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "fabricEp", rsFilter, (arg0.IsBound(GetUcsCentralFabricEpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
                      // The reply is processed as FabricEp objects with the task and control
                      // block. This static method produces no output of its own.
                      CmdletUtils.HandleConfigResolveClass<FabricEp>(task, hUcs, crc, cb);
                  }
              }
          }
          #endregion
      }

      /// <summary>
      /// Provides common arguments required for Get-FabricEp
      /// </summary>
      /// <returns>Computed Arguments bound to specified cmdlet</returns>
      protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
          #region compute args
          // A new args object is built on each call, so values bound in one invocation are not
          // carried into another.
          GetUcsCentralFabricEpArgs args = new GetUcsCentralFabricEpArgs();
          // The parameter-set name is copied because the switch in ProcessUcsTask chooses the
          // parent from it instead of from the bound bits.
          args.ParameterSetName = this.ParameterSetName;
          // Each block copies a value and sets its bit only if that parameter was bound. An
          // unbound parameter therefore never adds a condition, even if its field holds a value.
          if (this.IsBound("ComputeSystem")) {
              args.ComputeSystem = computeSystem;
              args.BoundParameters |= GetUcsCentralFabricEpArgs.ARGS_PARAM_COMPUTE_SYSTEM;
          }
          if (this.IsBound("FabricSystem")) {
              args.FabricSystem = fabricSystem;
              args.BoundParameters |= GetUcsCentralFabricEpArgs.ARGS_PARAM_FABRIC_SYSTEM;
          }
          if (this.IsBound("OrgDomainGroup")) {
              args.OrgDomainGroup = orgDomainGroup;
              args.BoundParameters |= GetUcsCentralFabricEpArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
          }
          if (this.IsBound("LimitScope")) {
              args.LimitScope = limitScope;
              args.BoundParameters |= GetUcsCentralFabricEpArgs.ARGS_PARAM_LIMIT_SCOPE;
          }
          if (this.IsBound("Dn")) {
              args.Dn = dn;
              args.BoundParameters |= GetUcsCentralFabricEpArgs.ARGS_PARAM_DN;
          }
          if (this.IsBound("Hierarchy")) {
              args.Hierarchy = hierarchy;
              args.BoundParameters |= GetUcsCentralFabricEpArgs.ARGS_PARAM_HIERARCHY;
          }
          if (this.IsBound("Filter")) {
              args.Filter = filter;
              args.BoundParameters |= GetUcsCentralFabricEpArgs.ARGS_PARAM_FILTER;
          }
          if (this.IsBound("XtraProperty")) {
              args.XtraProperty = xtraProperty;
              args.BoundParameters |= GetUcsCentralFabricEpArgs.ARGS_PARAM_XTRA_PROPERTY;
          }
          #endregion

          return args;
      }

      /// <summary>
      /// Deduces UCS Handle from imported MOs
      /// </summary>
      /// <returns></returns>
      protected override BaseHandle[] DeductUcsHandle() {
          // Handles are checked in this order: ComputeSystem, FabricSystem, OrgDomainGroup. The
          // first piped object with a non-null handle supplies the single handle.
          if ((computeSystem != null) && (computeSystem.GetHandle() != null)) {
              return new BaseHandle[] { computeSystem.GetHandle() };
          }
          if ((fabricSystem != null) && (fabricSystem.GetHandle() != null)) {
              return new BaseHandle[] { fabricSystem.GetHandle() };
          }
          if ((orgDomainGroup != null) && (orgDomainGroup.GetHandle() != null)) {
              return new BaseHandle[] { orgDomainGroup.GetHandle() };
          }

          // Reached when no piped parent is set or none carries a handle, as in the "All" set. The
          // handle is then left for the caller to resolve.
          return null;
      }

      /// <summary>
      /// Provides core implementation of the cmdlet
      /// </summary>
      /// <param name="task">worker thread to be used. manages state and triggers change of state</param>
      /// <param name="hUcs">Ucs connection handle against which operations are performed</param>
      /// <param name="cmdletArgs">Arguments bound by user and otherwise which will be used to manipulate results of method call</param>
      protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
          // Delegates to the static method, passing the control block cb from the base class so
          // that DumpXml and result handling use this invocation's settings.
          ProcessUcsTask(task, hUcs, cmdletArgs, cb);
      }

      #endregion
  }
    #endregion
}

namespace Calranex.UcsCentral.Cmdlets {
  #region Get-UcsCentralFabricApplianceCloud
  /// <summary>
  /// The ApplianceCloud set takes a piped FabricEthEstcCloud as parent. In the default "All" set
  /// only the property parameters, Filter and XtraProperty restrict the query.
  /// </summary>
  [Cmdlet(VerbsCommon.Get, "UcsCentralFabricApplianceCloud", DefaultParameterSetName = "All")]
  [OutputType(typeof(FabricEthEstc), typeof(Calranex.Ucs.Core.ManagedObject))]
  public class GetUcsCentralFabricApplianceCloud : UcsCentralConnCmdlet {
      private const string VERB = "Get";
      private const string NOUN = "UcsCentralFabricApplianceCloud";
      /// <summary>
      /// Backing fields for the parameters. They reach ProcessUcsTask only through the args object
      /// built in GetCmdletArgs.
      /// </summary>
      FabricEthEstcCloud applianceCloud;
      String id;
      String dn;
      String locale;
      String name;
      String transport;
      String type;
      SwitchParameter hierarchy;
      String filter;
      Hashtable xtraProperty;

      #region constructor
      public GetUcsCentralFabricApplianceCloud() : base() {
      }
      #endregion

      #region Non-Parameters

      /// <summary>
      /// Snapshot of bound parameters for one invocation, read by ProcessUcsTask through IsBound on
      /// the bit constants below.
      /// </summary>
      protected class GetUcsCentralFabricApplianceCloudArgs : UcsCmdletArgs {
          public const String ARGS_PARAM_SET_ALL = "All";
          public const String ARGS_PARAM_SET_APPLIANCE_CLOUD = "ApplianceCloud";

          /// <summary>
          /// There are ten distinct power-of-two bits. Binding Id and Name, for example, gives 2 |
          /// 16 = 18 in BoundParameters.
          /// </summary>
          public const ulong ARGS_PARAM_APPLIANCE_CLOUD = 1ul;
          public const ulong ARGS_PARAM_ID = 2ul;
          public const ulong ARGS_PARAM_DN = 4ul;
          public const ulong ARGS_PARAM_LOCALE = 8ul;
          public const ulong ARGS_PARAM_NAME = 16ul;
          public const ulong ARGS_PARAM_TRANSPORT = 32ul;
          public const ulong ARGS_PARAM_TYPE = 64ul;
          public const ulong ARGS_PARAM_HIERARCHY = 128ul;
          public const ulong ARGS_PARAM_FILTER = 256ul;
          public const ulong ARGS_PARAM_XTRA_PROPERTY = 512ul;

          public FabricEthEstcCloud ApplianceCloud {
              get; set;
          }
          public String Id {
              get; set;
          }
          public String Dn {
              get; set;
          }
          public String Locale {
              get; set;
          }
          public String Name {
              get; set;
          }
          public String Transport {
              get; set;
          }
          public String Type {
              get; set;
          }
          public SwitchParameter Hierarchy {
              get; set;
          }
          public String Filter {
              get; set;
          }
          public Hashtable XtraProperty {
              get; set;
          }
      }
      #endregion

      #region Parameter Set Handlers
      #region ApplianceCloud

      /// <summary>
      /// Mandatory pipeline input for the ApplianceCloud set. Its Dn becomes the prefix that
      /// returned fabricEthEstc objects must lie under.
      /// </summary>
      [Parameter(Mandatory = true, ParameterSetName = "ApplianceCloud", ValueFromPipeline = true)]
      public FabricEthEstcCloud ApplianceCloud {
          get { return applianceCloud; }
          set { applianceCloud = value; }
      }
      #endregion

      #region Id
      /// <summary>
      /// Corresponds to the managed object's Id property.
      /// Type: String
      /// ValidateSet is A,B,NONE,mgmt
      /// </summary>
      [ValidateSet(new String[] {"A","B","NONE","mgmt",}, IgnoreCase = false)]
      [Parameter(Position = 1)]
      public String Id {
          // Id can be given positionally at position 1. It is matched case-sensitively, so "a" is
          // rejected while "A" is accepted.
          get { return id; }
          set { id = value; }
      }
      #endregion

      #region Dn
      /// <summary>
      /// Corresponds to the managed object's Dn property.
      /// Type: String
      /// </summary>
      [ValidateLength(0, 256)]
      [Parameter()]
      public String Dn {
          get { return dn; }
          set { dn = value; }
      }
      #endregion

      #region Locale
      /// <summary>
      /// Corresponds to the managed object's Locale property.
      /// Type: String
      /// ValidateSet is chassis,defaultValue,external,internal,server,unknown
      /// </summary>
      [ValidateSet(new String[] {"chassis","defaultValue","external","internal","server","unknown",}, IgnoreCase = false)]
      [Parameter()]
      public String Locale {
          // Locale, Transport and Type use case-sensitive ValidateSet lists, so a value must match
          // a listed spelling exactly before it reaches the equality filter.
          get { return locale; }
          set { locale = value; }
      }
      #endregion

      #region Name
      /// <summary>
      /// Corresponds to the managed object's Name property.
      /// ValidatePattern is [\-\.:_a-zA-Z0-9]{0,16}
      /// </summary>
      [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
      [Parameter()]
      public String Name {
          // The anchored pattern accepts 0 to 16 characters from letters, digits, '-', '.', ':'
          // and '_'. "uplink-1" passes, "a b" fails on the space, and an empty string passes.
          get { return name; }
          set { name = value; }
      }
      #endregion

      #region Transport
      /// <summary>
      /// Corresponds to the managed object's Transport property.
      /// Type: String
      /// ValidateSet is dce,defaultValue,ether,fc,unknown
      /// </summary>
      [ValidateSet(new String[] {"dce","defaultValue","ether","fc","unknown",}, IgnoreCase = false)]
      [Parameter()]
      public String Transport {
          get { return transport; }
          set { transport = value; }
      }
      #endregion

      #region Type
      /// <summary>
      /// Corresponds to the managed object's Type property.
      /// Type: String
      /// ValidateSet is defaultValue,ipc,lan,san,unknown
      /// </summary>
      [ValidateSet(new String[] {"defaultValue","ipc","lan","san","unknown",}, IgnoreCase = false)]
      [Parameter()]
      public String Type {
          get { return type; }
          set { type = value; }
      }
      #endregion

      #region Hierarchy
      /// <summary>
      /// Method for sending hierarchy in output
      /// </summary>
      [Parameter()]
      public SwitchParameter Hierarchy {
          get { return hierarchy; }
          set { hierarchy = value; }
      }
      #endregion

      #region Filter
      /// <summary>
      /// Filter parameter for language expressions
      /// </summary>
      [Parameter()]
      public String Filter {
          get { return filter; }
          set { filter = value; }
      }
      #endregion

      #region XtraProperty
      /// <summary>
      /// Method to specify extra properties
      /// </summary>
      [Parameter()]
      public Hashtable XtraProperty {
          get { return xtraProperty; }
          set { xtraProperty = value; }
      }
      #endregion
      #endregion

      #region Caching
      /// <summary>
      /// Specifies if we have to trigger custom process ucs
      /// </summary>
      /// <param name="args"> holds parameters bound by user as well as default parameters</param>
      /// <returns> type of task imple</returns>
      protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
          // Always returns Process, so each invocation runs through ProcessUcs.
          return UcsTaskType.Process;
      }

      /// <summary>
      /// Specifies task to be excuted with bound arguments.
      /// </summary>
      /// <param name="task">UCS task</param>
      /// <param name="hUcs">UCS Handler against which task to be executed</param>
      /// <param name="cmdletArgs">bound parameters for task</param>
      /// <param name="cb">Control block for handling progress, filters etc.</param>
      protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
          // Collects one term per args entry. An object matching any entry's conditions satisfies
          // the final filter.
          OrFilter filter = new OrFilter();
          foreach (GetUcsCentralFabricApplianceCloudArgs arg in cmdletArgs) {
              #region setProperty
              String parentDn = null;
              // Here the parent is chosen from the ApplianceCloud bit rather than from the
              // parameter-set name. parentDn stays null when no cloud was piped.
              if (arg.IsBound(GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_APPLIANCE_CLOUD)) {
                  parentDn = ((FabricEthEstcCloud)arg.ApplianceCloud).Dn;
              }
              #endregion

              #region Filter
              AndFilter andFilter = new AndFilter();
              // Each bound property becomes an exact equality on the lower-case property name. All
              // of them are ANDed for this entry.
              if (arg.IsBound(GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_DN)) {
                  andFilter.AddChild(new EqFilter() { Class = "fabricEthEstc", Property = "dn", Value = arg.Dn.ToString() });
              }
              if (arg.IsBound(GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_ID)) {
                  andFilter.AddChild(new EqFilter() { Class = "fabricEthEstc", Property = "id", Value = arg.Id.ToString() });
              }
              if (arg.IsBound(GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_LOCALE)) {
                  andFilter.AddChild(new EqFilter() { Class = "fabricEthEstc", Property = "locale", Value = arg.Locale.ToString() });
              }
              if (arg.IsBound(GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_NAME)) {
                  andFilter.AddChild(new EqFilter() { Class = "fabricEthEstc", Property = "name", Value = arg.Name.ToString() });
              }
              if (arg.IsBound(GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_TRANSPORT)) {
                  andFilter.AddChild(new EqFilter() { Class = "fabricEthEstc", Property = "transport", Value = arg.Transport.ToString() });
              }
              if (arg.IsBound(GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_TYPE)) {
                  andFilter.AddChild(new EqFilter() { Class = "fabricEthEstc", Property = "type", Value = arg.Type.ToString() });
              }
              if (arg.IsBound(GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                  // Each non-empty key becomes an equality on the property named by the key with
                  // its first character lowered, and a null value compares against "".
                  foreach (String p in arg.XtraProperty.Keys) {
                      if (!String.IsNullOrEmpty(p)) {
                          andFilter.AddChild(new EqFilter() { Class = "fabricEthEstc", Property = CmdletUtils.FirstCharLower(p), Value = (arg.XtraProperty[p] == null) ? "" : arg.XtraProperty[p].ToString() });
                      }
                  }
              }
              if (!String.IsNullOrEmpty(parentDn)) {
                  // Only the descendant-prefix pattern is added. This cmdlet has no LimitScope, so
                  // objects at any depth under the piped cloud match.
                  andFilter.AddChild(new WcardFilter() { Class = "fabricEthEstc", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
              }
              if (arg.IsBound(GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_FILTER)) {
                  // The user's filter expression is parsed against class fabricEthEstc and passed
                  // to FixFilter before it joins this entry's AND.
                  AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "fabricEthEstc");
                  CmdletUtils.FixFilter(af, "fabricEthEstc");
                  andFilter.AddChild(af);
              }
              // With two or more conditions the AND goes through HandleFilterMaxComponentLimit.
              // One condition is added alone, and an entry with none adds no term.
              if (andFilter.GetChildCount() > 1) {
                  filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
              } else if (andFilter.GetChildCount() == 1) {
                  foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>()) {
                      filter.AddChild(af);
                  }
              }
              #endregion
          }

          #region ConfigResolveClass
          {
              // rsFilter stays null when no entry produced a term. Otherwise it wraps either the
              // whole OR, after the component-limit step, or its single term.
              FilterFilter rsFilter = null;
              if (filter.GetChildCount() > 1) {
                  rsFilter = new FilterFilter();
                  rsFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
              } else if (filter.GetChildCount() == 1) {
                  rsFilter = new FilterFilter();
                  foreach (AbstractFilter af in filter.GetChild<AbstractFilter>()) {
                      rsFilter.AddChild(af);
                  }
              }
              {
                  // Only the first entry's Hierarchy bit is read, so cmdletArgs must hold at least
                  // one element.
                  GetUcsCentralFabricApplianceCloudArgs arg0 = cmdletArgs[0] as GetUcsCentralFabricApplianceCloudArgs;
                  {
                      // One request is sent for class fabricEthEstc, covering every args entry
                      // through the combined filter.
                      ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "fabricEthEstc", rsFilter, (arg0.IsBound(GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"), cb.DumpXml);
                      // The reply is handled as FabricEthEstc objects with this task and control
                      // block.
                      CmdletUtils.HandleConfigResolveClass<FabricEthEstc>(task, hUcs, crc, cb);
                  }
              }
          }
          #endregion
      }

      /// <summary>
      /// Provides common arguments required for Get-FabricApplianceCloud
      /// </summary>
      /// <returns>Computed Arguments bound to specified cmdlet</returns>
      protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
          #region compute args
          // Builds a fresh args object and copies the parameter-set name along with it.
          GetUcsCentralFabricApplianceCloudArgs args = new GetUcsCentralFabricApplianceCloudArgs();
          args.ParameterSetName = this.ParameterSetName;
          // Only bound parameters are copied and flagged, so unbound ones never add a condition in
          // ProcessUcsTask.
          if (this.IsBound("ApplianceCloud")) {
              args.ApplianceCloud = applianceCloud;
              args.BoundParameters |= GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_APPLIANCE_CLOUD;
          }
          if (this.IsBound("Id")) {
              args.Id = id;
              args.BoundParameters |= GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_ID;
          }
          if (this.IsBound("Dn")) {
              args.Dn = dn;
              args.BoundParameters |= GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_DN;
          }
          if (this.IsBound("Locale")) {
              args.Locale = locale;
              args.BoundParameters |= GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_LOCALE;
          }
          if (this.IsBound("Name")) {
              args.Name = name;
              args.BoundParameters |= GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_NAME;
          }
          if (this.IsBound("Transport")) {
              args.Transport = transport;
              args.BoundParameters |= GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_TRANSPORT;
          }
          if (this.IsBound("Type")) {
              args.Type = type;
              args.BoundParameters |= GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_TYPE;
          }
          if (this.IsBound("Hierarchy")) {
              args.Hierarchy = hierarchy;
              args.BoundParameters |= GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_HIERARCHY;
          }
          if (this.IsBound("Filter")) {
              args.Filter = filter;
              args.BoundParameters |= GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_FILTER;
          }
          if (this.IsBound("XtraProperty")) {
              args.XtraProperty = xtraProperty;
              args.BoundParameters |= GetUcsCentralFabricApplianceCloudArgs.ARGS_PARAM_XTRA_PROPERTY;
          }
          #endregion

          return args;
      }

      /// <summary>
      /// Deduces UCS Handle from imported MOs
      /// </summary>
      /// <returns></returns>
      protected override BaseHandle[] DeductUcsHandle() {
          // The piped cloud's handle, when present, decides which connection is queried.
          if ((applianceCloud != null) && (applianceCloud.GetHandle() != null)) {
              return new BaseHandle[] { applianceCloud.GetHandle() };
          }

          // Returned when no cloud was piped or it carries no handle, leaving the handle choice to
          // the caller.
          return null;
      }

      /// <summary>
      /// Provides core implementation of the cmdlet
      /// </summary>
      /// <param name="task">worker thread to be used. manages state and triggers change of state</param>
      /// <param name="hUcs">Ucs connection handle against which operations are performed</param>
      /// <param name="cmdletArgs">Arguments bound by user and otherwise which will be used to manipulate results of method call</param>
      protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
          // Delegates to the static method with the base class's control block cb.
          ProcessUcsTask(task, hUcs, cmdletArgs, cb);
      }

      #endregion
  }
    #endregion
}
