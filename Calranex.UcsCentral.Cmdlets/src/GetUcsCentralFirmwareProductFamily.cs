/*
 * Retrieves firmwareProductFamily managed objects from UCS Central. The search covers the whole
 * system or is limited to the children of a FirmwareDomainInfraProfile or FirmwareInfraPolicy
 * piped in through its own parameter set. GetCmdletArgs records bound parameters as bits on a
 * nested args object, and DeductUcsHandle takes the connection handle from the piped parent when
 * it has one. ProcessUcsTask turns every args into an AND of criteria, ORs these together, and
 * sends one ConfigResolveClass request whose results are handled as FirmwareProductFamily objects.
 */
using System;
using System.Management.Automation;
using System.Collections;
using System.Text.RegularExpressions;
using Calranex.UcsCentral;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;


namespace Calranex.UcsCentral.Cmdlets
{
[Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareProductFamily", DefaultParameterSetName = "All")]
[OutputType(typeof(FirmwareProductFamily))]
[OutputType(typeof(ManagedObject))]
public class GetUcsCentralFirmwareProductFamily : UcsCentralConnCmdlet
{
    private const string VERB = "Get";
    private const string NOUN = "UcsCentralFirmwareProductFamily";

    /// <summary>
    /// Carries the parameter set name and bound values into the static ProcessUcsTask. The three
    /// ARGS_PARAM_SET_* names equal the ParameterSetName strings on the parameters and the string
    /// literals in ProcessUcsTask's switch, so renaming one means renaming all of them.
    /// </summary>
    protected class GetUcsCentralFirmwareProductFamilyArgs : UcsCmdletArgs
    {
        public const string ARGS_PARAM_SET_ALL = "All";
        public const string ARGS_PARAM_SET_FIRMWARE_DOMAIN_INFRA_PROFILE = "FirmwareDomainInfraProfile";
        public const string ARGS_PARAM_SET_FIRMWARE_INFRA_POLICY = "FirmwareInfraPolicy";

        /// <summary>
        /// Distinct powers of two from 1 to 64, one bit each in BoundParameters, set by
        /// GetCmdletArgs and tested by IsBound. A new parameter needs the next unused bit.
        /// </summary>
        public const UInt64 ARGS_PARAM_FIRMWARE_DOMAIN_INFRA_PROFILE = 1UL;
        public const UInt64 ARGS_PARAM_FIRMWARE_INFRA_POLICY = 2UL;
        public const UInt64 ARGS_PARAM_FAMILY_NAME = 4UL;
        public const UInt64 ARGS_PARAM_DN = 8UL;
        public const UInt64 ARGS_PARAM_HIERARCHY = 16UL;
        public const UInt64 ARGS_PARAM_FILTER = 32UL;
        public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 64UL;



        public FirmwareDomainInfraProfile FirmwareDomainInfraProfile
        {
            get;
            set;
        }

        public FirmwareInfraPolicy FirmwareInfraPolicy
        {
            get;
            set;
        }


        public string FamilyName
        {
            get;
            set;
        }

        public string Dn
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

    /// <summary>
    /// Backing fields for the cmdlet parameters below. They reach ProcessUcsTask only through the
    /// args object built by GetCmdletArgs.
    /// </summary>
    private FirmwareDomainInfraProfile firmwareDomainInfraProfile;
    private FirmwareInfraPolicy firmwareInfraPolicy;
    private string familyName;
    private string dn;
    private SwitchParameter hierarchy;
    private string filter;
    private Hashtable xtraProperty;


    /// <summary>
    /// Every invocation runs as a class-resolve query, whichever parameter set was used.
    /// </summary>
    protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
    {
        return UcsTaskType.CONFIG_RESOLVE_CLASS;
    }

    /// <summary>
    /// Builds one query covering all argument sets. Each args contributes an AND of its criteria,
    /// including a dn prefix match when a parent object was given, and the ANDs are joined by a
    /// shared OR. Args that bind nothing add no branch.
    /// </summary>
    protected static void ProcessUcsTask(UcsTask task,
        BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
    {
        OrFilter orFilter = new OrFilter();

        foreach (UcsCmdletArgs args in cmdletArgs)
        {
            GetUcsCentralFirmwareProductFamilyArgs procArgs = args as GetUcsCentralFirmwareProductFamilyArgs;

            // Set from the piped parent's Dn in the two parent parameter sets. In the "All" set
            // the switch matches no case and this stays null, so no parent restriction is added.
            string parentDnPattern = null;

            switch (procArgs.ParameterSetName)
            {
                case "FirmwareDomainInfraProfile":
                    parentDnPattern = procArgs.FirmwareDomainInfraProfile.Dn;
                    break;
                case "FirmwareInfraPolicy":
                    parentDnPattern = procArgs.FirmwareInfraPolicy.Dn;
                    break;
            }

            AndFilter andFilter = new AndFilter();

            if (procArgs.IsBound(GetUcsCentralFirmwareProductFamilyArgs.ARGS_PARAM_DN))
            {
                andFilter.AddChild(new EqFilter()
                {
                    Class = "firmwareProductFamily",
                    Property = "dn",
                    Value = procArgs.Dn.ToString()
                });
            }

            if (procArgs.IsBound(GetUcsCentralFirmwareProductFamilyArgs.ARGS_PARAM_FAMILY_NAME))
            {
                andFilter.AddChild(new EqFilter()
                {
                    Class = "firmwareProductFamily",
                    Property = "familyName",
                    Value = procArgs.FamilyName.ToString()
                });
            }

            // Each key becomes an equality test on the property named by
            // CmdletUtils.FirstCharLower of the key. The foreach casts every key to string. Null
            // or empty key names are skipped, and a null value is compared as "".
            if (procArgs.IsBound(GetUcsCentralFirmwareProductFamilyArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
                foreach (string xtraPropName in procArgs.XtraProperty.Keys)
                {
                    if (!string.IsNullOrEmpty(xtraPropName))
                    {
                        andFilter.AddChild(new EqFilter()
                        {
                            Class = "firmwareProductFamily",
                            Property = CmdletUtils.FirstCharLower(xtraPropName),
                            Value = (procArgs.XtraProperty[xtraPropName] == null) ? "" : procArgs.XtraProperty[xtraPropName].ToString()
                        });
                    }
                }
            }

            // Restricts results to objects under the parent. For example, a parent dn
            // "org-root/a.b" becomes "^org-root/a\.b/". Regex.Escape keeps the dot literal, and
            // the trailing slash excludes both the parent itself and a sibling such as
            // "org-root/a.bc". A null or empty parent Dn skips this criterion.
            if (!string.IsNullOrEmpty(parentDnPattern))
            {
                andFilter.AddChild(new WcardFilter()
                {
                    Class = "firmwareProductFamily",
                    Property = "dn",
                    Value = "^" + Regex.Escape(parentDnPattern) + "/"
                });
            }


            // The user's filter string is converted to a filter on firmwareProductFamily and
            // passed through FixFilter before it joins the AND.
            if (procArgs.IsBound(GetUcsCentralFirmwareProductFamilyArgs.ARGS_PARAM_FILTER))
            {
                AbstractFilter xfilter = CmdletUtils.ConvertToAbstractFilter(
                    procArgs.Filter, "firmwareProductFamily");
                CmdletUtils.FixFilter(xfilter, "firmwareProductFamily");
                andFilter.AddChild(xfilter);
            }

            // Two or more criteria are wrapped via HandleFilterMaxComponentLimit. A single
            // criterion is added bare, so the OR never receives a one-child AND.
            if (andFilter.GetChildCount() > 1)
            {
                orFilter.AddChild(
                    CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
            }
            else if (andFilter.GetChildCount() == 1)
            {
                foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                {
                    orFilter.AddChild(child);
                }
            }
        }

        {
            // Stays null when no args supplied any criterion, so every firmwareProductFamily is
            // requested. The OR is wrapped only when it has more than one branch.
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

            {
                // Only cmdletArgs[0] decides the hierarchy argument, which is "true" when
                // Hierarchy was bound on it. This indexing requires at least one args.
                GetUcsCentralFirmwareProductFamilyArgs procArgs = cmdletArgs[0] as GetUcsCentralFirmwareProductFamilyArgs;

                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs,
                    "firmwareProductFamily", filter, procArgs.IsBound(GetUcsCentralFirmwareProductFamilyArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
                CmdletUtils.HandleConfigResolveClass<FirmwareProductFamily>(task, hUcs, cResolveClass, cb);
            }
        }
    }



    #region Cmdlet Parameters
            
    /// <summary>
    /// Mandatory in its own parameter set and accepted from the pipeline. Binding it selects the
    /// "FirmwareDomainInfraProfile" set, whose Dn becomes the prefix filter and whose handle
    /// DeductUcsHandle prefers.
    /// </summary>
    [Parameter(
        ParameterSetName = "FirmwareDomainInfraProfile",
        Mandatory = true,
        ValueFromPipeline = true
    )]
    [OrgParentMoPattern("firmwareDomainInfraProfile", "([^/]+)", "domain-infra-profile-$1")]
    public FirmwareDomainInfraProfile FirmwareDomainInfraProfile
    {
        get { return firmwareDomainInfraProfile; }
        set { firmwareDomainInfraProfile = value; }
    }

        
    /// <summary>
    /// Mandatory in the "FirmwareInfraPolicy" set and accepted from the pipeline. Its Dn becomes
    /// the prefix filter, and its handle is used when no profile handle is available.
    /// </summary>
    [Parameter(
        ParameterSetName = "FirmwareInfraPolicy",
        Mandatory = true,
        ValueFromPipeline = true
    )]
    public FirmwareInfraPolicy FirmwareInfraPolicy
    {
        get { return firmwareInfraPolicy; }
        set { firmwareInfraPolicy = value; }
    }


    /// <summary>
    /// Positional and restricted to three exact values. Because IgnoreCase is false, a differently
    /// cased value such as "UCS-MINI" is rejected before the cmdlet runs.
    /// </summary>
    [Parameter(Position = 1)]
    [ValidateSet(
        "ucs-classic",
        "ucs-classic-3gen",
        "ucs-mini",
        IgnoreCase = false
    )]
    public string FamilyName
    {
        get { return familyName; }
        set { familyName = value; }
    }

    [Parameter]
    [ValidateLength(0, 256)]
    public string Dn
    {
        get { return dn; }
        set { dn = value; }
    }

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

    [Parameter]
    public Hashtable XtraProperty
    {
        get { return xtraProperty; }
        set { xtraProperty = value; }
    }

    #endregion


    #region Cmdlet Overrides

    /// <summary>
    /// Builds the args for one invocation. The parameter set name is always copied, which drives
    /// the parent switch in ProcessUcsTask. Each parameter is copied and flagged only if the caller
    /// bound it.
    /// </summary>
    protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
    {
        GetUcsCentralFirmwareProductFamilyArgs args = new GetUcsCentralFirmwareProductFamilyArgs();
        args.ParameterSetName = ParameterSetName;
        if (IsBound ("FirmwareDomainInfraProfile"))
        {
            args.FirmwareDomainInfraProfile = firmwareDomainInfraProfile;
            args.BoundParameters |= GetUcsCentralFirmwareProductFamilyArgs.ARGS_PARAM_FIRMWARE_DOMAIN_INFRA_PROFILE;
        }
        if (IsBound ("FirmwareInfraPolicy"))
        {
            args.FirmwareInfraPolicy = firmwareInfraPolicy;
            args.BoundParameters |= GetUcsCentralFirmwareProductFamilyArgs.ARGS_PARAM_FIRMWARE_INFRA_POLICY;
        }
        if (IsBound ("FamilyName"))
        {
            args.FamilyName = familyName;
            args.BoundParameters |= GetUcsCentralFirmwareProductFamilyArgs.ARGS_PARAM_FAMILY_NAME;
        }
        if (IsBound ("Dn"))
        {
            args.Dn = dn;
            args.BoundParameters |= GetUcsCentralFirmwareProductFamilyArgs.ARGS_PARAM_DN;
        }
        if (IsBound ("Hierarchy"))
        {
            args.Hierarchy = hierarchy;
            args.BoundParameters |= GetUcsCentralFirmwareProductFamilyArgs.ARGS_PARAM_HIERARCHY;
        }
        if (IsBound ("Filter"))
        {
            args.Filter = filter;
            args.BoundParameters |= GetUcsCentralFirmwareProductFamilyArgs.ARGS_PARAM_FILTER;
        }
        if (IsBound ("XtraProperty"))
        {
            args.XtraProperty = xtraProperty;
            args.BoundParameters |= GetUcsCentralFirmwareProductFamilyArgs.ARGS_PARAM_XTRA_PROPERTY;
        }


        return args;
    }

    /// <summary>
    /// Returns the connection handle of the piped parent so the query goes to the server that
    /// object came from. A profile with a handle wins over a policy, and null is returned when
    /// neither carries one.
    /// </summary>
    protected override BaseHandle[] DeductUcsHandle()
    {
        if (firmwareDomainInfraProfile != null &&
            firmwareDomainInfraProfile.GetHandle() != null)
        {
            return new BaseHandle[] { firmwareDomainInfraProfile.GetHandle() };
        }
        if (firmwareInfraPolicy != null &&
            firmwareInfraPolicy.GetHandle() != null)
        {
            return new BaseHandle[] { firmwareInfraPolicy.GetHandle() };
        }
    
        return null;
    }

 
    /// <summary>
    /// Forwards to the static ProcessUcsTask together with the base class's control block cb.
    /// </summary>
    protected override void ProcessUcs(UcsTask task,
        BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
    {
        ProcessUcsTask(task, hUcs, cmdletArgs, cb);
    }

    #endregion
}

}
