/*
 * Implements a PowerShell Get cmdlet that queries ippoolIpV6Addr managed objects, narrowed by
 * whichever parameters the caller binds. PowerShell stores parameter values in private fields, and
 * GetCmdletArgs copies only the bound ones into a GetUcsCentralIppoolIpV6AddrArgs object, setting
 * one flag bit per bound parameter. ProcessUcs passes the args array to ProcessUcsTask. That
 * method ANDs one equality condition per flagged property within each args object and ORs those
 * groups across all args objects. The result is wrapped in a FilterFilter, sent through
 * MethodFactory.ConfigResolveClass, and the reply goes to CmdletUtils.HandleConfigResolveClass.
 */
#pragma warning disable 1591

namespace Calranex.UcsCentral.Cmdlets
{
	using System.Collections;
	using System.Management.Automation;
	using Calranex.Ucs.Core;
	using Calranex.Ucs.Core.Cmdlets;
	using Calranex.UcsCentral;
	using Calranex.UcsCentral.Cmdlets;
		
	///<summary>
	///Implements GetUcsCentralIppoolIpV6Addr cmdlet.
    ///<para>Gets a list of ip pools ip v6 addr on a system UCS</para>
	///</summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralIppoolIpV6Addr", DefaultParameterSetName = "All")]
	[OutputType(typeof(IppoolIpV6Addr), typeof(ManagedObject))]
	public class GetUcsCentralIppoolIpV6Addr : UcsCentralConnCmdlet
	{
	
		#region Parameters definition
	
		private const string VERB = "Get";
		/// <summary>
		/// Same text as the noun given to the Cmdlet attribute above, so that attribute and this
		/// constant name the same cmdlet.
		/// </summary>
		private const string NOUN = "UcsCentralIppoolIpV6Addr";
		
				
		/// <summary>
		/// Backing fields that PowerShell fills during parameter binding. Unbound fields keep their
		/// defaults (null, 0) but are never read into a filter, because GetCmdletArgs copies only
		/// the parameters that IsBound reports.
		/// </summary>
		private string id;
		private string consCnt;
		private string defGw;
		private string displayId;
		private string dn;
		private string domainCnt;
		private string epPoolCnt;
		private uint generation;
		private string globalPoolCnt;
		private byte prefix;
		private string primDns;
		private string scope;
		private string secDns;
		private string sysCnt;
		private SwitchParameter hierarchy;
		private string filter;
		private Hashtable xtraProperty;
		
		/// <summary>
		/// Position = 1 lets Id be passed without its name. ValidateLength(0, 256) accepts any
		/// string from empty up to 256 characters.
		/// </summary>
		[Parameter(Position = 1)]
		[ValidateLength(0, 256)]
		public string Id
		{
			get { return id; }
			set { id = value; }
		}
				
		/// <summary>
		/// The value stays a string rather than a number, so it reaches the filter verbatim.
		/// UcsValidate receives the range "0-4294967295" and the words "assigned-to-single" and
		/// "available".
		/// </summary>
		[Parameter]	
		[UcsValidate(new string[] { "0-4294967295" }, new string[] { "assigned-to-single", "available" }, new string[] { })]
		public string ConsCnt
		{
			get { return consCnt; }
			set { consCnt = value; }
		}
				
		[Parameter]	
		[ValidateLength(0, 256)]
		public string DefGw
		{
			get { return defGw; }
			set { defGw = value; }
		}
				
		[Parameter]	
		[ValidateLength(0, 256)]
		public string DisplayId
		{
			get { return displayId; }
			set { displayId = value; }
		}
				
		[Parameter]	
		[ValidateLength(0, 256)]
		public string Dn
		{
			get { return dn; }
			set { dn = value; }
		}
				
		[Parameter]	
		[UcsValidate(new string[] { "0-4294967295" }, new string[] { "defined-by-single", "undefined" }, new string[] { })]
		public string DomainCnt
		{
			get { return domainCnt; }
			set { domainCnt = value; }
		}
				
		[Parameter]	
		[UcsValidate(new string[] { "0-4294967295" }, new string[] { "not-defined-in-pool" }, new string[] { })]
		public string EpPoolCnt
		{
			get { return epPoolCnt; }
			set { epPoolCnt = value; }
		}
				
		/// <summary>
		/// Typed uint, so PowerShell rejects negatives. In ProcessUcsTask it becomes decimal text,
		/// for example 42 becomes "42".
		/// </summary>
		[Parameter]	
		public uint Generation
		{
			get { return generation; }
			set { generation = value; }
		}
				
