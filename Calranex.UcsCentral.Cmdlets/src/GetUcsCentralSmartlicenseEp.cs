/*
 * Queries a UCS Central connection for smartlicenseEp managed objects. GetCmdletArgs copies each
 * bound PowerShell parameter into a GetUcsCentralSmartlicenseEpArgs object and sets that
 * parameter's bit in BoundParameters. ProcessUcsTask later receives an array of these args
 * objects. It builds one AND filter per object from its parent scope, equality tests and parsed
 * filter, joins the branches with OR, and sends a single ConfigResolveClass query whose result
 * goes to CmdletUtils.HandleConfigResolveClass. DeductUcsHandle picks the connection handle from
 * whichever piped parent object carries one.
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
    /// With no parent object bound, the "All" set is used: ProcessUcsTask leaves parentDn null, so
    /// no dn scope filter is added and only the attribute filters restrict the query.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralSmartlicenseEp", DefaultParameterSetName = "All")]
    [OutputType(typeof(SmartlicenseEp),typeof(Calranex.Ucs.Core.ManagedObject))]
    public class GetUcsCentralSmartlicenseEp : UcsCentralConnCmdlet
    {

        #region UCS Meta Info

        /// <summary>
        /// Holds one invocation's parameter values together with a BoundParameters bit mask.
        /// ProcessUcsTask tests that mask with IsBound(ulong) rather than checking values, so a
        /// parameter explicitly given its default still counts as a filter.
        /// </summary>
        protected class GetUcsCentralSmartlicenseEpArgs : UcsCmdletArgs
        {

            /// <summary>
            /// These names must equal the ParameterSetName strings in the Parameter attributes
            /// below, because ProcessUcsTask switches on the copied set name to find the parent dn.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";
            public const string ARGS_PARAM_SET_SMARTLICENSE_HOLDER = "SmartlicenseHolder";

            /// <summary>
            /// Each ARGS_PARAM constant is a distinct single bit, from 0x1 up to 0x1000. A new
            /// parameter needs an unused bit, such as 0x2000, or IsBound would report two
            /// parameters as one.
            /// </summary>
            public const ulong ARGS_PARAM_ORG = 0x1;

            public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = 0x2;

            public const ulong ARGS_PARAM_SMARTLICENSE_HOLDER = 0x4;

            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x8;

            public const ulong ARGS_PARAM_ADMIN_STATE = 0x10;

            public const ulong ARGS_PARAM_DESCR = 0x20;

            public const ulong ARGS_PARAM_DN = 0x40;

            public const ulong ARGS_PARAM_NAME = 0x80;

            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x100;

            public const ulong ARGS_PARAM_POLICY_OWNER = 0x200;

            public const ulong ARGS_PARAM_HIERARCHY = 0x400;

            public const ulong ARGS_PARAM_FILTER = 0x800;

            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x1000;


            public OrgOrg Org
            {
                get;
                set;
            }

            public PolicyDeviceProfile PolicyDeviceProfile
            {
                get;
                set;
            }

            public SmartlicenseHolder SmartlicenseHolder
            {
                get;
                set;
            }

            public SwitchParameter LimitScope
            {
                get;
                set;
            }

            public string AdminState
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

            public string Name
            {
                get;
                set;
            }

            public uint PolicyLevel
            {
                get;
                set;
            }

            public string PolicyOwner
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

        #region Cmdlet Overrides

        /// <summary>
        /// Returns ConfigExec for every call, whatever handle or arguments are passed.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigExec;
        }

        //Process the deferred cmdlet task
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per args object, so objects piped in one batch are answered by a
            // single query that matches any of their criteria.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs ucsCmdletArgs in cmdletArgs)
            {
                // Precondition: every element must be a GetUcsCentralSmartlicenseEpArgs, or the
                // 'as' cast yields null and the switch below throws a NullReferenceException.
                GetUcsCentralSmartlicenseEpArgs cmdlet = ucsCmdletArgs as GetUcsCentralSmartlicenseEpArgs;
                string parentDn=null;
                #region ParameterSet Org
                // Only the three parent sets assign parentDn. For "All", or any other name, it
                // stays null and the scope block further down is skipped.
                switch (cmdlet.ParameterSetName)
                {
                    #region ParameterSet  Org
                    case GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_SET_ORG:
                    {
                        parentDn = cmdlet.Org.Dn;
                        break;
                    }
                    #endregion
                    #region ParameterSet  PolicyDeviceProfile
                    case GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE:
                    {
                        parentDn = cmdlet.PolicyDeviceProfile.Dn;
                        break;
                    }
                    #endregion
                    #region ParameterSet  SmartlicenseHolder
                    case GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_SET_SMARTLICENSE_HOLDER:
                    {
                        parentDn = cmdlet.SmartlicenseHolder.Dn;
                        break;
                    }
                    #endregion
                }
                #endregion
                // Every child added below must hold for an object to match this args object's
                // branch.
                AndFilter andFilter = new AndFilter();
                #region Filter set
                if (cmdlet.IsBound(GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    // AdminState has already passed a case-sensitive ValidateSet, so the value
                    // sent is exactly "disable" or "enable".
                    andFilter.AddChild( new EqFilter { Class = "smartlicenseEp", Property = "adminState", Value = cmdlet.AdminState.ToString()});                    
                }
                if (cmdlet.IsBound(GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild( new EqFilter { Class = "smartlicenseEp", Property = "descr", Value = cmdlet.Descr.ToString()});                    
                }
                if (cmdlet.IsBound(GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild( new EqFilter { Class = "smartlicenseEp", Property = "dn", Value = cmdlet.Dn.ToString()});                    
                }
                if (cmdlet.IsBound(GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild( new EqFilter { Class = "smartlicenseEp", Property = "name", Value = cmdlet.Name.ToString()});                    
                }
                if (cmdlet.IsBound(GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    // The uint is sent as decimal text, so PolicyLevel 3 becomes "3". A level of 0
                    // is filtered only when the user passed it explicitly, because the test is on
                    // the bound bit.
                    andFilter.AddChild( new EqFilter { Class = "smartlicenseEp", Property = "policyLevel", Value = cmdlet.PolicyLevel.ToString()});                    
                }
                if (cmdlet.IsBound(GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild( new EqFilter { Class = "smartlicenseEp", Property = "policyOwner", Value = cmdlet.PolicyOwner.ToString()});                    
                }
                if (cmdlet.IsBound(GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes another equality test on smartlicenseEp. The key
                    // is passed through CmdletUtils.FirstCharLower to form the property name, and
                    // a null value is compared as the empty string rather than skipped.
                    foreach (string xtraKey in cmdlet.XtraProperty.Keys)
                    {
                        if(!String.IsNullOrEmpty(xtraKey))
                        {
                            andFilter.AddChild( new EqFilter { Class = "smartlicenseEp", Property = CmdletUtils.FirstCharLower(xtraKey), Value = (cmdlet.XtraProperty[xtraKey] == null) ? "" : cmdlet.XtraProperty[xtraKey].ToString() });
                        }
                    }
                }
                #endregion
                #region startswith and matches
                // Parent objects are matched by dn prefix rather than by a separate parent
                // property.
                if (!String.IsNullOrEmpty(parentDn))
                {
                    // Regex.Escape makes regex characters in the parent dn, such as '.' or '(',
                    // match literally. The trailing "/" keeps the parent itself and similarly
                    // named siblings out. For example, "org-root/org-A" yields "^org-root/org-A/",
                    // which matches "org-root/org-A/x" but not "org-root/org-AB/x".
                    andFilter.AddChild(new WcardFilter { Class = "smartlicenseEp", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });

                    if(cmdlet.IsBound(GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        // Adds "[^/]+$" so only direct children match: "org-root/org-A/x" passes
                        // while "org-root/org-A/x/y" fails. It is ANDed with the wider prefix
                        // filter above, which it already implies.
                        andFilter.AddChild(new WcardFilter { Class = "smartlicenseEp", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" + "[^/]+$" });
                    }
                }
                #endregion
                #region Append to Or filter
                if (cmdlet.IsBound(GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_FILTER))
                {
                    // The free-form filter text is parsed against class smartlicenseEp, adjusted
                    // by FixFilter, and then ANDed with the other criteria instead of replacing
                    // them.
                    AbstractFilter abf = CmdletUtils.ConvertToAbstractFilter(cmdlet.Filter, "smartlicenseEp");
                    CmdletUtils.FixFilter(abf, "smartlicenseEp");
                    andFilter.AddChild(abf);
                }

                // Two or more children go through HandleFilterMaxComponentLimit as one AND. A
                // single child is added on its own without a wrapper, and an args object with no
                // criteria adds no branch at all.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter cbf in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(cbf);
                    }
                }
                #endregion
            }
            // The same count rule applies one level up. When no branch was built, the filter stays
            // null and ConfigResolveClass is called without one.
            FilterFilter filter = null;
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter cbf in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(cbf);
                }
            }
            // Hierarchy is read only from the first args object, so a Hierarchy switch bound on
            // later objects in the batch has no effect. The array must also be non-empty.
            GetUcsCentralSmartlicenseEpArgs cmdlet1 = cmdletArgs[0] as GetUcsCentralSmartlicenseEpArgs;
            // The hierarchy flag is passed as the string "true" or "false", together with the
            // control block's DumpXml setting.
            ConfigResolveClass query = MethodFactory.ConfigResolveClass(hUcs, "smartlicenseEp", filter, cmdlet1.IsBound(GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<SmartlicenseEp>(task, hUcs, query, cb);
        }
        #endregion

        #region  ParameterSet Definitions
        /// <summary>
        /// Being mandatory and accepting pipeline input, a piped OrgOrg selects the Org parameter
        /// set, whose Dn becomes the search prefix.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_SET_ORG, Mandatory = true, ValueFromPipeline = true)]
        public OrgOrg Org
        {
            get;
            set;
        }
        [Parameter(ParameterSetName = GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE, Mandatory = true, ValueFromPipeline = true)]
        [OrgParentMoPattern("policyDeviceProfile", "([^/]+)", "deviceprofile-$1")]
        public PolicyDeviceProfile PolicyDeviceProfile
        {
            get;
            set;
        }
        [Parameter(ParameterSetName = GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_SET_SMARTLICENSE_HOLDER, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("smartlicenseHolder", "[\\.]?", "smartlicense")]
        public SmartlicenseHolder SmartlicenseHolder
        {
            get;
            set;
        }
        #endregion

        #region Cmdlet Parameters
        /// <summary>
        /// LimitScope belongs only to the Org set, so the direct-children restriction can be
        /// requested only under an org.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_SET_ORG)]
        public SwitchParameter LimitScope
        {
            get;
            set;
        }
        /// <summary>
        /// IgnoreCase = false means "Enable" or "DISABLE" are rejected before any query is built.
        /// </summary>
        [Parameter]
        [ValidateSet("disable",
            "enable",
            IgnoreCase = false)]
        [Boolean(false, false, true, false)]
        public string AdminState
        {
            get;
            set;
        }
        /// <summary>
        /// Descr accepts 0 to 256 characters from the listed punctuation, space, letters and
        /// digits, so an empty string is valid and gives an equality test against an empty descr.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$",Options = RegexOptions.None)]
        public string Descr
        {
            get;
            set;
        }
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get;
            set;
        }
        /// <summary>
        /// Name accepts at most 16 characters made of letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$",Options = RegexOptions.None)]
        public string Name
        {
            get;
            set;
        }
        [Parameter]
        public uint PolicyLevel
        {
            get;
            set;
        }
        /// <summary>
        /// Like AdminState, PolicyOwner is matched case-sensitively against the four listed values.
        /// </summary>
        [Parameter]
        [ValidateSet("local",
            "pending-policy",
            "policy",
            "unspecified",
            IgnoreCase = false)]
        public string PolicyOwner
        {
            get;
            set;
        }
        // <summary>
        // (Defines To Include Child MOs In The Response)
        // </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get;
            set;
        }
        // <summary>
        // Filter Specified Through Parser
        // </summary>
        [Parameter]
        public string Filter
        {
            get;
            set;
        }

        [Parameter]
        public Hashtable XtraProperty
        {
            get;
            set;
        }
        #endregion

        #region Cmdlet Process Handling

        /// <summary>
        /// Builds the snapshot that ProcessUcsTask consumes. Each parameter is copied only when
        /// IsBound reports it, so unbound ones keep their defaults and leave their bit clear.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralSmartlicenseEpArgs cmdlet = new GetUcsCentralSmartlicenseEpArgs();
            // Needed because ProcessUcsTask switches on this name to choose which parent object's
            // Dn scopes the search.
            cmdlet.ParameterSetName = this.ParameterSetName;
            #region Getting ParameterSets
            if (IsBound("Org"))
            {
                cmdlet.Org = this.Org;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_ORG;
            }
            if (IsBound("PolicyDeviceProfile"))
            {
                cmdlet.PolicyDeviceProfile = this.PolicyDeviceProfile;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }
            if (IsBound("SmartlicenseHolder"))
            {
                cmdlet.SmartlicenseHolder = this.SmartlicenseHolder;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_SMARTLICENSE_HOLDER;
            }
            #endregion
            #region Getting rest of parameters
            if (IsBound("LimitScope"))
            {
                cmdlet.LimitScope = this.LimitScope;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("AdminState"))
            {
                cmdlet.AdminState = this.AdminState;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Descr"))
            {
                cmdlet.Descr = this.Descr;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                cmdlet.Dn = this.Dn;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name"))
            {
                cmdlet.Name = this.Name;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("PolicyLevel"))
            {
                cmdlet.PolicyLevel = this.PolicyLevel;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                cmdlet.PolicyOwner = this.PolicyOwner;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("Hierarchy"))
            {
                cmdlet.Hierarchy = this.Hierarchy;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) 
            {
                cmdlet.Filter = this.Filter;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdlet.XtraProperty = this.XtraProperty;
                cmdlet.BoundParameters |= GetUcsCentralSmartlicenseEpArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            #endregion
            return cmdlet;
        }

        /// <summary>
        /// Checks Org, then PolicyDeviceProfile, then SmartlicenseHolder, and returns the first
        /// non-null handle as a one-element array. It returns null when none of them is bound or
        /// carries a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            #region Check Handle bindings
            if ((Org != null) && (Org.GetHandle() != null))
                return new BaseHandle[] { Org.GetHandle() };
            if ((PolicyDeviceProfile != null) && (PolicyDeviceProfile.GetHandle() != null))
                return new BaseHandle[] { PolicyDeviceProfile.GetHandle() };
            if ((SmartlicenseHolder != null) && (SmartlicenseHolder.GetHandle() != null))
                return new BaseHandle[] { SmartlicenseHolder.GetHandle() };
            return null;
            #endregion
        }
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Forwards to the static ProcessUcsTask, passing the inherited control block cb so the
            // query can read its DumpXml setting.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion

    }
}
