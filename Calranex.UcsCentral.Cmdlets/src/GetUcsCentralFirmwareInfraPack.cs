/*
 * Reads FirmwareInfraPack objects from a UCS Central connection as a PowerShell Get cmdlet.
 * GetCmdletArgs copies every bound parameter into a GetUcsCentralFirmwareInfraPackArgs object and
 * sets one bit per parameter in BoundParameters. ProcessUcsTask turns each args object it receives
 * into an AND of property conditions, ORs those across all args, and sends a single
 * ConfigResolveClass request for the class. ProcessUcsCheck marks the work as a read task, and
 * DeductUcsHandle picks the connection from whichever piped parent object carries a handle.
 */
using System;
using System.Collections;
using System.Management;
using System.Management.Automation;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets
{ 
    /// <summary>
    /// This class defines the cmdlet 'Get-UcsCentralFirmwareInfraPack'.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareInfraPack", DefaultParameterSetName = "All")]
    [OutputType(typeof(FirmwareInfraPack), (typeof(ManagedObject)))]
    public class GetUcsCentralFirmwareInfraPack : UcsCentralConnCmdlet
    {
        #region Cmdlet Constants

        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralFirmwareInfraPack";

        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// Mandatory only inside its own parameter set and taken from the pipeline; its Dn becomes
        /// the parent prefix that ProcessUcsTask restricts results to.
        /// </summary>
        [Parameter(ParameterSetName = Calranex.UcsCentral.Cmdlets.GetUcsCentralFirmwareInfraPack.GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_SET_FIRMWARE_PRODUCT_FAMILY, ValueFromPipeline = true, Mandatory = true)]
        public FirmwareProductFamily FirmwareProductFamily
        {
			get {return firmwareProductFamily;}
			set {firmwareProductFamily = value;}
		}

        /// <summary>
        /// Same role as FirmwareProductFamily for the OrgDomainGroup parameter set: a mandatory
        /// pipeline parent whose Dn scopes the query.
        /// </summary>
        [Parameter(ParameterSetName = Calranex.UcsCentral.Cmdlets.GetUcsCentralFirmwareInfraPack.GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP, ValueFromPipeline = true, Mandatory = true)]
        public OrgDomainGroup OrgDomainGroup
        {
			get {return orgDomainGroup;}
			set {orgDomainGroup = value;}
		}

        /// <summary>
        /// Same role for the Org parameter set; DeductUcsHandle checks this parent last.
        /// </summary>
        [Parameter(ParameterSetName = Calranex.UcsCentral.Cmdlets.GetUcsCentralFirmwareInfraPack.GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_SET_ORG, ValueFromPipeline = true, Mandatory = true)]
        public OrgOrg Org
        {
			get {return org;}
			set {org = value;}
		}

        /// <summary>
        /// Declared only in the Org and OrgDomainGroup sets. ProcessUcsTask checks only whether it
        /// was bound, not its value, and then adds a second DN pattern limiting results to direct
        /// children of the parent.
        /// </summary>
        [Parameter(ParameterSetName = Calranex.UcsCentral.Cmdlets.GetUcsCentralFirmwareInfraPack.GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_SET_ORG)]
        [Parameter(ParameterSetName = Calranex.UcsCentral.Cmdlets.GetUcsCentralFirmwareInfraPack.GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP)]
        public SwitchParameter LimitScope
        {
			get {return limitScope;}
			set {limitScope = value;}
		}

    /// <summary>
    /// Accepted at position 1; the pattern allows 1 to 16 characters drawn from letters, digits,
    /// '-', '.', ':' and '_', and the value is matched exactly.
    /// </summary>
    [Parameter(Position = 1)]
    [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
    public string Name
        {
			get {return name;}
			set {name = value;}
		}

    /// <summary>
    /// Up to 256 characters from the listed punctuation, space, letters and digits; an empty string
    /// passes validation and is still sent as an equality condition.
    /// </summary>
    [Parameter]
    [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
    public string Descr
        {
			get {return descr;}
			set {descr = value;}
		}

        /// <summary>
        /// Compared with an exact equality filter, unlike the parent Dn, which is matched as a
        /// prefix pattern.
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn
        {
			get {return dn;}
			set {dn = value;}
		}

        /// <summary>
        /// Limited to 510 characters and matched exactly against the pack's bundle name.
        /// </summary>
        [Parameter]
        [ValidateLength(0,510)]
        public string InfraBundleName
        {
			get {return infraBundleName;}
			set {infraBundleName = value;}
		}

        /// <summary>
        /// Same 510-character limit and exact match, here on the bundle version.
        /// </summary>
        [Parameter]
        [ValidateLength(0,510)]
        public string InfraBundleVersion
        {
			get {return infraBundleVersion;}
			set {infraBundleVersion = value;}
		}

        /// <summary>
        /// No validation is applied; whatever string is given is compared as is.
        /// </summary>
        [Parameter]
        public string Mode
        {
			get {return mode;}
			set {mode = value;}
		}

        /// <summary>
        /// As a value type it cannot be null, so only the IsBound bit tells an explicit 0 apart
        /// from "not given".
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
			get {return policyLevel;}
			set {policyLevel = value;}
		}

        /// <summary>
        /// IgnoreCase=false, so "Local" is rejected while "local" is accepted.
        /// </summary>
        [Parameter]
        [ValidateSet(new string[] { "local", "pending-policy", "policy", "unspecified" },IgnoreCase=false)]
        public string PolicyOwner
        {
			get {return policyOwner;}
			set {policyOwner = value;}
		}

        /// <summary>
        /// Unsigned 16-bit, so the range is 0 to 65535; the decimal text of the number is what gets
        /// compared.
        /// </summary>
        [Parameter]
        public ushort StageSize
        {
			get {return stageSize;}
			set {stageSize = value;}
		}

    /// <summary>
    /// The pattern describes a yyyy-MM-ddTHH:mm:ss timestamp with optional three-digit
    /// milliseconds, or the word immediate; the value is compared as text.
    /// </summary>
    [Parameter]
    [Calranex.Ucs.Core.Cmdlets.DateTimeAttribute]
    [ValidatePattern(@"^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1})|(immediate)$")]
    public string UpdateTrigger
        {
			get {return updateTrigger;}
			set {updateTrigger = value;}
		}

        /// <summary>
        /// Not a filter condition: ProcessUcsTask reads it from the first args object only and
        /// sends it as the string "true" or "false".
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
			get {return hierarchy;}
			set {hierarchy = value;}
		}

        /// <summary>
        /// A filter expression string that CmdletUtils converts into a filter object for the
        /// FirmwareInfraPack class before it is ANDed with the other conditions.
        /// </summary>
        [Parameter]
        public string Filter
        {
			get {return filter;}
			set {filter = value;}
		}

        /// <summary>
        /// Each entry becomes an extra equality condition: the key goes through
        /// CmdletUtils.FirstCharLower to form the property name, and the value's ToString is the
        /// compared value.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
			get {return xtraProperty;}
			set {xtraProperty = value;}
		}

        #endregion Cmdlet Parameters					
		
		#region Overrides
		
		
        /// <summary>
        /// Returns the read task type for every call, whatever the handle or arguments.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType 
            ProcessUcsCheck(BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType.UCS_READ_TASK;
        }

        /// <summary>
        /// Builds one filter tree from all args objects and issues one query. Per args object, each
        /// bound parameter adds a child to an AND; the AND, or its lone child, is added to an OR;
        /// the OR, or its lone child, is wrapped in a FilterFilter. Requires cmdletArgs to hold at
        /// least one element, because Hierarchy is read from cmdletArgs[0].
        /// </summary>
        protected static void  ProcessUcsTask(
            UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per args object, so an object matches if it satisfies any one
            // args object's conditions.
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralFirmwareInfraPackArgs args in cmdletArgs)
            {
                string dn = null;
                // The parameter set decides which parent supplies the prefix; in the "All" set no
                // case matches and dn stays null, so no prefix condition is added.
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_SET_FIRMWARE_PRODUCT_FAMILY:
                        dn = args.FirmwareProductFamily.Dn;
                        break;
                    case GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        dn = args.OrgDomainGroup.Dn;
                        break;
                    case GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_SET_ORG:
                        dn = args.Org.Dn;
                        break;
                }

                // Fresh per args object so conditions from different pipeline inputs are never
                // mixed.
                AndFilter andFilter = new AndFilter();
                // Each IsBound call tests the bit that GetCmdletArgs set, so an unbound parameter
                // adds no condition even when its field holds a default.
                if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = FirmwareInfraPack.DRequestClassId,
                        Property = FirmwareInfraPack.DRequestPropertyDescr,
                        Value = args.Descr.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = FirmwareInfraPack.DRequestClassId,
                        Property = FirmwareInfraPack.DRequestPropertyDn,
                        Value = args.Dn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_INFRA_BUNDLE_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = FirmwareInfraPack.DRequestClassId,
                        Property = FirmwareInfraPack.DRequestPropertyInfraBundleName,
                        Value = args.InfraBundleName.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_INFRA_BUNDLE_VERSION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = FirmwareInfraPack.DRequestClassId,
                        Property = FirmwareInfraPack.DRequestPropertyInfraBundleVersion,
                        Value = args.InfraBundleVersion.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_MODE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = FirmwareInfraPack.DRequestClassId,
                        Property = FirmwareInfraPack.DRequestPropertyMode,
                        Value = args.Mode.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = FirmwareInfraPack.DRequestClassId,
                        Property = FirmwareInfraPack.DRequestPropertyName,
                        Value = args.Name.ToString()
                    });
                }
                // The number is sent as text; for example a PolicyLevel of 5 is compared as "5".
                if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = FirmwareInfraPack.DRequestClassId,
                        Property = FirmwareInfraPack.DRequestPropertyPolicyLevel,
                        Value = args.PolicyLevel.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = FirmwareInfraPack.DRequestClassId,
                        Property = FirmwareInfraPack.DRequestPropertyPolicyOwner,
                        Value = args.PolicyOwner.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_STAGE_SIZE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = FirmwareInfraPack.DRequestClassId,
                        Property = FirmwareInfraPack.DRequestPropertyStageSize,
                        Value = args.StageSize.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_UPDATE_TRIGGER))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = FirmwareInfraPack.DRequestClassId,
                        Property = FirmwareInfraPack.DRequestPropertyUpdateTrigger,
                        Value = args.UpdateTrigger.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped, and a null value is compared as an empty
                        // string rather than causing an exception on ToString.
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = FirmwareInfraPack.DRequestClassId,
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (args.XtraProperty[key]) == null ? "" : args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                // The prefix is the parent's Dn escaped with Regex.Escape, so characters such as
                // '.' in it match literally. For dn "org-root/org-A" the pattern is
                // "^org-root/org-A/", which matches every descendant at any depth but not the
                // parent itself.
                if (!String.IsNullOrEmpty(dn))
                {
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = FirmwareInfraPack.DRequestClassId,
                        Property = FirmwareInfraPack.DRequestPropertyDn,
                        Value = "^" + Regex.Escape(dn) + "/"
                    });

                    // With LimitScope the extra pattern for the same dn is
                    // "^org-root/org-A/[^/]+$", which allows no further '/' after the prefix and
                    // so keeps only direct children; both patterns are ANDed.
                    if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        andFilter.AddChild(new WcardFilter
                        {
                            Class = FirmwareInfraPack.DRequestClassId,
                            Property = FirmwareInfraPack.DRequestPropertyDn,
                            Value = "^" + Regex.Escape(dn) + "/[^/]+$"
                        });
                    }
                }
                // FixFilter is applied to the converted filter before it joins the AND, so the
                // user's expression is combined with, not substituted for, the other conditions.
                if (args.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filterFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, FirmwareInfraPack.DRequestClassId);
                    CmdletUtils.FixFilter(filterFilter, FirmwareInfraPack.DRequestClassId);
                    andFilter.AddChild(filterFilter);
                }
                // Two or more conditions go in as a whole AND passed through
                // HandleFilterMaxComponentLimit; exactly one is added bare, without the AND
                // wrapper; zero adds nothing, so that args object contributes no branch to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(filter);
                    }
                }
            }
            // Stays null when no args object produced any condition, and the request is then sent
            // with a null filter.
            FilterFilter baseFilter = null;
            // Same collapsing rule as for the AND: several branches keep the OR and go through the
            // component-limit handling, a single branch is placed directly under the FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                baseFilter = new FilterFilter();
                baseFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                baseFilter = new FilterFilter();
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
                {
                    baseFilter.AddChild(filter);
                }
            }
            // Only the first args object decides the hierarchy flag, even when several pipeline
            // inputs were collected.
            GetUcsCentralFirmwareInfraPackArgs castedArgs = cmdletArgs[0] as GetUcsCentralFirmwareInfraPackArgs;
            ConfigResolveClass result = MethodFactory.ConfigResolveClass(
                        hUcs,
                        FirmwareInfraPack.DRequestClassId,
                        baseFilter,
                        castedArgs.IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                        cb.DumpXml);
            // The generic helper is given the FirmwareInfraPack type along with the task, handle,
            // result and control block to process the response.
            CmdletUtils.HandleConfigResolveClass<FirmwareInfraPack>(task, hUcs, result, cb);
        }


                /// <summary>
                /// Snapshots the cmdlet's current parameter values into a new args object. A value
                /// is copied and its bit set only when that parameter was bound, which is what
                /// ProcessUcsTask's IsBound checks rely on.
                /// </summary>
                protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFirmwareInfraPackArgs args = new GetUcsCentralFirmwareInfraPackArgs();
            // Copied so that the switch in ProcessUcsTask can choose which parent's Dn to use.
            args.ParameterSetName = ParameterSetName;
            // The parameter set constants used here hold the same strings as the parameter names,
            // so these checks test whether the parent parameter itself was bound.
            if (IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_SET_FIRMWARE_PRODUCT_FAMILY))
            {
                args.FirmwareProductFamily = firmwareProductFamily;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_FIRMWARE_PRODUCT_FAMILY;
            }
            if (IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP))
            {
                args.OrgDomainGroup = orgDomainGroup;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound(GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_SET_ORG))
            {
                args.Org = org;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_ORG;
            }
            // From here on parameters are checked by literal name; each string must stay equal to
            // its property name for IsBound to find it.
            if (IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_DN;
            }
            if (IsBound("InfraBundleName"))
            {
                args.InfraBundleName = infraBundleName;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_INFRA_BUNDLE_NAME;
            }
            if (IsBound("InfraBundleVersion"))
            {
                args.InfraBundleVersion = infraBundleVersion;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_INFRA_BUNDLE_VERSION;
            }
            if (IsBound("Mode"))
            {
                args.Mode = mode;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_MODE;
            }
            if (IsBound("PolicyLevel"))
            {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner"))
            {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("StageSize"))
            {
                args.StageSize = stageSize;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_STAGE_SIZE;
            }
            if (IsBound("UpdateTrigger"))
            {
                args.UpdateTrigger = updateTrigger;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_UPDATE_TRIGGER;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
                        
            return args;
        }
        /// <summary>
        /// Checks the parents in a fixed order, FirmwareProductFamily, then OrgDomainGroup, then
        /// Org, and returns a one-element array with the first non-null handle. Returns null when
        /// no parent is set or none carries a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if(firmwareProductFamily != null && firmwareProductFamily.GetHandle() != null)
            {
                return new BaseHandle[] { firmwareProductFamily.GetHandle() };
            }
            else if(orgDomainGroup != null && orgDomainGroup.GetHandle() != null)
            {
                return new BaseHandle[] { orgDomainGroup.GetHandle() };
            }
            else if(org != null && org.GetHandle() != null)
            {
                return new BaseHandle[] { org.GetHandle() };
            }
            return null;
        }
        /// <summary>
        /// Forwards to the static ProcessUcsTask, passing the cb control block along with the task,
        /// handle and arguments.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion Overrides

        #region Argument sets

        /// <summary>
        /// Holds one snapshot of the parameters together with a BoundParameters bitmask, so values
        /// from different pipeline inputs can be queued and later combined into one query.
        /// </summary>
        protected class GetUcsCentralFirmwareInfraPackArgs : UcsCmdletArgs
        {
            #region Parameter Set Constants
        
            /// <summary>
            /// These strings must match the ParameterSetName values in the Parameter attributes and
            /// the cmdlet's DefaultParameterSetName "All", since ProcessUcsTask switches on them.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_FIRMWARE_PRODUCT_FAMILY = "FirmwareProductFamily";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
        
            #endregion Parameter Set Constants
        
            #region Parameter Constants

            /// <summary>
            /// Each flag is a distinct power of two, from 1 up to 65536, so the flags can be ORed
            /// together in GetCmdletArgs and tested one by one without overlap; adding a parameter
            /// needs the next unused bit.
            /// </summary>
            public const ulong ARGS_PARAM_FIRMWARE_PRODUCT_FAMILY = 1ul;
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 2ul;
            public const ulong ARGS_PARAM_ORG = 4ul;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 8ul;
            public const ulong ARGS_PARAM_NAME = 16ul;
            public const ulong ARGS_PARAM_DESCR = 32ul;
            public const ulong ARGS_PARAM_DN = 64ul;
            public const ulong ARGS_PARAM_INFRA_BUNDLE_NAME = 128ul;
            public const ulong ARGS_PARAM_INFRA_BUNDLE_VERSION = 256ul;
            public const ulong ARGS_PARAM_MODE = 512ul;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 1024ul;
            public const ulong ARGS_PARAM_POLICY_OWNER = 2048ul;
            public const ulong ARGS_PARAM_STAGE_SIZE = 4096ul;
            public const ulong ARGS_PARAM_UPDATE_TRIGGER = 8192ul;
            public const ulong ARGS_PARAM_HIERARCHY = 16384ul;
            public const ulong ARGS_PARAM_FILTER = 32768ul;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 65536ul;
            #endregion Parameter Constants
                
            #region Parameters
            /// <summary>
            /// These values are meaningful only when the matching bit in BoundParameters is set;
            /// otherwise they hold defaults such as null, 0 or false.
            /// </summary>
            public FirmwareProductFamily FirmwareProductFamily {get;set;}
            public OrgDomainGroup OrgDomainGroup {get;set;}
            public OrgOrg Org {get;set;}
            public SwitchParameter LimitScope {get;set;}
            public string Name {get;set;}
            public string Descr {get;set;}
            public string Dn {get;set;}
            public string InfraBundleName {get;set;}
            public string InfraBundleVersion {get;set;}
            public string Mode {get;set;}
            public uint PolicyLevel {get;set;}
            public string PolicyOwner {get;set;}
            public ushort StageSize {get;set;}
            public string UpdateTrigger {get;set;}
            public SwitchParameter Hierarchy {get;set;}
            public string Filter {get;set;}
            public Hashtable XtraProperty {get;set;}
            #endregion Parameters
        }
        #endregion Argument sets

		    
    #region Cmdlet Fields
		
		
		    /// <summary>
		    /// Backing fields written by PowerShell through the parameter properties; GetCmdletArgs
		    /// reads them when copying values into a new args object.
		    /// </summary>
		    private FirmwareProductFamily firmwareProductFamily;
		
		    private OrgDomainGroup orgDomainGroup;
		
		    private OrgOrg org;
		
		    private SwitchParameter limitScope;
		
		    private string name;
		
		    private string descr;
		
		    private string dn;
		
		    private string infraBundleName;
		
		    private string infraBundleVersion;
		
		    private string mode;
		
		    private uint policyLevel;
		
		    private string policyOwner;
		
		    /// <summary>
		    /// Defaults to 0 like the other numeric fields, which is why binding is tracked
		    /// separately instead of being inferred from the value.
		    /// </summary>
		    private ushort stageSize;
		
		    private string updateTrigger;
		
		    private SwitchParameter hierarchy;
		
		    private string filter;
		
		    /// <summary>
		    /// Stays null unless the parameter is bound, and ProcessUcsTask reads its keys only
		    /// after checking the bound bit.
		    /// </summary>
		    private Hashtable xtraProperty;
		
		
    #endregion Cmdlet Fields		
    }
}
