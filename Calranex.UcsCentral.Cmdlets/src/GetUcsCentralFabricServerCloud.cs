/*
 * A PowerShell Get cmdlet that queries objects of class "fabricDceSwSrv" through a connection
 * handle. GetCmdletArgs copies each explicitly bound parameter into an args object and records it
 * in a bit mask. ProcessUcs passes the argument sets to ProcessUcsTask, which turns each set into
 * an AND of conditions, ORs the sets together, and sends one config-resolve-class request with the
 * combined filter. DeductUcsHandle takes the handle from a piped-in ServerCloud object when that
 * object carries one.
 */
using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs.Core;
using Calranex.UcsCentral.Cmdlets;
using Calranex.UcsCentral;


namespace Calranex.UcsCentral.Cmdlets
{
	/// <summary>
	/// When ServerCloud is not supplied, the "All" parameter set applies, so every other parameter
	/// works without pipeline input.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralFabricServerCloud", DefaultParameterSetName = "All")]
	[OutputType(typeof(FabricDceSwSrv), typeof(ManagedObject))]
	public class GetUcsCentralFabricServerCloud: UcsCentralConnCmdlet
	{
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralFabricServerCloud";
	
		/// <summary>
		/// Holds the bound values of one invocation together with a BoundParameters bit mask that
		/// ProcessUcsTask checks through IsBound.
		/// </summary>
		protected class GetUcsCentralFabricServerCloudArgs: UcsConnCmdlet.UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = "All";
			public const string ARGS_PARAM_SET_SERVER_CLOUD = "ServerCloud";

			public FabricDceSrv ServerCloud { get; set; }
			public string Id { get; set; }
			public string Dn { get; set; }
			public string Locale { get; set; }
			public string Name { get; set; }
			public string Transport { get; set; }
			public string Type { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public Hashtable XtraProperty { get; set; }

			/// <summary>
			/// Each flag is a distinct power of two so flags can be OR-ed into BoundParameters
			/// without clashing; for example, binding Id and Name gives 2 | 16 = 18.
			/// </summary>
			public const UInt64 ARGS_PARAM_SERVER_CLOUD = 1;
			public const UInt64 ARGS_PARAM_ID = 2;
			public const UInt64 ARGS_PARAM_DN = 4;
			public const UInt64 ARGS_PARAM_LOCALE = 8;
			public const UInt64 ARGS_PARAM_NAME = 16;
			public const UInt64 ARGS_PARAM_TRANSPORT = 32;
			public const UInt64 ARGS_PARAM_TYPE = 64;
			public const UInt64 ARGS_PARAM_HIERARCHY = 128;
			public const UInt64 ARGS_PARAM_FILTER = 256;
			public const UInt64 ARGS_PARAM_XTRA_PROPERTY = 512;
		}

		/// <summary>
		/// Pipeline input binds here and selects the "ServerCloud" set; the object's Dn later
		/// limits results to its descendants, and its handle can become the target connection.
		/// </summary>
		[Parameter(ParameterSetName = "ServerCloud", Mandatory = true, ValueFromPipeline = true)]
		public FabricDceSrv ServerCloud
		{
			get { return serverCloud; } set { serverCloud = value; }
		}
		private	FabricDceSrv serverCloud;

		/// <summary>
		/// Position 1 allows Id to be passed without its name; because IgnoreCase is false, "a" is
		/// rejected while "A" is accepted.
		/// </summary>
		[Parameter(Position = 1)]
		[ValidateSet("A","B","NONE","mgmt", IgnoreCase = false)]
		public string Id
		{
			get { return id; } set { id = value; }
		}
		private	string id;

		/// <summary>
		/// Values longer than 256 characters are rejected before any filter is built.
		/// </summary>
		[Parameter]
		[ValidateLength(0, 256)]
		public string Dn
		{
			get { return dn; } set { dn = value; }
		}
		private	string dn;

		[Parameter]
		[ValidateSet("chassis","defaultValue","external","internal","server","unknown", IgnoreCase = false)]
		public string Locale
		{
			get { return locale; } set { locale = value; }
		}
		private	string locale;

