/*
 * Retrieves firmwareInstallImpact managed objects from a UCS Central connection as a PowerShell
 * Get cmdlet. GetCmdletArgs copies each bound parameter into a nested args object and records it
 * as a bit in BoundParameters. ProcessUcsCheck selects a class-resolve task, and ProcessUcs passes
 * the collected args to ProcessUcsTask. There, each args becomes an AND of equality and
 * user-supplied filters, the per-args results are ORed together, and a single ConfigResolveClass
 * request is sent whose results are handled as FirmwareInstallImpact objects.
 */
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.UcsCentral;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;


namespace Calranex.UcsCentral.Cmdlets
{
[Cmdlet(VerbsCommon.Get, "UcsCentralFirmwareInstallImpact", DefaultParameterSetName = "All")]
[OutputType(typeof(FirmwareInstallImpact))]
[OutputType(typeof(ManagedObject))]
public class GetUcsCentralFirmwareInstallImpact : UcsCentralConnCmdlet
{
    private const string VERB = "Get";
    private const string NOUN = "UcsCentralFirmwareInstallImpact";

    /// <summary>
    /// Carries the parameter set name and bound values into the static ProcessUcsTask, which cannot
    /// read the cmdlet's instance fields.
    /// </summary>
    protected class GetUcsCentralFirmwareInstallImpactArgs : UcsCmdletArgs
    {
        public const string ARGS_PARAM_SET_ALL = "All";

        /// <summary>
        /// Each flag is a distinct power of two (1 through 32), so GetCmdletArgs can OR several
        /// into BoundParameters and IsBound can test each one alone. A new parameter needs the next
        /// unused bit.
        /// </summary>
        public const UInt64 ARGS_PARAM_KEY_DN = 1UL;
        public const UInt64 ARGS_PARAM_DESCR = 2UL;
        public const UInt64 ARGS_PARAM_DN = 4UL;
        public const UInt64 ARGS_PARAM_HIERARCHY = 8UL;
        public const UInt64 ARGS_PARAM_FILTER = 16UL;
        public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 32UL;




        public string KeyDn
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
    /// Backing fields for the cmdlet parameters below. GetCmdletArgs copies them into the args
    /// object only when the caller bound that parameter.
    /// </summary>
    private string keyDn;
    private string descr;
    private string dn;
    private SwitchParameter hierarchy;
    private string filter;
    private Hashtable xtraProperty;


    /// <summary>
    /// Every invocation runs as a class-resolve query, whichever parameters were given.
    /// </summary>
    protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
    {
        return UcsTaskType.CONFIG_RESOLVE_CLASS;
    }

