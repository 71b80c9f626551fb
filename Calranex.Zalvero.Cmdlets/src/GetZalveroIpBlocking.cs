/*
 * Implements a PowerShell Get cmdlet that reads IpBlocking objects over a Zalvero connection,
 * matching on description, Dn, the enable flag and three numeric limits. Bound parameters are
 * copied, each with its bit, into a GetZalveroIpBlockingArgs record. ProcessUcsTask turns each
 * record into an AND of conditions, OR-s the records together, and issues one ConfigResolveClass
 * request for the IpBlocking class. A piped MgmtIf supplies both the connection, through
 * DeductUcsHandle, and a Dn prefix that keeps only objects beneath it.
 */
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;
using Calranex.Zalvero.Cmdlets;
using System;
using System.Collections;
using System.Management.Automation;
using System.Text.RegularExpressions;
namespace Calranex.Zalvero.Cmdlets
{
	/// <summary>
	/// The "MgmtIf" set applies when a MgmtIf object is supplied; otherwise "All" queries with no
	/// parent restriction.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "ZalveroIpBlocking", DefaultParameterSetName = GetZalveroIpBlockingArgs.ARGS_PARAM_SET_ALL)]
	[OutputType(typeof(IpBlocking), typeof(ManagedObject))]
	public class GetZalveroIpBlocking : ZalveroConnCmdlet
	{
	   private const string VERB = "Get";
       private const string NOUN = "ZalveroIpBlocking";
       private const string ARGS_KEYWORD_MGMT_IF = "MgmtIf";
       private const string ARGS_KEYWORD_DESCRIPTION = "Description";
       private const string ARGS_KEYWORD_DN = "Dn";
       private const string ARGS_KEYWORD_ENABLE = "Enable";
       private const string ARGS_KEYWORD_FAIL_COUNT = "FailCount";
       private const string ARGS_KEYWORD_FAIL_WINDOW = "FailWindow";
       private const string ARGS_KEYWORD_PENALTY_TIME = "PenaltyTime";
       private const string ARGS_KEYWORD_HIERARCHY = "Hierarchy";
       private const string ARGS_KEYWORD_FILTER = "Filter";
       private const string ARGS_KEYWORD_XTRA_PROPERTY = "XtraProperty";
		

#region Processing methods

		/// <summary>
		/// A group with one condition is unwrapped, and a group with two or more goes through
		/// HandleFilterMaxComponentLimit, both per record and across records. A null filter_ means
		/// no record produced any condition.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
            OrFilter orFilter = new OrFilter();
			foreach (UcsCmdletArgs arg in cmdletArgs)
			{
				GetZalveroIpBlockingArgs args = (GetZalveroIpBlockingArgs)arg;
				String parentDnStr = null;
				
				// The management interface's Dn becomes a prefix match on each result's Dn further
				// down.
				if (args.IsBound(GetZalveroIpBlockingArgs.ARGS_PARAM_MGMT_IF))
				{
					parentDnStr = args.MgmtIf.Dn;
				}

				AndFilter andFilter = new AndFilter();
				if (args.IsBound(GetZalveroIpBlockingArgs.ARGS_PARAM_DESCRIPTION))
				{
					andFilter.AddChild(new EqFilter(){Class = IpBlocking.Meta.XmlTag, Property = IpBlocking.DescriptionMeta.XmlAttribute, Value = args.Description.ToString()});
				}
				if (args.IsBound(GetZalveroIpBlockingArgs.ARGS_PARAM_DN))
				{
					andFilter.AddChild(new EqFilter(){Class = IpBlocking.Meta.XmlTag, Property = IpBlocking.DnMeta.XmlAttribute, Value = args.Dn.ToString()});
				}
				if (args.IsBound(GetZalveroIpBlockingArgs.ARGS_PARAM_ENABLE))
				{
					andFilter.AddChild(new EqFilter(){Class = IpBlocking.Meta.XmlTag, Property = IpBlocking.EnableMeta.XmlAttribute, Value = args.Enable.ToString()});
				}
				if (args.IsBound(GetZalveroIpBlockingArgs.ARGS_PARAM_FAIL_COUNT))
				{
					// Numeric values are rendered in decimal, so a FailCount of 5 is compared as
					// "5".
					andFilter.AddChild(new EqFilter(){Class = IpBlocking.Meta.XmlTag, Property = IpBlocking.FailCountMeta.XmlAttribute, Value = args.FailCount.ToString()});
				}
				if (args.IsBound(GetZalveroIpBlockingArgs.ARGS_PARAM_FAIL_WINDOW))
				{
					andFilter.AddChild(new EqFilter(){Class = IpBlocking.Meta.XmlTag, Property = IpBlocking.FailWindowMeta.XmlAttribute, Value = args.FailWindow.ToString()});
				}
				if (args.IsBound(GetZalveroIpBlockingArgs.ARGS_PARAM_PENALTY_TIME))
				{
					andFilter.AddChild(new EqFilter(){Class = IpBlocking.Meta.XmlTag, Property = IpBlocking.PenaltyTimeMeta.XmlAttribute, Value = args.PenaltyTime.ToString()});
				}

				// Each non-empty string key becomes an extra equality condition, and a null value
				// is compared as the empty string.
				if (args.IsBound(GetZalveroIpBlockingArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string param in args.XtraProperty.Keys)
					{
						if (!String.IsNullOrEmpty(param))
						{
							andFilter.AddChild(new EqFilter(){Class = IpBlocking.Meta.XmlTag, Property = CmdletUtils.FirstCharLower(param), Value = (args.XtraProperty[param] == null ? "" : args.XtraProperty[param].ToString())});
						}
					}
				}

				if (!String.IsNullOrEmpty(parentDnStr))
				{
					// This builds an anchored, escaped prefix with a trailing slash: a parent Dn
					// of a.b yields ^a\.b/, which matches a.b/x but not a.bc/x.
					andFilter.AddChild(new WcardFilter(){Class = IpBlocking.Meta.XmlTag, Property = IpBlocking.DnMeta.XmlAttribute, Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDnStr) + "/"});					
				}

