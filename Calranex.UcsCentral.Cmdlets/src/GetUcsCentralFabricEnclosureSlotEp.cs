/*
 * Implements a PowerShell Get cmdlet that queries objects of class fabricEnclosureSlotEp through a
 * UCS Central handle. GetCmdletArgs copies each supplied parameter into a nested args object and
 * marks it in a BoundParameters bit mask. ProcessUcs hands those args to ProcessUcsTask, which
 * turns each args entry into an AND of equality conditions, an optional parent-DN wildcard and an
 * optional user filter. It then ORs the entries together and sends one ConfigResolveClass request.
 * DeductUcsHandle lets a parent object choose the connection, and ProcessUcsCheck classifies the
 * work as a Get, so parameters that are not supplied never become conditions.
 */
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;


namespace Calranex.UcsCentral.Cmdlets 
{
  /// <summary>
  /// <para>Retrieves FabricEnclosureSlotEp managed objects.</para>
  /// </summary>
  /// <parameter name="FabricChassisEp">Specifies the parent mo for this mo to live under.  Either a string DN, or a handle pointing to the parent mo, or the parent mo itself.</parameter> 
  /// <parameter name="Hierarchy">Retrieves the whole containment tree of the specified managed object. The Dn or Class Id should also be specified.</parameter>
  /// <parameter name="Filter">Specifies the XPath query to realize more optimized filtering of results.</parameter>
  /// <parameter name="XtraProperty">Specifies additional properties retrieved using their index values or their variable table values.</parameter>
  /// <example>
  ///   <code>Get-UcsCentralFabricEnclosureSlotEp -FabricChassisEp fabric-chassis-ep</code>
  /// </example>
  [Cmdlet(VerbsCommon.Get, "UcsCentralFabricEnclosureSlotEp", DefaultParameterSetName = "All")]
  [OutputType(typeof(FabricEnclosureSlotEp), typeof(ManagedObject))]
  public class GetUcsCentralFabricEnclosureSlotEp : UcsCentralConnCmdlet
  {
    #region verb/noun

    private const string VERB = "Get";
    private const string NOUN = "UcsCentralFabricEnclosureSlotEp";

    #endregion

    #region user parameters

    /// <summary>
    /// Mandatory only inside the FabricChassisEp parameter set; with no parent the call falls into
    /// the default All set. The parent's Dn becomes a prefix wildcard condition in ProcessUcsTask,
    /// and its handle is what DeductUcsHandle returns.
    /// </summary>
    [Parameter(ParameterSetName = "FabricChassisEp", Mandatory = true, ValueFromPipeline = true)]
    public FabricChassisEp FabricChassisEp {
      get;
      set;
    }

    /// <summary>
    /// Can be passed by position, and ValidateRange rejects anything outside 1 to 8 before
    /// GetCmdletArgs runs. A uint defaults to 0, so the bound flag rather than the value decides
    /// whether a slotId condition is sent.
    /// </summary>
    [Parameter(Position=1)]
    [ValidateRange(1, 8)]
    public uint SlotId {
      get;
      set;
    }

    /// <summary>
    /// IgnoreCase false makes the set case-sensitive, so "Enabled" fails validation. The accepted
    /// text is sent unchanged as the adminState value.
    /// </summary>
    [Parameter]
    [ValidateSet(
      "disabled",
      "enabled",
      IgnoreCase = false)]
    [Boolean(false, false, false, true)]
    public string AdminState {
      get;
      set;
    }

    /// <summary>
    /// No range check here: any uint from 0 to 4294967295 becomes an aggrPortId condition once
    /// bound, and 0 is sent as "0" rather than being treated as absent.
    /// </summary>
    [Parameter]
    public uint AggrPortId {
      get;
      set;
    }

    /// <summary>
    /// Accepts both the true/false and yes/no spellings, in lower case only. The value is sent as
    /// typed, so "yes" and "true" produce different condition strings.
    /// </summary>
    [Parameter]
    [ValidateSet(
      "false",
      "no",
      "true",
      "yes",
      IgnoreCase = false)]
    [Boolean(true, true, false, false)]
    public string AutoNegotiate {
      get;
      set;
    }

    /// <summary>
    /// Kept as a string checked by UcsValidate rather than as a number with a range attribute. The
    /// text is compared verbatim against chassisId.
    /// </summary>
    [Parameter]
    [UcsValidate(new string[] { "1-255" }, new string[] { "N/A" }, new string[] { })]
    public string ChassisId {
      get;
      set;
    }

