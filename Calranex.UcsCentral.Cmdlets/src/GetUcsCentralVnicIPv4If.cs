/*
 * Defines the Get-UcsCentralVnicIPv4If cmdlet, which queries objects of class vnicIPv4If and can
 * narrow the result by property values, by a parent object, by a raw filter string or by extra
 * property pairs. PowerShell binds the parameters into private fields, and GetCmdletArgs copies
 * the bound ones into a GetUcsCentralVnicIPv4IfArgs snapshot whose BoundParameters bitmask records
 * which were set. ProcessUcs passes an array of these snapshots to the static ProcessUcsTask. That
 * method turns each snapshot into an AND of conditions, joins the snapshots with OR, and issues
 * one ConfigResolveClass call. DeductUcsHandle picks the connection handle from a piped parent
 * object when one carries a handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Gets properties of the given type of VnicIPv4If objects.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralVnicIPv4If", DefaultParameterSetName = "All")]
    [OutputType(typeof(VnicIPv4If), typeof(ManagedObject))]
    public class GetUcsCentralVnicIPv4If : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Holds the bound parameters of one cmdlet invocation. ProcessUcsTask reads only these
        /// snapshots, never the cmdlet fields, and tests each optional value through the bit that
        /// GetCmdletArgs set in BoundParameters.
        /// </summary>
        protected class GetUcsCentralVnicIPv4IfArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameter set names. "All" is the default set and has no mandatory parameter. Each
            /// of the other names equals the name of that set's single mandatory parent parameter,
            /// which lets GetCmdletArgs pass these constants directly to IsBound.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_STORAGE_ETH_LIF = "StorageEthLif";
            public const string ARGS_PARAM_SET_VNIC_ISCSI_BOOT_VNIC = "VnicIScsiBootVnic";
            public const string ARGS_PARAM_SET_VNIC_INTERFACE = "VnicInterface";
            public const string ARGS_PARAM_SET_VNIC_STORAGE_ETH_LIF = "VnicStorageEthLif";
            public const string ARGS_PARAM_SET_VNIC_VLAN = "VnicVlan";
            /// <summary>
            /// Flag bits for BoundParameters, each a distinct power of two so they can be OR-ed
            /// together. For example, binding Addr and Name gives 0x20 | 0x100 = 0x120, and nothing
            /// else is treated as set.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_ETH_LIF = 0x00000001;
            public const ulong ARGS_PARAM_VNIC_INTERFACE = 0x00000002;
            public const ulong ARGS_PARAM_VNIC_ISCSI_BOOT_VNIC = 0x00000004;
            public const ulong ARGS_PARAM_VNIC_STORAGE_ETH_LIF = 0x00000008;
            public const ulong ARGS_PARAM_VNIC_VLAN = 0x00000010;
            public const ulong ARGS_PARAM_ADDR = 0x00000020;
            public const ulong ARGS_PARAM_CONFIG_QUALIFIER = 0x00000040;
            public const ulong ARGS_PARAM_DN = 0x00000080;
            public const ulong ARGS_PARAM_NAME = 0x00000100;
            public const ulong ARGS_PARAM_OPER_PRIMARY_VNET_DN = 0x00000200;
            public const ulong ARGS_PARAM_OPER_PRIMARY_VNET_NAME = 0x00000400;
            public const ulong ARGS_PARAM_OPER_STATE = 0x00000800;
            public const ulong ARGS_PARAM_OPER_VNET_DN = 0x00001000;
            public const ulong ARGS_PARAM_OPER_VNET_NAME = 0x00002000;
            public const ulong ARGS_PARAM_OWNER = 0x00004000;
            public const ulong ARGS_PARAM_PUB_NW_ID = 0x00008000;
            public const ulong ARGS_PARAM_SHARING = 0x00010000;
            public const ulong ARGS_PARAM_SWITCH_ID = 0x00020000;
            public const ulong ARGS_PARAM_TYPE = 0x00040000;
            public const ulong ARGS_PARAM_VNET = 0x00080000;
            public const ulong ARGS_PARAM_HIERARCHY = 0x00100000;
            public const ulong ARGS_PARAM_FILTER = 0x00200000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x00400000;
            /// <summary>
            /// Mirrors the cmdlet parameters. Unbound value-type properties keep their defaults (0
            /// for PubNwId and Vnet), so the flag bits rather than these values show whether a
            /// parameter was supplied.
            /// </summary>
            public StorageEthLif StorageEthLif { get; set; }
            public VnicEtherIf VnicInterface { get; set; }
            public VnicIScsiBootVnic VnicIScsiBootVnic { get; set; }
            public VnicStorageEthLif VnicStorageEthLif { get; set; }
            public VnicVlan VnicVlan { get; set; }
            public string Addr { get; set; }
            public string ConfigQualifier { get; set; }
            public string Dn { get; set; }
            public string Name { get; set; }
            public string OperPrimaryVnetDn { get; set; }
            public string OperPrimaryVnetName { get; set; }
            public string OperState { get; set; }
            public string OperVnetDn { get; set; }
            public string OperVnetName { get; set; }
            public string Owner { get; set; }
            public uint PubNwId { get; set; }
            public string Sharing { get; set; }
            public string SwitchId { get; set; }
            public string Type { get; set; }
            public uint Vnet { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        #region Class Data Members
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralVnicIPv4If";

        /// <summary>
        /// Backing fields for the cmdlet parameters. They are read only by GetCmdletArgs and
        /// DeductUcsHandle; the static ProcessUcsTask sees the copies in the args snapshot instead.
        /// </summary>
        private StorageEthLif storageEthLif;
        private VnicEtherIf vnicInterface;
        private VnicIScsiBootVnic vnicIScsiBootVnic;
        private VnicStorageEthLif vnicStorageEthLif;
        private VnicVlan vnicVlan;
        private string addr;
        private string configQualifier;
        private string dn;
        private string name;
        private string operPrimaryVnetDn;
        private string operPrimaryVnetName;
        private string operState;
        private string operVnetDn;
        private string operVnetName;
        private string owner;
        private uint pubNwId;
        private string sharing;
        private string switchId;
        private string type;
        private uint vnet;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion // Class Data Members

        #region Cmdlet Parameters

        /// <summary>
        /// The five parent parameters are each mandatory in their own parameter set and accept
        /// pipeline input, so only one parent kind can be given per invocation. Its Dn later
        /// becomes a prefix match that keeps only objects under that parent.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_STORAGE_ETH_LIF, Mandatory = true, ValueFromPipeline = true)]
        public StorageEthLif StorageEthLif
        {
            get { return storageEthLif; }
            set { storageEthLif = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_VNIC_INTERFACE, Mandatory = true, ValueFromPipeline = true)]
        public VnicEtherIf VnicInterface
        {
            get { return vnicInterface; }
            set { vnicInterface = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_VNIC_ISCSI_BOOT_VNIC, Mandatory = true, ValueFromPipeline = true)]
        public VnicIScsiBootVnic VnicIScsiBootVnic
        {
            get { return vnicIScsiBootVnic; }
            set { vnicIScsiBootVnic = value; }
        }

        [MoPattern("vnicStorageEthLif", "([^/]+)", "eth-lif-$1")]
        [Parameter(ParameterSetName = GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_VNIC_STORAGE_ETH_LIF, Mandatory = true, ValueFromPipeline = true)]
        public VnicStorageEthLif VnicStorageEthLif
        {
            get { return vnicStorageEthLif; }
            set { vnicStorageEthLif = value; }
        }

        [Parameter(ParameterSetName = GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_VNIC_VLAN, Mandatory = true, ValueFromPipeline = true)]
        public VnicVlan VnicVlan
        {
            get { return vnicVlan; }
            set { vnicVlan = value; }
        }

        /// <summary>
        /// Checks only the shape of the address: four groups of one to three digits separated by
        /// dots, for example 10.1.2.3. The numeric value of each group is not range-checked here.
        /// </summary>
        [Parameter]
        [ValidatePattern("^((([0-9]){1,3}\\.){3}[0-9]{1,3})$")]
        public string Addr
        {
            get { return addr; }
            set { addr = value; }
        }

        /// <summary>
        /// With IgnoreCase = false the match is case-sensitive, so the value must be written
        /// exactly as listed. For example, "not-applicable" is accepted but "Not-Applicable" is
        /// rejected before the cmdlet body runs.
        /// </summary>
        [Parameter]
        [ValidateSet(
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
            "wwpn-derivation-virtualized-port", IgnoreCase = false)]
        public string ConfigQualifier
        {
            get { return configQualifier; }
            set { configQualifier = value; }
        }

        /// <summary>
        /// Accepts strings of 0 to 256 characters. When bound, the value becomes an exact equality
        /// match on dn, unlike the parent Dn, which matches as a prefix.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// Allows 0 to 16 characters from letters, digits and the characters - . : and _. The empty
        /// string also matches this pattern.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string OperPrimaryVnetDn
        {
            get { return operPrimaryVnetDn; }
            set { operPrimaryVnetDn = value; }
        }

        [Parameter]
        public string OperPrimaryVnetName
        {
            get { return operPrimaryVnetName; }
            set { operPrimaryVnetName = value; }
        }

        /// <summary>
        /// Accepts only the four listed states, and the match is case-sensitive.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "down", 
            "failed", 
            "indeterminate", 
            "up", IgnoreCase = false)]
        public string OperState
        {
            get { return operState; }
            set { operState = value; }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string OperVnetDn
        {
            get { return operVnetDn; }
            set { operVnetDn = value; }
        }

        [Parameter]
        public string OperVnetName
        {
            get { return operVnetName; }
            set { operVnetName = value; }
        }

        /// <summary>
        /// Accepts only the listed owner values, written exactly as shown.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "conn_policy", 
            "logical", 
            "physical", 
            "policy", 
            "unknown", IgnoreCase = false)]
        public string Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        /// <summary>
        /// No validator is applied, so any uint is accepted. Binding 0 explicitly still adds a
        /// pubNwId = "0" condition, because ProcessUcsTask checks the flag bit rather than the
        /// value.
        /// </summary>
        [Parameter]
        public uint PubNwId
        {
            get { return pubNwId; }
            set { pubNwId = value; }
        }

        [Parameter]
        [ValidateSet(
            "community", 
            "isolated", 
            "none", 
            "primary", IgnoreCase = false)]
        public string Sharing
        {
            get { return sharing; }
            set { sharing = value; }
        }

        /// <summary>
        /// Accepts only "A", "B", "NONE" and "mgmt", and case matters: "a" is rejected.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "A", 
            "B", 
            "NONE", 
            "mgmt", IgnoreCase = false)]
        public string SwitchId
        {
            get { return switchId; }
            set { switchId = value; }
        }

        [Parameter]
        [ValidateSet(
            "ether", 
            "fc", 
            "ipc", 
            "scsi", 
            "unknown", IgnoreCase = false)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Only values from 1 to 4093 bind. The unbound default of 0 is never sent, because the
        /// vnet condition is added only when the parameter is bound.
        /// </summary>
        [Parameter]
        [ValidateRange(1, 4093)]
        public uint Vnet
        {
            get { return vnet; }
            set { vnet = value; }
        }

        /// <summary>
        /// Only the first args snapshot decides this switch. ProcessUcsTask reads it from
        /// cmdletArgs[0] and passes "true" or "false" to ConfigResolveClass for the whole batch.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// A filter expression that CmdletUtils.ConvertToAbstractFilter parses against class
        /// vnicIPv4If. The result is added as one more AND condition alongside the property
        /// matches.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Extra property/value pairs, each added as an equality condition. This allows matching
        /// properties that have no parameter of their own.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion // Cmdlet Parameters


        #region Command Execution
        /// <summary>
        /// Returns TaskGroup whatever handle or arguments are passed. ProcessUcsTask then receives
        /// an array of argument snapshots and handles them together in one query.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck (BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.TaskGroup;
        }

        /// <summary>
        /// Builds one filter from every snapshot and adds a single ConfigResolveClass request for
        /// vnicIPv4If to the task. The conditions within a snapshot are AND-ed, and the snapshots
        /// are OR-ed. For example, two piped parents A and B, each with OperState up, give (dn
        /// under A AND operState=up) OR (dn under B AND operState=up).
        /// </summary>
        protected static void ProcessUcsTask (UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per snapshot. If it stays empty, no filter is sent and every
            // vnicIPv4If object is requested.
            OrFilter orFilter = new OrFilter();
            // The foreach casts each element. An args object of any other type throws
            // InvalidCastException here.
            foreach (GetUcsCentralVnicIPv4IfArgs args in cmdletArgs)
            {
                string dn = null;
                // Takes the parent's Dn for the active parameter set. In the "All" set no case
                // matches, dn stays null, and no parent restriction is added.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_STORAGE_ETH_LIF:
                        dn = args.StorageEthLif.Dn;
                        break;
                    case GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_VNIC_INTERFACE:
                        dn = args.VnicInterface.Dn;
                        break;
                    case GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_VNIC_ISCSI_BOOT_VNIC:
                        dn = args.VnicIScsiBootVnic.Dn;
                        break;
                    case GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_VNIC_STORAGE_ETH_LIF:
                        dn = args.VnicStorageEthLif.Dn;
                        break;
                    case GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_VNIC_VLAN:
                        dn = args.VnicVlan.Dn;
                        break;
                }

                // Apply filters
                AndFilter andFilter = new AndFilter();

                // Each bound property adds an exact-match condition on the property of the same
                // name. Unbound properties add nothing, so they never narrow the result.
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_ADDR))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "addr",
                        Value = args.Addr.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_CONFIG_QUALIFIER))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "configQualifier",
                        Value = args.ConfigQualifier.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "name",
                        Value = args.Name.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_OPER_PRIMARY_VNET_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "operPrimaryVnetDn",
                        Value = args.OperPrimaryVnetDn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_OPER_PRIMARY_VNET_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "operPrimaryVnetName",
                        Value = args.OperPrimaryVnetName.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_OPER_STATE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "operState",
                        Value = args.OperState.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_OPER_VNET_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "operVnetDn",
                        Value = args.OperVnetDn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_OPER_VNET_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "operVnetName",
                        Value = args.OperVnetName.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_OWNER))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "owner",
                        Value = args.Owner.ToString()
                    });
                }
                // PubNwId and Vnet are uint values, so ToString gives their decimal text. For
                // example, Vnet 100 is sent as "100".
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_PUB_NW_ID))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "pubNwId",
                        Value = args.PubNwId.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SHARING))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "sharing",
                        Value = args.Sharing.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SWITCH_ID))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "switchId",
                        Value = args.SwitchId.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "type",
                        Value = args.Type.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_VNET))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "vnet",
                        Value = args.Vnet.ToString()
                    });
                }
                // Keys that are null or empty are skipped. A null value is sent as the empty
                // string. Because the foreach declares string k, a non-string key in the Hashtable
                // throws InvalidCastException.
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string k in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(k))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "vnicIPv4If",
                                Property = CmdletUtils.FirstCharLower(k),
                                Value = args.XtraProperty[k] == null ? "" : args.XtraProperty[k].ToString()
                            });
                        }
                    }
                }
                // Matches objects whose dn starts with the parent's dn followed by a slash.
                // Regex.Escape turns characters such as . and ( into literals. For parent dn
                // "org-root/ls-sp1/ether-eth0", the pattern is "^org-root/ls-sp1/ether-eth0/",
                // which excludes the parent itself and any sibling whose dn merely shares that
                // prefix without the slash.
                if (!string.IsNullOrEmpty(dn))
                {
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "vnicIPv4If",
                        Property = "dn",
                        Value = "^" + Regex.Escape(dn) + "/"
                    });
                }
                // Parses the user filter text into a filter tree. FixFilter adjusts it for class
                // vnicIPv4If before it is added as a single AND child.
                if (args.IsBound(GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter extFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "vnicIPv4If");
                    CmdletUtils.FixFilter(extFilter, "vnicIPv4If");
                    andFilter.AddChild(extFilter);
                }
                // With two or more conditions the AND node is kept and passed through
                // HandleFilterMaxComponentLimit. A single condition is added bare, without an AND
                // wrapper. A snapshot with no conditions adds no branch, so it does not widen the
                // OR to match everything.
                if (andFilter.GetChildCount() > 1)
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(child);
                }
            }

            // Applies the same rule one level up. Two or more branches are wrapped, after the
            // component limit check, under a FilterFilter. One branch goes in directly. Zero
            // branches leave filter null, which the ConfigResolveClass call then receives as its
            // filter.
            FilterFilter filter = null;
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                    filter.AddChild(child);
            }

            #region ConfigResolveClass call setup
            // Configure the ConfigResolveClass call MethodFactory
            GetUcsCentralVnicIPv4IfArgs args0 = (GetUcsCentralVnicIPv4IfArgs)cmdletArgs[0];
            {
                // ConfigResolveClass call definition
                ConfigResolveClass crClass = MethodFactory.ConfigResolveClass (
                        hUcs, "vnicIPv4If",
                        filter,
                        args0.IsBound (GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                        cb.DumpXml,            // Set whether to output request & response from FENVEZO.
                        null, null, 0, 0);

                // Add CrClass to task
                CmdletUtils.HandleConfigResolveClass<VnicIPv4If> (task, hUcs, crClass, cb);
            }
            #endregion // ConfigResolveClass call setup
        }

        /// <summary>
        /// Copies each parameter that PowerShell reports as bound into a new snapshot and sets the
        /// matching flag bit. ParameterSetName is copied too, so ProcessUcsTask can choose the
        /// parent Dn later.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralVnicIPv4IfArgs args = new GetUcsCentralVnicIPv4IfArgs();
            args.ParameterSetName = ParameterSetName;
            // These constants are parameter set names, but each one is spelled like its parent
            // parameter. IsBound therefore checks whether that parameter was supplied, and it is
            // paired with the ARGS_PARAM_* bit of the same object.
            if (IsBound (GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_STORAGE_ETH_LIF))
            {
                args.StorageEthLif = this.storageEthLif;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_STORAGE_ETH_LIF;
            }
            if (IsBound (GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_VNIC_INTERFACE))
            {
                args.VnicInterface = this.vnicInterface;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_VNIC_INTERFACE;
            }
            if (IsBound (GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_VNIC_ISCSI_BOOT_VNIC))
            {
                args.VnicIScsiBootVnic = this.vnicIScsiBootVnic;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_VNIC_ISCSI_BOOT_VNIC;
            }
            if (IsBound (GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_VNIC_STORAGE_ETH_LIF))
            {
                args.VnicStorageEthLif = this.vnicStorageEthLif;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_VNIC_STORAGE_ETH_LIF;
            }
            if (IsBound (GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SET_VNIC_VLAN))
            {
                args.VnicVlan = this.vnicVlan;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_VNIC_VLAN;
            }
            // Optional parameters are checked by their literal names. A misspelled string here
            // would silently leave the parameter unbound and drop its condition.
            if (IsBound("Addr"))
            {
                args.Addr = this.addr;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_ADDR;
            }
            if (IsBound("ConfigQualifier"))
            {
                args.ConfigQualifier = this.configQualifier;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_CONFIG_QUALIFIER;
            }
            if (IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name"))
            {
                args.Name = this.name;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("OperPrimaryVnetDn"))
            {
                args.OperPrimaryVnetDn = this.operPrimaryVnetDn;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_OPER_PRIMARY_VNET_DN;
            }
            if (IsBound("OperPrimaryVnetName"))
            {
                args.OperPrimaryVnetName = this.operPrimaryVnetName;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_OPER_PRIMARY_VNET_NAME;
            }
            if (IsBound("OperState"))
            {
                args.OperState = this.operState;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_OPER_STATE;
            }
            if (IsBound("OperVnetDn"))
            {
                args.OperVnetDn = this.operVnetDn;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_OPER_VNET_DN;
            }
            if (IsBound("OperVnetName"))
            {
                args.OperVnetName = this.operVnetName;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_OPER_VNET_NAME;
            }
            if (IsBound("Owner"))
            {
                args.Owner = this.owner;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_OWNER;
            }
            if (IsBound("PubNwId"))
            {
                args.PubNwId = this.pubNwId;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_PUB_NW_ID;
            }
            if (IsBound("Sharing"))
            {
                args.Sharing = this.sharing;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SHARING;
            }
            if (IsBound("SwitchId"))
            {
                args.SwitchId = this.switchId;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_SWITCH_ID;
            }
            if (IsBound("Type"))
            {
                args.Type = this.type;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_TYPE;
            }
            if (IsBound("Vnet"))
            {
                args.Vnet = this.vnet;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_VNET;
            }
            // Records only whether the switch was passed. ProcessUcsTask tests this bit on the
            // first snapshot rather than the switch's value.
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralVnicIPv4IfArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Returns the connection handle of whichever parent object is set and carries one, checked
        /// in the order listed. It returns null when no parent is set, as in the "All" set, or when
        /// the parent has no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // No need to check IsBound, only one parameter set is allowed.
            if (this.storageEthLif != null && this.storageEthLif.GetHandle () != null) return new BaseHandle[] { this.storageEthLif.GetHandle () };
            if (this.vnicInterface != null && this.vnicInterface.GetHandle () != null) return new BaseHandle[] { this.vnicInterface.GetHandle () };
            if (this.vnicIScsiBootVnic != null && this.vnicIScsiBootVnic.GetHandle () != null) return new BaseHandle[] { this.vnicIScsiBootVnic.GetHandle () };
            if (this.vnicStorageEthLif != null && this.vnicStorageEthLif.GetHandle () != null) return new BaseHandle[] { this.vnicStorageEthLif.GetHandle () };
            if (this.vnicVlan != null && this.vnicVlan.GetHandle () != null) return new BaseHandle[] { this.vnicVlan.GetHandle () };
            return null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask together with the control block cb. That method
        /// reads cb.DumpXml when it builds the ConfigResolveClass request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion // Command Execution
    }
}
