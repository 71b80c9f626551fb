using System;
using System.Collections;
using System.Management.Automation;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    #region Cmdlet:Get-UcsCentralFaultGlobalSeverityHolder
    /// <summary>
    /// <para>Gets the object(s)of type FaultGlobalSeverityHolder under specified object(s).
    /// e.g. Get-UcsCentralManaged -Dn org-root/domain-xyz | Get-UcsCentralFaultGlobalSeverityHolder </para>
    /// <para>
    /// Get-UcsCentralFaultGlobalSeverityHolder gets the UcsCentral managed object of type FaultGlobalSeverityHolder
    /// under specified UcsCentral object(s). If no UcsCentral object is specified via the parent,
    /// will try to find the object from default handle.
    /// </para>
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFaultGlobalSeverityHolder", DefaultParameterSetName = "All")]
    [OutputType(typeof(FaultGlobalSeverityHolder), typeof(ManagedObject))]
    public class GetUcsCentralFaultGlobalSeverityHolder : UcsCentralConnCmdlet
    {
        /// <summary>
        /// The verb and noun repeat the values in the Cmdlet attribute and should be changed
        /// together with it.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFaultGlobalSeverityHolder";
        #region Parameter

        /// <summary>
        /// The counters are uint, so negative counts are refused when PowerShell binds the
        /// parameters.
        /// </summary>
        private uint criticalCnt;
        private string dn;
        private uint majorCnt;
        private uint minorCnt;
        private uint warningCnt;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #endregion

        #region Parameter Properties

        /// <summary>
        /// CriticalCnt property
        /// </summary>
        [Parameter]
        public uint CriticalCnt
        {
            get { return criticalCnt; }
            set { criticalCnt = value; }
        }

        /// <summary>
        /// Dn property
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// MajorCnt property
        /// </summary>
        [Parameter]
        public uint MajorCnt
        {
            get { return majorCnt; }
            set { majorCnt = value; }
        }

        /// <summary>
        /// MinorCnt property
        /// </summary>
        [Parameter]
        public uint MinorCnt
        {
            get { return minorCnt; }
            set { minorCnt = value; }
        }

        /// <summary>
        /// WarningCnt property
        /// </summary>
        [Parameter]
        public uint WarningCnt
        {
            get { return warningCnt; }
            set { warningCnt = value; }
        }

        /// <summary>
        /// Indicates that the operation should be applied for all the children
        /// of the specified tree.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Specifies the filter to apply on result of this cmdlet.
        /// \nExamples:
        /// \nnot (Status -bne 'abc')
        /// \npwPolicyUser_*
        /// \nnot (cn -like 'Nil')
        /// \n-not (cn -ceq a* -and cn -clike *b) (case sensetive match) 
        /// \n(objectClass -eq user -and cn -ne joe) or not (objectClass -ge user)
        ///(company -replace @{"User"="$_"}) -and (description -ireplace "^b")
        ///(company -replace @{"User"="$_"}) -and (description -ireplace "^(?!12)") 
        ///@{'lastLogon' = ".on 0x1D3B89C200CA5E1";'uSNChanged' = ".on 5518046"} -and objectClass -ne user
        ///(lastLogon -ge ".ed 0x1D3B89C200CA5C0" -or lastLogon -le ".st 0x1D3B89C200CA5E1")
        ///cn -like "NodeG*4-C001?-*" and cn -notlike  "NodeG0000?-C0001?-*"                 
        ///cn -notlike "Node1G3-C0001*" and (cn  -like "NodeG*4-Ci?00*") -and (ms-VmmMigrationEnabled -eq 1)
        /// </summary>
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

        /// <summary>
        /// This cmdlet is always handled as a class resolve task, whatever arguments are given.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ResolveDnMoTask;
        }

        /// <summary>
        /// Processes the cmdlet for the specified ucs.
        /// </summary>
        /// <param name="task">The UCS task</param>
        /// <param name="hUcs">The ucs handle object for which the operation to be performed</param>
        /// <param name="cmdletArgs">The ucs cmdlet argument objects</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs,
                UcsControlBlock cb)
        {
            // Each args object in cmdletArgs becomes one AND group of conditions, and the groups
            // are joined by OR. For example, one input with MajorCnt=2 and another with MinorCnt=5
            // gives (majorCnt=2) OR (minorCnt=5).
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralFaultGlobalSeverityHolderArgs nArg in cmdletArgs)
            {

                // The foreach already casts each item. A non-matching args type would throw an
                // InvalidCastException at the loop head.
                GetUcsCentralFaultGlobalSeverityHolderArgs moArgs = (GetUcsCentralFaultGlobalSeverityHolderArgs)nArg;
                AndFilter andFilter = new AndFilter();
                if (moArgs.IsBound(GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_CRITICAL_CNT))
                {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "faultGlobalSeverityHolder";
                    eqFilter.Property = "criticalCnt";
                    // The uint is sent in its decimal text form, so 7 becomes "7". The comparison
                    // is an exact string match against the server's property value.
                    eqFilter.Value = moArgs.CriticalCnt.ToString();
                    andFilter.AddChild(eqFilter);
                }
                if (moArgs.IsBound(GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_DN))
                {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "faultGlobalSeverityHolder";
                    eqFilter.Property = "dn";
                    // The Dn is matched exactly. No prefix or wildcard matching is done here.
                    eqFilter.Value = moArgs.Dn.ToString();
                    andFilter.AddChild(eqFilter);
                }
                if (moArgs.IsBound(GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_MAJOR_CNT))
                {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "faultGlobalSeverityHolder";
                    eqFilter.Property = "majorCnt";
                    eqFilter.Value = moArgs.MajorCnt.ToString();
                    andFilter.AddChild(eqFilter);
                }
                if (moArgs.IsBound(GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_MINOR_CNT))
                {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "faultGlobalSeverityHolder";
                    eqFilter.Property = "minorCnt";
                    eqFilter.Value = moArgs.MinorCnt.ToString();
                    andFilter.AddChild(eqFilter);
                }
                if (moArgs.IsBound(GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_WARNING_CNT))
                {
                    EqFilter eqFilter = new EqFilter();
                    eqFilter.Class = "faultGlobalSeverityHolder";
                    eqFilter.Property = "warningCnt";
                    eqFilter.Value = moArgs.WarningCnt.ToString();
                    andFilter.AddChild(eqFilter);
                }

                if (moArgs.IsBound(GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys are cast to string. A non-string key in the Hashtable would throw an
                    // InvalidCastException here.
                    foreach (string key in moArgs.XtraProperty.Keys)
                    {
                        // Null and empty keys are skipped quietly instead of producing a condition
                        // on an unnamed property.
                        if (!String.IsNullOrEmpty(key))
                        {
                            EqFilter eqFilter = new EqFilter();
                            eqFilter.Class = "faultGlobalSeverityHolder";
                            // The first letter is lowered to match the server's property names.
                            // For example, "CriticalCnt" becomes "criticalCnt".
                            eqFilter.Property = CmdletUtils.FirstCharLower(key);
                            // A null value becomes "", so the condition then matches objects whose
                            // property is the empty string.
                            eqFilter.Value = (moArgs.XtraProperty[key] == null) ? "" : moArgs.XtraProperty[key].ToString();
                            andFilter.AddChild(eqFilter);
                        }
                    }
                }
                if (moArgs.IsBound(GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_FILTER))
                {
                    // The user's filter expression is parsed against this class and then adjusted
                    // for it before being added as one child of the AND group.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(moArgs.Filter, "faultGlobalSeverityHolder");
                    CmdletUtils.FixFilter(filter, "faultGlobalSeverityHolder");
                    andFilter.AddChild(filter);
                }

                // A group with two or more conditions keeps its AND wrapper, after passing through
                // the server's component-limit handling. A single condition is added bare, without
                // the wrapper. A group with no conditions adds nothing, so an input with no bound
                // criteria does not narrow the result.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter abFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(abFilter);
                    }
                }
            }

            // filterFilter stays null when no input produced any condition. In that case every
            // object of the class is resolved.
            FilterFilter filterFilter = null;
            // The OR level follows the same rule as the AND level. Only two or more branches get a
            // wrapper and the limit handling; a single branch is placed directly in the outer
            // filter.
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter abFilter in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(abFilter);
                }                
            }

            // Only the first args object is consulted for Hierarchy. This assumes cmdletArgs holds
            // at least one element; with none, indexing [0] would throw.
            GetUcsCentralFaultGlobalSeverityHolderArgs argClass = (GetUcsCentralFaultGlobalSeverityHolderArgs)cmdletArgs[0];



            // The server expects the hierarchy flag as the literal text "true" or "false". It
            // follows whether Hierarchy was bound.
            ConfigResolveClass configDn = MethodFactory.ConfigResolveClass(hUcs, 
                                                                           "faultGlobalSeverityHolder",
                                                                           filterFilter, 
                                                                           (argClass.IsBound(GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false", 
                                                                           cb.DumpXml);

            // The generic helper reads the server's reply and writes out the objects as
            // FaultGlobalSeverityHolder.
            CmdletUtils.HandleConfigResolveClass<FaultGlobalSeverityHolder>(task, 
                                                                            hUcs, 
                                                                            configDn, 
                                                                            cb);

        }

        #region Cmdlet Overrides

        /// <summary>
        /// Returns ucs cmdlet argument object using the specified bound parameters.
        /// </summary>
        /// <param name="hUcs">The ucs handle object.</param>
        /// <returns>Returns the ucs cmdlet argument object.</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Each call builds a fresh args object, so pipeline inputs do not share bound values.
            GetUcsCentralFaultGlobalSeverityHolderArgs args = new GetUcsCentralFaultGlobalSeverityHolderArgs();
            args.ParameterSetName = ParameterSetName;
            // Only bound parameters set their bit. An unbound count of 0 therefore never becomes a
            // "criticalCnt = 0" condition.
            if (IsBound("CriticalCnt"))
            {
                args.CriticalCnt = criticalCnt;
                args.BoundParameters |= GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_CRITICAL_CNT;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_DN;
            }
            if (IsBound("MajorCnt"))
            {
                args.MajorCnt = majorCnt;
                args.BoundParameters |= GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_MAJOR_CNT;
            }
            if (IsBound("MinorCnt"))
            {
                args.MinorCnt = minorCnt;
                args.BoundParameters |= GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_MINOR_CNT;
            }
            if (IsBound("WarningCnt"))
            {
                args.WarningCnt = warningCnt;
                args.BoundParameters |= GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_WARNING_CNT;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralFaultGlobalSeverityHolderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Returns the deducted ucs handle to be used for the cmdlets. Mostly,
        /// the cmdlets require a UCS handle to work. This is mostly deducted either
        /// through the parent properties (for set cmdlets) or through identifying
        /// specific parameter like FaultInst which contains the UCS handle
        /// </summary>
        /// <returns>Returns the ucs handle to be used for the cmdlets.</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // This cmdlet has no parent-object parameter to take a handle from. Returning null
            // makes the base class use the default handle.
            return null;
        }

        /// <summary>
        /// Processes the cmdlet for the specified ucs.
        /// </summary>
        /// <param name="task">The UCS task</param>
        /// <param name="hUcs">The ucs handle object for which the operation to be performed</param>
        /// <param name="cmdletArgs">The ucs cmdlet argument objects</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // The shared static routine builds the filter and runs the resolve. This override only
            // adds the control block, cb.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        
        #endregion
        
        #region Common Argument Class for UcsCmdlet

        /// <summary>
        /// Holds the arguments required to execute the cmdlet.
        /// </summary>
        protected class GetUcsCentralFaultGlobalSeverityHolderArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameter Set for all.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";

            /// <summary>
            /// Bit set for parameter CriticalCnt
            /// </summary>
            public const ulong ARGS_PARAM_CRITICAL_CNT = 1;

            /// <summary>
            /// Bit set for parameter Dn
            /// </summary>
            public const ulong ARGS_PARAM_DN = 2;

            /// <summary>
            /// Bit set for parameter MajorCnt
            /// </summary>
            public const ulong ARGS_PARAM_MAJOR_CNT = 4;

            /// <summary>
            /// Bit set for parameter MinorCnt
            /// </summary>
            public const ulong ARGS_PARAM_MINOR_CNT = 8;

            /// <summary>
            /// Bit set for parameter WarningCnt
            /// </summary>
            public const ulong ARGS_PARAM_WARNING_CNT = 16;

            /// <summary>
            /// Bit set for parameter Hierarchy
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 32;

            /// <summary>
            /// Bit set for parameter Filter
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 64;

            /// <summary>
            /// Bit set for parameter XtraProperty
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 128;

            /// <summary>
            /// Gets and sets the CriticalCnt.
            /// This is the CriticalCnt property
            /// </summary>
            public uint CriticalCnt { get; set; }
            /// <summary>
            /// Dn has no doc comment. It is used as an exact-match condition only when
            /// ARGS_PARAM_DN is set.
            /// </summary>
            public string Dn { get; set; }
            /// <summary>
            /// Gets and sets the MajorCnt.
            /// This is the MajorCnt property
            /// </summary>
            public uint MajorCnt { get; set; }

            /// <summary>
            /// Gets and sets the MinorCnt.
            /// This is the MinorCnt property
            /// </summary>
            public uint MinorCnt { get; set; }

            /// <summary>
            /// Gets and sets the WarningCnt.
            /// This is the WarningCnt property
            /// </summary>
            public uint WarningCnt { get; set; }

            /// <summary>
            /// Gets and sets the Hierarchy switch.
            /// This switch indicates that the operation should be applied for all the children
            /// of the specified MO.
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }

            /// <summary>
            /// Specifies the filter to apply on result of this cmdlet.
            /// \nExamples:
            /// \nnot (Status -bne 'abc')
            /// \npwPolicyUser_*
            /// \nnot (cn -like 'Nil')
            /// \n-not (cn -ceq a* -and cn -clike *b) (case sensetive match) 
            /// \n(objectClass -eq user -and cn -ne joe) or not (objectClass -ge user)
            ///(company -replace @{"User"="$_"}) -and (description -ireplace "^b")
            ///(company -replace @{"User"="$_"}) -and (description -ireplace "^(?!12)") 
            ///@{'lastLogon' = ".on 0x1D3B89C200CA5E1";'uSNChanged' = ".on 5518046"} -and objectClass -ne user
            ///(lastLogon -ge ".ed 0x1D3B89C200CA5C0" -or lastLogon -le ".st 0x1D3B89C200CA5E1")
            ///cn -like "NodeG*4-C001?-*" and cn -notlike  "NodeG0000?-C0001?-*"                 
            ///cn -notlike "Node1G3-C0001*" and (cn  -like "NodeG*4-Ci?00*") -and (ms-VmmMigrationEnabled -eq 1)
            /// </summary>
            public string Filter { get; set; }

            /// <summary>
            /// Extra property/value pairs. This is null unless XtraProperty was bound, which is why
            /// the query code checks the bit before reading Keys.
            /// </summary>
            public Hashtable XtraProperty { get; set; }
        }
        #endregion
    }
    #endregion


}
