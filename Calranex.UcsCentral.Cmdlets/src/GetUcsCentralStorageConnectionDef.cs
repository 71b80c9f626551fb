/*
 * Implements a PowerShell Get cmdlet that queries UCS Central for storageConnectionDef objects.
 * GetCmdletArgs snapshots each bound parameter into a nested args object and marks it with a bit.
 * ProcessUcs forwards the args to the static ProcessUcsTask. That method builds an AND group of
 * terms per args object, OR-s the groups, and sends one ConfigResolveClass request. A piped
 * VnicFcGroupDef both supplies the handle through DeductUcsHandle and limits results to objects
 * whose dn sits under its dn.
 */
using System.Collections;
using System.Text.RegularExpressions;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Cmdlet to Get the UcsCentralStorageConnectionDef
    /// </summary>
    [Cmdlet(VerbsCommon.Get,
       "UcsCentralStorageConnectionDef", 
       DefaultParameterSetName = "All")]
    [OutputType(typeof(StorageConnectionDef), typeof(ManagedObject))]
    public class GetUcsCentralStorageConnectionDef : UcsCentralConnCmdlet
    {

        #region Verb and Noun cmdlet definition
        /// <summary>
        /// Repeat the verb and noun given in the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralStorageConnectionDef";
        #endregion // End Verb and Noun cmdlet definition

        #region Cmdlet Parameters

        /// <summary>
        /// Backing fields that PowerShell fills during binding. GetCmdletArgs reads them once per
        /// call and copies only the bound ones.
        /// </summary>
        private VnicFcGroupDef vnicFcGroupDef;
        private string descr;
        private string dn;
        private string name;
        private string operState;
        private uint policyLevel;
        private string policyOwner;
        private string zoningType;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// The only parameter of the VnicFcGroupDef set, and mandatory there. It takes pipeline
        /// input, and its Dn becomes a required dn prefix for every result.
        /// </summary>
        [Parameter (ParameterSetName = "VnicFcGroupDef",
            Mandatory = true,
            ValueFromPipeline = true)]
        public VnicFcGroupDef VnicFcGroupDef
        {
            get { return vnicFcGroupDef; }
            set { vnicFcGroupDef = value; }
        }

        /// <summary>
        /// Allows up to 256 characters drawn from space, letters, digits and the listed
        /// punctuation. A quote, backslash, =, &lt; or &gt; fails, so "a=b" is rejected while "a+b"
        /// passes.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }

        /// <summary>
        /// Matched exactly against dn; PowerShell rejects values longer than 256 characters.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }

        /// <summary>
        /// Allows 0 to 16 letters, digits, dashes, dots, colons or underscores. "web-01" passes;
        /// "my name" fails on the space, and 17 characters fail on length.
        /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Case-sensitive set because IgnoreCase is false, so "OK" is rejected while "ok" passes.
        /// </summary>
        [Parameter]
        [ValidateSet(
			"misconfigured",
			"ok",
			IgnoreCase = false
        )]
        public string OperState
        {
            get { return operState; }
            set { operState = value; }
        }

        /// <summary>
        /// Sent as decimal text, so 3 becomes "3". A uint cannot be negative, which PowerShell
        /// enforces during binding.
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }

        /// <summary>
        /// Also case-sensitive; note that "pending-policy" contains a hyphen.
        /// </summary>
        [Parameter]
        [ValidateSet(
			"local",
			"pending-policy",
			"policy",
			"unspecified",
			IgnoreCase = false
        )]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }

        /// <summary>
        /// Only none, simt or sist, matched case-sensitively.
        /// </summary>
        [Parameter]
        [ValidateSet(
			"none",
			"simt",
			"sist",
			IgnoreCase = false
        )]
        public string ZoningType
        {
            get { return zoningType; }
            set { zoningType = value; }
        }

        /// <summary>
        /// Not a filter term. Whether it is bound selects "true" or "false" for the hierarchy
        /// argument of the query.
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        /// <summary>
        /// Filter text that ProcessUcsTask parses for the storageConnectionDef class and adds as
        /// one more AND term.
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Extra property/value pairs that each become an equality term on a property with no
        /// dedicated parameter.
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        { 
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        #endregion // End Cmdlet Parameters

        /// <summary>
        /// Guess the task that depend on provided cmdlet parameters
        /// </summary>
        /// <param name="hUcs">UCSC handle</param>
        /// <param name="cmdletArgs">Parameters with value are provided by user</param>
        protected override UcsTaskType  ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            // The task type is fixed and does not depend on the bound parameters.
            return UcsTaskType.task;
        }

        /// <summary>
        /// Perform action assigned to the task of the cmdlet
        /// </summary>
        /// <param name="task">Task is looked up from cmdlet catalog, by cmdlet class name</param>
        /// <param name="hUcs">UCSC Handle</param>
        /// <param name="cmdletArgs">List of parameter provided by User</param>
        /// <param name="cb">Control block for task and callbacks</param>
        protected static void ProcessUcsTask(UcsTask  task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Union of the per-args branches; an object qualifies by matching any one of them.
            OrFilter filter = new OrFilter();
            foreach (GetUcsCentralStorageConnectionDefArgs arg in cmdletArgs)
            {
                string parentDn = null;
                // The parent dn is set only when a VnicFcGroupDef was bound.
                if (arg.IsBound(GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_VNIC_FC_GROUP_DEF))
                    parentDn = arg.VnicFcGroupDef.Dn;

                // Every term added below must hold together for this args object.
                AndFilter andFilter = new AndFilter();
                // Each bound property adds one equality term on that property. With Name and
                // OperState bound, the branch reads name equals X and operState equals Y.
                if (arg.IsBound(GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_DESCR)) // descr
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageConnectionDef",		// Class Name
						Property = @"descr",		// MO Property
						Value = ((string)(arg.Descr)).ToString() 
					});
                }
                if (arg.IsBound(GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_DN)) // DN
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageConnectionDef",		// Class Name
						Property = @"dn",		// MO Property
						Value = ((string)(arg.Dn)).ToString() 
					});
                }
                if (arg.IsBound(GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_NAME)) // name
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageConnectionDef",		// Class Name
						Property = @"name",		// MO Property
						Value = ((string)(arg.Name)).ToString() 
					});
                }
                if (arg.IsBound(GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_OPER_STATE)) // operState
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageConnectionDef",		// Class Name
						Property = @"operState",		// MO Property
						Value = ((string)(arg.OperState)).ToString() 
					});
                }
                // The uint is converted to its decimal string because EqFilter values here are
                // strings.
                if (arg.IsBound(GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_POLICY_LEVEL)) // policyLevel
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageConnectionDef",		// Class Name
						Property = @"policyLevel",		// MO Property
						Value = ((uint)(arg.PolicyLevel)).ToString() 
					});
                }
                if (arg.IsBound(GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_POLICY_OWNER)) // policyOwner
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageConnectionDef",		// Class Name
						Property = @"policyOwner",		// MO Property
						Value = ((string)(arg.PolicyOwner)).ToString() 
					});
                }
                if (arg.IsBound(GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_ZONING_TYPE)) // zoningType
                {
					andFilter.AddChild(new EqFilter()
					{
						Class = @"storageConnectionDef",		// Class Name
						Property = @"zoningType",		// MO Property
						Value = ((string)(arg.ZoningType)).ToString() 
					});
                }
                // Specify arbitrary Xtra Property
                if (arg.IsBound(GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // The foreach casts each key to string, so a non-string key throws
                    // InvalidCastException.
                    foreach (string xtraKey in arg.XtraProperty.Keys)
                    {
                        // Keys that are null or empty add no term. A null value is compared as the
                        // empty string.
                        if (string.IsNullOrEmpty(xtraKey)) continue;
                        andFilter.AddChild(new EqFilter()
                        {
                            Class = @"storageConnectionDef",		// Class Name
                            Property = CmdletUtils.FirstCharLower(xtraKey),		// MO Property
                            Value = (arg.XtraProperty[xtraKey] == null) ? @"" : arg.XtraProperty[xtraKey].ToString()
                        });
                    }
                }
                
                // Regex.Escape keeps dots and other regex characters literal, and the trailing
                // slash requires a descendant. Parent a.b/c gives ^a\.b/c/, which matches a.b/c/x
                // but neither a.b/c itself nor a.b/cd/x.
                if (!string.IsNullOrEmpty(parentDn))
                {
                    andFilter.AddChild(
                        new WcardFilter()
                        {
                            Class = @"storageConnectionDef",
                            Property = @"dn",
                            Value = "^" + Regex.Escape(parentDn) + "/"
                        });
                }
                // FixFilter adjusts the converted user filter for this class before it joins the
                // AND group.
                if (arg.IsBound(GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter extraFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, @"storageConnectionDef");
                    CmdletUtils.FixFilter(extraFilter, @"storageConnectionDef");
                    andFilter.AddChild(extraFilter);
                }

                // Several terms stay grouped under AND via HandleFilterMaxComponentLimit. A lone
                // term is added directly, and an args object with none contributes nothing.
                if (andFilter.GetChildCount() > 1)
                {
                    filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter sf in andFilter.GetChild<AbstractFilter>())
                    {
                        filter.AddChild(sf);
                    }
                }
            }
            {
                // Remains null if no args object produced a term; the query then carries that null
                // filter.
                FilterFilter ff = null;
                // Collapses the OR the same way: several branches keep the wrapper, and one branch
                // goes straight into the FilterFilter.
                if (filter.GetChildCount() > 1)
                {
                    ff = new FilterFilter();
                    ff.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                }
                else if (filter.GetChildCount() == 1)
                {
                    ff = new FilterFilter();
                    foreach (AbstractFilter sf in filter.GetChild<AbstractFilter>())
                    {
                        ff.AddChild(sf);
                    }
                }
                {
                    // Only the first args object's hierarchy bit is used. cmdletArgs must have at
                    // least one element.
                    GetUcsCentralStorageConnectionDefArgs mArg = (GetUcsCentralStorageConnectionDefArgs)cmdletArgs[0];
                    {
                        // A single query serves all args objects, with the hierarchy flag sent as
                        // text and cb.DumpXml passed through.
                        ConfigResolveClass cc = MethodFactory.ConfigResolveClass(hUcs, @"storageConnectionDef",
                            ff, ((mArg.IsBound(GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_HIERARCHY)) ? @"true" : @"false"), cb.DumpXml);
                        // Processes the reply typed as StorageConnectionDef, using the task and
                        // the control block.
                        CmdletUtils.HandleConfigResolveClass<StorageConnectionDef>(task, hUcs, cc, cb);
                    }
                }
            }
        }

        /// <summary>
        /// Factory method to create cmdlet parameter object that will be send to the "ProcessUcsTask" as cmdletArgs in "ProcessUcs".
        /// By default the framework will not check for specified flag. Override this method to do so.
        /// </summary>
        /// <param name="hUcs">UCSC Handle</param>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // Turns PowerShell's binding into the bitmask that ProcessUcsTask tests. Binding Name
            // (bit 3, value 8) and ZoningType (bit 7, value 128) yields 136.
            GetUcsCentralStorageConnectionDefArgs args = new GetUcsCentralStorageConnectionDefArgs();
            // Is All unless VnicFcGroupDef was supplied, since that parameter is mandatory only in
            // its own set.
            args.ParameterSetName = ParameterSetName;
            {
                if (IsBound("VnicFcGroupDef"))
                {
                    args.VnicFcGroupDef = vnicFcGroupDef;
                    args.BoundParameters |= GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_VNIC_FC_GROUP_DEF;
                }
                if (IsBound("Descr"))
                {
                    args.Descr = descr;
                    args.BoundParameters |= GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_DESCR;
                }
                if (IsBound("Dn"))
                {
                    args.Dn = dn;
                    args.BoundParameters |= GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_DN;
                }
                if (IsBound("Name"))
                {
                    args.Name = name;
                    args.BoundParameters |= GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_NAME;
                }
                if (IsBound("OperState"))
                {
                    args.OperState = operState;
                    args.BoundParameters |= GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_OPER_STATE;
                }
                if (IsBound("PolicyLevel"))
                {
                    args.PolicyLevel = policyLevel;
                    args.BoundParameters |= GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_POLICY_LEVEL;
                }
                if (IsBound("PolicyOwner"))
                {
                    args.PolicyOwner = policyOwner;
                    args.BoundParameters |= GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_POLICY_OWNER;
                }
                if (IsBound("ZoningType"))
                {
                    args.ZoningType = zoningType;
                    args.BoundParameters |= GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_ZONING_TYPE;
                }
                if (IsBound("Hierarchy"))
                {
                    args.Hierarchy = hierarchy;
                    args.BoundParameters |= GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_HIERARCHY;
                }
                if (IsBound("Filter"))
                {
                    args.Filter = filter;
                    args.BoundParameters |= GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_FILTER;
                }
                if (IsBound("XtraProperty"))
                {
                    args.XtraProperty = xtraProperty;
                    args.BoundParameters |= GetUcsCentralStorageConnectionDefArgs.ARGS_PARAM_XTRA_PROPERTY;
                }
            }
            return args;
        }


        /// <summary>
        /// Deduct UCSC Handle by compare handle from each managed object to UCS Central collection.
        /// All managed object must be owned by exactly one UCSC Handle.
        /// Or no UCSC handle when object is new from SDK 
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Uses the piped group's handle when both the group and its handle exist; otherwise it
            // returns null.
            if (vnicFcGroupDef != null && vnicFcGroupDef.GetHandle() != null) return new[] { vnicFcGroupDef.GetHandle() };
            return null;
        }


        /// <summary>
        /// Wrapper method to execute task in the UCS Central
        /// </summary>
        /// <param name="task">Task for this cmdlet</param>
        /// <param name="hUcs">UCS Central Handle</param>
        /// <param name="cmdletArgs">Parameter with value set by user</param>
        protected override void  ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // Hands the base class's cb field to the static worker.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }


        /// <summary>
        /// Cmdlet Arguments value holder
        /// </summary>
        protected class GetUcsCentralStorageConnectionDefArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Parameter-set names that match the Parameter attributes above.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = @"All";
            public const string ARGS_PARAM_SET_VNIC_FC_GROUP_DEF = @"VnicFcGroupDef";
            /// <summary>
            /// Bits 0 to 10, one per parameter, OR-ed into BoundParameters. Each must stay a
            /// distinct power of two so that no two parameters share a bit.
            /// </summary>
            public const ulong ARGS_PARAM_VNIC_FC_GROUP_DEF = (1UL << 0);
            public const ulong ARGS_PARAM_DESCR = (1UL << 1);
            public const ulong ARGS_PARAM_DN = (1UL << 2);
            public const ulong ARGS_PARAM_NAME = (1UL << 3);
            public const ulong ARGS_PARAM_OPER_STATE = (1UL << 4);
            public const ulong ARGS_PARAM_POLICY_LEVEL = (1UL << 5);
            public const ulong ARGS_PARAM_POLICY_OWNER = (1UL << 6);
            public const ulong ARGS_PARAM_ZONING_TYPE = (1UL << 7);
            public const ulong ARGS_PARAM_HIERARCHY = (1UL << 8);
            public const ulong ARGS_PARAM_FILTER = (1UL << 9);
            public const ulong ARGS_PARAM_XTRA_PROPERTY = (1UL << 10);
            /// <summary>
            /// Hold the cmdlet's parameter values; GetCmdletArgs sets them only for bound
            /// parameters.
            /// </summary>
            public VnicFcGroupDef VnicFcGroupDef { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string Name { get; set; }
            public string OperState { get; set; }
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public string ZoningType { get; set; }
            public SwitchParameter Hierarchy { get; set; } 
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
    }
}
