/*
 * Lists equipmentSwitchCapProvider managed objects from a UCS Central connection as a PowerShell
 * Get cmdlet with a single "All" parameter set. GetCmdletArgs copies each bound parameter into the
 * nested argument object and sets that parameter's bit in BoundParameters. ProcessUcs forwards to
 * the static ProcessUcsTask, which ANDs equality conditions for the bound properties, ORs the
 * branches from all argument objects and sends one ConfigResolveClass query. No parameter takes a
 * parent object, so results are never limited to a subtree and DeductUcsHandle supplies no handle.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;


    #region Get

    /// <summary>
    /// Gets MO(s) from UcsCentral of class EquipmentSwitchCapProvider
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentSwitchCapProvider", DefaultParameterSetName = "All")]
    [OutputType(typeof(EquipmentSwitchCapProvider), typeof(ManagedObject))]
    public class GetUcsCentralEquipmentSwitchCapProvider : UcsCentralConnCmdlet
    {
        #region VERB/NOUN name
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentSwitchCapProvider";
        #endregion


        #region Parameter

        #region Parameter Sets

        /// <summary>
        /// Parameter Set to reflect EquipmentSwitchCapProvider
        /// </summary>
        protected class GetUcsCentralEquipmentSwitchCapProviderArgs : UcsCmdletArgs
        {
            /// <summary>
            /// This is the only parameter set declared, so ProcessUcsTask never needs to look at
            /// ParameterSetName.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            #region Data members

            /// <summary>
            /// One bit per parameter, each a distinct power of two from 1 to 1024, so the flags
            /// combine with OR without overlapping; for example, Model, Vendor and Hierarchy bound
            /// together give 1 | 4 | 256 = 261.
            /// </summary>
            public const ulong ARGS_PARAM_MODEL = 1;
            public const ulong ARGS_PARAM_REVISION = 2;
            public const ulong ARGS_PARAM_VENDOR = 4;
            public const ulong ARGS_PARAM_DEPRECATED = 8;
            public const ulong ARGS_PARAM_DN = 16;
            public const ulong ARGS_PARAM_GENCOUNT = 32;
            public const ulong ARGS_PARAM_MGMT_PLANE_VER = 64;
            public const ulong ARGS_PARAM_PROM_CARD_TYPE = 128;
            public const ulong ARGS_PARAM_HIERARCHY = 256;
            public const ulong ARGS_PARAM_FILTER = 512;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1024;


            #endregion


            #region Arg methods

            public string Model { get; set; }
            public string Revision { get; set; }
            public string Vendor { get; set; }
            public string Deprecated { get; set; }
            public string Dn { get; set; }
            /// <summary>
            /// Gencount and PromCardType are value types that read 0 when not given, so only their
            /// BoundParameters bit tells an unset value apart from an explicit 0.
            /// </summary>
            public uint Gencount { get; set; }
            public string MgmtPlaneVer { get; set; }
            public ushort PromCardType { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
            #endregion
        }

     #endregion


        /// <summary>
        /// Model, Revision and Vendor bind by positions 1, 2 and 3, so three bare arguments fill
        /// them in that order. Each must be 1 to 510 characters, so an empty string is rejected
        /// here, whereas Dn and MgmtPlaneVer allow length 0.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public string Model { get; set; }


        [Parameter(Position = 2)]
        [ValidateLength(1, 510)]
        public string Revision { get; set; }


        [Parameter(Position = 3)]
        [ValidateLength(1, 510)]
        public string Vendor { get; set; }


        /// <summary>
        /// The check is case-sensitive, so only the four lowercase words pass, and the word is sent
        /// exactly as written as the deprecated value.
        /// </summary>
        [Parameter()]
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        public string Deprecated { get; set; }


        [Parameter()]
        [ValidateLength(0, 256)]
        public string Dn { get; set; }


        [Parameter()]
        public uint Gencount { get; set; }


        [Parameter()]
        [ValidateLength(0, 510)]
        public string MgmtPlaneVer { get; set; }


        [Parameter()]
        public ushort PromCardType { get; set; }


        /// <summary>
        /// Hierarchy sets no condition; it only chooses the "true" or "false" string that
        /// ConfigResolveClass receives.
        /// </summary>
        [Parameter()]
        public SwitchParameter Hierarchy { get; set; }


        [Parameter()]
        public string Filter { get; set; }


        [Parameter()]
        public Hashtable XtraProperty { get; set; }

        #endregion


        #region Constructor

        #endregion


        #region Cmdlet overrides

        #region ProcessUcsCheck

        /// <summary>
        /// ProcessUcsCheck cmdlet method to determine Ucs Operational Mode
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            // The Ucs task type is returned for every handle and argument object.
            return Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType.Ucs;
        }
        #endregion // ProcessUcsCheck


        #region Process Task

        /// <summary>
        /// Method for UcsCommon based tasks (Ucs and UcsCentral)
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each argument object contributes at most one OR branch, and an object with nothing
            // bound contributes none.
            var orOperator = new OrFilter();
            foreach (var arg in cmdletArgs)
            {
                var commandArgs = arg as GetUcsCentralEquipmentSwitchCapProviderArgs;
                var andChild = new AndFilter();
                // Conditions are added in alphabetical property order, which differs from the
                // order GetCmdletArgs copies them in; all the bound conditions must hold together.
                if (commandArgs.IsBound(GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_DEPRECATED))
                {
                    andChild.AddChild(new EqFilter { Class="equipmentSwitchCapProvider", Property = "deprecated", Value = commandArgs.Deprecated.ToString() });
                }
                if (commandArgs.IsBound(GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_DN))
                {
                    andChild.AddChild(new EqFilter { Class="equipmentSwitchCapProvider", Property = "dn", Value = commandArgs.Dn.ToString() });
                }
                if (commandArgs.IsBound(GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_GENCOUNT))
                {
                    // uint.ToString gives decimal digits, so 42 becomes gencount == "42", and a
                    // bound 0 still produces gencount == "0".
                    andChild.AddChild(new EqFilter { Class="equipmentSwitchCapProvider", Property = "gencount", Value = commandArgs.Gencount.ToString() });
                }
                if (commandArgs.IsBound(GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER))
                {
                    andChild.AddChild(new EqFilter { Class="equipmentSwitchCapProvider", Property = "mgmtPlaneVer", Value = commandArgs.MgmtPlaneVer.ToString() });
                }
                if (commandArgs.IsBound(GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_MODEL))
                {
                    andChild.AddChild(new EqFilter { Class="equipmentSwitchCapProvider", Property = "model", Value = commandArgs.Model.ToString() });
                }
                if (commandArgs.IsBound(GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE))
                {
                    andChild.AddChild(new EqFilter { Class="equipmentSwitchCapProvider", Property = "promCardType", Value = commandArgs.PromCardType.ToString() });
                }
                if (commandArgs.IsBound(GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_REVISION))
                {
                    andChild.AddChild(new EqFilter { Class="equipmentSwitchCapProvider", Property = "revision", Value = commandArgs.Revision.ToString() });
                }
                if (commandArgs.IsBound(GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_VENDOR))
                {
                    andChild.AddChild(new EqFilter { Class="equipmentSwitchCapProvider", Property = "vendor", Value = commandArgs.Vendor.ToString() });
                }
                if (commandArgs.IsBound(GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Extra properties each become one equality condition: empty keys are skipped,
                    // key names go through CmdletUtils.FirstCharLower, and a null value is sent as
                    // an empty string.
                    foreach (string xtraProp in commandArgs.XtraProperty.Keys)
                    {
                        if(!string.IsNullOrEmpty(xtraProp))
                        {
                          andChild.AddChild(new EqFilter { Class="equipmentSwitchCapProvider", Property = CmdletUtils.FirstCharLower(xtraProp), Value = (commandArgs.XtraProperty[xtraProp] == null) ? "" : commandArgs.XtraProperty[xtraProp].ToString() });
                        }
                    }
                }
                // The filter string is parsed for this class and adjusted by FixFilter, then
                // joined to the AND as one more child rather than replacing the property
                // conditions.
                if (commandArgs.IsBound(GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = (AbstractFilter)CmdletUtils.ConvertToAbstractFilter(commandArgs.Filter, "equipmentSwitchCapProvider");
                    CmdletUtils.FixFilter(filter, "equipmentSwitchCapProvider");
                    andChild.AddChild(filter);
                }
                // Two or more conditions pass through HandleFilterMaxComponentLimit before joining
                // the OR, a single condition joins unwrapped, and none joins nothing. For example,
                // Model plus Vendor forms a two-child AND, while Model alone is added as its
                // EqFilter.
                if (andChild.GetChildCount() > 1)
                {
                    orOperator.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andChild));
                }
                else if (andChild.GetChildCount() == 1)
                {
                    foreach (AbstractFilter andOpr in andChild.GetChild<AbstractFilter>())
                    {
                        orOperator.AddChild(andOpr);
                    }
                }
            }
            // With no branches, filterFilter stays null and is passed that way. Several branches
            // go through HandleFilterMaxComponentLimit first, and a single branch is placed
            // directly in the FilterFilter.
            FilterFilter filterFilter = null;
            if (orOperator.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orOperator));
            }
            else if (orOperator.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter andOpr in orOperator.GetChild<AbstractFilter>())
                {
                    filterFilter.AddChild(andOpr);
                }
            }
            // Hierarchy is read only from the first argument object, and from its bound flag
            // rather than from the switch value.
            var args = cmdletArgs[0] as GetUcsCentralEquipmentSwitchCapProviderArgs;
            {
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "equipmentSwitchCapProvider", filterFilter, ((args.IsBound(GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false"), cb.DumpXml);
                // The query result is handled with EquipmentSwitchCapProvider as the result type.
                CmdletUtils.HandleConfigResolveClass<EquipmentSwitchCapProvider>(task, hUcs, cResolveClass, cb);
            }
        }
        #endregion // ProcessUcsTask


        #region GetCmdletArgs

        /// <summary>
        /// Method to retrieve arguments passed for get parameter sets
        /// </summary>
        protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(Calranex.Ucs.Core.BaseHandle hUcs)
        {
            var cmdletArgs = new GetUcsCentralEquipmentSwitchCapProviderArgs();
            // Every parameter is checked by name through IsBound, so each name string here must
            // match the cmdlet property that the block reads.
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("Model"))
            {
                cmdletArgs.Model = this.Model;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if (this.IsBound("Revision"))
            {
                cmdletArgs.Revision = this.Revision;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_REVISION;
            }
            if (this.IsBound("Vendor"))
            {
                cmdletArgs.Vendor = this.Vendor;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            if (this.IsBound("Deprecated"))
            {
                cmdletArgs.Deprecated = this.Deprecated;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            if (this.IsBound("Dn"))
            {
                cmdletArgs.Dn = this.Dn;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Gencount"))
            {
                cmdletArgs.Gencount = this.Gencount;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            if (this.IsBound("MgmtPlaneVer"))
            {
                cmdletArgs.MgmtPlaneVer = this.MgmtPlaneVer;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            if (this.IsBound("PromCardType"))
            {
                cmdletArgs.PromCardType = this.PromCardType;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE;
            }
            if (this.IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = this.Hierarchy;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                cmdletArgs.Filter = this.Filter;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = this.XtraProperty;
                cmdletArgs.BoundParameters = cmdletArgs.BoundParameters | GetUcsCentralEquipmentSwitchCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }
        #endregion // GetCmdletArgs


        #region DeductUcsHandle

        protected override Calranex.Ucs.Core.BaseHandle[]  DeductUcsHandle()
        {
           // No parameter holds a managed object, so there is no handle to take and null is
           // returned.
           return null;
        }

        #endregion // DeductUcsHandle

        #region ProcessUCS

        protected override void ProcessUcs(UcsTask task, Calranex.Ucs.Core.BaseHandle hUcs, params Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            // The call forwards to the static worker with this instance's control block cb.
            GetUcsCentralEquipmentSwitchCapProvider.ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
        #endregion // ProcessUCS

        #endregion // Cmdlet overrides
    }
    #endregion // Get
}
