/*
 * Retrieves storageEnclosureDiskSlotEp managed objects as a PowerShell Get cmdlet. GetCmdletArgs
 * copies each bound parameter into an argument object and records it in a bit mask.
 * ProcessUcsCheck selects the ConfigResolveClass task type, and ProcessUcs hands every argument
 * object to the static ProcessUcsTask. That method turns each argument object into a group of
 * equality and filter terms that must all match, ORs the groups together, and wraps the result in
 * one FilterFilter. It then issues a single class query whose hierarchy flag comes from the first
 * argument object and passes the reply to the shared result handler as StorageEnclosureDiskSlotEp.
 */
namespace Calranex.Zalvero.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    /// <summary>
    /// Gets storageEnclosureDiskSlotEp
    /// </summary>
    [Cmdlet("Get", "ZalveroStorageEnclosureDiskSlotEp", DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageEnclosureDiskSlotEp), typeof(ManagedObject))] 
    public class GetZalveroStorageEnclosureDiskSlotEp : ZalveroConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroStorageEnclosureDiskSlotEp";

        /// <summary>
        /// Slot can be given by position as well as by name, and it accepts values up to 510
        /// characters. When it is bound, it becomes an equality term on the "slot" property.
        /// </summary>
        [Parameter(Position=1)]
        [ValidateLength(0, 510)]
        public string Slot
        {
            get
            {
                return this.slot;
            }
            set
            {
                this.slot = value; 
            }
        }
        private string slot; 

        /// <summary>
        /// Dn is the only filter parameter capped at 255 characters and carrying the Dn attribute.
        /// When bound, it becomes an equality term on "dn".
        /// </summary>
        [Parameter()]
        [ValidateLength(0, 255)]
        [Dn()]
        public string Dn
        {
            get
            {
                return this.dn;
            }
            set
            {
                this.dn = value; 
            }
        }
        private string dn; 
        
        [Parameter()]
        [ValidateLength(0, 510)]
        public string Health
        {
            get
            {
                return this.health;
            }
            set
            {
                this.health = value; 
            }
        }
        private string health; 

        [Parameter()]
        [ValidateLength(0, 510)]
        public string Presence
        {
            get
            {
                return this.presence;
            }
            set
            {
                this.presence = value; 
            }
        }
        private string presence; 
        
        /// <summary>
        /// Only whether this switch is bound is checked later, and only on the first argument
        /// object, to decide whether the query sends "true" or "false" for hierarchy.
        /// </summary>
        [Parameter()]
        public SwitchParameter Hierarchy
        {
            get
            {
                return this.hierarchy;
            }
            set
            {
                this.hierarchy = value; 
            }
        }
        private SwitchParameter hierarchy; 
        

        /// <summary>
        /// The filter text is parsed against the storageEnclosureDiskSlotEp class and ANDed with
        /// any other bound terms.
        /// </summary>
        [Parameter()]
        public string Filter
        {
            get
            {
                return this.filter;
            }
            set
            {
                this.filter = value; 
            }
        }
        private string filter; 
        
        /// <summary>
        /// Each non-empty key becomes an extra equality term whose property name has its first
        /// character lowered. For example, @{OperState=5} yields property "operState" with value
        /// "5".
        /// </summary>
        [Parameter()]
        public Hashtable XtraProperty
        {
            get
            {
                return this.xtraProperty;
            }
            set
            {
                this.xtraProperty = value; 
            }
        }
        private Hashtable xtraProperty; 

        /// <summary>
        /// The task type is ConfigResolveClass whatever arguments are passed.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveClass;
        }

        /// <summary>
        /// A match is found when all terms of any one argument object's group match, because the
        /// groups are ORed.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // rootFilter receives one entry for each argument object that bound at least one term.
            OrFilter rootFilter = new OrFilter();
            foreach (GetZalveroStorageEnclosureDiskSlotEpArgs cArgs in cmdletArgs)
            {
                // Terms from the same argument object are combined so that all of them must hold.
                AndFilter andFilter = new AndFilter();
                if (cArgs.IsBound(GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {                 
                        Class = "storageEnclosureDiskSlotEp",
                        Property = "dn",
                        Value = cArgs.Dn.ToString(),
                    });
                }
                if (cArgs.IsBound(GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_HEALTH))
                {
                    andFilter.AddChild(new EqFilter
                    {                 
                        Class = "storageEnclosureDiskSlotEp",
                        Property = "health",
                        Value = cArgs.Health.ToString(),
                    });
                }
                if (cArgs.IsBound(GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_PRESENCE))
                {
                    andFilter.AddChild(new EqFilter
                    {                 
                        Class = "storageEnclosureDiskSlotEp",
                        Property = "presence",
                        Value = cArgs.Presence.ToString(),
                    });
                }
                if (cArgs.IsBound(GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_SLOT))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "storageEnclosureDiskSlotEp",
                        Property = "slot",
                        Value = cArgs.Slot.ToString(),
                    });
                }
                if (cArgs.IsBound(GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in cArgs.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped, and a null value becomes the empty
                        // string instead of causing ToString to fail on null.
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "storageEnclosureDiskSlotEp",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (cArgs.XtraProperty[key] == null) ? "" : cArgs.XtraProperty[key].ToString(),
                            });
                        }
                    }
                }
                if (cArgs.IsBound(GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter extFilter = CmdletUtils.ConvertToAbstractFilter(cArgs.Filter, "storageEnclosureDiskSlotEp");
                    // FixFilter is passed whether the connected model type is BLADE. The cast
                    // assumes hUcs is an ZalveroHandle.
                    CmdletUtils.FixFilter(extFilter, "storageEnclosureDiskSlotEp", (hUcs as ZalveroHandle).ModelType == ModelType.BLADE);
                    andFilter.AddChild(extFilter);
                }

                // A group with two or more terms goes through HandleFilterMaxComponentLimit. A
                // group with a single term is added without its And wrapper, and an empty group
                // adds nothing. For example, Dn plus Health adds And(dn, health), while Slot alone
                // adds just the slot term.
                if (andFilter.GetChildCount() > 1)
                {
                    rootFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if(andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        rootFilter.AddChild(child);
                    }
                }
            }

            // filter stays null when no argument object contributed a term, and it is passed to
            // ConfigResolveClass as null.
            FilterFilter filter = null;
            // The top level is collapsed the same way: several groups go through the component
            // limit helper, and a single group goes in directly.
            if (rootFilter.GetChildCount() > 1)
            {
                filter = new FilterFilter();
                filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, rootFilter));
            }
            else if(rootFilter.GetChildCount() == 1)
            {
                filter = new FilterFilter();
                foreach (AbstractFilter child in rootFilter.GetChild<AbstractFilter>())
                {
                    filter.AddChild(child);
                }
            }
            
            // Only the first argument object is read here, so cmdletArgs must hold at least one
            // element of this type. A different type would make fArgs null.
            GetZalveroStorageEnclosureDiskSlotEpArgs fArgs = cmdletArgs[0] as GetZalveroStorageEnclosureDiskSlotEpArgs;
            // The class name, the combined filter, the hierarchy flag and the control block's
            // DumpXml setting make up the whole request.
            ConfigResolveClass cctx = 
                MethodFactory.ConfigResolveClass(
                    hUcs,
                    "storageEnclosureDiskSlotEp", 
                    filter,
                    fArgs.IsBound(GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                    cb.DumpXml);
            // Running the request and emitting its results is left to the shared handler, typed as
            // StorageEnclosureDiskSlotEp.
            CmdletUtils.HandleConfigResolveClass<StorageEnclosureDiskSlotEp>(task, hUcs, cctx, cb);
        }

        /// <summary>
        /// Holds a snapshot of the bound parameter values plus a BoundParameters mask. Each
        /// constant is a distinct bit, so flags combine with OR. For example, Dn and Filter
        /// together give 2 | 32 = 34.
        /// </summary>
        protected class GetZalveroStorageEnclosureDiskSlotEpArgs: UcsCmdletArgs
        {
            public string Slot { get; set; }
            public string Dn { get; set; }
            public string Health { get; set; }
            public string Presence { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
            public const string ARGS_PARAM_SET_ALL = "All"; 
            public const ulong ARGS_PARAM_SLOT = 1;
            public const ulong ARGS_PARAM_DN = 2;
            public const ulong ARGS_PARAM_HEALTH = 4;
            public const ulong ARGS_PARAM_PRESENCE = 8;
            public const ulong ARGS_PARAM_HIERARCHY = 16;
            public const ulong ARGS_PARAM_FILTER = 32;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 64;
        }

        /// <summary>
        /// Only parameters the caller actually bound are copied and flagged. Unbound properties
        /// keep their defaults with their bits clear, so ProcessUcsTask never adds a term for them
        /// even if a field holds a value.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetZalveroStorageEnclosureDiskSlotEpArgs args = new GetZalveroStorageEnclosureDiskSlotEpArgs
            {
                ParameterSetName = this.ParameterSetName,
            };

            if (this.IsBound("Slot"))
            {
                args.Slot = this.slot;
                args.BoundParameters |= GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_SLOT;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Health"))
            {
                args.Health = this.health;
                args.BoundParameters |= GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_HEALTH;
            }
            if (this.IsBound("Presence"))
            {
                args.Presence = this.presence;
                args.BoundParameters |= GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_PRESENCE;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetZalveroStorageEnclosureDiskSlotEpArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Passes all argument objects and the control block cb unchanged to the static
        /// ProcessUcsTask, where all query building happens.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs,
            params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