    /// <summary>
    /// ConnPath, ConnStatus and DiscoveryStatus share one value list, but each is written to its
    /// own property name in ProcessUcsTask. The literal "defaultValue" is an accepted value and is
    /// sent as is.
    /// </summary>
    [Parameter]
    [ValidateSet(
      "A",
      "B",
      "defaultValue",
      "unknown",
      IgnoreCase = false)]
    public string ConnPath {
      get;
      set;
    }

    [Parameter]
    [ValidateSet(
      "A",
      "B",
      "defaultValue",
      "unknown",
      IgnoreCase = false)]
    public string ConnStatus {
      get;
      set;
    }

    [Parameter]
    [ValidateSet(
      "A",
      "B",
      "defaultValue",
      "unknown",
      IgnoreCase = false)]
    public string DiscoveryStatus {
      get;
      set;
    }

    /// <summary>
    /// Gives an exact dn condition, unlike the parent's Dn, which gives a prefix wildcard. When
    /// both are supplied, the two conditions sit in the same AND.
    /// </summary>
    [Parameter]
    [ValidateLength(0,256)]
    public string Dn {
      get;
      set;
    }

    /// <summary>
    /// Only the length is checked, from 0 to 256 characters. An empty string passes and still
    /// becomes an epDn condition once bound.
    /// </summary>
    [Parameter]
    [ValidateLength(0,256)]
    public string EpDn {
      get;
      set;
    }

    /// <summary>
    /// Hyphenated roles such as network-fcoe-uplink must be typed exactly, because matching is
    /// case-sensitive and the text is sent verbatim as ifRole.
    /// </summary>
    [Parameter]
    [ValidateSet(
      "diag",
      "fcoe-nas-storage",
      "fcoe-storage",
      "fcoe-uplink",
      "mgmt",
      "monitor",
      "nas-storage",
      "network",
      "network-fcoe-uplink",
      "server",
      "service",
      "storage",
      "unknown",
      IgnoreCase = false)]
    public string IfRole {
      get;
      set;
    }

    [Parameter]
    [ValidateSet(
      "aggregation",
      "physical",
      "unknown",
      "virtual",
      IgnoreCase = false)]
    public string IfType {
      get;
      set;
    }

    /// <summary>
    /// A ulong rather than a uint, so the condition string can exceed the uint range: 5000000000 is
    /// sent as "5000000000".
    /// </summary>
    [Parameter]
    public ulong LicGP {
      get;
      set;
    }

    [Parameter]
    [ValidateSet(
      "license-expired",
      "license-graceperiod",
      "license-insufficient",
      "license-ok",
      "not-applicable",
      "unknown",
      IgnoreCase = false)]
    public string LicState {
      get;
      set;
    }

    [Parameter]
    [ValidateSet(
      "chassis",
      "defaultValue",
      "external",
      "internal",
      "server",
      "unknown",
      IgnoreCase = false)]
    public string Locale {
      get;
      set;
    }

    /// <summary>
    /// ManagingInst and SwitchId share a list that mixes upper-case A, B and NONE with lower-case
    /// mgmt. With IgnoreCase false, "a" or "MGMT" fail validation.
    /// </summary>
    [Parameter]
    [ValidateSet(
      "A",
      "B",
      "NONE",
      "mgmt",
      IgnoreCase = false)]
    public string ManagingInst {
      get;
      set;
    }

    /// <summary>
    /// Model, Revision, Serial, Vendor and OperStateReason allow 0 to 510 characters. Each becomes
    /// an EqFilter condition, not a wildcard one.
    /// </summary>
    [Parameter]
    [ValidateLength(0,510)]
    public string Model {
      get;
      set;
    }

