/*
 * Implements a PowerShell Get cmdlet that queries objects of class equipmentServerUnitCapProvider,
 * optionally narrowed by property values. The public parameter properties store values in private
 * fields. GetCmdletArgs copies every bound value into a
 * GetUcsCentralEquipmentServerUnitCapProviderArgs object and records it in a BoundParameters bit
 * mask. ProcessUcs hands one or more of those argument objects to ProcessUcsTask. That method
 * turns each object's bound values into an AND of equality filters and ORs the groups together. It
 * then issues a ConfigResolveClass request with the combined filter and passes the response to
 * CmdletUtils.HandleConfigResolveClass.
 */
using System;
using Calranex.Ucs.Core;
using Calranex.UcsCentral;
using Calranex.Ucs.Core.Cmdlets;
using System.Collections;
using System.Management;
using System.Management.Automation;

namespace Calranex.UcsCentral.Cmdlets {
    /// <summary>
    /// <para>Cmdlet to perform Get operation on EquipmentServerUnitCapProvider </para>
    /// </summary>
    [CmdletAttribute(VerbsCommon.Get, "UcsCentralEquipmentServerUnitCapProvider", DefaultParameterSetName = "All")]
    [OutputType(typeof(EquipmentServerUnitCapProvider))]
    [OutputType(typeof(Calranex.Ucs.Core.ManagedObject))]
    public class GetUcsCentralEquipmentServerUnitCapProvider : UcsCentralConnCmdlet
    {
        #region Command Name
        /// <summary>
        /// Verb and noun matching the CmdletAttribute on the class.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentServerUnitCapProvider";
        #endregion
        #region Instance members

        #region Cmdlet Parameters
        /// <summary>
        /// Backing fields for the parameters. The numeric fields default to 0 when unset, so a
        /// value alone can't tell "not given" from "given as 0". The bound checks in GetCmdletArgs
        /// and ProcessUcsTask make that distinction.
        /// </summary>
        private string model;
        private string revision;
        private string vendor;
        private string deprecated;
        private string dn;
        private uint gencount;
        private ushort maxLocalDisks;
        private string mgmtPlaneVer;
        private ushort promCardType;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// Model, Revision and Vendor can be given by position 1, 2 and 3. ValidateLength(1, 510)
        /// rejects an empty string for each of them.
        /// </summary>
        [Parameter(Position = 1 )]
        [ValidateLength(1, 510)]
        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        [Parameter(Position = 2 )]
        [ValidateLength(1, 510)]
        public string Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        [Parameter(Position = 3 )]
        [ValidateLength(1, 510)]
        public string Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }

        /// <summary>
        /// IgnoreCase = false accepts only the four lowercase spellings, so "True" fails
        /// validation. The accepted string is later sent unchanged as the filter value.
        /// </summary>
        [Parameter()]
        [ValidateSet("false","no","true","yes",IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string Deprecated
        {
            get { return deprecated; }
            set { deprecated = value; }
        }

        /// <summary>
        /// Unlike Model, Dn accepts an empty string because its minimum length is 0.
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// uint parameter. A bound value of 0 still produces a "gencount" filter with value "0".
        /// </summary>
        [Parameter()]
        public uint Gencount
        {
            get { return gencount; }
            set { gencount = value; }
        }

        [Parameter()]
        public ushort MaxLocalDisks
        {
            get { return maxLocalDisks; }
            set { maxLocalDisks = value; }
        }

        [Parameter()]
        [ValidateLength(0, 510)]
        public string MgmtPlaneVer
        {
            get { return mgmtPlaneVer; }
            set { mgmtPlaneVer = value; }
        }

        [Parameter()]
        public ushort PromCardType
        {
            get { return promCardType; }
            set { promCardType = value; }
        }

        /// <summary>
        /// Only whether this switch is bound is checked later, not its value, when the hierarchy
        /// flag of the request is chosen.
        /// </summary>
        [Parameter()]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Free-form filter text, which ProcessUcsTask parses with
        /// CmdletUtils.ConvertToAbstractFilter and ANDs with the other conditions.
        /// </summary>
        [Parameter()]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Arbitrary property/value pairs for equality filters on properties that have no dedicated
        /// parameter.
        /// </summary>
        [Parameter()]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }

        #endregion

        #endregion

        #region Constructor
        public GetUcsCentralEquipmentServerUnitCapProvider() : base()
        {
          
        }
        #endregion


        #region Cmdlet Overrides

        /// <summary>
        /// Whatever the arguments, the task type is always ucsConfigResolveClass, a class-wide
        /// query whose filtering is built in ProcessUcsTask.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ucsConfigResolveClass;
        }

        #endregion

