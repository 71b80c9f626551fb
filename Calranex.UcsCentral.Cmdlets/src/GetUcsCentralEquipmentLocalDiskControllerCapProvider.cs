/*
 * Gets managed objects of class equipmentLocalDiskControllerCapProvider over a UCS Central
 * connection, matched by whichever cmdlet parameters the caller bound. GetCmdletArgs copies each
 * bound parameter into an args object and sets that parameter's bit in the object's
 * BoundParameters mask. ProcessUcsTask turns each args object into an AND of equality conditions
 * and ORs these together across all args objects. It wraps the result in a FilterFilter and sends
 * one ConfigResolveClass request. The Hierarchy setting for that single request comes from the
 * first args object only.
 */
using System;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Represents a Get-UcsCentralEquipmentLocalDiskControllerCapProvider cmdlet object
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentLocalDiskControllerCapProvider", DefaultParameterSetName = GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_SET_ALL)]
    [OutputType(typeof(EquipmentLocalDiskControllerCapProvider), typeof(ManagedObject))] 
    public class GetUcsCentralEquipmentLocalDiskControllerCapProvider : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentLocalDiskControllerCapProvider";

        /// <summary>
        /// Holds the values from one invocation. A property's value counts only when its bit in
        /// BoundParameters is set, so an unbound numeric property left at 0 is never mistaken for a
        /// request to match 0.
        /// </summary>
        protected class GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs : UcsCmdletArgs
        {
            /// <summary>
            /// The only parameter set named by this cmdlet, and its default.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            
            /// <summary>
            /// Each flag is a distinct power of two, so flags can be ORed into BoundParameters and
            /// tested one at a time with IsBound. For example, binding Model and Dn gives 1 | 16 =
            /// 17. A new flag must take the next unused power of two, and a ulong leaves room for
            /// 64.
            /// </summary>
            public const ulong ARGS_PARAM_MODEL = 1UL;
            public const ulong ARGS_PARAM_REVISION = 2UL;
            public const ulong ARGS_PARAM_VENDOR = 4UL;
            public const ulong ARGS_PARAM_DEPRECATED = 8UL;
            public const ulong ARGS_PARAM_DN = 16UL;
            public const ulong ARGS_PARAM_FORM = 32UL;
            public const ulong ARGS_PARAM_GENCOUNT = 64UL;
            public const ulong ARGS_PARAM_INTERNALPORTS = 128UL;
            public const ulong ARGS_PARAM_MGMT_PLANE_VER = 256UL;
            public const ulong ARGS_PARAM_PROM_CARD_TYPE = 512UL;
            public const ulong ARGS_PARAM_HIERARCHY = 1024UL;
            public const ulong ARGS_PARAM_FILTER = 2048UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 4096UL;
            
            
            public string Model { get; set; }
            public string Revision { get; set; }
            public string Vendor { get; set; }
            public string Deprecated { get; set; }
            public string Dn { get; set; }
            public string Form { get; set; }
            public uint Gencount { get; set; }
            public uint Internalports { get; set; }
            public string MgmtPlaneVer { get; set; }
            public ushort PromCardType { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
        
        
        /// <summary>
        /// Position 1 means the first unnamed argument binds to Model. PowerShell checks the 1 to
        /// 510 length limit before the setter runs, so an empty string is rejected here. Dn and
        /// MgmtPlaneVer allow length 0.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateLength(1,510)]
        public string Model {
            get { return model; }
            set { model = value; }
        }
        private string model;
        
        [Parameter(Position = 2)]
        [ValidateLength(1,510)]
        public string Revision {
            get { return revision; }
            set { revision = value; }
        }
        private string revision;
        
        [Parameter(Position = 3)]
        [ValidateLength(1,510)]
        public string Vendor {
            get { return vendor; }
            set { vendor = value; }
        }
        private string vendor;
        
        /// <summary>
        /// IgnoreCase is false, so only these exact lowercase spellings pass validation. The
        /// accepted string is later copied unchanged into the filter value.
        /// </summary>
        [Parameter]
        [ValidateSet("false","no","true","yes", IgnoreCase = false)]
        [BooleanAttribute(true,true,false,false)]
        public string Deprecated {
            get { return deprecated; }
            set { deprecated = value; }
        }
        private string deprecated;
        
        [Parameter]
        [ValidateLength(0,256)]
        public string Dn {
            get { return dn; }
            set { dn = value; }
        }
        private string dn;
        
        /// <summary>
        /// Validation is case-sensitive, so "PCI" is rejected and only the listed lowercase forms
        /// reach the filter.
        /// </summary>
        [Parameter]
        [ValidateSet("embedded","mezzanine","none","on-board","pci", IgnoreCase = false)]
        public string Form {
            get { return form; }
            set { form = value; }
        }
        private string form;
        
        /// <summary>
        /// Because a uint cannot be null, whether to filter is decided by IsBound and not by the
        /// value. Passing -Gencount 0 therefore adds a real "0" condition.
        /// </summary>
        [Parameter]
        public uint Gencount {
            get { return gencount; }
            set { gencount = value; }
        }
        private uint gencount;
        
        [Parameter]
        public uint Internalports {
            get { return internalports; }
            set { internalports = value; }
        }
        private uint internalports;
        
        [Parameter]
        [ValidateLength(0,510)]
        public string MgmtPlaneVer {
            get { return mgmtPlaneVer; }
            set { mgmtPlaneVer = value; }
        }
        private string mgmtPlaneVer;
        
        [Parameter]
        public ushort PromCardType {
            get { return promCardType; }
            set { promCardType = value; }
        }
        private ushort promCardType;
    
        /// <summary>
        /// Only the fact that the switch was bound is recorded later. As a result,
        /// -Hierarchy:$false is treated the same as -Hierarchy.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy {
            get { return hierarchy; }
            set { hierarchy = value; }
        }        
        private SwitchParameter hierarchy;
        
        /// <summary>
        /// The string is converted into a filter tree by CmdletUtils.ConvertToAbstractFilter and
        /// ANDed with the other bound parameters. It narrows the result rather than replacing them.
        /// </summary>
        [Parameter]
        public string Filter {
            get { return filter; }
            set { filter = value; }
        }
        private string filter;
                
        /// <summary>
        /// Each non-empty key adds one more equality condition on the queried class. A null value
        /// is compared as an empty string.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private Hashtable xtraProperty;

        /// <summary>
        /// Returns the configuration completion task type whatever the handle or arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs,UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.COMPLETIONTASK_CONFIG;
        }
        
        /// <summary>
        /// Builds one filter term per args object and issues a single query for all of them. Every
        /// element of cmdletArgs must be this cmdlet's args type, or the typed foreach throws
        /// InvalidCastException.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs,UcsCmdletArgs[] cmdletArgs,UcsControlBlock cb)
        {
            // Collects one term per args object, so the objects are matched as alternatives: an
            // object is returned if it matches any of them.
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs args in cmdletArgs)
            {
                // Within one args object, every bound criterion must hold at once.
                AndFilter andFilter = new AndFilter();
                // The fixed order of these checks sets the order of the AND's children. Each block
                // runs only when the matching bit was set by GetCmdletArgs.
                if (args.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_DEPRECATED)) 
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentLocalDiskControllerCapProvider",
                        Property = "deprecated",
                        Value = args.Deprecated.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_DN)) 
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentLocalDiskControllerCapProvider",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_FORM)) 
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentLocalDiskControllerCapProvider",
                        Property = "form",
                        Value = args.Form.ToString()
                    });
                }
                // Numeric parameters become their decimal text. For example, Gencount 3 gives
                // Value "3".
                if (args.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_GENCOUNT)) 
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentLocalDiskControllerCapProvider",
                        Property = "gencount",
                        Value = args.Gencount.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_INTERNALPORTS)) 
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentLocalDiskControllerCapProvider",
                        Property = "internalports",
                        Value = args.Internalports.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER)) 
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentLocalDiskControllerCapProvider",
                        Property = "mgmtPlaneVer",
                        Value = args.MgmtPlaneVer.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_MODEL)) 
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentLocalDiskControllerCapProvider",
                        Property = "model",
                        Value = args.Model.ToString()
                    });
                }
                // The ushort is sent as plain decimal text, the same way as Gencount and
                // Internalports.
                if (args.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE)) 
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentLocalDiskControllerCapProvider",
                        Property = "promCardType",
                        Value = args.PromCardType.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_REVISION)) 
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentLocalDiskControllerCapProvider",
                        Property = "revision",
                        Value = args.Revision.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_VENDOR)) 
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "equipmentLocalDiskControllerCapProvider",
                        Property = "vendor",
                        Value = args.Vendor.ToString()
                    });
                }
                if(args.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY)) 
                {
                     // Each key is cast to string by the foreach, so a non-string key throws
                     // InvalidCastException. Empty keys are skipped.
                     foreach (string key in args.XtraProperty.Keys) 
                     {
                        if (!String.IsNullOrEmpty(key))
                        {
                           // The key is passed through CmdletUtils.FirstCharLower to form the
                           // property name, and the condition is ANDed with the named parameters.
                           andFilter.AddChild(new EqFilter
                                              {
                                                  Class = "equipmentLocalDiskControllerCapProvider",
                                                  Property = CmdletUtils.FirstCharLower(key),
                                                  Value = args.XtraProperty[key] == null?"":args.XtraProperty[key].ToString()
                                              }); 
                       }
                    }
                 }
                // Filter is applied last, so its converted tree becomes the final child of this
                // args object's AND.
                if(args.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_FILTER)) 
                {
                    // Build Children Filters
                    var filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "equipmentLocalDiskControllerCapProvider");
                    // Called on the converted tree before it is added, with the same class name
                    // used in every other condition.
                    CmdletUtils.FixFilter(filter,"equipmentLocalDiskControllerCapProvider");
                    andFilter.AddChild(filter);
                }
                 // Collapses trivial nodes. With two or more conditions, the AND goes through
                 // HandleFilterMaxComponentLimit before joining the OR. With exactly one, that
                 // lone condition is added directly. With none, this args object adds nothing. For
                 // example, Model plus Vendor gives an AND of two EqFilters, while Dn alone gives
                 // a bare EqFilter.
                 if (andFilter.GetChildCount() > 1)
                     orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                 else
                     if (andFilter.GetChildCount() == 1)
                         foreach (AbstractFilter filterChild in andFilter.GetChild<AbstractFilter>())
                         {
                             orFilter.AddChild(filterChild);
                         }
            }
            // Stays null when no args object produced any condition, and it is passed to
            // ConfigResolveClass that way.
            FilterFilter filterFilter = null;
            // Applies the same collapsing at the OR level. Several terms go through
            // HandleFilterMaxComponentLimit, and a single term is placed directly under the
            // FilterFilter.
            if (orFilter.GetChildCount() > 1) 
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else
            {
                if (orFilter.GetChildCount() == 1)
                {
                    filterFilter = new FilterFilter();
                    foreach (AbstractFilter filterChild in orFilter.GetChild<AbstractFilter>())
                    {
                        filterFilter.AddChild(filterChild);
                    }
                }
            }            
            // Only the first args object decides Hierarchy for the combined request. An empty
            // cmdletArgs throws IndexOutOfRangeException here.
            GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs args0 = cmdletArgs[0] as GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs;
            {
                // Hierarchy is sent as "true" whenever the switch was bound.
                var mo = MethodFactory.ConfigResolveClass( hUcs, "equipmentLocalDiskControllerCapProvider", filterFilter, (args0.IsBound(GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_HIERARCHY)) ? "true":"false", cb.DumpXml);
                // The response is passed on typed as EquipmentLocalDiskControllerCapProvider,
                // together with the same task and control block.
                CmdletUtils.HandleConfigResolveClass<EquipmentLocalDiskControllerCapProvider>(task, hUcs, mo, cb);
            }
        }

        /// <summary>
        /// Copies each parameter only if PowerShell reports it bound, and records its bit. For
        /// example, "M1 -Gencount 0" sets Model to "M1" and Gencount to 0, with mask 1 | 64 = 65.
        /// ParameterSetName is copied first so the args object carries the set that was used.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var args = new GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs();
            args.ParameterSetName = ParameterSetName;
            // IsBound takes the parameter name as a string, so each literal must match its
            // property name exactly, or that parameter is silently dropped.
            if(IsBound("Model")) 
            {
                args.Model = model;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_MODEL;
            }
            if(IsBound("Revision")) 
            {
                args.Revision = revision;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_REVISION;
            }
            if(IsBound("Vendor")) 
            {
                args.Vendor = vendor;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_VENDOR;
            }
            if(IsBound("Deprecated")) 
            {
                args.Deprecated = deprecated;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_DEPRECATED;
            }
            if(IsBound("Dn")) 
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_DN;
            }
            if(IsBound("Form")) 
            {
                args.Form = form;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_FORM;
            }
            if(IsBound("Gencount")) 
            {
                args.Gencount = gencount;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_GENCOUNT;
            }
            if(IsBound("Internalports")) 
            {
                args.Internalports = internalports;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_INTERNALPORTS;
            }
            if(IsBound("MgmtPlaneVer")) 
            {
                args.MgmtPlaneVer = mgmtPlaneVer;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_MGMT_PLANE_VER;
            }
            if(IsBound("PromCardType")) 
            {
                args.PromCardType = promCardType;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_PROM_CARD_TYPE;
            }
            // The field is copied along with the bit, but ProcessUcsTask reads only the bit.
            if(IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_HIERARCHY;
            }    
            if(IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_FILTER;
            }
            // The Hashtable itself is stored rather than a copy of its entries.
            if(IsBound("XtraProperty")) 
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentLocalDiskControllerCapProviderArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// Returns null for every invocation, whatever parameters were bound.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Forwards all args objects for this handle to the static ProcessUcsTask, together with
        /// the inherited control block cb, whose DumpXml flag goes into the request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs,params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs,cb);
        }
        
    }
}