		[Parameter]	
		[UcsValidate(new string[] { "0-4294967295" }, new string[] { "not-defined-in-pool" }, new string[] { })]
		public string GlobalPoolCnt
		{
			get { return globalPoolCnt; }
			set { globalPoolCnt = value; }
		}
				
		/// <summary>
		/// ValidateRange(0, 127) rejects byte values 128 to 255 before the setter runs. A bound 64
		/// is sent as "64".
		/// </summary>
		[Parameter]	
		[ValidateRange(0, 127)]
		public byte Prefix
		{
			get { return prefix; }
			set { prefix = value; }
		}
				
		[Parameter]	
		[ValidateLength(0, 256)]
		public string PrimDns
		{
			get { return primDns; }
			set { primDns = value; }
		}
				
		/// <summary>
		/// IgnoreCase = false makes the set case-sensitive: "public" passes, while "Public" is
		/// rejected at binding.
		/// </summary>
		[Parameter]	
		[ValidateSet("private", "public", IgnoreCase = false)]
		public string Scope
		{
			get { return scope; }
			set { scope = value; }
		}
				
		[Parameter]	
		[ValidateLength(0, 256)]
		public string SecDns
		{
			get { return secDns; }
			set { secDns = value; }
		}
				
		[Parameter]	
		[UcsValidate(new string[] { "0-4294967295" }, new string[] { "defined-by-single", "undefined" }, new string[] { })]
		public string SysCnt
		{
			get { return sysCnt; }
			set { sysCnt = value; }
		}
				
		/// <summary>
		/// ProcessUcsTask reads only whether this switch is bound on the first args object, and
		/// uses that to choose the "true" or "false" hierarchy text for the query.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy
		{
			get { return hierarchy; }
			set { hierarchy = value; }
		}
				
		/// <summary>
		/// A filter expression for ippoolIpV6Addr. ProcessUcsTask converts it into an
		/// AbstractFilter and ANDs it with the equality conditions.
		/// </summary>
		[Parameter]		
		public string Filter
		{
			get { return filter; }
			set { filter = value; }
		}
				
		/// <summary>
		/// Each entry adds one more equality condition. Its key names the property and its value is
		/// the text to match.
		/// </summary>
		[Parameter]		
		public Hashtable XtraProperty
		{
			get { return xtraProperty; }
			set { xtraProperty = value; }
		}
                
		#endregion Parameters definition
		
		/// <summary>
		/// Returns the ManagedObject task type whatever handle or arguments are given.
		/// </summary>
		protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsConnCmdlet.UcsTaskType.ManagedObject;
		}
		
