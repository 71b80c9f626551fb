/*
 * Builds one query for equipmentRequirement managed objects out of PowerShell parameters and runs
 * it against a UCS Central connection. GetCmdletArgs copies each bound parameter into an args
 * object and sets a matching bit in BoundParameters. ProcessUcs hands the args to ProcessUcsTask,
 * which turns each args object into an AND of conditions, ORs those together, wraps them in a
 * FilterFilter and issues a single class-resolve request. A piped chassis profile does two things:
 * DeductUcsHandle takes the connection from it, and its Dn limits results to objects under it.
 */
namespace Calranex.UcsCentral.Cmdlets
{

    using System;
    using System.Collections;
    using System.Management.Automation;
    using System.Security.Permissions;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.UcsCentral;
    using Calranex.Ucs.Core.Cmdlets;

    /// <summary>
    /// The default set "All" lets the cmdlet run without a chassis profile, while the
    /// EquipmentChassisProfile set makes that parameter mandatory and lets it arrive from the
    /// pipeline.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentRequirement", DefaultParameterSetName = "All")]
    [OutputType(typeof(EquipmentRequirement), typeof(ManagedObject))]
    public class GetUcsCentralEquipmentRequirement : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralEquipmentRequirement";

        /// <summary>
        /// Holds the piped profile; ProcessUcsTask uses its Dn as a prefix scope, and
        /// DeductUcsHandle uses its handle to pick the connection.
        /// </summary>
        private EquipmentChassisProfile equipmentChassisProfile;
        private string assignedToDn;
        private string chassisDn;
        private string chassisPoolDn;
        private string dn;
        private string issues;
        private string name;
        private string operName;
        private string operState;
        private string qualifier;
        private string restrictMigration;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Returns UcsTaskType.cmdlet for every handle and argument set, with no checks of its own.
        /// </summary>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs)
        {
            return UcsCentralConnCmdlet.UcsTaskType.cmdlet;
        }

