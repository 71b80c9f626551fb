/*
 * Defines a PowerShell cmdlet that reads storageItem managed objects over a UCS Central connection
 * and filters them by whichever parameters the caller bound. GetCmdletArgs copies each bound
 * parameter into a GetUcsCentralStorageItemArgs object and sets one bit per bound parameter.
 * DeductUcsHandle takes the connection handle from a piped NetworkElement or NfsExportDef.
 * ProcessUcs passes the argument objects to the static ProcessUcsTask. That method builds one AND
 * filter per argument object, joins them under a single OR, and sends one ConfigResolveClass query
 * whose result goes to CmdletUtils.HandleConfigResolveClass.
 */
using System;
using System.Text.RegularExpressions;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets {
    /// <summary>
    /// With no parent object bound, the "All" set applies: strBaseDn stays empty, so no dn prefix
    /// restriction is added and only the attribute filters narrow the query.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStorageItem", DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageItem), typeof(ManagedObject))]
    public class GetUcsCentralStorageItem: UcsCentralConnCmdlet {
        #region Cmdlet Parameters

        #region Cmdlet Parameters for ParameterSet NetworkElement

        /// <summary>
        /// Mandatory and pipeline-bound in its own set. ProcessUcsTask uses its Dn as the prefix
        /// that matching storage items must sit under, and DeductUcsHandle takes the connection
        /// handle from it first.
        /// </summary>
        [Parameter(ParameterSetName = "NetworkElement", Mandatory = true, ValueFromPipeline = true)]
        public NetworkElement NetworkElement
        {
            get { return networkElement; }
            set { networkElement = value; }
        }
        private NetworkElement networkElement;

        #endregion Cmdlet Parameters for ParameterSet NetworkElement

        #region Cmdlet Parameters for ParameterSet NfsExportDef

        [MoPattern("nfsExportDef", "([^/]+)", "nfs-ep/nfs-export-def-$1")]
        [Parameter(ParameterSetName = "NfsExportDef", Mandatory = true, ValueFromPipeline = true)]
        public NfsExportDef NfsExportDef
        {
            get { return nfsExportDef; }
            set { nfsExportDef = value; }
        }
        private NfsExportDef nfsExportDef;

        #endregion Cmdlet Parameters for ParameterSet NfsExportDef

        #region Cmdlet Parameters for all ParameterSet

        /// <summary>
        /// Must be 1 to 16 letters, digits, hyphens, dots, colons or underscores. When bound, it
        /// becomes an exact-match filter on the name property.
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        [Parameter(Position = 1)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string name;

        /// <summary>
        /// An exact match on dn. It is separate from the prefix match derived from a piped parent,
        /// and when both are present they are ANDed together.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        private string dn;

        /// <summary>
        /// Declared with the range 0-4294967295 plus the keyword not-applicable. The string is
        /// passed unchanged as the value of an exact-match filter on highSpeed.
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] { "0-4294967295" }, new string[] { "not-applicable" }, new string[] { })]
        public string HighSpeed
        {
            get { return highSpeed; }
            set { highSpeed = value; }
        }
        private string highSpeed;

        [Parameter]
        [UcsValidate(new string[] { "0-4294967295" }, new string[] { "not-applicable" }, new string[] { })]
        public string LowSpeed
        {
            get { return lowSpeed; }
            set { lowSpeed = value; }
        }
        private string lowSpeed;

        [Parameter]
        [UcsValidate(new string[] { "0-4294967295" }, new string[] { "not-applicable" }, new string[] { })]
        public string NormalSpeed
        {
            get { return normalSpeed; }
            set { normalSpeed = value; }
        }
        private string normalSpeed;

        [Parameter]
        [UcsValidate(new string[] { "0-4294967295" }, new string[] { "not-applicable" }, new string[] { })]
        public string ReadSpeed
        {
            get { return readSpeed; }
            set { readSpeed = value; }
        }
        private string readSpeed;

        [Parameter]
        [UcsValidate(new string[] { "0-4294967295" }, new string[] { "nothing" }, new string[] { })]
        public string Size
        {
            get { return size; }
            set { size = value; }
        }
        private string size;

        /// <summary>
        /// The pattern allows zero characters, unlike Name, so an empty string can be bound; it
        /// then produces an exact-match filter with an empty value.
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public string SystemName
        {
            get { return systemName; }
            set { systemName = value; }
        }
        private string systemName;

        /// <summary>
        /// Uses a narrower range (0-101) and three keywords, which are matched exactly against the
        /// used property.
        /// </summary>
        [UcsValidate(new string[] { "0-101" }, new string[] { "empty","full","not-applicable" }, new string[] { })]
        [Parameter]
        public string Used
        {
            get { return used; }
            set { used = value; }
        }
        private string used;

        /// <summary>
        /// ProcessUcsTask checks only whether this switch was bound, not its value. It reads the
        /// switch from the first argument object alone and passes "true" or "false" to
        /// ConfigResolveClass.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private SwitchParameter hierarchy;

        /// <summary>
        /// The text is converted by CmdletUtils into a filter for the storageItem class and ANDed
        /// with the other conditions, so it narrows the results further rather than replacing them.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        private string filter;

        /// <summary>
        /// Each entry with a non-empty key adds one more exact-match condition. The key is passed
        /// through CmdletUtils.FirstCharLower to form the property name, and a null value is sent
        /// as an empty string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private Hashtable xtraProperty;

        #endregion Cmdlet Parameters for all parameterSet
        #endregion Cmdlet Parameters

        #region Cmdlet data members
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralStorageItem";
        #endregion Cmdlet data members

        #region Cmdlet Processing Methods


        #region UcsCmdletArgs, Custom UcsCmdletArgs and UcsCentral getParameter Subclass
        /// <summary>
        /// Arguments for processing. One UcsCmdLet corresponds to one or more UcsCmdletArgs
        /// </summary>
        protected class GetUcsCentralStorageItemArgs: UcsCmdletArgs {
            /// <summary>
            /// These set names must equal the ParameterSetName strings in the attributes above,
            /// because ProcessUcsTask compares them in a switch to choose the base DN.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_NETWORK_ELEMENT = "NetworkElement";
            public const string ARGS_PARAM_SET_NFS_EXPORT_DEF = "NfsExportDef";
            /// <summary>
            /// Each parameter owns one bit of BoundParameters. For example, binding Name and Dn
            /// gives 4 | 8 = 12. ProcessUcsTask tests these masks with IsBound instead of checking
            /// property values for null.
            /// </summary>
            public const UInt64 ARGS_PARAM_NETWORK_ELEMENT = (1UL << 0);
            public const UInt64 ARGS_PARAM_NFS_EXPORT_DEF = (1UL << 1);
            public const UInt64 ARGS_PARAM_NAME = (1UL << 2);
            public const UInt64 ARGS_PARAM_DN = (1UL << 3);
            public const UInt64 ARGS_PARAM_HIGH_SPEED = (1UL << 4);
            public const UInt64 ARGS_PARAM_LOW_SPEED = (1UL << 5);
            public const UInt64 ARGS_PARAM_NORMAL_SPEED = (1UL << 6);
            public const UInt64 ARGS_PARAM_READ_SPEED = (1UL << 7);
            public const UInt64 ARGS_PARAM_SIZE = (1UL << 8);
            public const UInt64 ARGS_PARAM_SYSTEM_NAME = (1UL << 9);
            public const UInt64 ARGS_PARAM_USED = (1UL << 10);
            public const UInt64 ARGS_PARAM_HIERARCHY = (1UL << 11);
            public const UInt64 ARGS_PARAM_FILTER = (1UL << 12);
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (1UL << 13);

            /// <summary>
            /// These properties carry the values GetCmdletArgs copies from the cmdlet's fields, so
            /// the static ProcessUcsTask can work from the argument objects alone.
            /// </summary>
            public NetworkElement NetworkElement
            {
                get;
                set;
            }

            public NfsExportDef NfsExportDef
            {
                get;
                set;
            }

            public string Name
            {
                get;
                set;
            }

            public string Dn
            {
                get;
                set;
            }

            public string HighSpeed
            {
                get;
                set;
            }

            public string LowSpeed
            {
                get;
                set;
            }

            public string NormalSpeed
            {
                get;
                set;
            }

            public string ReadSpeed
            {
                get;
                set;
            }

            public string Size
            {
                get;
                set;
            }

            public string SystemName
            {
                get;
                set;
            }

            public string Used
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
        #endregion UcsCmdletArgs, Custom UcsCmdletArgs and UcsCentral getParameter Subclass

        #region Abstract Method Implementation
        /// <summary>
        /// Returns WRITE_TASK for every handle and argument set without inspecting either.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.WRITE_TASK;
        }

        /// <summary>
        /// Process Cmdlet, with validated Ucs Object and valid cmdletArgs (not null)
        /// </summary>
        /// <param name="task"></param>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        /// <param name="cb"></param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // Collects one branch per argument object, so a query built from several argument
            // objects matches a storage item that satisfies any one of them.
            OrFilter of = new OrFilter();
            for (int i = 0; i < cmdletArgs.Length; i++) {
                // The cast expects every element to be the args type that GetCmdletArgs produces.
                var ucsCmdlet = cmdletArgs[i] as GetUcsCentralStorageItemArgs;
                string strBaseDn = string.Empty;
                // The loop body always ends at the trailing break, so the switch runs exactly
                // once. The "All" set leaves strBaseDn empty, which later skips the prefix filter.
                for(; ; ) {
                    switch(ucsCmdlet.ParameterSetName) {
                        case GetUcsCentralStorageItemArgs.ARGS_PARAM_SET_ALL:
                            break;
                        case GetUcsCentralStorageItemArgs.ARGS_PARAM_SET_NETWORK_ELEMENT:
                            strBaseDn = ucsCmdlet.NetworkElement.Dn;
                            break;
                        case GetUcsCentralStorageItemArgs.ARGS_PARAM_SET_NFS_EXPORT_DEF:
                            strBaseDn = ucsCmdlet.NfsExportDef.Dn;
                            break;
                    }
                    break;
                }
                // One AND per argument object, holding only the conditions for bound parameters.
                // If none are bound, it stays empty and this argument object adds nothing to the
                // OR.
                AndFilter af = new AndFilter();
                if (ucsCmdlet.IsBound(GetUcsCentralStorageItemArgs.ARGS_PARAM_DN)) {
                    af.AddChild(new EqFilter() {
                        Class = "storageItem",
                        Property = "dn",
                        Value = ucsCmdlet.Dn.ToString(),
                    });
                }
                if (ucsCmdlet.IsBound(GetUcsCentralStorageItemArgs.ARGS_PARAM_HIGH_SPEED)) {
                    af.AddChild(new EqFilter() {
                        Class = "storageItem",
                        Property = "highSpeed",
                        Value = ucsCmdlet.HighSpeed.ToString(),
                    });
                }
                if (ucsCmdlet.IsBound(GetUcsCentralStorageItemArgs.ARGS_PARAM_LOW_SPEED)) {
                    af.AddChild(new EqFilter() {
                        Class = "storageItem",
                        Property = "lowSpeed",
                        Value = ucsCmdlet.LowSpeed.ToString(),
                    });
                }
                if (ucsCmdlet.IsBound(GetUcsCentralStorageItemArgs.ARGS_PARAM_NAME)) {
                    af.AddChild(new EqFilter() {
                        Class = "storageItem",
                        Property = "name",
                        Value = ucsCmdlet.Name.ToString(),
                    });
                }
                if (ucsCmdlet.IsBound(GetUcsCentralStorageItemArgs.ARGS_PARAM_NORMAL_SPEED)) {
                    af.AddChild(new EqFilter() {
                        Class = "storageItem",
                        Property = "normalSpeed",
                        Value = ucsCmdlet.NormalSpeed.ToString(),
                    });
                }
                if (ucsCmdlet.IsBound(GetUcsCentralStorageItemArgs.ARGS_PARAM_READ_SPEED)) {
                    af.AddChild(new EqFilter() {
                        Class = "storageItem",
                        Property = "readSpeed",
                        Value = ucsCmdlet.ReadSpeed.ToString(),
                    });
                }
                if (ucsCmdlet.IsBound(GetUcsCentralStorageItemArgs.ARGS_PARAM_SIZE)) {
                    af.AddChild(new EqFilter() {
                        Class = "storageItem",
                        Property = "size",
                        Value = ucsCmdlet.Size.ToString(),
                    });
                }
                if (ucsCmdlet.IsBound(GetUcsCentralStorageItemArgs.ARGS_PARAM_SYSTEM_NAME)) {
                    af.AddChild(new EqFilter() {
                        Class = "storageItem",
                        Property = "systemName",
                        Value = ucsCmdlet.SystemName.ToString(),
                    });
                }
                if (ucsCmdlet.IsBound(GetUcsCentralStorageItemArgs.ARGS_PARAM_USED)) {
                    af.AddChild(new EqFilter() {
                        Class = "storageItem",
                        Property = "used",
                        Value = ucsCmdlet.Used.ToString(),
                    });
                }
                // Keys that are null or empty are skipped. The same key is read twice below: once
                // for the null check and once for ToString.
                if (ucsCmdlet.IsBound(GetUcsCentralStorageItemArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach(string strKey in ucsCmdlet.XtraProperty.Keys) {
                        if (!string.IsNullOrEmpty(strKey)) {
                            af.AddChild(new EqFilter() {
                                Class = "storageItem",
                                Property = CmdletUtils.FirstCharLower(strKey),
                                Value = (ucsCmdlet.XtraProperty[strKey]!=null)?ucsCmdlet.XtraProperty[strKey].ToString():"",
                            });
                        }
                    }
                }
                // Restricts results to descendants of the piped parent. For a base DN of
                // "org-root/a.b", the value is "^org-root/a\.b/". Regex.Escape makes the dot
                // literal, the ^ anchors the start, and the trailing slash excludes both the
                // parent itself and a sibling such as "org-root/a.bc".
                if (!string.IsNullOrEmpty(strBaseDn)) {
                    af.AddChild(new WcardFilter() {
                        Class = "storageItem",
                        Property = "dn",
                        Value = "^" + Regex.Escape(strBaseDn) + "/",
                    });
                }
                // The caller's filter text is converted for the storageItem class and passed
                // through FixFilter before joining the AND, so it can only narrow the other
                // conditions.
                if (ucsCmdlet.IsBound(GetUcsCentralStorageItemArgs.ARGS_PARAM_FILTER)) {
                    var customFilter = CmdletUtils.ConvertToAbstractFilter(ucsCmdlet.Filter, "storageItem");
                    CmdletUtils.FixFilter(customFilter, "storageItem");
                    af.AddChild(customFilter);
                }
                // Two or more conditions are kept as an AND, passed through
                // HandleFilterMaxComponentLimit with the connection handle. A single condition is
                // added to the OR directly, which avoids a one-child AND.
                if (af.GetChildCount() > 1) {
                    of.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, af));
                }
                /*The inner filter should be unwrapped*/ else if (af.GetChildCount() == 1) {
                    foreach (var child in af.GetChild<AbstractFilter>()) {
                        of.AddChild(child);
                    }
                }
            }
            // Stays null when no argument object contributed a condition; ConfigResolveClass then
            // receives a null filter.
            FilterFilter filter = null;
            // The outer level mirrors the inner rule. Several branches are wrapped as an OR after
            // HandleFilterMaxComponentLimit, while a single branch is moved straight into the
            // FilterFilter.
            if (of.GetChildCount() > 1) {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, of));
            }
            /*The outer filter should be unwrapped*/ else if (of.GetChildCount() == 1) {
                filter = new FilterFilter();
                foreach (var child in of.GetChild<AbstractFilter>()) {
                    filter.AddChild(child);
                }
            }
            // Hierarchy is taken from the first argument object only, so one query serves every
            // argument object in the batch.
            var ucsCmdlet0 = cmdletArgs[0] as GetUcsCentralStorageItemArgs;
            // One request covers all argument objects; cb.DumpXml is passed through from the
            // control block.
            var configResolveClassResult = MethodFactory.ConfigResolveClass(hUcs, 
                "storageItem", filter, ucsCmdlet0.IsBound(GetUcsCentralStorageItemArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            // The typed handler receives the raw query result together with the task and control
            // block, and converts it to StorageItem objects.
            CmdletUtils.HandleConfigResolveClass<StorageItem>(task,
                hUcs, configResolveClassResult, cb);
        }

        #endregion


        #region Overridable Method Implementation

        /// <summary>
        /// Builds the per-invocation argument object. IsBound checks each parameter by name, so
        /// these strings must match the property names above. Each bound value is copied from its
        /// backing field, and the matching bit is ORed into BoundParameters.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralStorageItemArgs extCmdletArgs = new GetUcsCentralStorageItemArgs();
            extCmdletArgs.ParameterSetName = ParameterSetName;
            if (IsBound("NetworkElement")) {
                extCmdletArgs.NetworkElement = this.networkElement;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_NETWORK_ELEMENT;
            }
            if (IsBound("NfsExportDef")) {
                extCmdletArgs.NfsExportDef = this.nfsExportDef;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_NFS_EXPORT_DEF;
            }
            if (IsBound("Name")) {
                extCmdletArgs.Name = this.name;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Dn")) {
                extCmdletArgs.Dn = this.dn;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_DN;
            }
            if (IsBound("HighSpeed")) {
                extCmdletArgs.HighSpeed = this.highSpeed;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_HIGH_SPEED;
            }
            if (IsBound("LowSpeed")) {
                extCmdletArgs.LowSpeed = this.lowSpeed;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_LOW_SPEED;
            }
            if (IsBound("NormalSpeed")) {
                extCmdletArgs.NormalSpeed = this.normalSpeed;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_NORMAL_SPEED;
            }
            if (IsBound("ReadSpeed")) {
                extCmdletArgs.ReadSpeed = this.readSpeed;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_READ_SPEED;
            }
            if (IsBound("Size")) {
                extCmdletArgs.Size = this.size;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_SIZE;
            }
            if (IsBound("SystemName")) {
                extCmdletArgs.SystemName = this.systemName;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_SYSTEM_NAME;
            }
            if (IsBound("Used")) {
                extCmdletArgs.Used = this.used;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_USED;
            }
            if (IsBound("Hierarchy")) {
                extCmdletArgs.Hierarchy = this.hierarchy;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) {
                extCmdletArgs.Filter = this.filter;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) {
                extCmdletArgs.XtraProperty = this.xtraProperty;
                extCmdletArgs.BoundParameters |= GetUcsCentralStorageItemArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return extCmdletArgs;
        }

        /// <summary>
        /// Takes the connection from the piped parent object, trying NetworkElement before
        /// NfsExportDef. It returns null when neither is set or neither carries a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if (networkElement != null && networkElement.GetHandle() != null) {
                return new BaseHandle[] { networkElement.GetHandle() };
            }
            if (nfsExportDef != null && nfsExportDef.GetHandle() != null) {
                return new BaseHandle[] { nfsExportDef.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Forwards to the static worker, adding the inherited control block cb that supplies the
        /// DumpXml setting.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb); 
        }


        #endregion


        #endregion Cmdlet Processing Methods

    } //End GetUcsCentralStorageItem class

} //End namespace Cmdlets
