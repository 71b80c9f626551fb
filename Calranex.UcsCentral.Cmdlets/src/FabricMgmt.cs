/*
 * Defines two PowerShell cmdlets that read managed objects from a UCS Central connection: one for
 * class fabricHolder and one for class fabricIf. Each cmdlet copies its bound parameters into a
 * nested args object and sets a bit for each bound parameter. ProcessUcs later receives these args
 * objects as an array and passes them to a static ProcessUcsTask. That method turns each args
 * object into an AND of equality and supplied conditions, ORs those results together, wraps them
 * in a FilterFilter, and sends one ConfigResolveClass request whose response goes to
 * CmdletUtils.HandleConfigResolveClass.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{

    #region Cmdlet (FabricHolder)
    /// <summary>
    /// Uses the default parameter set "All"; the output is typed as FabricHolder or as the generic
    /// ManagedObject.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFabricHolder", DefaultParameterSetName = "All")]
    [OutputType(typeof(FabricHolder), typeof(Calranex.Ucs.Core.ManagedObject))]
    public class GetUcsCentralFabricHolder : UcsCentralConnCmdlet
    {
        #region Agent Table Cmdlet Attributes
        const string VERB = "Get";
        const string NOUN = "UcsCentralFabricHolder";
        #endregion
        #region Parameters

        /// <summary>
        /// These fields back the public parameters, and GetCmdletArgs copies them only when
        /// PowerShell reports the parameter as bound, so a default field value never reaches the
        /// query.
        /// </summary>
        private string dn;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        /// <summary>
        /// PowerShell rejects a Dn longer than 256 characters before the setter runs; an empty
        /// string is allowed.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get
            {
                return this.dn;
            }

            set
            {
                this.dn = value;
            }
        }

        /// <summary>
        /// ProcessUcsTask reads only whether this switch was bound, not its value, and only from
        /// the first args object.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return this.hierarchy;
            }

            set
            {
                this.hierarchy = value;
            }
        }

        /// <summary>
        /// The text is parsed by CmdletUtils.ConvertToAbstractFilter for class fabricHolder and
        /// ANDed with any Dn and XtraProperty conditions.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get
            {
                return this.filter;
            }

            set
            {
                this.filter = value;
            }
        }

        /// <summary>
        /// Each non-empty key becomes an equality condition on the property named by the key with
        /// its first character lowercased; for example @{OperState='up'} becomes operState equal to
        /// "up", and a null value is compared as an empty string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return this.xtraProperty;
            }

            set
            {
                this.xtraProperty = value;
            }
        }

        #endregion

        /// <summary>
        /// Builds a snapshot of the bound parameters; for example, -Dn x -Filter y gives
        /// BoundParameters = 1 | 4 = 5, and ProcessUcsTask later tests those bits instead of
        /// checking the values for null.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFabricHolderArgs cmdletArgs = new GetUcsCentralFabricHolderArgs();
            cmdletArgs.ParameterSetName = this.ParameterSetName;

            if (this.IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricHolderArgs.ARGS_PARAM_DN;
            }

            if (this.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricHolderArgs.ARGS_PARAM_HIERARCHY;
            }

            if (this.IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricHolderArgs.ARGS_PARAM_FILTER;
            }

            if (this.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricHolderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return cmdletArgs;
        }

        protected override Calranex.Ucs.Core.BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Each ARGS_PARAM constant is a distinct power of two, so the bits combine with OR in
        /// BoundParameters and are tested one at a time with IsBound.
        /// </summary>
        protected class GetUcsCentralFabricHolderArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const UInt64 ARGS_PARAM_DN = 1 << 0;
            public const UInt64 ARGS_PARAM_HIERARCHY = 1 << 1;
            public const UInt64 ARGS_PARAM_FILTER = 1 << 2;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 1 << 3;
            public String Dn
            {
                get;
                set;
            }
            public SwitchParameter Hierarchy
            {
                get;
                set;
            }
            public String Filter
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
        /// Returns UcsTaskType.work without inspecting the handle or the args.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.work;
        }

        /// <summary>
        /// Merges all args objects into one request, so several invocations can produce a single
        /// ConfigResolveClass call instead of one call each.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per args object; a branch matches when all of its own conditions
            // match.
            OrFilter orFilter = new OrFilter();
            for (int i = 0; i < cmdletArgs.Length; i++)
            {
                // The cast requires every element to be this cmdlet's args type; any other
                // UcsCmdletArgs subtype throws InvalidCastException here.
                GetUcsCentralFabricHolder.GetUcsCentralFabricHolderArgs getUcsCentralFabricHolderArgs = (GetUcsCentralFabricHolder.GetUcsCentralFabricHolderArgs)cmdletArgs[i];                AndFilter andFilter = new AndFilter();
                if (getUcsCentralFabricHolderArgs.IsBound(GetUcsCentralFabricHolderArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter() { Class = "fabricHolder", Property = "dn", Value = getUcsCentralFabricHolderArgs.Dn.ToString() });
                }
                if (getUcsCentralFabricHolderArgs.IsBound(GetUcsCentralFabricHolderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts each Hashtable key to string, so a non-string key throws
                    // InvalidCastException.
                    foreach (string propName in getUcsCentralFabricHolderArgs.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(propName))
                        {
                            andFilter.AddChild(new EqFilter() { Class = "fabricHolder", Property = CmdletUtils.FirstCharLower(propName), Value = getUcsCentralFabricHolderArgs.XtraProperty[propName] == null ? "" : getUcsCentralFabricHolderArgs.XtraProperty[propName].ToString() });
                        }
                    }
                }
                if (getUcsCentralFabricHolderArgs.IsBound(GetUcsCentralFabricHolderArgs.ARGS_PARAM_FILTER))
                {
                    // The parsed filter is adjusted by FixFilter for fabricHolder before it joins
                    // the AND, so it sits beside the Dn and XtraProperty conditions.
                    AbstractFilter suppliedFilter = CmdletUtils.ConvertToAbstractFilter(getUcsCentralFabricHolderArgs.Filter, "fabricHolder");
                    CmdletUtils.FixFilter(suppliedFilter, "fabricHolder");
                    andFilter.AddChild(suppliedFilter);
                }
                // Only an AND with two or more children is kept as an AND; a single child is added
                // on its own, and an empty AND adds nothing. For example, -Dn alone adds one plain
                // EqFilter, while -Dn with -Filter adds a two-child AND.
                if (andFilter.GetChildCount() > 1)
                {
                    // The multi-child AND passes through CmdletUtils.HandleFilterMaxComponentLimit
                    // with the handle before it is added.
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

            // Read from index 0, so an empty array throws IndexOutOfRangeException here, after the
            // loop has done nothing.
            GetUcsCentralFabricHolder.GetUcsCentralFabricHolderArgs arg0 = (GetUcsCentralFabricHolder.GetUcsCentralFabricHolderArgs)cmdletArgs[0];
            // Stays null when no args object contributed a condition, and in that case null is
            // passed as the filter to ConfigResolveClass.
            FilterFilter filt = null;
            if (orFilter.GetChildCount() > 1)
            {
                filt = new FilterFilter();
                filt.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filt = new FilterFilter();
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
                {
                    filt.AddChild(filter);
                }
            }
            // The hierarchy flag is sent as the string "true" or "false", and cb.DumpXml is passed
            // along with it.
            ConfigResolveClass wizOut = MethodFactory.ConfigResolveClass(hUcs, "fabricHolder", filt, arg0.IsBound(GetUcsCentralFabricHolderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // Hands the response to the shared handler, typed as FabricHolder, together with the
            // task and control block.
            CmdletUtils.HandleConfigResolveClass<FabricHolder>(task, hUcs, wizOut, cb);
        }

        /// <summary>
        /// Supplies the instance control block cb to the static worker, which keeps no instance
        /// state of its own.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }


    }

    #endregion
}

namespace Calranex.UcsCentral.Cmdlets
{

    #region Cmdlet (FabricIf)
    /// <summary>
    /// Follows the same pattern for class fabricIf and adds the Id and Addr parameters, which
    /// become equality conditions on "id" and "addr".
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFabricIf", DefaultParameterSetName = "All")]
    [OutputType(typeof(FabricIf), typeof(Calranex.Ucs.Core.ManagedObject))]
    public class GetUcsCentralFabricIf : UcsCentralConnCmdlet
    {
        #region Agent Table Cmdlet Attributes
        const string VERB = "Get";
        const string NOUN = "UcsCentralFabricIf";
        #endregion
        #region Parameters

        private string id;
        private string addr;
        private string dn;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        /// <summary>
        /// Id can be given by position 1 and must be exactly A, B, NONE or mgmt; because IgnoreCase
        /// is false, "a" is rejected.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet("A", "B", "NONE", "mgmt",IgnoreCase=false)]
        public string Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

        [Parameter]
        [ValidatePattern(@"^((([0-9]){1,3}\.){3}[0-9]{1,3})$")]
        public string Addr
        {
            get
            {
                return this.addr;
            }

            set
            {
                this.addr = value;
            }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get
            {
                return this.dn;
            }

            set
            {
                this.dn = value;
            }
        }

        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return this.hierarchy;
            }

            set
            {
                this.hierarchy = value;
            }
        }

        [Parameter]
        public string Filter
        {
            get
            {
                return this.filter;
            }

            set
            {
                this.filter = value;
            }
        }

        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return this.xtraProperty;
            }

            set
            {
                this.xtraProperty = value;
            }
        }

        #endregion

        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFabricIfArgs cmdletArgs = new GetUcsCentralFabricIfArgs();
            cmdletArgs.ParameterSetName = this.ParameterSetName;

            if (this.IsBound("Id"))
            {
                cmdletArgs.Id = id;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricIfArgs.ARGS_PARAM_ID;
            }

            if (this.IsBound("Addr"))
            {
                cmdletArgs.Addr = addr;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricIfArgs.ARGS_PARAM_ADDR;
            }

            if (this.IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricIfArgs.ARGS_PARAM_DN;
            }

            if (this.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricIfArgs.ARGS_PARAM_HIERARCHY;
            }

            if (this.IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricIfArgs.ARGS_PARAM_FILTER;
            }

            if (this.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralFabricIfArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return cmdletArgs;
        }

        protected override Calranex.Ucs.Core.BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// The bit values here differ from those of GetUcsCentralFabricHolderArgs (for example, DN
        /// is 1 &lt;&lt; 2 here and 1 &lt;&lt; 0 there), so the constants cannot be mixed between
        /// the two classes.
        /// </summary>
        protected class GetUcsCentralFabricIfArgs : Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const UInt64 ARGS_PARAM_ID = 1 << 0;
            public const UInt64 ARGS_PARAM_ADDR = 1 << 1;
            public const UInt64 ARGS_PARAM_DN = 1 << 2;
            public const UInt64 ARGS_PARAM_HIERARCHY = 1 << 3;
            public const UInt64 ARGS_PARAM_FILTER = 1 << 4;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 1 << 5;
            public String Id
            {
                get;
                set;
            }
            public String Addr
            {
                get;
                set;
            }
            public String Dn
            {
                get;
                set;
            }
            public SwitchParameter Hierarchy
            {
                get;
                set;
            }
            public String Filter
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

        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.work;
        }

        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            for (int i = 0; i < cmdletArgs.Length; i++)
            {
                GetUcsCentralFabricIf.GetUcsCentralFabricIfArgs getUcsCentralFabricIfArgs = (GetUcsCentralFabricIf.GetUcsCentralFabricIfArgs)cmdletArgs[i];                AndFilter andFilter = new AndFilter();
                // Conditions are added in the order addr, dn, id, then XtraProperty, then Filter;
                // because they are ANDed, the order does not change which objects match.
                if (getUcsCentralFabricIfArgs.IsBound(GetUcsCentralFabricIfArgs.ARGS_PARAM_ADDR))
                {
                    andFilter.AddChild(new EqFilter() { Class = "fabricIf", Property = "addr", Value = getUcsCentralFabricIfArgs.Addr.ToString() });
                }
                if (getUcsCentralFabricIfArgs.IsBound(GetUcsCentralFabricIfArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter() { Class = "fabricIf", Property = "dn", Value = getUcsCentralFabricIfArgs.Dn.ToString() });
                }
                if (getUcsCentralFabricIfArgs.IsBound(GetUcsCentralFabricIfArgs.ARGS_PARAM_ID))
                {
                    andFilter.AddChild(new EqFilter() { Class = "fabricIf", Property = "id", Value = getUcsCentralFabricIfArgs.Id.ToString() });
                }
                if (getUcsCentralFabricIfArgs.IsBound(GetUcsCentralFabricIfArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string propName in getUcsCentralFabricIfArgs.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(propName))
                        {
                            // An XtraProperty key such as Addr or Id produces a second equality
                            // condition on the same property, and both must hold.
                            andFilter.AddChild(new EqFilter() { Class = "fabricIf", Property = CmdletUtils.FirstCharLower(propName), Value = getUcsCentralFabricIfArgs.XtraProperty[propName] == null ? "" : getUcsCentralFabricIfArgs.XtraProperty[propName].ToString() });
                        }
                    }
                }
                if (getUcsCentralFabricIfArgs.IsBound(GetUcsCentralFabricIfArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter suppliedFilter = CmdletUtils.ConvertToAbstractFilter(getUcsCentralFabricIfArgs.Filter, "fabricIf");
                    CmdletUtils.FixFilter(suppliedFilter, "fabricIf");
                    andFilter.AddChild(suppliedFilter);
                }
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

            GetUcsCentralFabricIf.GetUcsCentralFabricIfArgs arg0 = (GetUcsCentralFabricIf.GetUcsCentralFabricIfArgs)cmdletArgs[0];
            FilterFilter filt = null;
            // With several args objects, each contributing branch becomes an OR child, so an
            // object is returned if any branch matches.
            if (orFilter.GetChildCount() > 1)
            {
                filt = new FilterFilter();
                filt.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filt = new FilterFilter();
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
                {
                    filt.AddChild(filter);
                }
            }
            // Only the first args object decides the hierarchy flag, even when several args
            // objects were merged into this one request.
            ConfigResolveClass wizOut = MethodFactory.ConfigResolveClass(hUcs, "fabricIf", filt, arg0.IsBound(GetUcsCentralFabricIfArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<FabricIf>(task, hUcs, wizOut, cb);
        }

        /// <summary>
        /// Passes the whole args array through unchanged, so the merging into one request happens
        /// in ProcessUcsTask.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }


    }

    #endregion
}