    /// <summary>
    /// The pattern allows 0 to 16 characters drawn from letters, digits, '-', '.', ':' and '_'.
    /// "slot_1" passes, but "slot 1" (with a space) and any 17-character name fail.
    /// </summary>
    [Parameter]
    [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
    public string Name {
      get;
      set;
    }

    [Parameter]
    [ValidateSet(
      "down",
      "error-misconfigured",
      "error-unsupported-mini-server-port",
      "failed",
      "unknown",
      "up",
      IgnoreCase = false)]
    public string OperState {
      get;
      set;
    }

    [Parameter]
    [ValidateLength(0,510)]
    public string OperStateReason {
      get;
      set;
    }

    /// <summary>
    /// PeerAggrPortId, PeerPortId and PeerSlotId carry no range attribute, unlike SlotId and
    /// PortId, so any uint is sent.
    /// </summary>
    [Parameter]
    public uint PeerAggrPortId {
      get;
      set;
    }

    /// <summary>
    /// UcsValidate lists 0-255 here, where ChassisId lists 1-255; the string is otherwise handled
    /// the same way.
    /// </summary>
    [Parameter]
    [UcsValidate(new string[] { "0-255" }, new string[] { "N/A" }, new string[] { })]
    public string PeerChassisId {
      get;
      set;
    }

    [Parameter]
    [ValidateLength(0,256)]
    public string PeerDn {
      get;
      set;
    }

    [Parameter]
    public uint PeerPortId {
      get;
      set;
    }

    [Parameter]
    public uint PeerSlotId {
      get;
      set;
    }

    /// <summary>
    /// Limited to 1 to 48. As with SlotId, the default 0 of an unbound value is never sent.
    /// </summary>
    [Parameter]
    [ValidateRange(1, 48)]
    public uint PortId {
      get;
      set;
    }

    /// <summary>
    /// Presence has the longest value list in the cmdlet. Whichever value is chosen goes verbatim
    /// into the presence condition.
    /// </summary>
    [Parameter]
    [ValidateSet(
      "empty",
      "equipped",
      "equipped-identity-unestablishable",
      "equipped-not-primary",
      "equipped-slave",
      "equipped-unsupported",
      "equipped-with-malformed-fru",
      "inaccessible",
      "mismatch",
      "mismatch-identity-unestablishable",
      "mismatch-slave",
      "missing",
      "missing-slave",
      "unauthorized",
      "unknown",
      IgnoreCase = false)]
    public string Presence {
      get;
      set;
    }

    [Parameter]
    [ValidateLength(0,510)]
    public string Revision {
      get;
      set;
    }

    [Parameter]
    [ValidateLength(0,510)]
    public string Serial {
      get;
      set;
    }

    [Parameter]
    [ValidateSet(
      "acknowledged",
      "reacknowledge",
      IgnoreCase = false)]
    public string SlotAdminState {
      get;
      set;
    }

    [Parameter]
    [ValidateSet(
      "A",
      "B",
      "NONE",
      "mgmt",
      IgnoreCase = false)]
    public string SwitchId {
      get;
      set;
    }

    [Parameter]
    [ValidateSet(
      "dce",
      "defaultValue",
      "ether",
      "fc",
      "unknown",
      IgnoreCase = false)]
    public string Transport {
      get;
      set;
    }

    [Parameter]
    [ValidateSet(
      "defaultValue",
      "ipc",
      "lan",
      "san",
      "unknown",
      IgnoreCase = false)]
    public string Type {
      get;
      set;
    }

    [Parameter]
    [ValidateLength(0,510)]
    public string Vendor {
      get;
      set;
    }

    #endregion

    #region parameters that are always in every cmdlet

    /// <summary>
    /// Not a filter condition. ProcessUcsTask reads it from the first args entry only and sends it
    /// as the request's hierarchy flag.
    /// </summary>
    [Parameter]
    public SwitchParameter Hierarchy {
      get;
      set;
    }

    /// <summary>
    /// Parsed for class fabricEnclosureSlotEp and added to the same AND as the parameter
    /// conditions, so it narrows the result rather than replacing the other parameters.
    /// </summary>
    [Parameter]
    public string Filter {
      get;
      set;
    }

    /// <summary>
    /// Each non-empty key becomes one more equality condition. A null value is sent as an empty
    /// string.
    /// </summary>
    [Parameter]
    public Hashtable XtraProperty {
      get;
      set;
    }

    #endregion

    #region ucs specific arguments

    /// <summary>
    /// Carries one invocation's values to ProcessUcsTask. Each property mirrors a cmdlet parameter,
    /// and BoundParameters records which ones were supplied, because value-type properties such as
    /// SlotId cannot show absence on their own.
    /// </summary>
    protected class GetUcsCentralFabricEnclosureSlotEpArgs : UcsCmdletArgs {
      /// <summary>
      /// The two parameter-set names; they match the cmdlet's DefaultParameterSetName and the set
      /// named on the FabricChassisEp parameter.
      /// </summary>
      public const string ARGS_PARAM_SET_ALL = "All";
      public const string ARGS_PARAM_SET_FABRIC_CHASSIS_EP = "FabricChassisEp";

      /// <summary>beginning of args const block</summary>
      public const ulong ARGS_PARAM_FABRIC_CHASSIS_EP = (ulong) 1 << 0;
      /// <summary>
      /// Each flag is a distinct power of two, one per parameter, so flags can be ORed into
      /// BoundParameters and tested one at a time. The 38 flags use bits 0 to 37 of the 64
      /// available.
      /// </summary>
      public const ulong ARGS_PARAM_SLOT_ID = (ulong) 1 << 1;
      public const ulong ARGS_PARAM_ADMIN_STATE = (ulong) 1 << 2;
      public const ulong ARGS_PARAM_AGGR_PORT_ID = (ulong) 1 << 3;
      public const ulong ARGS_PARAM_AUTO_NEGOTIATE = (ulong) 1 << 4;
      public const ulong ARGS_PARAM_CHASSIS_ID = (ulong) 1 << 5;
      public const ulong ARGS_PARAM_CONN_PATH = (ulong) 1 << 6;
      public const ulong ARGS_PARAM_CONN_STATUS = (ulong) 1 << 7;
      public const ulong ARGS_PARAM_DISCOVERY_STATUS = (ulong) 1 << 8;
      public const ulong ARGS_PARAM_DN = (ulong) 1 << 9;
      public const ulong ARGS_PARAM_EP_DN = (ulong) 1 << 10;
      public const ulong ARGS_PARAM_IF_ROLE = (ulong) 1 << 11;
      public const ulong ARGS_PARAM_IF_TYPE = (ulong) 1 << 12;
      public const ulong ARGS_PARAM_LIC_GP = (ulong) 1 << 13;
      public const ulong ARGS_PARAM_LIC_STATE = (ulong) 1 << 14;
      public const ulong ARGS_PARAM_LOCALE = (ulong) 1 << 15;
      public const ulong ARGS_PARAM_MANAGING_INST = (ulong) 1 << 16;
      public const ulong ARGS_PARAM_MODEL = (ulong) 1 << 17;
      public const ulong ARGS_PARAM_NAME = (ulong) 1 << 18;
      public const ulong ARGS_PARAM_OPER_STATE = (ulong) 1 << 19;
      public const ulong ARGS_PARAM_OPER_STATE_REASON = (ulong) 1 << 20;
      public const ulong ARGS_PARAM_PEER_AGGR_PORT_ID = (ulong) 1 << 21;
      public const ulong ARGS_PARAM_PEER_CHASSIS_ID = (ulong) 1 << 22;
      public const ulong ARGS_PARAM_PEER_DN = (ulong) 1 << 23;
      public const ulong ARGS_PARAM_PEER_PORT_ID = (ulong) 1 << 24;
      public const ulong ARGS_PARAM_PEER_SLOT_ID = (ulong) 1 << 25;
      public const ulong ARGS_PARAM_PORT_ID = (ulong) 1 << 26;
      public const ulong ARGS_PARAM_PRESENCE = (ulong) 1 << 27;
      public const ulong ARGS_PARAM_REVISION = (ulong) 1 << 28;
      public const ulong ARGS_PARAM_SERIAL = (ulong) 1 << 29;
      public const ulong ARGS_PARAM_SLOT_ADMIN_STATE = (ulong) 1 << 30;
      public const ulong ARGS_PARAM_SWITCH_ID = (ulong) 1 << 31;
      /// <summary>
      /// From here the shift reaches bit 32 and above. The (ulong) cast makes 1 a 64-bit value
      /// before shifting, so 1 &lt;&lt; 32 is 4294967296. An int shift would take the count modulo
      /// 32 and give 1, which would collide with the FabricChassisEp flag.
      /// </summary>
      public const ulong ARGS_PARAM_TRANSPORT = (ulong) 1 << 32;
      public const ulong ARGS_PARAM_TYPE = (ulong) 1 << 33;
      public const ulong ARGS_PARAM_VENDOR = (ulong) 1 << 34;
      /// <summary>
      /// Hierarchy, Filter and XtraProperty take the top three bits used, 35 to 37.
      /// </summary>
      public const ulong ARGS_PARAM_HIERARCHY = (ulong) 1 << 35;
      public const ulong ARGS_PARAM_FILTER = (ulong) 1 << 36;
      public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong) 1 << 37;
      /// <summary>end of args const block</summary>

      public FabricChassisEp FabricChassisEp {
        get;
        set;
      }

      /// <summary>
      /// These properties are plain storage. Each value is meaningful only when its flag is set in
      /// BoundParameters; for example, SlotId reads 0 when its flag is clear.
      /// </summary>
      public uint SlotId {
        get;
        set;
      }

      public string AdminState {
        get;
        set;
      }

      public uint AggrPortId {
        get;
        set;
      }

      public string AutoNegotiate {
        get;
        set;
      }

      public string ChassisId {
        get;
        set;
      }

      public string ConnPath {
        get;
        set;
      }

      public string ConnStatus {
        get;
        set;
      }

      public string DiscoveryStatus {
        get;
        set;
      }

      public string Dn {
        get;
        set;
      }

      public string EpDn {
        get;
        set;
      }

      public string IfRole {
        get;
        set;
      }

      public string IfType {
        get;
        set;
      }

      public ulong LicGP {
        get;
        set;
      }

      public string LicState {
        get;
        set;
      }

      public string Locale {
        get;
        set;
      }

      public string ManagingInst {
        get;
        set;
      }

      public string Model {
        get;
        set;
      }

      public string Name {
        get;
        set;
      }

      public string OperState {
        get;
        set;
      }

      public string OperStateReason {
        get;
        set;
      }

      public uint PeerAggrPortId {
        get;
        set;
      }

      public string PeerChassisId {
        get;
        set;
      }

      public string PeerDn {
        get;
        set;
      }

      public uint PeerPortId {
        get;
        set;
      }

      public uint PeerSlotId {
        get;
        set;
      }

      public uint PortId {
        get;
        set;
      }

      public string Presence {
        get;
        set;
      }

      public string Revision {
        get;
        set;
      }

      public string Serial {
        get;
        set;
      }

      public string SlotAdminState {
        get;
        set;
      }

      public string SwitchId {
        get;
        set;
      }

      public string Transport {
        get;
        set;
      }

      public string Type {
        get;
        set;
      }

      public string Vendor {
        get;
        set;
      }

      public SwitchParameter Hierarchy {
        get;
        set;
      }

      public string Filter {
        get;
        set;
      }

      public Hashtable XtraProperty {
        get;
        set;
      }

    }

