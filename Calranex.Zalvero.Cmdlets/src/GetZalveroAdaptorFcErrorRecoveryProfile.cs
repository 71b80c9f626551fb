/*
 * Looks up adaptorFcErrorRecoveryProfile objects over a connection with one class resolve request
 * and writes out the results. GetCmdletArgs copies the bound parameters into an args object and
 * marks each one with a bit. ProcessUcsTask then turns each args object into an AND of conditions
 * and joins the args objects with OR. It wraps that in one query filter and sends a single
 * request. A piped AdaptorHostFcIf picks the connection through DeductUcsHandle and also limits
 * results to objects whose dn lies under its dn.
 */
using System;
using System.Management.Automation;
using System.Collections;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// Every parameter except AdaptorHostFcIf carries a bare Parameter attribute, so it belongs to
    /// both parameter sets. The All set is used whenever no AdaptorHostFcIf is given.
    /// </summary>
    [OutputType(typeof(AdaptorFcErrorRecoveryProfile),typeof(ManagedObject))]
	[Cmdlet("Get", "ZalveroAdaptorFcErrorRecoveryProfile", DefaultParameterSetName = "All")]
    public class GetZalveroAdaptorFcErrorRecoveryProfile : ZalveroConnCmdlet
    { 
    	private const string VERB = "Get";
		private const string NOUN = "ZalveroAdaptorFcErrorRecoveryProfile";
        
		#region "Parameters"
    
		/// <summary>
		/// These fields are filled by PowerShell binding. Only bound ones are copied into the args
		/// object, so an unbound uint left at 0 never becomes a search condition.
		/// </summary>
		private AdaptorHostFcIf adaptorHostFcIf;
		private string dn;
		private uint errorDetectTimeout;
		private string fcpErrorRecovery;
		private uint ioTimeoutRetry;
		private uint linkDownTimeout;
		private uint portDownIoRetryCount;
		private uint portDownTimeout;
		private uint resourceAllocationTimeout;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;
		#endregion


		/// <summary>
		/// Returns CONFIG for every handle and args object, whatever parameters are bound.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
		  return UcsTaskType.CONFIG;
		}

		/// <summary>
		/// Static, so it works only from the args objects, handle and control block passed in.
		/// Conditions within one args object are ANDed, the args objects are ORed, and all of them
		/// go out in one request.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
			// Top-level OR: each args object adds at most one branch, so an object that matches
			// any single argument set is returned.
			OrFilter filter = new OrFilter();
			foreach (GetZalveroAdaptorFcErrorRecoveryProfileArgs arg in cmdletArgs)
			{
				// Holds the parent's dn, not class names. It stays null unless AdaptorHostFcIf is
				// bound, and an empty dn is treated the same as none further down.
				string classNames = null;
				if ((arg.IsBound(GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_ADAPTOR_HOST_FC_IF)))
				{                    
                    classNames = arg.AdaptorHostFcIf.Dn;
                }


				// Gathers every condition for this args object; all of them must hold together.
				AndFilter andFilter = new AndFilter();
				if ((arg.IsBound(GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_DN)))
						andFilter.AddChild(new EqFilter { Class = "adaptorFcErrorRecoveryProfile", Property = "dn", Value = arg.Dn.ToString() });
				if ((arg.IsBound(GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_ERROR_DETECT_TIMEOUT)))
						andFilter.AddChild(new EqFilter { Class = "adaptorFcErrorRecoveryProfile", Property = "errorDetectTimeout", Value = arg.ErrorDetectTimeout.ToString() });
				if ((arg.IsBound(GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_FCP_ERROR_RECOVERY)))
						andFilter.AddChild(new EqFilter { Class = "adaptorFcErrorRecoveryProfile", Property = "fcpErrorRecovery", Value = arg.FcpErrorRecovery.ToString() });
				if ((arg.IsBound(GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_IO_TIMEOUT_RETRY)))
						andFilter.AddChild(new EqFilter { Class = "adaptorFcErrorRecoveryProfile", Property = "ioTimeoutRetry", Value = arg.IoTimeoutRetry.ToString() });
				if ((arg.IsBound(GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_LINK_DOWN_TIMEOUT)))
						andFilter.AddChild(new EqFilter { Class = "adaptorFcErrorRecoveryProfile", Property = "linkDownTimeout", Value = arg.LinkDownTimeout.ToString() });
				if ((arg.IsBound(GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_PORT_DOWN_IO_RETRY_COUNT)))
						andFilter.AddChild(new EqFilter { Class = "adaptorFcErrorRecoveryProfile", Property = "portDownIoRetryCount", Value = arg.PortDownIoRetryCount.ToString() });
				if ((arg.IsBound(GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_PORT_DOWN_TIMEOUT)))
						andFilter.AddChild(new EqFilter { Class = "adaptorFcErrorRecoveryProfile", Property = "portDownTimeout", Value = arg.PortDownTimeout.ToString() });
				if ((arg.IsBound(GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_RESOURCE_ALLOCATION_TIMEOUT)))
						andFilter.AddChild(new EqFilter { Class = "adaptorFcErrorRecoveryProfile", Property = "resourceAllocationTimeout", Value = arg.ResourceAllocationTimeout.ToString() });
				if ((arg.IsBound(GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_XTRA_PROPERTY)))
				{
					// Keys are cast to string, so a non-string key throws InvalidCastException.
					// Null or empty keys are skipped. Each key goes through FirstCharLower, and a
					// null value is compared as an empty string.
					foreach (string key in arg.XtraProperty.Keys)
					{
						if (!string.IsNullOrEmpty(key))
						{
                        	andFilter.AddChild(new EqFilter { Class = "adaptorFcErrorRecoveryProfile", Property = CmdletUtils.FirstCharLower(key), Value = (arg.XtraProperty[key] != null) ? arg.XtraProperty[key].ToString() : "" });
						}
					}
				}
				if (!string.IsNullOrEmpty(classNames))
				{
                    // Anchors the escaped parent dn at the start and requires a slash after it.
                    // For example, a parent dn of a/b.c gives ^a/b\.c/, so a sibling whose dn
                    // merely begins with the same text is not matched.
                    andFilter.AddChild(new WcardFilter { Class = "adaptorFcErrorRecoveryProfile", Property = "dn", Value = "^" + Regex.Escape(classNames) + "/" });
				}
				if ((arg.IsBound(GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_FILTER)))
				{
					// Parses the user's text against the profile class and adds it as one more AND
					// child, so it narrows the other conditions rather than replacing them.
					AbstractFilter subfilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, "adaptorFcErrorRecoveryProfile");
                    // The last argument tells FixFilter whether the connection is to a standalone
                    // model. It assumes hUcs is an ZalveroHandle; any other handle type gives null
                    // here and throws.
                    CmdletUtils.FixFilter(subfilter, "adaptorFcErrorRecoveryProfile", ((hUcs as ZalveroHandle).ModelType == ModelType.STANDALONE));
					andFilter.AddChild(subfilter);
				}

				/*
				* If there are multiple filter components, then configured combined filter, else use the filter itself
				*/
				if (andFilter.GetChildCount() > 1)
				{
					// With two or more conditions, for example Dn plus LinkDownTimeout, the AND
					// node goes through HandleFilterMaxComponentLimit with the connection handle
					// before it joins the OR.
					filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					// A single condition is added bare, without the AND wrapper. An args object
					// with no conditions adds nothing to the OR.
					foreach (AbstractFilter subfilter in andFilter.GetChild<AbstractFilter>())
					{
						filter.AddChild(subfilter);
					}
				}
            }
            {
                    // Stays null when no args object produced a condition, and is then passed to
                    // the resolve request as null.
                    FilterFilter dmeFilter = null;
                    /* 
                    * If there are multiple filter components, then configured combined filter, else use the filter itself
                    * Maintain another set of filters (AND mode) to URI push the filter to server.
                    */
                    if (filter.GetChildCount() > 1)
                    {
                        // Same shape as the per-argument step: several OR branches go through the
                        // component-limit helper inside one FilterFilter, while a single branch is
                        // moved in directly.
                        dmeFilter = new FilterFilter();
                        dmeFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
                    }
                    else if (filter.GetChildCount() == 1)
                    {
                        dmeFilter = new FilterFilter();
                        foreach (AbstractFilter subfilter in filter.GetChild<AbstractFilter>())
                        {
                            dmeFilter.AddChild(subfilter);
                        }
                    }
                    
                    {
                        // Hierarchy is read from the first args object only, so its setting
                        // applies to the whole merged request.
                        GetZalveroAdaptorFcErrorRecoveryProfileArgs arg = cmdletArgs[0] as GetZalveroAdaptorFcErrorRecoveryProfileArgs;
                        
                        {
                            /*
                            * Query for class based resolve.
                            */
                            ConfigResolveClass conf = MethodFactory.ConfigResolveClass(hUcs, "adaptorFcErrorRecoveryProfile", dmeFilter, (arg.IsBound(GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_HIERARCHY))?"true":"false", cb.DumpXml);
                            // Runs once per call, after all args objects have been merged, and
                            // hands the results to the task.
                            CmdletUtils.HandleConfigResolveClass<AdaptorFcErrorRecoveryProfile>(task, hUcs, conf, cb);
                        }
              }
          }
		}

		#region "Parameter Set: AdaptorHostFcIf"

		/// <summary>
		/// Mandatory only in its own set and accepts pipeline input, so piping adaptor objects
		/// selects this set.
		/// </summary>
		[Parameter(ParameterSetName = "AdaptorHostFcIf", Mandatory = true, ValueFromPipeline = true)]
		public AdaptorHostFcIf AdaptorHostFcIf
		{
			get { return adaptorHostFcIf; }
			set { adaptorHostFcIf = value; }
		}

		#endregion

		#region "Parameter Set: All"

		/// <summary>
		/// Lengths from 0 to 255 are accepted, so an empty dn can be bound and becomes an equality
		/// with an empty value.
		/// </summary>
		[Dn]
		[Parameter]
		[ValidateLength(0, 255)]
		public string Dn
		{
			get { return dn; }
			set { dn = value; }
		}

		/// <summary>
		/// PowerShell refuses out-of-range values before the setter runs. For example, 500 fails
		/// the lower bound of 1000, so 0 can never be searched for here.
		/// </summary>
		[Parameter]
		[ValidateRange(1000, 100000)]
		public uint ErrorDetectTimeout
		{
			get { return errorDetectTimeout; }
			set { errorDetectTimeout = value; }
		}

		[Parameter]
		[Boolean(false, false, false, true)]
		[ValidateSet("Disabled", "Enabled", "disabled", "enabled", IgnoreCase = false)]
		public string FcpErrorRecovery
		{
			get { return fcpErrorRecovery; }
			set { fcpErrorRecovery = value; }
		}

		[Parameter]
		[ValidateRange(1, 59)]
		public uint IoTimeoutRetry
		{
			get { return ioTimeoutRetry; }
			set { ioTimeoutRetry = value; }
		}

		/// <summary>
		/// Zero is inside the range here, unlike ErrorDetectTimeout and ResourceAllocationTimeout,
		/// so a profile with 0 can be searched for.
		/// </summary>
		[Parameter]
		[ValidateRange(0, 240000)]
		public uint LinkDownTimeout
		{
			get { return linkDownTimeout; }
			set { linkDownTimeout = value; }
		}

		[Parameter]
		[ValidateRange(0, 255)]
		public uint PortDownIoRetryCount
		{
			get { return portDownIoRetryCount; }
			set { portDownIoRetryCount = value; }
		}

		[Parameter]
		[ValidateRange(0, 240000)]
		public uint PortDownTimeout
		{
			get { return portDownTimeout; }
			set { portDownTimeout = value; }
		}

		[Parameter]
		[ValidateRange(5000, 100000)]
		public uint ResourceAllocationTimeout
		{
			get { return resourceAllocationTimeout; }
			set { resourceAllocationTimeout = value; }
		}

		/// <summary>
		/// Only whether it is bound matters further on: -Hierarchy:$false still sets the bit and
		/// sends "true".
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy
		{
			get { return hierarchy; }
			set { hierarchy = value; }
		}

		/// <summary>
		/// Free-form filter text, parsed in ProcessUcsTask into one extra AND condition.
		/// </summary>
		[Parameter]
		public string Filter
		{
			get { return filter; }
			set { filter = value; }
		}

		// xtraProperty value is actually a hash table which can have many user defined properties
		[Parameter]
		public Hashtable XtraProperty
		{
            get { return xtraProperty; }
            set { xtraProperty = value; }
		}
		
		#endregion

		/// <summary>
		/// Carries the bound values for one handle, with BoundParameters recording which ones were
		/// actually given, so that defaults can be told apart from supplied values.
		/// </summary>
		protected class GetZalveroAdaptorFcErrorRecoveryProfileArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ADAPTOR_HOST_FC_IF = "AdaptorHostFcIf";
			public const string ARGS_PARAM_SET_ALL = "All";
			/// <summary>
			/// Each parameter has its own bit, ORed into BoundParameters. A new parameter needs the
			/// next free bit, 0x1000, plus matching code in both GetCmdletArgs and ProcessUcsTask.
			/// </summary>
			public const UInt64 ARGS_PARAM_ADAPTOR_HOST_FC_IF = 0x01UL;
			public const UInt64 ARGS_PARAM_DN = 0x02UL;
			public const UInt64 ARGS_PARAM_ERROR_DETECT_TIMEOUT = 0x04UL;
			public const UInt64 ARGS_PARAM_FCP_ERROR_RECOVERY = 0x08UL;
			public const UInt64 ARGS_PARAM_IO_TIMEOUT_RETRY = 0x10UL;
			public const UInt64 ARGS_PARAM_LINK_DOWN_TIMEOUT = 0x20UL;
			public const UInt64 ARGS_PARAM_PORT_DOWN_IO_RETRY_COUNT = 0x40UL;
			public const UInt64 ARGS_PARAM_PORT_DOWN_TIMEOUT = 0x80UL;
			public const UInt64 ARGS_PARAM_RESOURCE_ALLOCATION_TIMEOUT = 0x100UL;
			public const UInt64 ARGS_PARAM_HIERARCHY = 0x200UL;
			public const UInt64 ARGS_PARAM_FILTER = 0x400UL;
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 0x800UL;

			public AdaptorHostFcIf AdaptorHostFcIf { get; set; }
			
			public string Dn { get; set; }
			
			public uint ErrorDetectTimeout { get; set; }
			
			public string FcpErrorRecovery { get; set; }
			
			public uint IoTimeoutRetry { get; set; }
			
			public uint LinkDownTimeout { get; set; }
			
			public uint PortDownIoRetryCount { get; set; }
			
			public uint PortDownTimeout { get; set; }
			
			public uint ResourceAllocationTimeout { get; set; }
			
			public SwitchParameter Hierarchy { get; set; }
			
			public string Filter { get; set; }
			
			// xtraProperty value is actually a hash table which can have many user defined properties
			public Hashtable XtraProperty { get; set; }
		}

		#region "Helper methods"

        // return list of all Hande in Paramters
        protected override BaseHandle[] DeductUcsHandle()
        {
            // Returns the handle of the piped adaptor object so the query goes to that object's
            // connection. With no object, or no handle on it, it returns null.
            if (adaptorHostFcIf != null && adaptorHostFcIf.GetHandle() != null)
            {
                return new BaseHandle[] { adaptorHostFcIf.GetHandle() };
            }
            else
            {
                return null;
            }
        }


		/// <summary>
		/// Copies each bound field and sets its bit. The strings passed to IsBound must match the
		/// property names, or that value never reaches the filter.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) 
		{
			GetZalveroAdaptorFcErrorRecoveryProfileArgs arg = new GetZalveroAdaptorFcErrorRecoveryProfileArgs();
			// Keeps the active parameter set name together with the values.
			arg.ParameterSetName = this.ParameterSetName;

			if (IsBound("AdaptorHostFcIf"))
			{
				arg.AdaptorHostFcIf = adaptorHostFcIf;
				arg.BoundParameters |= GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_ADAPTOR_HOST_FC_IF;
			}
			if (IsBound("Dn"))
			{
				arg.Dn = dn;
				arg.BoundParameters |= GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_DN;
			}
			if (IsBound("ErrorDetectTimeout"))
			{
				arg.ErrorDetectTimeout = errorDetectTimeout;
				arg.BoundParameters |= GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_ERROR_DETECT_TIMEOUT;
			}
			if (IsBound("FcpErrorRecovery"))
			{
				arg.FcpErrorRecovery = fcpErrorRecovery;
				arg.BoundParameters |= GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_FCP_ERROR_RECOVERY;
			}
			if (IsBound("IoTimeoutRetry"))
			{
				arg.IoTimeoutRetry = ioTimeoutRetry;
				arg.BoundParameters |= GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_IO_TIMEOUT_RETRY;
			}
			if (IsBound("LinkDownTimeout"))
			{
				arg.LinkDownTimeout = linkDownTimeout;
				arg.BoundParameters |= GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_LINK_DOWN_TIMEOUT;
			}
			if (IsBound("PortDownIoRetryCount"))
			{
				arg.PortDownIoRetryCount = portDownIoRetryCount;
				arg.BoundParameters |= GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_PORT_DOWN_IO_RETRY_COUNT;
			}
			if (IsBound("PortDownTimeout"))
			{
				arg.PortDownTimeout = portDownTimeout;
				arg.BoundParameters |= GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_PORT_DOWN_TIMEOUT;
			}
			if (IsBound("ResourceAllocationTimeout"))
			{
				arg.ResourceAllocationTimeout = resourceAllocationTimeout;
				arg.BoundParameters |= GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_RESOURCE_ALLOCATION_TIMEOUT;
			}
			if (IsBound("Hierarchy"))
			{
				arg.Hierarchy = hierarchy;
				arg.BoundParameters |= GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter"))
			{
				arg.Filter = filter;
				arg.BoundParameters |= GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound("XtraProperty"))
			{
				arg.XtraProperty = xtraProperty;
				arg.BoundParameters |= GetZalveroAdaptorFcErrorRecoveryProfileArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return arg;
		}
			
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			// Passes this command's control block, which supplies the DumpXml flag to the request
			// and is used again when results are handled.
			ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
		}
		
		#endregion
	}  
}
