/*
 * Implements a PowerShell Get cmdlet that reads vnicIPv4Dns objects over a UCS Central connection.
 * GetCmdletArgs copies each bound parameter into a GetUcsCentralVnicIPv4DnsArgs object and sets
 * that parameter's bit in BoundParameters. ProcessUcs passes the collected args objects to
 * ProcessUcsTask. That method builds one AND group per args object from equality, parent-dn
 * wildcard and -Filter conditions, ORs the groups together, and sends a single ConfigResolveClass
 * request, whose reply goes to CmdletUtils.HandleConfigResolveClass. DeductUcsHandle picks the
 * connection from a piped parent object when that object carries a handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets {
    /// <summary>
    /// The "All" set applies when no parent object is given. ProcessUcsTask's switch has no case
    /// for it, so that set never adds a parent-dn wildcard.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralVnicIPv4Dns", DefaultParameterSetName = "All")]
    [OutputType(typeof(VnicIPv4Dns), typeof(ManagedObject))]
    public class GetUcsCentralVnicIPv4Dns : UcsCentralConnCmdlet {
        #region Cmdlet Parameters
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralVnicIPv4Dns";

        /// <summary>
        /// Each of these belongs to its own parameter set, so PowerShell binds at most one of them
        /// in a single invocation.
        /// </summary>
        private VnicIPv4If vnicIPv4If;
        private VnicIPv4IscsiAddr vnicIPv4IscsiAddr;
        private VnicIPv4PooledIscsiAddr vnicIPv4PooledIscsiAddr;

        // managed object attributes
        private SwitchParameter limitScope;
        private string pref;
        private string addr;
        private string defGw;
        private string dn;
        private string subnet;

        // cmdlet parameters
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #endregion

        #region UcsConnCmdlet Method Overrides

        /// <summary>
        /// Every invocation maps to a class-resolve task. Neither the handle nor the args are
        /// inspected to choose it.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.CONFIG_RESOLVE_CLASS;
        }

        #endregion

        #region Cmdlet-specific Task Handler

        /// <summary>
        /// Runs once for a batch of args objects. Each object yields an AND of its conditions, the
        /// ANDs are ORed, and one query is issued. For example, two piped parents give (dn under
        /// parent A) OR (dn under parent B).
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {

            OrFilter orFilter = new OrFilter();

            // One args object per pipeline input, all produced by GetCmdletArgs.
            foreach (GetUcsCentralVnicIPv4DnsArgs mArgs in cmdletArgs) {
                string parentDnStr = null;

                // Reads the parent's Dn from whichever parent parameter set is active. In the
                // "All" set, parentDnStr stays null.
                switch (mArgs.ParameterSetName) {
                case "VnicIPv4If":
                    parentDnStr = mArgs.VnicIPv4If.Dn;
                    break;
                case "VnicIPv4IscsiAddr":
                    parentDnStr = mArgs.VnicIPv4IscsiAddr.Dn;
                    break;
                case "VnicIPv4PooledIscsiAddr":
                    parentDnStr = mArgs.VnicIPv4PooledIscsiAddr.Dn;
                    break;
                }

                // Gathers every condition for this args object. It may end up empty if nothing was
                // bound.
                AndFilter andFilter = new AndFilter();

                // managed object attributes
                if (mArgs.IsBound(GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_ADDR)) {
                    // Each bound attribute adds an exact-match condition on the same-named
                    // vnicIPv4Dns property.
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "vnicIPv4Dns";
                    eqFilter.Property = "addr";
                    eqFilter.Value = mArgs.Addr.ToString();
                    andFilter.AddChild(eqFilter);
                }
                if (mArgs.IsBound(GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_DEF_GW)) {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "vnicIPv4Dns";
                    eqFilter.Property = "defGw";
                    eqFilter.Value = mArgs.DefGw.ToString();
                    andFilter.AddChild(eqFilter);
                }
                if (mArgs.IsBound(GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_DN)) {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "vnicIPv4Dns";
                    eqFilter.Property = "dn";
                    eqFilter.Value = mArgs.Dn.ToString();
                    andFilter.AddChild(eqFilter);
                }
                if (mArgs.IsBound(GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_PREF)) {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "vnicIPv4Dns";
                    eqFilter.Property = "pref";
                    eqFilter.Value = mArgs.Pref.ToString();
                    andFilter.AddChild(eqFilter);
                }
                if (mArgs.IsBound(GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_SUBNET)) {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "vnicIPv4Dns";
                    eqFilter.Property = "subnet";
                    eqFilter.Value = mArgs.Subnet.ToString();
                    andFilter.AddChild(eqFilter);
                }
                // Lets callers match properties that have no dedicated parameter. Each hashtable
                // entry becomes one more equality condition.
                if (mArgs.IsBound(GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string propKey in mArgs.XtraProperty.Keys) {
                        // Entries with a null or empty key are skipped rather than producing a
                        // condition with no property.
                        if(!String.IsNullOrEmpty(propKey)){
                            EqFilter eqFilter = new EqFilter();
                            eqFilter.Class = "vnicIPv4Dns";
                            eqFilter.Property = CmdletUtils.FirstCharLower(propKey);
                            // A null value is matched as the empty string, so @{Foo=$null} adds a
                            // condition that the property equals "".
                            eqFilter.Value = (mArgs.XtraProperty[propKey] == null ? "" : mArgs.XtraProperty[propKey].ToString());
                            andFilter.AddChild(eqFilter);
                        }
                    }
                }

                // Adds the subtree restriction only when a parent object was piped in.
                if (!String.IsNullOrEmpty(parentDnStr))  {
                    WcardFilter wcardFilter = new WcardFilter();
                    wcardFilter.Class = "vnicIPv4Dns";
                    wcardFilter.Property = "dn";
                    // The parent dn is regex-escaped and anchored with a trailing slash. For
                    // parent "p/q" the pattern is "^p/q/", which matches "p/q/x" and "p/q/x/y" but
                    // not "p/qr/x".
                    wcardFilter.Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDnStr) + "/";
                    andFilter.AddChild(wcardFilter);


                    // LimitScope to specified Parent's children
                    if (mArgs.IsBound(GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                        wcardFilter = new WcardFilter();
                        wcardFilter.Class = "vnicIPv4Dns";
                        wcardFilter.Property = "dn";
                        // Adds a second pattern that ends after one more path segment. For parent
                        // "p/q", "^p/q/[^/]+$" matches "p/q/x" but not "p/q/x/y", so only direct
                        // children pass.
                        wcardFilter.Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDnStr) + "/[^/]+$";
                        andFilter.AddChild(wcardFilter);
                    }
                }

                // The -Filter string is converted to a filter object for class vnicIPv4Dns. That
                // object is then ANDed with the other conditions.
                if (mArgs.IsBound(GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_FILTER)) {
                    // Parse and create AbstractFilter based on class specified in -Filter
                    AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(mArgs.Filter, "vnicIPv4Dns");

                    // Further check the filter, if just property is provided, should combine with And/Or filter
                    CmdletUtils.FixFilter(abstractFilter, "vnicIPv4Dns");
                    andFilter.AddChild(abstractFilter);
                }

                // With two or more conditions, the whole AND group is passed through
                // HandleFilterMaxComponentLimit before being ORed in. A single condition is added
                // on its own. An empty group adds nothing, so that input places no restriction of
                // its own on the OR.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) {
                    // Unwraps the lone child so the OR does not contain a one-element AND.
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(child);
                    }
                }
            }

            // Stays null when no args object produced any condition. In that case no filter is
            // passed to ConfigResolveClass.
            FilterFilter filterFilter = null;
            if (orFilter.GetChildCount() > 1) {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>()) {
                    filterFilter.AddChild(child);
                }
            }        

            // The hierarchy flag is taken from the first args object only. Values in later
            // pipeline inputs do not change it.
            GetUcsCentralVnicIPv4DnsArgs mArgs0 = cmdletArgs[0] as GetUcsCentralVnicIPv4DnsArgs;
            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(
                hUcs,
                "vnicIPv4Dns",
                filterFilter,
                (mArgs0.IsBound(GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false"),
                cb.DumpXml, null, null, 0, 0
            );

            // Sends the request and handles the reply as VnicIPv4Dns objects for this task.
            CmdletUtils.HandleConfigResolveClass<VnicIPv4Dns>(task, hUcs, crc, cb);
        }

        #endregion

        #region Cmdlet Parameter Method Overrides
        /// <summary>
        /// Accepting the parent from the pipeline lets one parent object per input restrict results
        /// to its subtree.
        /// </summary>
        [Parameter(ParameterSetName = "VnicIPv4If", Mandatory = true, ValueFromPipeline = true)]
        public VnicIPv4If VnicIPv4If {
            get { return vnicIPv4If; }
            set { vnicIPv4If = value; }
        }

        [Parameter(ParameterSetName = "VnicIPv4IscsiAddr", Mandatory = true, ValueFromPipeline = true)]
        public VnicIPv4IscsiAddr VnicIPv4IscsiAddr {
            get { return vnicIPv4IscsiAddr; }
            set { vnicIPv4IscsiAddr = value; }
        }

        [Parameter(ParameterSetName = "VnicIPv4PooledIscsiAddr", Mandatory = true, ValueFromPipeline = true)]
        public VnicIPv4PooledIscsiAddr VnicIPv4PooledIscsiAddr {
            get { return vnicIPv4PooledIscsiAddr; }
            set { vnicIPv4PooledIscsiAddr = value; }
        }
        /// <summary>
        /// Declared only in the VnicIPv4If set. When bound, ProcessUcsTask adds the direct-children
        /// pattern for whichever parent dn it found.
        /// </summary>
        [Parameter(ParameterSetName = "VnicIPv4If")]
        public SwitchParameter LimitScope {
            get { return limitScope; }
            set { limitScope = value; }
        }

        #endregion

        #region Managed Object Property

        /// <summary>
        /// Position 1 allows Pref to be given without its name.
        /// </summary>
        [Parameter(Position = 1)]
        public string Pref {
            get { return pref; }
            set { pref = value; }
        }

        [ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
        [Parameter]
        public string Addr {
            get { return addr; }
            set { addr = value; }
        }

        [ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
        [Parameter]
        public string DefGw {
            get { return defGw; }
            set { defGw = value; }
        }

        /// <summary>
        /// Length is limited to 0–256 characters.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn {
            get { return dn; }
            set { dn = value; }
        }

        [ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
        [Parameter]
        public string Subnet {
            get { return subnet; }
            set { subnet = value; }
        }
        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// When bound on the first args object, ConfigResolveClass is called with "true" instead of
        /// "false".
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// The text is parsed by CmdletUtils.ConvertToAbstractFilter against class vnicIPv4Dns. It
        /// is then passed through FixFilter before being ANDed in.
        /// </summary>
        [Parameter]
        public string Filter {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Keys name extra vnicIPv4Dns properties to match. Each key goes through
        /// CmdletUtils.FirstCharLower before becoming the filter property name.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #endregion

        #region UcsCentralConnCmdlet Method Overrides

        /// <summary>
        /// Copies only the bound parameters into a fresh args object and sets the matching bit for
        /// each one. This lets ProcessUcsTask test IsBound with the flag constants instead of
        /// comparing against defaults.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralVnicIPv4DnsArgs mArgs = new GetUcsCentralVnicIPv4DnsArgs();
            mArgs.ParameterSetName = ParameterSetName;
            if (IsBound("VnicIPv4If")) {
                mArgs.VnicIPv4If = vnicIPv4If; mArgs.BoundParameters |= GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_VNIC_IPV4_IF;
            }
            if (IsBound("VnicIPv4IscsiAddr")) {
                mArgs.VnicIPv4IscsiAddr = vnicIPv4IscsiAddr; mArgs.BoundParameters |= GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_VNIC_IPV4_ISCSI_ADDR;
            }
            if (IsBound("VnicIPv4PooledIscsiAddr")) {
                mArgs.VnicIPv4PooledIscsiAddr = vnicIPv4PooledIscsiAddr; mArgs.BoundParameters |= GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_VNIC_IPV4_POOLED_ISCSI_ADDR;
            }
            if (IsBound("LimitScope")) {
                mArgs.LimitScope = limitScope; mArgs.BoundParameters |= GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Pref")) {
                mArgs.Pref = pref; mArgs.BoundParameters |= GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_PREF;
            }
            if (IsBound("Addr")) {
                mArgs.Addr = addr; mArgs.BoundParameters |= GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_ADDR;
            }
            if (IsBound("DefGw")) {
                mArgs.DefGw = defGw; mArgs.BoundParameters |= GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_DEF_GW;
            }
            if (IsBound("Dn")) {
                mArgs.Dn = dn; mArgs.BoundParameters |= GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Subnet")) {
                mArgs.Subnet = subnet; mArgs.BoundParameters |= GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_SUBNET;
            }
            if (IsBound("Hierarchy")) {
                mArgs.Hierarchy = hierarchy; mArgs.BoundParameters |= GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                mArgs.Filter = filter; mArgs.BoundParameters |= GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                mArgs.XtraProperty = xtraProperty; mArgs.BoundParameters |= GetUcsCentralVnicIPv4DnsArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return mArgs;
        }

        /// <summary>
        /// Checks the parents in a fixed order and returns the first handle found. Returns null
        /// when no parent was piped or none of them has a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if (vnicIPv4If != null && vnicIPv4If.GetHandle() != null) { return new BaseHandle[] { vnicIPv4If.GetHandle() }; }
            if (vnicIPv4IscsiAddr != null && vnicIPv4IscsiAddr.GetHandle() != null) { return new BaseHandle[] { vnicIPv4IscsiAddr.GetHandle() }; }
            if (vnicIPv4PooledIscsiAddr != null && vnicIPv4PooledIscsiAddr.GetHandle() != null) { return new BaseHandle[] { vnicIPv4PooledIscsiAddr.GetHandle() }; }
            return null;
        }

        /// <summary>
        /// Forwards to the static handler, passing along the cb control block used for DumpXml and
        /// result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion

        /// <summary>
        /// Carries one invocation's bound parameter values, together with a bit mask of which ones
        /// were bound, from GetCmdletArgs to ProcessUcsTask.
        /// </summary>
        protected class GetUcsCentralVnicIPv4DnsArgs : UcsCmdletArgs {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_VNIC_IPV4_IF = "VnicIPv4If";
            public const string ARGS_PARAM_SET_VNIC_IPV4_ISCSI_ADDR = "VnicIPv4IscsiAddr";
            public const string ARGS_PARAM_SET_VNIC_IPV4_POOLED_ISCSI_ADDR = "VnicIPv4PooledIscsiAddr";
            /// <summary>
            /// Each flag is a distinct power of two, from 1 up to 2048, so OR-ing them into
            /// BoundParameters records each bound parameter in its own bit.
            /// </summary>
            public const ulong ARGS_PARAM_VNIC_IPV4_IF = 1UL;
            public const ulong ARGS_PARAM_VNIC_IPV4_ISCSI_ADDR = 2UL;
            public const ulong ARGS_PARAM_VNIC_IPV4_POOLED_ISCSI_ADDR = 4UL;
            
            // managed object attributes
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 8UL;
            public const ulong ARGS_PARAM_PREF = 16UL;
            public const ulong ARGS_PARAM_ADDR = 32UL;
            public const ulong ARGS_PARAM_DEF_GW = 64UL;
            public const ulong ARGS_PARAM_DN = 128UL;
            public const ulong ARGS_PARAM_SUBNET = 256UL;
            public const ulong ARGS_PARAM_HIERARCHY = 512UL;
            public const ulong ARGS_PARAM_FILTER = 1024UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 2048UL;

            /// <summary>
            /// Parent objects whose Dn becomes the wildcard prefix in ProcessUcsTask.
            /// </summary>
            public VnicIPv4If VnicIPv4If { get; set; }
            public VnicIPv4IscsiAddr VnicIPv4IscsiAddr { get; set; }
            public VnicIPv4PooledIscsiAddr VnicIPv4PooledIscsiAddr { get; set; }
            
            // managed object attributes
            public SwitchParameter LimitScope { get; set; }
            /// <summary>
            /// Attribute values that are matched exactly against the vnicIPv4Dns properties of the
            /// same name.
            /// </summary>
            public string Pref { get; set; }
            public string Addr { get; set; }
            public string DefGw { get; set; }
            public string Dn { get; set; }
            public string Subnet { get; set; }

            // cmdlet parameters
            public SwitchParameter Hierarchy { get; set; }
            /// <summary>
            /// Raw -Filter text and the extra-property table, both consumed while building filters
            /// in ProcessUcsTask.
            /// </summary>
            public string Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }
        }

    }
}
