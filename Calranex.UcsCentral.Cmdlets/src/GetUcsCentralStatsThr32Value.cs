/*
 * Reads statsThr32Value objects from a UCS Central connection, using filters built from whichever
 * cmdlet parameters were supplied. PowerShell binds parameters into the private fields.
 * GetCmdletArgs copies each bound value into a nested args object and records it as a bit in
 * BoundParameters. DeductUcsHandle takes the connection handle from a piped parent definition, if
 * there is one. ProcessUcs then passes the args array to the static ProcessUcsTask, which turns
 * each args object into an AND of conditions, ORs those across all args objects, and sends a
 * single ConfigResolveClass request whose results are handled as StatsThr32Value.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using Calranex.UcsCentral;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
    using System.Management;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    /// <summary>
    /// CmdLet object to get Stats Threshold 32-bit Value entity
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralStatsThr32Value", DefaultParameterSetName = "All")]
    [OutputType(typeof(StatsThr32Value), typeof(Calranex.Ucs.Core.ManagedObject))]
    public class GetUcsCentralStatsThr32Value : UcsCentralConnCmdlet
    {
        private const string VERB = VerbsCommon.Get;
        private const string NOUN = "UcsCentralStatsThr32Value";
        
        /// <summary>
        /// Backing fields for the cmdlet parameters. Each of the three definition fields belongs to
        /// its own mandatory parameter set, so at most one of them is bound in an invocation.
        /// </summary>
        private StatsThr32Definition statsThr32Definition;
        private StatsThr64Definition statsThr64Definition;
        private StatsThrFloatDefinition statsThrFloatDefinition;
        private string direction;
        private string severity;
        /// <summary>
        /// The uint fields default to 0. Filtering is decided by the bound bits, not by these
        /// values, so an unset 0 never becomes a filter condition.
        /// </summary>
        private uint deescalating;
        private string descr;
        private string dn;
        private uint escalating;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string propType;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;
        
        /// <summary>
        /// Provides a way to check things.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
             // Returns UcsTaskType.ucs on every call and ignores both the handle and the
             // arguments.
             return UcsTaskType.ucs;
        }

        /// <summary>
        /// Builds one query for all args objects. Each object becomes an AND of its bound
        /// conditions, and the AND nodes are joined under an OR. For example, one args object with
        /// Severity=major and Name=t1 gives AND(severity=major, name=t1). If a second object gives
        /// only AND(direction=aboveNormal), its lone condition is added to the OR directly, and the
        /// request filters on OR(AND(...), direction=aboveNormal).
        /// </summary>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
        
            // Construct Filter
            OrFilter orFilter = new OrFilter();
            
            foreach (GetUcsCentralStatsThr32ValueArgs args in cmdletArgs)
            {
            	GetUcsCentralStatsThr32ValueArgs cmdlet = (GetUcsCentralStatsThr32ValueArgs) args;
                // inDn stays null in the "All" parameter set, because the switch below has no case
                // for it. In that set no parent-prefix condition is added.
                string inDn = null;
            	// These cases use string literals that must match both the ParameterSetName values
            	// in the Parameter attributes and the ARGS_PARAM_SET constants. Renaming a set
            	// means updating all three places.
            	switch(cmdlet.ParameterSetName) {
				case "StatsThr32Definition":
            		inDn = cmdlet.StatsThr32Definition.Dn;
            		break;
            	
				case "StatsThr64Definition":
            		inDn = cmdlet.StatsThr64Definition.Dn;
            		break;
            	
				case "StatsThrFloatDefinition":
            		inDn = cmdlet.StatsThrFloatDefinition.Dn;
            		break;
            	
            	}				
                // A fresh AND node for each args object keeps the conditions of one invocation
                // separate from those of the others.
                AndFilter andFilter = new AndFilter();
                
                // IsBound is tested against the same bit that GetCmdletArgs set, so a value counts
                // only if the user passed it. For example, Deescalating 5 adds deescalating equal
                // to "5", and Deescalating 0 passed explicitly adds "0".
                if (cmdlet.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_DEESCALATING))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "statsThr32Value",
                        Property = "deescalating",
                        Value = cmdlet.Deescalating.ToString(),
                    });
                }
                
                if (cmdlet.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_DESCR))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "statsThr32Value",
                        Property = "descr",
                        Value = cmdlet.Descr.ToString(),
                    });
                }
                
                // Direction and Severity have already passed a case-sensitive ValidateSet. Their
                // text is sent unchanged, so for example "aboveNormal" becomes direction equal to
                // "aboveNormal".
                if (cmdlet.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_DIRECTION))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "statsThr32Value",
                        Property = "direction",
                        Value = cmdlet.Direction.ToString(),
                    });
                }
                
                // This is an exact match on the object's own dn. It is separate from the prefix
                // wildcard added later for a piped parent definition.
                if (cmdlet.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "statsThr32Value",
                        Property = "dn",
                        Value = cmdlet.Dn.ToString(),
                    });
                }
                
                if (cmdlet.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_ESCALATING))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "statsThr32Value",
                        Property = "escalating",
                        Value = cmdlet.Escalating.ToString(),
                    });
                }
                
                if (cmdlet.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "statsThr32Value",
                        Property = "name",
                        Value = cmdlet.Name.ToString(),
                    });
                }
                
                // PolicyLevel, PolicyOwner and PropType follow the same pattern: each adds one
                // equality condition only when its bit is set.
                if (cmdlet.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "statsThr32Value",
                        Property = "policyLevel",
                        Value = cmdlet.PolicyLevel.ToString(),
                    });
                }
                
                if (cmdlet.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "statsThr32Value",
                        Property = "policyOwner",
                        Value = cmdlet.PolicyOwner.ToString(),
                    });
                }
                
                if (cmdlet.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_PROP_TYPE))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "statsThr32Value",
                        Property = "propType",
                        Value = cmdlet.PropType.ToString(),
                    });
                }
                
                if (cmdlet.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_SEVERITY))
                {
                    andFilter.AddChild(new EqFilter()
                    {
                        Class = "statsThr32Value",
                        Property = "severity",
                        Value = cmdlet.Severity.ToString(),
                    });
                }
                
                // Each hashtable entry becomes one equality condition on statsThr32Value. Keys
                // that are null or empty are skipped, and a null value is sent as an empty string.
                // The key is passed through CmdletUtils.FirstCharLower before it is used as the
                // property name.
                if (cmdlet.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string key in cmdlet.XtraProperty.Keys)
                    {
                        if (!string.IsNullOrEmpty(key))
                        {
                            andFilter.AddChild(new EqFilter()
                            {
                                Class = "statsThr32Value",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = (cmdlet.XtraProperty[key] == null) ? "" : cmdlet.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                
                // A piped parent definition limits results to objects whose dn starts with the
                // parent dn followed by a slash. Regex.Escape stops characters in the dn from
                // acting as pattern syntax. For example, parent "a.b" gives "^a\.b/", which
                // matches "a.b/x" but not "a.bc/x" and not "a.b" itself.
                if (!string.IsNullOrEmpty(inDn))
                {
                    andFilter.AddChild(new WcardFilter()
                    {
                        Class = "statsThr32Value",
                        Property = "dn",
                        Value = "^" + Regex.Escape(inDn) + "/"
                    });
                }
                
                // The free-form Filter string is converted into a filter for the statsThr32Value
                // class. It is added as one more AND child, so it can only narrow this args
                // object's results, never widen them.
                if (cmdlet.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_FILTER))
                {
                    AbstractFilter filterFilter = CmdletUtils.ConvertToAbstractFilter(cmdlet.Filter, "statsThr32Value");
                    CmdletUtils.FixFilter(filterFilter, "statsThr32Value");
                    andFilter.AddChild(filterFilter);
                }

                // When there are two or more conditions, the AND node goes through
                // CmdletUtils.HandleFilterMaxComponentLimit before it joins the OR. A single
                // condition is moved across on its own, with no one-child AND around it. With zero
                // conditions this args object adds nothing to the OR.
                if (andFilter.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1)
                {
                    foreach (AbstractFilter res in andFilter.GetChild<AbstractFilter>())
                    {
                        orFilter.AddChild(res);
                    }
                }                
            }
            
            {
				// filter stays null when no args object produced a condition, and in that case
				// ConfigResolveClass receives a null filter. The OR is wrapped only when it has
				// two or more children. A single child is placed directly under the FilterFilter.
				FilterFilter filter = null;
            
				if (orFilter.GetChildCount() > 1)
				{
					filter = new FilterFilter();
					filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
				}
            	else if (orFilter.GetChildCount() == 1)
				{
					filter = new FilterFilter();
					foreach (AbstractFilter res in orFilter.GetChild<AbstractFilter>())
					{
						filter.AddChild(res);
					}
				}
            
				// The hierarchy flag is taken only from the first args object, so Hierarchy values
				// in later args objects do not affect the request.
				GetUcsCentralStatsThr32ValueArgs getUcsCmdletArgs = cmdletArgs[0] as GetUcsCentralStatsThr32ValueArgs;
            	// The hierarchy choice is sent as the text "true" or "false", based only on
            	// whether the Hierarchy bit is set.
            	ConfigResolveClass configResolveClassCmd = MethodFactory.ConfigResolveClass(hUcs, "statsThr32Value", filter, getUcsCmdletArgs.IsBound(GetUcsCentralStatsThr32ValueArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            	// Results are handled as StatsThr32Value, which matches the first type listed in
            	// OutputType.
            	CmdletUtils.HandleConfigResolveClass<StatsThr32Value>(task, hUcs, configResolveClassCmd, cb);            	        
        	}
        }
        
        /// <summary>
        /// Statistic Threshold definition. Stats thresholds would be inherited from down below object level (for instance URL port) to all up in 
        /// hierarchical structure (to chasis level). More definitions would be added over the time. For 
        /// instance definitions of low/high thresholds for pkty histograms.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "StatsThr32Definition")]        
        public StatsThr32Definition StatsThr32Definition
        {
            // Bound from the pipeline in its own parameter set. Its Dn becomes the prefix wildcard
            // in ProcessUcsTask, and its handle is the first one DeductUcsHandle checks.
            get { return statsThr32Definition; }
            set { statsThr32Definition = value; }
        }
        
        /// <summary>
        /// Statistic Threshold definition. Stats thresholds would be inherited from down below object level (for instance URL port) to all up in 
        /// hierarchical structure (to chasis level). More definitions would be added over the time. For 
        /// instance definitions of low/high thresholds for pkty histograms.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "StatsThr64Definition")]        
        public StatsThr64Definition StatsThr64Definition
        {
            // Works like StatsThr32Definition, but in the StatsThr64Definition set.
            // DeductUcsHandle checks this handle second.
            get { return statsThr64Definition; }
            set { statsThr64Definition = value; }
        }
        
        /// <summary>
        /// Statistic Threshold definition. Stats thresholds would be inherited from down below object level (for instance URL port) to all up in 
        /// hierarchical structure (to chasis level). More definitions would be added over the time. For 
        /// instance definitions of low/high thresholds for pkty histograms.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "StatsThrFloatDefinition")]        
        public StatsThrFloatDefinition StatsThrFloatDefinition
        {
            // Works like the other two definitions, in the StatsThrFloatDefinition set.
            // DeductUcsHandle checks this handle last.
            get { return statsThrFloatDefinition; }
            set { statsThrFloatDefinition = value; }
        }        
        
        /// <summary>
        /// 
        ///                 There are two possible directions, by which counter can reach particular threshold: aboveNormal or belowNormal
        ///             
        /// </summary>
        [Parameter(Position = 1)]
        [ValidateSet(
            "aboveNormal",
            "belowNormal",
            IgnoreCase = false
        )]        
        public string Direction
        {
            // Because IgnoreCase is false, "AboveNormal" fails validation and only the exact
            // spelling is accepted.
            get { return direction; }
            set { direction = value; }
        }
        
        /// <summary>
        /// 
        ///                 Indicates a severity level of condition that will be raised if monitored statistic breaches given threshold
        ///                 Possible values:
        ///                     cleared,
        ///                     condition,
        ///                     critical,
        ///                     info,
        ///                     major,
        ///                     minor,
        ///                     warning
        ///                 
        /// </summary>
        [Parameter(Position = 2)]
        [ValidateSet(
            "cleared",
            "condition",
            "critical",
            "info",
            "major",
            "minor",
            "warning",
            IgnoreCase = false
        )]        
        public string Severity
        {
            // Also case-sensitive, so "Major" is rejected before any filter is built.
            get { return severity; }
            set { severity = value; }
        }
        
        /// <summary>
        /// 
        ///                 If counter level switches back from above threshold to a level below threshold plus deescalating value
        ///                 ((if direction=aboveNormal)<threshold+deescalating) event for reaching below-threshold level is raised.
        ///                 ((if direction=belowNormal)>threshold-deescalating).
        ///                 (This layer of abstraction with two thresholds are needed to avoid unnecessary flapping when counter
        ///                 level fluctuates close to threshold).
        ///                 
        /// </summary>
        [Parameter]
        public uint Deescalating
        {
            // Because the type is uint, a negative number fails at parameter binding rather than
            // inside the filter code.
            get { return deescalating; }
            set { deescalating = value; }
        }
        
        /// <summary>
        /// Description
        /// </summary>
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        [Parameter]        
        public string Descr
        {
            // The pattern allows an empty string and up to 256 characters from the listed set. Any
            // character outside that set, such as a tab or a quote, fails validation.
            get { return descr; }
            set { descr = value; }
        }
        
        /// <summary>
        /// Specifies the Distinguished Name (DN) of UCS Central Managed Object (UcsCentralManagedObject) in the hierarchical structure.
        /// </summary>
        [ValidateLength(0, 256)]
        [Parameter]        
        public string Dn
        {
            // Only the length is checked here, 0 to 256 characters. The value is then matched
            // exactly against dn.
            get { return dn; }
            set { dn = value; }
        }
        
        /// <summary>
        /// 
        ///                 If counter level switches above threshold from a level below threshold minus escalating value,
        ///                 ((if direction=aboveNormal)threshold-escalating>+threshold) event for reaching above-threshold level is raised.
        ///                 ((if direction=belowNormal)>threshold+escalating).
        ///                 (This layer of abstraction with two thresholds are needed to avoid unnecessary flapping when counter
        ///                 level fluctuates close to threshold).
        ///                 
        /// </summary>
        [Parameter]
        public uint Escalating
        {
            get { return escalating; }
            set { escalating = value; }
        }
        
        [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        [Parameter]        
        public string Name
        {
            // Accepts 0 to 16 characters drawn from letters, digits, hyphen, dot, colon and
            // underscore.
            get { return name; }
            set { name = value; }
        }
        
        /// <summary>
        /// Enumeration of possible policy levels. Policy can be defined in many places in UCS hierarchy. Every policy has in its own policyLevel local attribute that 
        /// indicates how deep is policy defined in system hierarchy.
        /// </summary>
        [Parameter]        
        public uint PolicyLevel
        {
            // Sent as its decimal text. For example, 2 becomes policyLevel equal to "2".
            get { return policyLevel; }
            set { policyLevel = value; }
        }
        
        /// <summary>
        /// 
        ///                 Owner for policy. There could be conflicting parallel policies coming from multiple owners. In such case precedence would be determined by policy owner
        ///                 step system recognizes as sufficiently force full to supercede other policy.
        ///                 Possible values:
        ///                     local,
        ///                     pending-policy,
        ///                     policy,
        ///                     unspecified
        ///                 
        /// </summary>
        [ValidateSet(
            "local",
            "pending-policy",
            "policy",
            "unspecified",
            IgnoreCase = false
        )]
        [Parameter]        
        public string PolicyOwner
        {
            get { return policyOwner; }
            // Checked case-sensitively against the four listed owner values.
            set { policyOwner = value; }
        }
        
        /// <summary>
        /// 
        ///                 Format/type of object to which statistic is connected.
        ///                 Could be integer, fraction or floating point number.
        ///                 Possible values:
        ///                     float,
        ///                     uint32,
        ///                     uint64
        ///                 
        /// </summary>
        [ValidateSet(
            "float",
            "uint32",
            "uint64",
            IgnoreCase = false
        )]
        [Parameter]        
        public string PropType
        {
            get { return propType; }
            // Checked case-sensitively against float, uint32 and uint64. The value is sent
            // unchanged as the propType condition.
            set { propType = value; }
        }
        
        [Parameter]
        public SwitchParameter Hierarchy
        {
            // ProcessUcsTask reads only whether this switch is bound, never its true or false
            // value.
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        
        [Parameter]
        public string Filter
        {
            // Parsed by CmdletUtils.ConvertToAbstractFilter for the statsThr32Value class, then
            // ANDed with the other conditions.
            get { return filter; }
            set { filter = value; }
        }
        
        [Parameter]        
        public Hashtable XtraProperty
        {
            // Each non-empty key adds one equality condition alongside the named parameters.
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        
        /// <summary>
        /// Takes a snapshot of the bound parameters for ProcessUcsTask. Each bound parameter is
        /// copied and its power-of-two bit is ORed into BoundParameters. For example, binding
        /// Direction and Severity gives 8 | 16 = 24. An unbound parameter leaves both its value and
        /// its bit at their defaults.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralStatsThr32ValueArgs args = new GetUcsCentralStatsThr32ValueArgs();
            // The parameter set name is copied so that the switch in ProcessUcsTask can tell which
            // piped definition supplies the parent dn.
            args.ParameterSetName = this.ParameterSetName;
            if (this.IsBound("StatsThr32Definition"))
            {
            	args.StatsThr32Definition = statsThr32Definition;
                // Each literal here must equal the matching ARGS_PARAM constant, because
                // ProcessUcsTask tests the bits through those constants.
                args.BoundParameters |= 1UL;
            }
            if (this.IsBound("StatsThr64Definition"))
            {
            	args.StatsThr64Definition = statsThr64Definition;
                args.BoundParameters |= 2UL;
            }
            if (this.IsBound("StatsThrFloatDefinition"))
            {
            	args.StatsThrFloatDefinition = statsThrFloatDefinition;
                args.BoundParameters |= 4UL;
            }
            if (this.IsBound("Direction"))
            {
                args.Direction = direction;
                args.BoundParameters |= 8UL;
            }
            if (this.IsBound("Severity"))
            {
                args.Severity = severity;
                args.BoundParameters |= 16UL;
            }
            if (this.IsBound("Deescalating"))
            {
                args.Deescalating = deescalating;
                args.BoundParameters |= 32UL;
            }
            if (this.IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= 64UL;
            }
            if (this.IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= 128UL;
            }
            if (this.IsBound("Escalating"))
            {
                args.Escalating = escalating;
                args.BoundParameters |= 256UL;
            }
            if (this.IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters |= 512UL;
            }
            if (this.IsBound("PolicyLevel"))
            {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= 1024UL;
            }
            if (this.IsBound("PolicyOwner"))
            {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= 2048UL;
            }
            if (this.IsBound("PropType"))
            {
                args.PropType = propType;
                args.BoundParameters |= 4096UL;
            }
            if (this.IsBound("Hierarchy"))
            {
                // The switch is copied, but ProcessUcsTask later uses only the bit set below it.
                args.Hierarchy = hierarchy;
                args.BoundParameters |= 8192UL;
            }
            if (this.IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= 16384UL;
            }
            // The hashtable reference is stored as is, so the args object refers to the same
            // hashtable instance as the cmdlet field.
            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= 32768UL;
            }
            return args;
        }
        /// <summary>
        /// Returns the handle of the first piped definition that has a non-null handle, checked in
        /// the order 32-bit, 64-bit, then float. If none has one, it returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
        	if (statsThr32Definition != null && statsThr32Definition.GetHandle() != null)
        	{
				return new [] { statsThr32Definition.GetHandle() };
			}
        	if (statsThr64Definition != null && statsThr64Definition.GetHandle() != null)
        	{
				return new [] { statsThr64Definition.GetHandle() };
			}
        	if (statsThrFloatDefinition != null && statsThrFloatDefinition.GetHandle() != null)
        	{
				return new [] { statsThrFloatDefinition.GetHandle() };
			}
            return null;
        }
        
        /// <summary>
        /// Passes the task, handle, args array and cb unchanged to the static ProcessUcsTask.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        
        /// <summary>
        /// Holds one invocation's parameters together with the inherited BoundParameters bitmask.
        /// ProcessUcsTask tests that bitmask through IsBound, using the ARGS_PARAM constants below.
        /// </summary>
        protected class GetUcsCentralStatsThr32ValueArgs : UcsCmdletArgs {
            public StatsThr32Definition StatsThr32Definition
            {
                get; set;
            }
            public StatsThr64Definition StatsThr64Definition
            {
                get; set;
            }
            public StatsThrFloatDefinition StatsThrFloatDefinition
            {
                get; set;
            }
            public string Direction
            {
                get; set;
            }
            public string Severity
            {
                get; set;
            }
            public uint Deescalating
            {
                get; set;
            }
            public string Descr
            {
                get; set;
            }
            public string Dn
            {
                get; set;
            }
            public uint Escalating
            {
                get; set;
            }
            public string Name
            {
                get; set;
            }
            public uint PolicyLevel
            {
                get; set;
            }
            public string PolicyOwner
            {
                get; set;
            }
            public string PropType
            {
                get; set;
            }
            public SwitchParameter Hierarchy
            {
                get; set;
            }
            public string Filter
            {
                get; set;
            }
            public Hashtable XtraProperty
            {
                get; set;
            }
            /// <summary>
            /// The list of parameter sets.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// These values must match the ParameterSetName strings in the Parameter attributes and
            /// the case labels in ProcessUcsTask.
            /// </summary>
            public const string ARGS_PARAM_SET_STATS_THR32_DEFINITION = "StatsThr32Definition";
            public const string ARGS_PARAM_SET_STATS_THR64_DEFINITION = "StatsThr64Definition";
            public const string ARGS_PARAM_SET_STATS_THR_FLOAT_DEFINITION = "StatsThrFloatDefinition";
            /// <summary>
            /// The list of argument bit positions.
            /// </summary>
            public const ulong ARGS_PARAM_STATS_THR32_DEFINITION = 1UL;
            /// <summary>
            /// Each constant is a distinct power of two, and 16 bits are in use so far. A new
            /// parameter needs the next free bit, 65536, and the same literal in GetCmdletArgs.
            /// </summary>
            public const ulong ARGS_PARAM_STATS_THR64_DEFINITION = 2UL;
            public const ulong ARGS_PARAM_STATS_THR_FLOAT_DEFINITION = 4UL;
            public const ulong ARGS_PARAM_DIRECTION = 8UL;
            public const ulong ARGS_PARAM_SEVERITY = 16UL;
            public const ulong ARGS_PARAM_DEESCALATING = 32UL;
            public const ulong ARGS_PARAM_DESCR = 64UL;
            public const ulong ARGS_PARAM_DN = 128UL;
            public const ulong ARGS_PARAM_ESCALATING = 256UL;
            public const ulong ARGS_PARAM_NAME = 512UL;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 1024UL;
            public const ulong ARGS_PARAM_POLICY_OWNER = 2048UL;
            public const ulong ARGS_PARAM_PROP_TYPE = 4096UL;
            public const ulong ARGS_PARAM_HIERARCHY = 8192UL;
            public const ulong ARGS_PARAM_FILTER = 16384UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 32768UL;
        }
    }
}