				if (args.IsBound(GetZalveroIpBlockingArgs.ARGS_PARAM_FILTER))
				{
					AbstractFilter filterFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, IpBlocking.Meta.XmlTag);
					// The cast requires hUcs to be a ZalveroHandle, and FixFilter's last argument
					// is true only for the STANDARD model type.
					CmdletUtils.FixFilter(filterFilter, IpBlocking.Meta.XmlTag, ((ZalveroHandle)hUcs).ModelType == ModelType.STANDARD);
					andFilter.AddChild(filterFilter);
				}

				// Example: with Enable and FailCount bound, a two-child AND goes in; a single
				// bound value goes into the OR alone; a record with nothing bound adds nothing.
				if (andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild(filter);
					}
				}
			}
			FilterFilter filter_ = null;
			if (orFilter.GetChildCount() > 1)
			{
				filter_ = new FilterFilter();
  				filter_.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
			    filter_ = new FilterFilter();
				foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
				{
					filter_.AddChild(filter);
				}
			}
			// The Hierarchy flag comes from the first record only and applies to the whole
			// request.
			GetZalveroIpBlockingArgs cmdletArg = (GetZalveroIpBlockingArgs)cmdletArgs[0];
			ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, IpBlocking.Meta.XmlTag, filter_, (cmdletArg.IsBound(GetZalveroIpBlockingArgs.ARGS_PARAM_HIERARCHY) ? ARG_VALUE_TRUE : ARG_VALUE_FALSE), cb.DumpXml);
			CmdletUtils.HandleConfigResolveClass<IpBlocking>(task, hUcs, configResolveClass, cb);

		}
#endregion		
		
#region ArgsClass
		/// <summary>
		/// The bit constants run from MgmtIf 0x1 to XtraProperty 0x200, one distinct bit each, so
		/// BoundParameters can record any combination.
		/// </summary>
		protected class GetZalveroIpBlockingArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_MGMT_IF = "MgmtIf";
			            public const ulong ARGS_PARAM_MGMT_IF = 0x0000000000000001;
            public const ulong ARGS_PARAM_DESCRIPTION = 0x0000000000000002;
            public const ulong ARGS_PARAM_DN = 0x0000000000000004;
            public const ulong ARGS_PARAM_ENABLE = 0x0000000000000008;
            public const ulong ARGS_PARAM_FAIL_COUNT = 0x0000000000000010;
            public const ulong ARGS_PARAM_FAIL_WINDOW = 0x0000000000000020;
            public const ulong ARGS_PARAM_PENALTY_TIME = 0x0000000000000040;
            public const ulong ARGS_PARAM_HIERARCHY = 0x0000000000000080;
            public const ulong ARGS_PARAM_FILTER = 0x0000000000000100;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x0000000000000200;
						
			public MgmtIf MgmtIf { get; set; }
			public string Description { get; set; }
			public string Dn { get; set; }
			public string Enable { get; set; }
			/// <summary>
			/// An unbound uint stays 0, which lies outside every allowed range; the bit, not the
			/// value, tells ProcessUcsTask whether to filter on it.
			/// </summary>
			public uint FailCount { get; set; }
			public uint FailWindow { get; set; }
			public uint PenaltyTime { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }
		}
#endregion

