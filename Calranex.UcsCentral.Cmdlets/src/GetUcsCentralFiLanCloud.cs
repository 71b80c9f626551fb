/*
 * Fetches fabricEthLan managed objects from a UCS Central connection, narrowed by whichever
 * parameters the caller bound. GetCmdletArgs copies each bound parameter value into an args object
 * and sets that parameter's bit in BoundParameters. ProcessUcsTask then builds filters from those
 * objects: within one args object the criteria are combined with AND, and across all args objects
 * with OR. The combined filter is wrapped in a FilterFilter and sent in a single
 * ConfigResolveClass request. DeductUcsHandle takes the connection from a piped LanCloud object
 * when that object carries a handle.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;

    /// <summary>
    /// With no LanCloud the All set is used; parameters declared without a ParameterSetName belong
    /// to every set, so only LanCloud is tied to the LanCloud set.
    /// </summary>
    [Cmdlet("Get", "UcsCentralFiLanCloud", DefaultParameterSetName = "All")]
    [OutputType(new System.Type[]{typeof(FabricEthLan), typeof(ManagedObject)})]
    public class GetUcsCentralFiLanCloud : UcsCentralConnCmdlet
    {
        // Holds the parameter values of one invocation, and ProcessUcsTask receives an array of
        // these. BoundParameters records which values were actually supplied, so an unbound
        // property is ignored even when it holds a value.
        protected class GetUcsCentralFiLanCloudArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These names match the parameter set names used in the Cmdlet and Parameter
            /// attributes.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_LAN_CLOUD = "LanCloud";
            /// <summary>
            /// Each flag is a separate bit, so OR-ing them keeps every parameter distinguishable;
            /// for example, binding Id and Name gives 2 | 32 = 34.
            /// </summary>
            public const UInt64 ARGS_PARAM_LAN_CLOUD = (UInt64)1;
            public const UInt64 ARGS_PARAM_ID = (UInt64)2;
            public const UInt64 ARGS_PARAM_CONFIG_QUALIFIER = (UInt64)4;
            public const UInt64 ARGS_PARAM_DN = (UInt64)8;
            public const UInt64 ARGS_PARAM_LOCALE = (UInt64)16;
            public const UInt64 ARGS_PARAM_NAME = (UInt64)32;
            public const UInt64 ARGS_PARAM_TRANSPORT = (UInt64)64;
            public const UInt64 ARGS_PARAM_TYPE = (UInt64)128;
            public const UInt64 ARGS_PARAM_HIERARCHY = (UInt64)256;
            public const UInt64 ARGS_PARAM_FILTER = (UInt64)512;
            public const UInt64 ARGS_PARAM_XTRA_PROPERTY = (UInt64)1024;

            #region Properties

            /// <summary>
            /// These properties mirror the cmdlet parameters one for one and are filled only by
            /// GetCmdletArgs.
            /// </summary>
            public FabricLanCloud LanCloud { get; set; }
            public string Id { get; set; }
            public string ConfigQualifier { get; set; }
            public string Dn { get; set; }
            public string Locale { get; set; }
            public string Name { get; set; }
            public string Transport { get; set; }
            public string Type { get; set; }
            public System.Management.Automation.SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public System.Collections.Hashtable XtraProperty { get; set; }

            #endregion
        }

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralFiLanCloud";

        // These are backing fields for the parameters below, and GetCmdletArgs copies them only
        // when the matching parameter is bound.
        private FabricLanCloud lanCloud;
        private string id;
        private string configQualifier = null;
        private string dn = null;
        private string locale = null;
        private string name = null;
        private string transport = null;
        private string type;
        private System.Management.Automation.SwitchParameter hierarchy;
        private string filter = null;
        private System.Collections.Hashtable xtraProperty = null;

        #region Cmdlet Parameters

        // This is mandatory only in the LanCloud set and can be piped. Its Dn limits results to
        // children of that object, and its handle picks the connection in DeductUcsHandle.
        [Parameter(ParameterSetName="LanCloud", Mandatory=true, ValueFromPipeline=true)]
        public FabricLanCloud LanCloud
        {
            get
            {
                return this.lanCloud;
            }

            set
            {
                this.lanCloud = value;
            }
        }

        // The value set is case-sensitive, so "a" is rejected while "A" passes. The value becomes
        // an exact-match filter on the id property.
        [ValidateSet(
            "A", 
            "B", 
            "NONE", 
            "mgmt"
        , IgnoreCase = false)]
        [Parameter(Position = 1)]
        public string Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

        [Parameter]
        [ValidateSet(
            "defaultValue", 
            "not-applicable", 
            "vlan-comp-grp-count-exceeds-limit"
        , IgnoreCase = false)]
        public string ConfigQualifier
        {
            get
            {
                return this.configQualifier;
            }

            set
            {
                this.configQualifier = value;
            }
        }

        // The length may be 0 to 256 characters. This is matched as an exact dn, unlike the prefix
        // match built from a piped LanCloud.
        [ValidateLength(0, 256)]
        [Parameter]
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

        [Parameter]
        [ValidateSet(
            "chassis", 
            "defaultValue", 
            "external", 
            "internal", 
            "server", 
            "unknown"
        , IgnoreCase = false)]
        public string Locale
        {
            get
            {
                return this.locale;
            }

            set
            {
                this.locale = value;
            }
        }

        // This allows zero to sixteen letters, digits, hyphens, dots, colons or underscores, and
        // the empty string passes.
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        // Matching is case-sensitive, and the chosen value becomes an equality filter on
        // transport.
        [ValidateSet(
            "dce", 
            "defaultValue", 
            "ether", 
            "fc", 
            "unknown"
        , IgnoreCase = false)]
        [Parameter]
        public string Transport
        {
            get
            {
                return this.transport;
            }

            set
            {
                this.transport = value;
            }
        }

        [Parameter]
        [ValidateSet(
            "defaultValue", 
            "ipc", 
            "lan", 
            "san", 
            "unknown"
        , IgnoreCase = false)]
        public string Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.type = value;
            }
        }

        // ProcessUcsTask only checks whether this was bound, and only in the first args object;
        // the switch's own value is not read there.
        [Parameter]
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

        // The text is turned into a filter for class fabricEthLan by CmdletUtils and ANDed with
        // the other criteria of the same invocation.
        [Parameter]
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

        // Each non-empty key becomes an equality filter with its first character lowercased, for
        // example @{AdminState='enabled'} gives adminState = "enabled".
        [Parameter]
        public System.Collections.Hashtable XtraProperty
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

        #endregion
        
        // The task type is the same for every invocation, whatever the arguments.
        protected override UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ExecConfigResolveClass;
        }

        // This builds one query covering every args object and sends it as a single
        // ConfigResolveClass request. cmdletArgs must hold at least one element, because element 0
        // is read after the loop.
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // This collects one branch per args object, so an object matching any invocation's
            // criteria is returned.
            OrFilter orFilterParent = new OrFilter();
            foreach (GetUcsCentralFiLanCloudArgs args in cmdletArgs)
            {
                string parentDn = null;
                // A piped LanCloud contributes only its Dn, which is turned into a prefix filter
                // further down.
                if (args.IsBound(GetUcsCentralFiLanCloudArgs.ARGS_PARAM_LAN_CLOUD))
                {
                    parentDn = ((FabricLanCloud)args.LanCloud).Dn;
                }
                // Every criterion of a single invocation is added here, so a result must satisfy
                // all of them.
                AndFilter andFilter = new AndFilter();
                
                if (args.IsBound(GetUcsCentralFiLanCloudArgs.ARGS_PARAM_CONFIG_QUALIFIER))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricEthLan",
                        Property = "configQualifier",
                        Value = args.ConfigQualifier.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralFiLanCloudArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricEthLan",
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralFiLanCloudArgs.ARGS_PARAM_ID))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricEthLan",
                        Property = "id",
                        Value = args.Id.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralFiLanCloudArgs.ARGS_PARAM_LOCALE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricEthLan",
                        Property = "locale",
                        Value = args.Locale.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralFiLanCloudArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricEthLan",
                        Property = "name",
                        Value = args.Name.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralFiLanCloudArgs.ARGS_PARAM_TRANSPORT))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricEthLan",
                        Property = "transport",
                        Value = args.Transport.ToString()
                    });
                }
                
                if (args.IsBound(GetUcsCentralFiLanCloudArgs.ARGS_PARAM_TYPE))
                {
                    andFilter.AddChild(new EqFilter
                    {
                        Class = "fabricEthLan",
                        Property = "type",
                        Value = args.Type.ToString()
                    });
                }
                
                // Extra properties pass no validation and become further equality filters on
                // fabricEthLan.
                if (args.IsBound(GetUcsCentralFiLanCloudArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped. A null value is sent as the empty
                        // string, so it matches an empty property rather than being dropped.
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter
                            {
                                Class = "fabricEthLan",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = ((args.XtraProperty[key] == null)? "" : args.XtraProperty[key].ToString())
                            });
                        }
                    }
                }
                
                // The regex anchors the dn as a prefix. Regex.Escape makes characters such as dots
                // literal. The trailing slash requires a child below the parent; for example,
                // parentDn "fabric/lan" gives "^fabric/lan/", which excludes the parent itself.
                if(!string.IsNullOrEmpty(parentDn))
                {
                    andFilter.AddChild(new WcardFilter
                    {
                        Class = "fabricEthLan",
                        Property = "dn",
                        Value = "^" + Regex.Escape(parentDn) + "/"
                    });
                }
                
                if (args.IsBound(GetUcsCentralFiLanCloudArgs.ARGS_PARAM_FILTER))
                {
                    // FixFilter runs on the converted filter before it is added, with the same
                    // class name as the other criteria.
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricEthLan");
                    CmdletUtils.FixFilter(filter, "fabricEthLan");
                    andFilter.AddChild(filter);
                }
                
                // An AND with several children goes through HandleFilterMaxComponentLimit. With
                // one child it is unwrapped. With none it adds nothing, so an invocation with no
                // criteria contributes no branch to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilterParent.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    // Single filter, remove the And filter and pass up.
                    foreach(AbstractFilter f in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilterParent.AddChild(f);
                    }
                }
            }
            // This stays null when no invocation produced any criterion, and the null is then
            // passed on to ConfigResolveClass.
            FilterFilter finalFilter = null;
            // Several branches go through the component limit check before being wrapped. A single
            // branch is moved into the FilterFilter directly without an OR around it.
            if (orFilterParent.GetChildCount() > 1)
            {
                finalFilter = new FilterFilter();
                finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilterParent));
            }
            else if (orFilterParent.GetChildCount() == 1)
            {
                finalFilter = new FilterFilter();
                // Single filter, remove the Or filter and pass up.
                foreach(AbstractFilter f in orFilterParent.GetChild<AbstractFilter>())
                {
                    finalFilter.AddChild(f);
                }
            }
            // Only the first args object decides the hierarchy flag, even when several invocations
            // were queued.
            GetUcsCentralFiLanCloudArgs source = cmdletArgs[0] as GetUcsCentralFiLanCloudArgs;
            // The hierarchy flag is sent as the string "true" or "false", and cb.DumpXml is passed
            // along with the request.
            ConfigResolveClass detailObj = MethodFactory.ConfigResolveClass(hUcs, "fabricEthLan", finalFilter, source.IsBound(GetUcsCentralFiLanCloudArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
            // The response is handled as FabricEthLan objects for this task.
            CmdletUtils.HandleConfigResolveClass<FabricEthLan>(task, hUcs, detailObj, cb);
        }

        // Only parameters reported as bound are copied. The rest keep their defaults and leave
        // their bit clear, so ProcessUcsTask skips them.
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralFiLanCloudArgs args = new GetUcsCentralFiLanCloudArgs();
            // The parameter set name is kept on the args object alongside the values.
            args.ParameterSetName = this.ParameterSetName;
            
            if (this.IsBound("LanCloud"))
            {
                args.LanCloud = this.lanCloud;
                // The bit set here is what args.IsBound tests in ProcessUcsTask, so each copied
                // value needs its matching flag.
                args.BoundParameters |= GetUcsCentralFiLanCloudArgs.ARGS_PARAM_LAN_CLOUD;
            }
            
            if (this.IsBound("Id"))
            {
                args.Id = this.id;
                args.BoundParameters |= GetUcsCentralFiLanCloudArgs.ARGS_PARAM_ID;
            }
            
            if (this.IsBound("ConfigQualifier"))
            {
                args.ConfigQualifier = this.configQualifier;
                args.BoundParameters |= GetUcsCentralFiLanCloudArgs.ARGS_PARAM_CONFIG_QUALIFIER;
            }
            
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralFiLanCloudArgs.ARGS_PARAM_DN;
            }
            
            if (this.IsBound("Locale"))
            {
                args.Locale = this.locale;
                args.BoundParameters |= GetUcsCentralFiLanCloudArgs.ARGS_PARAM_LOCALE;
            }
            
            if (this.IsBound("Name"))
            {
                args.Name = this.name;
                args.BoundParameters |= GetUcsCentralFiLanCloudArgs.ARGS_PARAM_NAME;
            }
            
            if (this.IsBound("Transport"))
            {
                args.Transport = this.transport;
                args.BoundParameters |= GetUcsCentralFiLanCloudArgs.ARGS_PARAM_TRANSPORT;
            }
            
            if (this.IsBound("Type"))
            {
                args.Type = this.type;
                args.BoundParameters |= GetUcsCentralFiLanCloudArgs.ARGS_PARAM_TYPE;
            }
            
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralFiLanCloudArgs.ARGS_PARAM_HIERARCHY;
            }
            
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralFiLanCloudArgs.ARGS_PARAM_FILTER;
            }
            
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralFiLanCloudArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            
            return args;
        }

        // This returns the handle of a piped LanCloud when it has one; otherwise it returns null.
        protected override Calranex.Ucs.Core.BaseHandle[] DeductUcsHandle()
        {
            if (this.lanCloud != null && ((FabricLanCloud)this.lanCloud).GetHandle() != null)
            {
                return new Calranex.Ucs.Core.BaseHandle[] { this.lanCloud.GetHandle() };
            }
            else
            {
                return null;
            }
        }

        // This passes the cmdlet's control block to the static worker, which reads DumpXml from
        // it.
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
    }        
}
