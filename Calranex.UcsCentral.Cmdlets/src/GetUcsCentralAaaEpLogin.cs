/*
 * Implements the Get-UcsCentralAaaEpLogin cmdlet, which queries for objects of class aaaEpLogin
 * that match the bound parameters. GetCmdletArgs copies each bound parameter into a
 * GetUcsCentralAaaEpLoginArgs object and sets that parameter's bit in BoundParameters. ProcessUcs
 * then hands the collected argument objects to ProcessUcsTask. There each object becomes an AND of
 * equality, extra-property and user-filter clauses, and the objects are joined by OR. The result
 * goes out in one ConfigResolveClass call, and its reply becomes AaaEpLogin output.
 */
#pragma warning restore 1591

using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// GetUscCentralAaaEpLogin Command
    /// </summary>
    #pragma warning disable 1591
    [Cmdlet(VerbsCommon.Get, "UcsCentralAaaEpLogin", DefaultParameterSetName = "All")]
    [OutputType(typeof (AaaEpLogin), typeof (ManagedObject))]
    #pragma warning restore 1591
    public class GetUcsCentralAaaEpLogin : UcsCentralConnCmdlet
    {
        #region helpers
        
        #pragma warning disable 1591
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralAaaEpLogin";
        #pragma warning restore 1591

        #region Parameters
        #pragma warning disable 1591
        
        /// <summary>
        /// Backing fields for the public parameters; GetCmdletArgs copies a field into the args
        /// object only when PowerShell reports that parameter as bound.
        /// </summary>
        private string _id;
        private string _name;
        private string _descr;
        private string _dn;
        private string _localHost;
        /// <summary>
        /// A UInt32 defaults to 0, so an unbound PolicyLevel can't be told from an explicit 0 by
        /// its value; this is why GetCmdletArgs tests IsBound instead.
        /// </summary>
        private UInt32 _policyLevel;
        private string _policyOwner;
        private string _remoteHost;
        private string _session;
        private string _filter;
        
        #pragma warning restore 1591
        #endregion

        /// <summary>
        /// Holds one invocation's parameters on their way from GetCmdletArgs to ProcessUcsTask; its
        /// BoundParameters bit mask, read through IsBound, tells which properties hold supplied
        /// values.
        /// </summary>
        protected class GetUcsCentralAaaEpLoginArgs : UcsCmdletArgs
        {
            #region Parameterset names
            #pragma warning disable 1591
            
            /// <summary>
            /// Matches DefaultParameterSetName on the Cmdlet attribute; this cmdlet declares no
            /// other parameter set.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            
            #pragma warning restore 1591
            #endregion

            #region Bitfield constants
            #pragma warning disable 1591

            /// <summary>
            /// Each flag is a distinct power of two from 1 to 2048, so OR-ing them into
            /// BoundParameters never overlaps. For example, binding Name and Session gives 2 | 256
            /// = 258, and IsBound(ARGS_PARAM_SESSION) then tests bit 256. A new parameter would
            /// take the next free power, 4096.
            /// </summary>
            public const UInt64 ARGS_PARAM_ID = 1UL;
            public const UInt64 ARGS_PARAM_NAME = 2UL;
            public const UInt64 ARGS_PARAM_DESCR = 4UL;
            public const UInt64 ARGS_PARAM_DN = 8UL;
            public const UInt64 ARGS_PARAM_LOCAL_HOST = 16UL;
            public const UInt64 ARGS_PARAM_POLICY_LEVEL = 32UL;
            public const UInt64 ARGS_PARAM_POLICY_OWNER = 64UL;
            public const UInt64 ARGS_PARAM_REMOTE_HOST = 128UL;
            public const UInt64 ARGS_PARAM_SESSION = 256UL;
            /// <summary>
            /// This bit never becomes a filter clause; ProcessUcsTask reads it from the first args
            /// object only, to choose the hierarchy flag of the query.
            /// </summary>
            public const UInt64 ARGS_PARAM_HIERARCHY = 512UL;
            public const UInt64 ARGS_PARAM_FILTER = 1024UL;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 2048UL;
            
            #pragma warning restore 1591
            #endregion

            public string Id { get; set; }
            public string Name { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string LocalHost { get; set; }
            public UInt32 PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public string RemoteHost { get; set; }
            public string Session { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion

        #region Input parameter definitions
        
        
        /// <summary>
        /// AAA Application End-Point Login Attempt
        /// </summary>
        
        [Parameter(Position = 1)]
        [ValidateLength(1, 32)]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Name
        /// </summary>
        
        [Parameter(Position = 2)]
        [ValidatePattern("^[a-zA-Z][a-zA-Z0-9_.@-]{0,31}[\\\\]{0,1}[a-zA-Z][a-zA-Z0-9_.@-]{0,31}$")]
        public string Name
        {
            // The pattern above accepts a letter, up to 31 name characters, an optional single
            // backslash, then another letter and up to 31 more. So a\b and ab both match, while a
            // single letter or a leading digit fails.
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Descr
        /// </summary>
        
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            // Descr allows 0 to 256 characters from the listed punctuation, letters, digits and
            // space, so an empty description passes validation.
            get { return _descr; }
            set { _descr = value; }
        }

        /// <summary>
        /// Dn
        /// </summary>
        
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return _dn; }
            set { _dn = value; }
        }

        /// <summary>
        /// Local Host
        /// </summary>
        
        [Parameter]
        public string LocalHost
        {
            get { return _localHost; }
            set { _localHost = value; }
        }

        /// <summary>
        /// Policy Level
        /// </summary>
        
        [Parameter]
        public UInt32 PolicyLevel
        {
            get { return _policyLevel; }
            set { _policyLevel = value; }
        }

        /// <summary>
        /// Policy Owner
        /// </summary>
        
        [Parameter]
        [ValidateSet("local", "pending-policy", "policy", "unspecified" , 
             IgnoreCase = false)]
        public string PolicyOwner
        {
            // Must be local, pending-policy, policy or unspecified, matched case-sensitively
            // because IgnoreCase is false.
            get { return _policyOwner; }
            set { _policyOwner = value; }
        }

        /// <summary>
        /// Remote IP
        /// </summary>
        
        [Parameter]
        public string RemoteHost
        {
            get { return _remoteHost; }
            set { _remoteHost = value; }
        }

        /// <summary>
        /// Session
        /// </summary>
        
        [Parameter]
        [ValidateSet("local", "remote" , 
             IgnoreCase = false)]
        public string Session
        {
            get { return _session; }
            set { _session = value; }
        }

        /// <summary>
        /// Hierarchy
        /// </summary>
        
        [Parameter]
        public SwitchParameter Hierarchy { get; set; }

        /// <summary>
        /// Filter
        /// </summary>
        
        [Parameter]
        public string Filter
        {
            // Filter holds a filter expression as text; ProcessUcsTask parses it into a filter
            // tree for class aaaEpLogin.
            get { return _filter; }
            set { _filter = value; }
        }

        /// <summary>
        /// Property
        /// </summary>       
        [Parameter]
        public Hashtable XtraProperty { get; set; }
        #endregion Input parameter definitions


        #region Cmdlet overrides
        /// <summary>
        /// Builds a new args object and copies in only the bound parameters. Each branch sets the
        /// value and its flag together, so IsBound in ProcessUcsTask sees exactly the parameters
        /// that were supplied.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var cmdletParams = new GetUcsCentralAaaEpLoginArgs();
            cmdletParams.ParameterSetName = ParameterSetName;

            if (IsBound("Id"))
            {
                cmdletParams.Id = _id;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_ID;
            }
            if (IsBound("Name"))
            {
                cmdletParams.Name = _name;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Descr"))
            {
                cmdletParams.Descr = _descr;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                cmdletParams.Dn = _dn;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_DN;
            }
            if (IsBound("LocalHost"))
            {
                cmdletParams.LocalHost = _localHost;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_LOCAL_HOST;
            }
            // Because this tests IsBound rather than the value, -PolicyLevel 0 still produces a
            // policyLevel clause with value 0.
            if (IsBound("PolicyLevel"))
            {
                cmdletParams.PolicyLevel = _policyLevel;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                cmdletParams.PolicyOwner = _policyOwner;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("RemoteHost"))
            {
                cmdletParams.RemoteHost = _remoteHost;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_REMOTE_HOST;
            }
            if (IsBound("Session"))
            {
                cmdletParams.Session = _session;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_SESSION;
            }
            if (IsBound("Hierarchy"))
            {
                cmdletParams.Hierarchy = Hierarchy;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletParams.Filter = _filter;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                // The hashtable reference is stored as is; its keys are enumerated later in
                // ProcessUcsTask.
                cmdletParams.XtraProperty = XtraProperty;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletParams;
        }

        /// <summary>
        /// Returns null because no parameter of this cmdlet carries a handle from which a target
        /// connection could be taken.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Every call is treated as a normal task; no check of the handle or arguments is made
        /// here.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.NormalTask;
        }

        /// <summary>
        /// Builds one query covering every collected args object and sends it over hUcs. cb
        /// supplies DumpXml and is passed on to HandleConfigResolveClass.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Gathers one branch per args object; the branches are alternatives, so an object
            // matching any one of them is returned.
            var classOrFilter = new OrFilter();
            foreach (UcsConnCmdlet.UcsCmdletArgs args in cmdletArgs)
            {
                var mArgs = (GetUcsCentralAaaEpLoginArgs) args;

                // Conditions from one args object are ANDed. They are added in alphabetical
                // property order, with extra properties and the user filter last; AND makes that
                // order irrelevant to the result.
                var classAndFilter = new AndFilter();
                if (mArgs.IsBound(GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_DESCR)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpLogin",Property = "descr" , Value = mArgs.Descr.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_DN)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpLogin",Property = "dn" , Value = mArgs.Dn.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_ID)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpLogin",Property = "id" , Value = mArgs.Id.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_LOCAL_HOST)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpLogin",Property = "localHost" , Value = mArgs.LocalHost.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_NAME)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpLogin",Property = "name" , Value = mArgs.Name.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_POLICY_LEVEL)) 
                { 
                    // PolicyLevel is sent as decimal text; for example, 5 becomes "5".
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpLogin",Property = "policyLevel" , Value = mArgs.PolicyLevel.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_POLICY_OWNER)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpLogin",Property = "policyOwner" , Value = mArgs.PolicyOwner.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_REMOTE_HOST)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpLogin",Property = "remoteHost" , Value = mArgs.RemoteHost.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_SESSION)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpLogin",Property = "session" , Value = mArgs.Session.ToString() });
                }

                if (mArgs.IsBound(GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts each key to string, so every key must be a string. Null or
                    // empty keys are skipped, a null value becomes an empty-string match, and each
                    // key passes through CmdletUtils.FirstCharLower to form the property name.
                    foreach (string propName in mArgs.XtraProperty.Keys)
                    {
                        if (string.IsNullOrEmpty(propName)) continue;
                        classAndFilter.AddChild(new EqFilter
                        {
                            Class = "aaaEpLogin", Property = CmdletUtils.FirstCharLower(propName),
                            Value = mArgs.XtraProperty[propName] == null ? "": mArgs.XtraProperty[propName].ToString()
                        });
                    }
                }

                // The text filter is parsed for class aaaEpLogin and adjusted by FixFilter before
                // it is ANDed with the parameter clauses.
                if (mArgs.IsBound(GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_FILTER))
                {
					var filter = CmdletUtils.ConvertToAbstractFilter(mArgs.Filter, "aaaEpLogin");
					CmdletUtils.FixFilter(filter, "aaaEpLogin");
                    classAndFilter.AddChild(filter);
                }

                // With two or more clauses, the AND node is kept and passed through
                // HandleFilterMaxComponentLimit. With exactly one, that clause joins the OR
                // without a wrapper, and with none, this args object adds nothing. For example,
                // binding Name and Session gives two clauses, so the AND node is kept.
                if (classAndFilter.GetChildCount() > 1)
                {
                    classOrFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs,classAndFilter));
                }
                else if (classAndFilter.GetChildCount() == 1)
                {
                    foreach (var childClassAbsFilter in classAndFilter.GetChild<AbstractFilter>())
                    {
                        classOrFilter.AddChild(childClassAbsFilter);
                    }
                }
            }

			// The top level collapses the same way. Several branches go into a FilterFilter after
			// the limit handling, a single branch goes in alone, and no branches leave finalFilter
			// null for ConfigResolveClass.
			FilterFilter finalFilter = null;
            if (classOrFilter.GetChildCount() > 1)
            {
                finalFilter = new FilterFilter();
				finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs,classOrFilter));
            }
            else if (classOrFilter.GetChildCount() == 1)
            { 
                finalFilter = new FilterFilter();
                foreach (var classFilter in classOrFilter.GetChild<AbstractFilter>()) finalFilter.AddChild(classFilter);
            }
	
			// The hierarchy flag comes from the first args object only, so cmdletArgs must hold at
			// least one element. The flag is "true" whenever that object has the Hierarchy bit
			// set, whatever value the switch was given.
			var outputArgs = (GetUcsCentralAaaEpLoginArgs)cmdletArgs[0];
            var result = MethodFactory.ConfigResolveClass(hUcs, "aaaEpLogin", finalFilter, outputArgs.IsBound(GetUcsCentralAaaEpLoginArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<AaaEpLogin>(task, hUcs, result ,cb);
        }

        /// <summary>
        /// Forwards to the static worker and supplies cb, which this method does not receive as a
        /// parameter.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion Cmdlet overrides
    }
}
