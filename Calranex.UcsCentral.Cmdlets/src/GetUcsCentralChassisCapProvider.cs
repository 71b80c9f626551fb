/*
 * Implements the Get-UcsCentralChassisCapProvider PowerShell cmdlet, which fetches
 * equipmentChassisCapProvider objects from a UCS Central connection, narrowed by whichever
 * parameters the caller binds. GetCmdletArgs copies each bound parameter into a nested args object
 * and records it as a bit in BoundParameters. ProcessUcs then hands the args array to the static
 * ProcessUcsTask. That method turns each args object into an AND of equality conditions, ORs the
 * per-args results together, and sends one ConfigResolveClass query whose answer
 * CmdletUtils.HandleConfigResolveClass processes. No parent object is involved, so DeductUcsHandle
 * supplies no handle.
 */
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// <para type="synopsis">Gets the Chassis GARVILIA Capabilities Catalogue.</para>
    /// <para type="description">Gets Chassis GARVILIA Capabilities Catalogue present, and filters based on the input parameters. Only 1 filter is allowed per cmdlet call.</para>
    /// </summary>
    /// <example>
    ///    <code>
    ///       Get-UcsCentralChassisCapProvider -Hierarchy
    ///    </code>
    ///    <para>This Example gets the ChassisCapProvider from the passed.</para>
    /// </example>
    [Cmdlet(VerbsCommon.Get, "UcsCentralChassisCapProvider", DefaultParameterSetName = "All")]
    [OutputType(new Type[] { typeof(EquipmentChassisCapProvider), typeof(ManagedObject) })]
    public partial class GetUcsCentralChassisCapProvider : UcsCentralConnCmdlet
    {
        #region Using declaration
        #endregion

        #region Cmdlet Text
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralChassisCapProvider";
        // Holds the parameters of one invocation. The property values alone can't show what was
        // passed, since Gencount and PromCardType default to 0 and the strings to null.
        // BoundParameters therefore carries the flags below, and ProcessUcsTask builds a condition
        // only when a flag is set.
        protected class GetUcsCentralChassisCapProviderArgs : UcsCmdletArgs 
        {
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct power of two, so OR-ing them in GetCmdletArgs keeps them
            /// independent; binding Model and Vendor gives 0x1 | 0x4 = 0x5. A new parameter needs
            /// the next unused bit, which is 0x800 here.
            /// </summary>
            public const ulong ARGS_PARAM_MODEL = 0x00000001;
            public const ulong ARGS_PARAM_REVISION = 0x00000002;
            public const ulong ARGS_PARAM_VENDOR = 0x00000004;
            public const ulong ARGS_PARAM_DEPRECATED = 0x00000008;
            public const ulong ARGS_PARAM_DN = 0x00000010;
            public const ulong ARGS_PARAM_GENCOUNT = 0x00000020;
            public const ulong ARGS_PARAM_MGMT_PLANE_VER = 0x00000040;
            public const ulong ARGS_PARAM_PROM_CARD_TYPE = 0x00000080;
            public const ulong ARGS_PARAM_HIERARCHY = 0x00000100;
            public const ulong ARGS_PARAM_FILTER = 0x00000200;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x00000400;


            public string Model { get; set; }

            public string Revision { get; set; }

            public string Vendor { get; set; }

            public string Deprecated { get; set; }

            
            public string Dn { get; set; }

            public uint Gencount { get; set; }
            
            public string MgmtPlaneVer { get; set; }

            public ushort PromCardType { get; set; }

            public SwitchParameter Hierarchy { get; set; }

            public string Filter { get; set; }

            public Hashtable XtraProperty { get; set; }

        }
        #endregion

        #region Cmdlet Parameters

        // Backing field for the Deprecated parameter; nothing else in the class reads it directly.
        private string deprecated;

        #region Parameters for ParameterSet All

        // Positions 1 to 3 let Model, Revision and Vendor be passed without names, in that order.
        // Their length check rejects empty strings, unlike Dn and MgmtPlaneVer, which accept
        // length 0.
        [Parameter(Position = 1)]
        [ValidateLength(1, 510)]
        public string Model { get; set; }

        [Parameter(Position = 2)]
        [ValidateLength(1, 510)]
        public string Revision { get; set; }
        
        [Parameter(Position = 3)]
        [ValidateLength(1, 510)]
        public string Vendor { get; set; }

        
        // Only the four lowercase spellings pass validation because IgnoreCase is false, so values
        // such as True or YES are refused before the cmdlet body runs.
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.BooleanAttribute(true, true, false, false)]
        [ValidateSet(new[]{"false", "no", "true", "yes"}, IgnoreCase = false)]
        public string Deprecated 
        {
            get { return deprecated; }
            set { deprecated = value; }
        }

        
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn 
        { 
            get;
            set;
        }

        
        // Unsigned 32-bit, so negative input fails binding, and ProcessUcsTask sends the value as
        // decimal text. Because it is a value type, the GENCOUNT flag decides whether it filters,
        // not a zero value.
        [Parameter]
        public UInt32 Gencount 
        { 
            get;
            set;
        }

        
        [Parameter]
        [ValidateLength(0, 510)]
        public string MgmtPlaneVer 
        { 
            get;
            set;
        }

        
        [Parameter]
        public UInt16 PromCardType 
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

        // Filter expression text that ProcessUcsTask parses for equipmentChassisCapProvider and
        // ANDs with any other bound conditions, so it narrows the result rather than replacing
        // them.
        [Parameter]
        public string Filter
        {
            get;
            set;
        }

        // Extra property conditions keyed by property name. Each entry becomes one more equality
        // condition; null values are matched as empty text and empty keys are ignored.
        [Parameter]
        public Hashtable XtraProperty
        {
            get;
            set;
        }

        #endregion

        #region Cmdlet Overrides
        // Builds the args object for one invocation: each bound parameter is copied and its flag
        // set, while unbound ones keep default values and a clear bit. ParameterSetName is
        // recorded too, and every parameter here belongs to the All set.
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralChassisCapProviderArgs args = new GetUcsCentralChassisCapProviderArgs();
            args.ParameterSetName = ParameterSetName;
            
            if (IsBound("Model"))
            {
                args.Model = Model;
                args.BoundParameters |= GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if (IsBound("Revision"))
            {
                args.Revision = Revision;
                args.BoundParameters |= GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_REVISION;
            }
            if (IsBound("Vendor"))
            {
                args.Vendor = Vendor;
                args.BoundParameters |= GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            if (IsBound("Deprecated"))
            {
                args.Deprecated = Deprecated;
                args.BoundParameters |= GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            if (IsBound("Dn"))
            {
                args.Dn = Dn;
                args.BoundParameters |= GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Gencount"))
            {
                args.Gencount = Gencount;
                args.BoundParameters |= GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            if (IsBound("MgmtPlaneVer"))
            {
                args.MgmtPlaneVer = MgmtPlaneVer;
                args.BoundParameters |= GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            if (IsBound("PromCardType"))
            {
                args.PromCardType = PromCardType;
                args.BoundParameters |= GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE;
            }
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = Hierarchy;
                args.BoundParameters |= GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = Filter;
                args.BoundParameters |= GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = XtraProperty;
                args.BoundParameters |= GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }            
            return args;
        }
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.SYNC;
        }
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Returns null because this cmdlet takes no parent object from which a handle could be
            // taken.
            return null;
        }
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Passes the cmdlet's control block cb so the static ProcessUcsTask can read its
            // DumpXml setting and hand it on to result handling.
            ProcessUcsTask(task,hUcs, cmdletArgs, cb);
        }
        #endregion

        #region Command Execution
        // Builds one server-side filter from all args objects: conditions within one args object
        // are ANDed, and separate args objects are ORed. Single-child wrappers are dropped at both
        // levels. So a lone bound Vendor yields a FilterFilter holding just its EqFilter, and no
        // bound conditions at all leave filter null.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs variable in cmdletArgs)
            {
                GetUcsCentralChassisCapProviderArgs args = (GetUcsCentralChassisCapProviderArgs)variable;
                
                // Process the filters for the each of the arguments
                // The cmdlet level components will be filtered at the server end instead of doing a flat query and returning all objects in the accessible tree.

            	AndFilter andFilter = new AndFilter();
                
                // The order of these checks fixes the order of children in the AND. Each check is
                // skipped when its flag is clear, so ToString is never called on a null string
                // from an unbound parameter.
                if (args.IsBound(GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_DEPRECATED))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentChassisCapProvider",
                        Property = "deprecated",
                        Value = args.Deprecated.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentChassisCapProvider",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_GENCOUNT))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentChassisCapProvider",
                        Property = "gencount",
                        Value = args.Gencount.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentChassisCapProvider",
                        Property = "mgmtPlaneVer",
                        Value = args.MgmtPlaneVer.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_MODEL))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentChassisCapProvider",
                        Property = "model",
                        Value = args.Model.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentChassisCapProvider",
                        Property = "promCardType",
                        Value = args.PromCardType.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_REVISION))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentChassisCapProvider",
                        Property = "revision",
                        Value = args.Revision.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_VENDOR))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentChassisCapProvider",
                        Property = "vendor",
                        Value = args.Vendor.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each key must be a string, because foreach casts it. A null or empty key
                    // adds nothing, while a null value adds a condition for empty text.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "equipmentChassisCapProvider",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString())
                            });
                        }
                    }
                }
                
                if (args.IsBound(GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_FILTER))
                {
                    // The Filter text is parsed into a filter tree for this class and passed
                    // through FixFilter before joining the AND. So a -Filter combined with, say,
                    // Model must match both.
                    AbstractFilter pFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "equipmentChassisCapProvider");
                    CmdletUtils.FixFilter(pFilter, "equipmentChassisCapProvider");
                    andFilter.AddChild(pFilter);
                }
                
                // Two or more conditions stay inside the AND, which goes through
                // HandleFilterMaxComponentLimit with the handle. Exactly one condition is added to
                // the OR on its own, and zero conditions contribute nothing to the OR.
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
            // Collapses the OR the same way as the AND: several branches go through the
            // component-limit handling inside a FilterFilter, one branch is placed there directly,
            // and none leaves filter null.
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

            // Hierarchy is read only from the first args object, so it applies to the whole query;
            // cmdletArgs must hold at least one element because index 0 is read.
            GetUcsCentralChassisCapProviderArgs nArgs = (cmdletArgs[0] as GetUcsCentralChassisCapProviderArgs);
            
            // One ConfigResolveClass request covers every args object. The hierarchy argument is
            // the string "true" when the first args object has the Hierarchy bit set and "false"
            // otherwise, and cb.DumpXml is passed through.
            ConfigResolveClass cc = MethodFactory.ConfigResolveClass(
                hUcs,
                "equipmentChassisCapProvider",
                filter,
                nArgs.IsBound(GetUcsCentralChassisCapProviderArgs.ARGS_PARAM_HIERARCHY)? "true" : "false",
                cb.DumpXml);
            
            // Results are processed as EquipmentChassisCapProvider objects, matching the cmdlet's
            // declared output type.
            CmdletUtils.HandleConfigResolveClass<EquipmentChassisCapProvider>(task, hUcs, cc, cb);
        }
        #endregion
    }
}
