/*
 * Implements the Get-UcsCentralVnicFault cmdlet, which queries a UCS Central connection for
 * vnicFault managed objects, optionally limited to the subtree of a parent object of one of
 * thirteen interface or VLAN types. PowerShell binds the parameters into the private fields.
 * GetCmdletArgs copies the bound ones into a GetUcsCentralVnicFaultArgs record, and
 * DeductUcsHandle takes the connection handle from the parent object that carries one.
 * ProcessUcsTask turns each args record into an AND of property, dn-pattern and user filters, ORs
 * the records together, and issues one ConfigResolveClass request for class vnicFault. The results
 * are handed to CmdletUtils.HandleConfigResolveClass typed as VnicFault.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
using System.Management.Automation;
using System.Text.RegularExpressions;

using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;
    
    
    /// <summary>
    /// The default set "All" has no mandatory parameter, so a bare call leaves every parent field
    /// null and the query is not scoped by a parent dn. Each other set is selected by which
    /// mandatory parent object is supplied.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralVnicFault", DefaultParameterSetName="All")]
    [OutputType(typeof(VnicFault), typeof(ManagedObject))]
    public class GetUcsCentralVnicFault : UcsCentralConnCmdlet
    {
        
        #region Fields
        
        /// <summary>
        /// Backing fields for the thirteen parent parameters. Each belongs to its own parameter
        /// set, so binding fills only the one for the chosen set and the others stay null.
        /// </summary>
        private StorageEthLif storageEthLif;

        private VnicEtherIf vnicInterface;

        private VnicFcIf vhbaInterface;

        private VnicFcOEIf vnicFcOEIf;

        private VnicIPv4If vnicIPv4If;

        private VnicIPv6If vnicIPv6If;

        private VnicIniGrpFcIf vnicIniGrpFcIf;

        private VnicLifVlan vnicLifVlan;

        private VnicLifVsan vnicLifVsan;

        private VnicMgmtIf vnicMgmtIf;

        private VnicMonSesFcIf vnicMonSesFcIf;

        private VnicStorageEthLif vnicStorageEthLif;

        private VnicVlan vnicVlan;


        private SwitchParameter limitScope;


        /// <summary>
        /// Holds one of the ValidateSet strings. It is compared for exact equality with the fault's
        /// configQualifier.
        /// </summary>
        private string configQualifier;


        private string descr;


        private string dn;


        private SwitchParameter hierarchy;


        /// <summary>
        /// Filter expression text, which becomes one more AND condition for each args record.
        /// </summary>
        private string filter;


        /// <summary>
        /// Keys name extra vnicFault properties and values give the required value; each usable
        /// entry becomes one equality condition.
        /// </summary>
        private Hashtable xtraProperty;

        #endregion

        #region Constants

        /// <summary>
        /// Restate the verb and noun given in the Cmdlet attribute.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralVnicFault";

        /// <summary>
        /// Carries one invocation's bound values from GetCmdletArgs to the static ProcessUcsTask,
        /// which has no cmdlet instance to read them from. ProcessUcsTask casts each incoming
        /// UcsCmdletArgs back to this type.
        /// </summary>
        protected class GetUcsCentralVnicFaultArgs : UcsCmdletArgs
        {

            public GetUcsCentralVnicFaultArgs(): base()
            {
            }

            /// <summary>
            /// These names must match the ParameterSetName strings in the Parameter attributes
            /// exactly, because ProcessUcsTask switches on them to choose which parent object
            /// supplies the dn. "All" has no case in that switch, so it contributes no dn.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_STORAGE_ETH_LIF = "StorageEthLif";
            public const string ARGS_PARAM_SET_VHBA_INTERFACE = "VhbaInterface";
            public const string ARGS_PARAM_SET_VNIC_FC_OEIF = "VnicFcOEIf";
            public const string ARGS_PARAM_SET_VNIC_IPV4_IF = "VnicIPv4If";
            public const string ARGS_PARAM_SET_VNIC_IPV6_IF = "VnicIPv6If";
            public const string ARGS_PARAM_SET_VNIC_INI_GRP_FC_IF = "VnicIniGrpFcIf";
            public const string ARGS_PARAM_SET_VNIC_INTERFACE = "VnicInterface";
            public const string ARGS_PARAM_SET_VNIC_LIF_VLAN = "VnicLifVlan";
            public const string ARGS_PARAM_SET_VNIC_LIF_VSAN = "VnicLifVsan";
            public const string ARGS_PARAM_SET_VNIC_MGMT_IF = "VnicMgmtIf";
            public const string ARGS_PARAM_SET_VNIC_MON_SES_FC_IF = "VnicMonSesFcIf";
            public const string ARGS_PARAM_SET_VNIC_STORAGE_ETH_LIF = "VnicStorageEthLif";
            public const string ARGS_PARAM_SET_VNIC_VLAN = "VnicVlan";
            /// <summary>
            /// Parent objects copied from the cmdlet; only the one for the active set is filled in.
            /// </summary>
            public StorageEthLif StorageEthLif
            {
                get;
                set;
            }
            public VnicEtherIf VnicInterface
            {
                get;
                set;
            }
            public VnicFcIf VhbaInterface
            {
                get;
                set;
            }
            public VnicFcOEIf VnicFcOEIf
            {
                get;
                set;
            }
            public VnicIPv4If VnicIPv4If
            {
                get;
                set;
            }
            public VnicIPv6If VnicIPv6If
            {
                get;
                set;
            }
            public VnicIniGrpFcIf VnicIniGrpFcIf
            {
                get;
                set;
            }
            public VnicLifVlan VnicLifVlan
            {
                get;
                set;
            }
            public VnicLifVsan VnicLifVsan
            {
                get;
                set;
            }
            public VnicMgmtIf VnicMgmtIf
            {
                get;
                set;
            }
            public VnicMonSesFcIf VnicMonSesFcIf
            {
                get;
                set;
            }
            public VnicStorageEthLif VnicStorageEthLif
            {
                get;
                set;
            }
            public VnicVlan VnicVlan
            {
                get;
                set;
            }

            /// <summary>
            /// Flag bits for BoundParameters, one distinct power of two per parameter from 1 (2^0)
            /// up to 524288 (2^19), so any mix of the twenty flags fits in a ulong without overlap.
            /// A new parameter would need the next unused power, 1048576.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_ETH_LIF = 1UL;

            public const ulong ARGS_PARAM_VNIC_INTERFACE = 2UL;

            public const ulong ARGS_PARAM_VHBA_INTERFACE = 4UL;

            public const ulong ARGS_PARAM_VNIC_FC_OEIF = 8UL;

            public const ulong ARGS_PARAM_VNIC_IPV4_IF = 16UL;

            public const ulong ARGS_PARAM_VNIC_IPV6_IF = 32UL;

            public const ulong ARGS_PARAM_VNIC_INI_GRP_FC_IF = 64UL;

            public const ulong ARGS_PARAM_VNIC_LIF_VLAN = 128UL;

            public const ulong ARGS_PARAM_VNIC_LIF_VSAN = 256UL;

            public const ulong ARGS_PARAM_VNIC_MGMT_IF = 512UL;

            public const ulong ARGS_PARAM_VNIC_MON_SES_FC_IF = 1024UL;

            public const ulong ARGS_PARAM_VNIC_STORAGE_ETH_LIF = 2048UL;

            public const ulong ARGS_PARAM_VNIC_VLAN = 4096UL;

            public const ulong ARGS_PARAM_LIMIT_SCOPE = 8192UL;

            public const ulong ARGS_PARAM_CONFIG_QUALIFIER = 16384UL;

            public const ulong ARGS_PARAM_DESCR = 32768UL;

            public const ulong ARGS_PARAM_DN = 65536UL;

            public const ulong ARGS_PARAM_HIERARCHY = 131072UL;

            public const ulong ARGS_PARAM_FILTER = 262144UL;

            public const ulong ARGS_PARAM_XTRA_PROPERTY = 524288UL;

            /// <summary>
            /// Query options, copied from the cmdlet only when bound.
            /// </summary>
            public SwitchParameter LimitScope
            {
                get;
                set;
            }
            public string ConfigQualifier
            {
                get;
                set;
            }
            public string Descr
            {
                get;
                set;
            }
            public string Dn
            {
                get;
                set;
            }
            public SwitchParameter Hierarchy
            {
                get;
                set;
            }
            public string Filter
            {
                get;
                set;
            }
            public Hashtable XtraProperty
            {
                get;
                set;
            }
        }

        #endregion

        #region Parameter StorageEthLif

        /// <summary>
        /// Mandatory only within its own set and accepted from the pipeline, so a piped
        /// StorageEthLif object selects this set by its type. The same pattern holds for each of
        /// the thirteen parent parameters below.
        /// </summary>
        [Parameter(ParameterSetName="StorageEthLif", Mandatory=true, ValueFromPipeline=true)]
        public StorageEthLif StorageEthLif
        {
            get { return storageEthLif; }
            set { storageEthLif = value; }
        }

        #endregion

        #region Parameter VnicInterface

        [Parameter(ParameterSetName="VnicInterface", Mandatory=true, ValueFromPipeline=true)]
        public VnicEtherIf VnicInterface
        {
            get { return vnicInterface; }
            set { vnicInterface = value; }
        }

        #endregion

        #region Parameter VhbaInterface

        [Parameter(ParameterSetName="VhbaInterface", Mandatory=true, ValueFromPipeline=true)]
        public VnicFcIf VhbaInterface
        {
            get { return vhbaInterface; }
            set { vhbaInterface = value; }
        }

        #endregion

        #region Parameter VnicFcOEIf

        [Parameter(ParameterSetName="VnicFcOEIf", Mandatory=true, ValueFromPipeline=true)]
        public VnicFcOEIf VnicFcOEIf
        {
            get { return vnicFcOEIf; }
            set { vnicFcOEIf = value; }
        }

        #endregion

        #region Parameter VnicIPv4If

        [Parameter(ParameterSetName="VnicIPv4If", Mandatory=true, ValueFromPipeline=true)]
        public VnicIPv4If VnicIPv4If
        {
            get { return vnicIPv4If; }
            set { vnicIPv4If = value; }
        }

        #endregion

        #region Parameter VnicIPv6If

        [MoPattern("vnicIPv6If","[\\.]?","")]
        [Parameter(ParameterSetName="VnicIPv6If", Mandatory=true, ValueFromPipeline=true)]
        public VnicIPv6If VnicIPv6If
        {
            get { return vnicIPv6If; }
            set { vnicIPv6If = value; }
        }

        #endregion

        #region Parameter VnicIniGrpFcIf

        [Parameter(ParameterSetName="VnicIniGrpFcIf", Mandatory=true, ValueFromPipeline=true)]
        public VnicIniGrpFcIf VnicIniGrpFcIf
        {
            get { return vnicIniGrpFcIf; }
            set { vnicIniGrpFcIf = value; }
        }

        #endregion

        #region Parameter VnicLifVlan

        [Parameter(ParameterSetName="VnicLifVlan", Mandatory=true, ValueFromPipeline=true)]
        public VnicLifVlan VnicLifVlan
        {
            get { return vnicLifVlan; }
            set { vnicLifVlan = value; }
        }

        #endregion

        #region Parameter VnicLifVsan

        [MoPattern("vnicLifVsan","([^/]+)","vsan-$1")]
        [Parameter(ParameterSetName="VnicLifVsan", Mandatory=true, ValueFromPipeline=true)]
        public VnicLifVsan VnicLifVsan
        {
            get { return vnicLifVsan; }
            set { vnicLifVsan = value; }
        }

        #endregion

        #region Parameter VnicMgmtIf

        [Parameter(ParameterSetName="VnicMgmtIf", Mandatory=true, ValueFromPipeline=true)]
        public VnicMgmtIf VnicMgmtIf
        {
            get { return vnicMgmtIf; }
            set { vnicMgmtIf = value; }
        }

        #endregion

        #region Parameter VnicMonSesFcIf

        [Parameter(ParameterSetName="VnicMonSesFcIf", Mandatory=true, ValueFromPipeline=true)]
        public VnicMonSesFcIf VnicMonSesFcIf
        {
            get { return vnicMonSesFcIf; }
            set { vnicMonSesFcIf = value; }
        }

        #endregion

        #region Parameter VnicStorageEthLif

        [MoPattern("vnicStorageEthLif","([^/]+)","eth-lif-$1")]
        [Parameter(ParameterSetName="VnicStorageEthLif", Mandatory=true, ValueFromPipeline=true)]
        public VnicStorageEthLif VnicStorageEthLif
        {
            get { return vnicStorageEthLif; }
            set { vnicStorageEthLif = value; }
        }

        #endregion

        #region Parameter VnicVlan

        [Parameter(ParameterSetName="VnicVlan", Mandatory=true, ValueFromPipeline=true)]
        public VnicVlan VnicVlan
        {
            get { return vnicVlan; }
            set { vnicVlan = value; }
        }

        #endregion

        #region Parameter LimitScope

        /// <summary>
        /// Declared only in these four sets, so the binder accepts -LimitScope only with VnicVlan,
        /// StorageEthLif, VnicInterface or VnicStorageEthLif input. When it is bound and a parent
        /// dn exists, matches are narrowed to faults directly below that dn.
        /// </summary>
        [Parameter(ParameterSetName="VnicVlan")]
        [Parameter(ParameterSetName="StorageEthLif")]
        [Parameter(ParameterSetName="VnicInterface")]
        [Parameter(ParameterSetName="VnicStorageEthLif")]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }

        #endregion

        #region Parameter ConfigQualifier

        /// <summary>
        /// IgnoreCase = false makes the check case-sensitive, so a value that differs only in
        /// letter case is rejected at binding. An accepted value is sent unchanged.
        /// </summary>
        [ValidateSet("adaptor-fcoe-capability", "adaptor-protected-eth-capability", "adaptor-requirement", "connection-placement", "defaultValue", "duplicate-vnic-cdn-name", "dynamic-vf-vnic", "fcoe-capacity", "inaccessible-vlan", "insufficient-roce-resources", "insufficient-vhba-capacity", "insufficient-vnic-capacity", "invalid-wwn", "mac-derivation-virtualized-port", "missing-ipv4-addr", "missing-ipv4-inband-mgmt-addr", "missing-ipv6-inband-mgmt-addr", "missing-primary-vlan", "not-applicable", "pinned-target-misconfig", "pinning-vlan-mismatch", "redundancy-vnic-not-in-pair", "redundancy-vnicpair-not-in-sync", "service-profile-virtualization-conflict", "soft-pinning-vlan-mismatch", "unable-to-update-fenvezo", "unassociated-vlan", "ungrouped-domain", "unresolved-remote-vlan-name", "unresolved-remote-vsan-name", "unresolved-vlan-name", "unresolved-vsan-name", "unsupported-adaptor-for-vnic-cdn", "unsupported-nvgre", "unsupported-nvgre-dynamic-vnic", "unsupported-nvgre-netflow", "unsupported-nvgre-usnic", "unsupported-nvgre-vmq", "unsupported-roce", "unsupported-roce-netflow", "unsupported-roce-nvgre", "unsupported-roce-properties", "unsupported-roce-usnic", "unsupported-roce-vmq", "unsupported-roce-vxlan", "unsupported-vmq-resources", "unsupported-vxlan", "unsupported-vxlan-dynamic-vnic", "unsupported-vxlan-netflow", "unsupported-vxlan-usnic", "unsupported-vxlan-vmq", "vfc-vnic-pvlan-conflict", "vif-resources-overprovisioned", "virtualization-not-supported", "vnic-not-ha-ready", "vnic-vcon-provisioning-change", "vnic-virtualization-conflict", "vnic-virtualization-netflow-conflict", "vnic-vlan-assignment-error", "wwpn-assignment", "wwpn-derivation-virtualized-port", IgnoreCase = false)]
        [Parameter]
        public string ConfigQualifier
        {
            get { return configQualifier; }
            set { configQualifier = value; }
        }

        #endregion

        #region Parameter Descr

        /// <summary>
        /// Accepts zero to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. An empty string matches the pattern, and a bound empty value still adds an
        /// equality condition on descr.
        /// </summary>
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        [Parameter]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }

        #endregion

        #region Parameter Dn

        /// <summary>
        /// Length is limited to 0..256 characters. This value is an exact match on the fault's own
        /// dn, unlike the parent dn, which is used as a prefix pattern.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        #endregion

        #region Parameter Hierarchy

        /// <summary>
        /// When bound, the request is sent with its hierarchy flag set to "true"; only the first
        /// args record's setting is read.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        #endregion

        #region Parameter Filter

        /// <summary>
        /// Parsed by CmdletUtils.ConvertToAbstractFilter against class vnicFault and adjusted by
        /// CmdletUtils.FixFilter. The result joins the AND as a single child.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        #endregion

        #region Parameter XtraProperty

        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #endregion

        #region Cmdlet overrides

        /// <summary>
        /// Takes a snapshot of the bound parameters, so later processing works from the record and
        /// not from the cmdlet fields. An unbound parameter keeps its default in the record and its
        /// bit stays clear. Example: piping a VnicVlan with -LimitScope and -Descr gives
        /// BoundParameters = 4096 | 8192 | 32768 = 45056.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralVnicFaultArgs _cmdletArgs = new GetUcsCentralVnicFaultArgs();

            // ProcessUcsTask chooses the parent dn by this name, not by which parent field is
            // non-null.
            _cmdletArgs.ParameterSetName = this.ParameterSetName;
            // Each bound parameter sets its own bit in BoundParameters. Downstream code tests
            // these bits rather than null checks.
            if (this.IsBound("StorageEthLif"))
            {
                _cmdletArgs.StorageEthLif = storageEthLif;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_STORAGE_ETH_LIF;
            }
            if (this.IsBound("VnicInterface"))
            {
                _cmdletArgs.VnicInterface = vnicInterface;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_VNIC_INTERFACE;
            }
            if (this.IsBound("VhbaInterface"))
            {
                _cmdletArgs.VhbaInterface = vhbaInterface;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_VHBA_INTERFACE;
            }
            if (this.IsBound("VnicFcOEIf"))
            {
                _cmdletArgs.VnicFcOEIf = vnicFcOEIf;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_VNIC_FC_OEIF;
            }
            if (this.IsBound("VnicIPv4If"))
            {
                _cmdletArgs.VnicIPv4If = vnicIPv4If;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_VNIC_IPV4_IF;
            }
            if (this.IsBound("VnicIPv6If"))
            {
                _cmdletArgs.VnicIPv6If = vnicIPv6If;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_VNIC_IPV6_IF;
            }
            if (this.IsBound("VnicIniGrpFcIf"))
            {
                _cmdletArgs.VnicIniGrpFcIf = vnicIniGrpFcIf;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_VNIC_INI_GRP_FC_IF;
            }
            if (this.IsBound("VnicLifVlan"))
            {
                _cmdletArgs.VnicLifVlan = vnicLifVlan;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_VNIC_LIF_VLAN;
            }
            if (this.IsBound("VnicLifVsan"))
            {
                _cmdletArgs.VnicLifVsan = vnicLifVsan;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_VNIC_LIF_VSAN;
            }
            if (this.IsBound("VnicMgmtIf"))
            {
                _cmdletArgs.VnicMgmtIf = vnicMgmtIf;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_VNIC_MGMT_IF;
            }
            if (this.IsBound("VnicMonSesFcIf"))
            {
                _cmdletArgs.VnicMonSesFcIf = vnicMonSesFcIf;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_VNIC_MON_SES_FC_IF;
            }
            if (this.IsBound("VnicStorageEthLif"))
            {
                _cmdletArgs.VnicStorageEthLif = vnicStorageEthLif;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_VNIC_STORAGE_ETH_LIF;
            }
            if (this.IsBound("VnicVlan"))
            {
                _cmdletArgs.VnicVlan = vnicVlan;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_VNIC_VLAN;
            }
            if (this.IsBound("LimitScope"))
            {
                _cmdletArgs.LimitScope = limitScope;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (this.IsBound("ConfigQualifier"))
            {
                _cmdletArgs.ConfigQualifier = configQualifier;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_CONFIG_QUALIFIER;
            }
            if (this.IsBound("Descr"))
            {
                _cmdletArgs.Descr = descr;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_DESCR;
            }
            if (this.IsBound("Dn"))
            {
                _cmdletArgs.Dn = dn;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Hierarchy"))
            {
                _cmdletArgs.Hierarchy = hierarchy;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                _cmdletArgs.Filter = filter;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                // The Hashtable reference is stored as is, so the record and the cmdlet share one
                // table.
                _cmdletArgs.XtraProperty = xtraProperty;
                _cmdletArgs.BoundParameters |= GetUcsCentralVnicFaultArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return _cmdletArgs;
        }
        #endregion

        #region UcsCmdlet overrides

        #region DeductUcsHandle

        /// <summary>
        /// Tests the parent fields in a fixed order and returns the first non-null handle it finds,
        /// wrapped in a one-element array. A parent whose GetHandle() returns null is skipped.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if ((storageEthLif != null) && storageEthLif.GetHandle() != null)
            {
                return new BaseHandle[] { storageEthLif.GetHandle() };
            }
            if ((vnicInterface != null) && vnicInterface.GetHandle() != null)
            {
                return new BaseHandle[] { vnicInterface.GetHandle() };
            }
            if ((vhbaInterface != null) && vhbaInterface.GetHandle() != null)
            {
                return new BaseHandle[] { vhbaInterface.GetHandle() };
            }
            if ((vnicFcOEIf != null) && vnicFcOEIf.GetHandle() != null)
            {
                return new BaseHandle[] { vnicFcOEIf.GetHandle() };
            }
            if ((vnicIPv4If != null) && vnicIPv4If.GetHandle() != null)
            {
                return new BaseHandle[] { vnicIPv4If.GetHandle() };
            }
            if ((vnicIPv6If != null) && vnicIPv6If.GetHandle() != null)
            {
                return new BaseHandle[] { vnicIPv6If.GetHandle() };
            }
            if ((vnicIniGrpFcIf != null) && vnicIniGrpFcIf.GetHandle() != null)
            {
                return new BaseHandle[] { vnicIniGrpFcIf.GetHandle() };
            }
            if ((vnicLifVlan != null) && vnicLifVlan.GetHandle() != null)
            {
                return new BaseHandle[] { vnicLifVlan.GetHandle() };
            }
            if ((vnicLifVsan != null) && vnicLifVsan.GetHandle() != null)
            {
                return new BaseHandle[] { vnicLifVsan.GetHandle() };
            }
            if ((vnicMgmtIf != null) && vnicMgmtIf.GetHandle() != null)
            {
                return new BaseHandle[] { vnicMgmtIf.GetHandle() };
            }
            if ((vnicMonSesFcIf != null) && vnicMonSesFcIf.GetHandle() != null)
            {
                return new BaseHandle[] { vnicMonSesFcIf.GetHandle() };
            }
            if ((vnicStorageEthLif != null) && vnicStorageEthLif.GetHandle() != null)
            {
                return new BaseHandle[] { vnicStorageEthLif.GetHandle() };
            }
            if ((vnicVlan != null) && vnicVlan.GetHandle() != null)
            {
                return new BaseHandle[] { vnicVlan.GetHandle() };
            }
            // Reached in the "All" set, or when no bound parent carries a handle.
            return null;
        }
        #endregion

        #region ProcessUcs

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Delegates to the static worker, passing the control block cb, whose DumpXml value
            // goes into the request and which also goes on to result handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion

        #region ProcessUcsCheck

        /// <summary>
        /// Returns COMPLETE for every handle and args record, so no per-record check comes before
        /// the query.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.COMPLETE;
        }
        #endregion

        #region ProcessUcsTask

        /// <summary>
        /// Requires at least one element in cmdletArgs, each a GetUcsCentralVnicFaultArgs. Another
        /// type makes the as-cast yield null, and the first member access throws. An empty array
        /// skips the loop and then fails at the cmdletArgs[0] read.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs _args in cmdletArgs)
            {
                GetUcsCentralVnicFaultArgs _cmdletArgs = _args as GetUcsCentralVnicFaultArgs;
                // Stays null in the "All" set, which has no case below, so such a record is not
                // limited to a parent subtree.
                string _dn = null;

                #region Get Managed Object Dn

                // Only the parent object of the active set is read. Its Dn becomes the subtree
                // root for the dn patterns below.
                switch (_cmdletArgs.ParameterSetName)
                {
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_STORAGE_ETH_LIF:
                        _dn = (_cmdletArgs.StorageEthLif).Dn;
                        break;
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_VNIC_INTERFACE:
                        _dn = (_cmdletArgs.VnicInterface).Dn;
                        break;
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_VHBA_INTERFACE:
                        _dn = (_cmdletArgs.VhbaInterface).Dn;
                        break;
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_VNIC_FC_OEIF:
                        _dn = (_cmdletArgs.VnicFcOEIf).Dn;
                        break;
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_VNIC_IPV4_IF:
                        _dn = (_cmdletArgs.VnicIPv4If).Dn;
                        break;
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_VNIC_IPV6_IF:
                        _dn = (_cmdletArgs.VnicIPv6If).Dn;
                        break;
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_VNIC_INI_GRP_FC_IF:
                        _dn = (_cmdletArgs.VnicIniGrpFcIf).Dn;
                        break;
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_VNIC_LIF_VLAN:
                        _dn = (_cmdletArgs.VnicLifVlan).Dn;
                        break;
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_VNIC_LIF_VSAN:
                        _dn = (_cmdletArgs.VnicLifVsan).Dn;
                        break;
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_VNIC_MGMT_IF:
                        _dn = (_cmdletArgs.VnicMgmtIf).Dn;
                        break;
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_VNIC_MON_SES_FC_IF:
                        _dn = (_cmdletArgs.VnicMonSesFcIf).Dn;
                        break;
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_VNIC_STORAGE_ETH_LIF:
                        _dn = (_cmdletArgs.VnicStorageEthLif).Dn;
                        break;
                    case GetUcsCentralVnicFaultArgs.ARGS_PARAM_SET_VNIC_VLAN:
                        _dn = (_cmdletArgs.VnicVlan).Dn;
                        break;
                }

                #endregion
                // Collects every condition for this record; all of them must hold together for a
                // fault to match.
                AndFilter andFilter = new AndFilter();
                if (_cmdletArgs.IsBound(GetUcsCentralVnicFaultArgs.ARGS_PARAM_CONFIG_QUALIFIER))
                {
                    // Exact match against the ValidateSet string as given.
                    andFilter.AddChild( new EqFilter { Class = "vnicFault", Property = "configQualifier", Value = _cmdletArgs.ConfigQualifier.ToString() } );
                }
                if (_cmdletArgs.IsBound(GetUcsCentralVnicFaultArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild( new EqFilter { Class = "vnicFault", Property = "descr", Value = _cmdletArgs.Descr.ToString() } );
                }
                if (_cmdletArgs.IsBound(GetUcsCentralVnicFaultArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild( new EqFilter { Class = "vnicFault", Property = "dn", Value = _cmdletArgs.Dn.ToString() } );
                }
                if (_cmdletArgs.IsBound(GetUcsCentralVnicFaultArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are read as strings, so the table must use string keys. Null or empty
                    // keys are skipped, and a null value is sent as the empty string. Example: @{
                    // Severity = 'major'; '' = 'x' } adds one condition, whose property is the key
                    // passed through CmdletUtils.FirstCharLower and whose value is "major".
                    foreach (string key in _cmdletArgs.XtraProperty.Keys)
                    {
                       if (!string.IsNullOrEmpty(key))
                       {
                          andFilter.AddChild(
                              new EqFilter
                                  {
                                      Class = "vnicFault",
                                      Property = CmdletUtils.FirstCharLower(key),
                                      Value = _cmdletArgs.XtraProperty[key] == null ? "" : _cmdletArgs.XtraProperty[key].ToString()
                                  });
                       }
                    }
                }
                // A null or empty parent dn adds no subtree condition, and LimitScope then has no
                // effect on this record.
                if (!string.IsNullOrEmpty(_dn))
                {
                   // Anchored at the start and ending in a slash, so the pattern matches faults
                   // below the parent at any depth but not the parent's own dn. Regex.Escape keeps
                   // characters such as '.' in the dn literal. Example: with _dn "a/b" the pattern
                   // is ^a/b/, which matches a/b/f-1 and a/b/c/f-2.
                   andFilter.AddChild( new WcardFilter { Class = "vnicFault", Property = "dn", Value = @"^" + Regex.Escape(_dn) + @"/" } );
                   if (_cmdletArgs.IsBound(GetUcsCentralVnicFaultArgs.ARGS_PARAM_LIMIT_SCOPE))
                   {
                       // A stricter second condition that allows exactly one more path segment,
                       // with no slash after it. With _dn "a/b", a/b/f-1 still matches but
                       // a/b/c/f-2 no longer does. The first pattern stays in the AND and is
                       // implied by this one.
                       andFilter.AddChild( new WcardFilter { Class = "vnicFault", Property = "dn", Value = @"^" + Regex.Escape(_dn) + "/[^/]+$" } );
                   }
                }
                if (_cmdletArgs.IsBound(GetUcsCentralVnicFaultArgs.ARGS_PARAM_FILTER))
                {
                   // Converted once per args record, so the same text is parsed again for each
                   // record.
                   AbstractFilter baseFilter = CmdletUtils.ConvertToAbstractFilter(_cmdletArgs.Filter, "vnicFault");
                   CmdletUtils.FixFilter(baseFilter, "vnicFault");
                   andFilter.AddChild(baseFilter);
                }
                // Two or more conditions keep the AND wrapper, which goes through
                // CmdletUtils.HandleFilterMaxComponentLimit with the handle before joining the OR.
                // A single condition moves into the OR on its own, and a record with no conditions
                // adds nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter _child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(_child);
                    }
                }
            }

            // Stays null when no record produced any condition, and that null is what
            // ConfigResolveClass receives.
            FilterFilter filter = null;
            // Collapses the same way as the AND. Several branches go through
            // HandleFilterMaxComponentLimit under one FilterFilter, and a single branch is placed
            // directly under it.
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(child);
                }
            }

            // Hierarchy is read from the first record only and applies to the whole query, because
            // one request serves every record.
            GetUcsCentralVnicFaultArgs _args1 = cmdletArgs[0] as GetUcsCentralVnicFaultArgs;
            // Resolves class vnicFault with the combined filter. The hierarchy flag is sent as the
            // string "true" or "false", and cb.DumpXml is passed along.
            ConfigResolveClass godCrc = MethodFactory.ConfigResolveClass(hUcs, "vnicFault", filter, _args1.IsBound(GetUcsCentralVnicFaultArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // Passes the request, task and control block to CmdletUtils.HandleConfigResolveClass,
            // with VnicFault as the result type.
            CmdletUtils.HandleConfigResolveClass<VnicFault>(task, hUcs, godCrc, cb);
        }

        #endregion
        #endregion
    }

}
