/*
 * Implements a PowerShell Get cmdlet that reads objects of the class fabricFcoeSanEpOperation
 * through a UCS Central connection. GetCmdletArgs copies every parameter the user bound into an
 * args object and sets a bit flag for each one. DeductUcsHandle takes the connection from a piped
 * parent object when one carries a handle. ProcessUcsTask then turns each args object into an AND
 * of conditions and joins these with an OR. It wraps the result in a FilterFilter and issues a
 * single ConfigResolveClass query. Only the first args object decides whether the query asks for
 * the hierarchy.
 */
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// With neither FiSanCloud nor FabricSubGroup given, the set is "All". ProcessUcsTask then
    /// finds no parent dn and adds no dn-scope filter, so the query covers every matching object on
    /// the connection.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFabricFcoeSanEpOperation", DefaultParameterSetName = "All")]
    [OutputType(typeof(FabricFcoeSanEpOperation), typeof(ManagedObject))]
    public class GetUcsCentralFabricFcoeSanEpOperation : UcsCentralConnCmdlet
    {
        #region Command Line Arguments
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFabricFcoeSanEpOperation";

        /// <summary>
        /// Holds the values of one cmdlet invocation together with a bitmask, BoundParameters, that
        /// records which of them were bound. ProcessUcsTask reads only this object, never the
        /// cmdlet fields, so any new parameter must be copied here and flagged in GetCmdletArgs.
        /// </summary>
        protected class GetUcsCentralFabricFcoeSanEpOperationArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These strings must equal the ParameterSetName values in the Parameter attributes.
            /// The switch in ProcessUcsTask compares against them to choose where the parent dn
            /// comes from.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_FABRIC_SUB_GROUP = "FabricSubGroup";
            public const string ARGS_PARAM_SET_FI_SAN_CLOUD = "FiSanCloud";
            /// <summary>
            /// Each flag is a distinct power of two, so OR-ing them keeps them apart. For example,
            /// binding PortId (0x8) and SlotId (0x10) gives 0x18. A new flag must take the next
            /// unused bit, 0x80000.
            /// </summary>
            public const ulong ARGS_PARAM_FI_SAN_CLOUD = (ulong)0x1UL;
            public const ulong ARGS_PARAM_FABRIC_SUB_GROUP = (ulong)0x2UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = (ulong)0x4UL;
            public const ulong ARGS_PARAM_PORT_ID = (ulong)0x8UL;
            public const ulong ARGS_PARAM_SLOT_ID = (ulong)0x10UL;
            public const ulong ARGS_PARAM_ADMIN_STATE = (ulong)0x20UL;
            public const ulong ARGS_PARAM_DN = (ulong)0x40UL;
            public const ulong ARGS_PARAM_EP_DN = (ulong)0x80UL;
            public const ulong ARGS_PARAM_ETH_LINK_PROFILE_NAME = (ulong)0x100UL;
            public const ulong ARGS_PARAM_LAST_MODIFIED = (ulong)0x200UL;
            public const ulong ARGS_PARAM_OPER_ETH_LINK_PROFILE_NAME = (ulong)0x400UL;
            public const ulong ARGS_PARAM_REMOTE_ERROR_CODE = (ulong)0x800UL;
            public const ulong ARGS_PARAM_REMOTE_ERROR_DESCR = (ulong)0x1000UL;
            public const ulong ARGS_PARAM_TRIGGER_STATUS = (ulong)0x2000UL;
            public const ulong ARGS_PARAM_USR_LBL = (ulong)0x4000UL;
            public const ulong ARGS_PARAM_VSAN_NAME = (ulong)0x8000UL;
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)0x10000UL;
            public const ulong ARGS_PARAM_FILTER = (ulong)0x20000UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)0x40000UL;
            /// <summary>
            /// These properties mirror the cmdlet parameters one for one. An unbound property keeps
            /// its type default, such as 0 or null, and its flag stays clear.
            /// </summary>
            public FabricFcSan FiSanCloud { get; set; }
            public FabricSubGroup FabricSubGroup { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public UInt32 PortId { get; set; }
            public UInt32 SlotId { get; set; }
            public string AdminState { get; set; }
            public string Dn { get; set; }
            public string EpDn { get; set; }
            public string EthLinkProfileName { get; set; }
            public string LastModified { get; set; }
            public string OperEthLinkProfileName { get; set; }
            public UInt32 RemoteErrorCode { get; set; }
            public string RemoteErrorDescr { get; set; }
            public string TriggerStatus { get; set; }
            public string UsrLbl { get; set; }
            public string VsanName { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }

        }
        #endregion

        #region Cmdlet Parameters
        #region Parameters for ParameterSetName FiSanCloud
        /// <summary>
        /// Required in the FiSanCloud set and accepted from the pipeline. Its Dn becomes the parent
        /// dn that scopes the query, and its handle is the first one DeductUcsHandle tries.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "FiSanCloud")]
        public FabricFcSan FiSanCloud
        {
            get { return fiSanCloud; }
            set { fiSanCloud = value; }
        }
        private FabricFcSan fiSanCloud;

        /// <summary>
        /// Declared only in the FiSanCloud set. It only takes effect when a parent dn is present,
        /// where it narrows the results to direct children of that dn.
        /// </summary>
        [Parameter(ParameterSetName = "FiSanCloud")]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }
        private SwitchParameter limitScope;
        #endregion
        #region Parameters for ParameterSetName FabricSubGroup
        /// <summary>
        /// Required in the FabricSubGroup set and accepted from the pipeline. Its Dn scopes the
        /// query the same way FiSanCloud's does, and DeductUcsHandle tries its handle second.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "FabricSubGroup")]
        public FabricSubGroup FabricSubGroup
        {
            get { return fabricSubGroup; }
            set { fabricSubGroup = value; }
        }
        private FabricSubGroup fabricSubGroup;
        #endregion
        /// <summary>
        /// Validated to the range 1 through 48. The backing field defaults to 0, but only the bound
        /// flag decides whether a portId filter is added, so an unbound PortId never filters by 0.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateRange(1, 48)]
        public UInt32 PortId
        {
            get { return portId; }
            set { portId = value; }
        }
        private UInt32 portId;

        /// <summary>
        /// Validated to the range 1 through 4. Like PortId, it becomes a slotId equality filter
        /// only when bound.
        /// </summary>
        [Parameter(Position = 2)]
        [ValidateRange(1, 4)]
        public UInt32 SlotId
        {
            get { return slotId; }
            set { slotId = value; }
        }
        private UInt32 slotId;

        /// <summary>
        /// IgnoreCase is false, so "Enabled" is rejected and only the exact lowercase spellings
        /// reach the filter. The value is passed through unchanged as the adminState equality
        /// value.
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [ValidateSet(
              "disabled",
              "enabled",
              "remoteTrigger",
              IgnoreCase = false)]
        public string AdminState
        {
            get { return adminState; }
            set { adminState = value; }
        }
        private string adminState;

        /// <summary>
        /// ValidateLength allows 0 to 256 characters. An empty string passes validation and
        /// produces a dn equality filter with an empty value.
        /// </summary>
        [Parameter] [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        private string dn;

        [Parameter] [ValidateLength(0, 256)]
        public string EpDn
        {
            get { return epDn; }
            set { epDn = value; }
        }
        private string epDn;

        /// <summary>
        /// The pattern allows 0 to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore. An empty value is therefore accepted.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string EthLinkProfileName
        {
            get { return ethLinkProfileName; }
            set { ethLinkProfileName = value; }
        }
        private string ethLinkProfileName;

        /// <summary>
        /// The pattern requires four-digit year, two-digit month and day, a "T", two-digit hour,
        /// minute and second, and an optional dot with exactly three digits. The value is compared
        /// as a plain string, so it must match the stored text exactly, including whether the
        /// fraction is present.
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.DateTime()]
        [ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$")]
        public string LastModified
        {
            get { return lastModified; }
            set { lastModified = value; }
        }
        private string lastModified;

        [Parameter]
        [ValidateLength(0, 256)]
        public string OperEthLinkProfileName
        {
            get { return operEthLinkProfileName; }
            set { operEthLinkProfileName = value; }
        }
        private string operEthLinkProfileName;

        /// <summary>
        /// No range is enforced. The value reaches the filter as its decimal text, so 42 is
        /// compared as "42".
        /// </summary>
        [Parameter]
        public UInt32 RemoteErrorCode
        {
            get { return remoteErrorCode; }
            set { remoteErrorCode = value; }
        }
        private UInt32 remoteErrorCode;

        [Parameter]
        [ValidateLength(0, 510)]
        public string RemoteErrorDescr
        {
            get { return remoteErrorDescr; }
            set { remoteErrorDescr = value; }
        }
        private string remoteErrorDescr;

        /// <summary>
        /// IgnoreCase is false, so only these four lowercase, hyphenated spellings are accepted as
        /// triggerStatus values.
        /// </summary>
        [Parameter]
        [ValidateSet(
              "trigger-acked",
              "trigger-failed",
              "triggered",
              "unknown",
              IgnoreCase = false)]
        public string TriggerStatus
        {
            get { return triggerStatus; }
            set { triggerStatus = value; }
        }
        private string triggerStatus;

        /// <summary>
        /// The pattern allows 0 to 32 characters from letters, digits, space and the listed
        /// punctuation. Characters outside that set, such as a quote, are rejected before any query
        /// is built.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,32}$")]
        public string UsrLbl
        {
            get { return usrLbl; }
            set { usrLbl = value; }
        }
        private string usrLbl;

        [Parameter]
        [ValidateLength(0, 510)]
        public string VsanName
        {
            get { return vsanName; }
            set { vsanName = value; }
        }
        private string vsanName;


        // Common Defaulted Params
        [Parameter]
        public SwitchParameter Hierarchy
        {
            // Only the Hierarchy binding of the first args object is read, when the query is
            // built. Settings on later pipeline items have no effect.
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private SwitchParameter hierarchy;

        [Parameter]
        public string Filter
        {
            // Parsed by CmdletUtils into a filter for fabricFcoeSanEpOperation and ANDed with the
            // other conditions of the same args object.
            get { return filter; }
            set { filter = value; }
        }
        private string filter;

        [Parameter]
        public Hashtable XtraProperty
        {
            // Each non-empty key becomes an extra equality condition on the property of that name,
            // with its first letter lowered.
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private Hashtable xtraProperty;

        #endregion

        /// <summary>
        /// Builds the args snapshot for one invocation. It copies the parameter set name so
        /// ProcessUcsTask can tell which parent object to read. Each parameter that is bound is
        /// copied and its flag OR-ed in, while an unbound one leaves its field at the default and
        /// its bit clear.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFabricFcoeSanEpOperationArgs args = new GetUcsCentralFabricFcoeSanEpOperationArgs();
            args.ParameterSetName = this.ParameterSetName;

            #region Cmdlet Parameters
            // Binding is checked by parameter name, so each string here must equal the name of its
            // property.
            if (this.IsBound("FiSanCloud"))
            {
                args.FiSanCloud = fiSanCloud;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_FI_SAN_CLOUD;
            }
            if (this.IsBound("FabricSubGroup"))
            {
                args.FabricSubGroup = fabricSubGroup;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_FABRIC_SUB_GROUP;
            }
            if (this.IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (this.IsBound("PortId"))
            {
                args.PortId = portId;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_PORT_ID;
            }
            if (this.IsBound("SlotId"))
            {
                args.SlotId = slotId;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_SLOT_ID;
            }
            if (this.IsBound("AdminState"))
            {
                args.AdminState = adminState;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("EpDn"))
            {
                args.EpDn = epDn;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_EP_DN;
            }
            if (this.IsBound("EthLinkProfileName"))
            {
                args.EthLinkProfileName = ethLinkProfileName;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_ETH_LINK_PROFILE_NAME;
            }
            if (this.IsBound("LastModified"))
            {
                args.LastModified = lastModified;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_LAST_MODIFIED;
            }
            if (this.IsBound("OperEthLinkProfileName"))
            {
                args.OperEthLinkProfileName = operEthLinkProfileName;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_OPER_ETH_LINK_PROFILE_NAME;
            }
            if (this.IsBound("RemoteErrorCode"))
            {
                args.RemoteErrorCode = remoteErrorCode;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE;
            }
            if (this.IsBound("RemoteErrorDescr"))
            {
                args.RemoteErrorDescr = remoteErrorDescr;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR;
            }
            if (this.IsBound("TriggerStatus"))
            {
                args.TriggerStatus = triggerStatus;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS;
            }
            if (this.IsBound("UsrLbl"))
            {
                args.UsrLbl = usrLbl;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_USR_LBL;
            }
            if (this.IsBound("VsanName"))
            {
                args.VsanName = vsanName;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_VSAN_NAME;
            }


            // Common Defaulted Params
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            #endregion

            return args;
        }

        /// <summary>
        /// Picks the connection from the piped parent object: FiSanCloud is tried before
        /// FabricSubGroup, and a parent is skipped when it or its handle is null. Returning null
        /// means the parameters supply no handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            #region Cmdlet Parameters
            if (fiSanCloud != null && fiSanCloud.GetHandle() != null)
            {
                return new BaseHandle[] { fiSanCloud.GetHandle() };
            }
            if (fabricSubGroup != null && fabricSubGroup.GetHandle() != null)
            {
                return new BaseHandle[] { fabricSubGroup.GetHandle() };
            }
            #endregion

            return null;
        }

        #region Cmdlet Processing Method
        /// <summary>
        /// Forwards to the static worker along with cb, so that all query building happens in
        /// ProcessUcsTask.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Always reports a query task, because this cmdlet only reads objects and never
            // changes them.
            return UcsTaskType.TASK_TYPE_QUERY;
        }

        /// <summary>
        /// Builds one combined query from every args object in cmdletArgs. Each object becomes an
        /// AND of its conditions, the ANDs are joined by an OR, and the result is resolved in a
        /// single call. The method indexes cmdletArgs[0] at the end, so the array must hold at
        /// least one element.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orfilter = new OrFilter();

            foreach (var arg in cmdletArgs)
            {
                // Each entry is expected to be this cmdlet's own args type, since its flags and
                // properties are read directly.
                GetUcsCentralFabricFcoeSanEpOperationArgs args = arg as GetUcsCentralFabricFcoeSanEpOperationArgs;
                string parentDn = null;
                #region Cmdlet Parameters
                // Only the two parent sets give a parent dn. The "All" set matches no case, so
                // parentDn stays null and no scope filter is added.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_SET_FI_SAN_CLOUD:
                        parentDn = args.FiSanCloud.Dn;
                        break;
                    case GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_SET_FABRIC_SUB_GROUP:
                        parentDn = args.FabricSubGroup.Dn;
                        break;
                }

                // Collects the conditions of this one args object. They all have to hold together.
                AndFilter andFilter = new AndFilter();

                // Each bound property adds one equality condition on the attribute of the same
                // name, with the value passed as text.
                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "adminState",
                        Value = args.AdminState,
                    });
                }

                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "dn",
                        Value = args.Dn,
                    });
                }

                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_EP_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "epDn",
                        Value = args.EpDn,
                    });
                }

                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_ETH_LINK_PROFILE_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "ethLinkProfileName",
                        Value = args.EthLinkProfileName,
                    });
                }

                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_LAST_MODIFIED))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "lastModified",
                        Value = args.LastModified,
                    });
                }

                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_OPER_ETH_LINK_PROFILE_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "operEthLinkProfileName",
                        Value = args.OperEthLinkProfileName,
                    });
                }

                // Numeric values are turned into decimal text for the comparison, so PortId 5
                // becomes "5".
                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_PORT_ID))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "portId",
                        Value = args.PortId.ToString(),
                    });
                }

                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "remoteErrorCode",
                        Value = args.RemoteErrorCode.ToString(),
                    });
                }

                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "remoteErrorDescr",
                        Value = args.RemoteErrorDescr,
                    });
                }

                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_SLOT_ID))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "slotId",
                        Value = args.SlotId.ToString(),
                    });
                }

                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_TRIGGER_STATUS))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "triggerStatus",
                        Value = args.TriggerStatus,
                    });
                }

                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_USR_LBL))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "usrLbl",
                        Value = args.UsrLbl,
                    });
                }

                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_VSAN_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "vsanName",
                        Value = args.VsanName,
                    });
                }

                // Keys must be strings, since each is cast to string. A null or empty key is
                // skipped, and a null value is compared as "". For example, the entry OperState =
                // up adds the condition operState equals "up".
                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (var key in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty((string)key))
                        {
                            andFilter.AddChild(new EqFilter()
                            {
                                Class = "fabricFcoeSanEpOperation",
                                Property = CmdletUtils.FirstCharLower((string)key),
                                Value = args.XtraProperty[key] != null ? args.XtraProperty[key].ToString() : "",
                            });
                        }
                    }
                }

                // The regex "^" + escaped parentDn + "/" matches any descendant of the parent. For
                // a parent dn "fabric/san", it matches "fabric/san/a" and "fabric/san/a/b" but not
                // "fabric/san" itself. Regex.Escape keeps dots and other regex characters in the
                // dn literal.
                if (!String.IsNullOrEmpty(parentDn))
                {
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "fabricFcoeSanEpOperation",
                        Property = "dn",
                        Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + "/",
                    });

                    // The regex ending in "/[^/]+$" allows exactly one more path segment. For the
                    // parent "fabric/san", "fabric/san/a" matches and "fabric/san/a/b" does not,
                    // so only direct children remain.
                    if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter()
                        {
                            Class = "fabricFcoeSanEpOperation",
                            Property = "dn",
                            Value = "^" +
                                System.Text.RegularExpressions.Regex.Escape(parentDn) +
                                "/[^/]+$",
                        });
                    }
                }

                // The user's filter text is converted, adjusted by CmdletUtils for this class, and
                // added as one more AND child.
                if (args.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter f = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricFcoeSanEpOperation");
                    CmdletUtils.FixFilter(f, "fabricFcoeSanEpOperation");
                    andFilter.AddChild(f);
                }
                #endregion

                // An AND with two or more conditions is passed through
                // HandleFilterMaxComponentLimit before it joins the OR. With exactly one
                // condition, that condition is added on its own. An args object with no conditions
                // adds nothing, so it does not widen the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orfilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Flatten the filter since there is only one child
                    foreach (var filter in andFilter.GetChild<AbstractFilter>())
                    {
                        orfilter.AddChild(filter);
                    }
                }
            }

            // Stays null when no args object produced any condition, and in that case the query is
            // issued with no filter.
            FilterFilter filterfilter = null;

            // The same flattening applies one level up: several OR branches are passed through
            // HandleFilterMaxComponentLimit, while a single branch goes into the FilterFilter
            // directly.
            if (orfilter.GetChildCount() > 1)
            {
                filterfilter = new FilterFilter();
                filterfilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orfilter));
            }
            else if (orfilter.GetChildCount() == 1)
            {
                filterfilter = new FilterFilter();
                // Flatten the filter since there is only one child
                foreach (var filter in orfilter.GetChild<AbstractFilter>())
                {
                    filterfilter.AddChild(filter);
                }
            }

            #region final query
            // Hierarchy is read only from the first args object, so every item in the batch shares
            // that one setting.
            GetUcsCentralFabricFcoeSanEpOperationArgs cArgs = cmdletArgs[0] as GetUcsCentralFabricFcoeSanEpOperationArgs;
            // The class name, the built filter (possibly null), the hierarchy flag as "true" or
            // "false", and cb.DumpXml go into a single ConfigResolveClass request.
            ConfigResolveClass fargs = MethodFactory.ConfigResolveClass(
                hUcs,
                "fabricFcoeSanEpOperation",
                filterfilter,
                cArgs.IsBound(GetUcsCentralFabricFcoeSanEpOperationArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml);

            // The generic type FabricFcoeSanEpOperation matches the class name queried above and
            // the OutputType declared on the cmdlet.
            CmdletUtils.HandleConfigResolveClass<FabricFcoeSanEpOperation>(task, hUcs, fargs, cb);
            #endregion

        }
        #endregion
    }
}
