/*
 * Defines a read-only PowerShell cmdlet that queries a UCS Central handle for managed objects of
 * class vnicIniGrpFcIf. GetCmdletArgs copies the bound parameters into a
 * GetUcsCentralVnicIniGrpFcIfArgs object, whose BoundParameters bit mask records which ones were
 * given. When a VnicIniGrpFc is piped in, DeductUcsHandle can take the handle from it. ProcessUcs
 * passes the args array to the static ProcessUcsTask. That method turns each entry into an AND of
 * equality, parent-dn wildcard and user-filter conditions, ORs the entries together, wraps them in
 * a FilterFilter, and makes one ConfigResolveClass call whose response goes to
 * CmdletUtils.HandleConfigResolveClass.
 */
namespace Calranex.UcsCentral.Cmdlets
{
using System;
using System.Collections;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Text.RegularExpressions;
using System.Xml.Schema;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
	/// <summary>
	///  Retrieve the Initiator Group Vnets.
	/// <para>
	///  Get-UcsCentralVnicIniGrpFcIf cmdlet helps retrieve information 
	///  managed object vnicIniGrpFcIf 
	/// </para>
	/// </summary>
	/// <example>
	///   <code>PS C:\> Get-UcsCentralVnicIniGrpFcIf</code>
	///   <para>
	///   Gets all the managed objects of type vnicIniGrpFcIf.
	///   </para>
	/// </example>
	/// <example>
	///   <code>PS C:\> Get-UcsCentralVnicIniGrpFcIf -Name "VALUE"</code>
	///   <para>
	///   Gets managed object VnicIniGrpFcIf with matching name.
	///   </para>
	/// </example>
	/// <example>
	///   <code>PS C:\> Get-UcsCentralVnicIniGrpFcIf -Filter "Name -cmatch VALUE"</code>
	///   <para>
	///   Key Value could be a part of managed object name to filter the results.
	///   </para>
	/// </example>
	///
	[Cmdlet(VerbsCommon.Get, "UcsCentralVnicIniGrpFcIf", DefaultParameterSetName = "All")]
	[OutputType(new[]{ typeof(VnicIniGrpFcIf), typeof(ManagedObject)})]
	public class GetUcsCentralVnicIniGrpFcIf: UcsCentralConnCmdlet
	{
		#region Constructor

        // Parameterless constructor that only chains to the UcsCentralConnCmdlet base. PowerShell
        // creates cmdlet instances through a public parameterless constructor, so this signature
        // must stay as it is.
        public GetUcsCentralVnicIniGrpFcIf()
            : base()
        {
        }


		#endregion //Constructor

		#region Local Vars

