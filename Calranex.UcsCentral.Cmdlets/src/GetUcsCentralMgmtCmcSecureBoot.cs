/*
 * Retrieves mgmtCmcSecureBoot managed objects from UCS Central with one class query whose filter
 * is built from the bound parameters. GetCmdletArgs copies each bound parameter into a
 * GetUcsCentralMgmtCmcSecureBootArgs instance and records it as a bit in a mask. ProcessUcs hands
 * an array of these to ProcessUcsTask, which ANDs each entry's conditions, ORs the entries
 * together and wraps the result in a FilterFilter for ConfigResolveClass. A piped MgmtController
 * limits matches to objects beneath its DN and, through DeductUcsHandle, also supplies the handle
 * the query runs on.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System;
using System.Collections;
using System.Management.Automation;
using System.Web;
using System.Text.RegularExpressions;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    [Cmdlet(VerbsCommon.Get, "UcsCentralMgmtCmcSecureBoot", DefaultParameterSetName = "All")]
    [OutputType(typeof(MgmtCmcSecureBoot), typeof(ManagedObject))]
    public class GetUcsCentralMgmtCmcSecureBoot : UcsCentralConnCmdlet
    {
        #region Verbose Messages
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralMgmtCmcSecureBoot";
        #endregion		

        #region Parameters
        #region ParameterSet MgmtController
        /// <summary>
        /// Base Type: Calranex.UcsCentral.MgmtController
        /// <para>Parent object whose secure boot settings are retrieved.</para>
        /// </summary>
        [Parameter(ParameterSetName = "MgmtController", Mandatory = true, ValueFromPipeline = true)]
        public MgmtController MgmtController{
            get; set;
        }

        #endregion		
        #region ParameterSet All
        /// <summary>
        /// <para>A property to combine enable/ disable Secureboot on system reboot (Can impact working of system)</para>
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.BooleanAttribute(false, false, true, false)]
        [ValidateSet("disable","enable", IgnoreCase = false)]
        public string AdminState {set; get;}

        /// <summary>
        /// <para>The 'Distinguished Name' for the object, within the UcsCentral hierarchy.</para>
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn {set; get;}

        /// <summary>
        /// <para>Oper state confirmation of Secureboot. It becomes enabled or disabled depending on combination of Admin state and actual state of System after reboot.</para>
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.BooleanAttribute(false, false, false, true)]
        [ValidateSet("disabled","enabled","enabling","unsupported", IgnoreCase = false)]
        public string OperState {set; get;}

        /// <summary>
        /// <para>If set, the child objects are retrieved as well.</para>
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {set; get;}

        /// <summary>
        /// <para>Additional filter expression applied to the query.</para>
        /// </summary>
        [Parameter]
        public string Filter {set; get;}

        /// <summary>
        /// <para>Additional property names and values to filter on.</para>
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {set; get;}
        #endregion		
        #endregion

        #region Cmdlet Overrides
        /// <summary>
        /// Every parameter set falls through to the same return, so the query always runs as a
        /// synchronous task; a new parameter set needs no case here unless it must behave
        /// differently.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            switch (this.ParameterSetName)
            {
                case "All":
                case "MgmtController":
                default: 
                    return UcsTaskType.SYNC;
            }
        }

        /// <summary>
        /// Handler for each UCS
        /// </summary>
        /// <param name="task"></param>
        /// <param name="hUcs"></param>
        /// <param name="cmdletArgs"></param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per args entry: an entry's own conditions are ANDed, and the
            // entries are alternatives, so an object matching any one entry's conditions is
            // returned.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs args in cmdletArgs)
            {
                GetUcsCentralMgmtCmcSecureBootArgs cmdletArg = args as GetUcsCentralMgmtCmcSecureBootArgs;

                string inDn = null;
                // inDn is set only when a parent MgmtController was bound; it feeds the
                // containment test further down rather than an equality test.
                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_MGMT_CONTROLLER))
                {
                    inDn = cmdletArg.MgmtController.Dn;
                }

                AndFilter andFilter = new AndFilter();

                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    andFilter.AddChild(new EqFilter{ Class = "mgmtCmcSecureBoot", Property = "adminState", Value = cmdletArg.AdminState.ToString()});
                }

                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_DN))
                {
                    // Chosen by the bound flag rather than a null check, so a Dn bound as an empty
                    // string, which ValidateLength(0,256) allows, still adds a test for an empty
                    // dn.
                    andFilter.AddChild(new EqFilter{ Class = "mgmtCmcSecureBoot", Property = "dn", Value = cmdletArg.Dn.ToString()});
                }

                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_OPER_STATE))
                {
                    andFilter.AddChild(new EqFilter{ Class = "mgmtCmcSecureBoot", Property = "operState", Value = cmdletArg.OperState.ToString()});
                }

                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each key adds one more equality child; the foreach casts every key to
                    // string, so a non-string key throws InvalidCastException, while null or empty
                    // string keys are skipped.
                    foreach (string key in cmdletArg.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            // A null table value becomes an empty string, so a key mapped to $null
                            // adds a test with an empty Value instead of being dropped.
                            andFilter.AddChild(new EqFilter {Class = "mgmtCmcSecureBoot", Property = CmdletUtils.FirstCharLower(key), Value = (cmdletArg.XtraProperty[key] == null) ? "" : cmdletArg.XtraProperty[key].ToString()});
                        }
                    }
                }

                // handle weak containment
                if (!string.IsNullOrEmpty(inDn))
                {
                    // Restricts matches to descendants of the parent: Regex.Escape neutralises
                    // regex characters in the DN, ^ anchors at the start and the trailing slash
                    // demands a further segment, so parent a.b gives ^a\.b/, matching a.b/x but
                    // neither a.b itself nor a.bc/x.
                    andFilter.AddChild(new WcardFilter{ Class = "mgmtCmcSecureBoot", Property = "dn", Value = "^" + Regex.Escape(inDn) + @"/"});
                }

                // The free-form Filter string is converted into a filter tree for this class and
                // run through FixFilter, then ANDed in, so it narrows the other conditions instead
                // of replacing them.
                if (cmdletArg.IsBound(GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_FILTER))
                {
                    // Time to handle more complex filter
                    AbstractFilter complexFilter = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "mgmtCmcSecureBoot");
                    CmdletUtils.FixFilter(complexFilter, "mgmtCmcSecureBoot");
                    andFilter.AddChild(complexFilter);
                }
                // Two or more conditions keep their AND node, passed through
                // HandleFilterMaxComponentLimit with the handle; a single condition goes into the
                // OR directly without a one-child AND wrapper; an entry with no conditions adds no
                // branch.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Time to optimize the Filter
                    foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(filter);
                    }
                }
                else
                {
                    // Cannot filter OrFilter on empty EqFilter. Intentionally left blank
                }
            }

            // Stays null when no entry produced a condition, and that null is passed to
            // ConfigResolveClass as is.
            FilterFilter filterFilter = null;
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                // Same flattening as per entry: several branches keep the OR node, one branch goes
                // straight under the FilterFilter; two piped parents and nothing else, for
                // example, give an OR of two containment tests.
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                // Time to optimize the Filter
                foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(filter);
                }
            }
            else
            {
                // Cannot filter FilterFilter on empty EqFilter/OrFilter. Intentionally left blank
            }

                // The hierarchy choice comes only from cmdletArgs[0], so every entry in one call
                // shares it, and the array must hold at least one entry.
                GetUcsCentralMgmtCmcSecureBootArgs firstArg = cmdletArgs[0] as GetUcsCentralMgmtCmcSecureBootArgs;
            {
                // A single class query covers all entries, carrying the class name, the combined
                // filter or null, the hierarchy flag as the string true or false, and the control
                // block's DumpXml setting.
                ConfigResolveClass result = MethodFactory.ConfigResolveClass(
                    hUcs,
                    "mgmtCmcSecureBoot",
                    filterFilter,
                    firstArg.IsBound(GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_HIERARCHY) ? "true": "false",
                    cb.DumpXml);
                CmdletUtils.HandleConfigResolveClass<MgmtCmcSecureBoot>(task, hUcs, result, cb);
            }
        }

		/// <summary>
		/// Copies only the parameters for which IsBound is true and sets each one's flag;
		/// ProcessUcsTask tests those flags, not the values, so unbound properties keep their
		/// defaults and are ignored.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralMgmtCmcSecureBootArgs cmdletArg = new GetUcsCentralMgmtCmcSecureBootArgs();
            cmdletArg.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("MgmtController"))
            {
                cmdletArg.MgmtController = this.MgmtController;
                // Flags are ORed into the mask, so binding MgmtController and Dn, for example,
                // gives 1 | 4 = 5.
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_MGMT_CONTROLLER;
            }
            if (this.IsBound("AdminState"))
            {
                cmdletArg.AdminState = this.AdminState;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (this.IsBound("Dn"))
            {
                cmdletArg.Dn = this.Dn;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("OperState"))
            {
                cmdletArg.OperState = this.OperState;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_OPER_STATE;
            }
            if (this.IsBound("Hierarchy"))
            {
                cmdletArg.Hierarchy = this.Hierarchy;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                cmdletArg.Filter = this.Filter;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                cmdletArg.XtraProperty = this.XtraProperty;
                cmdletArg.BoundParameters |= GetUcsCentralMgmtCmcSecureBootArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArg;
        }
        
        /// <summary>
        /// Returns the piped parent's handle when it has one, so the query is sent through that
        /// handle; otherwise returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (MgmtController != null && MgmtController.GetHandle() != null)
            {
                    return new BaseHandle[] {MgmtController.GetHandle()};
            }
            return null;
        }

        /// <summary>
        /// Start of UCS Transaction for each UCS
        /// </summary>
        /// <param name="hUcs"></param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
						// Forwards to the static worker together with cb, whose DumpXml setting
						// reaches the query.
						ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion	

        #region Cmdlet Args Class
        /// <summary>
        /// Arguments to be passed to Ucs
        /// </summary>
        protected class GetUcsCentralMgmtCmcSecureBootArgs : UcsCmdletArgs
        {
            #region Parameter sets supported
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_MGMT_CONTROLLER = "MgmtController";
            #endregion		
            #region Parameter flags
            /// <summary>
            /// Each flag is a distinct power of two and owns one bit of BoundParameters; a new
            /// parameter needs the next unused power, 128 here, or it would share a bit with an
            /// existing one.
            /// </summary>
            public const ulong ARGS_PARAM_MGMT_CONTROLLER = 1UL;
            public const ulong ARGS_PARAM_ADMIN_STATE = 2UL;
            public const ulong ARGS_PARAM_DN = 4UL;
            public const ulong ARGS_PARAM_OPER_STATE = 8UL;
            public const ulong ARGS_PARAM_HIERARCHY = 16UL;
            public const ulong ARGS_PARAM_FILTER = 32UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 64UL;
            #endregion

            public MgmtController MgmtController{set; get;}
            public string AdminState {set; get;}
            public string Dn {set; get;}
            public string OperState {set; get;}
            public SwitchParameter Hierarchy {set; get;}
            public string Filter {set; get;}
            public Hashtable XtraProperty  {set; get;}
                        
        }
        #endregion
    }
}