		/// <summary>
		/// Accepts up to 16 letters, digits, '-', '.', ':' or '_'; the empty string also matches
		/// because the count may be zero.
		/// </summary>
		[Parameter]
		[ValidatePattern(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
		public string Name
		{
			get { return name; } set { name = value; }
		}
		private	string name;

		[Parameter]
		[ValidateSet("dce","defaultValue","ether","fc","unknown", IgnoreCase = false)]
		public string Transport
		{
			get { return transport; } set { transport = value; }
		}
		private	string transport;

		[Parameter]
		[ValidateSet("defaultValue","ipc","lan","san","unknown", IgnoreCase = false)]
		public string Type
		{
			get { return type; } set { type = value; }
		}
		private	string type;

		[Parameter]
		public SwitchParameter Hierarchy
		{
			get { return hierarchy; } set { hierarchy = value; }
		}
		private	SwitchParameter hierarchy;

		[Parameter]
		public string Filter
		{
			get { return filter; } set { filter = value; }
		}
		private	string filter;

		/// <summary>
		/// Each key becomes a property name with its first character lowered, and each value is
		/// matched by equality.
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty
		{
			get { return xtraProperty; } set { xtraProperty = value; }
		}
		private	Hashtable xtraProperty;
		/// <summary>
		/// Only parameters the caller actually supplied are copied and flagged, so an unsupplied
		/// parameter adds no filter condition, even if its field holds a default.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
		{
			GetUcsCentralFabricServerCloudArgs args = new GetUcsCentralFabricServerCloudArgs();
			args.ParameterSetName = ParameterSetName;

			if (IsBound("ServerCloud"))
			{
				args.ServerCloud = serverCloud;
				args.BoundParameters |= GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_SERVER_CLOUD;
			}

			if (IsBound("Id"))
			{
				args.Id = id;
				args.BoundParameters |= GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_ID;
			}

			if (IsBound("Dn"))
			{
				args.Dn = dn;
				args.BoundParameters |= GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_DN;
			}

			if (IsBound("Locale"))
			{
				args.Locale = locale;
				args.BoundParameters |= GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_LOCALE;
			}

			if (IsBound("Name"))
			{
				args.Name = name;
				args.BoundParameters |= GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_NAME;
			}

			if (IsBound("Transport"))
			{
				args.Transport = transport;
				args.BoundParameters |= GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_TRANSPORT;
			}

			if (IsBound("Type"))
			{
				args.Type = type;
				args.BoundParameters |= GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_TYPE;
			}

			if (IsBound("Hierarchy"))
			{
				args.Hierarchy = hierarchy;
				args.BoundParameters |= GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_HIERARCHY;
			}

			if (IsBound("Filter"))
			{
				args.Filter = filter;
				args.BoundParameters |= GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_FILTER;
			}

			if (IsBound("XtraProperty"))
			{
				args.XtraProperty = xtraProperty;
				args.BoundParameters |= GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_XTRA_PROPERTY;
			}

			return args;
		}
		/// <summary>
		/// Returns CMDLET_TASK_CONFIG whatever the arguments are.
		/// </summary>
		protected override Calranex.Ucs.Core.Cmdlets.UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.CMDLET_TASK_CONFIG;
		}
		/// <summary>
		/// Yields the handle of the piped ServerCloud if it has one; otherwise it returns null and
		/// deduces no handle.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle()
		{
			if (serverCloud != null && serverCloud.GetHandle() != null)
			{
				return new BaseHandle[] { serverCloud.GetHandle() };
			}

			return null;
		}
		/// <summary>
		/// Conditions within one argument set are combined with AND, separate sets are combined
		/// with OR, and the result is sent as a single query against hUcs.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{

			// process each argument set independently
			OrFilter orFilter = new OrFilter();
			foreach (GetUcsCentralFabricServerCloudArgs args in cmdletArgs)
			{

				// This value stays null unless ServerCloud was bound, and then no parent-scope
				// condition is added.
				string parentDnFilter = null;
				if (args.IsBound(GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_SERVER_CLOUD)) 
				{
					parentDnFilter = args.ServerCloud.Dn;
				}


				// Every child filter targets class "fabricDceSwSrv", so each condition applies to
				// the same object.
				AndFilter andFilter = new AndFilter();
				if ( args.IsBound(GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_DN) )
				{
					andFilter.AddChild(new EqFilter()
					{ 
						Class = "fabricDceSwSrv",
						Property = "dn",
						Value = args.Dn.ToString()
					});
				}

				if ( args.IsBound(GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_ID) )
				{
					andFilter.AddChild(new EqFilter()
					{ 
						Class = "fabricDceSwSrv",
						Property = "id",
						Value = args.Id.ToString()
					});
				}

				if ( args.IsBound(GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_LOCALE) )
				{
					andFilter.AddChild(new EqFilter()
					{ 
						Class = "fabricDceSwSrv",
						Property = "locale",
						Value = args.Locale.ToString()
					});
				}

				if ( args.IsBound(GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_NAME) )
				{
					andFilter.AddChild(new EqFilter()
					{ 
						Class = "fabricDceSwSrv",
						Property = "name",
						Value = args.Name.ToString()
					});
				}

				if ( args.IsBound(GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_TRANSPORT) )
				{
					andFilter.AddChild(new EqFilter()
					{ 
						Class = "fabricDceSwSrv",
						Property = "transport",
						Value = args.Transport.ToString()
					});
				}

				if ( args.IsBound(GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_TYPE) )
				{
					andFilter.AddChild(new EqFilter()
					{ 
						Class = "fabricDceSwSrv",
						Property = "type",
						Value = args.Type.ToString()
					});
				}

				if (args.IsBound(GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					foreach (string key in args.XtraProperty.Keys)
					{
						// Null or empty keys are skipped, and a null value is compared against the
						// empty string.
						if (!String.IsNullOrEmpty(key))
						{
							andFilter.AddChild(new EqFilter()
							{
								Class = "fabricDceSwSrv",
								Property = CmdletUtils.FirstCharLower(key),
								Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString()
							});
						}
					}
				}

				if (!string.IsNullOrEmpty(parentDnFilter))
				{
					// The pattern is anchored at the start and ends in a slash, so only
					// descendants match; a parent Dn of "x/y.z" becomes "^x/y\.z/", where escaping
					// keeps the dot literal.
					andFilter.AddChild(new WcardFilter()
					{
						Class = "fabricDceSwSrv",
						Property = "dn",
						Value = "^" + System.Text.RegularExpressions.Regex.Escape(parentDnFilter) + "/"
					});
				}

				// special handling for plain text filters for backward compatibility
				if (args.IsBound(GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_FILTER))
				{
					// The free-text filter is parsed, adjusted for the class, and added as one
					// more AND condition next to the parameter-based ones.
					AbstractFilter aFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "fabricDceSwSrv" );
	
					CmdletUtils.FixFilter(aFilter, "fabricDceSwSrv");
	
					andFilter.AddChild(aFilter);
				}

				// A set with several conditions is added as an AND, after passing through
				// HandleFilterMaxComponentLimit. A set with a single condition adds that condition
				// on its own, and a set with no conditions adds nothing.
				if (andFilter.GetChildCount() > 1)
				{
					// multiple filter components, add it to OrFilter list
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					// one filter component, add it to OrFilter list
					foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild(child);
					}
				}
			}


			// Stays null when no argument set produced a condition, and then the class is resolved
			// without a filter.
			FilterFilter filterFilter = null;
			if (orFilter.GetChildCount() > 1)
			{
				// multiple filter components, add it to FilterFiler
				filterFilter = new FilterFilter();
				filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1) 
			{
				// one filter component, add it to FilterFiler
				filterFilter = new FilterFilter();
				foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
				{
					filterFilter.AddChild(child);
				}
			}

			// Invocation
			GetUcsCentralFabricServerCloudArgs aargs = cmdletArgs[0] as GetUcsCentralFabricServerCloudArgs;
			// The Hierarchy switch is read only from the first argument set and passed as the
			// string "true" or "false".
			ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs, "fabricDceSwSrv",
										filterFilter,
										aargs.IsBound(GetUcsCentralFabricServerCloudArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false",
										cb.DumpXml
										
										
										);
			// The response is handled with results typed as FabricDceSwSrv.
			CmdletUtils.HandleConfigResolveClass<FabricDceSwSrv>(task, hUcs, cResolveClass, cb);
		}

		/// <summary>
		/// Passes the control block field cb through, because the static ProcessUcsTask cannot
		/// reach instance state.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
	}
}