    /// <summary>
    /// Builds one query covering all argument sets. Each args contributes an AND of its criteria to
    /// a shared OR. For example, with one args binding Dn "a" and another binding Descr "b", the
    /// request matches objects whose dn is "a" or whose descr is "b".
    /// </summary>
    protected static void ProcessUcsTask(UcsTask task,
        BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
    {
        OrFilter orFilter = new OrFilter();

        foreach (UcsCmdletArgs args in cmdletArgs)
        {
            GetUcsCentralFirmwareInstallImpactArgs procArgs = args as GetUcsCentralFirmwareInstallImpactArgs;

            // Criteria within one args are ANDed together. An args with no criteria bound leaves
            // this empty and adds nothing to the OR.
            AndFilter andFilter = new AndFilter();

            if (procArgs.IsBound(GetUcsCentralFirmwareInstallImpactArgs.ARGS_PARAM_DESCR))
            {
                andFilter.AddChild(new EqFilter()
                {
                    Class = "firmwareInstallImpact",
                    Property = "descr",
                    Value = procArgs.Descr.ToString()
                });
            }

            if (procArgs.IsBound(GetUcsCentralFirmwareInstallImpactArgs.ARGS_PARAM_DN))
            {
                andFilter.AddChild(new EqFilter()
                {
                    Class = "firmwareInstallImpact",
                    Property = "dn",
                    Value = procArgs.Dn.ToString()
                });
            }

            if (procArgs.IsBound(GetUcsCentralFirmwareInstallImpactArgs.ARGS_PARAM_KEY_DN))
            {
                andFilter.AddChild(new EqFilter()
                {
                    Class = "firmwareInstallImpact",
                    Property = "keyDn",
                    Value = procArgs.KeyDn.ToString()
                });
            }

            if (procArgs.IsBound(GetUcsCentralFirmwareInstallImpactArgs.ARGS_PARAM_XTRA_PROPERTY))
            {
                // Each key becomes an equality test on the property named by
                // CmdletUtils.FirstCharLower of the key. The foreach casts every key to string.
                // Null or empty key names are skipped, and a null value is compared as "".
                foreach (string xtraPropName in procArgs.XtraProperty.Keys)
                {
                    if (!string.IsNullOrEmpty(xtraPropName))
                    {
                        andFilter.AddChild(new EqFilter()
                        {
                            Class = "firmwareInstallImpact",
                            Property = CmdletUtils.FirstCharLower(xtraPropName),
                            Value = (procArgs.XtraProperty[xtraPropName] == null) ? "" : procArgs.XtraProperty[xtraPropName].ToString()
                        });
                    }
                }
            }

            if (procArgs.IsBound(GetUcsCentralFirmwareInstallImpactArgs.ARGS_PARAM_FILTER))
            {
                // The user's filter string is converted to a filter on firmwareInstallImpact and
                // passed through FixFilter before it joins the AND.
                AbstractFilter xfilter = CmdletUtils.ConvertToAbstractFilter(
                    procArgs.Filter, "firmwareInstallImpact");
                CmdletUtils.FixFilter(xfilter, "firmwareInstallImpact");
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
            // Stays null when no args supplied any criterion, so ConfigResolveClass is called
            // without a filter. The OR is wrapped only when it has more than one branch, mirroring
            // the AND handling above.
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
                // Hierarchy was bound on it. This indexing requires cmdletArgs to hold at least
                // one element.
                GetUcsCentralFirmwareInstallImpactArgs procArgs = cmdletArgs[0] as GetUcsCentralFirmwareInstallImpactArgs;

                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs,
                    "firmwareInstallImpact", filter, procArgs.IsBound(GetUcsCentralFirmwareInstallImpactArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
                CmdletUtils.HandleConfigResolveClass<FirmwareInstallImpact>(task, hUcs, cResolveClass, cb);
            }
        }
    }



    #region Cmdlet Parameters

    /// <summary>
    /// KeyDn is positional and must be 1 to 510 characters long. Descr and Dn below accept empty
    /// strings, up to 510 and 256 characters respectively.
    /// </summary>
    [Parameter(Position = 1)]
    [ValidateLength(1, 510)]
    public string KeyDn
    {
        get { return keyDn; }
        set { keyDn = value; }
    }

    [Parameter]
    [ValidateLength(0, 510)]
    public string Descr
    {
        get { return descr; }
        set { descr = value; }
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
    /// Builds the args for one invocation. The parameter set name is always copied, but each
    /// parameter is copied and flagged only if the caller bound it, so unbound parameters add no
    /// criterion in ProcessUcsTask.
    /// </summary>
    protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
    {
        GetUcsCentralFirmwareInstallImpactArgs args = new GetUcsCentralFirmwareInstallImpactArgs();
        args.ParameterSetName = ParameterSetName;
        if (IsBound ("KeyDn"))
        {
            args.KeyDn = keyDn;
            args.BoundParameters |= GetUcsCentralFirmwareInstallImpactArgs.ARGS_PARAM_KEY_DN;
        }
        if (IsBound ("Descr"))
        {
            args.Descr = descr;
            args.BoundParameters |= GetUcsCentralFirmwareInstallImpactArgs.ARGS_PARAM_DESCR;
        }
        if (IsBound ("Dn"))
        {
            args.Dn = dn;
            args.BoundParameters |= GetUcsCentralFirmwareInstallImpactArgs.ARGS_PARAM_DN;
        }
        if (IsBound ("Hierarchy"))
        {
            args.Hierarchy = hierarchy;
            args.BoundParameters |= GetUcsCentralFirmwareInstallImpactArgs.ARGS_PARAM_HIERARCHY;
        }
        if (IsBound ("Filter"))
        {
            args.Filter = filter;
            args.BoundParameters |= GetUcsCentralFirmwareInstallImpactArgs.ARGS_PARAM_FILTER;
        }
        if (IsBound ("XtraProperty"))
        {
            args.XtraProperty = xtraProperty;
            args.BoundParameters |= GetUcsCentralFirmwareInstallImpactArgs.ARGS_PARAM_XTRA_PROPERTY;
        }


        return args;
    }

    /// <summary>
    /// No parameter of this cmdlet carries a connection handle, so no handle is deduced from input.
    /// </summary>
    protected override BaseHandle[] DeductUcsHandle()
    {
    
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