		// Same verb string as the one given to the Cmdlet attribute on the class; keep the two in
		// step if either changes.
		const string VERB = "Get";
		// Noun half of the command name, matching the Cmdlet attribute, so the full command is
		// Get-UcsCentralVnicIniGrpFcIf.
		const string NOUN = "UcsCentralVnicIniGrpFcIf";
		// Snapshot of the bound parameters that ProcessUcsTask reads. Each ARGS_PARAM_ constant is
		// a distinct power of two from 0x1 to 0x20000, one per parameter. GetCmdletArgs ORs a
		// constant into BoundParameters whenever it copies that parameter, and ProcessUcsTask
		// passes the same constants to IsBound. For example, binding Name and Vnet gives 0x2 |
		// 0x4000 = 0x4002. A new parameter needs the next free bit, 0x40000, so that it does not
		// share a bit with an existing one.
		protected class GetUcsCentralVnicIniGrpFcIfArgs: UcsCmdletArgs
		{
		    /// <summary>
		    /// Must equal the DefaultParameterSetName in the Cmdlet attribute; this is the set in
		    /// use when no VnicIniGrpFc is supplied.
		    /// </summary>
		    public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Names the parameter set in which VnicIniGrpFc is mandatory; the Parameter attribute
            /// on that property refers to this constant.
            /// </summary>
            public const string ARGS_PARAM_SET_VNIC_INI_GRP_FC = "VnicIniGrpFc";
		    /// <summary>
		    /// VnicIniGrpFc
		    /// </summary>
		    public const ulong ARGS_PARAM_VNIC_INI_GRP_FC = 0x1UL;
		    /// <summary>
		    /// Name
		    /// </summary>
		    public const ulong ARGS_PARAM_NAME = 0x2UL;
		    /// <summary>
		    /// ConfigQualifier
		    /// </summary>
		    public const ulong ARGS_PARAM_CONFIG_QUALIFIER = 0x4UL;
		    /// <summary>
		    /// Dn
		    /// </summary>
		    public const ulong ARGS_PARAM_DN = 0x8UL;
		    /// <summary>
		    /// OperPrimaryVnetDn
		    /// </summary>
		    public const ulong ARGS_PARAM_OPER_PRIMARY_VNET_DN = 0x10UL;
		    /// <summary>
		    /// OperPrimaryVnetName
		    /// </summary>
		    public const ulong ARGS_PARAM_OPER_PRIMARY_VNET_NAME = 0x20UL;
		    /// <summary>
		    /// OperState
		    /// </summary>
		    public const ulong ARGS_PARAM_OPER_STATE = 0x40UL;
		    /// <summary>
		    /// OperVnetDn
		    /// </summary>
		    public const ulong ARGS_PARAM_OPER_VNET_DN = 0x80UL;
		    /// <summary>
		    /// OperVnetName
		    /// </summary>
		    public const ulong ARGS_PARAM_OPER_VNET_NAME = 0x100UL;
		    /// <summary>
		    /// Owner
		    /// </summary>
		    public const ulong ARGS_PARAM_OWNER = 0x200UL;
		    /// <summary>
		    /// PubNwId
		    /// </summary>
		    public const ulong ARGS_PARAM_PUB_NW_ID = 0x400UL;
		    /// <summary>
		    /// Sharing
		    /// </summary>
		    public const ulong ARGS_PARAM_SHARING = 0x800UL;
		    /// <summary>
		    /// SwitchId
		    /// </summary>
		    public const ulong ARGS_PARAM_SWITCH_ID = 0x1000UL;
		    /// <summary>
		    /// Type
		    /// </summary>
		    public const ulong ARGS_PARAM_TYPE = 0x2000UL;
		    /// <summary>
		    /// Vnet
		    /// </summary>
		    public const ulong ARGS_PARAM_VNET = 0x4000UL;
		    /// <summary>
		    /// Hierarchy
		    /// </summary>
		    public const ulong ARGS_PARAM_HIERARCHY = 0x8000UL;
		    /// <summary>
		    /// Filter
		    /// </summary>
		    public const ulong ARGS_PARAM_FILTER = 0x10000UL;
		    /// <summary>
		    /// XtraProperty
		    /// </summary>
		    public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x20000UL;
            /// <summary>
            /// VnicIniGrpFc
            /// </summary>
            public VnicIniGrpFc VnicIniGrpFc {get; set;}
            /// <summary>
            /// Name
            /// </summary>
            public String Name {get; set;}
            /// <summary>
            /// ConfigQualifier
            /// </summary>
            public String ConfigQualifier {get; set;}
            /// <summary>
            /// Dn
            /// </summary>
            public String Dn {get; set;}
            /// <summary>
            /// OperPrimaryVnetDn
            /// </summary>
            public String OperPrimaryVnetDn {get; set;}
            /// <summary>
            /// OperPrimaryVnetName
            /// </summary>
            public String OperPrimaryVnetName {get; set;}
            /// <summary>
            /// OperState
            /// </summary>
            public String OperState {get; set;}
            /// <summary>
            /// OperVnetDn
            /// </summary>
            public String OperVnetDn {get; set;}
            /// <summary>
            /// OperVnetName
            /// </summary>
            public String OperVnetName {get; set;}
            /// <summary>
            /// Owner
            /// </summary>
            public String Owner {get; set;}
            /// <summary>
            /// PubNwId
            /// </summary>
            public UInt32 PubNwId {get; set;}
            /// <summary>
            /// Sharing
            /// </summary>
            public String Sharing {get; set;}
            /// <summary>
            /// SwitchId
            /// </summary>
            public String SwitchId {get; set;}
            /// <summary>
            /// Type
            /// </summary>
            public String Type {get; set;}
            /// <summary>
            /// Vnet
            /// </summary>
            public UInt32 Vnet {get; set;}
            /// <summary>
            /// Hierarchy
            /// </summary>
            public SwitchParameter Hierarchy {get; set;}
            /// <summary>
            /// Filter
            /// </summary>
            public String Filter {get; set;}
            /// <summary>
            /// XtraProperty
            /// </summary>
            public Hashtable XtraProperty {get; set;}
		}
		#endregion //Local Vars

        #region Cmdlet Parameters

        #region Parameter VnicIniGrpFc

