/*
 * Retrieves mgmtCmcSecureBootOperation managed objects from UCS Central, turning the bound
 * parameters into a filter for one class query. GetCmdletArgs records each bound parameter in a
 * GetUcsCentralMgmtCmcSecureBootOperationArgs instance together with a bit in its mask. ProcessUcs
 * passes an array of these instances to ProcessUcsTask, which builds an AND of equality,
 * containment and free-form conditions per entry, ORs the entries and wraps them in a FilterFilter
 * for ConfigResolveClass. A piped MgmtCmcSecureBoot parent limits matches to objects under its DN
 * and, through DeductUcsHandle, provides the handle to query.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System;
using System.Collections;
using System.Management.Automation;
using System.Web;
using System.Text.RegularExpressions;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Unless a MgmtCmcSecureBoot is bound the All set applies, where every parameter is optional
    /// and a call with none of them produces no filter.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralMgmtCmcSecureBootOperation", DefaultParameterSetName = "All")]
    [OutputType(typeof(MgmtCmcSecureBootOperation), typeof(ManagedObject))]
    public class GetUcsCentralMgmtCmcSecureBootOperation : UcsCentralConnCmdlet
    {
        #region Verbose Messages
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralMgmtCmcSecureBootOperation";
        #endregion		

        #region Parameters
        #region ParameterSet MgmtCmcSecureBoot
        /// <summary>
        /// Base Type: Calranex.UcsCentral.MgmtCmcSecureBoot
        /// <para>Parent secure boot object whose operations are retrieved.</para>
        /// </summary>
        [Parameter(ParameterSetName = "MgmtCmcSecureBoot", Mandatory = true, ValueFromPipeline = true)]
        public MgmtCmcSecureBoot MgmtCmcSecureBoot{
            get; set;
        }

        #endregion		
        #region ParameterSet All
        /// <summary>
        /// <para>A property to combine Enable/ Disable Secureboot on System reboot (Can impact working of System)</para>
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.BooleanAttribute(false, false, true, false)]
        [ValidateSet("disable","enable", IgnoreCase = false)]
        public string AdminState {set; get;}

        /// <summary>
        /// <para>The 'Distinguished Name' for the object, within the UcsCentral hierarchy.</para>
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn {set; get;}

        /// <summary>
        /// Last Modified Time
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.DateTimeAttribute()]
        [ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$")]
        public string LastModified {set; get;}

        /// <summary>
        /// Remote Error Code
        /// </summary>
        [Parameter]
        public uint RemoteErrorCode {set; get;}

        /// <summary>
        /// Remote Error Description
        /// </summary>
        [Parameter]
        [ValidateLength(0,510)]
        public string RemoteErrorDescr {set; get;}

        /// <summary>
        /// Trigger status of Secureboot update
        /// </summary>
        [Parameter]
        [ValidateSet("trigger-acked","trigger-failed","triggered","unknown", IgnoreCase = false)]
        public string TriggerStatus {set; get;}

        /// <summary>
        /// <para>If set, the child objects are retrieved as well.</para>
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {set; get;}

        /// <summary>
        /// <para>Additional filter expression applied to the query.</para>
        /// </summary>
        [Parameter]
        public string Filter {set; get;}

        /// <summary>
        /// <para>Additional property names and values to filter on.</para>
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {set; get;}
        #endregion		
        #endregion

        #region Cmdlet Overrides
        /// <summary>
        /// All parameter sets reach the one return statement, so the work is always scheduled as a
        /// synchronous task.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            switch (this.ParameterSetName)
            {
                case "All":
                case "MgmtCmcSecureBoot":
                default: 
                    return UcsTaskType.SYNC;
            }
        }

        /// <summary>
        /// Handler for each UCS
        /// </summary>
        /// <param name="task"></param>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Holds one branch per args entry; within an entry conditions are ANDed, across
            // entries they are ORed, so matching any single entry's conditions is enough.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs args in cmdletArgs)
            {
                GetUcsCentralMgmtCmcSecureBootOperationArgs cmdletArg = args as GetUcsCentralMgmtCmcSecureBootOperationArgs;

                string inDn = null;
                // inDn comes only from a bound parent object and is used later for the containment
                // test, not for an equality test.
                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_MGMT_CMC_SECURE_BOOT))
                {
                    inDn = cmdletArg.MgmtCmcSecureBoot.Dn;
                }

                AndFilter andFilter = new AndFilter();

                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    // ValidateSet with IgnoreCase = false has already limited AdminState to
                    // exactly disable or enable, so the value is sent without case changes.
                    andFilter.AddChild(new EqFilter{ Class = "mgmtCmcSecureBootOperation", Property = "adminState", Value = cmdletArg.AdminState.ToString()});
                }

                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_DN))
                {
                    // Selected by its bound flag, not a null check, so an empty Dn, allowed by
                    // ValidateLength(0,256), still adds a test for an empty dn.
                    andFilter.AddChild(new EqFilter{ Class = "mgmtCmcSecureBootOperation", Property = "dn", Value = cmdletArg.Dn.ToString()});
                }

                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_LAST_MODIFIED))
                {
                    // ValidatePattern accepts only the form YYYY-MM-DDThh:mm:ss with an optional
                    // dot and exactly three fraction digits and no zone suffix; the accepted
                    // string is sent unchanged as the equality value.
                    andFilter.AddChild(new EqFilter{ Class = "mgmtCmcSecureBootOperation", Property = "lastModified", Value = cmdletArg.LastModified.ToString()});
                }

                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE))
                {
                    // uint.ToString gives plain decimal digits, so 42 becomes 42; because the
                    // bound flag decides, binding 0 adds a test for 0, while leaving the parameter
                    // unbound adds none even though the property also holds 0.
                    andFilter.AddChild(new EqFilter{ Class = "mgmtCmcSecureBootOperation", Property = "remoteErrorCode", Value = cmdletArg.RemoteErrorCode.ToString()});
                }

                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR))
                {
                    andFilter.AddChild(new EqFilter{ Class = "mgmtCmcSecureBootOperation", Property = "remoteErrorDescr", Value = cmdletArg.RemoteErrorDescr.ToString()});
                }

                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_TRIGGER_STATUS))
                {
                    // TriggerStatus is restricted to the four lowercase values in its ValidateSet,
                    // matched case-sensitively before it gets here.
                    andFilter.AddChild(new EqFilter{ Class = "mgmtCmcSecureBootOperation", Property = "triggerStatus", Value = cmdletArg.TriggerStatus.ToString()});
                }

                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each key adds an equality child; the foreach casts keys to string, so a
                    // non-string key throws InvalidCastException, and null or empty string keys
                    // are skipped.
                    foreach (string key in cmdletArg.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            // A null table value is turned into an empty string, so the key still
                            // filters, on an empty value.
                            andFilter.AddChild(new EqFilter {Class = "mgmtCmcSecureBootOperation", Property = CmdletUtils.FirstCharLower(key), Value = (cmdletArg.XtraProperty[key] == null) ? "" : cmdletArg.XtraProperty[key].ToString()});
                        }
                    }
                }

                // handle weak containment
                if (!string.IsNullOrEmpty(inDn))
                {
                    // Confines matches to descendants of the parent: the escaped DN is anchored
                    // with ^ and followed by a slash, so parent a.b yields ^a\.b/, which matches
                    // a.b/x but not a.b or a.bc/x.
                    andFilter.AddChild(new WcardFilter{ Class = "mgmtCmcSecureBootOperation", Property = "dn", Value = "^" + Regex.Escape(inDn) + @"/"});
                }

                // The Filter expression is converted to a filter tree for this class, adjusted by
                // FixFilter and ANDed with the other conditions, so it can only narrow them.
                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_FILTER))
                {
                    // Time to handle more complex filter
                    AbstractFilter complexFilter = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "mgmtCmcSecureBootOperation");
                    CmdletUtils.FixFilter(complexFilter, "mgmtCmcSecureBootOperation");
                    andFilter.AddChild(complexFilter);
                }
                // Several conditions keep their AND node, passed through
                // HandleFilterMaxComponentLimit with the handle; a lone condition goes into the OR
                // unwrapped; an entry without conditions adds no branch.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Time to optimize the Filter
                    foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(filter);
                    }
                }
                else
                {
                    // Cannot filter OrFilter on empty EqFilter. Intentionally left blank
                }
            }

            // Remains null when no entry contributed a condition, and ConfigResolveClass then
            // receives that null as its filter.
            FilterFilter filterFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                // More than one branch keeps the OR node under the FilterFilter; with exactly one,
                // that branch is attached directly, e.g. a single Dn test becomes the
                // FilterFilter's only child.
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                // Time to optimize the Filter
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(filter);
                }
            }
            else
            {
                // Cannot filter FilterFilter on empty EqFilter/OrFilter. Intentionally left blank
            }

                // Only the first entry decides the hierarchy option, so all entries share it and
                // cmdletArgs must not be empty.
                GetUcsCentralMgmtCmcSecureBootOperationArgs firstArg = cmdletArgs[0] as GetUcsCentralMgmtCmcSecureBootOperationArgs;
            {
                // One class query serves every entry, sending the class name, the combined filter
                // or null, true or false for the hierarchy and the DumpXml setting from cb.
                ConfigResolveClass result = MethodFactory.ConfigResolveClass(
                    hUcs,
                    "mgmtCmcSecureBootOperation",
                    filterFilter,
                    firstArg.IsBound(GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_HIERARCHY) ? "true": "false",
                    cb.DumpXml);
                CmdletUtils.HandleConfigResolveClass<MgmtCmcSecureBootOperation>(task, hUcs, result, cb);
            }
        }

        /// <summary>
        /// Copies only parameters reported by IsBound and sets their flags, so ProcessUcsTask can
        /// tell a bound 0 or empty string from an unset property.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralMgmtCmcSecureBootOperationArgs cmdletArg = new GetUcsCentralMgmtCmcSecureBootOperationArgs();
            cmdletArg.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("MgmtCmcSecureBoot"))
            {
                cmdletArg.MgmtCmcSecureBoot = this.MgmtCmcSecureBoot;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_MGMT_CMC_SECURE_BOOT;
            }
            if (this.IsBound("AdminState"))
            {
                cmdletArg.AdminState = this.AdminState;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (this.IsBound("Dn"))
            {
                cmdletArg.Dn = this.Dn;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("LastModified"))
            {
                cmdletArg.LastModified = this.LastModified;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_LAST_MODIFIED;
            }
            if (this.IsBound("RemoteErrorCode"))
            {
                cmdletArg.RemoteErrorCode = this.RemoteErrorCode;
                // Flags accumulate by OR; binding RemoteErrorCode and TriggerStatus, for example,
                // leaves BoundParameters at 16 | 64 = 80.
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_REMOTE_ERROR_CODE;
            }
            if (this.IsBound("RemoteErrorDescr"))
            {
                cmdletArg.RemoteErrorDescr = this.RemoteErrorDescr;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_REMOTE_ERROR_DESCR;
            }
            if (this.IsBound("TriggerStatus"))
            {
                cmdletArg.TriggerStatus = this.TriggerStatus;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_TRIGGER_STATUS;
            }
            if (this.IsBound("Hierarchy"))
            {
                cmdletArg.Hierarchy = this.Hierarchy;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                cmdletArg.Filter = this.Filter;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                cmdletArg.XtraProperty = this.XtraProperty;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootOperationArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArg;
        }
        
        /// <summary>
        /// Uses the piped parent's handle when it carries one, directing the query through it;
        /// otherwise returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (MgmtCmcSecureBoot != null && MgmtCmcSecureBoot.GetHandle() != null)
            {
                    return new BaseHandle[] {MgmtCmcSecureBoot.GetHandle()};
            }
            return null;
        }

        /// <summary>
        /// Start of UCS Transaction for each UCS
        /// </summary>
        /// <param name="hUcs"></param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
						// Hands the work to the static worker along with cb, which supplies the
						// DumpXml setting.
						ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion	

        #region Cmdlet Args Class
        /// <summary>
        /// Arguments to be passed to Ucs
        /// </summary>
        protected class GetUcsCentralMgmtCmcSecureBootOperationArgs : UcsCmdletArgs
        {
            #region Parameter sets supported
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_MGMT_CMC_SECURE_BOOT = "MgmtCmcSecureBoot";
            #endregion		
            #region Parameter flags
            /// <summary>
            /// Ten distinct powers of two, one bit each in BoundParameters; a new parameter would
            /// take 1024 so its bit stays separate from the others.
            /// </summary>
            public const ulong ARGS_PARAM_MGMT_CMC_SECURE_BOOT = 1UL;
            public const ulong ARGS_PARAM_ADMIN_STATE = 2UL;
            public const ulong ARGS_PARAM_DN = 4UL;
            public const ulong ARGS_PARAM_LAST_MODIFIED = 8UL;
            public const ulong ARGS_PARAM_REMOTE_ERROR_CODE = 16UL;
            public const ulong ARGS_PARAM_REMOTE_ERROR_DESCR = 32UL;
            public const ulong ARGS_PARAM_TRIGGER_STATUS = 64UL;
            public const ulong ARGS_PARAM_HIERARCHY = 128UL;
            public const ulong ARGS_PARAM_FILTER = 256UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 512UL;
            #endregion

            public MgmtCmcSecureBoot MgmtCmcSecureBoot{set; get;}
            public string AdminState {set; get;}
            public string Dn {set; get;}
            public string LastModified {set; get;}
            public uint RemoteErrorCode {set; get;}
            public string RemoteErrorDescr {set; get;}
            public string TriggerStatus {set; get;}
            public SwitchParameter Hierarchy {set; get;}
            public string Filter {set; get;}
            public Hashtable XtraProperty  {set; get;}
                        
        }
        #endregion
    }
}
