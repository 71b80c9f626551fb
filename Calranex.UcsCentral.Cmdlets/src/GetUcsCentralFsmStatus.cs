/*
 * A PowerShell cmdlet that queries fsmStatus managed objects over a UCS Central connection and
 * emits them as FsmStatus results. PowerShell binds parameters into the private fields, and
 * GetCmdletArgs copies the bound ones into a GetUcsCentralFsmStatusArgs snapshot, marking each in
 * a bitmask. ProcessUcsTask turns every snapshot into an AND group of conditions, ORs the groups
 * together and wraps them in a FilterFilter. It then sends a single class-resolve request and
 * hands the reply to CmdletUtils.HandleConfigResolveClass. DeductUcsHandle chooses the connection
 * from a piped parent object, and ProcessUcsCheck always classifies the work as a CMDLET task.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    ///     cmdlet to Get fsmStatus managed objects.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralFsmStatus",DefaultParameterSetName = "All")]
    [OutputType(typeof(FsmStatus), typeof(ManagedObject))]
    public class GetUcsCentralFsmStatus : UcsCentralConnCmdlet
    {
        #region Params

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFsmStatus";

        #region Mandatory Params

        /// <summary>
        /// Backing fields for the parent objects; each is mandatory only inside its own parameter
        /// set, so at most one is normally set.
        /// </summary>
        private ComputeSystem computeSystem;
        private TopSystem topSystem;

        #endregion Mandatory Params

        #region Non Mandatory Params

        /// <summary>
        /// Backing fields for the optional filters; ProcessUcsTask only uses one when its bit marks
        /// it bound, not when it is merely non-null.
        /// </summary>
        private string convertedEpRef;
        private string descr;
        private string dn;
        private string name;
        private string objectClassName;
        private string remoteEpRef;
        private string state;
        private string systemName;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #endregion Non Mandatory Params

        #endregion Params

        /// <summary>
        /// Returns CMDLET whatever the handle or arguments are.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.CMDLET;
        }

        /// <summary>
        /// Builds one query for all entries in cmdletArgs, for example several piped parents. Each
        /// entry becomes an AND group, and the groups are ORed. Two piped ComputeSystems with dns
        /// compute/sys-1 and compute/sys-2 give two dn-prefix conditions joined by OR, so one
        /// request returns the fsmStatus objects under both.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs,UcsControlBlock cb)
        {
            OrFilter orF = new OrFilter();
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                // Stays null for the All parameter set, so no dn-prefix condition is added for
                // that entry.
                String dnOrg = null;
                // The cast expects every entry to be built by GetCmdletArgs of this cmdlet;
                // another args type would leave args null.
                GetUcsCentralFsmStatusArgs args = cmdletArg as GetUcsCentralFsmStatusArgs;
                switch (args.ParameterSetName)
                {
                    case GetUcsCentralFsmStatusArgs.ARGS_PARAM_SET_COMPUTE_SYSTEM:
                        dnOrg = args.ComputeSystem.Dn;
                        break;
                    case GetUcsCentralFsmStatusArgs.ARGS_PARAM_SET_TOP_SYSTEM:
                        dnOrg = args.TopSystem.Dn;
                        break;
                }

                // Collects this entry's conditions; every bound scalar parameter adds an
                // exact-match test on the same-named fsmStatus property.
                AndFilter andF = new AndFilter();

                // The test depends on the bound bit, not the value, so a parameter explicitly
                // bound to an empty string still adds a condition comparing against "".
                if (args.IsBound(GetUcsCentralFsmStatusArgs.ARGS_PARAM_CONVERTED_EP_REF))
                {
                    andF.AddChild(new EqFilter()
                    {
                        Class = "fsmStatus",
                        Property = "convertedEpRef",
                        Value = args.ConvertedEpRef.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralFsmStatusArgs.ARGS_PARAM_DESCR))
                {
                    andF.AddChild(new EqFilter()
                    {
                        Class = "fsmStatus",
                        Property = "descr",
                        Value = args.Descr.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralFsmStatusArgs.ARGS_PARAM_DN))
                {
                    andF.AddChild(new EqFilter()
                    {
                        Class = "fsmStatus",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralFsmStatusArgs.ARGS_PARAM_NAME))
                {
                    andF.AddChild(new EqFilter()
                    {
                        Class = "fsmStatus",
                        Property = "name",
                        Value = args.Name.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralFsmStatusArgs.ARGS_PARAM_OBJECT_CLASS_NAME))
                {
                    andF.AddChild(new EqFilter()
                    {
                        Class = "fsmStatus",
                        Property = "objectClassName",
                        Value = args.ObjectClassName.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralFsmStatusArgs.ARGS_PARAM_REMOTE_EP_REF))
                {
                    andF.AddChild(new EqFilter()
                    {
                        Class = "fsmStatus",
                        Property = "remoteEpRef",
                        Value = args.RemoteEpRef.ToString()
                    });
                }

                // State can only hold one of the case-sensitive ValidateSet values, so this
                // compares against a known state name.
                if (args.IsBound(GetUcsCentralFsmStatusArgs.ARGS_PARAM_STATE))
                {
                    andF.AddChild(new EqFilter()
                    {
                        Class = "fsmStatus",
                        Property = "state",
                        Value = args.State.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralFsmStatusArgs.ARGS_PARAM_SYSTEM_NAME))
                {
                    andF.AddChild(new EqFilter()
                    {
                        Class = "fsmStatus",
                        Property = "systemName",
                        Value = args.SystemName.ToString()
                    });
                }

                // BoundParameters Tester
                if (args.IsBound(GetUcsCentralFsmStatusArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each non-empty key becomes an equality test on the property named by
                    // CmdletUtils.FirstCharLower(key). A null value is compared as "", and empty
                    // keys are skipped.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if(!string.IsNullOrEmpty(key))
                            andF.AddChild(new EqFilter()
                            {
                                Class = "fsmStatus",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                            });
                    }
                }

                // Limits results to descendants of the parent. Regex.Escape leaves "compute/sys-1"
                // unchanged, giving "^compute/sys-1/". The trailing slash excludes the parent
                // itself and siblings such as compute/sys-10.
                if (!string.IsNullOrEmpty(dnOrg))
                {
                    andF.AddChild(new WcardFilter()
                    {
                        Class = "fsmStatus",
                        Property = "dn",
                        Value = "^" + System.Text.RegularExpressions.Regex.Escape(dnOrg) + "/"
                    });
                }

                // The free-form Filter string is parsed against class fsmStatus and adjusted by
                // FixFilter. It then becomes one more AND member, so it narrows rather than
                // replaces the other conditions.
                if (args.IsBound(GetUcsCentralFsmStatusArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter f = CmdletUtils.ConvertToAbstractFilter(
                                        args.Filter, "fsmStatus");
                    CmdletUtils.FixFilter(f, "fsmStatus");
                    andF.AddChild(f);
                }

                // Two or more conditions go through HandleFilterMaxComponentLimit as a group, and
                // a single condition is added on its own without an AND wrapper. An entry with no
                // conditions adds nothing to the OR.
                if (andF.GetChildCount() > 1)
                {
                    orF.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andF));
                }
                else if (andF.GetChildCount() == 1)
                {
                    foreach (AbstractFilter f in andF.GetChild<AbstractFilter>())
                    {
                        orF.AddChild(f);
                    }
                }
            }
            {
                // Stays null when no entry produced any condition; the null is passed to
                // ConfigResolveClass as the filter.
                FilterFilter fF = null;
                // Mirrors the AND step: several groups are passed through
                // HandleFilterMaxComponentLimit, and a lone group is placed directly under the
                // FilterFilter.
                if (orF.GetChildCount() > 1)
                {
                    fF = new FilterFilter();
                    fF.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orF));
                }
                else if (orF.GetChildCount() == 1)
                {
                    fF = new FilterFilter();
                    foreach (AbstractFilter f in orF.GetChild<AbstractFilter>())
                    {
                        fF.AddChild(f);
                    }
                }

                {
                    // Hierarchy is read from the first entry only and applies to the whole
                    // combined query, so cmdletArgs must hold at least one entry.
                    GetUcsCentralFsmStatusArgs args = cmdletArgs[0] as GetUcsCentralFsmStatusArgs;

                    ConfigResolveClass cResolveClass =
                        MethodFactory.ConfigResolveClass(
                            hUcs,
                            "fsmStatus",
                            fF,
                            args.IsBound(GetUcsCentralFsmStatusArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                            dumpXml: cb.DumpXml
                        );
                    // The reply is processed as FsmStatus objects, with the task and control
                    // block, including the DumpXml setting, passed along.
                    CmdletUtils.HandleConfigResolveClass<FsmStatus>(task, hUcs,
                                        cResolveClass, cb);
                }
            }
        }
        /// <summary>
        /// Snapshot of one invocation's parameters. BoundParameters records which were bound, and
        /// ParameterSetName decides where the dn prefix comes from.
        /// </summary>
        protected class GetUcsCentralFsmStatusArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These names must match DefaultParameterSetName and the ParameterSetName values on
            /// the parent properties, or the switch in ProcessUcsTask matches nothing.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMPUTE_SYSTEM = "ComputeSystem";
            public const string ARGS_PARAM_SET_TOP_SYSTEM = "TopSystem";
            /// <summary>
            /// One bit per parameter, bits 0 to 12, which GetCmdletArgs ORs into BoundParameters
            /// and ProcessUcsTask tests. A new parameter needs the next unused bit, (UInt64)0x1
            /// &lt;&lt; 13, so no two flags overlap.
            /// </summary>
            public const UInt64 ARGS_PARAM_COMPUTE_SYSTEM = (UInt64)0x1 << 0;
            public const UInt64 ARGS_PARAM_TOP_SYSTEM = (UInt64)0x1 << 1;
            public const UInt64 ARGS_PARAM_CONVERTED_EP_REF = (UInt64)0x1 << 2;
            public const UInt64 ARGS_PARAM_DESCR = (UInt64)0x1 << 3;
            public const UInt64 ARGS_PARAM_DN = (UInt64)0x1 << 4;
            public const UInt64 ARGS_PARAM_NAME = (UInt64)0x1 << 5;
            public const UInt64 ARGS_PARAM_OBJECT_CLASS_NAME = (UInt64)0x1 << 6;
            public const UInt64 ARGS_PARAM_REMOTE_EP_REF = (UInt64)0x1 << 7;
            public const UInt64 ARGS_PARAM_STATE = (UInt64)0x1 << 8;
            public const UInt64 ARGS_PARAM_SYSTEM_NAME = (UInt64)0x1 << 9;
            public const UInt64 ARGS_PARAM_HIERARCHY = (UInt64)0x1 << 10;
            public const UInt64 ARGS_PARAM_FILTER = (UInt64)0x1 << 11;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (UInt64)0x1 << 12;
            public ComputeSystem ComputeSystem { get; set; }
            public TopSystem TopSystem { get; set; }
            public String ConvertedEpRef { get; set; }
            public String Descr { get; set; }
            public String Dn { get; set; }
            public String Name { get; set; }
            public String ObjectClassName { get; set; }
            public String RemoteEpRef { get; set; }
            public String State { get; set; }
            public String SystemName { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public String Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        #region Param Processing

        /// <summary>
        /// Copies only the parameters IsBound reports by name. These string names must match the
        /// property names exactly, or the value and its bit are silently dropped. The parameter set
        /// name is copied so ProcessUcsTask knows which parent supplies the dn prefix.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var args = new GetUcsCentralFsmStatusArgs();
            args.ParameterSetName = ParameterSetName;

            if (IsBound("ComputeSystem"))
            {
                args.ComputeSystem = this.computeSystem;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_COMPUTE_SYSTEM;
            }
            if (IsBound("TopSystem"))
            {
                args.TopSystem = this.topSystem;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_TOP_SYSTEM;
            }
            if (IsBound("ConvertedEpRef"))
            {
                args.ConvertedEpRef = this.convertedEpRef;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_CONVERTED_EP_REF;
            }
            if (IsBound("Descr"))
            {
                args.Descr = this.descr;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Name"))
            {
                args.Name = this.name;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("ObjectClassName"))
            {
                args.ObjectClassName = this.objectClassName;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_OBJECT_CLASS_NAME;
            }
            if (IsBound("RemoteEpRef"))
            {
                args.RemoteEpRef = this.remoteEpRef;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_REMOTE_EP_REF;
            }
            if (IsBound("State"))
            {
                args.State = this.state;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_STATE;
            }
            if (IsBound("SystemName"))
            {
                args.SystemName = this.systemName;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_SYSTEM_NAME;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralFsmStatusArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Prefers the ComputeSystem's handle, then the TopSystem's, and returns null for the All
        /// set, where neither parent is given.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (computeSystem != null && computeSystem.GetHandle() != null)
            {
                return new BaseHandle[] { computeSystem.GetHandle() };
            }
            if (topSystem != null && topSystem.GetHandle() != null)
            {
                return new BaseHandle[] { topSystem.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Passes the inherited control block cb to the static worker, which needs it for DumpXml
        /// and result handling.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        #endregion Param Processing

        #region Params VALIDATESET/PATTERN

        /// <summary>
        /// Mandatory only in the ComputeSystem set and accepts pipeline input, so piping a
        /// ComputeSystem selects that set.
        /// </summary>
        [MoPattern("computeSystem",
            "([^/]+)", "compute/sys-$1")]
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "ComputeSystem")]
        public ComputeSystem ComputeSystem
        {
            get { return this.computeSystem; }
            set { this.computeSystem = value; }
        }

        /// <summary>
        /// Mandatory only in the TopSystem set and accepts pipeline input, so piping a TopSystem
        /// selects that set.
        /// </summary>
        [MoPattern("topSystem",
            "[\\.]?", "sys")]
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "TopSystem")]
        public TopSystem TopSystem
        {
            get { return this.topSystem; }
            set { this.topSystem = value; }
        }


        /// <summary>
        /// Takes values positionally at position 1. Its minimum length of 1 rejects an empty
        /// string, unlike Dn, ObjectClassName and RemoteEpRef.
        /// </summary>
        [ValidateLength(1, 510)]
        [Parameter(Position = 1)]
        public String ConvertedEpRef
        {
            get { return this.convertedEpRef; }
            set { this.convertedEpRef = value; }
        }


        /// <summary>
        /// Allows up to 256 characters from a fixed printable set; an empty value passes and
        /// filters for an empty descr.
        /// </summary>
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        [Parameter]
        public String Descr
        {
            get { return this.descr; }
            set { this.descr = value; }
        }


        /// <summary>
        /// Up to 256 characters; matched exactly, unlike the prefix match applied to the parent dn.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public String Dn
        {
            get { return this.dn; }
            set { this.dn = value; }
        }


        /// <summary>
        /// Up to 16 letters, digits, "-", ".", ":" or "_"; an empty string is accepted.
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public String Name
        {
            get { return this.name; }
            set { this.name = value; }
        }


        /// <summary>
        /// Length 0 to 510 with no character restriction.
        /// </summary>
        [ValidateLength(0, 510)]
        [Parameter]
        public String ObjectClassName
        {
            get { return this.objectClassName; }
            set { this.objectClassName = value; }
        }


        /// <summary>
        /// Length 0 to 256 with no character restriction.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]
        public String RemoteEpRef
        {
            get { return this.remoteEpRef; }
            set { this.remoteEpRef = value; }
        }


        /// <summary>
        /// IgnoreCase = false means "Success" is rejected and only "success" is accepted.
        /// </summary>
        [ValidateSet("fail", "inProgress", "nop", "pending", "skip", "success", "throttled", 
        IgnoreCase = false)]
        [Parameter]
        public String State
        {
            get { return this.state; }
            set { this.state = value; }
        }


        /// <summary>
        /// Same character rule as Name: at most 16 letters, digits, "-", ".", ":" or "_".
        /// </summary>
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public String SystemName
        {
            get { return this.systemName; }
            set { this.systemName = value; }
        }

        /// <summary>
        /// Being bound is enough to send "true" as the hierarchy flag; ProcessUcsTask never reads
        /// the switch's value.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return this.hierarchy; }
            set { this.hierarchy = value; }
        }


        /// <summary>
        /// Not validated here; ConvertToAbstractFilter parses the string when the query is built.
        /// </summary>
        [Parameter]
        public String Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }


        /// <summary>
        /// Extra property equality tests for properties without their own parameter; keys are
        /// passed to CmdletUtils.FirstCharLower before use.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return this.xtraProperty; }
            set { this.xtraProperty = value; }
        }

        #endregion Params VALIDATESET/PATTERN
    }
}