		/// <summary>
		/// Performs actions based on arguments.
		/// </summary>
		/// <param name="task">task that this function is part of</param>
		/// <param name="hUcs"></param>
		/// <param name="cmdletArgs"></param>
        /// <param name="cb"></param>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			// Collects one condition per args object, so several argument sets widen the result
			// instead of narrowing it.
			OrFilter orFilter = new OrFilter();
			foreach (UcsConnCmdlet.UcsCmdletArgs argsPerUcs in cmdletArgs)
			{
				// Assumes every element was built by GetCmdletArgs of this class.
				GetUcsCentralIppoolIpV6AddrArgs args = argsPerUcs as GetUcsCentralIppoolIpV6AddrArgs;
				// Within one args object, every bound property must match.
				AndFilter andFilter = new AndFilter();

				// Each test reads the flag bit set in GetCmdletArgs. If nothing is bound,
				// andFilter stays empty and this args object adds no condition.
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_CONS_CNT))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "consCnt",
							Value = args.ConsCnt.ToString()});
				}
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_DEF_GW))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "defGw",
							Value = args.DefGw.ToString()});
				}
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_DISPLAY_ID))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "displayId",
							Value = args.DisplayId.ToString()});
				}
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_DN))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "dn",
							Value = args.Dn.ToString()});
				}
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_DOMAIN_CNT))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "domainCnt",
							Value = args.DomainCnt.ToString()});
				}
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_EP_POOL_CNT))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "epPoolCnt",
							Value = args.EpPoolCnt.ToString()});
				}
				// Generation is the only uint property here, so ToString yields decimal text to
				// compare.
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_GENERATION))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "generation",
							Value = args.Generation.ToString()});
				}
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_GLOBAL_POOL_CNT))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "globalPoolCnt",
							Value = args.GlobalPoolCnt.ToString()});
				}
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_ID))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "id",
							Value = args.Id.ToString()});
				}
				// Prefix is a byte, already limited to 0..127 by its ValidateRange.
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_PREFIX))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "prefix",
							Value = args.Prefix.ToString()});
				}
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_PRIM_DNS))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "primDns",
							Value = args.PrimDns.ToString()});
				}
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_SCOPE))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "scope",
							Value = args.Scope.ToString()});
				}
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_SEC_DNS))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "secDns",
							Value = args.SecDns.ToString()});
				}
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_SYS_CNT))
				{
						andFilter.AddChild(new EqFilter()
						{
							Class = "ippoolIpV6Addr",
							Property = "sysCnt",
							Value = args.SysCnt.ToString()});
				}

				// Null or empty keys are skipped. Any other key goes through
				// CmdletUtils.FirstCharLower before being used as the property name.
				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string key in args.XtraProperty.Keys)
					{
						if (!string.IsNullOrEmpty(key))
						{
							andFilter.AddChild(new EqFilter()
							{
								Class = "ippoolIpV6Addr",
								Property = CmdletUtils.FirstCharLower(key),
								Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
							});
						}
					}
				}

				if (args.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_FILTER))
				{
					// The user's expression is converted for class ippoolIpV6Addr and adjusted by
					// FixFilter. It then becomes one more AND child, so it narrows the equality
					// conditions rather than replacing them.
					AbstractFilter customFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "ippoolIpV6Addr");
					CmdletUtils.FixFilter(customFilter, "ippoolIpV6Addr");
					andFilter.AddChild(customFilter);
				}
				// With two or more children, the AND group is passed through
				// HandleFilterMaxComponentLimit with the handle. With exactly one child, that
				// child goes straight into orFilter without an AND wrapper. For example, binding
				// only Dn adds the bare dn EqFilter.
				if (andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					foreach (AbstractFilter filter in andFilter.GetChild<AbstractFilter>())
						orFilter.AddChild(filter);
				}
			}

			// Stays null when no args object contributed a condition, and null is then what
			// ConfigResolveClass receives as its filter.
			FilterFilter filterFilter = null;
			// Applies the same collapsing at the OR level: the size limit is applied only when
			// there are two or more alternatives, and a lone alternative is placed directly in the
			// FilterFilter.
			if (orFilter.GetChildCount() > 1)
			{
				filterFilter = new FilterFilter();
				filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				filterFilter = new FilterFilter();
				foreach (AbstractFilter filter in orFilter.GetChild<AbstractFilter>())
					filterFilter.AddChild(filter);
			}

			// Needs at least one element. Only the first args object decides the hierarchy flag
			// for the single combined query.
			GetUcsCentralIppoolIpV6AddrArgs args0 = cmdletArgs[0] as GetUcsCentralIppoolIpV6AddrArgs;
			// A single request covers every argument set. The switch becomes the text "true" or
			// "false", and cb.DumpXml is passed on with it.
			ConfigResolveClass result = MethodFactory.ConfigResolveClass(hUcs, "ippoolIpV6Addr", filterFilter, args0.IsBound(GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_HIERARCHY)? "true": "false", cb.DumpXml);
			// Hands the reply to the shared handler, typed as IppoolIpV6Addr to match the
			// OutputType attribute.
			CmdletUtils.HandleConfigResolveClass<IppoolIpV6Addr>(task, hUcs, result, cb);

		}
		
		#region non-command level functions
		/// <summary>
		/// Builds the args object by copying each bound field and ORing its flag into
		/// BoundParameters. For example, binding Dn and Prefix gives 16 | 512 = 528.
		/// </summary>
		protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralIppoolIpV6AddrArgs args = new GetUcsCentralIppoolIpV6AddrArgs();
			// Copies the active set name. The Cmdlet attribute declares "All" as the default.
			args.ParameterSetName = ParameterSetName;
			if (IsBound("Id"))
			{
				args.Id = id;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_ID;
			}
			if (IsBound("ConsCnt"))
			{
				args.ConsCnt = consCnt;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_CONS_CNT;
			}
			if (IsBound("DefGw"))
			{
				args.DefGw = defGw;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_DEF_GW;
			}
			if (IsBound("DisplayId"))
			{
				args.DisplayId = displayId;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_DISPLAY_ID;
			}
			if (IsBound("Dn"))
			{
				args.Dn = dn;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_DN;
			}
			if (IsBound("DomainCnt"))
			{
				args.DomainCnt = domainCnt;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_DOMAIN_CNT;
			}
			if (IsBound("EpPoolCnt"))
			{
				args.EpPoolCnt = epPoolCnt;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_EP_POOL_CNT;
			}
			if (IsBound("Generation"))
			{
				args.Generation = generation;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_GENERATION;
			}
			if (IsBound("GlobalPoolCnt"))
			{
				args.GlobalPoolCnt = globalPoolCnt;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_GLOBAL_POOL_CNT;
			}
			if (IsBound("Prefix"))
			{
				args.Prefix = prefix;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_PREFIX;
			}
			if (IsBound("PrimDns"))
			{
				args.PrimDns = primDns;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_PRIM_DNS;
			}
			if (IsBound("Scope"))
			{
				args.Scope = scope;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_SCOPE;
			}
			if (IsBound("SecDns"))
			{
				args.SecDns = secDns;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_SEC_DNS;
			}
			if (IsBound("SysCnt"))
			{
				args.SysCnt = sysCnt;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_SYS_CNT;
			}
			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = hierarchy;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter"))
			{
				args.Filter = filter;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = xtraProperty;
				args.BoundParameters |= GetUcsCentralIppoolIpV6AddrArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return args;
		}
		
		/// <summary>
		/// Returns null instead of handles derived from the parameters.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			return null;
			
			
		}
		
		/// <summary>
		/// Starts execution of backgroundtasks in case task supports UCS
		/// </summary>
        /// <param name="task">task that this function is part of</param>
		/// <param name="hUcs">UCS connection handle</param>
		/// <param name="cmdletArgs">passed cmdlets that this function is part of</param>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
		{
			// Forwards to the static worker, adding the cb control block that supplies DumpXml and
			// is passed to the result handler.
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
	
		#endregion non-command level functions

        /// <summary>
		/// Arguments class for GetUcsCentralIppoolIpV6Addr
		/// </summary>
		protected class GetUcsCentralIppoolIpV6AddrArgs : UcsCmdletArgs
		{
			//constants for ParameterSets
			public const string ARGS_PARAM_SET_ALL = "All";
			
			//constants for bound parameters
			public const ulong ARGS_PARAM_ID = 1UL;
			/// <summary>
			/// Each flag is a distinct power of two, from 1 (Id) through 65536 (XtraProperty), so
			/// ORed flags never collide in the ulong. A new parameter would take 131072.
			/// </summary>
			public const ulong ARGS_PARAM_CONS_CNT = 2UL;
			public const ulong ARGS_PARAM_DEF_GW = 4UL;
			public const ulong ARGS_PARAM_DISPLAY_ID = 8UL;
			public const ulong ARGS_PARAM_DN = 16UL;
			public const ulong ARGS_PARAM_DOMAIN_CNT = 32UL;
			public const ulong ARGS_PARAM_EP_POOL_CNT = 64UL;
			public const ulong ARGS_PARAM_GENERATION = 128UL;
			public const ulong ARGS_PARAM_GLOBAL_POOL_CNT = 256UL;
			public const ulong ARGS_PARAM_PREFIX = 512UL;
			public const ulong ARGS_PARAM_PRIM_DNS = 1024UL;
			public const ulong ARGS_PARAM_SCOPE = 2048UL;
			public const ulong ARGS_PARAM_SEC_DNS = 4096UL;
			public const ulong ARGS_PARAM_SYS_CNT = 8192UL;
			public const ulong ARGS_PARAM_HIERARCHY = 16384UL;
			public const ulong ARGS_PARAM_FILTER = 32768UL;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 65536UL;
			/// <summary>
			/// These properties mirror the cmdlet parameters. A value is meaningful only when its
			/// flag bit is set in BoundParameters.
			/// </summary>
			public string Id { get; set; }
			public string ConsCnt { get; set; }
			public string DefGw { get; set; }
			public string DisplayId { get; set; }
			public string Dn { get; set; }
			public string DomainCnt { get; set; }
			public string EpPoolCnt { get; set; }
			public uint Generation { get; set; }
			public string GlobalPoolCnt { get; set; }
			public byte Prefix { get; set; }
			public string PrimDns { get; set; }
			public string Scope { get; set; }
			public string SecDns { get; set; }
			public string SysCnt { get; set; }
			/// <summary>
			/// Copied when bound, but ProcessUcsTask reads only the bound flag of the first args
			/// object, not this value.
			/// </summary>
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }

		}

	}

}

#pragma warning restore 1591
