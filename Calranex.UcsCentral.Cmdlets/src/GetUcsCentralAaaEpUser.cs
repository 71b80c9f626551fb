/*
 * Implements the Get-UcsCentralAaaEpUser cmdlet, which queries for aaaEpUser objects matching the
 * bound parameters, optionally limited to those under a piped AaaEpAuthProfile. GetCmdletArgs
 * records each bound parameter and its flag bit in a GetUcsCentralAaaEpUserArgs object, and
 * ProcessUcs passes the collected objects to ProcessUcsTask. There each object becomes an AND of
 * equality clauses, extra-property clauses, a DN-prefix clause for the profile and the user
 * filter. The objects are ORed and sent in one ConfigResolveClass call. When a profile is given,
 * DeductUcsHandle offers that profile's own handle as the connection.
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
    /// GetUscCentralAaaEpUser Command
    /// </summary>
    #pragma warning disable 1591
    [Cmdlet(VerbsCommon.Get, "UcsCentralAaaEpUser", DefaultParameterSetName = "All")]
    [OutputType(typeof (AaaEpUser), typeof (ManagedObject))]
    #pragma warning restore 1591
    public class GetUcsCentralAaaEpUser : UcsCentralConnCmdlet
    {
        #region helpers
        
        #pragma warning disable 1591
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralAaaEpUser";
        #pragma warning restore 1591

        #region Parameters
        #pragma warning disable 1591
        
        /// <summary>
        /// Backing fields for the parameters; the profile object supplies both the DN scope for the
        /// query and, through GetHandle, a connection handle.
        /// </summary>
        private AaaEpAuthProfile _ipmiAccessProfile;
        private string _name;
        private string _descr;
        private string _dn;
        /// <summary>
        /// Defaults to 0 when unbound, which is why GetCmdletArgs tests IsBound rather than the
        /// value.
        /// </summary>
        private UInt32 _policyLevel;
        private string _policyOwner;
        private string _priv;
        private string _pwd;
        private string _pwdSet;
        private string _filter;
        
        #pragma warning restore 1591
        #endregion

        /// <summary>
        /// Holds one invocation's parameters on their way from GetCmdletArgs to ProcessUcsTask;
        /// BoundParameters marks which properties were supplied.
        /// </summary>
        protected class GetUcsCentralAaaEpUserArgs : UcsCmdletArgs
        {
            #region Parameterset names
            #pragma warning disable 1591
            
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Selected when IpmiAccessProfile is supplied, and that parameter is mandatory in it;
            /// All is the default set and has no required parameter.
            /// </summary>
            public const string ARGS_PARAM_SET_IPMI_ACCESS_PROFILE = "IpmiAccessProfile";
            
            #pragma warning restore 1591
            #endregion

            #region Bitfield constants
            #pragma warning disable 1591

            /// <summary>
            /// Distinct powers of two from 1 to 2048; for example, a profile given together with
            /// Priv yields 1 | 64 = 65. Bit 1 produces no equality clause, only the DN scope, and
            /// bit 512 only sets the hierarchy flag.
            /// </summary>
            public const UInt64 ARGS_PARAM_IPMI_ACCESS_PROFILE = 1UL;
            public const UInt64 ARGS_PARAM_NAME = 2UL;
            public const UInt64 ARGS_PARAM_DESCR = 4UL;
            public const UInt64 ARGS_PARAM_DN = 8UL;
            public const UInt64 ARGS_PARAM_POLICY_LEVEL = 16UL;
            public const UInt64 ARGS_PARAM_POLICY_OWNER = 32UL;
            public const UInt64 ARGS_PARAM_PRIV = 64UL;
            public const UInt64 ARGS_PARAM_PWD = 128UL;
            public const UInt64 ARGS_PARAM_PWD_SET = 256UL;
            public const UInt64 ARGS_PARAM_HIERARCHY = 512UL;
            public const UInt64 ARGS_PARAM_FILTER = 1024UL;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 2048UL;
            
            #pragma warning restore 1591
            #endregion

            public AaaEpAuthProfile IpmiAccessProfile { get; set; }
            public string Name { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public UInt32 PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public string Priv { get; set; }
            public string Pwd { get; set; }
            public string PwdSet { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion

        #region Input parameter definitions
        

        /// <summary>
        /// Ipmi Access Profile
        /// </summary>        
        [Parameter(
             ParameterSetName = GetUcsCentralAaaEpUserArgs.ARGS_PARAM_SET_IPMI_ACCESS_PROFILE, 
             Mandatory = true, 
             ValueFromPipeline = true)]
        public AaaEpAuthProfile IpmiAccessProfile
        {
            // Accepts AaaEpAuthProfile objects from the pipeline and is mandatory only in the
            // IpmiAccessProfile set; its Dn scopes the query and its handle is offered by
            // DeductUcsHandle.
            get { return _ipmiAccessProfile; }
            set { _ipmiAccessProfile = value; }
        }

        /// <summary>
        /// Name
        /// </summary>
        
        [Parameter(Position = 1)]
        [ValidatePattern("^[a-zA-Z][a-zA-Z0-9_.@-]{0,15}$")]
        public string Name
        {
            // The pattern allows a letter followed by up to 15 letters, digits or the characters _
            // . @ -, so names are 1 to 16 characters long and a leading digit fails.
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
            get { return _policyOwner; }
            set { _policyOwner = value; }
        }

        /// <summary>
        /// Priv
        /// </summary>
        
        [Parameter]
        [ValidateSet("admin", "readonly" , 
             IgnoreCase = false)]
        public string Priv
        {
            // The set is case-sensitive because IgnoreCase is false, so admin is accepted and
            // Admin is rejected.
            get { return _priv; }
            set { _priv = value; }
        }

        /// <summary>
        /// Pwd
        /// </summary>
        
        [Parameter]
        [ValidatePattern("^[!\"#%&'\\(\\)\\*\\+,\\-\\./:;<>@\\[\\\\\\]\\^_`\\{\\|\\}~a-zA-Z0-9]{1,20}$")]
        public string Pwd
        {
            // Pwd must be 1 to 20 characters from the listed symbols, letters and digits; space is
            // not among them.
            get { return _pwd; }
            set { _pwd = value; }
        }

        /// <summary>
        /// PwdSet
        /// </summary>
        [Parameter]
        [BooleanAttribute(true, true, false, false)]
        [ValidateSet("false", "no", "true", "yes" , 
             IgnoreCase = false)]
        public string PwdSet
        {
            // PwdSet is kept as the text given, one of false, no, true or yes in lower case, and
            // is compared as that text in the pwdSet clause.
            get { return _pwdSet; }
            set { _pwdSet = value; }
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
        /// Creates a new args object and copies in only the bound parameters, setting each value
        /// together with its flag so the two never disagree.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var cmdletParams = new GetUcsCentralAaaEpUserArgs();
            cmdletParams.ParameterSetName = ParameterSetName;

            // The profile is stored as a reference; ProcessUcsTask later reads its Dn to build the
            // scope clause.
            if (IsBound("IpmiAccessProfile"))
            {
                cmdletParams.IpmiAccessProfile = _ipmiAccessProfile;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpUserArgs.ARGS_PARAM_IPMI_ACCESS_PROFILE;
            }
            if (IsBound("Name"))
            {
                cmdletParams.Name = _name;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpUserArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Descr"))
            {
                cmdletParams.Descr = _descr;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpUserArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                cmdletParams.Dn = _dn;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpUserArgs.ARGS_PARAM_DN;
            }
            if (IsBound("PolicyLevel"))
            {
                cmdletParams.PolicyLevel = _policyLevel;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpUserArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                cmdletParams.PolicyOwner = _policyOwner;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpUserArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("Priv"))
            {
                cmdletParams.Priv = _priv;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpUserArgs.ARGS_PARAM_PRIV;
            }
            if (IsBound("Pwd"))
            {
                cmdletParams.Pwd = _pwd;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpUserArgs.ARGS_PARAM_PWD;
            }
            if (IsBound("PwdSet"))
            {
                cmdletParams.PwdSet = _pwdSet;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpUserArgs.ARGS_PARAM_PWD_SET;
            }
            if (IsBound("Hierarchy"))
            {
                cmdletParams.Hierarchy = Hierarchy;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpUserArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletParams.Filter = _filter;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpUserArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdletParams.XtraProperty = XtraProperty;
                cmdletParams.BoundParameters |= GetUcsCentralAaaEpUserArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletParams;
        }

        /// <summary>
        /// Offers the profile's handle when a profile with a non-null handle is held in the field.
        /// Otherwise it returns null, as when no profile was given. Only the value currently in the
        /// field is consulted.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (_ipmiAccessProfile != null
                && _ipmiAccessProfile.GetHandle() != null)
            {
                return new[] { _ipmiAccessProfile.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Every call is treated as a normal task, with no checks made here.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.NormalTask;
        }

        /// <summary>
        /// Builds one combined query for every collected args object and sends it over hUcs, with
        /// cb supplying DumpXml and the output handling.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            var classOrFilter = new OrFilter();
            foreach (UcsConnCmdlet.UcsCmdletArgs args in cmdletArgs)
            {
                var mArgs = (GetUcsCentralAaaEpUserArgs) args;
                // Declared inside the loop, so one profile's scope never carries into another args
                // object's branch.
                string childScope = null;

                if (mArgs.IsBound(GetUcsCentralAaaEpUserArgs.ARGS_PARAM_IPMI_ACCESS_PROFILE))
                {
                    // The scope is the profile's Dn; if that is null or empty, no scope clause is
                    // added below.
                    childScope = mArgs.IpmiAccessProfile.Dn;                   
                }

                var classAndFilter = new AndFilter();
                // Clauses follow the property names in alphabetical order; AND makes that order
                // irrelevant to the result.
                if (mArgs.IsBound(GetUcsCentralAaaEpUserArgs.ARGS_PARAM_DESCR)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpUser",Property = "descr" , Value = mArgs.Descr.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpUserArgs.ARGS_PARAM_DN)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpUser",Property = "dn" , Value = mArgs.Dn.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpUserArgs.ARGS_PARAM_NAME)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpUser",Property = "name" , Value = mArgs.Name.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpUserArgs.ARGS_PARAM_POLICY_LEVEL)) 
                { 
                    // PolicyLevel is sent as decimal text; for example, 16 becomes "16".
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpUser",Property = "policyLevel" , Value = mArgs.PolicyLevel.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpUserArgs.ARGS_PARAM_POLICY_OWNER)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpUser",Property = "policyOwner" , Value = mArgs.PolicyOwner.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpUserArgs.ARGS_PARAM_PRIV)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpUser",Property = "priv" , Value = mArgs.Priv.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpUserArgs.ARGS_PARAM_PWD)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpUser",Property = "pwd" , Value = mArgs.Pwd.ToString() });
                }
                if (mArgs.IsBound(GetUcsCentralAaaEpUserArgs.ARGS_PARAM_PWD_SET)) 
                { 
                    classAndFilter.AddChild(new EqFilter { Class= "aaaEpUser",Property = "pwdSet" , Value = mArgs.PwdSet.ToString() });
                }

                if (mArgs.IsBound(GetUcsCentralAaaEpUserArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts each key to string, so every key must be a string. Null or
                    // empty keys are skipped, a null value becomes an empty-string match, and each
                    // key passes through CmdletUtils.FirstCharLower to form the property name.
                    foreach (string propName in mArgs.XtraProperty.Keys)
                    {
                        if (string.IsNullOrEmpty(propName)) continue;
                        classAndFilter.AddChild(new EqFilter
                        {
                            Class = "aaaEpUser", Property = CmdletUtils.FirstCharLower(propName),
                            Value = mArgs.XtraProperty[propName] == null ? "": mArgs.XtraProperty[propName].ToString()
                        });
                    }
                }

                // Adds a wildcard clause whose regular expression requires dn to start with the
                // profile's Dn followed by a slash, so a dn equal to the profile's own Dn does not
                // match. Regex.Escape keeps special characters literal: a Dn of p.1 becomes
                // ^p\.1/, so the dot no longer stands for any character.
                if (!string.IsNullOrEmpty(childScope))
                {
                    classAndFilter.AddChild(new WcardFilter { Class = "aaaEpUser",
                                                              Property = "dn",
                                                              Value = "^" + System.Text.RegularExpressions.Regex.Escape(childScope) + "/" });
                }

                // The text filter is parsed for aaaEpUser, adjusted by FixFilter and ANDed last,
                // after the scope clause.
                if (mArgs.IsBound(GetUcsCentralAaaEpUserArgs.ARGS_PARAM_FILTER))
                {
					var filter = CmdletUtils.ConvertToAbstractFilter(mArgs.Filter, "aaaEpUser");
					CmdletUtils.FixFilter(filter, "aaaEpUser");
                    classAndFilter.AddChild(filter);
                }

                // Two or more clauses keep the AND node, passed through
                // HandleFilterMaxComponentLimit. One clause joins the OR unwrapped, and zero
                // clauses add nothing. A profile given alone yields one clause, the dn wildcard,
                // which is added directly.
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
			// the limit handling, one branch goes in alone, and no branches leave finalFilter null
			// for ConfigResolveClass.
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
	
			// The hierarchy flag comes from the first args object only, so at least one must be
			// present. The flag is "true" whenever that object has bit 512 set.
			var outputArgs = (GetUcsCentralAaaEpUserArgs)cmdletArgs[0];
            var result = MethodFactory.ConfigResolveClass(hUcs, "aaaEpUser", finalFilter, outputArgs.IsBound(GetUcsCentralAaaEpUserArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // Converts the reply into AaaEpUser output for the task.
            CmdletUtils.HandleConfigResolveClass<AaaEpUser>(task, hUcs, result ,cb);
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
