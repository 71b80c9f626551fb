/*
 * Implements a Get cmdlet that queries UCS Central for objects of class vnicEthLif, optionally
 * narrowed by property values, extra properties and a filter expression. GetCmdletArgs copies each
 * bound parameter from its private field into a GetUcsCentralVnicEthLifArgs object and sets a
 * matching bit in BoundParameters. ProcessUcsCheck reports a DN_QUERY task, and ProcessUcs passes
 * the argument objects and the cb control block to ProcessUcsTask. ProcessUcsTask turns each
 * argument object into an AND of equality conditions and ORs those together. It then sends one
 * configResolveClass request and hands the reply to HandleConfigResolveClass typed as VnicEthLif.
 */
using System;
using System.Collections;
using System.Management.Automation;
using System.Resources;
using System.Web;
using System.Management.Automation.Runspaces;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// The default set name equals ARGS_PARAM_SET_ALL, and no Parameter attribute here names a set,
    /// so every parameter belongs to this default set.
    /// </summary>
    [CmdletAttribute(VerbsCommon.Get, "UcsCentralVnicEthLif", DefaultParameterSetName = "All")]
    [OutputType(typeof(VnicEthLif), typeof(ManagedObject))]
    public class GetUcsCentralVnicEthLif : UcsCentralConnCmdlet
    {
        #region Get Ucs Central Vnic Eth Lif Cmdlet
        #region Cmdlet global variables

        /// <summary>
        /// Arguments collected from the bound cmdlet parameters
        /// </summary>
        protected class GetUcsCentralVnicEthLifArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct bit, so several can be ORed into BoundParameters and tested
            /// one at a time by IsBound; for example, binding Name and Dn gives 0x1 | 0x4 = 0x5. A
            /// new parameter needs the next unused bit, 0x800.
            /// </summary>
            public const ulong ARGS_PARAM_NAME = 0x1;
            public const ulong ARGS_PARAM_ADDR = 0x2;
            public const ulong ARGS_PARAM_DN = 0x4;
            public const ulong ARGS_PARAM_NIC_DN = 0x8;
            public const ulong ARGS_PARAM_OWNER = 0x10;
            public const ulong ARGS_PARAM_SWITCH_ID = 0x20;
            public const ulong ARGS_PARAM_TYPE = 0x40;
            public const ulong ARGS_PARAM_VNIC_DN = 0x80;
            public const ulong ARGS_PARAM_HIERARCHY = 0x100;
            public const ulong ARGS_PARAM_FILTER = 0x200;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x400;
            public string Name { get; set; }
            public string Addr { get; set; }
            public string Dn { get; set; }
            public string NicDn { get; set; }
            public string Owner { get; set; }
            public string SwitchId { get; set; }
            public string Type { get; set; }
            public string VnicDn { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public String Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        #endregion Cmdlet global variables

        #region  virtual Method

        /// <summary>
        /// Get the task type
        /// </summary>
        /// <param name="hUcs">The Ucs Central Handle</param>
        /// <param name="cmdletArgs">The Cmdlet args</param>
        /// <returns>the task type</returns>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            // The task type is fixed and ignores both the handle and the arguments.
            return UcsTaskType.DN_QUERY;
        }

        /// <summary>
        ///  Processes the task and send query to UCS Central
        /// </summary>
        /// <param name="task">The task</param>
        /// <param name="hUcs">The ucs handle</param>
        /// <param name="cmdletArgs">The cmdlet args</param>
        /// <param name="cb">Call back object</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // One OR spans all argument objects; each object adds at most one child, so a result
            // matches if it satisfies any one object's conditions.
            var filterOr = new OrFilter();
            foreach (GetUcsCentralVnicEthLifArgs args in cmdletArgs)
            {
                var filterAnd = new AndFilter();
                // Only bound parameters add a condition, each an exact match on the named
                // vnicEthLif property. Unbound properties place no constraint on the result.
                if (args.IsBound(GetUcsCentralVnicEthLifArgs.ARGS_PARAM_ADDR))
                {
                    filterAnd.AddChild(new EqFilter {Class = "vnicEthLif", Property = "addr", Value = args.Addr.ToString()});
                }

                if (args.IsBound(GetUcsCentralVnicEthLifArgs.ARGS_PARAM_DN))
                {
                    filterAnd.AddChild(new EqFilter {Class = "vnicEthLif", Property = "dn", Value = args.Dn.ToString()});
                }

                if (args.IsBound(GetUcsCentralVnicEthLifArgs.ARGS_PARAM_NAME))
                {
                    filterAnd.AddChild(new EqFilter {Class = "vnicEthLif", Property = "name", Value = args.Name.ToString()});
                }

                if (args.IsBound(GetUcsCentralVnicEthLifArgs.ARGS_PARAM_NIC_DN))
                {
                    filterAnd.AddChild(new EqFilter {Class = "vnicEthLif", Property = "nicDn", Value = args.NicDn.ToString()});
                }

                if (args.IsBound(GetUcsCentralVnicEthLifArgs.ARGS_PARAM_OWNER))
                {
                    filterAnd.AddChild(new EqFilter {Class = "vnicEthLif", Property = "owner", Value = args.Owner.ToString()});
                }

                if (args.IsBound(GetUcsCentralVnicEthLifArgs.ARGS_PARAM_SWITCH_ID))
                {
                    filterAnd.AddChild(new EqFilter {Class = "vnicEthLif", Property = "switchId", Value = args.SwitchId.ToString()});
                }

                if (args.IsBound(GetUcsCentralVnicEthLifArgs.ARGS_PARAM_TYPE))
                {
                    filterAnd.AddChild(new EqFilter {Class = "vnicEthLif", Property = "type", Value = args.Type.ToString()});
                }

                if (args.IsBound(GetUcsCentralVnicEthLifArgs.ARGS_PARAM_VNIC_DN))
                {
                    filterAnd.AddChild(new EqFilter {Class = "vnicEthLif", Property = "vnicDn", Value = args.VnicDn.ToString()});
                }

                if (args.IsBound(GetUcsCentralVnicEthLifArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes one more equality condition, with its name passed
                    // through CmdletUtils.FirstCharLower. A null value is matched as an empty
                    // string rather than skipped.
                    foreach (string prop in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(prop))
                        {
                            filterAnd.AddChild(new EqFilter
                            {
                                Class = "vnicEthLif",
                                Property = CmdletUtils.FirstCharLower(prop),
                                Value = args.XtraProperty[prop] == null ? "" : args.XtraProperty[prop].ToString()
                            });
                        }
                    }
                }

                // The filter string is converted against class vnicEthLif and then passed to
                // FixFilter. It is ANDed with the other conditions, so it can only narrow what
                // they select.
                if (args.IsBound(GetUcsCentralVnicEthLifArgs.ARGS_PARAM_FILTER))
                {
                    var filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "vnicEthLif");
                    CmdletUtils.FixFilter(filter, "vnicEthLif");
                    filterAnd.AddChild(filter);
                }

                // With two or more conditions the AND goes through HandleFilterMaxComponentLimit
                // before joining the OR. With exactly one, that condition is added bare, without a
                // one-child AND. With none, this argument object adds nothing to the OR.
                if (filterAnd.GetChildCount() > 1)
                {
                    filterOr.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filterAnd));
                }
                else if (filterAnd.GetChildCount() == 1)
                {
                    foreach (var tmp in filterAnd.GetChild<AbstractFilter>())
                    {
                        filterOr.AddChild(tmp);
                    }
                }
            }

            // resultFilter stays null when no argument object produced a condition, and that null
            // is passed on to ConfigResolveClass as is.
            FilterFilter resultFilter = null;
            // The same collapse as for the AND: several alternatives are wrapped as a whole, while
            // a single one is placed directly inside the FilterFilter.
            if (filterOr.GetChildCount() > 1)
            {
                resultFilter = new FilterFilter();
                resultFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filterOr));
            }
            else if (filterOr.GetChildCount() == 1)
            {
                resultFilter = new FilterFilter();
                foreach (var tmp in filterOr.GetChild<AbstractFilter>())
                {
                    resultFilter.AddChild(tmp);
                }
            }
            // Only the first argument object decides the hierarchy flag, sent as the string "true"
            // or "false", so cmdletArgs must hold at least one element.
            var args0 = cmdletArgs[0] as GetUcsCentralVnicEthLifArgs;
            var resolve = MethodFactory.ConfigResolveClass(hUcs, "vnicEthLif", resultFilter, args0.IsBound(GetUcsCentralVnicEthLifArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<VnicEthLif>(task, hUcs, resolve, cb);
        }
        #endregion virtual Method
        #region Cmdlet Parameters
        /// <summary>
        /// Position 1 lets Name be given without its parameter name. The pattern allows 1 to 16
        /// characters drawn from letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Accepts six colon-separated hex pairs such as 0A:1B:2C:3D:4E:5F, or the literal 0.
        /// </summary>
        [Parameter]
        [ValidatePattern("^(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0$")]
        public string Addr
        {
            get { return addr; }
            set { addr = value; }
        }

        /// <summary>
        /// Values up to 256 characters are accepted, including an empty string, which would then be
        /// sent as an exact-match condition.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string NicDn
        {
            get { return nicDn; }
            set { nicDn = value; }
        }

        /// <summary>
        /// IgnoreCase=false makes the match case-sensitive, so "Logical" is rejected while
        /// "logical" passes.
        /// </summary>
        [Parameter]
        [ValidateSet("conn_policy", "logical", "physical", "policy", "unknown",IgnoreCase=false)]
        public string Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        /// <summary>
        /// Case-sensitive like Owner, so "a" fails where "A" passes, and "mgmt" must be lowercase.
        /// </summary>
        [Parameter]
        [ValidateSet("A", "B", "NONE", "mgmt",IgnoreCase=false)]
        public string SwitchId
        {
            get { return switchId; }
            set { switchId = value; }
        }

        /// <summary>
        /// Also case-sensitive; the accepted value is passed unchanged as the type condition.
        /// </summary>
        [Parameter]
        [ValidateSet("ether", "fc", "ipc", "scsi", "unknown",IgnoreCase=false)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        [Parameter]
        [ValidateLength(0, 256)]
        public string VnicDn
        {
            get { return vnicDn; }
            set { vnicDn = value; }
        }

        /// <summary>
        /// Its bit is read only from the first argument object in ProcessUcsTask, so it affects the
        /// whole query rather than a single OR branch.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Kept as raw text here; it is parsed only in ProcessUcsTask through
        /// ConvertToAbstractFilter.
        /// </summary>
        [Parameter]
        public String Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Keys name extra properties and values give the exact value to match; both are applied in
        /// ProcessUcsTask.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion Cmdlet Parameters

        #region abstract Method

        /// <summary>
        /// Get the cmdlet args
        /// </summary>
        /// <param name="hUcs">the ucs central handle</param>
        /// <returns>The cmdlet args</returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // The IsBound strings must spell the parameter property names exactly. A misspelled
            // name would leave that parameter unbound and silently drop its condition.
            var args = new GetUcsCentralVnicEthLifArgs();
            // The parameter set name is carried along with the values, so each argument object
            // records the set it was bound under.
            args.ParameterSetName = ParameterSetName;
            if (IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralVnicEthLifArgs.ARGS_PARAM_NAME;
            }

            if (IsBound("Addr"))
            {
                args.Addr = addr;
                args.BoundParameters |= GetUcsCentralVnicEthLifArgs.ARGS_PARAM_ADDR;
            }

            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralVnicEthLifArgs.ARGS_PARAM_DN;
            }

            if (IsBound("NicDn"))
            {
                args.NicDn = nicDn;
                args.BoundParameters |= GetUcsCentralVnicEthLifArgs.ARGS_PARAM_NIC_DN;
            }

            if (IsBound("Owner"))
            {
                args.Owner = owner;
                args.BoundParameters |= GetUcsCentralVnicEthLifArgs.ARGS_PARAM_OWNER;
            }

            if (IsBound("SwitchId"))
            {
                args.SwitchId = switchId;
                args.BoundParameters |= GetUcsCentralVnicEthLifArgs.ARGS_PARAM_SWITCH_ID;
            }

            if (IsBound("Type"))
            {
                args.Type = type;
                args.BoundParameters |= GetUcsCentralVnicEthLifArgs.ARGS_PARAM_TYPE;
            }

            if (IsBound("VnicDn"))
            {
                args.VnicDn = vnicDn;
                args.BoundParameters |= GetUcsCentralVnicEthLifArgs.ARGS_PARAM_VNIC_DN;
            }

            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralVnicEthLifArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralVnicEthLifArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralVnicEthLifArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }
        /// <summary>
        /// If no handle is found, then this method will be called to deduct the handle
        /// </summary>
        /// <returns>null means no handle is deducted</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // This cmdlet offers no fallback connection when none is found.
            return null;
        }

        /// <summary>
        /// Process the UCS Central 
        /// </summary>
        /// <param name="task">The task</param>
        /// <param name="hUcs">UCS Central Handle</param>
        /// <param name="cmdletArgs"> All cmdlets passed to the cmdlet</param>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs,
                                                  params UcsCmdletArgs[] cmdletArgs)
        {
            // Passes the cb control block, whose DumpXml setting goes into the request and which
            // HandleConfigResolveClass also receives.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion abstract Method
        #endregion Get Ucs Central Vnic Eth Lif Cmdlet

        #region Cmdlet global variables
        /// <summary>
        /// These repeat the verb and noun given in the CmdletAttribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralVnicEthLif";

        /// <summary>
        /// Backing fields for the parameter properties; GetCmdletArgs reads them only for
        /// parameters that were bound.
        /// </summary>
        private String name;
        private String addr;
        private String dn;
        private String nicDn;
        private String owner;
        private String switchId;
        private String type;
        private String vnicDn;
        private SwitchParameter hierarchy;
        private String filter;
        private Hashtable xtraProperty;
        #endregion Cmdlet global variables
    }
}
