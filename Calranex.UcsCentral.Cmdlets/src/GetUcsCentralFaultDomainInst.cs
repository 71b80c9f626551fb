/*
 * Queries faultDomainInst objects through a UCS Central connection. Values for the cmdlet's
 * parameters are kept in private fields behind the properties. ProcessUcsCheck reports a
 * MULTI_METHOD task, and ProcessUcsTask then gets every collected args set in one call. For each
 * set it turns the bound parameters, extra properties, the piped FaultDomainEp's dn and any Filter
 * expression into equality, wildcard or converted filters. It ANDs each set's filters, ORs the
 * sets together and sends one ConfigResolveClass request, whose result goes to the shared result
 * handler.
 */
using System;
using System.Management.Automation;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs;

namespace Calranex.UcsCentral.Cmdlets
{
	/// <summary>
	///  Represents the cmdlet Get-UcsCentralFaultDomainInst.
	/// </summary>
	[Cmdlet(VerbsCommon.Get, "UcsCentralFaultDomainInst", DefaultParameterSetName = GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_SET_ALL)]
	[OutputType(typeof(ManagedObject))]
	public partial class GetUcsCentralFaultDomainInst : UcsCentralConnCmdlet
	{
		#region Fields
		/// <summary>
		/// Backing fields for the cmdlet parameters; the number fields hold 0 until a value is
		/// bound.
		/// </summary>
		private FaultDomainEp faultDomainEp;
		private string faultCode;
		private ulong id;
		private string ack;
		private string affectedObject;
		private string cause;
		private string centralAffectedObject;
		private string changeSet;
		private string code;
		private string created;
		private string descr;
		private string dn;
		private uint domainId;
		private string domainName;
		private string highestSeverity;
		private string lastTransition;
		private string lc;
		private ushort occur;
		private string origSeverity;
		private string prevSeverity;
		private string rule;
		private string severity;
		private string srcDme;
		private string tags;
		private string type;
		private SwitchParameter hierarchy;
		private string filter;
		private System.Collections.Hashtable xtraProperty;
		#endregion

		#region Parameters read by GetCmdletArgs
		/// <summary>
		/// Mandatory only in its own parameter set and accepted from the pipeline; choosing this
		/// set makes ProcessUcsTask limit results to objects under the endpoint's dn.
		/// </summary>
		[Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_SET_FAULT_DOMAIN_EP)]
		public FaultDomainEp FaultDomainEp { get { return faultDomainEp; } set { faultDomainEp = value; } }
		[Parameter]
		public string FaultCode { get { return faultCode; } set { faultCode = value; } }
		/// <summary>
		/// A default of 0 never becomes a condition, because ProcessUcsTask only adds parameters
		/// whose bound bit is set.
		/// </summary>
		[Parameter]
		public ulong Id { get { return id; } set { id = value; } }
		[Parameter]
		public string Ack { get { return ack; } set { ack = value; } }
		[Parameter]
		public string AffectedObject { get { return affectedObject; } set { affectedObject = value; } }
		[Parameter]
		public string Cause { get { return cause; } set { cause = value; } }
		[Parameter]
		public string CentralAffectedObject { get { return centralAffectedObject; } set { centralAffectedObject = value; } }
		[Parameter]
		public string ChangeSet { get { return changeSet; } set { changeSet = value; } }
		[Parameter]
		public string Code { get { return code; } set { code = value; } }
		[Parameter]
		public string Rule { get { return rule; } set { rule = value; } }
		#endregion

		/// <summary>
		/// Returns the same task type whatever the connection or arguments are.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
		{
			return UcsTaskType.MULTI_METHOD;
		}

