/*
 * Retrieves storageEtherIf managed objects from a UCS Central connection with one class-resolve
 * query, narrowed by whichever selection parameters the caller binds. GetCmdletArgs copies each
 * bound parameter into a GetUcsCentralStorageEtherIfArgs and records it in a bitmask.
 * ProcessUcsTask then turns each argument set into an AND of conditions, joins the sets with OR,
 * and passes a single ConfigResolveClass request to HandleConfigResolveClass with StorageEtherIf
 * as the result type. A piped StorageIScsiTargetIf restricts results to objects below that
 * parent's Dn, and its handle is the one DeductUcsHandle returns.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Text.RegularExpressions;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
using System.Collections;
using Calranex.UcsCentral;
    /// <summary>
    /// Parameter set All is the default; binding StorageIScsiTargetIf selects the
    /// StorageIScsiTargetIf set, where that parameter is mandatory, while the other parameters
    /// belong to every set.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStorageEtherIf", DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageEtherIf), typeof(ManagedObject))]
    public class GetUcsCentralStorageEtherIf : UcsCentralConnCmdlet
    {
        #region Cmdlet Definition
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralStorageEtherIf";

        /// <summary>
        /// Backing fields for the public parameters; the static ProcessUcsTask cannot read them and
        /// works only from the copies GetCmdletArgs makes.
        /// </summary>
        private StorageIScsiTargetIf storageIScsiTargetIf;
        private string name;
        private string dn;
        private string vlanType;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Every invocation is handled as a class-resolve query; neither the handle nor the
        /// arguments are inspected.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs,
            UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.CONFIG_RESOLVE_CLASS;
        }

        /// <summary>
        /// cmdletArgs must hold at least one element, because element 0 is read unconditionally for
        /// Hierarchy; each element is cast to GetUcsCentralStorageEtherIfArgs and dereferenced with
        /// no null check.
        /// </summary>
        protected static void ProcessUcsTask(
            UcsTask task, 
            BaseHandle hUcs,
            UcsCmdletArgs[] cmdletArgs,
            UcsControlBlock cb)
        {
            // Gathers one condition per argument set, so an object is returned if it matches any
            // of them.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                GetUcsCentralStorageEtherIfArgs _args = cmdletArg as GetUcsCentralStorageEtherIfArgs;
                // Stays null unless a parent object was bound; only then is the descendant-prefix
                // condition added below.
                string parentDn = null;
                if (_args.IsBound(GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_STORAGE_ISCSI_TARGET_IF))
                {
                    parentDn = _args.StorageIScsiTargetIf.Dn;
                }
                // All conditions of one argument set go here, so an object must satisfy every
                // bound parameter of that set; for example, binding Name and VlanType gives two
                // equality children.
                AndFilter andFilter = new AndFilter();
                if (_args.IsBound(GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter() 
                    { 
                        Class = "storageEtherIf", 
                        Property = "dn", 
                        Value = _args.Dn.ToString() 
                    });
                }
               if (_args.IsBound(GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter() 
                    { 
                        Class = "storageEtherIf", 
                        Property = "name", 
                        Value = _args.Name.ToString() 
                    });
                }
               if (_args.IsBound(GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_VLAN_TYPE))
                {
                    andFilter.AddChild(new EqFilter() 
                    { 
                        Class = "storageEtherIf", 
                        Property = "vlanType", 
                        Value = _args.VlanType.ToString() 
                    });
                }
                // Each non-empty key becomes an equality condition whose property name is
                // CmdletUtils.FirstCharLower of the key, and a null value compares as the empty
                // string; the foreach casts keys to string, so a non-string key throws
                // InvalidCastException.
                if (_args.IsBound(GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in _args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(
                                new EqFilter() 
                                { 
                                    Class = "storageEtherIf", 
                                    Property = CmdletUtils.FirstCharLower(key), 
                                    Value = (_args.XtraProperty[key] == null ? "" : _args.XtraProperty[key].ToString())
                                }
                            );
                        }
                    }
                }
                // The value is anchored at the start and ends in a slash, so only descendants
                // match: for parentDn a/b it is ^a/b/, which matches a/b/x but not a/bc/x or a/b
                // itself, and Regex.Escape keeps characters such as dots literal.
                if (!String.IsNullOrEmpty(parentDn))
                {
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "storageEtherIf",
                        Property = "dn",
                        Value = "^" + Regex.Escape(parentDn) + "/"
                    });
                }
                // The filter text is converted and adjusted against the storageEtherIf class, then
                // joined as one more AND child.
                if (_args.IsBound(GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(_args.Filter, "storageEtherIf");
                    CmdletUtils.FixFilter(filter, "storageEtherIf");
                    andFilter.AddChild(filter);
                }
                // Several conditions pass through HandleFilterMaxComponentLimit before joining the
                // OR, a single condition is added bare without an AND wrapper, and an argument set
                // with no conditions adds nothing.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(child);
                    }
                }
            }
            // Stays null when no argument set produced a condition, so the request then carries no
            // filter.
            FilterFilter dmeFilter = null;
            // This applies the same shape rule as for each AND: several alternatives pass through
            // HandleFilterMaxComponentLimit, and a lone one goes straight into the FilterFilter.
            if (orFilter.GetChildCount() > 1)
            {
                dmeFilter = new FilterFilter();
                dmeFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } 
            else if (orFilter.GetChildCount() == 1)
            {
                dmeFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
                {
                    dmeFilter.AddChild(child);
                }
            }
            // Only the first argument set decides the hierarchy flag, and only whether Hierarchy
            // was bound is tested, not the switch's value.
            GetUcsCentralStorageEtherIfArgs firstArg = cmdletArgs[0] as GetUcsCentralStorageEtherIfArgs;
            {
                ConfigResolveClass dme = MethodFactory.ConfigResolveClass(hUcs,
                    "storageEtherIf",
                    dmeFilter,
                    firstArg.IsBound(GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                    cb.DumpXml);
                // The request built above is handed to HandleConfigResolveClass on the same
                // handle, with StorageEtherIf as the result type.
                CmdletUtils.HandleConfigResolveClass<StorageEtherIf>(
                    task,
                    hUcs,
                    dme,
                    cb);
            }
        }
        #endregion
        #region Cmdlet Parameters
        /// <summary>
        /// Taken from the pipeline; its Dn becomes a prefix condition on dn, and its handle feeds
        /// DeductUcsHandle.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true,
            ParameterSetName = GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_SET_STORAGE_ISCSI_TARGET_IF)]
                public StorageIScsiTargetIf StorageIScsiTargetIf
        {
            get
            {
                return this.storageIScsiTargetIf;
            }
            set
            {
                this.storageIScsiTargetIf = value;
            }
        }
        
        /// <summary>
        /// Accepts 1 to 16 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore, and is compared for equality against the name property.
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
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

        /// <summary>
        /// Limited to 256 characters, and compared for exact equality on dn, unlike the prefix
        /// match a piped parent produces.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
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
        public string VlanType
        {
            get
            {
                return this.vlanType;
            }
            set
            {
                this.vlanType = value;
            }
        }
        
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
        
        /// <summary>
        /// Filter text parsed by CmdletUtils.ConvertToAbstractFilter and combined with the other
        /// conditions of the same argument set by AND.
        /// </summary>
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
        
        /// <summary>
        /// Extra property/value pairs, each turned into one more equality condition on
        /// storageEtherIf.
        /// </summary>
        [Parameter]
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
        #endregion
        #region Cmdlet Overrides
        /// <summary>
        /// Copies each bound parameter and ORs its ID into BoundParameters; ProcessUcsTask tests
        /// the same IDs through IsBound, so the copy and the bit must stay paired. ParameterSetName
        /// is carried over too.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralStorageEtherIfArgs _args = new GetUcsCentralStorageEtherIfArgs();
            _args.ParameterSetName = ParameterSetName;
            if (IsBound("StorageIScsiTargetIf"))
            {
                _args.StorageIScsiTargetIf = this.storageIScsiTargetIf;
                _args.BoundParameters |= GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_STORAGE_ISCSI_TARGET_IF;
            }
            if (IsBound("Name"))
            {
                _args.Name = this.name;
                _args.BoundParameters |= GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Dn"))
            {
                _args.Dn = this.dn;
                _args.BoundParameters |= GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_DN;
            }
            if (IsBound("VlanType"))
            {
                _args.VlanType = this.vlanType;
                _args.BoundParameters |= GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_VLAN_TYPE;
            }
            if (IsBound("Hierarchy"))
            {
                _args.Hierarchy = this.hierarchy;
                _args.BoundParameters |= GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                _args.Filter = this.filter;
                _args.BoundParameters |= GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                _args.XtraProperty = this.xtraProperty;
                _args.BoundParameters |= GetUcsCentralStorageEtherIfArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return _args;
        }

        /// <summary>
        /// When the piped parent exists and has a handle, that handle is the only target; otherwise
        /// null is returned.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (storageIScsiTargetIf != null && storageIScsiTargetIf.GetHandle() != null)
            {
                return new BaseHandle[] { storageIScsiTargetIf.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Delegates to the static ProcessUcsTask, passing cb along.
        /// </summary>
        protected override void ProcessUcs(
            UcsTask task, 
            BaseHandle hUcs, 
            params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion
        #region Command Args
        /// <summary>
        /// Per-invocation copy of the parameters, with BoundParameters recording which ones were
        /// explicitly given.
        /// </summary>
        protected class GetUcsCentralStorageEtherIfArgs : UcsCmdletArgs
        {
            #region Parameter Sets
            /// <summary>
            /// These strings must match DefaultParameterSetName and the ParameterSetName used in
            /// the cmdlet's attributes.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_STORAGE_ISCSI_TARGET_IF = "StorageIScsiTargetIf";
            #endregion
            #region Parameter IDs
            /// <summary>
            /// Each ID is a distinct single bit so they can be ORed into BoundParameters; the seven
            /// IDs use bits 0 to 6, and Name plus Dn gives 2 + 4 = 6.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_ISCSI_TARGET_IF = 1UL << 0;
            public const ulong ARGS_PARAM_NAME = 1UL << 1;
            public const ulong ARGS_PARAM_DN = 1UL << 2;
            public const ulong ARGS_PARAM_VLAN_TYPE = 1UL << 3;
            public const ulong ARGS_PARAM_HIERARCHY = 1UL << 4;
            public const ulong ARGS_PARAM_FILTER = 1UL << 5;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1UL << 6;
            #endregion
            #region Properties
            public StorageIScsiTargetIf StorageIScsiTargetIf
            {
                get;
                set;
            }
            public string Name
            {
                get;
                set;
            }
            public string Dn
            {
                get;
                set;
            }
            public string VlanType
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
            #endregion
        }
        #endregion
    }
}