        // Backing field for the parent object. GetCmdletArgs copies it, and DeductUcsHandle also
        // reads it directly to pick the handle.
        private VnicIniGrpFc vnicIniGrpFc;
        // Mandatory only within the VnicIniGrpFc set and accepted from the pipeline by value, so
        // piping a VnicIniGrpFc object selects that set. ProcessUcsTask then limits results to
        // objects whose dn lies under the piped object's dn.
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_SET_VNIC_INI_GRP_FC)]
        public VnicIniGrpFc VnicIniGrpFc
        {
          get 
          { 
              return vnicIniGrpFc;
          }
          set 
          { 
              vnicIniGrpFc = value;
          }
        }
		#endregion //Parameter VnicIniGrpFc

        #region Parameter Name

        private string name;
		// Positional at index 1. The pattern below limits it to 1 to 32 characters drawn from
		// hyphen, dot, colon, underscore, ASCII letters and digits. A value such as "fc-a" passes,
		// while an empty string or one containing a space or a slash is rejected before any query
		// is built.
		[Parameter(Position = 1)]
        [ValidatePatternAttribute("^[\\-\\.:_a-zA-Z0-9]{1,32}$")]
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
		#endregion //Parameter Name

        #region Parameter ConfigQualifier

        // Backing field for ConfigQualifier. The ValidateSet below sets IgnoreCase to false, so
        // values are matched case-sensitively: "defaultValue" is accepted but "Defaultvalue" is
        // rejected. The chosen string is sent unchanged as the configQualifier equality value.
        private string configQualifier;
		/// <summary>
		/// Valid Values:
		///  <br/> "adaptor-fcoe-capability" - 
		///  <br/> "adaptor-protected-eth-capability" - 
		///  <br/> "adaptor-requirement" - 
		///  <br/> "connection-placement" - 
		///  <br/> "defaultValue" - value not set
		///  <br/> "duplicate-vnic-cdn-name" - 
		///  <br/> "dynamic-vf-vnic" - 
		///  <br/> "fcoe-capacity" - 
		///  <br/> "inaccessible-vlan" - 
		///  <br/> "insufficient-roce-resources" - 
		///  <br/> "insufficient-vhba-capacity" - 
		///  <br/> "insufficient-vnic-capacity" - 
		///  <br/> "invalid-wwn" - 
		///  <br/> "mac-derivation-virtualized-port" - 
		///  <br/> "missing-ipv4-addr" - 
		///  <br/> "missing-ipv4-inband-mgmt-addr" - 
		///  <br/> "missing-ipv6-inband-mgmt-addr" - 
		///  <br/> "missing-primary-vlan" - 
		///  <br/> "not-applicable" - 
		///  <br/> "pinned-target-misconfig" - 
		///  <br/> "pinning-vlan-mismatch" - 
		///  <br/> "redundancy-vnic-not-in-pair" - 
		///  <br/> "redundancy-vnicpair-not-in-sync" - 
		///  <br/> "service-profile-virtualization-conflict" - 
		///  <br/> "soft-pinning-vlan-mismatch" - 
		///  <br/> "unable-to-update-fenvezo" - 
		///  <br/> "unassociated-vlan" - 
		///  <br/> "ungrouped-domain" - 
		///  <br/> "unresolved-remote-vlan-name" - 
		///  <br/> "unresolved-remote-vsan-name" - 
		///  <br/> "unresolved-vlan-name" - 
		///  <br/> "unresolved-vsan-name" - 
		///  <br/> "unsupported-adaptor-for-vnic-cdn" - 
		///  <br/> "unsupported-nvgre" - 
		///  <br/> "unsupported-nvgre-dynamic-vnic" - 
		///  <br/> "unsupported-nvgre-netflow" - 
		///  <br/> "unsupported-nvgre-usnic" - 
		///  <br/> "unsupported-nvgre-vmq" - 
		///  <br/> "unsupported-roce" - 
		///  <br/> "unsupported-roce-netflow" - 
		///  <br/> "unsupported-roce-nvgre" - 
		///  <br/> "unsupported-roce-properties" - 
		///  <br/> "unsupported-roce-usnic" - 
		///  <br/> "unsupported-roce-vmq" - 
		///  <br/> "unsupported-roce-vxlan" - 
		///  <br/> "unsupported-vmq-resources" - 
		///  <br/> "unsupported-vxlan" - 
		///  <br/> "unsupported-vxlan-dynamic-vnic" - 
		///  <br/> "unsupported-vxlan-netflow" - 
		///  <br/> "unsupported-vxlan-usnic" - 
		///  <br/> "unsupported-vxlan-vmq" - 
		///  <br/> "vfc-vnic-pvlan-conflict" - 
		///  <br/> "vif-resources-overprovisioned" - 
		///  <br/> "virtualization-not-supported" - 
		///  <br/> "vnic-not-ha-ready" - 
		///  <br/> "vnic-vcon-provisioning-change" - 
		///  <br/> "vnic-virtualization-conflict" - 
		///  <br/> "vnic-virtualization-netflow-conflict" - 
		///  <br/> "vnic-vlan-assignment-error" - 
		///  <br/> "wwpn-assignment" - 
		///  <br/> "wwpn-derivation-virtualized-port" 
		/// </summary>
		[Parameter, ValidateSet(
            "adaptor-fcoe-capability", 
            "adaptor-protected-eth-capability", 
            "adaptor-requirement", 
            "connection-placement", 
            "defaultValue", 
            "duplicate-vnic-cdn-name", 
            "dynamic-vf-vnic", 
            "fcoe-capacity", 
            "inaccessible-vlan", 
            "insufficient-roce-resources", 
            "insufficient-vhba-capacity", 
            "insufficient-vnic-capacity", 
            "invalid-wwn", 
            "mac-derivation-virtualized-port", 
            "missing-ipv4-addr", 
            "missing-ipv4-inband-mgmt-addr", 
            "missing-ipv6-inband-mgmt-addr", 
            "missing-primary-vlan", 
            "not-applicable", 
            "pinned-target-misconfig", 
            "pinning-vlan-mismatch", 
            "redundancy-vnic-not-in-pair", 
            "redundancy-vnicpair-not-in-sync", 
            "service-profile-virtualization-conflict", 
            "soft-pinning-vlan-mismatch", 
            "unable-to-update-fenvezo", 
            "unassociated-vlan", 
            "ungrouped-domain", 
            "unresolved-remote-vlan-name", 
            "unresolved-remote-vsan-name", 
            "unresolved-vlan-name", 
            "unresolved-vsan-name", 
            "unsupported-adaptor-for-vnic-cdn", 
            "unsupported-nvgre", 
            "unsupported-nvgre-dynamic-vnic", 
            "unsupported-nvgre-netflow", 
            "unsupported-nvgre-usnic", 
            "unsupported-nvgre-vmq", 
            "unsupported-roce", 
            "unsupported-roce-netflow", 
            "unsupported-roce-nvgre", 
            "unsupported-roce-properties", 
            "unsupported-roce-usnic", 
            "unsupported-roce-vmq", 
            "unsupported-roce-vxlan", 
            "unsupported-vmq-resources", 
            "unsupported-vxlan", 
            "unsupported-vxlan-dynamic-vnic", 
            "unsupported-vxlan-netflow", 
            "unsupported-vxlan-usnic", 
            "unsupported-vxlan-vmq", 
            "vfc-vnic-pvlan-conflict", 
            "vif-resources-overprovisioned", 
            "virtualization-not-supported", 
            "vnic-not-ha-ready", 
            "vnic-vcon-provisioning-change", 
            "vnic-virtualization-conflict", 
            "vnic-virtualization-netflow-conflict", 
            "vnic-vlan-assignment-error", 
            "wwpn-assignment", 
            "wwpn-derivation-virtualized-port",
            IgnoreCase = false
        )]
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
		#endregion //Parameter ConfigQualifier

        #region Parameter Dn

        private string dn;
		// Any string of up to 256 characters is accepted, including an empty one. When bound it
		// becomes an exact equality match on dn, separate from the prefix match that a piped
		// VnicIniGrpFc produces.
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
		#endregion //Parameter Dn

        #region Parameter OperPrimaryVnetDn

        private string operPrimaryVnetDn;
		// Length is capped at 256 like the other dn-valued parameters; when bound it is matched
		// exactly against operPrimaryVnetDn.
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
		#endregion //Parameter OperPrimaryVnetDn

        #region Parameter OperPrimaryVnetName

        private string operPrimaryVnetName;
		// Has no validation attribute, so any string, empty included, becomes the
		// operPrimaryVnetName equality value when bound.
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
		#endregion //Parameter OperPrimaryVnetName

        #region Parameter OperState

        // Backing field for OperState. The four allowed states are compared case-sensitively, so
        // "Up" is refused and only "up" can be sent.
        private string operState;
		/// <summary>
		/// Valid Values:
		///  <br/> "down" - 
		///  <br/> "failed" - 
		///  <br/> "indeterminate" - 
		///  <br/> "up" - 
		/// </summary>
		[Parameter, ValidateSet(
            "down", 
            "failed", 
            "indeterminate", 
            "up",
            IgnoreCase = false
        )]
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
		#endregion //Parameter OperState

        #region Parameter OperVnetDn

        private string operVnetDn;
		// Up to 256 characters; when bound it is matched exactly against operVnetDn.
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
		#endregion //Parameter OperVnetDn

        #region Parameter OperVnetName

        private string operVnetName;
		// Unvalidated string that is matched exactly against operVnetName when bound.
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
		#endregion //Parameter OperVnetName

        #region Parameter Owner

        // Backing field for Owner. The allowed values are case-sensitive, and "conn_policy" uses
        // an underscore where most other values in this file use hyphens, so it must be typed
        // exactly as listed.
        private string owner;
		/// <summary>
		/// Valid Values:
		///  <br/> "conn_policy" - it was created from a connectivity policy.
		///  <br/> "logical" - 
		///  <br/> "physical" - 
		///  <br/> "policy" - 
		///  <br/> "unknown" - 
		/// </summary>
		[Parameter, ValidateSet(
            "conn_policy", 
            "logical", 
            "physical", 
            "policy", 
            "unknown",
            IgnoreCase = false
        )]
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
		#endregion //Parameter Owner

        #region Parameter PubNwId

        private UInt32 pubNwId;
		// A value type, so it reads 0 until set. The filter depends on the bound bit rather than
		// on the value, which means an explicit -PubNwId 0 still filters for pubNwId equal to "0".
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
		#endregion //Parameter PubNwId

        #region Parameter Sharing

        // Backing field for Sharing; the accepted values are case-sensitive and are sent as-is as
        // the sharing equality value.
        private string sharing;
		/// <summary>
		/// <para>
		/// Sharing
		/// </para>
		/// Valid Values:
		///  <br/> "community" - 
		///  <br/> "isolated" - 
		///  <br/> "none" - 
		///  <br/> "primary" - 
		/// </summary>
		[Parameter, ValidateSet(
            "community", 
            "isolated", 
            "none", 
            "primary",
            IgnoreCase = false
        )]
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
		#endregion //Parameter Sharing

        #region Parameter SwitchId

        // Backing field for SwitchId. Case matters in both directions: "A", "B" and "NONE" are
        // upper case while "mgmt" is lower case, and with IgnoreCase false any other spelling is
        // rejected.
        private string switchId;
		/// <summary>
		/// Valid Values:
		///  <br/> "A" - fabric A
		///  <br/> "B" - fabric B
		///  <br/> "NONE" - not assigned to a fabric
		///  <br/> "mgmt" - fabric management
		/// </summary>
		[Parameter, ValidateSet(
            "A", 
            "B", 
            "NONE", 
            "mgmt",
            IgnoreCase = false
        )]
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
		#endregion //Parameter SwitchId

        #region Parameter Type

        // Backing field for Type; every listed interface type is accepted and sent unchanged as
        // the type equality value.
        private string type;
		/// <summary>
		/// Valid Values:
		///  <br/> "ether" - ethernet
		///  <br/> "fc" - Fibre Channel
		///  <br/> "ipc" - Inter-Process Communication
		///  <br/> "scsi" - Small Computer System Interface
		///  <br/> "unknown" - 
		/// </summary>
		[Parameter, ValidateSet(
            "ether", 
            "fc", 
            "ipc", 
            "scsi", 
            "unknown",
            IgnoreCase = false
        )]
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
		#endregion //Parameter Type

        #region Parameter Vnet

        private UInt32 vnet;
		// ValidateRange rejects values outside 1 to 4093 before the cmdlet runs, so the field's
		// default of 0 can only remain when Vnet is unbound, and then no vnet condition is added.
		// A bound 100 becomes the string "100" in the filter.
		[Parameter, ValidateRange(
			1,
			4093
        )]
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
		#endregion //Parameter Vnet

        #region Parameter Hierarchy

        // Only whether this switch was bound is passed on. See the resolve call in
        // ProcessUcsTask.
        private SwitchParameter hierarchy;
		[Parameter]				
        public SwitchParameter Hierarchy
        {
          get 
          { 
              return hierarchy;
          }
          set 
          { 
              hierarchy = value;
          }
        }
		#endregion //Parameter Hierarchy

        #region Parameter Filter

        // Backing field for Filter, a text expression such as "Name -cmatch VALUE". ProcessUcsTask
        // converts it with CmdletUtils.ConvertToAbstractFilter and ANDs it with the
        // parameter-based conditions rather than replacing them.
        private string filter;
		/// <summary>
		/// <para>
		/// Specifies a filter to be applied
		/// </para>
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
		#endregion //Parameter Filter

        #region Parameter XtraProperty

        // Backing field for XtraProperty, where each key names one extra property to match
        // exactly. Null or empty keys are skipped, and a null value is matched as an empty string.
        private Hashtable xtraProperty;
		/// <summary>
		/// <para>
		/// For adding extra properties
		/// </para>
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
		#endregion //Parameter XtraProperty

        #endregion // Cmdlet Parameters

        #region Cmdlet overrides


        /// <summary>
        /// Returns the type of work for the cmdlet
        /// </summary>
        /// <param name="hUcs">Ucs Handle</param>
        /// <param name="cmdletArgs">Cmdlet specific parameters</param>
        /// <returns>Type of work for the cmdlet; for example; READ_ONLY, LOCAL_ONLY etc.</returns>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
			// The cmdlet only queries, so it reports READ_ONLY whatever handle or arguments it is
			// given.
			return UcsTaskType.READ_ONLY;
        }

		/// <summary>
		/// Interface method to be implemented by all cmdlets that would get the work done for the cmdlet
		/// </summary>
		/// <param name="hUcs">Ucs Handle</param>
		///<param name="task">UcsTask on which work is to be done. The task wraps command that needs
		/// to be executed and results from execution of the task</param>
        /// <param name="cmdletArgs">Cmdlet specific parameters</param>
	    /// <param name="cb"> Control block for different control parameters from cmdlets.</param>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, Calranex.Ucs.Core.Cmdlets.UcsControlBlock cb)
        {
           // Collects one condition group per args entry. The entries are alternatives, so the
           // final query accepts an object that satisfies any one of them.
           OrFilter orFilter = new OrFilter();
            // Each entry gets its own AndFilter, so conditions from different entries never
            // combine with one another.
            foreach (UcsCmdletArgs IterCmdletArgs in cmdletArgs)
            {                
                 // GetCmdletArgs in this class builds this type; IsBound below is called on the
                 // result of the cast.
                 GetUcsCentralVnicIniGrpFcIfArgs cmdArgs = IterCmdletArgs as GetUcsCentralVnicIniGrpFcIfArgs;
                 // Stays null unless a parent object was supplied, which keeps the dn-prefix
                 // condition out of queries in the All parameter set.
                 string inDn = null;
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_VNIC_INI_GRP_FC))
                 {
 				   // The parent's dn is read through ManagedObject. It is used only after all
 				   // equality conditions have been added, to restrict results to that parent's
 				   // children.
 				   inDn = ((ManagedObject)cmdArgs.VnicIniGrpFc).Dn;
                 }
                 // Every bound parameter below adds one child. Once the group is complete, zero,
                 // one or several children are handled differently.
                 AndFilter andFilter = new AndFilter();
                 // Each block adds an exact match on one vnicIniGrpFcIf property, and only when
                 // its bit is set, so unbound parameters never add conditions. The property names
                 // here are spelled in camel case, unlike the Pascal-case cmdlet parameters.
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_CONFIG_QUALIFIER))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "configQualifier",
                                            Value = cmdArgs.ConfigQualifier.ToString()
                                        });
                 }
                 // Exact match on the full dn. Combined with a piped parent, both conditions must
                 // hold for an object to match.
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_DN))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "dn",
                                            Value = cmdArgs.Dn.ToString()
                                        });
                 }
                 // The children of an AND all have to hold whatever their order, so these blocks
                 // can be reordered without changing the query's meaning.
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_NAME))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "name",
                                            Value = cmdArgs.Name.ToString()
                                        });
                 }
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_OPER_PRIMARY_VNET_DN))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "operPrimaryVnetDn",
                                            Value = cmdArgs.OperPrimaryVnetDn.ToString()
                                        });
                 }
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_OPER_PRIMARY_VNET_NAME))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "operPrimaryVnetName",
                                            Value = cmdArgs.OperPrimaryVnetName.ToString()
                                        });
                 }
                 // OperState has already been restricted by its ValidateSet, so the value sent is
                 // one of its four lower-case strings.
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_OPER_STATE))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "operState",
                                            Value = cmdArgs.OperState.ToString()
                                        });
                 }
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_OPER_VNET_DN))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "operVnetDn",
                                            Value = cmdArgs.OperVnetDn.ToString()
                                        });
                 }
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_OPER_VNET_NAME))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "operVnetName",
                                            Value = cmdArgs.OperVnetName.ToString()
                                        });
                 }
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_OWNER))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "owner",
                                            Value = cmdArgs.Owner.ToString()
                                        });
                 }
                 // PubNwId is numeric, so its value is turned into decimal text; for example, 5
                 // becomes "5".
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_PUB_NW_ID))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "pubNwId",
                                            Value = cmdArgs.PubNwId.ToString()
                                        });
                 }
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_SHARING))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "sharing",
                                            Value = cmdArgs.Sharing.ToString()
                                        });
                 }                
                 // SwitchId keeps its mixed case exactly as validated, for instance "NONE" or
                 // "mgmt".
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_SWITCH_ID))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "switchId",
                                            Value = cmdArgs.SwitchId.ToString()
                                        });
                 }                
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_TYPE))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "type",
                                            Value = cmdArgs.Type.ToString()
                                        });
                 }                
                 // Vnet has already been range-checked to 1 through 4093 by its ValidateRange, so
                 // the text here is one of those numbers, such as "4093".
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_VNET))
                 {
                     andFilter.AddChild(new EqFilter
                                        {
                                            Class = "vnicIniGrpFcIf",
                                            Property = "vnet",
                                            Value = cmdArgs.Vnet.ToString()
                                        });
                 }
                 // Adds free-form equality conditions for properties that have no dedicated
                 // parameter.
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_XTRA_PROPERTY))
                 {
                    // The foreach casts each Hashtable key to string, so keys must be strings.
                    foreach (string prop in cmdArgs.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped instead of producing a condition with no
                        // property name.
                        if(string.IsNullOrEmpty(prop))
                        {
                            continue;
                        }
                        // The key is passed through CmdletUtils.FirstCharLower before being used
                        // as the property name. A null value is matched as an empty string, and
                        // any other value by its ToString text, so a value of 7 becomes "7".
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "vnicIniGrpFcIf",
                            Property = CmdletUtils.FirstCharLower(prop),
                            Value = (cmdArgs.XtraProperty[prop] == null) ? "" : cmdArgs.XtraProperty[prop].ToString()
                        });
                    }
                 }
                 // Added only for a non-empty parent dn, so a piped object whose Dn is empty adds
                 // no parent restriction.
                 if (!String.IsNullOrEmpty(inDn))
                 {
                    // Builds a regular-expression prefix. Regex.Escape neutralises characters such
                    // as dots, and the trailing slash keeps out siblings with longer names. For
                    // the parent dn "org-root/grp-a.b" the value is "^org-root/grp-a\.b/", which
                    // matches "org-root/grp-a.b/if-1" but neither "org-root/grp-a.bc" nor the
                    // parent itself.
                    andFilter.AddChild(new WcardFilter
                                       {
                                           Class = "vnicIniGrpFcIf",
                                           Property = "dn",
                                           Value = "^" + Regex.Escape(inDn) + "/"
                                       });
                 }
                 // A user Filter is ANDed with the parameter conditions, so -Name combined with
                 // -Filter narrows the result rather than widening it.
                 if (cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_FILTER))
                 {
                    // Parses the filter text into a filter tree for class vnicIniGrpFcIf.
                    var filterFilter = CmdletUtils.ConvertToAbstractFilter(cmdArgs.Filter, "vnicIniGrpFcIf");
                    // Adjusts the parsed tree for class vnicIniGrpFcIf before it joins the AND
                    // group. Its result is not kept, so only the changes it makes to filterFilter
                    // itself matter.
                    CmdletUtils.FixFilter(filterFilter, "vnicIniGrpFcIf");
                    andFilter.AddChild(filterFilter);
                 }
                 // With two or more conditions, the AND group goes through
                 // CmdletUtils.HandleFilterMaxComponentLimit with the handle before joining the
                 // OR. With exactly one, the lone child is moved up and the AND wrapper is
                 // dropped. With none, the entry adds nothing to the OR. For example, -Name with
                 // -OperState takes the first branch, while -Name alone takes the second.
                 if (andFilter.GetChildCount() > 1)
                 {
                   orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                 }
                 else if (andFilter.GetChildCount() == 1)
                 {
                        // Lifts the single child straight into the OR, so the query does not carry
                        // an AND with only one member.
                        foreach (var filter in andFilter.GetChild<AbstractFilter>()) { orFilter.AddChild( filter ); }
                 }
            }
            {
               // Stays null when no entry produced any condition, and is passed to
               // ConfigResolveClass as null in that case.
               FilterFilter baseFilter = null;
               // Follows the same three-way split as each AND group. Several alternatives go
               // through the component-limit helper inside a new FilterFilter, a single one is
               // placed directly into it, and none leaves baseFilter null.
               if (orFilter.GetChildCount() > 1)
               {
                     baseFilter = new FilterFilter();
                     baseFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
               }
               else if (orFilter.GetChildCount() == 1)
               {
                     baseFilter = new FilterFilter();
                     foreach ( var filter in orFilter.GetChild<AbstractFilter>() ) { baseFilter.AddChild( filter ); }
               }
               // Only the first entry is read here, so its Hierarchy bit alone decides the
               // hierarchy argument for the whole query. cmdletArgs must hold at least one
               // element, or this index throws.
               GetUcsCentralVnicIniGrpFcIfArgs cmdArgs = cmdletArgs[0] as GetUcsCentralVnicIniGrpFcIfArgs;
               // One ConfigResolveClass request covers every entry. Hierarchy is sent as the text
               // "true" or "false", and cb.DumpXml from the control block is passed along with it.
               ConfigResolveClass result = MethodFactory.ConfigResolveClass(hUcs,"vnicIniGrpFcIf", baseFilter, cmdArgs.IsBound(GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
               // Hands the response, typed as VnicIniGrpFcIf, to the shared helper together with
               // the task and control block that ProcessUcs received.
               CmdletUtils.HandleConfigResolveClass<VnicIniGrpFcIf>(task, hUcs, result, cb);
            }
        }

        /// <summary>
        /// Retrieves cmdlet specific parameters
        /// </summary>
        /// <param name="hUcs">Handle to the UCSC for which this cmdlet will be executed</param>
        /// <returns>Cmdlet Specific parameters wrapped in the mom object; null in this case as this
        /// class overrides the functions that use this function; would have been abstract if it were not for
        /// the common base classes having other derived classes</returns>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Copies each bound parameter value into a fresh args object and sets its bit, so
            // later stages see exactly what the caller supplied. Unbound values stay at their
            // defaults and their bits stay clear.
            GetUcsCentralVnicIniGrpFcIfArgs args = new GetUcsCentralVnicIniGrpFcIfArgs();
            // Records which parameter set PowerShell chose, All or VnicIniGrpFc.
            args.ParameterSetName = ParameterSetName;
            // IsBound takes the parameter name as text, and that text must match the property
            // name.
            if (IsBound("VnicIniGrpFc"))
            {
               args.VnicIniGrpFc = vnicIniGrpFc;
               // Setting the bit with |= keeps the bits set by earlier blocks, so the order of
               // these blocks does not matter.
               args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_VNIC_INI_GRP_FC;
            }
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("ConfigQualifier"))
            {
                args.ConfigQualifier = configQualifier;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_CONFIG_QUALIFIER;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_DN;
            }
            if (IsBound("OperPrimaryVnetDn"))
            {
                args.OperPrimaryVnetDn = operPrimaryVnetDn;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_OPER_PRIMARY_VNET_DN;
            }
            if (IsBound("OperPrimaryVnetName"))
            {
                args.OperPrimaryVnetName = operPrimaryVnetName;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_OPER_PRIMARY_VNET_NAME;
            }
            if (IsBound("OperState"))
            {
                args.OperState = operState;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_OPER_STATE;
            }
            if (IsBound("OperVnetDn"))
            {
                args.OperVnetDn = operVnetDn;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_OPER_VNET_DN;
            }
            if (IsBound("OperVnetName"))
            {
                args.OperVnetName = operVnetName;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_OPER_VNET_NAME;
            }
            if (IsBound("Owner"))
            {
                args.Owner = owner;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_OWNER;
            }
            // PubNwId is copied only when bound, so an unbound field left at 0 never reaches the
            // filter.
            if (IsBound("PubNwId"))
            {
                args.PubNwId = pubNwId;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_PUB_NW_ID;
            }
            if (IsBound("Sharing"))
            {
                args.Sharing = sharing;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_SHARING;
            }
            if (IsBound("SwitchId"))
            {
                args.SwitchId = switchId;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_SWITCH_ID;
            }
            if (IsBound("Type"))
            {
                args.Type = type;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("Vnet"))
            {
                args.Vnet = vnet;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_VNET;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_FILTER;
            }
            // The Hashtable reference itself is stored, so the keys and values read later are
            // those of the caller's table.
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralVnicIniGrpFcIfArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // Returned even when no parameter is bound. This method then sets no bits, and
            // ProcessUcsTask adds no conditions for the entry.
            return args;
        }

        /// <summary>
        /// Deducts Ucs handle from cmdlet specific parameters
        /// </summary>
        /// <returns>Handles to the UCSC</returns>
        protected override BaseHandle [] DeductUcsHandle()
        {
            // Both the object and its handle are checked, so a piped object without a handle is
            // treated the same as no object.
            if (vnicIniGrpFc != null && vnicIniGrpFc.GetHandle() != null)
            {
               // Wraps the piped object's handle in a one-element array.
               return new[] { vnicIniGrpFc.GetHandle() };
            }
			// Null is returned when there is no piped object or when it has no handle.
			return null;
        }

        /// <summary>
        /// Interface method to get work done for the cmdlet
        /// </summary>
        /// <param name="task">UcsTask which carries specific Ucs object and the task to be executed on that object</param>
        /// <param name="hUcs"> Handle to UCS for which this work should be performed</param>
	    /// <param name="cmdletArgs">Parameter set specific cmdlet arguments</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards to the static worker and adds cb, the control block that a static method
            // cannot read from the instance by itself.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion //Cmdlet overrides
	}
}
