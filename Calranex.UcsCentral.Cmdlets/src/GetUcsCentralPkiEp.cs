/*
 * Lists pkiEp managed objects from a UCS Central connection, optionally scoped to a piped
 * PolicyDeviceProfile or TopSystem parent. GetCmdletArgs copies only the bound parameters into a
 * GetUcsCentralPkiEpArgs and records each in a bitmask. ProcessUcs forwards an array of these args
 * objects to ProcessUcsTask. ProcessUcsTask builds one AND filter per args object, joins them with
 * OR, and issues a single configResolveClass request. DeductUcsHandle takes the connection from a
 * piped parent object when that object carries a handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// In the default "All" set no parent object is bound, so ProcessUcsTask adds no dn prefix
    /// condition.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralPkiEp", DefaultParameterSetName = "All")]
    [OutputType(typeof(PkiEp), typeof(ManagedObject))]
    public class GetUcsCentralPkiEp : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralPkiEp";
        // ParamSet 'PolicyDeviceProfile'
        private PolicyDeviceProfile policyDeviceProfile;
        // ParamSet 'TopSystem'
        private TopSystem topSystem;

        /// <summary>
        /// Backing fields are copied into the args object only when bound, so an unset default such
        /// as policyLevel 0 never becomes a filter condition.
        /// </summary>
        private String descr;
        private String dn;
        private String name;
        private uint policyLevel;
        private String policyOwner;

        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        // Constructor

        public GetUcsCentralPkiEp()
            : base()
        {
        }


        /// <summary>
        /// Carries one invocation's parameter values plus a BoundParameters bitmask that
        /// ProcessUcsTask tests with IsBound. The parameter set constants must equal the set names
        /// used in the Parameter attributes and the switch in ProcessUcsTask.
        /// </summary>
        protected class GetUcsCentralPkiEpArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";
            public const string ARGS_PARAM_SET_TOP_SYSTEM = "TopSystem";
            /// <summary>
            /// Each flag is a distinct bit, so any combination can be ORed into BoundParameters; a
            /// new parameter needs the next unused power of two, 0x400.
            /// </summary>
            public const UInt64 ARGS_PARAM_POLICY_DEVICE_PROFILE = 0x0000000000000001;
            public const UInt64 ARGS_PARAM_TOP_SYSTEM = 0x0000000000000002;
            public const UInt64 ARGS_PARAM_DESCR = 0x0000000000000004;
            public const UInt64 ARGS_PARAM_DN = 0x0000000000000008;
            public const UInt64 ARGS_PARAM_NAME = 0x0000000000000010;
            public const UInt64 ARGS_PARAM_POLICY_LEVEL = 0x0000000000000020;
            public const UInt64 ARGS_PARAM_POLICY_OWNER = 0x0000000000000040;
            public const UInt64 ARGS_PARAM_HIERARCHY = 0x0000000000000080;
            public const UInt64 ARGS_PARAM_FILTER = 0x0000000000000100;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x0000000000000200;

            public PolicyDeviceProfile PolicyDeviceProfile
            { get; set; }

            public TopSystem TopSystem
            { get; set; }

            public String Descr
            { get; set; }

            public String Dn
            { get; set; }

            public String Name
            { get; set; }

            public uint PolicyLevel
            { get; set; }

            public String PolicyOwner
            { get; set; }

            public SwitchParameter Hierarchy
            { get; set; }

            public string Filter
            { get; set; }

            public Hashtable XtraProperty
            { get; set; }

        }
  
        /// <summary>
        /// Returns SYNC_OTHERS for every handle and argument combination.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.SYNC_OTHERS;
        }
        /// <summary>
        /// Combines all args objects into one request: each contributes an AND of its conditions,
        /// and the results are ORed and wrapped in a FilterFilter.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();

            // Each element is cast to GetUcsCentralPkiEpArgs, so an element of another type throws
            // InvalidCastException.
            foreach (GetUcsCentralPkiEpArgs cmdletArg in cmdletArgs)
            {
                string dn = null;
                // For "All", neither case matches and dn stays null, so results are not limited to
                // a parent.
                switch (cmdletArg.ParameterSetName)
                {
                    case GetUcsCentralPkiEpArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE:
                        // The parent is mandatory in its set, so it is expected to be non-null
                        // here.
                        dn = cmdletArg.PolicyDeviceProfile.Dn;
                        break;
                    case GetUcsCentralPkiEpArgs.ARGS_PARAM_SET_TOP_SYSTEM:
                        dn = cmdletArg.TopSystem.Dn;
                        break;
                }

                // Every bound property adds one equality child; unbound properties add nothing.
                AndFilter andFilter = new AndFilter();

                if (cmdletArg.IsBound(GetUcsCentralPkiEpArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "pkiEp",
                        Property = "descr",
                        Value = cmdletArg.Descr.ToString(),
                    });
                }


                if (cmdletArg.IsBound(GetUcsCentralPkiEpArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "pkiEp",
                        Property = "dn",
                        Value = cmdletArg.Dn.ToString(),
                    });
                }


                if (cmdletArg.IsBound(GetUcsCentralPkiEpArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "pkiEp",
                        Property = "name",
                        Value = cmdletArg.Name.ToString(),
                    });
                }


                if (cmdletArg.IsBound(GetUcsCentralPkiEpArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    // The uint is sent in decimal text, for example 3 becomes "3".
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "pkiEp",
                        Property = "policyLevel",
                        Value = cmdletArg.PolicyLevel.ToString(),
                    });
                }


                if (cmdletArg.IsBound(GetUcsCentralPkiEpArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "pkiEp",
                        Property = "policyOwner",
                        Value = cmdletArg.PolicyOwner.ToString(),
                    });
                }

                // Keys that are null or empty are skipped. Each key has its first character
                // lowered before use as the attribute name. A null value is sent as an empty
                // string. A key that is not a string makes the foreach cast throw.
                if (cmdletArg.IsBound(GetUcsCentralPkiEpArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string pn in cmdletArg.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(pn))
                        {
                            andFilter.AddChild(new EqFilter()
                            {
                                Class = "pkiEp",
                                Property = CmdletUtils.FirstCharLower(pn),
                                Value = ((cmdletArg.XtraProperty[pn]) == null) ? "" : cmdletArg.XtraProperty[pn].ToString(),
                            });
                        }
                    }
                }


                // Limits results to objects below the parent: dn "sys" becomes "^sys/".
                // Regex.Escape keeps metacharacters in the dn literal. The trailing slash excludes
                // the parent itself.
                if (!string.IsNullOrEmpty(dn))
                {
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "pkiEp",
                        Property = "dn",
                        Value = "^" + Regex.Escape(dn) + "/"
                    });
                }

                // The user's filter text is parsed and adjusted for class pkiEp, then ANDed with
                // the other conditions rather than replacing them.
                if (cmdletArg.IsBound(GetUcsCentralPkiEpArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter ft = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "pkiEp");

                    CmdletUtils.FixFilter(ft, "pkiEp");

                    andFilter.AddChild(ft);
                }
                // A multi-child AND goes through HandleFilterMaxComponentLimit. A lone child is
                // added directly. An args object with no conditions adds nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }
            // Remains null when no args object produced any condition.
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
                {
                    filter.AddChild(child);
                }
            }
            // Hierarchy is read from the first args object only; this needs a non-empty array
            // whose first element is of this type, otherwise indexing or the null from "as"
            // throws.
            var args = cmdletArgs[0] as GetUcsCentralPkiEpArgs;

            // Hierarchy is passed as the literal string "true" or "false", and cb supplies the
            // DumpXml setting.
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "pkiEp", filter,
                (args.IsBound(GetUcsCentralPkiEpArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false",
                cb.DumpXml, null, null, 0, 0);
            CmdletUtils.HandleConfigResolveClass<PkiEp>(task, hUcs, configResolveClass, cb);
        }

        /// <summary>
        /// A piped PolicyDeviceProfile binds here and selects its parameter set; its Dn becomes the
        /// prefix condition.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralPkiEpArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE, Mandatory = true, ValueFromPipeline = true)]
        [OrgParentMoPattern("policyDeviceProfile", "([^/]+)", @"deviceprofile-$1")]
        public PolicyDeviceProfile PolicyDeviceProfile
        {
            get { return policyDeviceProfile; }
            set { policyDeviceProfile = value; }
        }
        /// <summary>
        /// A piped TopSystem binds here; its Dn becomes the prefix condition, as in the "sys"
        /// example.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralPkiEpArgs.ARGS_PARAM_SET_TOP_SYSTEM, Mandatory = true, ValueFromPipeline = true)]
        [MoPattern("topSystem", "[\\.]?", "sys")]
        public TopSystem TopSystem
        {
            get { return topSystem; }
            set { topSystem = value; }
        }
        /// <summary>
        /// Allows up to 256 characters from the listed punctuation and alphanumerics; an empty
        /// string also matches.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public String Descr
        {
            get { return descr; }
            set { descr = value; }
        }
        /// <summary>
        /// Compared for exact equality, unlike a parent's dn, which is matched as a prefix.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public String Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        /// <summary>
        /// Letters, digits, '-', '.', ':' and '_' only, at most 16 characters.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Only added to the filter when passed explicitly, so 0 can still be searched for.
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }
        /// <summary>
        /// IgnoreCase = false, so only these exact lowercase values are accepted.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "local",
            "pending-policy",
            "policy",
            "unspecified",
         IgnoreCase = false)]
        public String PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }
        /// <summary>
        /// Only the first args object's value decides the hierarchy flag of the combined request.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        /// <summary>
        /// Parsed by CmdletUtils.ConvertToAbstractFilter against class pkiEp.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        /// <summary>
        /// Each entry becomes one extra equality condition on pkiEp.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }



        /// <summary>
        /// Builds the per-invocation snapshot that ProcessUcsTask reads. The parent checks pass the
        /// set-name constants to IsBound, which works because they equal the parameter names
        /// "PolicyDeviceProfile" and "TopSystem".
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var args = new GetUcsCentralPkiEpArgs()
            {
                ParameterSetName =  ParameterSetName
            };

            if (IsBound(GetUcsCentralPkiEpArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE))
            {
                args.PolicyDeviceProfile = policyDeviceProfile;
                args.BoundParameters |= GetUcsCentralPkiEpArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }
            if (IsBound(GetUcsCentralPkiEpArgs.ARGS_PARAM_SET_TOP_SYSTEM))
            {
                args.TopSystem = topSystem;
                args.BoundParameters |= GetUcsCentralPkiEpArgs.ARGS_PARAM_TOP_SYSTEM;
            }

            if (IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralPkiEpArgs.ARGS_PARAM_DESCR;
            }

            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralPkiEpArgs.ARGS_PARAM_DN;
            }

            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralPkiEpArgs.ARGS_PARAM_NAME;
            }

            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralPkiEpArgs.ARGS_PARAM_POLICY_LEVEL;
            }

            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralPkiEpArgs.ARGS_PARAM_POLICY_OWNER;
            }

            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralPkiEpArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralPkiEpArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralPkiEpArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }


        /// <summary>
        /// PolicyDeviceProfile is checked before TopSystem. Each needs a non-null object with a
        /// non-null handle; otherwise the method returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (policyDeviceProfile != null && policyDeviceProfile.GetHandle() != null) return new BaseHandle[] { policyDeviceProfile.GetHandle() };
            if (topSystem != null && topSystem.GetHandle() != null) return new BaseHandle[] { topSystem.GetHandle() };
            return null;
        }

        /// <summary>
        /// Passes the inherited control block cb so that ProcessUcsTask can read DumpXml and pass
        /// cb on to result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {

            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
