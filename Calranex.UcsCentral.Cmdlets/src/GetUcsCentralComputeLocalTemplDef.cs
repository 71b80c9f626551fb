/*
 * Implements a PowerShell Get cmdlet that queries ComputeLocalTemplDef objects over a UCS Central
 * connection. GetCmdletArgs copies the bound parameters into a nested args object and records each
 * one in its BoundParameters bitmask. ProcessUcsTask turns each args object into an AND of
 * equality, wildcard and user filters, ORs those groups across all args objects, and sends one
 * ConfigResolveClass request. A piped ComputeTemplate limits results to objects under its Dn and,
 * through DeductUcsHandle, supplies the handle the query runs on. The Hierarchy setting is read
 * only from the first args object.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.Text.RegularExpressions;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Calls that do not bind ComputeTemplate resolve to the default "All" set, where
    /// ProcessUcsTask adds no dn prefix condition.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralComputeLocalTemplDef", DefaultParameterSetName = "All")]
    [OutputType(typeof(ComputeLocalTemplDef), typeof(ManagedObject))]
    public class GetUcsCentralComputeLocalTemplDef : UcsCentralConnCmdlet
    {
        #region Cmdlet Parameters

        private const string VERB = "Get";
        private const string NOUN = "UcsCentralComputeLocalTemplDef";

        #region Parameter Set All
        /// <summary>
        /// Holds one invocation's parameters for ProcessUcsTask. Each ARGS_PARAM_* constant is a
        /// distinct power of two, from 1 to 2048, so GetCmdletArgs can OR them into BoundParameters
        /// and each parameter can be tested on its own. A new parameter would need the next free
        /// bit, 4096.
        /// </summary>
        protected class GetUcsCentralComputeLocalTemplDefArgs : UcsCmdletArgs
        {

            public const string ARGS_PARAM_SET_ALL = "All";
            public ComputeTemplate ComputeTemplate { get; set; }
            public const ulong ARGS_PARAM_COMPUTE_TEMPLATE = 1UL;
            public uint Id { get; set; }
            public const ulong ARGS_PARAM_ID = 2UL;
            public string Descr { get; set; }
            public const ulong ARGS_PARAM_DESCR = 4UL;
            public string Dn { get; set; }
            public const ulong ARGS_PARAM_DN = 8UL;
            public string Name { get; set; }
            public const ulong ARGS_PARAM_NAME = 16UL;
            public uint PolicyLevel { get; set; }
            public const ulong ARGS_PARAM_POLICY_LEVEL = 32UL;
            public string PolicyOwner { get; set; }
            public const ulong ARGS_PARAM_POLICY_OWNER = 64UL;
            public string SystemName { get; set; }
            public const ulong ARGS_PARAM_SYSTEM_NAME = 128UL;
            public string Type { get; set; }
            public const ulong ARGS_PARAM_TYPE = 256UL;
            /// <summary>
            /// ComputeTemplate is mandatory in this set. Members without a set name in their
            /// Parameter attribute belong to every set.
            /// </summary>
            public const string ARGS_PARAM_SET_COMPUTE_TEMPLATE = "ComputeTemplate";
            public SwitchParameter Hierarchy { get; set; }
            public const ulong ARGS_PARAM_HIERARCHY = 512UL;
            public string Filter { get; set; }
            public const ulong ARGS_PARAM_FILTER = 1024UL;
            public Hashtable XtraProperty { get; set; }
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 2048UL;
        }
        /// <summary>
        /// This is the parent template whose Dn limits results to its descendants. It is mandatory
        /// only in the ComputeTemplate set, and it can be bound from the pipeline.
        /// </summary>
        private ComputeTemplate computeTemplate;
        [OrgParentMoPattern("computeTemplate", "([^/]+)", "templ-$1")]
        [Parameter( ParameterSetName = "ComputeTemplate", Mandatory = true, ValueFromPipeline = true)]
        public ComputeTemplate ComputeTemplate
        {
            get
            {
                return computeTemplate;
            }
            set
            {
                computeTemplate = value;
            }
        }
        private uint id;
        [Parameter(Position = 1)]
        public uint Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        private string descr;
        /// <summary>
        /// Accepts 0 to 256 characters: letters, digits, space and the listed punctuation. The
        /// pattern itself also matches an empty string.
        /// </summary>
        [Parameter()]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                descr = value;
            }
        }
        private string dn;
        /// <summary>
        /// The only validation is a length of 0 to 256. The value is compared exactly against dn,
        /// unlike the prefix wildcard built from ComputeTemplate.
        /// </summary>
        [Parameter()]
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
        private string name;
        /// <summary>
        /// Requires 1 to 128 characters drawn from letters, digits, '-', '.', ':' and '_'. A name
        /// with a space, such as "my templ", fails validation before ProcessUcsTask runs.
        /// </summary>
        [Parameter()]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,128}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        private uint policyLevel;
        [Parameter()]
        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }
            set
            {
                policyLevel = value;
            }
        }
        private string policyOwner;
        /// <summary>
        /// IgnoreCase = false makes the set case-sensitive: "local" binds, but "Local" fails
        /// validation.
        /// </summary>
        [Parameter()]
        [ValidateSet(
            "local",
            "pending-policy",
            "policy",
            "unspecified",
            IgnoreCase = false)]
        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }
            set
            {
                policyOwner = value;
            }
        }
        private string systemName;
        /// <summary>
        /// Allows up to 16 characters from the same alphabet as Name. Unlike Name, zero length is
        /// allowed.
        /// </summary>
        [Parameter()]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string SystemName
        {
            get
            {
                return systemName;
            }
            set
            {
                systemName = value;
            }
        }
        /// <summary>
        /// Takes one of three case-sensitive values, which is sent unchanged as the type property
        /// value.
        /// </summary>
        private string type;
        [Parameter()]
        [ValidateSet(
            "initial-template",
            "instance",
            "updating-template",
            IgnoreCase = false)]
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        #endregion //All
        

        #region Parameter Set ComputeTemplate
        /// <summary>
        /// The switch's value is not forwarded. ProcessUcsTask only checks whether it was bound on
        /// the first args object and sends "true" or "false" to ConfigResolveClass.
        /// </summary>
        private SwitchParameter hierarchy;
        [Parameter()]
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
        #endregion //ComputeTemplate
       
         #region Common Parameters
          private string filter;
        /// <summary>
        /// The expression string is parsed by CmdletUtils.ConvertToAbstractFilter against this
        /// class and ANDed with the other conditions.
        /// </summary>
        [Parameter()]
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
    private Hashtable xtraProperty;
        /// <summary>
        /// Each non-empty key adds one more equality condition on the property it names. A null
        /// value is compared as the empty string.
        /// </summary>
        [Parameter()]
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
        /// <summary>
        /// Copies each bound parameter into a fresh args object and sets its bit. This lets
        /// ProcessUcsTask tell an unbound parameter from one bound to a default-looking value such
        /// as Id 0. Unbound members keep their type defaults and their bits stay clear, so no
        /// filter is built for them.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralComputeLocalTemplDefArgs args = new GetUcsCentralComputeLocalTemplDefArgs();
            // The set name travels with the args. In this class, however, the parent Dn is chosen
            // by whether ComputeTemplate is bound, not by the set name.
            args.ParameterSetName = base.ParameterSetName;
            if (this.IsBound("ComputeTemplate"))
            {
                args.ComputeTemplate = this.computeTemplate;
                args.BoundParameters |= GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_COMPUTE_TEMPLATE;
            }
            if (this.IsBound("Id"))
            {
                args.Id = this.id;
                args.BoundParameters |= GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_ID;
            }
            if (this.IsBound("Descr"))
            {
                args.Descr = this.descr;
                args.BoundParameters |= GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_DESCR;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = this.dn;
                args.BoundParameters |= GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Name"))
            {
                args.Name = this.name;
                args.BoundParameters |= GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("PolicyLevel"))
            {
                args.PolicyLevel = this.policyLevel;
                args.BoundParameters |= GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (this.IsBound("PolicyOwner"))
            {
                args.PolicyOwner = this.policyOwner;
                args.BoundParameters |= GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (this.IsBound("SystemName"))
            {
                args.SystemName = this.systemName;
                args.BoundParameters |= GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_SYSTEM_NAME;
            }
            if (this.IsBound("Type"))
            {
                args.Type = this.type;
                args.BoundParameters |= GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_TYPE;
            }
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = this.hierarchy;
                args.BoundParameters |= GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_HIERARCHY;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = this.filter;
                args.BoundParameters |= GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_FILTER;
            }
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = this.xtraProperty;
                args.BoundParameters |= GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return args;
        }

        /// <summary>
        /// When a piped ComputeTemplate carries a handle, that handle is returned as the only
        /// target. Otherwise the method returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (computeTemplate != null && computeTemplate.GetHandle() != null)
            {
                return new BaseHandle[] { computeTemplate.GetHandle() };
            }
            return null;
        }

        #endregion //Common Parameters
        #endregion //Parameters



        #region Cmdlet Processing

        /// <summary>
        /// Every args object is marked for execution; no check here skips or defers it.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.Execute;
        }

        /// <summary>
        /// The static ProcessUcsTask cannot read instance state, so cb is passed to it explicitly.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Builds a single filter for all args objects and issues one ConfigResolveClass request.
        /// Each args object's bound conditions are ANDed, and those groups are ORed. An args object
        /// with no conditions adds nothing to the OR; if none has any, filter stays null. Example:
        /// Name "t1" with Type "instance" gives an AND of two EqFilters, passed through
        /// HandleFilterMaxComponentLimit. It is the OR's only child, so it goes directly into the
        /// FilterFilter.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs,
           UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            OrFilter componentFilter = new OrFilter();
            // The foreach casts each element to the nested args type, so cmdletArgs must hold only
            // objects built by GetCmdletArgs.
            foreach (GetUcsCentralComputeLocalTemplDefArgs args in cmdletArgs)
            {
                string inDn = null;

                 
                // inDn stays null unless a parent template was bound. In that case its Dn becomes
                // the wildcard prefix added further down.
                if (args.IsBound(GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_COMPUTE_TEMPLATE))
                {
                    inDn = args.ComputeTemplate.Dn;
                }
               
                AndFilter framework = new AndFilter();
                if (args.IsBound(GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_DESCR))
                {
                    framework.AddChild(new EqFilter()
                    {
                        Class = ComputeLocalTemplDef.ClassId,
                        Property = "descr",
                        Value = args.Descr.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_DN))
                {
                    framework.AddChild(new EqFilter()
                    {
                        Class = ComputeLocalTemplDef.ClassId,
                        Property = "dn",
                        Value = args.Dn.ToString()
                    });
                }
                // Id is compared as decimal text, so Id 5 is sent as "5". PolicyLevel is converted
                // the same way below.
                if (args.IsBound(GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_ID))
                {
                    framework.AddChild(new EqFilter()
                    {
                        Class = ComputeLocalTemplDef.ClassId,
                        Property = "id",
                        Value = args.Id.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_NAME))
                {
                    framework.AddChild(new EqFilter()
                    {
                        Class = ComputeLocalTemplDef.ClassId,
                        Property = "name",
                        Value = args.Name.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    framework.AddChild(new EqFilter()
                    {
                        Class = ComputeLocalTemplDef.ClassId,
                        Property = "policyLevel",
                        Value = args.PolicyLevel.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    framework.AddChild(new EqFilter()
                    {
                        Class = ComputeLocalTemplDef.ClassId,
                        Property = "policyOwner",
                        Value = args.PolicyOwner.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_SYSTEM_NAME))
                {
                    framework.AddChild(new EqFilter()
                    {
                        Class = ComputeLocalTemplDef.ClassId,
                        Property = "systemName",
                        Value = args.SystemName.ToString()
                    });
                }
                if (args.IsBound(GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_TYPE))
                {
                    framework.AddChild(new EqFilter()
                    {
                        Class = ComputeLocalTemplDef.ClassId,
                        Property = "type",
                        Value = args.Type.ToString()
                    });
                }

                if (args.IsBound(GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts every key to string, so the hashtable must use string
                    // keys. Null or empty keys are skipped.
                    foreach (string key in args.XtraProperty.Keys)
                    {
                        if (!(String.IsNullOrEmpty(key)))
                        {

                            framework.AddChild(new EqFilter()
                            {
                                Class = ComputeLocalTemplDef.ClassId,
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = ((args.XtraProperty[key] == null) ? "" : (args.XtraProperty[key].ToString()))
                            });
                        }
                    }
                }
                // Matches only objects whose dn starts with the parent Dn followed by '/'.
                // Regex.Escape keeps characters such as '.' literal. For example, inDn
                // "org-root/templ-t.1" gives "^org-root/templ-t\.1/", which matches that
                // template's children but not the template itself or a sibling such as
                // "org-root/templ-t.10".
                if (!string.IsNullOrEmpty(inDn))
                {
                    framework.AddChild(new WcardFilter()
                    {
                        Class = ComputeLocalTemplDef.ClassId,
                        Property = "dn",
                        Value = "^" + Regex.Escape(inDn) + @"/"
                    });
                }
                // The user's string is parsed for this class, passed through FixFilter, and added
                // as one more AND term. It therefore narrows the parameter conditions rather than
                // replacing them.
                if (args.IsBound(GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filterObj = CmdletUtils.ConvertToAbstractFilter(args.Filter, ComputeLocalTemplDef.ClassId);
                    CmdletUtils.FixFilter(filterObj, ComputeLocalTemplDef.ClassId);
                    framework.AddChild(filterObj);
                }
                // With two or more conditions, the AND goes through HandleFilterMaxComponentLimit
                // before joining the OR. A single condition is added bare without an AND wrapper,
                // and zero conditions add nothing.
                if (framework.GetChildCount() > 1)
                {
                    componentFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, framework));
                }
                else if (framework.GetChildCount() == 1)
                {
                    foreach (AbstractFilter ft in framework.GetChild<AbstractFilter>())
                    {
                        componentFilter.AddChild(ft);
                    }
                }
                }
               // filter remains null when no args object produced a condition, and that null is
               // passed to ConfigResolveClass as is.
               FilterFilter filter = null;
                // The same shaping is applied one level up: several per-args terms are ORed under
                // HandleFilterMaxComponentLimit, while a single term goes straight into the
                // FilterFilter.
                if (componentFilter.GetChildCount() > 1)
                {
                    filter = new FilterFilter();
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, componentFilter));
                }
                else if (componentFilter.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                    foreach (AbstractFilter ft in componentFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(ft);
                    }
                }
                // Hierarchy is taken only from cmdletArgs[0], so the array must not be empty, and
                // later args objects cannot change the setting.
                GetUcsCentralComputeLocalTemplDefArgs firstArgs = cmdletArgs[0] as GetUcsCentralComputeLocalTemplDefArgs;
                // The hierarchy flag is passed as the string "true" or "false", and cb.DumpXml is
                // forwarded to the request builder.
                ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, ComputeLocalTemplDef.ClassId, filter, firstArgs.IsBound(GetUcsCentralComputeLocalTemplDefArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                // The results are handled as ComputeLocalTemplDef, matching the first type in the
                // OutputType attribute.
                CmdletUtils.HandleConfigResolveClass<ComputeLocalTemplDef>(task, hUcs, cResolveClass, cb);
                

        }
        #endregion // Cmdlet Processing

    }
}
