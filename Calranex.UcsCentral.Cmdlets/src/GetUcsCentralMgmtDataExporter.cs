/*
 * Implements a PowerShell Get cmdlet that queries a UCS Central connection for mgmtDataExporter
 * objects and filters them by whichever parameters the caller supplied. GetCmdletArgs copies each
 * bound parameter into a nested args object and records it in a bit mask. ProcessUcs passes one or
 * more of those args objects to the static ProcessUcsTask. ProcessUcsTask turns each args object
 * into an AND of equality filters, ORs the per-object results together, and sends them in a single
 * ConfigResolveClass request. Because filters are built only from the mask, the field defaults of
 * unbound parameters never reach the query.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.UcsCentral;
    
	[Cmdlet(VerbsCommon.Get, "UcsCentralMgmtDataExporter", DefaultParameterSetName = "All")]
    [OutputType(typeof(MgmtDataExporter), typeof(ManagedObject))]
    public class GetUcsCentralMgmtDataExporter : UcsCentralConnCmdlet
    {
        #region Parameters and Variables

        /// <summary>
        /// These repeat the verb and noun given in the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralMgmtDataExporter";

        /// <summary>
        /// Holds a snapshot of one invocation's bound parameter values. The inherited
        /// BoundParameters mask records which of those values were actually supplied, so
        /// ProcessUcsTask can tell an unset field from one set to its default.
        /// </summary>
        protected class GetUcsCentralMgmtDataExporterArgs : UcsCmdletArgs
        {
            /// <summary>
            /// Matches the DefaultParameterSetName "All" declared on the cmdlet.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";

            /// <summary>
            /// Each flag is a distinct bit, from 0 to 24, so all 25 fit in one ulong and can be
            /// combined with OR. For example, binding Dn (1 &lt;&lt; 4 = 16) and Name (1 &lt;&lt; 7
            /// = 128) leaves BoundParameters at 144, and testing either flag still finds its own
            /// bit.
            /// </summary>
            public const ulong ARGS_PARAM_HOSTNAME = 1UL << 0;
            public const ulong ARGS_PARAM_ADMIN_STATE = 1UL << 1;
            public const ulong ARGS_PARAM_AT_VMLEVEL = 1UL << 2;
            public const ulong ARGS_PARAM_DESCR = 1UL << 3;
            public const ulong ARGS_PARAM_DN = 1UL << 4;
            public const ulong ARGS_PARAM_JOB = 1UL << 5;
            public const ulong ARGS_PARAM_MAX_FILES = 1UL << 6;
            public const ulong ARGS_PARAM_NAME = 1UL << 7;
            public const ulong ARGS_PARAM_NUM_OF_PENDING = 1UL << 8;
            public const ulong ARGS_PARAM_OP_STATUS = 1UL << 9;
            public const ulong ARGS_PARAM_OVER_ALL_STATUS = 1UL << 10;
            public const ulong ARGS_PARAM_OWNER_POLICY = 1UL << 11;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 1UL << 12;
            public const ulong ARGS_PARAM_POLICY_OWNER = 1UL << 13;
            public const ulong ARGS_PARAM_POST_ACTION = 1UL << 14;
            public const ulong ARGS_PARAM_PRESERVE_POOLED_VALUES = 1UL << 15;
            public const ulong ARGS_PARAM_PROTO = 1UL << 16;
            public const ulong ARGS_PARAM_PWD = 1UL << 17;
            public const ulong ARGS_PARAM_REMOTE_FILE = 1UL << 18;
            public const ulong ARGS_PARAM_STATUS_REPORT = 1UL << 19;
            public const ulong ARGS_PARAM_TYPE = 1UL << 20;
            public const ulong ARGS_PARAM_USER = 1UL << 21;
            public const ulong ARGS_PARAM_HIERARCHY = 1UL << 22;
            public const ulong ARGS_PARAM_FILTER = 1UL << 23;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1UL << 24;

            public string Hostname { get; set; }
            public string AdminState { get; set; }
            public string AtVMLevel { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string Job { get; set; }
            public uint MaxFiles { get; set; }
            public string Name { get; set; }
            public uint NumOfPending { get; set; }
            public string OpStatus { get; set; }
            public string OverAllStatus { get; set; }
            public string OwnerPolicy { get; set; }
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public string PostAction { get; set; }
            public string PreservePooledValues { get; set; }
            public string Proto { get; set; }
            public string Pwd { get; set; }
            public string RemoteFile { get; set; }
            public string StatusReport { get; set; }
            public string Type { get; set; }
            public string User { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Tells the base class that this cmdlet's work is a ConfigResolveClass task.
        /// ProcessUcsTask issues that same request.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            return UcsTaskType.ConfigResolveClass;
        }

        /// <summary>
        /// Static, so it works only from its parameters: the task, the connection handle, every
        /// args object gathered for this run, and the control block that supplies DumpXml. The
        /// result is handed on to HandleConfigResolveClass and not returned.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            
            // Collects one branch per args object, so an object matches if it satisfies any one
            // args object's criteria.
            OrFilter orFilter = new OrFilter();
                
            // iterate all argument set
            foreach (UcsCmdletArgs ay in cmdletArgs)
            {
            
                // The as-cast expects every element to be this cmdlet's own args type, which is
                // what GetCmdletArgs produces.
                GetUcsCentralMgmtDataExporterArgs stArg = ay as GetUcsCentralMgmtDataExporterArgs;
            
                // Within one args object, every supplied criterion must hold at once, so they are
                // ANDed together.
                AndFilter at = new AndFilter();
                
                // Each block below tests the flag that GetCmdletArgs set for one parameter. It
                // adds an exact-match EqFilter on the mgmtDataExporter class, using the camel-case
                // property name and the value turned into a string.
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_ADMIN_STATE))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "adminState",
                        Value = stArg.AdminState.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_AT_VMLEVEL))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "atVMLevel",
                        Value = stArg.AtVMLevel.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_DESCR))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "descr",
                        Value = stArg.Descr.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_DN))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "dn",
                        Value = stArg.Dn.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_HOSTNAME))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "hostname",
                        Value = stArg.Hostname.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_JOB))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "job",
                        Value = stArg.Job.ToString()
                    });
                }
                
                // Numeric parameters are compared as text. A MaxFiles of 5 becomes the string "5".
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_MAX_FILES))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "maxFiles",
                        Value = stArg.MaxFiles.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_NAME))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "name",
                        Value = stArg.Name.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_NUM_OF_PENDING))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "numOfPending",
                        Value = stArg.NumOfPending.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_OP_STATUS))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "opStatus",
                        Value = stArg.OpStatus.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_OVER_ALL_STATUS))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "overAllStatus",
                        Value = stArg.OverAllStatus.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_OWNER_POLICY))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "ownerPolicy",
                        Value = stArg.OwnerPolicy.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_POLICY_LEVEL))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "policyLevel",
                        Value = stArg.PolicyLevel.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_POLICY_OWNER))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "policyOwner",
                        Value = stArg.PolicyOwner.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_POST_ACTION))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "postAction",
                        Value = stArg.PostAction.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_PRESERVE_POOLED_VALUES))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "preservePooledValues",
                        Value = stArg.PreservePooledValues.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_PROTO))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "proto",
                        Value = stArg.Proto.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_PWD))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "pwd",
                        Value = stArg.Pwd.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_REMOTE_FILE))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "remoteFile",
                        Value = stArg.RemoteFile.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_STATUS_REPORT))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "statusReport",
                        Value = stArg.StatusReport.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_TYPE))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "type",
                        Value = stArg.Type.ToString()
                    });
                }
                
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_USER))
                {
                    at.AddChild(new EqFilter
                    {
                        Class = "mgmtDataExporter",
                        
                        Property = "user",
                        Value = stArg.User.ToString()
                    });
                }

                                      
                // Lets the caller match properties that have no dedicated parameter. Each
                // hashtable entry becomes one more equality filter in the same AND group.
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                    // Each key passes through CmdletUtils.FirstCharLower before it becomes the
                    // property name. This lines keys up with the lower-camel-case names used in
                    // the fixed filters above.
                    foreach (string key in stArg.XtraProperty.Keys)
                    {
                        // Null or empty keys are skipped, so they add no filter. A null value is
                        // matched as the empty string instead of being dropped.
                        if (!string.IsNullOrEmpty(key))
                        {
                            at.AddChild(new EqFilter
                            {
                                Class = "mgmtDataExporter",
                                Property = CmdletUtils.FirstCharLower(key),
                                Value = stArg.XtraProperty[key] == null ? "" : stArg.XtraProperty[key].ToString()
                            });
                        }
                    }
                }
                    
                if (stArg.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_FILTER))
                {
                    // if user adds top level, we fix here. For any lower level, its users responsibility to 
                    // clear out the existing children of Filter object.
                    AbstractFilter filterObj = CmdletUtils.ConvertToAbstractFilter(stArg.Filter, "mgmtDataExporter");
                    CmdletUtils.FixFilter(filterObj, "mgmtDataExporter");
                    // The converted filter joins the same AND group, so it narrows the results
                    // together with any equality criteria from this args object.
                    at.AddChild(filterObj);
                }

                // If the group has two or more criteria, the whole AndFilter goes through
                // HandleFilterMaxComponentLimit with the connection handle. If it has exactly one,
                // that filter is added to the OR directly, without an AND wrapper. If it has none,
                // this args object adds no branch.
                if (at.GetChildCount() > 1)
                {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, at));
                }
                else if (at.GetChildCount() == 1)
                {
                    foreach (AbstractFilter singleFilter in at.GetChild<AbstractFilter>())
                        orFilter.AddChild(singleFilter);
                }
            }
            
            // Stays null when no args object produced any criterion, and that null is what gets
            // passed to ConfigResolveClass.
            FilterFilter composedFilter = null;
            // Mirrors the per-set step. Two or more branches are wrapped as a limited OrFilter,
            // while a single branch is placed in the FilterFilter on its own. For example, one set
            // with Name and Dn plus another with only Type gives an OR of an AND group and one
            // EqFilter.
            if (orFilter.GetChildCount() > 1)
            {
                composedFilter = new FilterFilter();
                composedFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1)
            {
                composedFilter = new FilterFilter();
                foreach (AbstractFilter singleFilter in orFilter.GetChild<AbstractFilter>())
                    composedFilter.AddChild(singleFilter);
            }

            // Only the first args object decides whether Hierarchy is requested. Hierarchy flags
            // on later args objects are not read.
            GetUcsCentralMgmtDataExporterArgs arg0 = cmdletArgs[0] as GetUcsCentralMgmtDataExporterArgs;
            {
                // Builds one request for the mgmtDataExporter class with the composed filter. The
                // Hierarchy flag is sent as the string "true" or "false", and cb.DumpXml is passed
                // along.
                ConfigResolveClass wtContent = MethodFactory.ConfigResolveClass(hUcs, 
				       "mgmtDataExporter", 
					   composedFilter, 
					   arg0.IsBound(GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", 
					   cb.DumpXml);
                // The response is processed as MgmtDataExporter, the first type named in
                // OutputType.
                CmdletUtils.HandleConfigResolveClass<MgmtDataExporter>(task, hUcs, wtContent, cb);
            }
        }

        
	/// <summary>
	/// Position 1 lets Hostname be given without its name. It is the only positional parameter in
	/// this cmdlet.
	/// </summary>
	[Parameter(Position = 1)]
		public string Hostname 
		{
			get
			{
				return hostname;
			}
			set 
			{
				hostname = value;
			}
		}
		private string hostname;
            
		/// <summary>
		/// The set is case-sensitive because IgnoreCase is false. "enabled" is accepted, but
		/// "Enabled" is rejected at binding time.
		/// </summary>
		[Parameter]
		[ValidateSet("disabled", "enabled", IgnoreCase = false)]
		[Boolean(false, false, false, true)]
		public string AdminState 
		{
			get
			{
				return adminState;
			}
			set 
			{
				adminState = value;
			}
		}
		private string adminState;
            
		
		/// <summary>
		/// Accepts four spellings of a yes/no value. The chosen spelling is used unchanged as the
		/// filter value, so "yes" and "true" become different filters.
		/// </summary>
		[Parameter]
		[Boolean(true, true, false, false)]
		[ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
		public string AtVMLevel 
		{
			get
			{
				return atVMLevel;
			}
			set 
			{
				atVMLevel = value;
			}
		}
		private string atVMLevel;
            
		/// <summary>
		/// Allows up to 256 characters, drawn only from letters, digits, space and the listed
		/// punctuation.
		/// </summary>
		[Parameter]
		[ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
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
		private string descr;
            
		
		/// <summary>
		/// ValidateLength caps the distinguished name at 256 characters and allows the empty
		/// string.
		/// </summary>
		[Parameter]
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
		private string dn;
            
		
		/// <summary>
		/// The only accepted value is "immediate".
		/// </summary>
		[Parameter]
		[ValidateSet("immediate", IgnoreCase = false)]
		public string Job 
		{
			get
			{
				return job;
			}
			set 
			{
				job = value;
			}
		}
		private string job;
            
		
		/// <summary>
		/// Declared as uint, so only non-negative whole numbers can be bound.
		/// </summary>
		[Parameter]
		public uint MaxFiles 
		{
			get
			{
				return maxFiles;
			}
			set 
			{
				maxFiles = value;
			}
		}
		/// <summary>
		/// The default of 0 never becomes a filter on its own. GetCmdletArgs copies the value, and
		/// sets its flag, only when the parameter is bound.
		/// </summary>
		private uint maxFiles = 0;
            
		/// <summary>
		/// Allows 0 to 16 characters from letters, digits, hyphen, dot, colon and underscore.
		/// </summary>
		[Parameter]
		[ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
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
		private string name;
            
		
		[Parameter]
		public uint NumOfPending 
		{
			get
			{
				return numOfPending;
			}
			set 
			{
				numOfPending = value;
			}
		}
		private uint numOfPending = 0;
            
		/// <summary>
		/// Uses the same six status values as OverAllStatus, and is also case-sensitive.
		/// </summary>
		[Parameter]
		[ValidateSet("all-success","domain-suspended","failed","not-started","partial-failed","work-in-progress", IgnoreCase = false)]
		public string OpStatus 
		{
			get
			{
				return opStatus;
			}
			set 
			{
				opStatus = value;
			}
		}
		private string opStatus;
            
		/// <summary>
		/// Filters on the overAllStatus property. Its value set is identical to OpStatus, but it is
		/// matched separately.
		/// </summary>
		[Parameter]
		[ValidateSet("all-success","domain-suspended","failed","not-started","partial-failed","work-in-progress", IgnoreCase = false)]
		public string OverAllStatus 
		{
			get
			{
				return overAllStatus;
			}
			set 
			{
				overAllStatus = value;
			}
		}
		private string overAllStatus;
            
		
		[Parameter]
		[ValidateLength(0,256)]
		public string OwnerPolicy 
		{
			get
			{
				return ownerPolicy;
			}
			set 
			{
				ownerPolicy = value;
			}
		}
		private string ownerPolicy;
            
		
		[Parameter]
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
		private uint policyLevel = 0;
            
		
		/// <summary>
		/// Case-sensitive choice of four owner kinds. It is matched against the policyOwner
		/// property.
		/// </summary>
		[Parameter]
		[ValidateSet("local","pending-policy","policy","unspecified", IgnoreCase = false)]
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
		private string policyOwner;
            
		
		/// <summary>
		/// Has no validation attribute, so any string is passed through as the postAction filter
		/// value.
		/// </summary>
		[Parameter]
		public string PostAction 
		{
			get
			{
				return postAction;
			}
			set 
			{
				postAction = value;
			}
		}
		private string postAction;
            
		
		/// <summary>
		/// Accepts the same four yes/no spellings as AtVMLevel. As there, the spelling is used as
		/// given.
		/// </summary>
		[Parameter]
		[Boolean(true, true, false, false)]
		[ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
		public string PreservePooledValues 
		{
			get
			{
				return preservePooledValues;
			}
			set 
			{
				preservePooledValues = value;
			}
		}
		private string preservePooledValues;
            
		/// <summary>
		/// Case-sensitive choice of seven transfer protocol names, including "none".
		/// </summary>
		[Parameter]
		[ValidateSet("ftp","http","nfs-copy","none","scp","sftp","tftp", IgnoreCase = false)]
		public string Proto 
		{
			get
			{
				return proto;
			}
			set 
			{
				proto = value;
			}
		}
		private string proto;
            
		
		/// <summary>
		/// ValidateLength limits the value to 0 to 64 characters.
		/// </summary>
		[Parameter]
		[ValidateLength(0,64)]
		public string Pwd 
		{
			get
			{
				return pwd;
			}
			set 
			{
				pwd = value;
			}
		}
		private string pwd;
            
		/// <summary>
		/// The minimum length of 1 means an empty string is rejected here, unlike the other
		/// length-checked strings.
		/// </summary>
		[Parameter]
		[ValidateLength(1,128)]
		public string RemoteFile 
		{
			get
			{
				return remoteFile;
			}
			set 
			{
				remoteFile = value;
			}
		}
		private string remoteFile;
            
		/// <summary>
		/// Allows up to 512 characters, and the empty string.
		/// </summary>
		[Parameter]
		[ValidateLength(0,512)]
		public string StatusReport 
		{
			get
			{
				return statusReport;
			}
			set 
			{
				statusReport = value;
			}
		}
		private string statusReport;
            
		/// <summary>
		/// Case-sensitive choice of four export types.
		/// </summary>
		[Parameter]
		[ValidateSet("config-all","config-logical","config-system","full-state", IgnoreCase = false)]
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
		private string type;
            
		/// <summary>
		/// ValidateLength limits the value to 0 to 510 characters.
		/// </summary>
		[Parameter]
		[ValidateLength(0,510)]
		public string User 
		{
			get
			{
				return user;
			}
			set 
			{
				user = value;
			}
		}
		private string user;


        /// <summary>
        /// The switch decides whether child objects are returned.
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

        private SwitchParameter hierarchy;

        /// <summary>
        /// Raw filter text. It is converted to a filter object against the mgmtDataExporter class
        /// only when ProcessUcsTask runs.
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

        private string filter;

        /// <summary>
        /// Maps extra property names to the values to match. Entries are read in ProcessUcsTask,
        /// not during binding.
        /// </summary>
        [Parameter]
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

        private Hashtable xtraProperty;

        #endregion

        #region Cmdlet Overrides

        /// <summary>
        /// Builds the args snapshot for one invocation. Every bound parameter has its field value
        /// copied and its flag ORed into BoundParameters, so the mask and the values stay in step.
        /// A parameter that was not bound leaves both its property and its bit untouched.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralMgmtDataExporterArgs args = new GetUcsCentralMgmtDataExporterArgs();
            // The parameter set name is copied so the args object carries it along with the
            // values.
            args.ParameterSetName = ParameterSetName;

            if (this.IsBound("Hostname"))
            {
                args.Hostname = hostname;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_HOSTNAME);        
            }
                        
            if (this.IsBound("AdminState"))
            {
                args.AdminState = adminState;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_ADMIN_STATE);        
            }
                        
            if (this.IsBound("AtVMLevel"))
            {
                args.AtVMLevel = atVMLevel;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_AT_VMLEVEL);        
            }
                        
            if (this.IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_DESCR);        
            }
                        
            if (this.IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_DN);        
            }
                        
            if (this.IsBound("Job"))
            {
                args.Job = job;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_JOB);        
            }
                        
            if (this.IsBound("MaxFiles"))
            {
                args.MaxFiles = maxFiles;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_MAX_FILES);        
            }
                        
            if (this.IsBound("Name"))
            {
                args.Name = name;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_NAME);        
            }
                        
            if (this.IsBound("NumOfPending"))
            {
                args.NumOfPending = numOfPending;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_NUM_OF_PENDING);        
            }
                        
            if (this.IsBound("OpStatus"))
            {
                args.OpStatus = opStatus;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_OP_STATUS);        
            }
                        
            if (this.IsBound("OverAllStatus"))
            {
                args.OverAllStatus = overAllStatus;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_OVER_ALL_STATUS);        
            }
                        
            if (this.IsBound("OwnerPolicy"))
            {
                args.OwnerPolicy = ownerPolicy;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_OWNER_POLICY);        
            }
                        
            if (this.IsBound("PolicyLevel"))
            {
                args.PolicyLevel = policyLevel;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_POLICY_LEVEL);        
            }
                        
            if (this.IsBound("PolicyOwner"))
            {
                args.PolicyOwner = policyOwner;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_POLICY_OWNER);        
            }
                        
            if (this.IsBound("PostAction"))
            {
                args.PostAction = postAction;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_POST_ACTION);        
            }
                        
            if (this.IsBound("PreservePooledValues"))
            {
                args.PreservePooledValues = preservePooledValues;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_PRESERVE_POOLED_VALUES);        
            }
                        
            if (this.IsBound("Proto"))
            {
                args.Proto = proto;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_PROTO);        
            }
                        
            if (this.IsBound("Pwd"))
            {
                args.Pwd = pwd;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_PWD);        
            }
                        
            if (this.IsBound("RemoteFile"))
            {
                args.RemoteFile = remoteFile;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_REMOTE_FILE);        
            }
                        
            if (this.IsBound("StatusReport"))
            {
                args.StatusReport = statusReport;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_STATUS_REPORT);        
            }
                        
            if (this.IsBound("Type"))
            {
                args.Type = type;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_TYPE);        
            }
                        
            if (this.IsBound("User"))
            {
                args.User = user;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_USER);        
            }
            
            // The switch value is copied, but ProcessUcsTask tests only this bit, so passing
            // -Hierarchy:$false still sets the bit and still asks for child objects.
            if (this.IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                // Setting this bit turns on child objects in the query.
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_HIERARCHY);
            }

            if (this.IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_FILTER);
            }

            if (this.IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters = (args.BoundParameters | GetUcsCentralMgmtDataExporterArgs.ARGS_PARAM_XTRA_PROPERTY);
            }

            

            return args;
        }

        /// <summary>
        /// Returns null instead of supplying any handles of its own.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {


            return null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask and adds this instance's control block, so the
        /// filter-building code reads nothing else from the cmdlet object.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
        }

        #endregion
    }
    
}
