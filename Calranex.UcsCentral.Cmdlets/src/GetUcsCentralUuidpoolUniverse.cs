/*
 * Implements a PowerShell Get command that reads uuidpoolUniverse objects through a UCS Central
 * connection. PowerShell binds the four optional parameters into private fields. GetCmdletArgs
 * copies only the bound ones into an args object and sets one bit per bound parameter. ProcessUcs
 * passes the args to ProcessUcsTask, which ANDs each args object's conditions and ORs the results
 * across all args objects. It then sends one ConfigResolveClass request carrying that filter and
 * the Hierarchy setting of the first args object, and hands the replies on as UuidpoolUniverse
 * objects.
 */
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// "All" is the only parameter set the args class defines, so every parameter belongs to it.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralUuidpoolUniverse", DefaultParameterSetName = GetUcsCentralUuidpoolUniverseArgs.ARGS_PARAM_SET_ALL)]
    [OutputType(typeof(UuidpoolUniverse), typeof(ManagedObject))]
    public class GetUcsCentralUuidpoolUniverse : UcsCentralConnCmdlet
    {
        #region Private Members
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralUuidpoolUniverse";
        #endregion

        #region Cmdlet Parameters
        /// <summary>
        /// PowerShell enforces the 0 to 256 character length before the setter runs.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        private string dn;


        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private SwitchParameter hierarchy;

        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        private string filter;

        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private Hashtable xtraProperty;
        #endregion

        #region Cmdlet Overrides
        /// <summary>
        /// Unbound parameters keep their default values and their bits stay clear, so
        /// ProcessUcsTask adds no condition for them. Example: binding -Dn and -Filter gives
        /// BoundParameters 1 | 4 = 5.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralUuidpoolUniverseArgs args = new GetUcsCentralUuidpoolUniverseArgs();
            args.ParameterSetName = ParameterSetName;

            if (IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters = args.BoundParameters | GetUcsCentralUuidpoolUniverseArgs.ARGS_PARAM_DN;
            }

            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters = args.BoundParameters | GetUcsCentralUuidpoolUniverseArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters = args.BoundParameters | GetUcsCentralUuidpoolUniverseArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters = args.BoundParameters | GetUcsCentralUuidpoolUniverseArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// The task type is the same for every args object, so each call becomes a class resolve
        /// query.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsConnCmdlet.UcsTaskType.ConfigResolveClass;
        }
        #endregion

        #region CmdLet Args & Doers
        protected class GetUcsCentralUuidpoolUniverseArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            #region Parameter Sets
            public const string ARGS_PARAM_SET_ALL = "All";
            #endregion

            #region Bound Parameters
            /// <summary>
            /// Each constant is a distinct power of two, so the constants can be ORed into
            /// BoundParameters and tested one at a time with IsBound.
            /// </summary>
            public const ulong ARGS_PARAM_DN = (ulong)1;
            public const ulong ARGS_PARAM_HIERARCHY = (ulong)2;
            public const ulong ARGS_PARAM_FILTER = (ulong)4;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (ulong)8;
            #endregion
            public string Dn { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            GetUcsCentralUuidpoolUniverseArgs arg = null;
            AndFilter andFilter = null;
            AbstractFilter abstractFilter = null;

            foreach (UcsConnCmdlet.UcsCmdletArgs args in cmdletArgs)
            {
                arg = args as GetUcsCentralUuidpoolUniverseArgs;
                andFilter = new AndFilter();
                if (arg.IsBound(GetUcsCentralUuidpoolUniverseArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter() {Class="uuidpoolUniverse", Property="dn", Value = arg.Dn.ToString() });
                }

                if (arg.IsBound(GetUcsCentralUuidpoolUniverseArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes an equality condition on the property named by
                    // the key with its first character lowered. A null value is compared as an
                    // empty string, so @{Name=$null} yields name = "". Empty keys are skipped.
                    foreach (string key in arg.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter() { Class = "uuidpoolUniverse", Property = CmdletUtils.FirstCharLower(key), Value = arg.XtraProperty[key] == null ? "" : arg.XtraProperty[key].ToString() });
                        }
                    }
                }

                if (arg.IsBound(GetUcsCentralUuidpoolUniverseArgs.ARGS_PARAM_FILTER))
                {
                    // The filter text is parsed and adjusted for the uuidpoolUniverse class, then
                    // ANDed as one child alongside any Dn and XtraProperty conditions.
                    abstractFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "uuidpoolUniverse");
                    CmdletUtils.FixFilter(abstractFilter, "uuidpoolUniverse");
                    andFilter.AddChild(abstractFilter);
                }

                // With two or more conditions, the AND node goes through
                // HandleFilterMaxComponentLimit. A single condition is added bare, without the AND
                // wrapper. With no conditions, this args object adds nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter childFilter in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(childFilter);
                    }
                }
            }
            FilterFilter filterFilter = null;
            // The same collapsing applies at the OR level. If no args object produced a condition,
            // filterFilter stays null and the request carries no filter.
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter abstractfilter in orFilter.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(abstractfilter);
                }
            }
            // Only the first args object supplies the Hierarchy setting, and cmdletArgs must
            // contain at least one element.
            GetUcsCentralUuidpoolUniverseArgs controlArgs =
                cmdletArgs[0] as GetUcsCentralUuidpoolUniverseArgs;
            // The hierarchy argument is the string "true" or "false", chosen by whether Hierarchy
            // was bound rather than by its switch value.
            ConfigResolveClass configResolveClass =
                MethodFactory.ConfigResolveClass(
                    hUcs, 
                    "uuidpoolUniverse", 
                    filterFilter,
                    controlArgs.IsBound(GetUcsCentralUuidpoolUniverseArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", 
                    cb.DumpXml,
                    null,
                    null,
                    0,
                    0);
            // The replies from the request are processed as UuidpoolUniverse objects through the
            // shared handler, with the same task, handle and control block.
            CmdletUtils.HandleConfigResolveClass<UuidpoolUniverse>(task, hUcs, configResolveClass, cb);
        }
        #endregion
    }
}