#region Cmdlet Parameters
				
		[Parameter(ParameterSetName = GetZalveroIpBlockingArgs.ARGS_PARAM_SET_MGMT_IF, Mandatory = true, ValueFromPipeline = true)]
		public MgmtIf MgmtIf { get; set; }
		
		[Parameter]
		public string Description { get; set; }
		
		#region DnAttribute
		[Dn] 
		[ValidateLength(0, 255)]
        [Parameter]
        public string Dn { get; set; }
		#endregion
		
		#region BooleanAttribute
		/// <summary>
		/// Because IgnoreCase is false, only the six exact spellings pass; TRUE, for instance, is
		/// rejected.
		/// </summary>
		[BooleanAttribute(true, true, false, false)]
		[Parameter]
		[ValidateSet("No", "Yes", "false", "no", "true", "yes", IgnoreCase = false)]
		public string Enable { get; set; }
		#endregion		
		
		
		/// <summary>
		/// PowerShell rejects values outside these ranges during binding: FailCount 3 to 10,
		/// FailWindow 60 to 120 and PenaltyTime 300 to 900. A filter of FailCount 2 therefore
		/// cannot be requested.
		/// </summary>
		[Parameter]
		[ValidateRange(3, 10)]
		public uint FailCount { get; set; }
		
		[Parameter]
		[ValidateRange(60, 120)]
		public uint FailWindow { get; set; }
		
		[Parameter]
		[ValidateRange(300, 900)]
		public uint PenaltyTime { get; set; }
		
		[Parameter]		
		public SwitchParameter Hierarchy { get; set; }
		
		[Parameter]		
		public string Filter { get; set; }
				
		[Parameter]		
		public Hashtable XtraProperty { get; set; }
#endregion

#region UcsHandle
		/// <summary>
		/// Uses the piped MgmtIf's handle when it has one; otherwise it returns null.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
        {   
			                	
			if (MgmtIf != null && MgmtIf.GetHandle() != null)
            {   
                    return new BaseHandle[]{MgmtIf.GetHandle()};
			}

			return null;
        }
#endregion		

#region GetCmdletArgs		
		/// <summary>
		/// Copies only the parameters that were bound and sets their bits; unbound numeric
		/// parameters stay 0 in the record but carry no bit.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetZalveroIpBlockingArgs args = new GetZalveroIpBlockingArgs();
			args.ParameterSetName = ParameterSetName;
			
			if (IsBound(ARGS_KEYWORD_MGMT_IF))
			{
				args.MgmtIf = MgmtIf;
				args.BoundParameters |= GetZalveroIpBlockingArgs.ARGS_PARAM_MGMT_IF;
			}
			if (IsBound(ARGS_KEYWORD_DESCRIPTION))
			{
				args.Description = Description;
				args.BoundParameters |= GetZalveroIpBlockingArgs.ARGS_PARAM_DESCRIPTION;
			}
			if (IsBound(ARGS_KEYWORD_DN))
			{
				args.Dn = Dn;
				args.BoundParameters |= GetZalveroIpBlockingArgs.ARGS_PARAM_DN;
			}
			if (IsBound(ARGS_KEYWORD_ENABLE))
			{
				args.Enable = Enable;
				args.BoundParameters |= GetZalveroIpBlockingArgs.ARGS_PARAM_ENABLE;
			}
			if (IsBound(ARGS_KEYWORD_FAIL_COUNT))
			{
				args.FailCount = FailCount;
				args.BoundParameters |= GetZalveroIpBlockingArgs.ARGS_PARAM_FAIL_COUNT;
			}
			if (IsBound(ARGS_KEYWORD_FAIL_WINDOW))
			{
				args.FailWindow = FailWindow;
				args.BoundParameters |= GetZalveroIpBlockingArgs.ARGS_PARAM_FAIL_WINDOW;
			}
			if (IsBound(ARGS_KEYWORD_PENALTY_TIME))
			{
				args.PenaltyTime = PenaltyTime;
				args.BoundParameters |= GetZalveroIpBlockingArgs.ARGS_PARAM_PENALTY_TIME;
			}
			if (IsBound(ARGS_KEYWORD_HIERARCHY))
			{
				args.Hierarchy = Hierarchy;
				args.BoundParameters |= GetZalveroIpBlockingArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound(ARGS_KEYWORD_FILTER))
			{
				args.Filter = Filter;
				args.BoundParameters |= GetZalveroIpBlockingArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound(ARGS_KEYWORD_XTRA_PROPERTY))
			{
				args.XtraProperty = XtraProperty;
				args.BoundParameters |= GetZalveroIpBlockingArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}
#endregion
		
#region UcsCheck		
		/// <summary>
		/// This is always a class resolve, whatever the arguments are.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.CONFIG_RESOLVE_CLASS;
		}
#endregion
		/// <summary>
		/// Passes the inherited control block cb to the static worker.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
}
}