		/// <summary>
		/// One AND group of the bound properties per args set (under the piped FaultDomainEp's dn),
		/// the groups ORed into one faultDomainInst query.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
		{
			// Collects one term per args set, so results match any of the sets.
			OrFilter orFilter = new OrFilter();
			foreach (GetUcsCentralFaultDomainInstArgs args in cmdletArgs)
			{
				// Holds every condition for this args set; all of them must match.
				AndFilter andFilter = new AndFilter();
				// Each row holds the args bit that is tested, the faultDomainInst property name
				// used in the query, and the value taken from args.
				object[][] props = new object[][] {
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_FAULT_CODE, "faultCode", args.FaultCode },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_ID, "id", args.Id },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_ACK, "ack", args.Ack },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_AFFECTED_OBJECT, "affectedObject", args.AffectedObject },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_CAUSE, "cause", args.Cause },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_CENTRAL_AFFECTED_OBJECT, "centralAffectedObject", args.CentralAffectedObject },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_CHANGE_SET, "changeSet", args.ChangeSet },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_CODE, "code", args.Code },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_CREATED, "created", args.Created },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_DESCR, "descr", args.Descr },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_DN, "dn", args.Dn },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_DOMAIN_ID, "domainId", args.DomainId },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_DOMAIN_NAME, "domainName", args.DomainName },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_HIGHEST_SEVERITY, "highestSeverity", args.HighestSeverity },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_LAST_TRANSITION, "lastTransition", args.LastTransition },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_LC, "lc", args.Lc },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_OCCUR, "occur", args.Occur },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_ORIG_SEVERITY, "origSeverity", args.OrigSeverity },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_PREV_SEVERITY, "prevSeverity", args.PrevSeverity },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_RULE, "rule", args.Rule },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_SEVERITY, "severity", args.Severity },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_SRC_DME, "srcDme", args.SrcDme },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_TAGS, "tags", args.Tags },
					new object[] { GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_TYPE, "type", args.Type } };
				foreach (object[] prop in props)
				{
					// The cast to ulong matches the type of the ARGS_PARAM constants passed to
					// IsBound. A parameter that was never bound is skipped, so it adds no
					// condition even when its field holds a default such as 0 or null.
					if (args.IsBound((ulong)prop[0]))
					{
						// A null value is sent as an empty string; anything else is sent as its
						// ToString text, so an Occur of 3 becomes "3".
						andFilter.AddChild(new EqFilter { Class = "faultDomainInst", Property = (string)prop[1], Value = (prop[2] == null) ? "" : prop[2].ToString() });
					}
				}
				if (args.IsBound(GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_XTRA_PROPERTY))
				{
					// Each extra key becomes one more equality condition. Its name goes through
					// CmdletUtils.FirstCharLower before it is used as the property name.
					foreach (string propKey in args.XtraProperty.Keys)
					{
						// Null or empty keys are skipped and do not stop the loop.
						if (!string.IsNullOrEmpty(propKey))
						{
							andFilter.AddChild(new EqFilter { Class = "faultDomainInst", Property = CmdletUtils.FirstCharLower(propKey), Value = (args.XtraProperty[propKey] == null) ? "" : args.XtraProperty[propKey].ToString() });
						}
					}
				}
				// In this set FaultDomainEp is mandatory, so its Dn can be read here.
				if (args.ParameterSetName == GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_SET_FAULT_DOMAIN_EP)
				{
					// Regex.Escape makes the endpoint dn match literally, and the trailing slash
					// keeps the object itself out. For example, a dn of "org-x/ep.1" gives
					// "^org-x/ep\.1/", which matches only dns that start with that path and a
					// slash.
					andFilter.AddChild(new WcardFilter { Class = "faultDomainInst", Property = "dn", Value = "^" + System.Text.RegularExpressions.Regex.Escape(args.FaultDomainEp.Dn) + "/" });
				}
				if (args.IsBound(GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_FILTER))
				{
					// The user's Filter text is turned into a filter for faultDomainInst, passed
					// to CmdletUtils.FixFilter, and then ANDed with the other conditions.
					AbstractFilter converted = CmdletUtils.ConvertToAbstractFilter(args.Filter, "faultDomainInst");
					CmdletUtils.FixFilter(converted, "faultDomainInst");
					andFilter.AddChild(converted);
				}
				// With two or more conditions the AND group is passed through
				// HandleFilterMaxComponentLimit before it joins the OR.
				if (andFilter.GetChildCount() > 1)
				{
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
				}
				else if (andFilter.GetChildCount() == 1)
				{
					// With exactly one condition, that child is added without the AND wrapper. An
					// args set with no conditions adds no term.
					foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>())
					{
						orFilter.AddChild(child);
					}
				}
			}
			// Stays null when no args set produced a term, and is passed on to ConfigResolveClass
			// in that state.
			FilterFilter finalFilter = null;
			if (orFilter.GetChildCount() > 1)
			{
				finalFilter = new FilterFilter();
				// Several terms are checked against the component limit and then wrapped in a
				// FilterFilter, like a large AND group.
				finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			}
			else if (orFilter.GetChildCount() == 1)
			{
				// A single term goes into the FilterFilter directly, without an OR around it.
				finalFilter = new FilterFilter();
				foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>())
				{
					finalFilter.AddChild(child);
				}
			}
			// Only the first args set decides whether to ask for the hierarchy, so cmdletArgs must
			// have at least one element or this index throws.
			GetUcsCentralFaultDomainInstArgs first = cmdletArgs[0] as GetUcsCentralFaultDomainInstArgs;
			// The hierarchy flag is sent as the text "true" or "false", and cb.DumpXml is passed
			// along with it.
			ConfigResolveClass result = MethodFactory.ConfigResolveClass(hUcs, "faultDomainInst", finalFilter, first.IsBound(GetUcsCentralFaultDomainInstArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			// Handing on results and errors is left to the shared helper, typed as ManagedObject.
			CmdletUtils.HandleConfigResolveClass<ManagedObject>(task, hUcs, result, cb);
		}

		#region Parameter created
		/// <summary>
		///
		///     The creation timestamp
		///</summary>
    [DateTime]
		[Parameter]
    [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
		public string Created
		{
			// The pattern takes four-digit year, two-digit month, day, hour, minute and second
			// fields, with "T" between date and time and an optional dot and three digits.
			get { return created; }
			set { created = value; }
		}
		#endregion
		
		#region Parameter descr
		/// <summary>
		///
		///     The user-defined description of the fault domain.
		///     
		///     Enter up to 256 characters. You can use any characters or spaces except ` (accent mark), \ (backslash), ^ (carat), &quot; (double quote), = (equal sign), &gt; (greater than), &lt; (less than), or ' (single quote), and &#39;&#39;&#39;, '"', '`', '_', '&', '%' and ':'.
		///</summary>
		[Parameter]
    [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,384}$")]
		public string Descr
		{
			// The pattern accepts 0 to 384 characters from the listed set, so an empty description
			// passes.
			get { return descr; }
			set { descr = value; }
		}
		#endregion
		
		#region Parameter dn
		/// <summary>
		///
		///     A Distinguished Name that uniquely identifies this fault.
		///</summary>
		[Parameter]
    [ValidateLength(0,256)]
		public string Dn
		{
			// Only the length is checked here, from 0 to 256 characters.
			get { return dn; }
			set { dn = value; }
		}
		#endregion
		
		#region Parameter domainId
		/// <summary>
		///
		///     Acknowledges cluster owner identifier
		///</summary>
		[Parameter]
		public uint DomainId
		{
			// A uint, so a negative value cannot be bound.
			get { return domainId; }
			set { domainId = value; }
		}
		#endregion
		
		#region Parameter domainName
		/// <summary>
		///
		///     Acknowledges cluster owner identifier.
		///</summary>
		[Parameter]
    [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
		public string DomainName
		{
			// Up to 16 letters, digits, hyphens, dots, colons or underscores; an empty string
			// passes.
			get { return domainName; }
			set { domainName = value; }
		}
		#endregion
		
		#region Parameter highestSeverity
		/// <summary>
		///
		///     The highest severity fresh incident registered against the fault domian.
		///     Severity value can be one of the following: Condition, Cleared, Info, Warning, Major, Minor or Critical.
		///     
		///</summary>
		[Parameter]
    [ValidateSet( "cleared","condition","critical","info","major","minor","warning", IgnoreCase = false)]
		public string HighestSeverity
		{
			// IgnoreCase is false, so "Major" is rejected and only the lowercase "major" is
			// accepted.
			get { return highestSeverity; }
			set { highestSeverity = value; }
		}
		#endregion
		
		#region Parameter lastTransition
		/// <summary>
		///
		///     The timestamp for the last time severity changed.
		///</summary>
		[Parameter]
    [DateTime]
    [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
		public string LastTransition
		{
			// Uses the same timestamp pattern as Created.
			get { return lastTransition; }
			set { lastTransition = value; }
		}
		#endregion
		
		#region Parameter lc
		/// <summary>
		///
		///     The lifecycle state of the fault domain.
		///</summary>
		[Parameter]
    [ValidateSet( "defaultValue","flapping","none","pinned","soaking-clear","soaking-raise","suppressed", IgnoreCase = false)]
		public string Lc
		{
			// The accepted values include hyphenated names such as "soaking-clear" and must match
			// their case exactly.
			get { return lc; }
			set { lc = value; }
		}
		#endregion
		
		#region Parameter occur
		/// <summary>
		///
		///     The number of times the event occurred that led to a fresh incident.
		///</summary>
		[Parameter]
		public ushort Occur
		{
			// A ushort, so values from 0 to 65535 can be bound.
			get { return occur; }
			set { occur = value; }
		}
		#endregion
		
		#region Parameter origSeverity
		/// <summary>
		///
		///     The original severity reported in the first fault instance that now rolled up to fault domain.
		///</summary>
		[Parameter]
    [ValidateSet( "cleared","condition","critical","info","major","minor","warning", IgnoreCase = false)]
		public string OrigSeverity
		{
			// Uses the same case-sensitive severity set as HighestSeverity.
			get { return origSeverity; }
			set { origSeverity = value; }
		}
		#endregion
		
		#region Parameter prevSeverity
		/// <summary>
		///
		///     The severity of the fault domain in the previous poll interval.
		///</summary>
		[Parameter]
    [ValidateSet( "cleared","condition","critical","info","major","minor","warning", IgnoreCase = false)]
		public string PrevSeverity
		{
			// Also limited to the lowercase severity names, with no other values allowed.
			get { return prevSeverity; }
			set { prevSeverity = value; }
		}
		#endregion
		
	}
}
