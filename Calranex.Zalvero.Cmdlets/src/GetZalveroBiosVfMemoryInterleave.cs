/*
 * Queries managed objects of class "biosVfMemoryInterleave" over a connection and narrows the
 * results by whichever parameters were bound. GetCmdletArgs copies the bound parameters into an
 * args record and marks each one with a bit, ProcessUcsCheck asks for the task to run now, and
 * ProcessUcs passes the batch of records to ProcessUcsTask. That method builds one AND filter per
 * record, ORs the records together, wraps the result in a top-level filter and sends a single
 * class-resolve request whose results HandleConfigResolveClass emits. A piped BiosPlatformDefaults
 * or BiosSettings object limits results to its descendants by distinguished-name prefix, and
 * DeductUcsHandle takes the connection from that object.
 */
using System;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
namespace Calranex.Zalvero.Cmdlets
{
    [Cmdlet(VerbsCommon.Get, "ZalveroBiosVfMemoryInterleave", DefaultParameterSetName = "All")]
    [OutputType(typeof(BiosVfMemoryInterleave), typeof(ManagedObject))]
    public class GetZalveroBiosVfMemoryInterleave : ZalveroConnCmdlet
    {
        /// <summary>
        /// Holds the parameter values for one invocation together with a BoundParameters bitmask,
        /// so ProcessUcsTask can tell an unbound parameter from one bound to null or empty.
        /// </summary>
        protected class GetZalveroBiosVfMemoryInterleaveArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These names must equal the ParameterSetName values on the parameter attributes
            /// below, because ProcessUcsTask switches on them to find the parent object.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS = "BiosPlatformDefaults";
            public const string ARGS_PARAM_SET_BIOS_SETTINGS = "BiosSettings";
            /// <summary>
            /// Each flag is a distinct power of two, so flags combine with OR without overlapping;
            /// binding Dn and Filter, for example, gives 4 | 128 = 132.
            /// </summary>
            public const ulong ARGS_PARAM_BIOS_PLATFORM_DEFAULTS = 1UL;
            public const ulong ARGS_PARAM_BIOS_SETTINGS = 2UL;
            public const ulong ARGS_PARAM_DN = 4UL;
            public const ulong ARGS_PARAM_VP_CHANNEL_INTER_LEAVE = 8UL;
            public const ulong ARGS_PARAM_VP_MEMORY_INTER_LEAVE = 16UL;
            public const ulong ARGS_PARAM_VP_RANK_INTER_LEAVE = 32UL;
            public const ulong ARGS_PARAM_HIERARCHY = 64UL;
            public const ulong ARGS_PARAM_FILTER = 128UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 256UL;
            public BiosPlatformDefaults BiosPlatformDefaults { get; set; }
            public BiosSettings BiosSettings { get; set; }
            public string Dn { get; set; }
            public string VpChannelInterLeave { get; set; }
            public string VpMemoryInterLeave { get; set; }
            public string VpRankInterLeave { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }
        }
        private const string VERB = "Get";
        private const string NOUN = "ZalveroBiosVfMemoryInterleave";
        /// <summary>
        /// Backing fields that PowerShell fills during binding; GetCmdletArgs copies from them only
        /// when the matching parameter is bound.
        /// </summary>
        private BiosPlatformDefaults biosPlatformDefaults;
        private BiosSettings biosSettings;
        private string dn;
        private string vpChannelInterLeave;
        private string vpMemoryInterLeave;
        private string vpRankInterLeave;
        private SwitchParameter hierarchy;
        private string filter;
        private System.Collections.Hashtable xtraProperty;
        /// <summary>
        /// Returns RunNow whatever the handle and arguments are.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            UcsTaskType taskType = default(UcsTaskType);
            taskType = UcsTaskType.RunNow;
            return taskType;
        }

        /// <summary>
        /// Static method that turns every args record in the batch into filter conditions and then
        /// issues one request for the whole batch.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter orFilter = new OrFilter();
            foreach (UcsConnCmdlet.UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                GetZalveroBiosVfMemoryInterleaveArgs args = cmdletArg as GetZalveroBiosVfMemoryInterleaveArgs;
                // Stays null in the "All" set, so the parent-prefix condition further down is
                // skipped for that record.
                string inDn = null;
                switch (args.ParameterSetName)
                {
                    case GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS:
                        // Mandatory in this parameter set, so its Dn is present here; it becomes
                        // the parent whose descendants are wanted.
                        inDn = args.BiosPlatformDefaults.Dn;
                        break;
                    case GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_SET_BIOS_SETTINGS:
                        inDn = args.BiosSettings.Dn;
                        break;
                }
                // Every condition added to this record's AND must hold for an object to match.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_DN))
                {
                    // Exact equality on the full dn, unlike the prefix match used for a piped
                    // parent.
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "biosVfMemoryInterleave",
                        Property = "dn",
                        Value = args.Dn.ToString(),
                    });
                }
                if (args.IsBound(GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_VP_CHANNEL_INTER_LEAVE))
                {
                    // The value is compared exactly as given; ValidateSet has already limited it
                    // to the spellings listed on the property.
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "biosVfMemoryInterleave",
                        Property = "vpChannelInterLeave",
                        Value = args.VpChannelInterLeave.ToString(),
                    });
                }
                if (args.IsBound(GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_VP_MEMORY_INTER_LEAVE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "biosVfMemoryInterleave",
                        Property = "vpMemoryInterLeave",
                        Value = args.VpMemoryInterLeave.ToString(),
                    });
                }
                if (args.IsBound(GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_VP_RANK_INTER_LEAVE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "biosVfMemoryInterleave",
                        Property = "vpRankInterLeave",
                        Value = args.VpRankInterLeave.ToString(),
                    });
                }
                // Each non-empty key becomes an equality condition on the property named by the
                // key with its first letter lowercased, so "Descr" targets "descr". A null value
                // is compared as an empty string, and empty keys are skipped.
                if (args.IsBound(GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter()
                            {
                                Class = "biosVfMemoryInterleave",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                // The pattern is "^" plus the escaped parent dn plus "/", so only objects whose dn
                // starts with the parent's dn followed by a slash match. With parent "a/b",
                // "a/b/x" matches but "a/bc/x" does not. Regex.Escape makes characters such as "."
                // or "[" match literally.
                if (!String.IsNullOrEmpty(inDn))
                {
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "biosVfMemoryInterleave",
                        Property = "dn",
                        Value = "^" + Regex.Escape(inDn) + "/"
                    });
                }
                if (args.IsBound(GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_FILTER))
                {
                    // Parses the user's filter text against this class. FixFilter is then told
                    // whether the handle's model type is B before the result joins the AND.
                    AbstractFilter abstractFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "biosVfMemoryInterleave");
                    CmdletUtils.FixFilter(abstractFilter, "biosVfMemoryInterleave", (hUcs as ZalveroHandle).ModelType == ModelType.B);
                    andFilter.AddChild(abstractFilter);
                }
                // With two or more conditions the AND is kept and passed through
                // HandleFilterMaxComponentLimit. With exactly one condition that condition is
                // added on its own, without a one-element AND. A record with no conditions adds
                // nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter x in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(x);
                    }
                }
            }
            // The same reduction applies at the top level. If no record produced any condition,
            // Filter stays null and is passed to the request unchanged.
            FilterFilter Filter = default(FilterFilter);
            if (orFilter.GetChildCount() > 1)
            {
                Filter = new FilterFilter();
                Filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                Filter = new FilterFilter();
                foreach (AbstractFilter x in orFilter.GetChild<AbstractFilter>())
                {
                    Filter.AddChild(x);
                }
            }
            // The hierarchy flag comes only from the first record and applies to the whole
            // request, sent as the string "true" or "false".
            GetZalveroBiosVfMemoryInterleaveArgs firstArgs = cmdletArgs[0] as GetZalveroBiosVfMemoryInterleaveArgs;
            ConfigResolveClass r = MethodFactory.ConfigResolveClass(hUcs, "biosVfMemoryInterleave", Filter, firstArgs.IsBound(GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            CmdletUtils.HandleConfigResolveClass<BiosVfMemoryInterleave>(task, hUcs, r, cb);
        }

        /// <summary>
        /// Accepts pipeline input and is mandatory only within its own set. Binding it is what
        /// selects the BiosPlatformDefaults set.
        /// </summary>
        [Parameter(ParameterSetName = GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_SET_BIOS_PLATFORM_DEFAULTS, Mandatory = true, ValueFromPipeline = true)]
        public BiosPlatformDefaults BiosPlatformDefaults
        {
            get
            {
                return biosPlatformDefaults;
            }
            set
            {
                biosPlatformDefaults = value;
            }
        }

        /// <summary>
        /// Counterpart of BiosPlatformDefaults for the BiosSettings set; its Dn becomes the prefix
        /// for the descendant match.
        /// </summary>
        [Parameter(ParameterSetName = GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_SET_BIOS_SETTINGS, Mandatory = true, ValueFromPipeline = true)]
        public BiosSettings BiosSettings
        {
            get
            {
                return biosSettings;
            }
            set
            {
                biosSettings = value;
            }
        }

        /// <summary>
        /// Limited to 0 to 255 characters and matched by exact equality, not as a prefix.
        /// </summary>
        [Dn, Parameter]
        [ValidateLength(0, 255)]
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
        /// ValidateSet is case-sensitive here, so a value must match one of these spellings exactly
        /// before it reaches the equality filter.
        /// </summary>
        [ValidateSet("1-way", "2-way", "3-way", "4-way", "auto", "platform-default", IgnoreCase = false)]
        [Parameter]
        public string VpChannelInterLeave
        {
            get
            {
                return vpChannelInterLeave;
            }
            set
            {
                vpChannelInterLeave = value;
            }
        }

        /// <summary>
        /// Both capitalized and lowercase forms of Enabled and Disabled are listed. IgnoreCase is
        /// false, so each must be spelled exactly as listed.
        /// </summary>
        [Boolean(false, false, false, true)]
        [ValidateSet("1 Way Node Interleave", "2 Way Node Interleave", "4 Way Node Interleave", "8 Way Node Interleave", "Disabled", "Enabled", "disabled", "enabled", "platform-default", IgnoreCase = false)]
        [Parameter]
        public string VpMemoryInterLeave
        {
            get
            {
                return vpMemoryInterLeave;
            }
            set
            {
                vpMemoryInterLeave = value;
            }
        }

        /// <summary>
        /// Case-sensitive like the other interleave parameters; the value is used verbatim in the
        /// equality condition.
        /// </summary>
        [ValidateSet("1-way", "2-way", "4-way", "8-way", "auto", "platform-default", IgnoreCase = false)]
        [Parameter]
        public string VpRankInterLeave
        {
            get
            {
                return vpRankInterLeave;
            }
            set
            {
                vpRankInterLeave = value;
            }
        }

        /// <summary>
        /// ProcessUcsTask checks only whether this switch was bound, through its flag, and does not
        /// read its value.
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
        /// Free-form filter text, converted into a filter tree in ProcessUcsTask.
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
        /// Extra property-to-value pairs, each turned into an equality condition with the property
        /// name's first letter lowercased.
        /// </summary>
        [Parameter]
        public System.Collections.Hashtable XtraProperty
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

        /// <summary>
        /// Unbound parameters keep their defaults and leave their bit clear, so ProcessUcsTask
        /// ignores them.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            var cmdletArgs = new GetZalveroBiosVfMemoryInterleaveArgs();

            // Copied because ProcessUcsTask chooses the parent dn by parameter set name.
            cmdletArgs.ParameterSetName = this.ParameterSetName;
            if (IsBound("BiosPlatformDefaults"))
            {
                cmdletArgs.BiosPlatformDefaults = biosPlatformDefaults;
                cmdletArgs.BoundParameters |= GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_BIOS_PLATFORM_DEFAULTS;
            }
            if (IsBound("BiosSettings"))
            {
                cmdletArgs.BiosSettings = biosSettings;
                cmdletArgs.BoundParameters |= GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_BIOS_SETTINGS;
            }
            if (IsBound("Dn"))
            {
                cmdletArgs.Dn = dn;
                cmdletArgs.BoundParameters |= GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_DN;
            }
            if (IsBound("VpChannelInterLeave"))
            {
                cmdletArgs.VpChannelInterLeave = vpChannelInterLeave;
                cmdletArgs.BoundParameters |= GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_VP_CHANNEL_INTER_LEAVE;
            }
            if (IsBound("VpMemoryInterLeave"))
            {
                cmdletArgs.VpMemoryInterLeave = vpMemoryInterLeave;
                cmdletArgs.BoundParameters |= GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_VP_MEMORY_INTER_LEAVE;
            }
            if (IsBound("VpRankInterLeave"))
            {
                cmdletArgs.VpRankInterLeave = vpRankInterLeave;
                cmdletArgs.BoundParameters |= GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_VP_RANK_INTER_LEAVE;
            }
            if (IsBound("Hierarchy"))
            {
                cmdletArgs.Hierarchy = hierarchy;
                cmdletArgs.BoundParameters |= GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                cmdletArgs.Filter = filter;
                cmdletArgs.BoundParameters |= GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                cmdletArgs.XtraProperty = xtraProperty;
                cmdletArgs.BoundParameters |= GetZalveroBiosVfMemoryInterleaveArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// Prefers the handle carried by a piped BiosPlatformDefaults, then one carried by a piped
        /// BiosSettings, and returns null when neither object has a handle.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (biosPlatformDefaults != null && biosPlatformDefaults.GetHandle() != null)
            {
                return new BaseHandle[] { biosPlatformDefaults.GetHandle() };
            }
            if (biosSettings != null && biosSettings.GetHandle() != null)
            {
                return new BaseHandle[] { biosSettings.GetHandle() };
            }
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Passes cb along, which supplies the DumpXml flag for the request and is handed on to
            // result handling.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
