/*
 * Implements a PowerShell Get cmdlet that queries UCS Central for FirmwareInfraPackConfig objects
 * and passes them on. GetCmdletArgs copies the bound parameters into a nested args object and
 * records each one as a bit flag. The static ProcessUcsTask turns each args object into an AND of
 * equality, DN-prefix and user filters, ORs those together, and issues one ConfigResolveClass call
 * with the result. A parent object from one of three mandatory pipeline parameter sets supplies
 * both the connection handle, through DeductUcsHandle, and the DN prefix that scopes the search;
 * the All set has no parent and no scope.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Gets the firmware infra pack config.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareInfraPackConfig", DefaultParameterSetName = ParamSetAll)]
    [OutputType(new Type[] { typeof(FirmwareInfraPackConfig), typeof(ManagedObject) })]
    public class GetUcsCentralFirmwareInfraPackConfig : UcsCentralConnCmdlet
    {
        #region Constant Strings
        
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralFirmwareInfraPackConfig";
        // Parameter set names. They are reused by the Cmdlet attribute, by the Parameter
        // attributes and by the switch in ProcessUcsTask, so a renamed set must match in all of
        // these places. All is the default set and has no parent object.
        private const string ParamSetAll = "All";
        private const string ParamSetFirmwareProductFamily = "FirmwareProductFamily";
        private const string ParamSetOrgDomainGroup = "OrgDomainGroup";
        private const string ParamSetOrg = "Org";
        
        #endregion Constant Strings

        #region Fields
        // Backing fields for the cmdlet parameters. The static ProcessUcsTask cannot read them, so
        // GetCmdletArgs must copy every value that a filter needs into the args object.
        private FirmwareProductFamily firmwareProductFamily;
        private OrgDomainGroup orgDomainGroup;
        private OrgOrg org;
        // Bound only in the Org and OrgDomainGroup sets, so the FirmwareProductFamily set can
        // never narrow its search to direct children.
        private SwitchParameter limitScope;
        private string name;
        private string descr;
        private string dn;
        private string infraBundleName;
        private string infraBundleVersion;
        private string mode;
        // Value types such as policyLevel and stageSize default to 0, so a stored 0 does not show
        // whether the user passed it; the bound flags in the args class answer that question.
        private uint policyLevel;
        private string policyOwner;
        private ushort stageSize;
        private string updateTrigger;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #endregion Fields

        #region Process UCS Check

        /// <summary>
        /// Process incoming task.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // Returns the same task type whatever the handle or arguments are.
            return UcsTaskType.NewConfigTask;
        }

        #endregion

        #region Process UCS Task
        /// <summary>
        /// Process the UCS task.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // The OR collects one branch per args object, so an object matches if it satisfies any
            // one piped input's constraints.
            OrFilter orFilter = new OrFilter();
            // Each pass builds the constraints for one piped parent or one parameter binding.
            // Every element of cmdletArgs must be of the nested args type for the foreach cast to
            // succeed.
            foreach (GetUcsCentralFirmwareInfraPackConfigArgs args in cmdletArgs)
            {
                // Stays empty for the All set because no case matches, and the empty value later
                // skips the DN scope clauses.
                var parentDn = string.Empty;
                switch(args.ParameterSetName)
                {
                    // Uses the Dn of the parent object bound in the active set. The mandatory
                    // attribute on that parameter means the object is present when its set is
                    // chosen.
                    case ParamSetFirmwareProductFamily :
                        parentDn = args.FirmwareProductFamily.Dn;
                        break;
                    case ParamSetOrgDomainGroup :
                        parentDn = args.OrgDomainGroup.Dn;
                        break;
                    case ParamSetOrg :
                        parentDn = args.Org.Dn;
                        break;
                }
                // Holds this input's clauses. The code below adds an EqFilter only for parameters
                // whose bit is set in BoundParameters, so unbound parameters impose nothing.
                AndFilter andFilter = new AndFilter();

                // Each check below tests the flag rather than the value. A parameter bound to an
                // empty string therefore still adds an equality clause against the empty string.
                if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(
                        new EqFilter()
                        {
                            Class = FirmwareInfraPackConfig.ClassId,
                            Property = FirmwareInfraPackConfig.ConstVal.Descr,
                            Value = args.Descr.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(
                        new EqFilter()
                        {
                            Class = FirmwareInfraPackConfig.ClassId,
                            Property = FirmwareInfraPackConfig.ConstVal.Dn,
                            Value = args.Dn.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_INFRA_BUNDLE_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter()
                        {
                            Class = FirmwareInfraPackConfig.ClassId,
                            Property = FirmwareInfraPackConfig.ConstVal.InfraBundleName,
                            Value = args.InfraBundleName.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_INFRA_BUNDLE_VERSION))
                {
                    andFilter.AddChild(
                        new EqFilter()
                        {
                            Class = FirmwareInfraPackConfig.ClassId,
                            Property = FirmwareInfraPackConfig.ConstVal.InfraBundleVersion,
                            Value = args.InfraBundleVersion.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_MODE))
                {
                    andFilter.AddChild(
                        new EqFilter()
                        {
                            Class = FirmwareInfraPackConfig.ClassId,
                            Property = FirmwareInfraPackConfig.ConstVal.Mode,
                            Value = args.Mode.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(
                        new EqFilter()
                        {
                            Class = FirmwareInfraPackConfig.ClassId,
                            Property = FirmwareInfraPackConfig.ConstVal.Name,
                            Value = args.Name.ToString()
                        });
                }
                // PolicyLevel is a uint compared as its decimal text, so PolicyLevel 3 becomes the
                // value "3".
                if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(
                        new EqFilter()
                        {
                            Class = FirmwareInfraPackConfig.ClassId,
                            Property = FirmwareInfraPackConfig.ConstVal.PolicyLevel,
                            Value = args.PolicyLevel.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(
                        new EqFilter()
                        {
                            Class = FirmwareInfraPackConfig.ClassId,
                            Property = FirmwareInfraPackConfig.ConstVal.PolicyOwner,
                            Value = args.PolicyOwner.ToString()
                        });
                }
                // StageSize is a ushort, so only 0 to 65535 can reach this clause, sent as decimal
                // text.
                if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_STAGE_SIZE))
                {
                    andFilter.AddChild(
                        new EqFilter()
                        {
                            Class = FirmwareInfraPackConfig.ClassId,
                            Property = FirmwareInfraPackConfig.ConstVal.StageSize,
                            Value = args.StageSize.ToString()
                        });
                }
                if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_UPDATE_TRIGGER))
                {
                    andFilter.AddChild(
                        new EqFilter()
                        {
                            Class = FirmwareInfraPackConfig.ClassId,
                            Property = FirmwareInfraPackConfig.ConstVal.UpdateTrigger,
                            Value = args.UpdateTrigger.ToString()
                        });
                }
                // Each table entry becomes one more equality clause, which lets properties without
                // a dedicated parameter be filtered too.
                if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts each key to string, so a non-string key throws
                    // InvalidCastException. Null or empty keys are skipped.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            // The property name is the key passed through
                            // CmdletUtils.FirstCharLower. A null value is sent as an empty string
                            // instead of throwing on ToString.
                            andFilter.AddChild(
                                new EqFilter()
                                {
                                    Class = FirmwareInfraPackConfig.ClassId,
                                    Property = CmdletUtils.FirstCharLower(key),
                                    Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                                });
                        }
                    }
                }
                // Scopes the search to descendants of the parent, and only when a parent set
                // supplied a DN.
                if (!string.IsNullOrEmpty(parentDn))
                {
                     // Regex.Escape keeps metacharacters in the DN literal. For a parent
                     // "org-root/org-A.B" the pattern is "^org-root/org-A\.B/", which matches
                     // "org-root/org-A.B/x" and "org-root/org-A.B/x/y" but not
                     // "org-root/org-A.Bx/y".
                     andFilter.AddChild(
                        new WcardFilter()
                        {
                            Class = FirmwareInfraPackConfig.ClassId,
                            Property = FirmwareInfraPackConfig.ConstVal.Dn,
                            Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + @"/"
                        });
                    // Only the flag is checked, so any binding of LimitScope adds this clause. It
                    // runs inside the parentDn check, so it has no effect in the All set.
                    if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_LIMIT_SCOPE))
                    {
                        // Adds "[^/]+$" after the prefix, which keeps only DNs with exactly one
                        // more segment. With the prefix "^org-root/org-A/", "org-root/org-A/x"
                        // matches but "org-root/org-A/x/y" does not. Both DN clauses are ANDed,
                        // and this one is the stricter of the two.
                        andFilter.AddChild(
                            new WcardFilter()
                            {
                                Class = FirmwareInfraPackConfig.ClassId,
                                Property = FirmwareInfraPackConfig.ConstVal.Dn,
                                Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDn) + @"/[^/]+$"
                            });
                    }
                }

                if (args.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter text is parsed against the FirmwareInfraPackConfig class,
                    // passed through FixFilter, and then ANDed with the other clauses as a single
                    // child.
                    AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, FirmwareInfraPackConfig.ClassId);
                    CmdletUtils.FixFilter(userFilter, FirmwareInfraPackConfig.ClassId);
                    andFilter.AddChild(userFilter);
                }

                // Two or more clauses keep the AND node, which goes through
                // HandleFilterMaxComponentLimit with the handle before it joins the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // A single clause is moved into the OR directly, so no one-child AND node is
                    // built. An input with zero clauses adds nothing to the OR.
                    foreach (AbstractFilter childAndFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(childAndFilter);
                    }
                }
            }
            // Stays null when the OR is empty, as when no input bound any filtering parameter and
            // no parent DN applied. In that case ConfigResolveClass receives a null filter.
            FilterFilter resultFilter = null;
            // Mirrors the AND step. Several branches keep the OR node, passed through
            // HandleFilterMaxComponentLimit; a single branch is placed in the FilterFilter on its
            // own.
            if (orFilter.GetChildCount() > 1)
            {
                resultFilter = new FilterFilter();
                resultFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                resultFilter = new FilterFilter();
                foreach (AbstractFilter childAndFilter in orFilter.GetChild<AbstractFilter>())
                {
                    resultFilter.AddChild( childAndFilter);
                }
            }
            // The hierarchy option comes only from the first args object and applies to the whole
            // batched query. cmdletArgs must therefore contain at least one element, or the index
            // throws.
            GetUcsCentralFirmwareInfraPackConfigArgs args0 = cmdletArgs[0] as GetUcsCentralFirmwareInfraPackConfigArgs;

            // Issues one resolve call for all inputs together. Hierarchy is sent as the text
            // "true" or "false", and cb.DumpXml is passed along with it.
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs,
                FirmwareInfraPackConfig.ClassId,
                resultFilter,
                args0.IsBound(GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);

            // Passes the resolve method to CmdletUtils.HandleConfigResolveClass, typed to
            // FirmwareInfraPackConfig, together with the task, the handle and cb.
            CmdletUtils.HandleConfigResolveClass<FirmwareInfraPackConfig>(task, hUcs, cResolveClass, cb);
        }
        #endregion

        #region Cmdlet Parameters

		#region FirmwareProductFamily Object

        /// <summary>
        /// Retrieves the firmware product family object.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = ParamSetFirmwareProductFamily,
            ValueFromPipeline = true)]
        public FirmwareProductFamily FirmwareProductFamily
		{
            // Bound by value from the pipeline in its own set, so each piped family gives one args
            // object, and its Dn becomes the scope prefix.
            get
			{
				return firmwareProductFamily;
			}
            set
			{
				firmwareProductFamily = value;
			}
		}
		#endregion

		#region OrgDomainGroup Object

        /// <summary>
        /// Retrieves the org domain group object.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = ParamSetOrgDomainGroup,
            ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup
		{
            // Pipeline input for the OrgDomainGroup set. Its Dn scopes the search, and its handle
            // is used unless a product family handle comes first.
            get
			{
				return orgDomainGroup;
			}
            set
			{
				orgDomainGroup = value;
			}
		}
		#endregion

		#region Org Object

        /// <summary>
        /// Retrieves the org object.
        /// </summary>
        [Parameter(Mandatory = true, ParameterSetName = ParamSetOrg, ValueFromPipeline = true)]
        public OrgOrg Org
		{
            // Pipeline input for the Org set. It is the last source that DeductUcsHandle checks.
            get
			{
				return org;
			}
            set
			{
				org = value;
			}
		}
        #endregion

        /// <summary>
        /// Limits the scope of the command to the direct children of the parent object.
        /// </summary>
        [Parameter(ParameterSetName = ParamSetOrg)]
        [Parameter(ParameterSetName = ParamSetOrgDomainGroup)]
        public SwitchParameter LimitScope
        {
            // Only whether this switch is bound matters to the filter; ProcessUcsTask never reads
            // the stored value.
            get
            {
                return limitScope;
            }
            set
            {
                limitScope = value;
            }
        }

        /// <summary>
        /// A user-defined name for the management context.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name
        {
            // The pattern allows 1 to 16 characters from letters, digits, hyphen, dot, colon and
            // underscore. Position 1 lets the name be passed without the parameter name.
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        /// <summary>
        /// A user-defined description of this policy. Enter up to 256 characters. You can use any characters or spaces except the following: ` (accent mark) , (comma) and ' (single quote).
        /// </summary>
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        [Parameter]
        public string Descr
        {
            // The pattern allows 0 to 256 characters from the listed punctuation, letters, digits
            // and space, so an empty description passes validation and is still matched as an
            // empty string.
            get
            {
                return descr;
            }
            set
            {
                descr = value;
            }
        }
        /// <summary>
        /// The unique identifier that is assigned to this component.
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 256 )]
        public string Dn
        {
            // Matched exactly against the Dn property. It is separate from the parent-prefix regex
            // clauses, and both can apply to the same query.
            get
            {
                return dn;
            }
            set
            {
                dn = value;
            }
        }
        /// <summary>
        /// Read-only value derived from the infraBundleVersion. 
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string InfraBundleName
        {
            // Accepts 0 to 510 characters and is matched exactly. No case or format rules are
            // enforced here.
            get
            {
                return infraBundleName;
            }
            set
            {
                infraBundleName = value;
            }
        }
        /// <summary>
        /// The version of the infrastructure bundle. 
        /// </summary>
        [Parameter]
        [ValidateLength( 0, 510 )]
        public string InfraBundleVersion
        {
            get
            {
                return infraBundleVersion;
            }
            set
            {
                infraBundleVersion = value;
            }
        }
        /// <summary>
        /// Upgrade options:</br>
        /// immediate—Upgrades start immediately.</br>
        /// user-ack—Upgrades require user acknowledgment to start.</br>
        /// scheduled—Upgrades start at a scheduled time.</br>
        /// time-ack—Upgrades require the user to acknowledge a scheduled time.
        /// </summary>
        [Parameter]
        public string Mode
        {
            // Has no validation attribute, so any text is accepted and compared as given.
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }
        /// <summary>
        /// The level of the current policy owner for the firmware infrastructure pack.
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }
            set
            {
                policyLevel = value;
            }
        }
        /// <summary>
        /// The owner for this firmware infrastructure pack. This can be one of the following:
        ///     local—Calranex UCS Central owns this policy.
        ///     pending-policy—The owner of this policy is a pending policy.
        ///     policy—The owner of this policy is a global policy.
        ///     unspecified—The owner of this policy is not specified.     
        /// </summary>
        [Parameter]
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        public string PolicyOwner
        {
            // ValidateSet uses IgnoreCase = false, so only these exact lowercase spellings pass.
            get
            {
                return policyOwner;
            }
            set
            {
                policyOwner = value;
            }
        }
        /// <summary>
        /// The number of servers to enable on each step during activation.
        /// </summary>
        [Parameter]
        public ushort StageSize
        {
            get
            {
                return stageSize;
            }
            set
            {
                stageSize = value;
            }
        }
        /// <summary>
        /// The future maintenance window that is configured in the maintenance policy. Changes take effect during the next window.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1})|(immediate)$")]
        [DateTimeAttribute()]
        public string UpdateTrigger
        {
            // Accepts digit groups in the shape 4-2-2T2:2:2, with optional three-digit
            // milliseconds, or the word immediate. The value is compared as text.
            get
            {
                return updateTrigger;
            }
            set
            {
                updateTrigger = value;
            }
        }
        /// <summary>
        /// Causes the cmdlet to look for the object in the current object hierarchy and disregard organizations.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            // Switches the query into hierarchy mode only when it is bound on the first args
            // object that ProcessUcsTask reads.
            get
            {
                return hierarchy;
            }
            set
            {
                hierarchy = value;
            }
        }
        /// <summary>
        /// An LDAP search filter modeled as a string.
        /// </summary>
        [Parameter]
        public string Filter
        {
            // Parsed later by CmdletUtils.ConvertToAbstractFilter. Its syntax is not checked when
            // the parameter binds.
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }
        /// <summary>
        /// Hashtable containing names of properties and their values that we would
        /// like to pass to command.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            // Keys should be strings, and each key becomes one equality clause; see
            // ProcessUcsTask.
            get
            {
                return xtraProperty;
            }
            set
            {
                xtraProperty = value;
            }
        }

        #endregion

        #region Interface impl
        
        
                
        /// <summary>
        /// Creates the specified args.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Creates a new args object on each call, which holds the values and bound flags of
            // the current binding.
            var args = new  GetUcsCentralFirmwareInfraPackConfigArgs();
            // Records the active set, which ProcessUcsTask uses to choose which parent's Dn
            // becomes the scope prefix.
            args.ParameterSetName = ParameterSetName;
            
            // Each block copies a value only when it is bound and ORs in its bit. Binding Name and
            // Dn, for example, gives BoundParameters 16 | 64 = 80.
            if (this.IsBound("FirmwareProductFamily"))
            {
                args.FirmwareProductFamily = firmwareProductFamily;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_FIRMWARE_PRODUCT_FAMILY;
            }
            if (this.IsBound("OrgDomainGroup"))
            {
                args.OrgDomainGroup = orgDomainGroup;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (this.IsBound("Org"))
            {
                args.Org = org;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_ORG;
            }
            if (this.IsBound("LimitScope"))
            {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (this.IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_DESCR;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("InfraBundleName"))
            {
                args.InfraBundleName = infraBundleName;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_INFRA_BUNDLE_NAME;
            }
            if (this.IsBound("InfraBundleVersion"))
            {
                args.InfraBundleVersion = infraBundleVersion;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_INFRA_BUNDLE_VERSION;
            }
            if (this.IsBound("Mode"))
            {
                args.Mode = mode;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_MODE;
            }
            if (this.IsBound("PolicyLevel"))
            {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (this.IsBound("PolicyOwner"))
            {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (this.IsBound("StageSize"))
            {
                args.StageSize = stageSize;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_STAGE_SIZE;
            }
            if (this.IsBound("UpdateTrigger"))
            {
                args.UpdateTrigger = updateTrigger;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_UPDATE_TRIGGER;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFirmwareInfraPackConfigArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Deducts the ucs handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            
		    // Takes the handle from the first parent object that has one, in this order: product
		    // family, domain group, org.
		    if(firmwareProductFamily != null && firmwareProductFamily.GetHandle() != null )
		    {
		        return new BaseHandle[] { firmwareProductFamily.GetHandle() };
		    }
		    if(orgDomainGroup != null && orgDomainGroup.GetHandle() != null )
		    {
		        return new BaseHandle[] { orgDomainGroup.GetHandle() };
		    }
		    if(org != null && org.GetHandle() != null )
		    {
		        return new BaseHandle[] { org.GetHandle() };
		    }
            // Returns null in the All set, or when no parent object carries a handle.
            return null;
        }

        /// <summary>
        /// Processes this instance.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Passes the arguments to the static worker along with cb.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion

        #region Arguments Class

        /// <summary>
        /// GetUcsCentralFirmwareInfraPackConfigArgs.
        /// </summary>
        protected class GetUcsCentralFirmwareInfraPackConfigArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Mirrors the outer set names so that code holding only the args type can refer to
            /// them.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = ParamSetAll;
            public const string ARGS_PARAM_SET_FIRMWARE_PRODUCT_FAMILY = ParamSetFirmwareProductFamily;
            public const string ARGS_PARAM_SET_ORG = ParamSetOrg;
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = ParamSetOrgDomainGroup;
            /// <summary>
            /// Each flag is a distinct power of two, so flags combine with | and are tested one at
            /// a time. Seventeen of the sixty-four bits in a ulong are used. A new parameter needs
            /// the next unused bit, here 131072.
            /// </summary>
            public const ulong ARGS_PARAM_FIRMWARE_PRODUCT_FAMILY = 1;
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 2;
            public const ulong ARGS_PARAM_ORG = 4;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 8;
            public const ulong ARGS_PARAM_NAME = 16;
            public const ulong ARGS_PARAM_DESCR = 32;
            public const ulong ARGS_PARAM_DN = 64;
            public const ulong ARGS_PARAM_INFRA_BUNDLE_NAME = 128;
            public const ulong ARGS_PARAM_INFRA_BUNDLE_VERSION = 256;
            public const ulong ARGS_PARAM_MODE = 512;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 1024;
            public const ulong ARGS_PARAM_POLICY_OWNER = 2048;
            public const ulong ARGS_PARAM_STAGE_SIZE = 4096;
            public const ulong ARGS_PARAM_UPDATE_TRIGGER = 8192;
            public const ulong ARGS_PARAM_HIERARCHY = 16384;
            public const ulong ARGS_PARAM_FILTER = 32768;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 65536;
            /// <summary>
            /// Plain copies of the cmdlet parameters. A value is meaningful only when its flag is
            /// set in BoundParameters.
            /// </summary>
            public FirmwareProductFamily FirmwareProductFamily {get; set;}
            public OrgDomainGroup OrgDomainGroup {get; set;}
            public OrgOrg Org {get; set;}
            public SwitchParameter LimitScope {get; set;}
            public string Name {get; set;}
            public string Descr {get; set;}
            public string Dn {get; set;}
            public string InfraBundleName {get; set;}
            public string InfraBundleVersion {get; set;}
            public string Mode {get; set;}
            public uint PolicyLevel {get; set;}
            public string PolicyOwner {get; set;}
            public ushort StageSize {get; set;}
            public string UpdateTrigger {get; set;}
            public SwitchParameter Hierarchy {get; set;}
            public string Filter {get; set;}
            public Hashtable XtraProperty {get; set;}        }

        #endregion	
    }
}
