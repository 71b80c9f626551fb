/*
 * Implements the Get-UcsCentralEquipmentChassisAssocCtx cmdlet, which queries
 * equipmentChassisAssocCtx objects, optionally only those below an EquipmentChassisProfileAssocCtx
 * parent passed directly or through the pipeline. GetCmdletArgs records bound parameters as flags,
 * and DeductUcsHandle offers the parent's handle when the parent carries one. ProcessUcsTask turns
 * each args object into an AND of conditions, ORs them and issues a single ConfigResolveClass
 * query. The parent contributes only its Dn, which becomes a pattern condition on dn.
 */
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// <para type="synopsis">Gets the Equipment Chassis Associationss.</para>
    /// <para type="description">Gets Equipment Chassis Associationss present, and filters based on the input parameters. Only 1 filter is allowed per cmdlet call.</para>
    /// </summary>
    /// <example>
    ///    <code>
    ///       Get-UcsCentralEquipmentChassisAssocCtx -EquipmentChassisProfileAssocCtx $obj -Hierarchy
    ///    </code>
    ///    <para>This Example gets the EquipmentChassisAssocCtx from the passed.</para>
    /// </example>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentChassisAssocCtx", DefaultParameterSetName = "All")]
    [OutputType(new Type[] { typeof(EquipmentChassisAssocCtx), typeof(ManagedObject) })]
    public partial class GetUcsCentralEquipmentChassisAssocCtx : UcsCentralConnCmdlet
    {
        #region Using declaration
        #endregion

        #region Cmdlet Text
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralEquipmentChassisAssocCtx";
        // Holds the parameters of one invocation; BoundParameters flags, not null checks, decide
        // which conditions ProcessUcsTask builds. Two parameter-set names exist: All and the
        // parent set.
        protected class GetUcsCentralEquipmentChassisAssocCtxArgs : UcsCmdletArgs 
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_EQUIPMENT_CHASSIS_PROFILE_ASSOC_CTX = "EquipmentChassisProfileAssocCtx";
            /// <summary>
            /// The flags are distinct powers of two, so binding the parent and FruCapDn gives 0x1 |
            /// 0x4 = 0x5.
            /// </summary>
            public const ulong ARGS_PARAM_EQUIPMENT_CHASSIS_PROFILE_ASSOC_CTX = 0x00000001;
            public const ulong ARGS_PARAM_DN = 0x00000002;
            public const ulong ARGS_PARAM_FRU_CAP_DN = 0x00000004;
            public const ulong ARGS_PARAM_HIERARCHY = 0x00000008;
            public const ulong ARGS_PARAM_FILTER = 0x00000010;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x00000020;


            
            public EquipmentChassisProfileAssocCtx EquipmentChassisProfileAssocCtx { get; set; }

            
            public string Dn { get; set; }

            
            public string FruCapDn { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }

        }
        #endregion

        #region Cmdlet Parameters

        // Backing field for the parent parameter, which DeductUcsHandle reads directly. The
        // parameter is mandatory only within its own set, so the cmdlet still runs under All
        // without a parent, and ValueFromPipeline lets parent objects be piped in.
        private EquipmentChassisProfileAssocCtx equipmentChassisProfileAssocCtx;

        #region Parameters for ParameterSet EquipmentChassisProfileAssocCtx
        /// <summary>
        /// <para type="description">Specifies the registered Parent object from which the object is retrieved.</para>
        /// </summary>
        
        [Parameter(ParameterSetName = "EquipmentChassisProfileAssocCtx", Mandatory = true, ValueFromPipeline = true)]
        public EquipmentChassisProfileAssocCtx EquipmentChassisProfileAssocCtx
        {
            get { return equipmentChassisProfileAssocCtx; }
            set { equipmentChassisProfileAssocCtx = value; }
        }
        #endregion

        #region Parameters for ParameterSet All
        
        // Dn and FruCapDn name no parameter set, so they are available with or without a parent.
        // Length 0 is allowed, which makes an empty string a valid exact-match value.
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn 
        { 
            get;
            set;
        }

        
        [Parameter]
        [ValidateLength(0, 256)]
        public string FruCapDn 
        { 
            get;
            set;
        }
        #endregion

        [Parameter]
        public SwitchParameter Hierarchy
        {
            get;
            set;
        }

        // Parsed for equipmentChassisAssocCtx and ANDed with the other conditions, including the
        // parent prefix.
        [Parameter]
        public string Filter
        {
            get;
            set;
        }

        [Parameter]
        public Hashtable XtraProperty
        {
            get;
            set;
        }

        #endregion

        #region Cmdlet Overrides
        // Copies each bound parameter and sets its flag. The parent is taken from the backing
        // field, which holds the same object as the property.
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralEquipmentChassisAssocCtxArgs args = new GetUcsCentralEquipmentChassisAssocCtxArgs();
            args.ParameterSetName = ParameterSetName;
            
            if (IsBound("EquipmentChassisProfileAssocCtx"))
            {
                args.EquipmentChassisProfileAssocCtx = equipmentChassisProfileAssocCtx;
                args.BoundParameters |= GetUcsCentralEquipmentChassisAssocCtxArgs.ARGS_PARAM_EQUIPMENT_CHASSIS_PROFILE_ASSOC_CTX;
            }
            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralEquipmentChassisAssocCtxArgs.ARGS_PARAM_DN;
            }
            if (IsBound("FruCapDn"))
            {
                args.FruCapDn = FruCapDn;
                args.BoundParameters |= GetUcsCentralEquipmentChassisAssocCtxArgs.ARGS_PARAM_FRU_CAP_DN;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentChassisAssocCtxArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralEquipmentChassisAssocCtxArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentChassisAssocCtxArgs.ARGS_PARAM_XTRA_PROPERTY;
            }            
            return args;
        }
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.SYNC;
        }
        // When a parent object is bound and carries a handle, that handle is returned as the only
        // candidate; otherwise null is returned, as in cmdlets without a parent.
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (equipmentChassisProfileAssocCtx != null
                && equipmentChassisProfileAssocCtx.GetHandle() != null)
                {
                    return new BaseHandle[1] { equipmentChassisProfileAssocCtx.GetHandle() };
                }
            return null;
        }
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task,hUcs, cmdletArgs, cb);
        }
        #endregion

        #region Command Execution
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs variable in cmdletArgs)
            {
                GetUcsCentralEquipmentChassisAssocCtxArgs args = (GetUcsCentralEquipmentChassisAssocCtxArgs)variable;
                
                // Process the filters for the each of the arguments
                // The cmdlet level components will be filtered at the server end instead of doing a flat query and returning all objects in the accessible tree.

                string dn = null;
                // Only the parent's Dn is kept. A parent whose Dn is null or empty adds no
                // restriction further down.
                if (args.IsBound(GetUcsCentralEquipmentChassisAssocCtxArgs.ARGS_PARAM_EQUIPMENT_CHASSIS_PROFILE_ASSOC_CTX))    
                {
                    dn = args.EquipmentChassisProfileAssocCtx.Dn;
                }

                AndFilter andFilter = new AndFilter();
                
                if (args.IsBound(GetUcsCentralEquipmentChassisAssocCtxArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentChassisAssocCtx",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralEquipmentChassisAssocCtxArgs.ARGS_PARAM_FRU_CAP_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentChassisAssocCtx",
                        Property = "fruCapDn",
                        Value = args.FruCapDn.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralEquipmentChassisAssocCtxArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Keys must be strings because foreach casts them; empty keys are skipped and
                    // null values compare as empty text.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "equipmentChassisAssocCtx",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString())
                            });
                        }
                    }
                }

                // The Dn is escaped so characters such as . or [ match literally, and the trailing
                // slash limits matches to descendants. For example, for parent a/b the pattern is
                // ^a/b/, which matches a/b/c but neither a/b itself nor a/bc.
                if (!string.IsNullOrEmpty(dn))
                {
                    //if a parent was passed, restrict to objects below it
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "equipmentChassisAssocCtx",
                        Property = "dn",
                        Value = "^" + System.Text.RegularExpressions.Regex.Escape(dn) + "/"
                    });
                }
                
                if (args.IsBound(GetUcsCentralEquipmentChassisAssocCtxArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter pFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "equipmentChassisAssocCtx");
                    CmdletUtils.FixFilter(pFilter, "equipmentChassisAssocCtx");
                    andFilter.AddChild(pFilter);
                }
                
                // A parent plus one more condition gives two children, so the AND goes through
                // HandleFilterMaxComponentLimit. A parent alone gives one child, and that wildcard
                // is added to the OR directly.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    //if there is only one child, directly add child rather than andFilter
                    foreach (var child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }
            
            FilterFilter filter = null;
            // When several args objects arrive, each forms one OR branch, so objects matching any
            // branch are returned. A single branch is placed in the FilterFilter directly, and no
            // branches leave filter null.
            if (orFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                //if there is only one child, directly add child rather than orFilter
                foreach (var child in orFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(child);
                }
            }

            // Hierarchy comes from the first args object only, so cmdletArgs must hold at least
            // one element.
            GetUcsCentralEquipmentChassisAssocCtxArgs nArgs = (cmdletArgs[0] as GetUcsCentralEquipmentChassisAssocCtxArgs);
            
            // The hierarchy argument is "true" when that first args object has the Hierarchy bit
            // set and "false" otherwise.
            ConfigResolveClass cc = MethodFactory.ConfigResolveClass(
                hUcs,
                "equipmentChassisAssocCtx",
                filter,
                nArgs.IsBound(GetUcsCentralEquipmentChassisAssocCtxArgs.ARGS_PARAM_HIERARCHY)? "true" : "false",
                cb.DumpXml);
            
            // Results are handled as EquipmentChassisAssocCtx, the cmdlet's declared output type.
            CmdletUtils.HandleConfigResolveClass<EquipmentChassisAssocCtx>(task, hUcs, cc, cb);
        }
        #endregion
    }
}
