using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Gets one or more Ucs Central Trigger Metadata. 
    /// A policy can be scheduled to execute an action at a specific time, with one or more recurring occurrences.
    /// If a valid schedule is assigned to a policy, the policy uses the schedule to deploy the backup at the configured times.
    /// The schedule identifies the maintenance windows when a policy can be applied.
    /// If the Schedule is not mentioned, the policy is executed immediately
    /// </summary>
    [Cmdlet(GetUcsCentralTrigMeta.VERB, GetUcsCentralTrigMeta.NOUN, DefaultParameterSetName = ParamSetName.All)]
    [OutputType(typeof(TrigMeta), typeof(ManagedObject))]
    public class GetUcsCentralTrigMeta : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralTrigMeta";

        #region Constructors
        public GetUcsCentralTrigMeta() {}
        #endregion

        #region Nested type declarations

        /// <summary>
        /// Defines the attributes and Cmdlet Args needed to execute the cmdlet.
        /// <para>These attributes are tied to parameters that can be used to execute the Cmdlet.</para>
        /// </summary>
        protected class GetUcsCentralTrigMetaArgs : UcsCmdletArgs
        {
            #region Constant declarations

            /// <summary>
            /// Default argument is ParameterSetName=All.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";

            /// <summary>
            /// Arguments are ParameterSetName=FirmwareDomainInfraProfile.
            /// </summary>
            public const string ARGS_PARAM_SET_FIRMWARE_DOMAIN_INFRA_PROFILE = "FirmwareDomainInfraProfile";

            /// <summary>
            /// Arguments are ParameterSetName=OrgDomainGroup.
            /// </summary>
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";

            /// <summary>
            /// Arguments are ParameterSetName=StorageCloud.
            /// </summary>
            public const string ARGS_PARAM_SET_STORAGE_CLOUD = "StorageCloud";

            /// <summary>
            /// Arguments are ParameterSetName=TopSystem.
            /// </summary>
            public const string ARGS_PARAM_SET_TOP_SYSTEM = "TopSystem";

            /// <summary>
            /// Value of FirmwareDomainInfraProfile is -FirmwareDomainInfraProfile.
            /// </summary>
            public const ulong ARGS_PARAM_FIRMWARE_DOMAIN_INFRA_PROFILE = 1ul;

            /// <summary>
            /// Value of OrgDomainGroup is -OrgDomainGroup.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 2ul;

            /// <summary>
            /// Value of StorageCloud is -StorageCloud.
            /// </summary>
            public const ulong ARGS_PARAM_STORAGE_CLOUD = 4ul;

            /// <summary>
            /// Value of TopSystem is -TopSystem.
            /// </summary>
            public const ulong ARGS_PARAM_TOP_SYSTEM = 8ul;

            /// <summary>
            /// Value of LimitScope is -LimitScope.
            /// </summary>
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 16ul;

            /// <summary>
            /// Value of SchedName is -SchedName.
            /// <para>Pattern="^[\-\.:_a-zA-Z0-9]{1,256}$"</para>
            /// </summary>
            public const ulong ARGS_PARAM_SCHED_NAME = 32ul;

            /// <summary>
            /// Value of AdminState is -AdminState.
            /// <para>{ trigger | trigger-immediate | triggered | untriggered | user-ack }</para>
            /// </summary>
            public const ulong ARGS_PARAM_ADMIN_STATE = 64ul;

            /// <summary>
            /// Value of Descr is -Descr.
            /// <para>Pattern="^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$"</para>
            /// </summary>
            public const ulong ARGS_PARAM_DESCR = 128ul;

            /// <summary>
            /// Value of Dn is -Dn.
            /// <para>Length=0-256</para>
            /// </summary>
            public const ulong ARGS_PARAM_DN = 256ul;

            /// <summary>
            /// Value of JobCount is -JobCount.
            /// </summary>
            public const ulong ARGS_PARAM_JOB_COUNT = 512ul;

            /// <summary>
            /// Value of Name is -Name.
            /// <para>Pattern="^[\-\.:_a-zA-Z0-9]{0,16}$"</para>
            /// </summary>
            public const ulong ARGS_PARAM_NAME = 1024ul;

            /// <summary>
            /// Value of OperState is -OperState.
            /// <para>{ cap-reached | failed | in-progress | pending | pending-ack | triggered }</para>
            /// </summary>
            public const ulong ARGS_PARAM_OPER_STATE = 2048ul;

            /// <summary>
            /// Value of PolicyLevel is -PolicyLevel.
            /// </summary>
            public const ulong ARGS_PARAM_POLICY_LEVEL = 4096ul;

            /// <summary>
            /// Value of PolicyOwner is -PolicyOwner.
            /// <para>{ local | pending-policy | policy | unspecified }</para>
            /// </summary>
            public const ulong ARGS_PARAM_POLICY_OWNER = 8192ul;

            /// <summary>
            /// Value of TrigTime is -TrigTime.
            /// <para>Pattern="^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$"</para>
            /// </summary>
            public const ulong ARGS_PARAM_TRIG_TIME = 16384ul;

            /// <summary>
            /// Value of WindowDn is -WindowDn.
            /// <para>Length=0-256</para>
            /// </summary>
            public const ulong ARGS_PARAM_WINDOW_DN = 32768ul;

            /// <summary>
            /// Value of Hierarchy is -Hierarchy.
            /// </summary>
            public const ulong ARGS_PARAM_HIERARCHY = 65536ul;

            /// <summary>
            /// Value of Filter is -Filter.
            /// <para>{ (FilterExpressionNode)+ }</para>
            /// </summary>
            public const ulong ARGS_PARAM_FILTER = 131072ul;

            /// <summary>
            /// Value of XtraProperty is -XtraProperty.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 262144ul;

            #endregion

            #region Property Accessor Methods

            /// <summary>
            /// Get the specified FirmwareDomainInfraProfile parameter value.
            /// <para>Value of BoundParameters[ParamSetName.FirmwareDomainInfraProfile] is -FirmwareDomainInfraProfile.</para>
            /// </summary>
            public FirmwareDomainInfraProfile FirmwareDomainInfraProfile { get; set; }

            /// <summary>
            /// Get the specified OrgDomainGroup parameter value.
            /// <para>Value of BoundParameters[ParamSetName.OrgDomainGroup] is -OrgDomainGroup.</para>
            /// </summary>
            public OrgDomainGroup OrgDomainGroup { get; set; }

            /// <summary>
            /// Get the specified StorageCloud parameter value.
            /// <para>Value of BoundParameters[ParamSetName.StorageCloud] is -StorageCloud.</para>
            /// </summary>
            public StorageCloud StorageCloud { get; set; }

            /// <summary>
            /// Get the specified TopSystem parameter value.
            /// <para>Value of BoundParameters[ParamSetName.TopSystem] is -TopSystem.</para>
            /// </summary>
            public TopSystem TopSystem { get; set; }

            /// <summary>
            /// Get the specified LimitScope parameter value.
            /// <para>Value of BoundParameters is -LimitScope.</para>
            /// </summary>
            public SwitchParameter LimitScope { get; set; }

            /// <summary>
            /// Get the specified SchedName parameter value.
            /// <para>Value of BoundParameters is -SchedName.</para>
            /// <para>Pattern="^[\-\.:_a-zA-Z0-9]{1,256}$"</para>
            /// </summary>
            public string SchedName { get; set; }

            /// <summary>
            /// Get the specified AdminState parameter value.
            /// <para>Value of BoundParameters is -AdminState.</para>
            /// <para>{ trigger | trigger-immediate | triggered | untriggered | user-ack }</para>
            /// </summary>
            public string AdminState { get; set; }

            /// <summary>
            /// Get the specified Descr parameter value.
            /// <para>Value of BoundParameters is -Descr.</para>
            /// <para>Pattern="^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$"</para>
            /// </summary>
            public string Descr { get; set; }

            /// <summary>
            /// Get the specified Dn parameter value.
            /// <para>Value of BoundParameters is -Dn.</para>
            /// <para>Length=0-256</para>
            /// </summary>
            public string Dn { get; set; }

            /// <summary>
            /// Get the specified JobCount parameter value.
            /// <para>Value of BoundParameters is -JobCount.</para>
            /// </summary>
            public uint JobCount { get; set; }

            /// <summary>
            /// Get the specified Name parameter value.
            /// <para>Value of BoundParameters is -Name.</para>
            /// <para>Pattern="^[\-\.:_a-zA-Z0-9]{0,16}$"</para>
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Get the specified OperState parameter value.
            /// <para>Value of BoundParameters is -OperState.</para>
            /// <para>{ cap-reached | failed | in-progress | pending | pending-ack | triggered }</para>
            /// </summary>
            public string OperState { get; set; }

            /// <summary>
            /// Get the specified PolicyLevel parameter value.
            /// <para>Value of BoundParameters is -PolicyLevel.</para>
            /// </summary>
            public uint PolicyLevel { get; set; }

            /// <summary>
            /// Get the specified PolicyOwner parameter value.
            /// <para>Value of BoundParameters is -PolicyOwner.</para>
            /// <para>{ local | pending-policy | policy | unspecified }</para>
            /// </summary>
            public string PolicyOwner { get; set; }

            /// <summary>
            /// Get the specified TrigTime parameter value.
            /// <para>Value of BoundParameters is -TrigTime.</para>
            /// <para>Pattern="^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$"</para>
            /// </summary>
            public string TrigTime { get; set; }

            /// <summary>
            /// Get the specified WindowDn parameter value.
            /// <para>Value of BoundParameters is -WindowDn.</para>
            /// <para>Length=0-256</para>
            /// </summary>
            public string WindowDn { get; set; }

            /// <summary>
            /// Get the specified Hierarchy parameter value.
            /// <para>Value of BoundParameters is -Hierarchy.</para>
            /// </summary>
            public SwitchParameter Hierarchy { get; set; }

            /// <summary>
            /// Get the specified Filter parameter value.
            /// <para>Value of BoundParameters is -Filter.</para>
            /// <para>{ (FilterExpressionNode)+ }</para>
            /// </summary>
            public string Filter { get; set; }

            /// <summary>
            /// Get the specified XtraProperty parameter value.
            /// <para>Value of BoundParameters is -XtraProperty.</para>
            /// </summary>
            public Hashtable XtraProperty { get; set; }                                                          
            #endregion
        }
        #endregion

        #region IsDirty methods

        /// <summary>
        /// Derive the UcsCentralHandle based on the Cmdlet parameter set used.
        /// </summary>
        /// <returns>An instance of a PowerShellUcs handle, or null if one can not be found.</returns>
        protected override BaseHandle[] DeductUcsHandle()
        {
            // The handle is taken from the first parent object that carries one, in a fixed order:
            // firmware profile, domain group, storage cloud, top system. Only one of these should
            // be set per parameter set. Null means no parent gave a handle, and the handle lookup
            // is then left to the base class.
            if (firmwareDomainInfraProfile != null && firmwareDomainInfraProfile.GetHandle() != null) return new BaseHandle[] { firmwareDomainInfraProfile.GetHandle() };


            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null) return new BaseHandle[] { orgDomainGroup.GetHandle() };


            if (storageCloud != null && storageCloud.GetHandle() != null) return new BaseHandle[] { storageCloud.GetHandle() };


            if (topSystem != null && topSystem.GetHandle() != null) return new BaseHandle[] { topSystem.GetHandle() };

            return null;
        }
        #endregion

        #region Processing/Filtering methods

        /// <summary>
        /// Creates the Cmdlet args for use by the parallel processor. 
        /// This is the same args that was passed to ProcessUcs(...), and can be used for 
        /// Cmdlet pre-processing. 
        /// </summary>
        /// <param name="hUcs"></param>
        /// <returns></returns>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            // This copies the parameter values at this moment into a separate object. Pipeline
            // input rebinds the cmdlet fields for each item, and the task may run later on another
            // thread.
            GetUcsCentralTrigMetaArgs cmdletArgs = new GetUcsCentralTrigMetaArgs();
            cmdletArgs.ParameterSetName = ParameterSetName;
            // Each bound parameter sets a bit in BoundParameters with its ARGS_PARAM_* constant.
            // ProcessUcsTask tests these bits and not the property values, so a value copied here
            // without its bit is ignored.
            if (IsBound(ParamSetName.FirmwareDomainInfraProfile))
            {
                cmdletArgs.FirmwareDomainInfraProfile = this.firmwareDomainInfraProfile;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_FIRMWARE_DOMAIN_INFRA_PROFILE;
            }
            if (IsBound(ParamSetName.OrgDomainGroup))
            {
                cmdletArgs.OrgDomainGroup = this.orgDomainGroup;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (IsBound(ParamSetName.StorageCloud))
            {
                cmdletArgs.StorageCloud = this.storageCloud;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_STORAGE_CLOUD;
            }
            if (IsBound(ParamSetName.TopSystem))
            {
                cmdletArgs.TopSystem = this.topSystem;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_TOP_SYSTEM;
            }
            // LimitScope is accepted only in the OrgDomainGroup parameter set. It has an effect
            // only when a parent Dn is present.
            if (IsBound("LimitScope")) 
            {
                cmdletArgs.LimitScope = this.limitScope;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (IsBound("SchedName")) 
            {
                cmdletArgs.SchedName = this.schedName;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_SCHED_NAME;
            }
            if (IsBound("AdminState")) 
            {
                cmdletArgs.AdminState = this.adminState;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (IsBound("Descr")) 
            {
                cmdletArgs.Descr = this.descr;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_DESCR;
            }
            if (IsBound("Dn")) 
            {
                cmdletArgs.Dn = this.dn;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_DN;
            }
            if (IsBound("JobCount")) 
            {
                cmdletArgs.JobCount = this.jobCount;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_JOB_COUNT;
            }
            if (IsBound("Name")) 
            {
                cmdletArgs.Name = this.name;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_NAME;
            }
            if (IsBound("OperState")) 
            {
                cmdletArgs.OperState = this.operState;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_OPER_STATE;
            }
            if (IsBound("PolicyLevel")) 
            {
                cmdletArgs.PolicyLevel = this.policyLevel;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (IsBound("PolicyOwner")) 
            {
                cmdletArgs.PolicyOwner = this.policyOwner;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (IsBound("TrigTime")) 
            {
                cmdletArgs.TrigTime = this.trigTime;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_TRIG_TIME;
            }
            if (IsBound("WindowDn")) 
            {
                cmdletArgs.WindowDn = this.windowDn;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_WINDOW_DN;
            }
            if (IsBound("Hierarchy")) 
            {
                cmdletArgs.Hierarchy = this.hierarchy;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter")) 
            {
                cmdletArgs.Filter = this.filter;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_FILTER;
            }
            if (IsBound("XtraProperty")) 
            {
                cmdletArgs.XtraProperty = this.xtraProperty;
                cmdletArgs.BoundParameters |= GetUcsCentralTrigMetaArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            return cmdletArgs;
        }

        /// <summary>
        /// ProcessUcsCheck evaluates the Task Parameter on the current Ucs.
        /// </summary>
        /// <param name="hUcs">Ucs object reference</param>
        /// <param name="cmdletArgs">An UcsCmdletArgs instance.</param>
        protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
           // Every call is routed as a Central task, whatever the args.
           return UcsConnCmdlet.UcsTaskType.ucsComputeUcsCentralTask;
        }

        /// <summary>
        /// ProcessUcsTask is a static task method that can be shared by other Cmdlets and
        /// executed on a different thread. 
        /// </summary>
        /// <param name="task">UcsTask object reference.</param>
        /// <param name="hUcs">Ucs object reference.</param>
        /// <param name="cmdletArgs">An array of specific Cmdlet args associated with the task.</param>
        /// <param name="cb">Control block associated with the task.</param>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            // Each piped-in args set becomes one AND group, and the groups are ORed, so a single
            // server query returns the union of every set. The order of OR children has no effect
            // on the result.
            OrFilter orFilter = new OrFilter();
			string parentDn = null;
            
            foreach(GetUcsCentralTrigMetaArgs args in cmdletArgs)
            {
			  // This is reset for every args set, so a parent Dn from an earlier pipeline item is
			  // never carried over to an item of the "All" set.
			  parentDn = null;
			  // The switch assumes that the object for the chosen parameter set is non-null, since
			  // each of these parameters is mandatory in its set. "All" matches no case and leaves
			  // parentDn null, so no Dn prefix is added.
			  switch(args.ParameterSetName)
			  {
			    case ParamSetName.FirmwareDomainInfraProfile:
                parentDn = args.FirmwareDomainInfraProfile.Dn;
                break;

			    case ParamSetName.OrgDomainGroup:
                parentDn = args.OrgDomainGroup.Dn;
                break;

			    case ParamSetName.StorageCloud:
                parentDn = args.StorageCloud.Dn;
                break;

			    case ParamSetName.TopSystem:
                parentDn = args.TopSystem.Dn;
                break;
			  }
              AndFilter andFilter = new AndFilter();
              // Each bound property adds one exact-match EqFilter on the server-side attribute
              // name, which starts with a lower-case letter. Only parameters recorded as bound
              // count, so a uint left at 0 adds no filter unless it was given.
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_ADMIN_STATE))
              {
                andFilter.AddChild(
                  new EqFilter()
                  {
                     Class = "trigMeta",
                     Property = "adminState",
                     Value = args.AdminState.ToString()
                  });
              }
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_DESCR))
              {
                andFilter.AddChild(
                  new EqFilter()
                  {
                     Class = "trigMeta",
                     Property = "descr",
                     Value = args.Descr.ToString()
                  });
              }
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_DN))
              {
                andFilter.AddChild(
                  new EqFilter()
                  {
                     Class = "trigMeta",
                     Property = "dn",
                     Value = args.Dn.ToString()
                  });
              }
              // A bound uint is matched by its decimal text, so -JobCount 0 produces the filter
              // value "0".
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_JOB_COUNT))
              {
                andFilter.AddChild(
                  new EqFilter()
                  {
                     Class = "trigMeta",
                     Property = "jobCount",
                     Value = args.JobCount.ToString()
                  });
              }
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_NAME))
              {
                andFilter.AddChild(
                  new EqFilter()
                  {
                     Class = "trigMeta",
                     Property = "name",
                     Value = args.Name.ToString()
                  });
              }
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_OPER_STATE))
              {
                andFilter.AddChild(
                  new EqFilter()
                  {
                     Class = "trigMeta",
                     Property = "operState",
                     Value = args.OperState.ToString()
                  });
              }
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_POLICY_LEVEL))
              {
                andFilter.AddChild(
                  new EqFilter()
                  {
                     Class = "trigMeta",
                     Property = "policyLevel",
                     Value = args.PolicyLevel.ToString()
                  });
              }
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_POLICY_OWNER))
              {
                andFilter.AddChild(
                  new EqFilter()
                  {
                     Class = "trigMeta",
                     Property = "policyOwner",
                     Value = args.PolicyOwner.ToString()
                  });
              }
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_SCHED_NAME))
              {
                andFilter.AddChild(
                  new EqFilter()
                  {
                     Class = "trigMeta",
                     Property = "schedName",
                     Value = args.SchedName.ToString()
                  });
              }
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_TRIG_TIME))
              {
                andFilter.AddChild(
                  new EqFilter()
                  {
                     Class = "trigMeta",
                     Property = "trigTime",
                     Value = args.TrigTime.ToString()
                  });
              }
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_WINDOW_DN))
              {
                andFilter.AddChild(
                  new EqFilter()
                  {
                     Class = "trigMeta",
                     Property = "windowDn",
                     Value = args.WindowDn.ToString()
                  });
              }
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_XTRA_PROPERTY))
              {
                // Each key becomes an equality test on a trigMeta property whose name has its
                // first character lowered. For example, the key "JobCount" tests "jobCount". Empty
                // keys are skipped, and a null value is matched as the empty string.
                foreach(string key in args.XtraProperty.Keys)
                {
                  if (!string.IsNullOrEmpty(key))
                  {
                    andFilter.AddChild(
                      new EqFilter()
                      {
                         Class = "trigMeta",
                         Property = CmdletUtils.FirstCharLower(key),
                         Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
                      });
                  }
                }
              }
              if (!string.IsNullOrEmpty(parentDn))
              {
                // "^" plus the escaped parent Dn plus "/" matches objects anywhere below the
                // parent. For example, for parent "sys" it becomes "^sys/". Regex.Escape stops
                // characters such as '.' in a Dn from acting as wildcards, and the trailing '/'
                // stops "sys" from matching a sibling like "sys2/...".
                andFilter.AddChild(
                  new WcardFilter()
                  {
                     Class = "trigMeta",
                     Property = "dn",
                     Value = "^" + Regex.Escape(parentDn) + "/"
                  });
                // LimitScope adds a second pattern that allows no further '/' after the parent.
                // For example, "^sys/[^/]+$" matches "sys/x" but not "sys/x/y", so only direct
                // children are returned. It is only checked when a parent Dn was found.
                if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_LIMIT_SCOPE))
                {
	              andFilter.AddChild(
	                 new WcardFilter()
	                 {
	                   Class = "trigMeta",
	                   Property = "dn",
	                   Value = "^" + Regex.Escape(parentDn) + "/[^/]+$"
	                 });
                }
              }
              if (args.IsBound(GetUcsCentralTrigMetaArgs.ARGS_PARAM_FILTER))
              {
                // The free filter expression is parsed against the trigMeta class and fixed up for
                // it before being ANDed with the other conditions. It narrows the result further
                // and does not replace them.
                AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(args.Filter, "trigMeta");
                CmdletUtils.FixFilter(af, "trigMeta");
                andFilter.AddChild(af);
              }
              // if we have multiple subFilters under andFilter, use the ucs supplied filterCommon.
              if (andFilter.GetChildCount() > 1)
              {
                 // With two or more conditions the AND group goes through
                 // HandleFilterMaxComponentLimit with the handle, so the group can be reshaped to
                 // fit the component limit of the connected server. The returned filter is added
                 // instead of the raw group.
                 orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
              }
              // there is only one subfilter, so add it directly to orFilter
              else
              if(andFilter.GetChildCount() == 1)
              {
                // With exactly one condition the AND wrapper is dropped and that condition goes
                // straight into the OR. An empty AND group adds nothing, so an args set with no
                // filters and no parent contributes no condition at all.
                foreach(AbstractFilter subFilter in andFilter.GetChild<AbstractFilter>())
                {
                  orFilter.AddChild(subFilter);
                }
              }
            }
            
            // This stays null when no args set produced a condition. A null filter is passed on to
            // ConfigResolveClass, so those calls carry no filter on trigMeta.
            FilterFilter fFilter = null;
            // if we have multiple subFilters under orFilter, use the ucs supplied filterCommon.
            if (orFilter.GetChildCount() > 1)
            {
              // Two or more OR branches go through the component-limit handling under one
              // FilterFilter root. A single branch is placed there directly, which avoids a
              // one-child OR node.
              fFilter = new FilterFilter();
              fFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            // there is only one subFilter, so add it directly to fFilter
            else
            if(orFilter.GetChildCount() == 1)
            {
              fFilter = new FilterFilter();
              foreach(AbstractFilter subFilter in orFilter.GetChild<AbstractFilter>())
              {
                fFilter.AddChild(subFilter);
              }
            }
            
            {
              // Only the first args set decides Hierarchy, even when several were collected.
              // Hierarchy stays out of the filter, so other sets that differ only in Hierarchy are
              // not told apart.
              GetUcsCentralTrigMetaArgs args = cmdletArgs[0] as GetUcsCentralTrigMetaArgs;
              {
                // The query asks for class "trigMeta" and sends Hierarchy as the strings "true" or
                // "false". DumpXml is taken from the control block of the task.
                ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "trigMeta", fFilter, args.IsBound( GetUcsCentralTrigMetaArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
                CmdletUtils.HandleConfigResolveClass<TrigMeta>(task, hUcs, crc, cb);
              }
            }
        }
           
        /// <summary>
        /// This method gets called during the Begin() override.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            // cb is passed through so that the static task reuses the control block of this
            // cmdlet, including its DumpXml setting.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
        #endregion

        #region Parameter methods

        /// <summary>
        /// Get the specified FirmwareDomainInfraProfile parameter value.
        /// <para>Value of BoundParameters[ParamSetName.FirmwareDomainInfraProfile] is -FirmwareDomainInfraProfile.</para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = ParamSetName.FirmwareDomainInfraProfile)]
        [OrgParentMoPattern("firmwareDomainInfraProfile", "([^/]+)", "domain-infra-profile-$1")]
        public FirmwareDomainInfraProfile FirmwareDomainInfraProfile
        {
          get { return firmwareDomainInfraProfile; }
          set { firmwareDomainInfraProfile = value; }
        }
        private FirmwareDomainInfraProfile firmwareDomainInfraProfile;
        
        /// <summary>
        /// Get the specified OrgDomainGroup parameter value.
        /// <para>Value of BoundParameters[ParamSetName.OrgDomainGroup] is -OrgDomainGroup.</para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = ParamSetName.OrgDomainGroup)]
        public OrgDomainGroup OrgDomainGroup
        {
          get { return orgDomainGroup; }
          set { orgDomainGroup = value; }
        }
        private OrgDomainGroup orgDomainGroup;
        
        /// <summary>
        /// Get the specified StorageCloud parameter value.
        /// <para>Value of BoundParameters[ParamSetName.StorageCloud] is -StorageCloud.</para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = ParamSetName.StorageCloud)]
        public StorageCloud StorageCloud
        {
          get { return storageCloud; }
          set { storageCloud = value; }
        }
        private StorageCloud storageCloud;
        
        /// <summary>
        /// Get the specified TopSystem parameter value.
        /// <para>Value of BoundParameters[ParamSetName.TopSystem] is -TopSystem.</para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = ParamSetName.TopSystem)]
        [MoPattern("topSystem", @"[\.]?", "sys")]
        public TopSystem TopSystem
        {
          get { return topSystem; }
          set { topSystem = value; }
        }    
        private TopSystem topSystem;    
         
        /// <summary>
        /// Get the specified LimitScope parameter value.
        /// <para>Value of BoundParameters is -LimitScope.</para>
        /// </summary>
        [Parameter(ParameterSetName = ParamSetName.OrgDomainGroup)]
        public SwitchParameter LimitScope { 
          get { return limitScope; }
          set { limitScope = value; }
        }
        private SwitchParameter limitScope;
        
       /// <summary>
       /// Get the specified SchedName parameter value. 
       /// <para>Value of BoundParameters is -SchedName.</para>
       /// <para>Pattern="^[\-\.:_a-zA-Z0-9]{1,256}$"</para>
       /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{1,256}$")]
        public string SchedName { 
          get { return schedName; }
          set { schedName = value; }
        }
        private string schedName;
        
       /// <summary>
       /// Get the specified AdminState parameter value. 
       /// <para>Value of BoundParameters is -AdminState.</para>
       /// <para>{ trigger | trigger-immediate | triggered | untriggered | user-ack }</para>
       /// </summary>
        [Parameter]
        [ValidateSet(
          "trigger", 
          "trigger-immediate", 
          "triggered", 
          "untriggered", 
          "user-ack",
		  IgnoreCase = false
        )]
        public string AdminState { 
          get { return adminState; }
          set { adminState = value; }
        }
        private string adminState;
        
       /// <summary>
       /// Get the specified Descr parameter value. 
       /// <para>Value of BoundParameters is -Descr.</para>
       /// <para>Pattern="^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$"</para>
       /// </summary>
        [Parameter]
        [ValidatePattern(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$")]
        public string Descr { 
          get { return descr; }
          set { descr = value; }
        }
        private string descr;
        
       /// <summary>
       /// Get the specified Dn parameter value. 
       /// <para>Value of BoundParameters is -Dn.</para>
       /// <para>Length=0-256</para>
       /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { 
          get { return dn; }
          set { dn = value; }
        }
        private string dn;
        
       /// <summary>
       /// Get the specified JobCount parameter value. 
       /// <para>Value of BoundParameters is -JobCount.</para>
       /// </summary>
        [Parameter]
        public uint JobCount { 
          get { return jobCount; }
          set { jobCount = value; }
        }
        private uint jobCount;
        
       /// <summary>
       /// Get the specified Name parameter value. 
       /// <para>Value of BoundParameters is -Name.</para>
       /// <para>Pattern="^[\-\.:_a-zA-Z0-9]{0,16}$"</para>
       /// </summary>
        [Parameter]
        [ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name { 
          get { return name; }
          set { name = value; }
        }
        private string name;
        
       /// <summary>
       /// Get the specified OperState parameter value. 
       /// <para>Value of BoundParameters is -OperState.</para>
       /// <para>{ cap-reached | failed | in-progress | pending | pending-ack | triggered }</para>
       /// </summary>
        [Parameter]
        [ValidateSet(
          "cap-reached", 
          "failed", 
          "in-progress", 
          "pending", 
          "pending-ack", 
          "triggered",
		  IgnoreCase = false
        )]
        public string OperState { 
          get { return operState; }
          set { operState = value; }
        }
        private string operState;
        
       /// <summary>
       /// Get the specified PolicyLevel parameter value. 
       /// <para>Value of BoundParameters is -PolicyLevel.</para>
       /// </summary>
        [Parameter]
        public uint PolicyLevel { 
          get { return policyLevel; }
          set { policyLevel = value; }
        }
        private uint policyLevel;
        
       /// <summary>
       /// Get the specified PolicyOwner parameter value. 
       /// <para>Value of BoundParameters is -PolicyOwner.</para>
       /// <para>{ local | pending-policy | policy | unspecified }</para>
       /// </summary>
        [Parameter]
        [ValidateSet(
          "local", 
          "pending-policy", 
          "policy", 
          "unspecified",
		  IgnoreCase = false
        )]
        public string PolicyOwner { 
          get { return policyOwner; }
          set { policyOwner = value; }
        }
        private string policyOwner;
        
       /// <summary>
       /// Get the specified TrigTime parameter value. 
       /// <para>Value of BoundParameters is -TrigTime.</para>
       /// <para>Pattern="^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$"</para>
       /// </summary>
        [Parameter]
        [DateTime()]
        [ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$")]
        public string TrigTime { 
          get { return trigTime; }
          set { trigTime = value; }
        }
        private string trigTime;
        
       /// <summary>
       /// Get the specified WindowDn parameter value. 
       /// <para>Value of BoundParameters is -WindowDn.</para>
       /// <para>Length=0-256</para>
       /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string WindowDn { 
          get { return windowDn; }
          set { windowDn = value; }
        }
        private string windowDn;
              
        /// <summary>
        /// Get the specified Hierarchy parameter value.
        /// <para>Value of BoundParameters is -Hierarchy.</para>
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { 
          get { return hierarchy; }
          set { hierarchy = value; }
        }
        private SwitchParameter hierarchy;

        /// <summary>
        /// Get the specified Filter parameter value.
        /// <para>Value of BoundParameters is -Filter.</para>
        /// <para>{ (FilterExpressionNode)+ }</para>
        /// </summary>
        [Parameter]
        public string Filter { 
          get { return filter; }
          set { filter = value; }
        }
        private string filter = null;
        
        /// <summary>
        /// Get the specified XtraProperty parameter value.
        /// <para>Value of BoundParameters is -XtraProperty.</para>
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty { 
          get { return xtraProperty; }
          set { xtraProperty = value; }
        }
        private Hashtable xtraProperty = null;
        #endregion 
    }
}
