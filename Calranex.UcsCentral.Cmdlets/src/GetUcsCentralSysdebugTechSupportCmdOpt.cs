/*
 * Defines a PowerShell Get cmdlet that reads sysdebugTechSupportCmdOpt objects from a UCS Central
 * connection, narrowed by whichever parameters the caller binds. GetCmdletArgs copies every bound
 * parameter into a GetUcsCentralSysdebugTechSupportCmdOptArgs object and sets that parameter's bit
 * in BoundParameters. DeductUcsHandle takes the connection handle from a piped parent object when
 * one carries a handle. ProcessUcs hands the collected argument sets to ProcessUcsTask. That
 * method ANDs each set's conditions, ORs the sets together, wraps the result in a FilterFilter and
 * sends a single ConfigResolveClass request, reading Hierarchy only from the first set.
 */
using System;
using System.Management.Automation;
using System.Text.RegularExpressions;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets 
{
    /// <summary>
    /// Retrieves specified <c>SysdebugTechSupportCmdOpt</c> instances (only instances that match all specified parameters are retrieved).
    /// </summary>
    [Cmdlet(VerbsCommon.Get, GetUcsCentralSysdebugTechSupportCmdOpt.NOUN, DefaultParameterSetName = "All")]
    [OutputType(typeof(SysdebugTechSupportCmdOpt), typeof(ManagedObject))]
    public class GetUcsCentralSysdebugTechSupportCmdOpt : UcsCentralConnCmdlet 
    {
        private const string VERB = "Get";
        /// <summary>
        /// Used as the noun in the Cmdlet attribute, so PowerShell exposes the command as
        /// Get-UcsCentralSysdebugTechSupportCmdOpt.
        /// </summary>
        private const string NOUN = "UcsCentralSysdebugTechSupportCmdOpt";

        /// <summary>
        /// The three parent-object fields are filled only through their own parameter sets, so at
        /// most one of them is set for a given invocation; with the default "All" set all three
        /// stay null.
        /// </summary>
        private SysdebugTechSupport sysdebugTechSupport;
        private SysdebugTechSupportOp sysdebugTechSupportOp;
        private SysdebugTechSupportOperation sysdebugTechSupportOperation;
        /// <summary>
        /// The ushort id fields hold 0 when unbound, and every ValidateRange on them starts at 1,
        /// so 0 is never a bound value; GetCmdletArgs still checks IsBound rather than relying on
        /// that.
        /// </summary>
        private ushort cartridgeGARVILIAId;
        private string chassisCartridgeId;
        private string chassisGarviliaId;
        private ushort chassisId;
        private string chassisIomId;
        private string garviliaAdapterId;
        private string commandOptions;
        private string dn;
        private ushort fabExtId;
        private string isExcludeData;
        private string majorOptType;
        private string rackServerAdapterId;
        private ushort rackServerId;
        private string scope;
        private string serverIdList;
        /// <summary>
        /// Hierarchy is not a match condition; it only switches the inHierarchical argument of the
        /// final ConfigResolveClass call.
        /// </summary>
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        #region Cmdlet Parameters

        /// <summary>
        /// Mandatory and pipeline-bound within its own parameter set, so piping a
        /// SysdebugTechSupport object selects this set, and its Dn later limits results to objects
        /// beneath it.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "SysdebugTechSupport")]
        public SysdebugTechSupport SysdebugTechSupport
        {
            get
            {
                return sysdebugTechSupport;
            }
            set
            {
                sysdebugTechSupport = value;
            }
        }
    
        /// <summary>
        /// Same pattern as SysdebugTechSupport: piping this parent type selects the
        /// "SysdebugTechSupportOp" set, whose Dn then becomes the prefix for child lookups.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "SysdebugTechSupportOp")]
        public SysdebugTechSupportOp SysdebugTechSupportOp
        {
            get
            {
                return sysdebugTechSupportOp;
            }
            set
            {
                sysdebugTechSupportOp = value;
            }
        }
    
        /// <summary>
        /// Third pipeline parent type, selecting the "SysdebugTechSupportOperation" parameter set
        /// and supplying the Dn used as the result prefix.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "SysdebugTechSupportOperation")]
        public SysdebugTechSupportOperation SysdebugTechSupportOperation
        {
            get
            {
                return sysdebugTechSupportOperation;
            }
            set
            {
                sysdebugTechSupportOperation = value;
            }
        }
    
        /// <summary>
        /// ValidateRange(1,2) rejects any other number at binding time; the accepted value is sent
        /// as its decimal text, e.g. 2 becomes "2".
        /// </summary>
        [Parameter]
        [ValidateRange(1,2)]
        public ushort CartridgeGARVILIAId
        {
            get
            {
                return cartridgeGARVILIAId;
            }
            set
            {
                cartridgeGARVILIAId = value;
            }
        }
    
        /// <summary>
        /// Declared as a string, not a number, so its UcsValidate attribute can accept the listed
        /// range as well as "all"; whatever string is held is sent unchanged as the equality value.
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] { "0-8" }, new string[] { "all" }, new string[] { })]
        public string ChassisCartridgeId
        {
            get
            {
                return chassisCartridgeId;
            }
            set
            {
                chassisCartridgeId = value;
            }
        }
    
        [Parameter]
        [UcsValidate(new string[] { "0-8" }, new string[] { "all" }, new string[] { })]
        public string ChassisGarviliaId
        {
            get
            {
                return chassisGarviliaId;
            }
            set
            {
                chassisGarviliaId = value;
            }
        }
    
        [Parameter]
        [ValidateRange(1,255)]
        public ushort ChassisId
        {
            get
            {
                return chassisId;
            }
            set
            {
                chassisId = value;
            }
        }
    
        /// <summary>
        /// Like ChassisCartridgeId but its UcsValidate range is "0-2"; the string is compared by
        /// exact equality on chassisIomId.
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] { "0-2" }, new string[] { "all" }, new string[] { })]
        public string ChassisIomId
        {
            get
            {
                return chassisIomId;
            }
            set
            {
                chassisIomId = value;
            }
        }
    
        [Parameter]
        [UcsValidate(new string[] { "0-8" }, new string[] { "all" }, new string[] { })]
        public string GarviliaAdapterId
        {
            get
            {
                return garviliaAdapterId;
            }
            set
            {
                garviliaAdapterId = value;
            }
        }
    
        /// <summary>
        /// IgnoreCase = false means the caller must use exactly the listed casing, e.g. "none"
        /// passes while "None" is rejected before the cmdlet body runs.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "defaultValue",
            "none",
            "fenvezo-exclude-commands",
            IgnoreCase = false
        )]
        public string CommandOptions
        {
            get
            {
                return commandOptions;
            }
            set
            {
                commandOptions = value;
            }
        }
    
        /// <summary>
        /// ValidateLength(0,256) lets an empty string through; this Dn is matched by exact
        /// equality, unlike the prefix match built from a piped parent's Dn, and both conditions
        /// must hold when both exist.
        /// </summary>
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn
        {
            get
            {
                return dn;
            }
            set
            {
                dn = value;
            }
        }
    
        /// <summary>
        /// Range 1 to 255, the same limits as ChassisId and RackServerId; sent as decimal text on
        /// fabExtId.
        /// </summary>
        [Parameter]
        [ValidateRange(1,255)]
        public ushort FabExtId
        {
            get
            {
                return fabExtId;
            }
            set
            {
                fabExtId = value;
            }
        }
    
        /// <summary>
        /// The property stays a string, and ProcessUcsTask sends whatever string it holds as the
        /// isExcludeData equality value; ValidateSet with IgnoreCase = false limits binding to the
        /// four listed spellings.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "false",
            "no",
            "true",
            "yes",
            IgnoreCase = false
        )]
        [Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
        public string IsExcludeData
        {
            get
            {
                return isExcludeData;
            }
            set
            {
                isExcludeData = value;
            }
        }
    
        /// <summary>
        /// Exact-case set of six values; the chosen string becomes an equality condition on
        /// majorOptType.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "chassis",
            "fex",
            "server",
            "server-memory",
            "fenvezo",
            "fenvezo-mgmt",
            IgnoreCase = false
        )]
        public string MajorOptType
        {
            get
            {
                return majorOptType;
            }
            set
            {
                majorOptType = value;
            }
        }
    
        [Parameter]
        [UcsValidate(new string[] { "0-8" }, new string[] { "all" }, new string[] { })]
        public string RackServerAdapterId
        {
            get
            {
                return rackServerAdapterId;
            }
            set
            {
                rackServerAdapterId = value;
            }
        }
    
        [Parameter]
        [ValidateRange(1,255)]
        public ushort RackServerId
        {
            get
            {
                return rackServerId;
            }
            set
            {
                rackServerId = value;
            }
        }
    
        /// <summary>
        /// Exact-case set; note that "all" is matched literally against the scope property like any
        /// other listed value, not treated as a wildcard by this code.
        /// </summary>
        [Parameter]
        [ValidateSet(
            "all",
            "defaultValue",
            "identifier-mgr",
            "mgmt-controller",
            "operation-mgr",
            "policy-mgr",
            "resource-mgr",
            "service-reg",
            "stats-mgr",
            "storage-broker",
            IgnoreCase = false
        )]
        public string Scope
        {
            get
            {
                return scope;
            }
            set
            {
                scope = value;
            }
        }
    
        /// <summary>
        /// Up to 510 characters; the whole string is compared by equality against serverIdList, so
        /// the caller's list must match the stored text exactly, element order included.
        /// </summary>
        [Parameter]
        [ValidateLength(0,510)]
        public string ServerIdList
        {
            get
            {
                return serverIdList;
            }
            set
            {
                serverIdList = value;
            }
        }
    
        /// <summary>
        /// Only the copy in the first argument set is read when the request is built, so with
        /// several pipeline inputs the first one decides Hierarchy for all.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get
            {
                return hierarchy;
            }
            set
            {
                hierarchy = value;
            }
        }
        /// <summary>
        /// Free-form filter text, converted by CmdletUtils.ConvertToAbstractFilter for class
        /// sysdebugTechSupportCmdOpt and ANDed with the other conditions.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
            }
        }

        /// <summary>
        /// Each non-empty key becomes an extra equality condition on the property named by the key
        /// with its first character lowered; a null value is matched as an empty string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get
            {
                return xtraProperty;
            }
            set
            {
                xtraProperty = value;
            }
        }

        #endregion

        /// <summary>
        /// Returns Bulk whatever the handle or arguments, which fits ProcessUcs receiving an array
        /// of argument sets rather than a single one.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Bulk;
        }
        
        /// <summary>
        /// Builds the per-input argument object by copying each parameter only when PowerShell
        /// reports it bound, and ORing its bit into BoundParameters. Example: binding ChassisId and
        /// Scope gives 64 | 65536 = 65600, and ProcessUcsTask then adds exactly those two equality
        /// conditions. Without the IsBound checks, unbound ushort ids would travel as 0 and could
        /// not be told apart from a chosen value.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralSysdebugTechSupportCmdOptArgs cmdletArgs = new GetUcsCentralSysdebugTechSupportCmdOptArgs();
            // The set name is kept so ProcessUcsTask knows which of the three parent objects, if
            // any, supplies the Dn prefix.
            cmdletArgs.ParameterSetName = ParameterSetName;
            if (IsBound("SysdebugTechSupport"))
            {
                cmdletArgs.SysdebugTechSupport = sysdebugTechSupport;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_SYSDEBUG_TECH_SUPPORT;
            }
            if (IsBound("SysdebugTechSupportOp"))
            {
                cmdletArgs.SysdebugTechSupportOp = sysdebugTechSupportOp;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_SYSDEBUG_TECH_SUPPORT_OP;
            }
            if (IsBound("SysdebugTechSupportOperation"))
            {
                cmdletArgs.SysdebugTechSupportOperation = sysdebugTechSupportOperation;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_SYSDEBUG_TECH_SUPPORT_OPERATION;
            }
            if (IsBound("CartridgeGARVILIAId"))
            {
                cmdletArgs.CartridgeGARVILIAId = cartridgeGARVILIAId;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_CARTRIDGE_CIMCID;
            }
            if (IsBound("ChassisCartridgeId"))
            {
                cmdletArgs.ChassisCartridgeId = chassisCartridgeId;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_CHASSIS_CARTRIDGE_ID;
            }
            if (IsBound("ChassisGarviliaId"))
            {
                cmdletArgs.ChassisGarviliaId = chassisGarviliaId;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_CHASSIS_GARVILIA_ID;
            }
            if (IsBound("ChassisId"))
            {
                cmdletArgs.ChassisId = chassisId;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_CHASSIS_ID;
            }
            if (IsBound("ChassisIomId"))
            {
                cmdletArgs.ChassisIomId = chassisIomId;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_CHASSIS_IOM_ID;
            }
            if (IsBound("GarviliaAdapterId"))
            {
                cmdletArgs.GarviliaAdapterId = garviliaAdapterId;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_GARVILIA_ADAPTER_ID;
            }
            if (IsBound("CommandOptions"))
            {
                cmdletArgs.CommandOptions = commandOptions;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_COMMAND_OPTIONS;
            }
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_DN;
            }
            if (IsBound("FabExtId"))
            {
                cmdletArgs.FabExtId = fabExtId;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_FAB_EXT_ID;
            }
            if (IsBound("IsExcludeData"))
            {
                cmdletArgs.IsExcludeData = isExcludeData;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_IS_EXCLUDE_DATA;
            }
            if (IsBound("MajorOptType"))
            {
                cmdletArgs.MajorOptType = majorOptType;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_MAJOR_OPT_TYPE;
            }
            if (IsBound("RackServerAdapterId"))
            {
                cmdletArgs.RackServerAdapterId = rackServerAdapterId;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_RACK_SERVER_ADAPTER_ID;
            }
            if (IsBound("RackServerId"))
            {
                cmdletArgs.RackServerId = rackServerId;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_RACK_SERVER_ID;
            }
            if (IsBound("Scope"))
            {
                cmdletArgs.Scope = scope;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_SCOPE;
            }
            if (IsBound("ServerIdList"))
            {
                cmdletArgs.ServerIdList = serverIdList;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_SERVER_ID_LIST;
            }
            if (IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }
        
        /// <summary>
        /// Tries the three piped parent objects in a fixed order and returns the first one's handle
        /// wrapped in a one-element array; a parent whose GetHandle() is null is skipped. When none
        /// yields a handle it returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (sysdebugTechSupport != null && sysdebugTechSupport.GetHandle() != null)
            {
                return new BaseHandle[]{sysdebugTechSupport.GetHandle()};
            }
            if (sysdebugTechSupportOp != null && sysdebugTechSupportOp.GetHandle() != null)
            {
                return new BaseHandle[]{sysdebugTechSupportOp.GetHandle()};
            }
            if (sysdebugTechSupportOperation != null && sysdebugTechSupportOperation.GetHandle() != null)
            {
                return new BaseHandle[]{sysdebugTechSupportOperation.GetHandle()};
            }
            return null;
        }

        /// <summary>
        /// Carries one invocation's bound values plus a BoundParameters mask. Each ARGS_PARAM
        /// constant is a distinct power of two, from 1 for SysdebugTechSupport up to 1048576 for
        /// XtraProperty, so all 21 fit in the ulong mask without overlap; a new parameter needs the
        /// next unused power of two, 2097152.
        /// </summary>
        protected class GetUcsCentralSysdebugTechSupportCmdOptArgs : UcsCmdletArgs
        {
            /// <summary>
            /// All parameter set. Constant value "All".
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// SysdebugTechSupport parameter set. Constant value "SysdebugTechSupport".
            /// </summary>
            public const string ARGS_PARAM_SET_SYSDEBUG_TECH_SUPPORT = "SysdebugTechSupport";
            /// <summary>
            /// SysdebugTechSupportOp parameter set. Constant value "SysdebugTechSupportOp".
            /// </summary>
            public const string ARGS_PARAM_SET_SYSDEBUG_TECH_SUPPORT_OP = "SysdebugTechSupportOp";
            /// <summary>
            /// SysdebugTechSupportOperation parameter set. Constant value "SysdebugTechSupportOperation".
            /// </summary>
            public const string ARGS_PARAM_SET_SYSDEBUG_TECH_SUPPORT_OPERATION = "SysdebugTechSupportOperation";
            /// <summary>
            /// SysdebugTechSupport parameter. Constant value 1ul.
            /// </summary>
            public const ulong ARGS_PARAM_SYSDEBUG_TECH_SUPPORT = 1ul;
            /// <summary>
            /// SysdebugTechSupportOp parameter. Constant value 2ul.
            /// </summary>
            public const ulong ARGS_PARAM_SYSDEBUG_TECH_SUPPORT_OP = 2ul;
            /// <summary>
            /// SysdebugTechSupportOperation parameter. Constant value 4ul.
            /// </summary>
            public const ulong ARGS_PARAM_SYSDEBUG_TECH_SUPPORT_OPERATION = 4ul;
            /// <summary>
            /// CartridgeGARVILIAId parameter. Constant value 8ul.
            /// </summary>
            public const ulong ARGS_PARAM_CARTRIDGE_CIMCID = 8ul;
            /// <summary>
            /// ChassisCartridgeId parameter. Constant value 16ul.
            /// </summary>
            public const ulong ARGS_PARAM_CHASSIS_CARTRIDGE_ID = 16ul;
            /// <summary>
            /// ChassisGarviliaId parameter. Constant value 32ul.
            /// </summary>
            public const ulong ARGS_PARAM_CHASSIS_GARVILIA_ID = 32ul;
            /// <summary>
            /// ChassisId parameter. Constant value 64ul.
            /// </summary>
            public const ulong ARGS_PARAM_CHASSIS_ID = 64ul;
            /// <summary>
            /// ChassisIomId parameter. Constant value 128ul.
            /// </summary>
            public const ulong ARGS_PARAM_CHASSIS_IOM_ID = 128ul;
            /// <summary>
            /// GarviliaAdapterId parameter. Constant value 256ul.
            /// </summary>
            public const ulong ARGS_PARAM_GARVILIA_ADAPTER_ID = 256ul;
            /// <summary>
            /// CommandOptions parameter. Constant value 512ul.
            /// </summary>
            public const ulong ARGS_PARAM_COMMAND_OPTIONS = 512ul;
            /// <summary>
            /// Dn parameter. Constant value 1024ul.
            /// </summary>
            public const ulong ARGS_PARAM_DN = 1024ul;
            /// <summary>
            /// FabExtId parameter. Constant value 2048ul.
            /// </summary>
            public const ulong ARGS_PARAM_FAB_EXT_ID = 2048ul;
            /// <summary>
            /// IsExcludeData parameter. Constant value 4096ul.
            /// </summary>
            public const ulong ARGS_PARAM_IS_EXCLUDE_DATA = 4096ul;
            /// <summary>
            /// MajorOptType parameter. Constant value 8192ul.
            /// </summary>
            public const ulong ARGS_PARAM_MAJOR_OPT_TYPE = 8192ul;
            /// <summary>
            /// RackServerAdapterId parameter. Constant value 16384ul.
            /// </summary>
            public const ulong ARGS_PARAM_RACK_SERVER_ADAPTER_ID = 16384ul;
            /// <summary>
            /// RackServerId parameter. Constant value 32768ul.
            /// </summary>
            public const ulong ARGS_PARAM_RACK_SERVER_ID = 32768ul;
            /// <summary>
            /// Scope parameter. Constant value 65536ul.
            /// </summary>
            public const ulong ARGS_PARAM_SCOPE = 65536ul;
            /// <summary>
            /// ServerIdList parameter. Constant value 131072ul.
            /// </summary>
            public const ulong ARGS_PARAM_SERVER_ID_LIST = 131072ul;
            /// <summary>
            /// Hierarchy parameter. Constant value 262144ul.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 262144ul;
            /// <summary>
            /// Filter parameter. Constant value 524288ul.
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 524288ul;
            /// <summary>
            /// XtraProperty parameter. Constant value 1048576ul.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1048576ul;
            /// <summary>
            /// These auto-properties mirror the cmdlet parameters; a value is only meaningful when
            /// its bit is set in BoundParameters, since unbound ones keep their type defaults.
            /// </summary>
            public SysdebugTechSupport SysdebugTechSupport
            {
                get;
                set;
            }
            public SysdebugTechSupportOp SysdebugTechSupportOp
            {
                get;
                set;
            }
            public SysdebugTechSupportOperation SysdebugTechSupportOperation
            {
                get;
                set;
            }
            public ushort CartridgeGARVILIAId
            {
                get;
                set;
            }
            public string ChassisCartridgeId
            {
                get;
                set;
            }
            public string ChassisGarviliaId
            {
                get;
                set;
            }
            public ushort ChassisId
            {
                get;
                set;
            }
            public string ChassisIomId
            {
                get;
                set;
            }
            public string GarviliaAdapterId
            {
                get;
                set;
            }
            public string CommandOptions
            {
                get;
                set;
            }
            public string Dn
            {
                get;
                set;
            }
            public ushort FabExtId
            {
                get;
                set;
            }
            public string IsExcludeData
            {
                get;
                set;
            }
            public string MajorOptType
            {
                get;
                set;
            }
            public string RackServerAdapterId
            {
                get;
                set;
            }
            public ushort RackServerId
            {
                get;
                set;
            }
            public string Scope
            {
                get;
                set;
            }
            public string ServerIdList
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
        /// Forwards to the static ProcessUcsTask, passing the inherited control block cb so that
        /// method needs no instance state.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs [] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        /// <summary>
        /// Turns all argument sets into one query. Per set, bound equality conditions, XtraProperty
        /// conditions, the parent Dn prefix and the user Filter are ANDed; the per-set results are
        /// ORed. Example: two piped parents with ChassisId 3 each give (chassisId=3 AND dn under
        /// parent A) OR (chassisId=3 AND dn under parent B), sent in a single ConfigResolveClass
        /// call.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs [] cmdletArgs, UcsControlBlock cb)
        {
            // Collects one branch per argument set; it stays empty if no set produced any
            // condition.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                // The "as" cast assumes every element came from this cmdlet's GetCmdletArgs; any
                // other type would yield null and fail on the next member access.
                GetUcsCentralSysdebugTechSupportCmdOptArgs args = cmdletArg as GetUcsCentralSysdebugTechSupportCmdOptArgs;
                // Stays null under the "All" parameter set, so no Dn prefix condition is added for
                // that case.
                string inDn = null;
                switch (args.ParameterSetName)
                {
                    case "SysdebugTechSupport":
                        inDn = args.SysdebugTechSupport.Dn;
                        break;
                    case "SysdebugTechSupportOp":
                        inDn = args.SysdebugTechSupportOp.Dn;
                        break;
                    case "SysdebugTechSupportOperation":
                        inDn = args.SysdebugTechSupportOperation.Dn;
                        break;
                }
                // A fresh AND group per argument set, so conditions from different pipeline inputs
                // never mix except through the outer OR.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_CARTRIDGE_CIMCID))
                {
                        // Every equality condition names class sysdebugTechSupportCmdOpt and a
                        // property spelled in lower camel case; the ushort is sent as decimal
                        // text.
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "cartridgeGARVILIAId",
                            Value = args.CartridgeGARVILIAId.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_CHASSIS_CARTRIDGE_ID))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "chassisCartridgeId",
                            Value = args.ChassisCartridgeId.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_CHASSIS_GARVILIA_ID))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "chassisGarviliaId",
                            Value = args.ChassisGarviliaId.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_CHASSIS_ID))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "chassisId",
                            Value = args.ChassisId.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_CHASSIS_IOM_ID))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "chassisIomId",
                            Value = args.ChassisIomId.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_GARVILIA_ADAPTER_ID))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "garviliaAdapterId",
                            Value = args.GarviliaAdapterId.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_COMMAND_OPTIONS))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "commandOptions",
                            Value = args.CommandOptions.ToString(),
                        });
                }
                // Exact match on the full dn, in addition to any prefix match from a piped parent.
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_DN))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "dn",
                            Value = args.Dn.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_FAB_EXT_ID))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "fabExtId",
                            Value = args.FabExtId.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_IS_EXCLUDE_DATA))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "isExcludeData",
                            Value = args.IsExcludeData.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_MAJOR_OPT_TYPE))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "majorOptType",
                            Value = args.MajorOptType.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_RACK_SERVER_ADAPTER_ID))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "rackServerAdapterId",
                            Value = args.RackServerAdapterId.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_RACK_SERVER_ID))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "rackServerId",
                            Value = args.RackServerId.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_SCOPE))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "scope",
                            Value = args.Scope.ToString(),
                        });
                }
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_SERVER_ID_LIST))
                {
                        andFilter.AddChild(new EqFilter
                        {
                            Class = "sysdebugTechSupportCmdOpt",                            Property = "serverIdList",
                            Value = args.ServerIdList.ToString(),
                        });
                }
                // Each XtraProperty key maps to a property by lowering its first character, e.g.
                // key "ChassisId" with value 5 becomes chassisId = "5"; null or empty keys are
                // skipped.
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "sysdebugTechSupportCmdOpt",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                // Restricts results to objects whose dn begins with the parent's Dn followed by
                // "/". Example: parent Dn "org-root/ts" yields the pattern "^org-root/ts/"
                // (Regex.Escape leaves "-" and "/" as they are), which excludes the parent itself
                // and a sibling such as "org-root/ts2". Escaping keeps any regex metacharacters in
                // the Dn literal.
                if (!string.IsNullOrEmpty(inDn))
                {
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "sysdebugTechSupportCmdOpt",
                        Property = "dn",
                        Value = "^" + Regex.Escape(inDn + "/")
                    });
                }
                // The user filter is converted and then passed through FixFilter for the same
                // class before joining the AND group as a single child.
                if (args.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter xf = CmdletUtils.ConvertToAbstractFilter(args.Filter, "sysdebugTechSupportCmdOpt");
                    CmdletUtils.FixFilter(xf, "sysdebugTechSupportCmdOpt");
                    andFilter.AddChild(xf);
                }
                // With two or more conditions the AND group goes through
                // HandleFilterMaxComponentLimit before joining the OR; a single condition is added
                // by itself without the AND wrapper; with none, this argument set adds nothing to
                // the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(af);
                    }
                }
            }
            {
                // Stays null when the OR group is empty, and null is then what ConfigResolveClass
                // receives as its filter.
                FilterFilter fFilter = null;
                // Mirrors the AND step: several branches pass through
                // HandleFilterMaxComponentLimit as one OR, while a lone branch goes into the
                // FilterFilter directly.
                if (orFilter.GetChildCount() > 1)
                {
                    fFilter = new FilterFilter();
                    fFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
                }
                else if (orFilter.GetChildCount() == 1)
                {
                    fFilter = new FilterFilter();
                    foreach (AbstractFilter af in orFilter.GetChild<AbstractFilter>())
                    {
                        fFilter.AddChild(af);
                    }
                }
                // Hierarchy is read from the first argument set only; this indexing assumes at
                // least one set was passed in.
                GetUcsCentralSysdebugTechSupportCmdOptArgs mArgs = cmdletArgs[0] as GetUcsCentralSysdebugTechSupportCmdOptArgs;
                // Issues one request for class sysdebugTechSupportCmdOpt with the combined filter,
                // "true" or "false" for hierarchy from the Hierarchy bit, and cb.DumpXml from the
                // control block.
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "sysdebugTechSupportCmdOpt", fFilter, mArgs.IsBound(GetUcsCentralSysdebugTechSupportCmdOptArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
                // Hands the response to CmdletUtils.HandleConfigResolveClass, typed as
                // SysdebugTechSupportCmdOpt, with the same task and control block.
                CmdletUtils.HandleConfigResolveClass<SysdebugTechSupportCmdOpt>(task, hUcs, cResolveClass, cb);
            }
        }
    }
}