    /// <summary>
    /// Builds a new args object for each call and copies the parameter-set name. For every
    /// parameter reported as bound, it copies the value and ORs in its flag. For example, -SlotId 2
    /// -Name s1 sets bits 1 and 18, so BoundParameters becomes 2 | 262144 = 262146.
    /// </summary>
    protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
      GetUcsCentralFabricEnclosureSlotEpArgs args = new GetUcsCentralFabricEnclosureSlotEpArgs();
      args.ParameterSetName = this.ParameterSetName;

      // set each arg flag if the user has specified the property

      if (IsBound("FabricChassisEp")) {
        args.FabricChassisEp = FabricChassisEp;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_FABRIC_CHASSIS_EP;
      } 
      // The string passed to IsBound has to be the exact parameter name. With a different name the
      // flag would stay clear and that condition would be dropped without any error.
      if (IsBound("SlotId")) {
        args.SlotId = SlotId;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_SLOT_ID;
      } 
      if (IsBound("AdminState")) {
        args.AdminState = AdminState;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_ADMIN_STATE;
      } 
      if (IsBound("AggrPortId")) {
        args.AggrPortId = AggrPortId;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_AGGR_PORT_ID;
      } 
      if (IsBound("AutoNegotiate")) {
        args.AutoNegotiate = AutoNegotiate;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_AUTO_NEGOTIATE;
      } 
      if (IsBound("ChassisId")) {
        args.ChassisId = ChassisId;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_CHASSIS_ID;
      } 
      if (IsBound("ConnPath")) {
        args.ConnPath = ConnPath;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_CONN_PATH;
      } 
      if (IsBound("ConnStatus")) {
        args.ConnStatus = ConnStatus;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_CONN_STATUS;
      } 
      if (IsBound("DiscoveryStatus")) {
        args.DiscoveryStatus = DiscoveryStatus;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_DISCOVERY_STATUS;
      } 
      if (IsBound("Dn")) {
        args.Dn = Dn;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_DN;
      } 
      if (IsBound("EpDn")) {
        args.EpDn = EpDn;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_EP_DN;
      } 
      if (IsBound("IfRole")) {
        args.IfRole = IfRole;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_IF_ROLE;
      } 
      if (IsBound("IfType")) {
        args.IfType = IfType;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_IF_TYPE;
      } 
      if (IsBound("LicGP")) {
        args.LicGP = LicGP;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_LIC_GP;
      } 
      if (IsBound("LicState")) {
        args.LicState = LicState;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_LIC_STATE;
      } 
      if (IsBound("Locale")) {
        args.Locale = Locale;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_LOCALE;
      } 
      if (IsBound("ManagingInst")) {
        args.ManagingInst = ManagingInst;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_MANAGING_INST;
      } 
      if (IsBound("Model")) {
        args.Model = Model;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_MODEL;
      } 
      if (IsBound("Name")) {
        args.Name = Name;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_NAME;
      } 
      if (IsBound("OperState")) {
        args.OperState = OperState;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_OPER_STATE;
      } 
      if (IsBound("OperStateReason")) {
        args.OperStateReason = OperStateReason;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_OPER_STATE_REASON;
      } 
      if (IsBound("PeerAggrPortId")) {
        args.PeerAggrPortId = PeerAggrPortId;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PEER_AGGR_PORT_ID;
      } 
      if (IsBound("PeerChassisId")) {
        args.PeerChassisId = PeerChassisId;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PEER_CHASSIS_ID;
      } 
      if (IsBound("PeerDn")) {
        args.PeerDn = PeerDn;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PEER_DN;
      } 
      if (IsBound("PeerPortId")) {
        args.PeerPortId = PeerPortId;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PEER_PORT_ID;
      } 
      if (IsBound("PeerSlotId")) {
        args.PeerSlotId = PeerSlotId;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PEER_SLOT_ID;
      } 
      if (IsBound("PortId")) {
        args.PortId = PortId;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PORT_ID;
      } 
      if (IsBound("Presence")) {
        args.Presence = Presence;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PRESENCE;
      } 
      if (IsBound("Revision")) {
        args.Revision = Revision;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_REVISION;
      } 
      if (IsBound("Serial")) {
        args.Serial = Serial;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_SERIAL;
      } 
      if (IsBound("SlotAdminState")) {
        args.SlotAdminState = SlotAdminState;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_SLOT_ADMIN_STATE;
      } 
      if (IsBound("SwitchId")) {
        args.SwitchId = SwitchId;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_SWITCH_ID;
      } 
      if (IsBound("Transport")) {
        args.Transport = Transport;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_TRANSPORT;
      } 
      if (IsBound("Type")) {
        args.Type = Type;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_TYPE;
      } 
      if (IsBound("Vendor")) {
        args.Vendor = Vendor;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_VENDOR;
      } 
      if (IsBound("Hierarchy")) {
        args.Hierarchy = Hierarchy;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_HIERARCHY;
      } 
      if (IsBound("Filter")) {
        args.Filter = Filter;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_FILTER;
      } 
      if (IsBound("XtraProperty")) {
        args.XtraProperty = XtraProperty;
        args.BoundParameters |= GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_XTRA_PROPERTY;
      } 

