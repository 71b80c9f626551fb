/*
 * Defines two PowerShell Get cmdlets that query a UCS Central connection for objects of class
 * hcCatalogList and hcCatalogSource. Each cmdlet copies only its explicitly bound parameters into
 * an argument object whose BoundParameters bit mask records which ones were set. ProcessUcs hands
 * the collected argument objects to the static ProcessUcsTask. That method turns each argument
 * object into equality tests plus any parsed -Filter expression, combines the terms with AND
 * inside one object and with OR across objects, and issues a single ConfigResolveClass request.
 * CmdletUtils.HandleConfigResolveClass then processes the reply. Both cmdlets follow the same
 * sequence and differ only in class name and property parameters.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
	/// Gets the hardware compatibility catalog object
	/// </summary>
	/// <remarks>
	/// Gets information about a hardware compatibility catalog object.
	/// .LINK.
	/// 
	/// </remarks>
	/// 
	/// <para>
	/// 1.Example Usage:
    /// PS C:\> Get-UcsCentralHcCatalogList
    /// Get-UcsCentralHcCatalogList:PslCompositeNamingPropertyType+
    /// Get-UcsCentralHcCatalogList:PslTriggerRequestType
    /// 
    /// Get hardware compatibility catalog object
	/// </para>
    [OutputType(typeof(HcCatalogList), typeof(ManagedObject))]
    [Cmdlet(VerbsCommon.Get, "UcsCentralHcCatalogList", DefaultParameterSetName = "All")]
    public partial class GetUcsCentralHcCatalogList : UcsCentralConnCmdlet
    {
        /// <summary>
        /// These match the verb and noun given in the Cmdlet attribute above.
        /// </summary>
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralHcCatalogList";

        #region Cmdlet Parameters
		
        
        /// <summary>
        /// Backing field for -Dn. GetCmdletArgs copies it only when the parameter is bound, so a
        /// default null here never becomes a filter term. ValidateLength(0,256) accepts an empty
        /// string, which would produce an equality test against the empty value.
        /// </summary>
        private string dn;
        ///<summary>        
        ///  The hardware compatibility catalog object distinguished name 
        ///        
        ///</summary> 
		[Parameter(ValueFromPipelineByPropertyName = false)]
        [ValidateLength(0,256)]                               
        public string Dn
        {
		        get { return dn; } set { dn = value;  }
        }
        
        
        /// <summary>
        /// Backing field for -Refresh. The ValidateSet lists only lower-case words and is
        /// case-sensitive. Whatever string ends up stored is compared through ToString in an
        /// equality test on the refresh property.
        /// </summary>
        private string refresh;
        ///<summary>        
        ///   refresh request 
        ///        
        ///</summary> 
		[Parameter(ValueFromPipelineByPropertyName = false)]
		[Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]                                
        [ValidateSet("false","no","true","yes", IgnoreCase = false)]                         
        public string Refresh
        {
		        get { return refresh; } set { refresh = value;  }
        }

		
        
        /// <summary>
        /// -Hierarchy adds no filter term. ProcessUcsTask checks only whether it was bound on the
        /// first argument object, and sends "true" or "false" as the hierarchy argument of the
        /// class query.
        /// </summary>
        private SwitchParameter hierarchy;
		///<summary>
		/// Get a managed object hierarchy
		///</summary>
		[Parameter(ValueFromPipelineByPropertyName=false)]
		public SwitchParameter Hierarchy
		{
			get { return hierarchy; }	set { hierarchy =  value; }
		}
        
        /// <summary>
        /// -Filter is an expression string. ProcessUcsTask parses it for class hcCatalogList and
        /// ANDs the result with the other terms from the same invocation.
        /// </summary>
        private string filter;
		///<summary> 
		///   A filter expression to specify which objects to get, based on the 
		///   specified conditions. Click here for more details
		///</summary>
		[Parameter]
		public string Filter
		{
			get { return filter; }	set { filter = value; }
		}
        
        /// <summary>
        /// Each non-empty key of this table becomes one more equality test. For example, a table
        /// with one entry adds exactly one term beside any -Dn or -Refresh term.
        /// </summary>
        private Hashtable xtraProperty;
		///<summary> 
		///   Additional property filters, can be used for advanced scenarios in automation
		///</summary>
		[Parameter]
		public Hashtable XtraProperty
		{
			get { return xtraProperty; }	set { xtraProperty = value; }
		}

        #endregion 

        #region Cmdlet Parameters  Processing

        /// <summary>
        /// Receives the argument objects built by GetCmdletArgs and delegates all filtering and
        /// querying to the static ProcessUcsTask, passing cb along with them.
        /// </summary>
        protected override void ProcessUcs(UcsTask task,
                                           Calranex.Ucs.Core.BaseHandle hUcs,
                                           params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Holds one invocation's parameters. Each ARGS_PARAM constant is a distinct bit in
        /// BoundParameters, and ProcessUcsTask tests these bits to tell an unbound parameter from
        /// one bound to null or empty.
        /// </summary>
        protected class GetUcsCentralHcCatalogListArgs : UcsCmdletArgs
        {
        
            /// <summary>
            /// Matches DefaultParameterSetName on the Cmdlet attribute; no parameter here names any
            /// other set.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL 	= "All";
            public const ulong ARGS_PARAM_DN = 1UL<<0;
            public const ulong ARGS_PARAM_REFRESH = 1UL<<1;
            public const ulong ARGS_PARAM_HIERARCHY = 1UL<<2;
            public const ulong ARGS_PARAM_FILTER = 1UL<<3;
            /// <summary>
            /// The flags occupy bits 0 through 4. Adding a parameter needs the next shift
            /// (1UL&lt;&lt;5) plus matching branches in GetCmdletArgs and ProcessUcsTask.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1UL<<4;
            #region Cmdlet Arguments            
            
            public string Dn { get; set; }
			
            public string Refresh { get; set; }
			
            public SwitchParameter Hierarchy { get; set; }

			public string Filter { get; set; }			    
            
            public Hashtable XtraProperty { get; set; }			
    
            #endregion	// Cmdlet Arguments                    
        }
        #endregion

        #region Cmdlet Overrides
        
        /// <summary>
        /// Builds the argument object for one invocation. Each parameter is checked with IsBound on
        /// its own, so only the values the user supplied are copied and flagged. For example, -Dn
        /// plus -Filter sets bits 1 and 8, giving 9 if no other bits were set, and leaves Refresh
        /// null.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralHcCatalogListArgs args = new GetUcsCentralHcCatalogListArgs();
            // Copied so that later stages can see which parameter set PowerShell chose.
            args.ParameterSetName = ParameterSetName;
                                             
            if(IsBound("Dn")) 
            {
                args.Dn = dn; 
				args.BoundParameters |= GetUcsCentralHcCatalogListArgs.ARGS_PARAM_DN;			
			}
            
            if(IsBound("Refresh")) 
            {
                args.Refresh = refresh; 
				args.BoundParameters |= GetUcsCentralHcCatalogListArgs.ARGS_PARAM_REFRESH;			
			}
            
            if(IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralHcCatalogListArgs.ARGS_PARAM_HIERARCHY;
            }
            
            if (IsBound("Filter"))
            {
              	args.Filter = filter;
              	args.BoundParameters |= GetUcsCentralHcCatalogListArgs.ARGS_PARAM_FILTER;
            }
            
            if (IsBound("XtraProperty"))
            {
              	args.XtraProperty = xtraProperty;
              	args.BoundParameters |= GetUcsCentralHcCatalogListArgs.ARGS_PARAM_XTRA_PROPERTY;
            }            

            return args;
        }
        
		/// <summary>
		/// Supplies no handles of its own; this override returns null.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			return null;
		}

		/// <summary>
		/// Every invocation is classified as a class-resolve task whatever its arguments. This
		/// matches the single ConfigResolveClass request that ProcessUcsTask makes.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.TaskTypeConfigResolveClass;
		}

        #endregion
    } //end class GetUcsCentralHcCatalogList
    #region Cmdlet Task
    public partial class GetUcsCentralHcCatalogList
    {       	
        
        /// <summary>
        /// Merges all argument objects into one filter and performs one class query. Parameters
        /// within one argument object narrow the result, because they are ANDed in a. Separate
        /// argument objects widen it, because their results are ORed in f.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task,
                                             BaseHandle hUcs,
                                             UcsCmdletArgs[] cmdletArgs,
                                             UcsControlBlock cb)
        {
			// f collects one term per argument object that bound at least one filtering parameter.
			// filter stays null unless f ends up non-empty.
			OrFilter f = new OrFilter();
            FilterFilter filter = null;
            
            foreach (UcsCmdletArgs args in cmdletArgs)
            {
            	// Relies on every element having been built by this cmdlet's GetCmdletArgs.
            	GetUcsCentralHcCatalogListArgs pArgs = args as GetUcsCentralHcCatalogListArgs;				
                AndFilter a = new AndFilter();                
                // Dn becomes an exact equality test on the dn property of hcCatalogList.
                if(pArgs.IsBound(GetUcsCentralHcCatalogListArgs.ARGS_PARAM_DN))
                {
		            a.AddChild(new EqFilter() {
						  Class  = "hcCatalogList", 
						  Property = "dn" ,  
						  Value = pArgs.Dn.ToString()  });
		        }
				
                if(pArgs.IsBound(GetUcsCentralHcCatalogListArgs.ARGS_PARAM_REFRESH))
                {
		            a.AddChild(new EqFilter() {
						  Class  = "hcCatalogList", 
						  Property = "refresh" ,  
						  Value = pArgs.Refresh.ToString()  });
		        }
				
                // The foreach casts every key to String, so keys must be strings. Null or empty
                // keys are skipped, a null value is compared as the empty string, and any other
                // value is compared through ToString. Each key passes through
                // CmdletUtils.FirstCharLower before it is used as the property name.
                if(pArgs.IsBound(GetUcsCentralHcCatalogListArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                	foreach (String key in pArgs.XtraProperty.Keys)
                	{
                		if (String.IsNullOrEmpty(key))
                			continue;
        				a.AddChild(new EqFilter() {
                    					  Class  = "hcCatalogList",
                    					  Property = CmdletUtils.FirstCharLower(key), 
                    					  Value = pArgs.XtraProperty[key] == null ? "" : pArgs.XtraProperty[key].ToString()
    								  });
                	}
                }
              	
                // The expression is parsed for class hcCatalogList, then passed through FixFilter
                // with the same class name. It is added last, after all equality terms.
                if(pArgs.IsBound(GetUcsCentralHcCatalogListArgs.ARGS_PARAM_FILTER))
                {
					AbstractFilter abs = CmdletUtils.ConvertToAbstractFilter(pArgs.Filter, "hcCatalogList");
                    
					CmdletUtils.FixFilter(abs, "hcCatalogList");
					
                  	a.AddChild(abs);
				}
                
                // Two or more terms are passed, together with the handle, through
                // HandleFilterMaxComponentLimit before joining f. A lone term is added to f
                // directly instead of inside a one-child AND. An argument object with nothing
                // bound adds nothing.
                if (a.GetChildCount() > 1)
                {
					f.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, a));
                }
                else if (a.GetChildCount() == 1)
                {
                	foreach (AbstractFilter abs in a.GetChild<AbstractFilter>())
                	{
                		f.AddChild(abs); 
                	}
                }                
            }// end for 
            {
                // The same collapse is applied at the top level. Take two argument objects, one
                // giving a single Dn term and one giving Dn and Refresh: f holds that term and an
                // AND, so the FilterFilter receives the OR after the limit call. With one child,
                // that child goes in directly. With none, filter stays null and the query is sent
                // without a filter.
                filter = null;
                if (f.GetChildCount() > 1)
                {
					filter = new FilterFilter();
					filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, f));
                }
                else if (f.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                	
                	foreach (AbstractFilter abs in f.GetChild<AbstractFilter>())
                	{
						filter.AddChild(abs);                		          		
                	}
                }                                   	
            }
            
            #region call for GetClassHcCatalogList
            {
                // Only the first argument object decides the hierarchy flag, so cmdletArgs needs
                // at least one element. The flag is "true" whenever -Hierarchy was bound, even as
                // -Hierarchy:$false, because only the bound bit is tested.
                GetUcsCentralHcCatalogListArgs pArgs = cmdletArgs[0] as GetUcsCentralHcCatalogListArgs;

				// One request covers every argument object. cb.DumpXml is passed through as the
				// final argument.
				ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "hcCatalogList", filter, pArgs.IsBound(GetUcsCentralHcCatalogListArgs.ARGS_PARAM_HIERARCHY)? "true" : "false", cb.DumpXml);

					// HandleConfigResolveClass receives the task, the handle and the request, and
					// types the results as HcCatalogList.
					CmdletUtils.HandleConfigResolveClass<HcCatalogList>(task, hUcs, cResolveClass, cb);              
            }
			#endregion    
        } //ProcessUcsTask
        
    }//end of class GetUcsCentralHcCatalogList
    #endregion

    /// <summary>
	/// Gets the hardware compatibility catalog source configuration object
	/// </summary>
	/// <remarks>
	/// Gets information about a hardware compatibility catalog source configuration object.
	/// .LINK.
	/// 
	/// </remarks>
	/// 
	/// <para>
	/// 1.Example Usage:
    /// PS C:\> Get-UcsCentralHcCatalogSource
    /// Get-UcsCentralHcCatalogSource:PslHwCompCatalogType
    /// Get-UcsCentralHcCatalogSource:PslDnType+
    /// Get-UcsCentralHcCatalogSource:PslDescription
    /// Get-UcsCentralHcCatalogSource:PslLastDownloadType
    /// Get-UcsCentralHcCatalogSource:PslTriggerState
    /// 
    /// Get hardware compatibility catalog source configuration object
	/// </para>
    [OutputType(typeof(HcCatalogSource), typeof(ManagedObject))]
    [Cmdlet(VerbsCommon.Get, "UcsCentralHcCatalogSource", DefaultParameterSetName = "All")]
    public partial class GetUcsCentralHcCatalogSource : UcsCentralConnCmdlet
    {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralHcCatalogSource";

        #region Cmdlet Parameters
		
        
        /// <summary>
        /// -Type is the only positional parameter (Position = 1), so a bare value after the cmdlet
        /// name binds here. Its case-sensitive ValidateSet accepts only the two listed spellings.
        /// </summary>
        private string type;
        ///<summary>        
        ///  The hardware compatibility catalog source type 
        ///        
        ///</summary> 
		[Parameter(Position = 1, ValueFromPipelineByPropertyName = false)]
        [ValidateSet("Calranex","local", IgnoreCase = false)]                         
        public string Type
        {
		        get { return type; } set { type = value;  }
        }
        
        
        private string dn;
        ///<summary>        
        ///  The hardware compatibility catalog source configuration object distinguished name 
        ///        
        ///</summary> 
		[Parameter(ValueFromPipelineByPropertyName = false)]
        [ValidateLength(0,256)]                               
        public string Dn
        {
		        get { return dn; } set { dn = value;  }
        }
        
        
        /// <summary>
        /// A bound download error string, up to 510 characters, becomes an exact equality test on
        /// downloadError.
        /// </summary>
        private string downloadError;
        ///<summary>        
        ///  The download error string 
        ///        
        ///</summary> 
		[Parameter(ValueFromPipelineByPropertyName = false)]
        [ValidateLength(0,510)]                               
        public string DownloadError
        {
		        get { return downloadError; } set { downloadError = value;  }
        }
        
        
        /// <summary>
        /// The pattern allows a four-digit year, two-digit month and day, a T, two-digit hours,
        /// minutes and seconds with optional three-digit milliseconds, or the word never. The
        /// stored string is compared as an exact match on lastDownload.
        /// </summary>
        private string lastDownload;
        ///<summary>        
        ///  Catalog last download timestamp 
        ///        
        ///</summary> 
		[Parameter(ValueFromPipelineByPropertyName = false)]
		[Calranex.Ucs.Core.Cmdlets.DateTimeAttribute()]						               
        [ValidatePattern("^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1})|(never)$")]
        public string LastDownload
        {
		        get { return lastDownload; } set { lastDownload = value;  }
        }
        
        
        /// <summary>
        /// The three listed states are the only accepted values, and matching is case-sensitive.
        /// The chosen state becomes an equality test on triggerState.
        /// </summary>
        private string triggerState;
        ///<summary>        
        ///  Trigger state [none/trigger-download/trigger-delete] 
        ///        
        ///</summary> 
		[Parameter(ValueFromPipelineByPropertyName = false)]
        [ValidateSet("none","trigger-delete","trigger-download", IgnoreCase = false)]                         
        public string TriggerState
        {
		        get { return triggerState; } set { triggerState = value;  }
        }

		
        
        /// <summary>
        /// As in the list cmdlet, only whether this switch is bound reaches the query, never its
        /// value.
        /// </summary>
        private SwitchParameter hierarchy;
		///<summary>
		/// Get a managed object hierarchy
		///</summary>
		[Parameter(ValueFromPipelineByPropertyName=false)]
		public SwitchParameter Hierarchy
		{
			get { return hierarchy; }	set { hierarchy =  value; }
		}
        
        private string filter;
		///<summary> 
		///   A filter expression to specify which objects to get, based on the 
		///   specified conditions. Click here for more details
		///</summary>
		[Parameter]
		public string Filter
		{
			get { return filter; }	set { filter = value; }
		}
        
        /// <summary>
        /// Keys and values are handled as in the list cmdlet, but matched against class
        /// hcCatalogSource.
        /// </summary>
        private Hashtable xtraProperty;
		///<summary> 
		///   Additional property filters, can be used for advanced scenarios in automation
		///</summary>
		[Parameter]
		public Hashtable XtraProperty
		{
			get { return xtraProperty; }	set { xtraProperty = value; }
		}

        #endregion 

        #region Cmdlet Parameters  Processing

        protected override void ProcessUcs(UcsTask task,
                                           Calranex.Ucs.Core.BaseHandle hUcs,
                                           params UcsCmdletArgs[] cmdletArgs)
        {
            // Delegates to this class's own static ProcessUcsTask, passing cb along.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Here Type is bit 0 and Dn is bit 1, unlike the list cmdlet's arguments. Flags from the
        /// two argument classes are therefore not interchangeable. For example, Type plus
        /// TriggerState gives 1 | 16 = 17.
        /// </summary>
        protected class GetUcsCentralHcCatalogSourceArgs : UcsCmdletArgs
        {
        
            public const string ARGS_PARAM_SET_ALL 	= "All";
            public const ulong ARGS_PARAM_TYPE = 1UL<<0;
            public const ulong ARGS_PARAM_DN = 1UL<<1;
            public const ulong ARGS_PARAM_DOWNLOAD_ERROR = 1UL<<2;
            public const ulong ARGS_PARAM_LAST_DOWNLOAD = 1UL<<3;
            public const ulong ARGS_PARAM_TRIGGER_STATE = 1UL<<4;
            public const ulong ARGS_PARAM_HIERARCHY = 1UL<<5;
            public const ulong ARGS_PARAM_FILTER = 1UL<<6;
            /// <summary>
            /// The flags occupy bits 0 through 7, so the next parameter would use 1UL&lt;&lt;8.
            /// </summary>
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 1UL<<7;
            #region Cmdlet Arguments            
            
            public string Type { get; set; }
			
            public string Dn { get; set; }
			
            public string DownloadError { get; set; }
			
            public string LastDownload { get; set; }
			
            public string TriggerState { get; set; }
			
            public SwitchParameter Hierarchy { get; set; }

			public string Filter { get; set; }			    
            
            public Hashtable XtraProperty { get; set; }			
    
            #endregion	// Cmdlet Arguments                    
        }
        #endregion

        #region Cmdlet Overrides
        
        /// <summary>
        /// Copies each bound parameter and sets its bit, exactly as
        /// GetUcsCentralHcCatalogList.GetCmdletArgs does. An unbound parameter leaves both its
        /// property and its bit untouched.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            GetUcsCentralHcCatalogSourceArgs args = new GetUcsCentralHcCatalogSourceArgs();
            args.ParameterSetName = ParameterSetName;
                                             
            if(IsBound("Type")) 
            {
                args.Type = type; 
				args.BoundParameters |= GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_TYPE;			
			}
            
            if(IsBound("Dn")) 
            {
                args.Dn = dn; 
				args.BoundParameters |= GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_DN;			
			}
            
            if(IsBound("DownloadError")) 
            {
                args.DownloadError = downloadError; 
				args.BoundParameters |= GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_DOWNLOAD_ERROR;			
			}
            
            if(IsBound("LastDownload")) 
            {
                args.LastDownload = lastDownload; 
				args.BoundParameters |= GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_LAST_DOWNLOAD;			
			}
            
            if(IsBound("TriggerState")) 
            {
                args.TriggerState = triggerState; 
				args.BoundParameters |= GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_TRIGGER_STATE;			
			}
            
            if(IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_HIERARCHY;
            }
            
            if (IsBound("Filter"))
            {
              	args.Filter = filter;
              	args.BoundParameters |= GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_FILTER;
            }
            
            if (IsBound("XtraProperty"))
            {
              	args.XtraProperty = xtraProperty;
              	args.BoundParameters |= GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_XTRA_PROPERTY;
            }            

            return args;
        }
        
		/// <summary>
		/// Returns null, supplying no handles of its own.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			return null;
		}

		/// <summary>
		/// Always returns the class-resolve task type, matching the single query in ProcessUcsTask.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(Calranex.Ucs.Core.BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.TaskTypeConfigResolveClass;
		}

        #endregion
    } //end class GetUcsCentralHcCatalogSource
    #region Cmdlet Task
    public partial class GetUcsCentralHcCatalogSource
    {       	
        
        /// <summary>
        /// Builds the same AND-within, OR-across filter tree for class hcCatalogSource. Terms are
        /// added in this order: dn, downloadError, lastDownload, triggerState, type, extra
        /// properties, parsed filter. Type is added last among the named properties, even though it
        /// holds bit 0.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task,
                                             BaseHandle hUcs,
                                             UcsCmdletArgs[] cmdletArgs,
                                             UcsControlBlock cb)
        {
			OrFilter f = new OrFilter();
            FilterFilter filter = null;
            
            foreach (UcsCmdletArgs args in cmdletArgs)
            {
            	GetUcsCentralHcCatalogSourceArgs pArgs = args as GetUcsCentralHcCatalogSourceArgs;				
                AndFilter a = new AndFilter();                
                if(pArgs.IsBound(GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_DN))
                {
		            a.AddChild(new EqFilter() {
						  Class  = "hcCatalogSource", 
						  Property = "dn" ,  
						  Value = pArgs.Dn.ToString()  });
		        }
				
                if(pArgs.IsBound(GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_DOWNLOAD_ERROR))
                {
		            a.AddChild(new EqFilter() {
						  Class  = "hcCatalogSource", 
						  Property = "downloadError" ,  
						  Value = pArgs.DownloadError.ToString()  });
		        }
				
                if(pArgs.IsBound(GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_LAST_DOWNLOAD))
                {
		            a.AddChild(new EqFilter() {
						  Class  = "hcCatalogSource", 
						  Property = "lastDownload" ,  
						  Value = pArgs.LastDownload.ToString()  });
		        }
				
                if(pArgs.IsBound(GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_TRIGGER_STATE))
                {
		            a.AddChild(new EqFilter() {
						  Class  = "hcCatalogSource", 
						  Property = "triggerState" ,  
						  Value = pArgs.TriggerState.ToString()  });
		        }
				
                // Type is tested after the other named properties, so it is the fifth equality
                // term when all five are bound.
                if(pArgs.IsBound(GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_TYPE))
                {
		            a.AddChild(new EqFilter() {
						  Class  = "hcCatalogSource", 
						  Property = "type" ,  
						  Value = pArgs.Type.ToString()  });
		        }
				
                // A null or empty key is skipped, and a null value compares as the empty string.
                if(pArgs.IsBound(GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_XTRA_PROPERTY))
                {
                	foreach (String key in pArgs.XtraProperty.Keys)
                	{
                		if (String.IsNullOrEmpty(key))
                			continue;
        				a.AddChild(new EqFilter() {
                    					  Class  = "hcCatalogSource",
                    					  Property = CmdletUtils.FirstCharLower(key), 
                    					  Value = pArgs.XtraProperty[key] == null ? "" : pArgs.XtraProperty[key].ToString()
    								  });
                	}
                }
              	
                // Parsed and fixed for class hcCatalogSource before being ANDed in last.
                if(pArgs.IsBound(GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_FILTER))
                {
					AbstractFilter abs = CmdletUtils.ConvertToAbstractFilter(pArgs.Filter, "hcCatalogSource");
                    
					CmdletUtils.FixFilter(abs, "hcCatalogSource");
					
                  	a.AddChild(abs);
				}
                
                // With two or more terms, the AND goes through HandleFilterMaxComponentLimit; a
                // single term joins f unwrapped.
                if (a.GetChildCount() > 1)
                {
					f.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, a));
                }
                else if (a.GetChildCount() == 1)
                {
                	foreach (AbstractFilter abs in a.GetChild<AbstractFilter>())
                	{
                		f.AddChild(abs); 
                	}
                }                
            }// end for 
            {
                // f is collapsed into the FilterFilter as in the list cmdlet. With no argument
                // object contributing terms, filter stays null.
                filter = null;
                if (f.GetChildCount() > 1)
                {
					filter = new FilterFilter();
					filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, f));
                }
                else if (f.GetChildCount() == 1)
                {
                    filter = new FilterFilter();
                	
                	foreach (AbstractFilter abs in f.GetChild<AbstractFilter>())
                	{
						filter.AddChild(abs);                		          		
                	}
                }                                   	
            }
            
            #region call for GetClassHcCatalogSource
            {
                // The first argument object alone decides whether the hierarchy flag is "true" or
                // "false".
                GetUcsCentralHcCatalogSourceArgs pArgs = cmdletArgs[0] as GetUcsCentralHcCatalogSourceArgs;

				ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "hcCatalogSource", filter, pArgs.IsBound(GetUcsCentralHcCatalogSourceArgs.ARGS_PARAM_HIERARCHY)? "true" : "false", cb.DumpXml);

					// The reply is handled with HcCatalogSource as the result type.
					CmdletUtils.HandleConfigResolveClass<HcCatalogSource>(task, hUcs, cResolveClass, cb);              
            }
			#endregion    
        } //ProcessUcsTask
        
    }//end of class GetUcsCentralHcCatalogSource
    #endregion
}//end namespace Calranex.UcsCentral.Cmdlets
