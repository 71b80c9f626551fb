/*
 * Queries a UCS Central connection for firmware catalog pack objects, narrowed by whatever
 * properties, parent object, wildcard scope and free-form filter the caller supplied. Bound
 * parameters are copied by GetCmdletArgs into an argument object whose bitmask records which ones
 * were set. ProcessUcs then hands every argument set gathered for one handle to ProcessUcsTask.
 * There each set becomes an AND of equality and dn-prefix conditions, the sets are joined under
 * one OR, and the result is sent as a single ConfigResolveClass request. DeductUcsHandle picks the
 * connection from whichever piped parent object carries a handle.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Xml.XPath;
using System.Web;
using System.Text.RegularExpressions;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;



using System.Management.Automation.Runspaces;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// With no parent object bound, PowerShell falls back to the All set, in which ProcessUcsTask
    /// finds no parent dn and adds no dn-prefix condition.
    /// </summary>
    [Cmdlet("Get", "UcsCentralFirmwareCatalogPack", DefaultParameterSetName = "All")]
    [OutputType(typeof(FirmwareCatalogPack), typeof(ManagedObject))]
    public class GetUcsCentralFirmwareCatalogPack : UcsCentralConnCmdlet
    {
        #region Cmdlet Command Info
        /// <summary>
        /// The verb and noun repeat the values given in the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFirmwareCatalogPack";
        #endregion

        #region Cmdlet Parameters
        /// <summary>
        /// Backing fields for the public parameters; GetCmdletArgs copies a field into the argument
        /// object only when PowerShell reports the parameter as bound, so default values here never
        /// reach the query on their own.
        /// </summary>
        private ComputeSystem computeSystem;
        private FirmwareDomainInfraProfile firmwareDomainInfraProfile;
        private OrgDomainGroup orgDomainGroup;
        private OrgOrg org;
        private SwitchParameter limitScope;
        private string name;
        private string catalogName;
        private string catalogVersion;
        private string configState;
        private string configStatusMessage;
        private string descr;
        private string dn;
        private string mode;
        /// <summary>
        /// Value-type parameters such as this one default to 0, which is why binding state, not the
        /// value, decides whether they filter.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private ushort stageSize;
        private string updateTrigger;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion

        /// <summary>
        /// Carries one invocation's parameter values into the static task code; several instances
        /// can arrive together, and each becomes one OR branch of the query.
        /// </summary>
        protected class GetUcsCentralFirmwareCatalogPackArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These names match the ParameterSetName values in the parameter attributes, and the
            /// switch in ProcessUcsTask compares against them to find the parent dn.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
            public const string ARGS_PARAM_SET_FIRMWARE_DOMAIN_INFRA_PROFILE = "FirmwareDomainInfraProfile";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";

            /// <summary>
            /// Each flag is a distinct bit from 0 to 19, so GetCmdletArgs can OR any combination
            /// into BoundParameters and ProcessUcsTask can test each one through IsBound.
            /// </summary>
            public const UInt64 ARGS_PARAM_COMPUTE_SYSTEM = (1UL << 0);
            public const UInt64 ARGS_PARAM_FIRMWARE_DOMAIN_INFRA_PROFILE = (1UL << 1);
            public const UInt64 ARGS_PARAM_ORG_DOMAIN_GROUP = (1UL << 2);
            public const UInt64 ARGS_PARAM_ORG = (1UL << 3);
            public const UInt64 ARGS_PARAM_LIMIT_SCOPE = (1UL << 4);
            public const UInt64 ARGS_PARAM_NAME = (1UL << 5);
            public const UInt64 ARGS_PARAM_CATALOG_NAME = (1UL << 6);
            public const UInt64 ARGS_PARAM_CATALOG_VERSION = (1UL << 7);
            public const UInt64 ARGS_PARAM_CONFIG_STATE = (1UL << 8);
            public const UInt64 ARGS_PARAM_CONFIG_STATUS_MESSAGE = (1UL << 9);
            public const UInt64 ARGS_PARAM_DESCR = (1UL << 10);
            public const UInt64 ARGS_PARAM_DN = (1UL << 11);
            public const UInt64 ARGS_PARAM_MODE = (1UL << 12);
            public const UInt64 ARGS_PARAM_POLICY_LEVEL = (1UL << 13);
            public const UInt64 ARGS_PARAM_POLICY_OWNER = (1UL << 14);
            public const UInt64 ARGS_PARAM_STAGE_SIZE = (1UL << 15);
            public const UInt64 ARGS_PARAM_UPDATE_TRIGGER = (1UL << 16);
            public const UInt64 ARGS_PARAM_HIERARCHY = (1UL << 17);
            public const UInt64 ARGS_PARAM_FILTER = (1UL << 18);
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (1UL << 19);

            public ComputeSystem ComputeSystem { get; set; }
            public FirmwareDomainInfraProfile FirmwareDomainInfraProfile { get; set; }
            public OrgDomainGroup OrgDomainGroup { get; set; }
            public OrgOrg Org { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public string Name { get; set; }
            public string CatalogName { get; set; }
            public string CatalogVersion { get; set; }
            public string ConfigState { get; set; }
            public string ConfigStatusMessage { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string Mode { get; set; }
            public UInt32 PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public UInt16 StageSize { get; set; }
            public string UpdateTrigger { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Returns the same task type whatever the handle or arguments are.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.TaskTypePerUcsParallel;
        }

        /// <summary>
        /// Requires every element of cmdletArgs to be this cmdlet's argument type, since the
        /// as-cast result is used without a null check, and requires at least one element because
        /// the hierarchy flag is read from element zero.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {

            // Collects one branch per argument set; branches are alternatives, so an object
            // matching any one set is returned.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
               GetUcsCentralFirmwareCatalogPackArgs args = cmdletArg as GetUcsCentralFirmwareCatalogPackArgs;
               // Stays null in the All set, which no case below handles, so that set gets no
               // dn-prefix condition.
               string parent = null;
               switch (args.ParameterSetName)
               {
                   case GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM:
                        // The matching parameter is mandatory in its set, so the parent object
                        // here is expected to be present when this case is taken.
                        parent = args.ComputeSystem.Dn;
                        break;
                   case GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_SET_FIRMWARE_DOMAIN_INFRA_PROFILE:
                        parent = args.FirmwareDomainInfraProfile.Dn;
                        break;
                   case GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        parent = args.OrgDomainGroup.Dn;
                        break;
                   case GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_SET_ORG:
                        parent = args.Org.Dn;
                        break;
               }

               // Holds every condition for this argument set; each must hold for an object to
               // match this branch.
               AndFilter andFilter = new AndFilter();
               // Each property condition is added only when its flag was set by GetCmdletArgs, so
               // an explicitly passed empty string or zero still filters, while an omitted
               // parameter does not.
               if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_CATALOG_NAME))
               {
                  andFilter.AddChild(new EqFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "catalogName",
                     Value = args.CatalogName.ToString(),
                  });
               }
               if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_CATALOG_VERSION))
               {
                  andFilter.AddChild(new EqFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "catalogVersion",
                     Value = args.CatalogVersion.ToString(),
                  });
               }
               if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_CONFIG_STATE))
               {
                  andFilter.AddChild(new EqFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "configState",
                     Value = args.ConfigState.ToString(),
                  });
               }
               if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_CONFIG_STATUS_MESSAGE))
               {
                  andFilter.AddChild(new EqFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "configStatusMessage",
                     Value = args.ConfigStatusMessage.ToString(),
                  });
               }
               if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_DESCR))
               {
                  andFilter.AddChild(new EqFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "descr",
                     Value = args.Descr.ToString(),
                  });
               }
               if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_DN))
               {
                  andFilter.AddChild(new EqFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "dn",
                     Value = args.Dn.ToString(),
                  });
               }
               if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_MODE))
               {
                  andFilter.AddChild(new EqFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "mode",
                     Value = args.Mode.ToString(),
                  });
               }
               if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_NAME))
               {
                  andFilter.AddChild(new EqFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "name",
                     Value = args.Name.ToString(),
                  });
               }
               // The numeric value is sent as its decimal text, for example a PolicyLevel of 5
               // becomes the string 5.
               if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_POLICY_LEVEL))
               {
                  andFilter.AddChild(new EqFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "policyLevel",
                     Value = args.PolicyLevel.ToString(),
                  });
               }
               if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_POLICY_OWNER))
               {
                  andFilter.AddChild(new EqFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "policyOwner",
                     Value = args.PolicyOwner.ToString(),
                  });
               }
               if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_STAGE_SIZE))
               {
                  andFilter.AddChild(new EqFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "stageSize",
                     Value = args.StageSize.ToString(),
                  });
               }
               if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_UPDATE_TRIGGER))
               {
                  andFilter.AddChild(new EqFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "updateTrigger",
                     Value = args.UpdateTrigger.ToString(),
                  });
               }
                // Every non-empty key adds one more equality condition; a null value is compared
                // as an empty string rather than skipped.
                if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            // The property name is taken from the key after
                            // CmdletUtils.FirstCharLower, and the condition uses the same class id
                            // as the built-in property conditions.
                            andFilter.AddChild(new EqFilter()
                            {
                                Class = FirmwareCatalogPack.ClassId,
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
               // The parent dn is escaped with Regex.Escape so that any regex metacharacters in it
               // are matched literally.
               if (!String.IsNullOrEmpty(parent))
               {
                  // Keeps objects anywhere beneath the parent: for a parent dn a/b the pattern
                  // ^a/b/ matches both a/b/c and a/b/d/c.
                  andFilter.AddChild(new WcardFilter()
                  {
                     Class = FirmwareCatalogPack.ClassId,
                     Property = "dn",
                     Value = "^" + Regex.Escape(parent) + "/"
                  });

                        // LimitScope can only be bound in the Org and OrgDomainGroup sets, and it
                        // has effect only here, when a parent dn exists.
                        if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_LIMIT_SCOPE))
                        {
                            // The extra pattern forbids further slashes after the prefix, so for
                            // parent a/b it keeps a/b/c but drops a/b/d/c, leaving direct children
                            // only; both dn conditions must hold since they sit in the same AND.
                            andFilter.AddChild(new WcardFilter()
                            {
                                Class = FirmwareCatalogPack.ClassId,
                                Property = "dn",
                                Value = "^" + Regex.Escape(parent) + "/[^/]+$"
                            });
                        }
                    }
                    // The free-form filter string is converted into a filter object for this class
                    // and then passed through FixFilter for the same class before it joins the
                    // AND.
                    if (args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_FILTER))
                    {
                        AbstractFilter advFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, FirmwareCatalogPack.ClassId);
            CmdletUtils.FixFilter(advFilter, FirmwareCatalogPack.ClassId);
                        andFilter.AddChild(advFilter);
                    }

                    // Two or more conditions are kept in the AND, passed through
                    // HandleFilterMaxComponentLimit with the handle first.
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
                // Stays null when no argument set produced a branch, and that null is what
                // ConfigResolveClass then receives as its filter.
                FilterFilter filter2 = null;
                // The OR node gets the same treatment as each AND node: several branches go
                // through HandleFilterMaxComponentLimit, a single branch is placed directly under
                // the FilterFilter.
                if (orFilter.GetChildCount() > 1)
                {
                    filter2 = new FilterFilter();
                    filter2.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if (orFilter.GetChildCount() == 1)
                {
                    filter2 = new FilterFilter();
                    foreach (AbstractFilter componentFilter in orFilter.GetChild<AbstractFilter>())
                    {
                        filter2.AddChild(componentFilter);
                    }
                }
                // Only the first argument set decides the hierarchy flag, so Hierarchy on later
                // sets for the same handle has no effect on this query.
                GetUcsCentralFirmwareCatalogPackArgs _args = cmdletArgs[0] as GetUcsCentralFirmwareCatalogPackArgs;
                // One request per handle covers all argument sets; the flag is passed as the
                // strings true or false, and DumpXml comes from the control block supplied by the
                // caller.
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(
                hUcs,
                FirmwareCatalogPack.ClassId,
                        filter2,
                _args.IsBound(GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                        cb.DumpXml,
                (string)null,
                (string)null,
                (ushort)0,
                (ushort)0);
                // Result handling for the response, typed to FirmwareCatalogPack, is left to the
                // shared helper along with the task and control block.
                CmdletUtils.HandleConfigResolveClass<FirmwareCatalogPack>(task, hUcs, cResolveClass, cb);

            return;
        }

        #region Cmdlet Parameters
        /// <summary>
        /// Accepts the parent object from the pipeline; its Dn becomes the prefix that restricts
        /// results to objects beneath it.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM, ValueFromPipeline = true)]
        [MoPattern(ComputeSystem.ClassId, "([^/]+)", "compute/sys-$1")]
        public ComputeSystem ComputeSystem
        {
            get { return computeSystem; }
            set { computeSystem = value; }
        }

        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_SET_FIRMWARE_DOMAIN_INFRA_PROFILE, ValueFromPipeline = true)]
        [OrgParentMoPattern(FirmwareDomainInfraProfile.ClassId, "([^/]+)", "domain-infra-profile-$1")]
        public FirmwareDomainInfraProfile FirmwareDomainInfraProfile
        {
            get { return firmwareDomainInfraProfile; }
            set { firmwareDomainInfraProfile = value; }
        }

        /// <summary>
        /// Mandatory only within the OrgDomainGroup set, where it may come from the pipeline and
        /// supplies the parent dn.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
        {
            get { return orgDomainGroup; }
            set { orgDomainGroup = value; }
        }

        /// <summary>
        /// Mandatory only within the Org set; its Dn is used the same way as the other parent
        /// objects.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_SET_ORG, ValueFromPipeline = true)]
        public OrgOrg Org
        {
            get { return org; }
            set { org = value; }
        }

        /// <summary>
        /// Listed in the Org and OrgDomainGroup sets only, so it cannot be combined with a compute
        /// system or infra profile parent.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_SET_ORG)]
        [Parameter(ParameterSetName = GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP)]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }

        /// <summary>
        /// Positional, so the first unnamed argument binds here; the pattern allows 1 to 16
        /// characters of letters, digits, hyphen, period, colon and underscore.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// The length check allows 0 to 510 characters, so an empty string is accepted and is then
        /// sent as an equality match on an empty value.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string CatalogName
        {
            get { return catalogName; }
            set { catalogName = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string CatalogVersion
        {
            get { return catalogVersion; }
            set { catalogVersion = value; }
        }

        /// <summary>
        /// IgnoreCase is false, so the value must be one of the three listed spellings exactly in
        /// lower case.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "failed",
            "not-applied",
            "ok",
            IgnoreCase = false
         )]
        public string ConfigState
        {
            get { return configState; }
            set { configState = value; }
        }

        [Parameter]
        [ValidateLength(0, 510)]
        public string ConfigStatusMessage
        {
            get { return configStatusMessage; }
            set { configStatusMessage = value; }
        }

        /// <summary>
        /// Up to 256 characters drawn from letters, digits, space and the listed punctuation; an
        /// empty value passes the pattern.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }

        /// <summary>
        /// This is matched by equality against the object's dn, independent of the parent prefix
        /// conditions, and both apply when a parent is also given.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// No validation is attached, so any string is sent as given.
        /// </summary>
        [Parameter]
        public string Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        /// <summary>
        /// Filters only when bound; omitting it leaves the default 0 out of the query, while
        /// passing 0 explicitly matches on 0.
        /// </summary>
        [Parameter]
        public UInt32 PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }

        /// <summary>
        /// Case-sensitive set of four allowed values.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "local",
            "pending-policy",
            "policy",
            "unspecified",
            IgnoreCase = false
         )]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }

        /// <summary>
        /// Like PolicyLevel, an unsigned value that filters only when explicitly bound.
        /// </summary>
        [Parameter]
        public UInt16 StageSize
        {
            get { return stageSize; }
            set { stageSize = value; }
        }

        /// <summary>
        /// The pattern is built around a yyyy-MM-ddTHH:mm:ss timestamp with an optional three-digit
        /// fraction, plus the literal word immediate.
        /// </summary>
        [Parameter]
        [DateTimeAttribute]
        [ValidatePattern("^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1})|(immediate)$")]
        public string UpdateTrigger
        {
            get { return updateTrigger; }
            set { updateTrigger = value; }
        }

        /// <summary>
        /// Only its bound state matters to the query, and only on the first argument set for a
        /// handle.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Converted for the FirmwareCatalogPack class by CmdletUtils.ConvertToAbstractFilter and
        /// added as one more AND condition beside the typed parameters.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Adds equality conditions for properties that have no parameter of their own; entries
        /// with null or empty keys are ignored.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion

        #region UcsCentralCommonCmdlet Implementation
        /// <summary>
        /// Snapshots the current parameter values so that later pipeline input cannot change them;
        /// each bound parameter sets the matching bit that ProcessUcsTask later tests.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
           GetUcsCentralFirmwareCatalogPackArgs args = new GetUcsCentralFirmwareCatalogPackArgs();
            // The set name is copied so ProcessUcsTask can choose which parent object supplies the
            // dn prefix.
            args.ParameterSetName = ParameterSetName;
            if (IsBound("ComputeSystem")) 
            {
               args.ComputeSystem = computeSystem;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_COMPUTE_SYSTEM;
            }
            if (IsBound("FirmwareDomainInfraProfile")) 
            {
               args.FirmwareDomainInfraProfile = firmwareDomainInfraProfile;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_FIRMWARE_DOMAIN_INFRA_PROFILE;
            }
            if (IsBound("OrgDomainGroup")) 
            {
               args.OrgDomainGroup = orgDomainGroup;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound("Org")) 
            {
               args.Org = org;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_ORG;
            }
            if (IsBound("LimitScope")) 
            {
               args.LimitScope = limitScope;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("Name")) 
            {
               args.Name = name;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("CatalogName")) 
            {
               args.CatalogName = catalogName;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_CATALOG_NAME;
            }
            if (IsBound("CatalogVersion")) 
            {
               args.CatalogVersion = catalogVersion;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_CATALOG_VERSION;
            }
            if (IsBound("ConfigState")) 
            {
               args.ConfigState = configState;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_CONFIG_STATE;
            }
            if (IsBound("ConfigStatusMessage")) 
            {
               args.ConfigStatusMessage = configStatusMessage;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_CONFIG_STATUS_MESSAGE;
            }
            if (IsBound("Descr")) 
            {
               args.Descr = descr;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn")) 
            {
               args.Dn = dn;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Mode")) 
            {
               args.Mode = mode;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_MODE;
            }
            if (IsBound("PolicyLevel")) 
            {
               args.PolicyLevel = policyLevel;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner")) 
            {
               args.PolicyOwner = policyOwner;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("StageSize")) 
            {
               args.StageSize = stageSize;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_STAGE_SIZE;
            }
            if (IsBound("UpdateTrigger")) 
            {
               args.UpdateTrigger = updateTrigger;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_UPDATE_TRIGGER;
            }
            if (IsBound("Hierarchy")) 
            {
               args.Hierarchy = hierarchy;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) 
            {
               args.Filter = filter;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) 
            {
               args.XtraProperty = xtraProperty;
               args.BoundParameters |= GetUcsCentralFirmwareCatalogPackArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }
        /// <summary>
        /// Picks the connection from the first parent object that carries a handle, checking in the
        /// order compute system, infra profile, domain group, then org; with no such object it
        /// returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (computeSystem != null && computeSystem.GetHandle() != null)
            {
               return new BaseHandle[] { computeSystem.GetHandle() };
            }
            else if (firmwareDomainInfraProfile != null && firmwareDomainInfraProfile.GetHandle() != null)
            {
               return new BaseHandle[] { firmwareDomainInfraProfile.GetHandle() };
            }
            else if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null)
            {
               return new BaseHandle[] { orgDomainGroup.GetHandle() };
            }
            else if (org != null && org.GetHandle() != null)
            {
               return new BaseHandle[] { org.GetHandle() };
            }

            return null;
        }
        /// <summary>
        /// Delegates to the static task with the inherited control block cb, which carries the
        /// DumpXml setting and is handed on to result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
