/*
 * Implements a PowerShell Get cmdlet that looks up objects of class commRedfish and turns its
 * bound parameters into a class query filter. GetCmdletArgs copies each bound parameter into a
 * GetZalveroCommRedfishArgs object and records it in a bitmask. ProcessUcs passes the collected
 * argument objects and the inherited control block to ProcessUcsTask. There, the criteria from
 * each argument object are joined with AND, the argument objects are joined with OR, and the
 * result is wrapped in a FilterFilter. That filter goes to MethodFactory.ConfigResolveClass, and
 * CmdletUtils.HandleConfigResolveClass then handles the reply as CommRedfish objects.
 */
using System;
using System.Collections;
using System.Management.Automation;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// Cmdlet to get Redfish Communication service instance 
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "ZalveroCommRedfish", DefaultParameterSetName = GetZalveroCommRedfishArgs.ARGS_PARAM_SET_ALL)]
    [OutputType(typeof(CommRedfish), typeof(ManagedObject))]
    public class GetZalveroCommRedfish : ZalveroConnCmdlet
    {
        #region Constants
        /// <summary>
        /// These match the Get verb and ZalveroCommRedfish noun declared in the Cmdlet attribute.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "ZalveroCommRedfish";
        #endregion

        #region Cmdlet parameters
        /// <summary>
        /// Backing fields for the parameters below; GetCmdletArgs forwards a field only when
        /// PowerShell reports its parameter as bound, so an unset field's default never reaches the
        /// filter.
        /// </summary>
        private string activeSessions;
        private string adminState;
        private string dn;
        private string maximumSessions;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion

        /// <summary>
        /// Override of UcsConnCmdlet.ProcessUcsCheck
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            // The task type is Mo whatever the handle or arguments are.
            return UcsConnCmdlet.UcsTaskType.Mo;
        }


        /// <summary>
        /// Static method called to process the cmdlet execution.
        /// </summary>
        /// <param name="task">UcsTask object for current execution.</param>
        /// <param name="hUcs">UCS connection handle.</param>
        /// <param name="cmdletArgs">Arguments bound from the powershell cmdlet GetZalveroCommRedfish class object</param>
        /// <param name="cb">Control block object that has information about ShouldProcess.</param>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Builds an OR of per-entry ANDs; for example, one entry with AdminState and Dn plus
            // another with only Dn yields OR(AND(adminState, dn), dn).
            OrFilter orFilter = new OrFilter();
            foreach (GetZalveroCommRedfishArgs argsEntry in cmdletArgs)
            {
                // Collects every equality criterion of one argument entry, so all of them must
                // match together.
                AndFilter andFilter = new AndFilter();
                if(argsEntry.IsBound(GetZalveroCommRedfishArgs.ARGS_PARAM_ACTIVE_SESSIONS))
                {
                    andFilter.AddChild(new EqFilter { Class = "commRedfish", Property = "activeSessions", Value = argsEntry.ActiveSessions.ToString() });
                }
                if(argsEntry.IsBound(GetZalveroCommRedfishArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter { Class = "commRedfish", Property = "adminState", Value = argsEntry.AdminState.ToString() });
                }
                if(argsEntry.IsBound(GetZalveroCommRedfishArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "commRedfish", Property = "dn", Value = argsEntry.Dn.ToString() });
                }
                if(argsEntry.IsBound(GetZalveroCommRedfishArgs.ARGS_PARAM_MAXIMUM_SESSIONS))
                {
                    andFilter.AddChild(new EqFilter { Class = "commRedfish", Property = "maximumSessions", Value = argsEntry.MaximumSessions.ToString() });
                }
                if(argsEntry.IsBound(GetZalveroCommRedfishArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are cast to string by the foreach, so a non-string key throws; keys
                    // that are null or empty are skipped rather than producing a criterion with no
                    // property name.
                    foreach (string propName in argsEntry.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(propName))
                        {
                            // A null value becomes an empty string, and the key is passed through
                            // CmdletUtils.FirstCharLower before it is used as the property name.
                            andFilter.AddChild(new EqFilter { Class = "commRedfish", Property = CmdletUtils.FirstCharLower(propName), Value = argsEntry.XtraProperty[propName] == null ? "" : argsEntry.XtraProperty[propName].ToString() });
                        }
                    }
                }

                // The free-form Filter string is converted against commRedfish, adjusted by
                // FixFilter with the standalone-model flag, and then ANDed with any equality
                // criteria from the same entry.
                if (argsEntry.IsBound(GetZalveroCommRedfishArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter convertedFilter = CmdletUtils.ConvertToAbstractFilter(argsEntry.Filter, "commRedfish");
                    // The cast assumes the connection handle is an ZalveroHandle; any other handle
                    // type throws here.
                    CmdletUtils.FixFilter(convertedFilter, "commRedfish", ((ZalveroHandle)hUcs).ModelType == ModelType.Standalone);
                    andFilter.AddChild(convertedFilter);
                }

                // Two or more criteria keep the AND wrapper, checked against the component limit;
                // a single criterion is moved over unwrapped; an entry with none adds nothing to
                // the OR.
                if (andFilter.GetChildCount() > 1)
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(childFilter);
                    }
                }
            }

            // Stays null when no entry produced any criterion, and ConfigResolveClass is then
            // called without a filter.
            FilterFilter finalFilter = null;
            // The same rule one level up: several OR branches stay under an OR, while a single
            // branch is placed directly in the FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                finalFilter = new FilterFilter();
                finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                finalFilter = new FilterFilter();
                foreach (AbstractFilter childFilter in orFilter.GetChild<AbstractFilter>())
                {
                    finalFilter.AddChild(childFilter);
                }
            }

            // Only the first argument entry decides the hierarchy flag, so this assumes cmdletArgs
            // holds at least one entry.
            GetZalveroCommRedfishArgs cArgs = cmdletArgs[0] as GetZalveroCommRedfishArgs;
            // Whether Hierarchy was bound decides the flag; the switch's value is not consulted
            // here.
            bool bIgnoreComp = cArgs.IsBound(GetZalveroCommRedfishArgs.ARGS_PARAM_HIERARCHY) ? true : false;
            // The flag is passed as the literal string "true" or "false", together with the
            // control block's DumpXml setting.
            ConfigResolveClass wtr = MethodFactory.ConfigResolveClass(hUcs, "commRedfish", finalFilter, bIgnoreComp ? "true" : "false", cb.DumpXml);
            // The reply is processed as CommRedfish objects for the current task and control
            // block.
            CmdletUtils.HandleConfigResolveClass<CommRedfish>(task, hUcs, wtr, cb);
        }

        #region Cmdlet Parameters

        [Parameter]
        public string ActiveSessions
        {
            get { return activeSessions; }
            set { activeSessions = value; }
        }

        /// <summary>
        /// With IgnoreCase set to false, PowerShell accepts only the four spellings listed, so a
        /// value such as ENABLED is rejected at binding.
        /// </summary>
        [Parameter]
        [ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase = false)]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        public string AdminState
        {
            get { return adminState; }
            set { adminState = value; }
        }

        /// <summary>
        /// PowerShell rejects a Dn longer than 255 characters before the cmdlet body runs.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 255)]
        [Dn]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        [Parameter]
        public string MaximumSessions
        {
            get { return maximumSessions; }
            set { maximumSessions = value; }
        }

        /// <summary>
        /// A switch; ProcessUcsTask reacts to whether it was bound, not to whether it is on.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Each entry adds one equality criterion on the property named by its key.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #endregion

        #region Cmdlet Method Overrides
        /// <summary>
        /// Override of UcsCommonProcessCmdlet.GetCmdletArgs.<br />
        /// Gets the cmdlet execution argument object that contains cmdlet arguments.<br />
        /// This object is passed into ProcessUcsTask().  
        /// </summary>
        /// <returns>GetZalveroCommRedfishArgs object</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // The parameter set name is copied so the argument object records which set was used.
            GetZalveroCommRedfishArgs argsObject = new GetZalveroCommRedfishArgs();
            argsObject.ParameterSetName = ParameterSetName;
            // Each bound parameter sets its own bit, so for example binding AdminState and Dn
            // gives BoundParameters 2 | 4 = 6, which IsBound tests later.
            if(IsBound("ActiveSessions")) { argsObject.ActiveSessions = activeSessions; argsObject.BoundParameters |= GetZalveroCommRedfishArgs.ARGS_PARAM_ACTIVE_SESSIONS; }
            if(IsBound("AdminState")) { argsObject.AdminState = adminState; argsObject.BoundParameters |= GetZalveroCommRedfishArgs.ARGS_PARAM_ADMIN_STATE; }
            if(IsBound("Dn")) { argsObject.Dn = dn; argsObject.BoundParameters |= GetZalveroCommRedfishArgs.ARGS_PARAM_DN; }
            if(IsBound("MaximumSessions")) { argsObject.MaximumSessions = maximumSessions; argsObject.BoundParameters |= GetZalveroCommRedfishArgs.ARGS_PARAM_MAXIMUM_SESSIONS; }
            if(IsBound("Hierarchy")) { argsObject.Hierarchy = hierarchy; argsObject.BoundParameters |= GetZalveroCommRedfishArgs.ARGS_PARAM_HIERARCHY; }
            if (IsBound("Filter")) { argsObject.Filter = filter; argsObject.BoundParameters |= GetZalveroCommRedfishArgs.ARGS_PARAM_FILTER; }
            if(IsBound("XtraProperty")) { argsObject.XtraProperty = xtraProperty; argsObject.BoundParameters |= GetZalveroCommRedfishArgs.ARGS_PARAM_XTRA_PROPERTY; }

            return argsObject;
        }

        /// <summary>
        /// Override of UcsCommonProcessCmdlet.DeductUcsHandle<br />
        /// </summary>
        /// <returns>Array of UCS handles on which to connect to</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Override of UcsCommonProcessCmdlet.ProcessUcs<br />
        /// Actual entry point of the cmdlet execution.
        /// </summary>
        /// <param name="task">The UcsTask object for current cmdlet execution.</param>
        /// <param name="hUcs">The UCS handle object.</param>
        /// <param name="cmdletArgs">The cmdlet arguement object, created in GetCmdletArgs()</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // cb is not a parameter of this method, so the control block comes from the inherited
            // cmdlet state.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion

        #region GetZalveroCommRedfishArgs
        /// <summary>
        /// Snapshot of one invocation's bound parameters, passed from GetCmdletArgs to
        /// ProcessUcsTask.
        /// </summary>
        protected class GetZalveroCommRedfishArgs : UcsCmdletArgs
        {
            #region Constants
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// The flags are distinct powers of two, 1 through 64, so they can be combined with OR
            /// into BoundParameters without overlapping.
            /// </summary>
            public const ulong ARGS_PARAM_ACTIVE_SESSIONS = 1;
            public const ulong ARGS_PARAM_ADMIN_STATE = 2;
            public const ulong ARGS_PARAM_DN = 4;
            public const ulong ARGS_PARAM_MAXIMUM_SESSIONS = 8;
            public const ulong ARGS_PARAM_HIERARCHY = 16;
            public const ulong ARGS_PARAM_FILTER = 32;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 64;
            #endregion

            #region cmdlet arguments
            public string ActiveSessions { get; set; }
            public string AdminState { get; set; }
            public string Dn { get; set; }
            public string MaximumSessions { get; set; }
            /// <summary>
            /// Holds the bound switch, although ProcessUcsTask checks only the bound bit.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
            #endregion
        }
        #endregion
    }
}