        //
        // This function creates a list of udm filters that are going to be applied
        // on the class EquipmentServerUnitCapProvider
        //
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs,
                                             UcsCmdletArgs[] cmdletArgs,
                                             UcsControlBlock cb)
        {
            // Collects one entry per argument object: either that object's AND group or its single
            // condition. Argument objects with no conditions add nothing.
            OrFilter orFilter = new OrFilter();
            GetUcsCentralEquipmentServerUnitCapProviderArgs parms;
            AndFilter AndFilter;
            AbstractFilter absFilter;

            foreach (UcsCmdletArgs args in cmdletArgs)
            {
                // Each element is expected to be the argument type built by GetCmdletArgs, whose
                // bound bits drive all the checks below.
                parms = args as GetUcsCentralEquipmentServerUnitCapProviderArgs;
                AndFilter = new AndFilter();


                // Each IsBound check tests the object's BoundParameters bit for that parameter, so
                // only parameters the caller supplied become conditions. The conditions are added
                // in alphabetical order of property name, not declaration order.
                if (parms.IsBound(GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_DEPRECATED))
                {
                    AndFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentServerUnitCapProvider",
                        Property = "deprecated",
                        Value = parms.Deprecated.ToString()
                    });
                }


                if (parms.IsBound(GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_DN))
                {
                    AndFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentServerUnitCapProvider",
                        Property = "dn",
                        Value = parms.Dn.ToString()
                    });
                }


                // For the numeric properties the value goes through ToString, so a Gencount of 42
                // becomes the string "42".
                if (parms.IsBound(GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_GENCOUNT))
                {
                    AndFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentServerUnitCapProvider",
                        Property = "gencount",
                        Value = parms.Gencount.ToString()
                    });
                }


                if (parms.IsBound(GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_MAX_LOCAL_DISKS))
                {
                    AndFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentServerUnitCapProvider",
                        Property = "maxLocalDisks",
                        Value = parms.MaxLocalDisks.ToString()
                    });
                }


                if (parms.IsBound(GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER))
                {
                    AndFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentServerUnitCapProvider",
                        Property = "mgmtPlaneVer",
                        Value = parms.MgmtPlaneVer.ToString()
                    });
                }


                if (parms.IsBound(GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_MODEL))
                {
                    AndFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentServerUnitCapProvider",
                        Property = "model",
                        Value = parms.Model.ToString()
                    });
                }


                if (parms.IsBound(GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE))
                {
                    AndFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentServerUnitCapProvider",
                        Property = "promCardType",
                        Value = parms.PromCardType.ToString()
                    });
                }


                if (parms.IsBound(GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_REVISION))
                {
                    AndFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentServerUnitCapProvider",
                        Property = "revision",
                        Value = parms.Revision.ToString()
                    });
                }


                if (parms.IsBound(GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_VENDOR))
                {
                    AndFilter.AddChild(new EqFilter()
                    {
                        Class = "equipmentServerUnitCapProvider",
                        Property = "vendor",
                        Value = parms.Vendor.ToString()
                    });
                }

                // Adds one equality condition per hashtable entry on the same class, alongside the
                // named parameters.
                if (parms.IsBound(GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in parms.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped rather than producing a filter with no
                        // property name.
                        if (String.IsNullOrEmpty(key))
                            continue;
                        // The key goes through CmdletUtils.FirstCharLower to form the property
                        // name. A null value becomes an empty string instead of throwing on
                        // ToString.
                        AndFilter.AddChild(new EqFilter()
                        {
                            Class = "equipmentServerUnitCapProvider",
                            Property = CmdletUtils.FirstCharLower(key),
                            Value = parms.XtraProperty[key] == null ? "" : parms.XtraProperty[key].ToString()
                        });
                    }
                }

                if (parms.IsBound(GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_FILTER))
                {
                    // The parsed filter is adjusted by CmdletUtils.FixFilter for this class and
                    // then added as one more child of the AND group.
                    absFilter = CmdletUtils.ConvertToAbstractFilter(parms.Filter, "equipmentServerUnitCapProvider");
                    CmdletUtils.FixFilter(absFilter, "equipmentServerUnitCapProvider");
                    AndFilter.AddChild(absFilter);
                }

                //If the filter has more than one filter then put them in a Or filter
                if (AndFilter.GetChildCount() > 1)
                {
                    // With two or more conditions, the AND group goes through
                    // CmdletUtils.HandleFilterMaxComponentLimit before joining the OR. For
                    // example, binding Model and Vendor gives a two-child AND.
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, AndFilter));
                }
                else if (AndFilter.GetChildCount() == 1)
                {
                    // A lone condition is moved straight into the OR, with no AND wrapper around
                    // it.
                    foreach (AbstractFilter filterChild in AndFilter.GetChild<AbstractFilter>())
                        orFilter.AddChild(filterChild);
                }

            }
            // Stays null when no argument object produced a condition, so the query then has no
            // filter.
            FilterFilter Filter = null;
            // The same collapse applied to the OR. Two argument objects with one condition each
            // give an OR of two children under a FilterFilter, while a single entry is placed
            // directly under the FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                Filter = new FilterFilter();
                Filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                Filter = new FilterFilter();
                foreach (AbstractFilter filterChild in orFilter.GetChild<AbstractFilter>())
                    Filter.AddChild(filterChild);
            }


            // Only the first argument object decides the hierarchy flag, sending "true" when its
            // Hierarchy bit is set. This line assumes the array has at least one element.
            GetUcsCentralEquipmentServerUnitCapProviderArgs cArgs = cmdletArgs[0] as GetUcsCentralEquipmentServerUnitCapProviderArgs;
            // Builds the class query for equipmentServerUnitCapProvider with the combined filter,
            // the hierarchy flag and the control block's DumpXml setting.
            ConfigResolveClass c = MethodFactory.ConfigResolveClass(hUcs, "equipmentServerUnitCapProvider",
                                                                    Filter, cArgs.IsBound(GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // Response processing is left to the shared helper, typed to
            // EquipmentServerUnitCapProvider.
            CmdletUtils.HandleConfigResolveClass<EquipmentServerUnitCapProvider>(task, hUcs, c, cb);

        }

        #region Helper class
        /// <summary>
        /// Carries one invocation's parameter values, plus the BoundParameters mask that records
        /// which of them were actually supplied.
        /// </summary>
        protected class GetUcsCentralEquipmentServerUnitCapProviderArgs : UcsCmdletArgs
        {
            #region Parameter set information
            public const string ARGS_PARAM_SET_ALL = "All";
            #endregion

            #region Cmdlet Parameters
            /// <summary>
            /// Each constant is a distinct power of two, so the flags combine without overlap.
            /// Binding Model (1) and Vendor (4) gives BoundParameters 5, and IsBound can then test
            /// each bit separately.
            /// </summary>
            public const ulong ARGS_PARAM_MODEL = 1;
            public const ulong ARGS_PARAM_REVISION = 2;
            public const ulong ARGS_PARAM_VENDOR = 4;
            public const ulong ARGS_PARAM_DEPRECATED = 8;
            public const ulong ARGS_PARAM_DN = 16;
            public const ulong ARGS_PARAM_GENCOUNT = 32;
            public const ulong ARGS_PARAM_MAX_LOCAL_DISKS = 64;
            public const ulong ARGS_PARAM_MGMT_PLANE_VER = 128;
            public const ulong ARGS_PARAM_PROM_CARD_TYPE = 256;
            public const ulong ARGS_PARAM_HIERARCHY = 512;
            public const ulong ARGS_PARAM_FILTER = 1024;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 2048;
            /// <summary>
            /// Properties mirror the cmdlet parameters. They are set only for parameters that
            /// GetCmdletArgs found bound.
            /// </summary>
            public string Model
            {
                 get ; set;
            }
            public string Revision
            {
                 get ; set;
            }
            public string Vendor
            {
                 get ; set;
            }
            public string Deprecated
            {
                 get ; set;
            }
            public string Dn
            {
                 get ; set;
            }
            public uint Gencount
            {
                 get ; set;
            }
            public ushort MaxLocalDisks
            {
                 get ; set;
            }
            public string MgmtPlaneVer
            {
                 get ; set;
            }
            public ushort PromCardType
            {
                 get ; set;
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
                 get ; set;
            }
            #endregion
        }
        #endregion

        #region FENVEZO Handle

        /// <summary>
        /// Copies each bound cmdlet parameter into a new argument object and ORs its flag into
        /// BoundParameters. Unbound parameters leave both the property and the bit at their
        /// defaults.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(
                       BaseHandle hUcs)
        {
            GetUcsCentralEquipmentServerUnitCapProviderArgs args = new GetUcsCentralEquipmentServerUnitCapProviderArgs();
            // The active parameter set name is carried over along with the values.
            args.ParameterSetName = base.ParameterSetName;
            if (base.IsBound("Model"))
            {
                args.Model = this.model;
                // OR-assignment keeps flags set by earlier blocks. For example, Model then
                // Revision leaves BoundParameters at 3.
                args.BoundParameters |= GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_MODEL;
            }

            if (base.IsBound("Revision"))
            {
                args.Revision = this.revision;
                args.BoundParameters |= GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_REVISION;
            }

            if (base.IsBound("Vendor"))
            {
                args.Vendor = this.vendor;
                args.BoundParameters |= GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_VENDOR;
            }

            if (base.IsBound("Deprecated"))
            {
                args.Deprecated = this.deprecated;
                args.BoundParameters |= GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }

            if (base.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_DN;
            }

            if (base.IsBound("Gencount"))
            {
                args.Gencount = this.gencount;
                args.BoundParameters |= GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }

            if (base.IsBound("MaxLocalDisks"))
            {
                args.MaxLocalDisks = this.maxLocalDisks;
                args.BoundParameters |= GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_MAX_LOCAL_DISKS;
            }

            if (base.IsBound("MgmtPlaneVer"))
            {
                args.MgmtPlaneVer = this.mgmtPlaneVer;
                args.BoundParameters |= GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }

            if (base.IsBound("PromCardType"))
            {
                args.PromCardType = this.promCardType;
                args.BoundParameters |= GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE;
            }

            // Only the fact that Hierarchy was bound is recorded here, and ProcessUcsTask reads
            // only that bit.
            if (base.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }

            if (base.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_FILTER;
            }

            // The Hashtable reference itself is stored, so the argument object and the cmdlet
            // point to the same table.
            if (base.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentServerUnitCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Returns null instead of an array of handles.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask. It adds the control block cb, an inherited member
        /// that ProcessUcsTask reads for DumpXml and passes to the response handler.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs,
                                           params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
    }
}
