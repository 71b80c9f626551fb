/*
 * Implements a PowerShell Get cmdlet that looks up objects of class statsPasadenaCollectionPolicy
 * on a UCS Central connection. GetCmdletArgs copies each parameter the caller actually bound into
 * an args object and records it in that object's BoundParameters bit mask. ProcessUcs hands the
 * args objects to ProcessUcsTask. For each args object, ProcessUcsTask builds an AND of equality
 * and user filters, combines those with OR, and wraps the result in a FilterFilter. It then calls
 * MethodFactory.ConfigResolveClass and passes the returned configs to
 * CmdletUtils.HandleConfigResolveClass.
 */
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.UcsCentral.Cmdlets
{
	[Cmdlet(VerbsCommon.Get, "UcsCentralStatsPasadenaCollectionPolicy", DefaultParameterSetName = "All")]
	[OutputType(typeof(StatsPasadenaCollectionPolicy), typeof(ManagedObject))] 
	public class GetUcsCentralStatsPasadenaCollectionPolicy : UcsCentralConnCmdlet
	{
		/// <summary>
		/// These match the verb and noun given in the Cmdlet attribute above.
		/// </summary>
		private const string VERB = "Get";
		private const string NOUN = "UcsCentralStatsPasadenaCollectionPolicy";
		private string collectionInterval;
		private string dailyRecords;
		private string dn;
		private string domain;
		private string hourlyRecords;
		private ushort id;
		private string realtimeRecords;
		private string weeklyRecords;
		private SwitchParameter hierarchy;
		private string filter;
		private System.Collections.Hashtable xtraProperty;

		/// <summary>
		/// Carries one invocation's bound values between GetCmdletArgs and ProcessUcsTask. Each
		/// ARGS_PARAM constant is a distinct power of two, so flags combine with OR without
		/// overlapping. For example, binding Dn and Id gives a mask of 4 | 32 = 36.
		/// </summary>
		protected class GetUcsCentralStatsPasadenaCollectionPolicyArgs : UcsCmdletArgs
		{
			public const string ARGS_PARAM_SET_ALL = @"All";
			public const ulong ARGS_PARAM_COLLECTION_INTERVAL = 1UL;
			public const ulong ARGS_PARAM_DAILY_RECORDS = 2UL;
			public const ulong ARGS_PARAM_DN = 4UL;
			public const ulong ARGS_PARAM_DOMAIN = 8UL;
			public const ulong ARGS_PARAM_HOURLY_RECORDS = 16UL;
			public const ulong ARGS_PARAM_ID = 32UL;
			public const ulong ARGS_PARAM_REALTIME_RECORDS = 64UL;
			public const ulong ARGS_PARAM_WEEKLY_RECORDS = 128UL;
			public const ulong ARGS_PARAM_HIERARCHY = 256UL;
			public const ulong ARGS_PARAM_FILTER = 512UL;
			public const ulong ARGS_PARAM_XTRA_PROPERTY = 1024UL;

			public string CollectionInterval { get; set; }
			public string DailyRecords { get; set; }
			public string Dn { get; set; }
			public string Domain { get; set; }
			public string HourlyRecords { get; set; }
			public ushort Id { get; set; }
			public string RealtimeRecords { get; set; }
			public string WeeklyRecords { get; set; }
			public SwitchParameter Hierarchy { get; set; }
			public string Filter { get; set; }
			public System.Collections.Hashtable XtraProperty { get; set; }
		}

		/// <summary>
		/// IgnoreCase = false makes PowerShell reject spellings such as "10MIN". The accepted value
		/// goes into the equality filter unchanged.
		/// </summary>
		[Parameter]
		[ValidateSet(
			"10min",
			"15min",
			"1min",
			"2min",
			"30min",
			"5min",
			"never",
			IgnoreCase = false)]
		public string CollectionInterval
		{
			get
			{
				return collectionInterval;
			}

			set
			{
				collectionInterval = value;
			}
		}
		[Parameter]
		[ValidateSet(
			"1year",
			"2weeks",
			"3months",
			"6months",
			"none",
			"unlimited",
			IgnoreCase = false)]
		public string DailyRecords
		{
			get
			{
				return dailyRecords;
			}

			set
			{
				dailyRecords = value;
			}
		}
		/// <summary>
		/// The length range starts at 0, so an empty string passes validation and is still matched
		/// as an equality on dn.
		/// </summary>
		[Parameter]
		[ValidateLength(0, 256)]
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
		[Parameter]
		[ValidateSet(
			"unknown",
			IgnoreCase = false)]
		public string Domain
		{
			get
			{
				return domain;
			}

			set
			{
				domain = value;
			}
		}
		[Parameter]
		[ValidateSet(
			"1week",
			"2weeks",
			"4weeks",
			"8weeks",
			"none",
			"unlimited",
			IgnoreCase = false)]
		public string HourlyRecords
		{
			get
			{
				return hourlyRecords;
			}

			set
			{
				hourlyRecords = value;
			}
		}
		/// <summary>
		/// A ushort holds 0 to 65535 and defaults to 0. Only IsBound tells an unset Id apart from
		/// an explicit -Id 0.
		/// </summary>
		[Parameter]
		public ushort Id
		{
			get
			{
				return id;
			}

			set
			{
				id = value;
			}
		}
		[Parameter]
		[ValidateSet(
			"1week",
			"2weeks",
			"4weeks",
			"8weeks",
			"none",
			"unlimited",
			IgnoreCase = false)]
		public string RealtimeRecords
		{
			get
			{
				return realtimeRecords;
			}

			set
			{
				realtimeRecords = value;
			}
		}
		[Parameter]
		[ValidateSet(
			"1year",
			"2weeks",
			"6months",
			"none",
			"unlimited",
			IgnoreCase = false)]
		public string WeeklyRecords
		{
			get
			{
				return weeklyRecords;
			}

			set
			{
				weeklyRecords = value;
			}
		}
		/// <summary>
		/// The query's hierarchy flag comes from whether this parameter was bound on the first args
		/// object, not from the switch's value.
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

		/// <summary>
		/// ProcessUcsTask converts this text into a filter object against
		/// statsPasadenaCollectionPolicy and ANDs it with any other bound criteria.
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

		/// <summary>
		/// Each key becomes a property name with its first character lowered, and each value
		/// becomes the string to match.
		/// </summary>
		[Parameter]
		public System.Collections.Hashtable XtraProperty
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

		/// <summary>
		/// The code checks IsBound rather than comparing fields to null or 0. This way an
		/// explicitly passed default, such as Id 0, still becomes a filter condition, while an
		/// omitted parameter adds none.
		/// </summary>
		protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) 
		{
			var cmdletArgs = new GetUcsCentralStatsPasadenaCollectionPolicyArgs();
			cmdletArgs.ParameterSetName = ParameterSetName;
			
			if(IsBound("CollectionInterval")) 
			{
				cmdletArgs.CollectionInterval = this.collectionInterval;
				cmdletArgs.BoundParameters |= GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_COLLECTION_INTERVAL;
			}
			if(IsBound("DailyRecords")) 
			{
				cmdletArgs.DailyRecords = this.dailyRecords;
				cmdletArgs.BoundParameters |= GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_DAILY_RECORDS;
			}
			if(IsBound("Dn")) 
			{
				cmdletArgs.Dn = this.dn;
				cmdletArgs.BoundParameters |= GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_DN;
			}
			if(IsBound("Domain")) 
			{
				cmdletArgs.Domain = this.domain;
				cmdletArgs.BoundParameters |= GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_DOMAIN;
			}
			if(IsBound("HourlyRecords")) 
			{
				cmdletArgs.HourlyRecords = this.hourlyRecords;
				cmdletArgs.BoundParameters |= GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_HOURLY_RECORDS;
			}
			if(IsBound("Id")) 
			{
				cmdletArgs.Id = this.id;
				cmdletArgs.BoundParameters |= GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_ID;
			}
			if(IsBound("RealtimeRecords")) 
			{
				cmdletArgs.RealtimeRecords = this.realtimeRecords;
				cmdletArgs.BoundParameters |= GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_REALTIME_RECORDS;
			}
			if(IsBound("WeeklyRecords")) 
			{
				cmdletArgs.WeeklyRecords = this.weeklyRecords;
				cmdletArgs.BoundParameters |= GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_WEEKLY_RECORDS;
			}
			if(IsBound("Hierarchy")) 
			{
				cmdletArgs.Hierarchy = hierarchy;
				cmdletArgs.BoundParameters |= GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_HIERARCHY;
			}
			if(IsBound("Filter")) 
			{
				cmdletArgs.Filter = filter;
				cmdletArgs.BoundParameters |= GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_FILTER;
			}
			if(IsBound("XtraProperty")) 
			{
				cmdletArgs.XtraProperty = xtraProperty;
				cmdletArgs.BoundParameters |= GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			return cmdletArgs;
		} 

		/// <summary>
		/// The task type is GET whatever the arguments hold.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) 
		{
			return UcsTaskType.GET;
		}

		protected override BaseHandle[] DeductUcsHandle()
		{
			return null;
		}

		/// <summary>
		/// This passes cb through to the static worker below.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) 
		{
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}

		/// <summary>
		/// Declared new static, so it hides any base member of the same name. It builds the whole
		/// query from every args object in cmdletArgs.
		/// </summary>
		protected new static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			// Each args object adds one alternative to this OR, so an object matches if it
			// satisfies any one invocation's criteria.
			var filterAll = new OrFilter();
			foreach (GetUcsCentralStatsPasadenaCollectionPolicyArgs cmdletArg in cmdletArgs)
			{
				// All conditions from one args object must hold together.
				var filter = new AndFilter();
				if(cmdletArg.IsBound(GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_COLLECTION_INTERVAL)) 
				{
					filter.AddChild(new EqFilter
					{
						Class = "statsPasadenaCollectionPolicy",
						Property = "collectionInterval",
						Value = cmdletArg.CollectionInterval.ToString(),
					});
				}
				if(cmdletArg.IsBound(GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_DAILY_RECORDS)) 
				{
					filter.AddChild(new EqFilter
					{
						Class = "statsPasadenaCollectionPolicy",
						Property = "dailyRecords",
						Value = cmdletArg.DailyRecords.ToString(),
					});
				}
				if(cmdletArg.IsBound(GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_DN)) 
				{
					filter.AddChild(new EqFilter
					{
						Class = "statsPasadenaCollectionPolicy",
						Property = "dn",
						Value = cmdletArg.Dn.ToString(),
					});
				}
				if(cmdletArg.IsBound(GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_DOMAIN)) 
				{
					filter.AddChild(new EqFilter
					{
						Class = "statsPasadenaCollectionPolicy",
						Property = "domain",
						Value = cmdletArg.Domain.ToString(),
					});
				}
				if(cmdletArg.IsBound(GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_HOURLY_RECORDS)) 
				{
					filter.AddChild(new EqFilter
					{
						Class = "statsPasadenaCollectionPolicy",
						Property = "hourlyRecords",
						Value = cmdletArg.HourlyRecords.ToString(),
					});
				}
				if(cmdletArg.IsBound(GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_ID)) 
				{
					filter.AddChild(new EqFilter
					{
						Class = "statsPasadenaCollectionPolicy",
						Property = "id",
						Value = cmdletArg.Id.ToString(),
					});
				}
				if(cmdletArg.IsBound(GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_REALTIME_RECORDS)) 
				{
					filter.AddChild(new EqFilter
					{
						Class = "statsPasadenaCollectionPolicy",
						Property = "realtimeRecords",
						Value = cmdletArg.RealtimeRecords.ToString(),
					});
				}
				if(cmdletArg.IsBound(GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_WEEKLY_RECORDS)) 
				{
					filter.AddChild(new EqFilter
					{
						Class = "statsPasadenaCollectionPolicy",
						Property = "weeklyRecords",
						Value = cmdletArg.WeeklyRecords.ToString(),
					});
				}
				// Keys that are null or empty are skipped. A key "DailyRecords" becomes property
				// "dailyRecords", and a null value is matched as the empty string.
				if (cmdletArg.IsBound(GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_XTRA_PROPERTY)) 
				{
					foreach (string property in cmdletArg.XtraProperty.Keys)
					{
						if(!string.IsNullOrEmpty(property))
						{
							filter.AddChild(new EqFilter
							{
								Class = "statsPasadenaCollectionPolicy",
								Property = CmdletUtils.FirstCharLower(property),
								Value = cmdletArg.XtraProperty[property] == null ? "" : cmdletArg.XtraProperty[property].ToString(),
							});
						}
					}
				}
				if(cmdletArg.IsBound(GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_FILTER))
				{
					// FixFilter is applied to the converted filter before it joins the AND, and it
					// is given the same class name.
					var filterValue = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "statsPasadenaCollectionPolicy");
					CmdletUtils.FixFilter(filterValue, "statsPasadenaCollectionPolicy");
					filter.AddChild(filterValue);
				}
				// With several conditions, the AND goes through HandleFilterMaxComponentLimit
				// before joining the OR. With exactly one, that condition is added alone, so no
				// single-child AND is sent. With none, this args object adds nothing. For example,
				// Dn and Id bound gives an AND with two children, while Dn alone gives one
				// EqFilter added directly.
				if (filter.GetChildCount() > 1)
				{
					filterAll.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
				}
				else if(filter.GetChildCount() == 1)
				{
					foreach (var filterChild in filter.GetChild<AbstractFilter>())
					{
						filterAll.AddChild(filterChild);
					}
				}
			}
			FilterFilter filterFinal = null;
			// The same three-way choice applies to the OR. Two args objects that each add a
			// condition produce a limited OR inside the FilterFilter. One condition is placed
			// directly inside it. With no conditions, filterFinal stays null.
			if (filterAll.GetChildCount() > 1)
			{
				filterFinal = new FilterFilter();
				filterFinal.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filterAll));
			}
			else if(filterAll.GetChildCount() == 1)
			{
				filterFinal = new FilterFilter();
				foreach (var filterChild in filterAll.GetChild<AbstractFilter>())
				{
					filterFinal.AddChild(filterChild);
				}
				
			}
			// Only the first args object is read for Hierarchy, so cmdletArgs must hold at least
			// one element or this indexing throws.
			var cmdletArg0 = (GetUcsCentralStatsPasadenaCollectionPolicyArgs)cmdletArgs[0];
			// The class name, the possibly null filter, the hierarchy flag as "true" or "false",
			// and cb.DumpXml are passed in that order.
			var outConfigs = MethodFactory.ConfigResolveClass(hUcs, "statsPasadenaCollectionPolicy", filterFinal,
				cmdletArg0.IsBound(GetUcsCentralStatsPasadenaCollectionPolicyArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			// The generic argument ties the returned configs to the StatsPasadenaCollectionPolicy
			// type named in OutputType.
			CmdletUtils.HandleConfigResolveClass<StatsPasadenaCollectionPolicy>(task, hUcs, outConfigs, cb);
		}
	}
}