      // ProcessUcsTask later casts each entry back to this same args type.
      return args;   
    }

    /// <summary>
    /// Attempt to get a handle by deducting it from the arguments to the cmdlet. This must be overridden by
    /// the individual cmdlets. If they cannot determine the UcsHandle from the arguments, this should return
    /// null.
    /// </summary>
    /// <returns>a handle if the implementing cmdlet can determine which ucs instance to use based on the arguments</returns>
    protected override BaseHandle[] DeductUcsHandle() {
      // A handle is derived only from the parent object. With no parent, or a parent whose
      // GetHandle returns null, this returns null; arguments such as Dn are not used to find a
      // handle.
      if ((FabricChassisEp != null) && (FabricChassisEp.GetHandle() != null)) {
        return new BaseHandle[] { FabricChassisEp.GetHandle() };
      }
      else {
        return null;
      }
    }

    /// <summary>
    /// Every invocation is classified as a Get task, whatever the handle or arguments are.
    /// </summary>
    protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
      return UcsTaskType.Get;
    }

    /// <summary>
    /// Process a UCS task. This must be overridden by the deriving cmdlet. This method is what defines what this
    /// cmdlet actually does to perform its task. When this method is called, either the primary handle or the alias
    /// handles have been validated to be valid.
    /// </summary>
    /// <param name="task">empty task instance to be run asynchronously or synchronously depending on the command line options</param>
    /// <param name="hUcs">handles to the UCS instances on which to perform the task</param>
    /// <param name="cmdletArgs">arguments to the cmdlet provided by the cmdlets framework - this is essentially the command line arguments and the bound parameter flags</param>
    protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
      // Delegates to the static ProcessUcsTask and passes the instance's control block cb, whose
      // DumpXml value ends up in the request.
      ProcessUcsTask(task, hUcs, cmdletArgs, cb);
    }

    #endregion

    #region task processing


    /// <summary>
    /// Builds one filter tree from all args entries and issues a single query. With one entry
    /// binding -SlotId 1 and another binding -SlotId 2 -Name x, the tree before component-limit
    /// handling is FilterFilter(Or(slotId=1, And(slotId=2, name=x))).
    /// </summary>
    protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
      // Collects one branch per args entry across the loop; the branches are ORed together, so
      // results matching any entry are returned.
      OrFilter orFilter = new OrFilter();

      foreach (var baseArgs in cmdletArgs) {
        // Each entry is expected to be the args type produced by GetCmdletArgs.
        var args = baseArgs as GetUcsCentralFabricEnclosureSlotEpArgs;

        // Stays null unless a parent was bound, and a null or empty value skips the parent
        // wildcard condition below.
        string parentDN = null;
        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_FABRIC_CHASSIS_EP)) {
      
          parentDN = args.FabricChassisEp.Dn;
        }

        // A fresh AND for each entry keeps one entry's conditions from mixing with another entry's
        // conditions.
        AndFilter andFilter = new AndFilter();

        // Each bound property adds one EqFilter on class fabricEnclosureSlotEp. The Property
        // strings here are the lower-camel names sent to the server, and the values are the
        // parameter text as given.
        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_ADMIN_STATE)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "adminState",
              Value = args.AdminState.ToString() 
            }        
          );
        }

        // Numeric values go through ToString, so an AggrPortId of 12 is sent as "12".
        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_AGGR_PORT_ID)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "aggrPortId",
              Value = args.AggrPortId.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_AUTO_NEGOTIATE)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "autoNegotiate",
              Value = args.AutoNegotiate.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_CHASSIS_ID)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "chassisId",
              Value = args.ChassisId.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_CONN_PATH)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "connPath",
              Value = args.ConnPath.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_CONN_STATUS)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "connStatus",
              Value = args.ConnStatus.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_DISCOVERY_STATUS)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "discoveryStatus",
              Value = args.DiscoveryStatus.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_DN)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "dn",
              Value = args.Dn.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_EP_DN)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "epDn",
              Value = args.EpDn.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_IF_ROLE)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "ifRole",
              Value = args.IfRole.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_IF_TYPE)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "ifType",
              Value = args.IfType.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_LIC_GP)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "licGP",
              Value = args.LicGP.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_LIC_STATE)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "licState",
              Value = args.LicState.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_LOCALE)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "locale",
              Value = args.Locale.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_MANAGING_INST)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "managingInst",
              Value = args.ManagingInst.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_MODEL)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "model",
              Value = args.Model.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_NAME)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "name",
              Value = args.Name.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_OPER_STATE)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "operState",
              Value = args.OperState.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_OPER_STATE_REASON)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "operStateReason",
              Value = args.OperStateReason.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PEER_AGGR_PORT_ID)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "peerAggrPortId",
              Value = args.PeerAggrPortId.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PEER_CHASSIS_ID)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "peerChassisId",
              Value = args.PeerChassisId.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PEER_DN)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "peerDn",
              Value = args.PeerDn.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PEER_PORT_ID)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "peerPortId",
              Value = args.PeerPortId.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PEER_SLOT_ID)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "peerSlotId",
              Value = args.PeerSlotId.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PORT_ID)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "portId",
              Value = args.PortId.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_PRESENCE)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "presence",
              Value = args.Presence.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_REVISION)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "revision",
              Value = args.Revision.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_SERIAL)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "serial",
              Value = args.Serial.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_SLOT_ADMIN_STATE)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "slotAdminState",
              Value = args.SlotAdminState.ToString() 
            }        
          );
        }

        // The slotId condition is added here, after slotAdminState, even though SlotId has the
        // second flag. Conditions inside one AND hold together whatever order they are added in.
        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_SLOT_ID)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "slotId",
              Value = args.SlotId.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_SWITCH_ID)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "switchId",
              Value = args.SwitchId.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_TRANSPORT)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "transport",
              Value = args.Transport.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_TYPE)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "type",
              Value = args.Type.ToString() 
            }        
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_VENDOR)) {
          andFilter.AddChild(
            new EqFilter() { 
              Class = "fabricEnclosureSlotEp",
              Property = "vendor",
              Value = args.Vendor.ToString() 
            }        
          );
        }

        // Keys are read as strings, and null or empty keys are skipped. Each key is passed through
        // CmdletUtils.FirstCharLower to form the property name, and a null value becomes "", so a
        // key mapped to $null produces a condition against the empty string.
        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_XTRA_PROPERTY)) {
          foreach (string p in args.XtraProperty.Keys) {
            if (!string.IsNullOrEmpty(p)) {
              andFilter.AddChild(
                new EqFilter() {
                  Class = "fabricEnclosureSlotEp",
                  Property = CmdletUtils.FirstCharLower(p),
                  Value = args.XtraProperty[p] == null ? "" : args.XtraProperty[p].ToString()
                }
              );
            }
          }
        }

        // parent dn filter
        if (!string.IsNullOrEmpty(parentDN)) {
          // The value is a regular expression. Regex.Escape neutralises metacharacters in the
          // parent DN, '^' anchors the match at the start, and the trailing '/' requires a further
          // path segment. A parent DN of a.b therefore gives ^a\.b/, which requires a DN that
          // starts with a.b/.
          andFilter.AddChild(
            new WcardFilter() {
              Class = "fabricEnclosureSlotEp",
              Property = "dn",
              Value = "^" + Regex.Escape(parentDN) + "/"
            }
          );
        }

        if (args.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_FILTER)) {
          // The user's string is parsed for this class and then passed through FixFilter before it
          // joins the AND, so it can combine with any of the parameter conditions above.
          AbstractFilter f = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricEnclosureSlotEp");
          CmdletUtils.FixFilter(f, "fabricEnclosureSlotEp");
          andFilter.AddChild(f);
        }

        // Two or more conditions are passed through HandleFilterMaxComponentLimit with the
        // connection handle before going into the OR. A single condition goes into the OR on its
        // own, which avoids a one-child AND. An entry with zero conditions adds no branch.
        if (andFilter.GetChildCount() > 1) {
          orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
        } else if (andFilter.GetChildCount() == 1) {
          foreach(AbstractFilter f in andFilter.GetChild<AbstractFilter>()) {
            orFilter.AddChild(f);
          }
        }

      }

      // convert the global filter into a "filter" instance
      FilterFilter filter = null;
      // The same collapse is repeated at the top. An OR with several branches is limit-checked and
      // wrapped, a single branch goes straight into the FilterFilter, and with no branches filter
      // stays null, so the request is sent without a filter.
      if (orFilter.GetChildCount() > 1) {
        filter = new FilterFilter();
        filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
      } else if (orFilter.GetChildCount() == 1) {
        filter = new FilterFilter();
        foreach (AbstractFilter f in orFilter.GetChild<AbstractFilter>()) {
          filter.AddChild(f);  
        }
      }

      // Only the first entry's Hierarchy flag is read; the Hierarchy values of later entries do
      // not affect the single request.
      var resolveArgs = cmdletArgs[0] as GetUcsCentralFabricEnclosureSlotEpArgs;
      // The hierarchy flag goes to the server as the string "true" or "false". The flag is set
      // whenever the switch is bound.
      ConfigResolveClass configResolveClass =
        MethodFactory.ConfigResolveClass(hUcs, "fabricEnclosureSlotEp", filter,
        resolveArgs.IsBound(GetUcsCentralFabricEnclosureSlotEpArgs.ARGS_PARAM_HIERARCHY)? "true" : "false",
        cb.DumpXml, null, null, 0, 0);

      // Passes the prepared request, the task and the control block to
      // CmdletUtils.HandleConfigResolveClass, with FabricEnclosureSlotEp as the type argument.
      CmdletUtils.HandleConfigResolveClass<FabricEnclosureSlotEp>(task, hUcs, configResolveClass, cb); 
    }



    #endregion
  } // class GetUcsCentralFabricEnclosureSlotEp
} // namespace Calranex.UcsCentral.Cmdlets
