/*
 * Fetches storageFcIf managed objects in one class-resolve request filtered by the bound
 * parameters. GetCmdletArgs snapshots the bound parameters into a GetUcsCentralStorageFcIfArgs
 * together with a bitmask of which were set. ProcessUcsTask ANDs the conditions of each snapshot,
 * ORs the snapshots together, and gives the resulting ConfigResolveClass to
 * HandleConfigResolveClass with StorageFcIf as the result type. A piped StorageFcTargetIf limits
 * results to objects below its Dn, and its handle, when present, is what DeductUcsHandle returns.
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
    /// All is the default parameter set; binding StorageFcTargetIf selects its own set, where that
    /// parameter is mandatory, while the other parameters belong to every set.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStorageFcIf", DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageFcIf), typeof(ManagedObject))]
    public class GetUcsCentralStorageFcIf : UcsCentralConnCmdlet
    {
        #region Cmdlet Definition
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralStorageFcIf";

        /// <summary>
        /// Parameter backing fields; the static ProcessUcsTask never touches them and reads only
        /// the snapshot built by GetCmdletArgs.
        /// </summary>
        private StorageFcTargetIf storageFcTargetIf;
        private string name;
        private string dn;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// The request type is fixed as a class resolve, whatever the handle or arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs,
            UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.CONFIG_RESOLVE_CLASS;
        }

        /// <summary>
        /// Requires a non-empty cmdletArgs, since element 0 is read for Hierarchy without a length
        /// check; every element is cast and dereferenced with no null check.
        /// </summary>
        protected static void ProcessUcsTask(
            UcsTask task, 
            BaseHandle hUcs,
            UcsCmdletArgs[] cmdletArgs,
            UcsControlBlock cb)
        {
            // Alternatives from all argument sets gather here, so an object matching any one set
            // is returned.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs cmdletArg in cmdletArgs)
            {
                GetUcsCentralStorageFcIfArgs _args = cmdletArg as GetUcsCentralStorageFcIfArgs;
                // Set only when a parent object was bound, which triggers the prefix condition
                // further down.
                string parentDn = null;
                if (_args.IsBound(GetUcsCentralStorageFcIfArgs.ARGS_PARAM_STORAGE_FC_TARGET_IF))
                {
                    parentDn = _args.StorageFcTargetIf.Dn;
                }
                // Every condition of one argument set is ANDed, so an object must meet all
                // parameters bound in that set.
                AndFilter andFilter = new AndFilter();
                if (_args.IsBound(GetUcsCentralStorageFcIfArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter() 
                    { 
                        Class = "storageFcIf", 
                        Property = "dn", 
                        Value = _args.Dn.ToString() 
                    });
                }
               if (_args.IsBound(GetUcsCentralStorageFcIfArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter() 
                    { 
                        Class = "storageFcIf", 
                        Property = "name", 
                        Value = _args.Name.ToString() 
                    });
                }
                // Skips null or empty keys; other keys become equality conditions with the first
                // character passed through CmdletUtils.FirstCharLower, and null values compare as
                // the empty string. A non-string key makes the foreach cast throw
                // InvalidCastException.
                if (_args.IsBound(GetUcsCentralStorageFcIfArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in _args.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(
                                new EqFilter() 
                                { 
                                    Class = "storageFcIf", 
                                    Property = CmdletUtils.FirstCharLower(key), 
                                    Value = (_args.XtraProperty[key] == null ? "" : _args.XtraProperty[key].ToString())
                                }
                            );
                        }
                    }
                }
                // The start anchor and trailing slash match only objects below the parent:
                // parentDn p/q yields ^p/q/, matching p/q/r but neither p/qs/r nor p/q, and
                // Regex.Escape stops Dn characters such as dots acting as regex syntax.
                if (!String.IsNullOrEmpty(parentDn))
                {
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "storageFcIf",
                        Property = "dn",
                        Value = "^" + Regex.Escape(parentDn) + "/"
                    });
                }
                // Parses the filter text for the storageFcIf class, adjusts it with FixFilter, and
                // adds the result as a single AND child.
                if (_args.IsBound(GetUcsCentralStorageFcIfArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filter = CmdletUtils.ConvertToAbstractFilter(_args.Filter, "storageFcIf");
                    CmdletUtils.FixFilter(filter, "storageFcIf");
                    andFilter.AddChild(filter);
                }
                // Two or more conditions are passed through HandleFilterMaxComponentLimit, one
                // condition goes into the OR unwrapped, and an argument set with none contributes
                // nothing.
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
            // Left null if no argument set produced a condition, in which case no filter is sent.
            FilterFilter dmeFilter = null;
            // Several alternatives pass through HandleFilterMaxComponentLimit, and exactly one is
            // placed directly in the FilterFilter.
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
            // Hierarchy comes from the first argument set only, and its presence rather than its
            // value decides "true" or "false".
            GetUcsCentralStorageFcIfArgs firstArg = cmdletArgs[0] as GetUcsCentralStorageFcIfArgs;
            {
                ConfigResolveClass dme = MethodFactory.ConfigResolveClass(hUcs,
                    "storageFcIf",
                    dmeFilter,
                    firstArg.IsBound(GetUcsCentralStorageFcIfArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                    cb.DumpXml);
                // Hands the request to HandleConfigResolveClass on the same handle, typed as
                // StorageFcIf.
                CmdletUtils.HandleConfigResolveClass<StorageFcIf>(
                    task,
                    hUcs,
                    dme,
                    cb);
            }
        }
        #endregion
        #region Cmdlet Parameters
        /// <summary>
        /// Mandatory only in the StorageFcTargetIf parameter set and accepted from the pipeline;
        /// its Dn drives the prefix condition and its handle drives DeductUcsHandle.
        /// </summary>
        [MoPattern("storageFcTargetIf", "([^/]+)", "fc-tgt-$1")]
        [Parameter(Mandatory = true, ValueFromPipeline = true, 
            ParameterSetName = GetUcsCentralStorageFcIfArgs.ARGS_PARAM_SET_STORAGE_FC_TARGET_IF)]
        public StorageFcTargetIf StorageFcTargetIf
        {
            get
            {
                return this.storageFcTargetIf;
            }
            set
            {
                this.storageFcTargetIf = value;
            }
        }
        
        /// <summary>
        /// Must be 1 to 16 characters of letters, digits, hyphen, dot, colon or underscore, and is
        /// matched exactly on name.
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
        /// At most 256 characters, and compared for exact equality, whereas a piped parent gives a
        /// prefix match.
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
        /// Filter text converted by CmdletUtils.ConvertToAbstractFilter and ANDed with this
        /// argument set's other conditions.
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
        /// Extra property/value pairs, each becoming another equality condition on storageFcIf.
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
        /// Each bound parameter is copied and its ID ORed into BoundParameters; ProcessUcsTask
        /// looks for these same IDs, so a value copied without its bit would be ignored there.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralStorageFcIfArgs _args = new GetUcsCentralStorageFcIfArgs();
            _args.ParameterSetName = ParameterSetName;
            if (IsBound("StorageFcTargetIf"))
            {
                _args.StorageFcTargetIf = this.storageFcTargetIf;
                _args.BoundParameters |= GetUcsCentralStorageFcIfArgs.ARGS_PARAM_STORAGE_FC_TARGET_IF;
            }
            if (IsBound("Name"))
            {
                _args.Name = this.name;
                _args.BoundParameters |= GetUcsCentralStorageFcIfArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("Dn"))
            {
                _args.Dn = this.dn;
                _args.BoundParameters |= GetUcsCentralStorageFcIfArgs.ARGS_PARAM_DN;
            }
            if (IsBound("Hierarchy"))
            {
                _args.Hierarchy = this.hierarchy;
                _args.BoundParameters |= GetUcsCentralStorageFcIfArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                _args.Filter = this.filter;
                _args.BoundParameters |= GetUcsCentralStorageFcIfArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty"))
            {
                _args.XtraProperty = this.xtraProperty;
                _args.BoundParameters |= GetUcsCentralStorageFcIfArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return _args;
        }

        /// <summary>
        /// Returns the parent's handle as the single target when a parent with a handle was given,
        /// and null otherwise.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (storageFcTargetIf != null && storageFcTargetIf.GetHandle() != null)
            {
                return new BaseHandle[] { storageFcTargetIf.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Delegates to the static ProcessUcsTask with cb.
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
        /// Snapshot of one invocation's parameters, with BoundParameters marking which were
        /// explicitly supplied.
        /// </summary>
        protected class GetUcsCentralStorageFcIfArgs : UcsCmdletArgs
        {
            #region Parameter Sets
            /// <summary>
            /// These names must equal DefaultParameterSetName and the ParameterSetName in the
            /// parameter attributes.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_STORAGE_FC_TARGET_IF = "StorageFcTargetIf";
            #endregion
            #region Parameter IDs
            /// <summary>
            /// Six single-bit IDs in bits 0 to 5, so they combine without overlap; Dn plus Filter
            /// gives 4 + 16 = 20.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_FC_TARGET_IF = 1UL << 0;
            public const ulong ARGS_PARAM_NAME = 1UL << 1;
            public const ulong ARGS_PARAM_DN = 1UL << 2;
            public const ulong ARGS_PARAM_HIERARCHY = 1UL << 3;
            public const ulong ARGS_PARAM_FILTER = 1UL << 4;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1UL << 5;
            #endregion
            #region Properties
            public StorageFcTargetIf StorageFcTargetIf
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