        /// <summary>
        /// Receives one args object per set of parameter values, each made by GetCmdletArgs, and
        /// builds a single request from all of them. Each element is cast to
        /// GetUcsCentralEquipmentRequirementArgs by the foreach.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs,
            UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each args object adds one branch here, so an object is returned if it meets the
            // criteria of any one of them.
            OrFilter orFilter = new OrFilter();
            foreach (GetUcsCentralEquipmentRequirementArgs moArgs in cmdletArgs)
            {
                // Stays null unless a profile was bound; a non-empty value later adds the prefix
                // condition on dn.
                String dn = null;
                if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_EQUIPMENT_CHASSIS_PROFILE))
                {
                    dn = moArgs.EquipmentChassisProfile.Dn;
                }

                // All conditions from one args object go into this AND, so every one must match
                // the same object.
                AndFilter andFilter = new AndFilter();
                if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_ASSIGNED_TO_DN))
                {
                    // Each bound value becomes an exact equality test on the property of the same
                    // name. A bound empty string still adds a test against "".
                    andFilter.AddChild(new EqFilter { Class = "equipmentRequirement", Property = "assignedToDn", Value = moArgs.AssignedToDn.ToString() });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_CHASSIS_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentRequirement", Property = "chassisDn", Value = moArgs.ChassisDn.ToString() });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_CHASSIS_POOL_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentRequirement", Property = "chassisPoolDn", Value = moArgs.ChassisPoolDn.ToString() });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_DN))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentRequirement", Property = "dn", Value = moArgs.Dn.ToString() });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_ISSUES))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentRequirement", Property = "issues", Value = moArgs.Issues.ToString() });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_NAME))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentRequirement", Property = "name", Value = moArgs.Name.ToString() });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_OPER_NAME))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentRequirement", Property = "operName", Value = moArgs.OperName.ToString() });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_OPER_STATE))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentRequirement", Property = "operState", Value = moArgs.OperState.ToString() });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_QUALIFIER))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentRequirement", Property = "qualifier", Value = moArgs.Qualifier.ToString() });
                }
                if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_RESTRICT_MIGRATION))
                {
                    andFilter.AddChild(new EqFilter { Class = "equipmentRequirement", Property = "restrictMigration", Value = moArgs.RestrictMigration.ToString() });
                }
                // Each non-empty key passes through CmdletUtils.FirstCharLower to become the
                // property name. A null value is compared as "". Empty or null keys are skipped.
                if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    foreach (string k in moArgs.XtraProperty.Keys)
                    {
                        if (!String.IsNullOrEmpty(k))
                        {
                            andFilter.AddChild(new EqFilter { Class = "equipmentRequirement", Property = CmdletUtils.FirstCharLower(k), Value = moArgs.XtraProperty[k] == null ? "" : moArgs.XtraProperty[k].ToString() });
                        }
                    }
                }
                // Matches objects whose dn begins with the profile's Dn followed by a slash. For
                // example, with Dn "org-root/cp-A.B" the pattern is "^org-root/cp-A\.B/".
                // Regex.Escape makes the dot literal, and the slash excludes both the profile's
                // own dn and a sibling such as "org-root/cp-A.B2".
                if (!String.IsNullOrEmpty(dn))
                {
                    andFilter.AddChild(new WcardFilter { Class = "equipmentRequirement", Property = "dn", Value = "^" + Regex.Escape(dn) + "/" });
                }
				// The free-form filter string is converted for class equipmentRequirement,
				// adjusted by FixFilter, and ANDed with the other conditions instead of replacing
				// them.
				if (moArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_FILTER))
                {
                    var filter = CmdletUtils.ConvertToAbstractFilter(moArgs.Filter, "equipmentRequirement");
                    CmdletUtils.FixFilter(filter, "equipmentRequirement");
                    andFilter.AddChild(filter);
                }
                // With two or more conditions the AND goes through HandleFilterMaxComponentLimit.
                // A single condition is added to the OR directly, without an AND around it. An
                // args object with no conditions adds nothing to the OR.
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

            // Stays null when no args object contributed a condition, and null is then passed as
            // the filter to ConfigResolveClass.
            FilterFilter filterFilter = null;
            // Uses the same shape rule as the per-args AND: two or more branches are wrapped and
            // checked against the component limit, and a single branch is added on its own.
            if (orFilter.GetChildCount() > 1)
            {
                filterFilter = new FilterFilter();
                filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                filterFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>()) 
                {
                    filterFilter.AddChild(child);
                }
            }

            // The hierarchy flag is read only from the first args object and applies to the whole
            // combined request.
            GetUcsCentralEquipmentRequirementArgs firstMoArgs = cmdletArgs[0] as GetUcsCentralEquipmentRequirementArgs;
            // The flag is sent as the string "true" or "false", and cb.DumpXml is passed through
            // from the control block.
            ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(
                hUcs, "equipmentRequirement", filterFilter, 
                firstMoArgs.IsBound(GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
                cb.DumpXml,
                null,
                null,
                0,
                0);
            // The prepared request goes to HandleConfigResolveClass typed as EquipmentRequirement,
            // which matches the declared OutputType.
            CmdletUtils.HandleConfigResolveClass<EquipmentRequirement>(task, hUcs, cResolveClass, cb);
        }

        /// <summary>
        /// This is the only parameter that takes pipeline input, and it is mandatory only inside
        /// its own parameter set.
        /// </summary>
        [Parameter(ParameterSetName = GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_SET_EQUIPMENT_CHASSIS_PROFILE, Mandatory = true, ValueFromPipeline = true)]
        public EquipmentChassisProfile EquipmentChassisProfile
        {
            get
            {
                return this.equipmentChassisProfile;
            }
            
            set
            {
                this.equipmentChassisProfile = value;
            }
        }

        #region Cmdlet Parameters

        /// <summary>
        /// ValidateLength(0, 256) accepts an empty string. Because any bound value becomes a
        /// filter, -AssignedToDn "" filters for an empty assignedToDn.
        /// </summary>
        [Parameter]
		[ValidateLength(0, 256)]
        public string AssignedToDn 
        { 
            get
            {
                return this.assignedToDn;
            }
            
            set
            {
                this.assignedToDn = value;
            }
        }
		
        /// <summary>
        /// The limits match AssignedToDn: 0 to 256 characters, compared exactly against chassisDn.
        /// </summary>
        [Parameter]
		[ValidateLength(0, 256)]
        public string ChassisDn 
        { 
            get
            {
                return this.chassisDn;
            }
            
            set
            {
                this.chassisDn = value;
            }
        }
		
        /// <summary>
        /// The limits match AssignedToDn: 0 to 256 characters, compared exactly against
        /// chassisPoolDn.
        /// </summary>
        [Parameter]
		[ValidateLength(0, 256)]
        public string ChassisPoolDn 
        { 
            get
            {
                return this.chassisPoolDn;
            }
            
            set
            {
                this.chassisPoolDn = value;
            }
        }
		
        /// <summary>
        /// Compared by exact equality. The prefix match on dn comes only from
        /// EquipmentChassisProfile, and both can apply together.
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
		
        /// <summary>
        /// IgnoreCase=false, so the value must match a listed entry exactly, including case. Only
        /// one value can be given per call.
        /// </summary>
        [Parameter]
		[ValidateSet("chassis-profile-not-supported","chassis-unavailable","chassis-undiscovered","defaultValue","firmware-version-mismatch","insufficient-power-budget","insufficient-resources","invalid-chassis-pack","migration","missing-firmware-image","non-interrupt-fsm-running","not-applicable","physical-requirement","resource-ownership-conflict", IgnoreCase=false)]
        public string Issues 
        { 
            get
            {
                return this.issues;
            }
            
            set
            {
                this.issues = value;
            }
        }
		
        /// <summary>
        /// Accepts 0 to 32 letters, digits, '-', '.', ':' or '_'. The empty string passes and
        /// filters for an empty name.
        /// </summary>
        [Parameter]
		[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,32}$")]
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
        /// 0 to 256 characters, compared exactly against operName.
        /// </summary>
        [Parameter]
		[ValidateLength(0, 256)]
        public string OperName 
        { 
            get
            {
                return this.operName;
            }
            
            set
            {
                this.operName = value;
            }
        }
		
        /// <summary>
        /// Case-sensitive set: "Used" is rejected, while "used" is accepted.
        /// </summary>
        [Parameter]
		[ValidateSet("failed-to-apply","unused","used", IgnoreCase=false)]
        public string OperState 
        { 
            get
            {
                return this.operState;
            }
            
            set
            {
                this.operState = value;
            }
        }
		
        /// <summary>
        /// Same character set as Name but capped at 16 characters.
        /// </summary>
        [Parameter]
		[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Qualifier 
        { 
            get
            {
                return this.qualifier;
            }
            
            set
            {
                this.qualifier = value;
            }
        }
		
        /// <summary>
        /// The accepted spelling is sent to the filter unchanged by ProcessUcsTask, so "yes" is
        /// compared as "yes", not as "true".
        /// </summary>
        [Parameter]
		[ValidateSet("false","no","true","yes", IgnoreCase=false)]
        [Boolean(true, true, false, false)]
        public string RestrictMigration 
        { 
            get
            {
                return this.restrictMigration;
            }
            
            set
            {
                this.restrictMigration = value;
            }
        }

        /// <summary>
        /// ProcessUcsTask checks only whether this parameter's bit is set, not the switch's value.
        /// </summary>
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
        /// Turned into a filter by CmdletUtils.ConvertToAbstractFilter for class
        /// equipmentRequirement, then ANDed with the named parameters.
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
        /// Adds equality conditions for properties that have no parameter of their own; each key
        /// names a property and each value is the value to match.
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
        #endregion // Cmdlet Parameters
        
        /// <summary>
        /// Takes a snapshot of this invocation's bound parameters, so each record keeps its own
        /// values. Unbound properties stay at their defaults, and the bit mask is what lets
        /// ProcessUcsTask tell a bound value from a default. For example, -Name a -OperState used
        /// gives BoundParameters 64 | 256 = 320.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralEquipmentRequirementArgs consArgs = new GetUcsCentralEquipmentRequirementArgs();
            // Copies the active parameter set name into the args object so it travels with the
            // snapshot.
            consArgs.ParameterSetName = this.ParameterSetName;
            
            if (this.IsBound("EquipmentChassisProfile"))
            {
                consArgs.EquipmentChassisProfile = this.equipmentChassisProfile;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_EQUIPMENT_CHASSIS_PROFILE;
            }
            if (this.IsBound("AssignedToDn"))
            {
                consArgs.AssignedToDn = this.assignedToDn;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_ASSIGNED_TO_DN;
            }
            if (this.IsBound("ChassisDn"))
            {
                consArgs.ChassisDn = this.chassisDn;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_CHASSIS_DN;
            }
            if (this.IsBound("ChassisPoolDn"))
            {
                consArgs.ChassisPoolDn = this.chassisPoolDn;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_CHASSIS_POOL_DN;
            }
            if (this.IsBound("Dn"))
            {
                consArgs.Dn = this.dn;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_DN;
            }
            if (this.IsBound("Issues"))
            {
                consArgs.Issues = this.issues;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_ISSUES;
            }
            if (this.IsBound("Name"))
            {
                consArgs.Name = this.name;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_NAME;
            }
            if (this.IsBound("OperName"))
            {
                consArgs.OperName = this.operName;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_OPER_NAME;
            }
            if (this.IsBound("OperState"))
            {
                consArgs.OperState = this.operState;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_OPER_STATE;
            }
            if (this.IsBound("Qualifier"))
            {
                consArgs.Qualifier = this.qualifier;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_QUALIFIER;
            }
            if (this.IsBound("RestrictMigration"))
            {
                consArgs.RestrictMigration = this.restrictMigration;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_RESTRICT_MIGRATION;
            }
            if (this.IsBound("Hierarchy"))
            {
                consArgs.Hierarchy = this.hierarchy;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_HIERARCHY;
            }            
		    if (this.IsBound("Filter")) 
		    {
		        consArgs.Filter = this.filter;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_FILTER;
		    }
            if (this.IsBound("XtraProperty")) 
            { 
                consArgs.XtraProperty = this.xtraProperty;
                consArgs.BoundParameters |= GetUcsCentralEquipmentRequirementArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return consArgs;
        }

        /// <summary>
        /// Uses the piped profile's connection when the profile and its handle are both non-null;
        /// otherwise returns null.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
            if (this.equipmentChassisProfile != null && this.equipmentChassisProfile.GetHandle() != null)
            {
                return new BaseHandle[] { this.equipmentChassisProfile.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Forwards to the static builder with this cmdlet's control block, which supplies DumpXml
        /// for the request.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }
        
        /// <summary>
        /// Carries one invocation's parameter values plus the BoundParameters mask from
        /// GetCmdletArgs to ProcessUcsTask.
        /// </summary>
        protected class GetUcsCentralEquipmentRequirementArgs : UcsConnCmdlet.UcsCmdletArgs
        {
            /// <summary>
            /// These names match DefaultParameterSetName "All" and the ParameterSetName on the
            /// EquipmentChassisProfile parameter.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_EQUIPMENT_CHASSIS_PROFILE = "EquipmentChassisProfile";
            
            /// <summary>
            /// Each flag is a distinct power of two, so combining flags with |= never collides and
            /// each bit can be tested on its own. The fourteen flags reach 8192 and fit easily in a
            /// ulong.
            /// </summary>
            public const ulong ARGS_PARAM_EQUIPMENT_CHASSIS_PROFILE = 1L;
            public const ulong ARGS_PARAM_ASSIGNED_TO_DN = 2L;
            public const ulong ARGS_PARAM_CHASSIS_DN = 4L;
            public const ulong ARGS_PARAM_CHASSIS_POOL_DN = 8L;
            public const ulong ARGS_PARAM_DN = 16L;
            public const ulong ARGS_PARAM_ISSUES = 32L;
            public const ulong ARGS_PARAM_NAME = 64L;
            public const ulong ARGS_PARAM_OPER_NAME = 128L;
            public const ulong ARGS_PARAM_OPER_STATE = 256L;
            public const ulong ARGS_PARAM_QUALIFIER = 512L;
            public const ulong ARGS_PARAM_RESTRICT_MIGRATION = 1024L;
            public const ulong ARGS_PARAM_HIERARCHY = 2048L;
            public const ulong ARGS_PARAM_FILTER = 4096L;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 8192L;

            /// <summary>
            /// These properties mirror the cmdlet's parameters one to one; each is meaningful only
            /// when its flag is set.
            /// </summary>
            public EquipmentChassisProfile EquipmentChassisProfile { get; set; }
            public string AssignedToDn { get; set; }
            public string ChassisDn { get; set; }
            public string ChassisPoolDn { get; set; }
            public string Dn { get; set; }
            public string Issues { get; set; }
            public string Name { get; set; }
            public string OperName { get; set; }
            public string OperState { get; set; }
            public string Qualifier { get; set; }
            public string RestrictMigration { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }
    }
}
