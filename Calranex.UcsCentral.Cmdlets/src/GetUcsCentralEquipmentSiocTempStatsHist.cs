/*
 * Queries UCS Central for equipmentSiocTempStatsHist objects, narrowing the result by whichever
 * cmdlet parameters the caller bound. PowerShell writes parameter values into private fields
 * through the public properties. GetCmdletArgs then copies only the bound ones into an args object
 * and records each one as a bit in BoundParameters. ProcessUcsTask turns each args object into an
 * AND of equality conditions, ORs those together, and wraps the result in a FilterFilter. It then
 * builds a ConfigResolveClass request for the class and hands it to
 * CmdletUtils.HandleConfigResolveClass, which is typed to EquipmentSiocTempStatsHist.
 */
using System;
using System.Management;
using System.Management.Automation;
using System.Collections;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;

namespace Calranex.UcsCentral.Cmdlets {
 /// <summary>
 /// The default parameter set "All" is the same string as ARGS_PARAM_SET_ALL in the args class.
 /// Both EquipmentSiocTempStatsHist and the base ManagedObject are declared as output types.
 /// </summary>
 [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentSiocTempStatsHist",DefaultParameterSetName = "All")]
 [OutputType(typeof(EquipmentSiocTempStatsHist))]
 [OutputType(typeof(ManagedObject))]
public class GetUcsCentralEquipmentSiocTempStatsHist : UcsCentralConnCmdlet {
	/// <summary>
	/// VERB and NOUN repeat the verb and noun given in the Cmdlet attribute, so a rename has to
	/// change both places.
	/// </summary>
	private const string VERB = "Get";
	private const string NOUN = "UcsCentralEquipmentSiocTempStatsHist";
    /// <summary>
    /// Holds a snapshot of one invocation's parameters. ProcessUcsTask reads only these snapshots,
    /// never the cmdlet's fields, and uses BoundParameters to tell "not given" apart from a default
    /// value.
    /// </summary>
    protected class GetUcsCentralEquipmentSiocTempStatsHistArgs: UcsCmdletArgs {
		/// <summary>
		/// Has the same value as DefaultParameterSetName on the cmdlet attribute.
		/// </summary>
		public const string ARGS_PARAM_SET_ALL = "All";
		/// <summary>
		/// Each flag is a distinct power of two, so flags combine with |= into BoundParameters and
		/// IsBound tests a single bit. For example, binding CmcTemp and Dn gives 0x2 | 0x20 = 0x22.
		/// A new parameter needs the next free bit, 0x20000000, so that it does not collide with an
		/// existing flag.
		/// </summary>
		public const ulong ARGS_PARAM_ID = 0x1ul;
		public const ulong ARGS_PARAM_CMC_TEMP = 0x2ul;
		public const ulong ARGS_PARAM_CMC_TEMP_AVG = 0x4ul;
		public const ulong ARGS_PARAM_CMC_TEMP_MAX = 0x8ul;
		public const ulong ARGS_PARAM_CMC_TEMP_MIN = 0x10ul;
		public const ulong ARGS_PARAM_DN = 0x20ul;
		public const ulong ARGS_PARAM_FRONT_TEMP = 0x40ul;
		public const ulong ARGS_PARAM_FRONT_TEMP_AVG = 0x80ul;
		public const ulong ARGS_PARAM_FRONT_TEMP_MAX = 0x100ul;
		public const ulong ARGS_PARAM_FRONT_TEMP_MIN = 0x200ul;
		public const ulong ARGS_PARAM_MID_TEMP = 0x400ul;
		public const ulong ARGS_PARAM_MID_TEMP_AVG = 0x800ul;
		public const ulong ARGS_PARAM_MID_TEMP_MAX = 0x1000ul;
		public const ulong ARGS_PARAM_MID_TEMP_MIN = 0x2000ul;
		public const ulong ARGS_PARAM_MOST_RECENT = 0x4000ul;
		public const ulong ARGS_PARAM_REAR_TEMP = 0x8000ul;
		public const ulong ARGS_PARAM_REAR_TEMP_AVG = 0x10000ul;
		public const ulong ARGS_PARAM_REAR_TEMP_MAX = 0x20000ul;
		public const ulong ARGS_PARAM_REAR_TEMP_MIN = 0x40000ul;
		public const ulong ARGS_PARAM_SUSPECT = 0x80000ul;
		public const ulong ARGS_PARAM_THRESHOLDED = 0x100000ul;
		public const ulong ARGS_PARAM_TIME_COLLECTED = 0x200000ul;
		public const ulong ARGS_PARAM_VIC_TEMP = 0x400000ul;
		public const ulong ARGS_PARAM_VIC_TEMP_AVG = 0x800000ul;
		public const ulong ARGS_PARAM_VIC_TEMP_MAX = 0x1000000ul;
		public const ulong ARGS_PARAM_VIC_TEMP_MIN = 0x2000000ul;
		/// <summary>
		/// The last three flags do not map to single equality conditions. Hierarchy becomes the
		/// request's hierarchy flag, Filter is parsed into a filter tree, and XtraProperty expands
		/// into one condition per key.
		/// </summary>
		public const ulong ARGS_PARAM_HIERARCHY = 0x4000000ul;
		public const ulong ARGS_PARAM_FILTER = 0x8000000ul;
		public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x10000000ul;
		
		/// <summary>
		/// Id is the only numeric property. All the other filter values are strings, and each one
		/// reaches the EqFilter through ToString.
		/// </summary>
		public ulong Id {get;set;}
		public string CmcTemp {get;set;}
		public string CmcTempAvg {get;set;}
		public string CmcTempMax {get;set;}
		public string CmcTempMin {get;set;}
		public string Dn {get;set;}
		public string FrontTemp {get;set;}
		public string FrontTempAvg {get;set;}
		public string FrontTempMax {get;set;}
		public string FrontTempMin {get;set;}
		public string MidTemp {get;set;}
		public string MidTempAvg {get;set;}
		public string MidTempMax {get;set;}
		public string MidTempMin {get;set;}
		public string MostRecent {get;set;}
		public string RearTemp {get;set;}
		public string RearTempAvg {get;set;}
		public string RearTempMax {get;set;}
		public string RearTempMin {get;set;}
		public string Suspect {get;set;}
		public string Thresholded {get;set;}
		public string TimeCollected {get;set;}
		public string VicTemp {get;set;}
		public string VicTempAvg {get;set;}
		public string VicTempMax {get;set;}
		public string VicTempMin {get;set;}
		/// <summary>
		/// Only the IsBound bit for Hierarchy is consulted when the request is built, not this
		/// value, and only on the first args object.
		/// </summary>
		public SwitchParameter Hierarchy {get;set;}
		public string Filter {get;set;}
		/// <summary>
		/// Keys are later enumerated as strings and values may be null. See the XtraProperty branch
		/// in ProcessUcsTask.
		/// </summary>
		public Hashtable XtraProperty {get;set;}
		
	}
	
		/// <summary>
		/// Backing fields that PowerShell binding writes through the public properties. Their
		/// values matter only when IsBound reports the parameter as given, because GetCmdletArgs
		/// copies nothing else.
		/// </summary>
		private ulong id;
		
		private string cmcTemp;
		
		private string cmcTempAvg;
		
		private string cmcTempMax;
		
		private string cmcTempMin;
		
		private string dn;
		
		private string frontTemp;
		
		private string frontTempAvg;
		
		private string frontTempMax;
		
		private string frontTempMin;
		
		private string midTemp;
		
		private string midTempAvg;
		
		private string midTempMax;
		
		private string midTempMin;
		
		private string mostRecent;
		
		private string rearTemp;
		
		private string rearTempAvg;
		
		private string rearTempMax;
		
		private string rearTempMin;
		
		private string suspect;
		
		private string thresholded;
		
		private string timeCollected;
		
		private string vicTemp;
		
		private string vicTempAvg;
		
		private string vicTempMax;
		
		private string vicTempMin;
		
		private SwitchParameter hierarchy;
		
		private string filter;
		
		private Hashtable xtraProperty;
	
	
		/// <summary>
		/// Always selects CONFIG_RESOLVE_CLASS, whatever the arguments, so every run of this cmdlet
		/// is a class query.
		/// </summary>
		protected override UcsConnCmdlet.UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs cmdletArgs) {
			return UcsTaskType.CONFIG_RESOLVE_CLASS;
		}
		
		/// <summary>
		/// Forwards to the static ProcessUcsTask, passing along the control block cb that supplies
		/// the DumpXml setting used there.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
			ProcessUcsTask(task, hUcs, cmdletArgs, cb);
		}
		
		/// <summary>
		/// Builds the whole query filter from the args snapshots. Within one snapshot, conditions
		/// are ANDed. Across snapshots, the per-snapshot results are ORed. An object therefore
		/// matches if it satisfies every bound condition of at least one snapshot.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task,BaseHandle hUcs,UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
			// Collects one branch per args snapshot. A snapshot with no bound filter parameters
			// adds nothing here.
			OrFilter orFilter = new OrFilter();
			// The foreach casts each element to this cmdlet's args type, so an args object of any
			// other type throws an InvalidCastException.
			foreach (GetUcsCentralEquipmentSiocTempStatsHistArgs cmdletArg in cmdletArgs) {
				// A new AndFilter is made for each snapshot so that conditions from different
				// snapshots never mix in one AND.
				AndFilter filter = new AndFilter();
				// Each bound property adds an EqFilter on class equipmentSiocTempStatsHist, keyed
				// by the attribute name written in this block. The conditions are added in the
				// order of these checks, not in bit order. ToString on a string property returns
				// the same text, so the value is sent as the caller typed it.
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_CMC_TEMP)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "cmcTemp",
						Value = cmdletArg.CmcTemp.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_CMC_TEMP_AVG)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "cmcTempAvg",
						Value = cmdletArg.CmcTempAvg.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_CMC_TEMP_MAX)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "cmcTempMax",
						Value = cmdletArg.CmcTempMax.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_CMC_TEMP_MIN)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "cmcTempMin",
						Value = cmdletArg.CmcTempMin.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_DN)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "dn",
						Value = cmdletArg.Dn.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_FRONT_TEMP)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "frontTemp",
						Value = cmdletArg.FrontTemp.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_FRONT_TEMP_AVG)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "frontTempAvg",
						Value = cmdletArg.FrontTempAvg.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_FRONT_TEMP_MAX)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "frontTempMax",
						Value = cmdletArg.FrontTempMax.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_FRONT_TEMP_MIN)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "frontTempMin",
						Value = cmdletArg.FrontTempMin.ToString()
						});
				}
				// Id is checked here, after the FrontTemp group, even though it holds bit 0x1. Its
				// ulong value is turned into decimal text, so 42 becomes "42".
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_ID)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "id",
						Value = cmdletArg.Id.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_MID_TEMP)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "midTemp",
						Value = cmdletArg.MidTemp.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_MID_TEMP_AVG)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "midTempAvg",
						Value = cmdletArg.MidTempAvg.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_MID_TEMP_MAX)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "midTempMax",
						Value = cmdletArg.MidTempMax.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_MID_TEMP_MIN)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "midTempMin",
						Value = cmdletArg.MidTempMin.ToString()
						});
				}
				// MostRecent and Suspect reach the filter as the literal string that passed their
				// validation. No conversion between yes/no and true/false happens in this method.
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_MOST_RECENT)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "mostRecent",
						Value = cmdletArg.MostRecent.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_REAR_TEMP)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "rearTemp",
						Value = cmdletArg.RearTemp.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_REAR_TEMP_AVG)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "rearTempAvg",
						Value = cmdletArg.RearTempAvg.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_REAR_TEMP_MAX)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "rearTempMax",
						Value = cmdletArg.RearTempMax.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_REAR_TEMP_MIN)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "rearTempMin",
						Value = cmdletArg.RearTempMin.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_SUSPECT)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "suspect",
						Value = cmdletArg.Suspect.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_THRESHOLDED)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "thresholded",
						Value = cmdletArg.Thresholded.ToString()
						});
				}
				// TimeCollected is compared as the exact string that matched the property's
				// ValidatePattern, with no parsing into a date value.
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_TIME_COLLECTED)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "timeCollected",
						Value = cmdletArg.TimeCollected.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_VIC_TEMP)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "vicTemp",
						Value = cmdletArg.VicTemp.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_VIC_TEMP_AVG)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "vicTempAvg",
						Value = cmdletArg.VicTempAvg.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_VIC_TEMP_MAX)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "vicTempMax",
						Value = cmdletArg.VicTempMax.ToString()
						});
				}
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_VIC_TEMP_MIN)) {
					filter.AddChild(new EqFilter() {
						Class = "equipmentSiocTempStatsHist",
						Property = "vicTempMin",
						Value = cmdletArg.VicTempMin.ToString()
						});
				}
				// Each XtraProperty entry becomes one more equality condition on the same class.
				// The key is passed through CmdletUtils.FirstCharLower to form the attribute name,
				// and the value is turned into text. These conditions are ANDed with the typed
				// parameters above, so a key that names a typed parameter that was also bound adds
				// a second condition on the same attribute.
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_XTRA_PROPERTY)) {
					// The enumeration variable is declared as string, so a Hashtable key that is
					// not a string throws during the implicit cast.
					foreach(string xtraProp in cmdletArg.XtraProperty.Keys) {
						// Null or empty keys are skipped instead of producing a condition with an
						// empty property name.
						if (String.IsNullOrEmpty(xtraProp)) {
							continue;
						}
						// A null Hashtable value becomes the empty string rather than throwing on
						// ToString.
						filter.AddChild(new EqFilter() {
							Class = "equipmentSiocTempStatsHist",
							Property = CmdletUtils.FirstCharLower(xtraProp),
							Value = (cmdletArg.XtraProperty[xtraProp] != null) ? cmdletArg.XtraProperty[xtraProp].ToString() : ""
							});
					}
				}
				// The free-form Filter text is converted into a filter tree for this class,
				// adjusted by FixFilter, and then added as a single child. All of its content is
				// therefore ANDed with the other bound conditions of the same snapshot.
				if (cmdletArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_FILTER)) {
					AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(cmdletArg.Filter, "equipmentSiocTempStatsHist");
					CmdletUtils.FixFilter(userFilter, "equipmentSiocTempStatsHist");
					filter.AddChild(userFilter);
				}
				// With two or more children, the AND goes through HandleFilterMaxComponentLimit
				// before joining the OR. With exactly one child, that child joins the OR directly
				// with no AND wrapper. For example, binding only Dn adds a bare EqFilter. With
				// zero children, the snapshot adds nothing.
				if (filter.GetChildCount() > 1) {
					orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs,filter));
				} else if (filter.GetChildCount() == 1) {
					foreach (AbstractFilter child in filter.GetChild<AbstractFilter>()) {
						orFilter.AddChild(child);
					}
				}
			}
			// The FilterFilter stays null when no snapshot produced any condition, and that null
			// is passed to ConfigResolveClass unchanged.
			FilterFilter filterFilter = null;
			// Applies the same collapse at the OR level. Several branches go through
			// HandleFilterMaxComponentLimit as one OR. A single branch is moved into the
			// FilterFilter directly, so a lone condition is not wrapped in a one-element OR.
			if (orFilter.GetChildCount() > 1) {
				filterFilter = new FilterFilter();
				filterFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
			} else if (orFilter.GetChildCount() == 1) {
				filterFilter = new FilterFilter();
				foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>()) {
					filterFilter.AddChild(child);
				}
			}
			// Indexing element 0 requires cmdletArgs to contain at least one snapshot, or it
			// throws. The hierarchy choice is taken only from this first snapshot, even when later
			// snapshots bound Hierarchy differently.
			GetUcsCentralEquipmentSiocTempStatsHistArgs firstArg = (GetUcsCentralEquipmentSiocTempStatsHistArgs) cmdletArgs[0];
			// Hierarchy is sent as the string "true" or "false" according to whether the switch
			// was bound. The switch's own value is not read. cb.DumpXml is passed along with the
			// class name and the filter.
			ConfigResolveClass cResolveClass = MethodFactory.ConfigResolveClass(hUcs,"equipmentSiocTempStatsHist", filterFilter, firstArg.IsBound((ulong)GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml);
			// Response handling and output are delegated to the shared helper, instantiated for
			// EquipmentSiocTempStatsHist.
			CmdletUtils.HandleConfigResolveClass<EquipmentSiocTempStatsHist>(task, hUcs, cResolveClass, cb);
		}
		
		/// <summary>
		/// Copies only the parameters the caller actually supplied into a new args object and sets
		/// the matching bit for each one. Parameters that were not supplied keep their defaults
		/// with the bit clear, so ProcessUcsTask adds no condition for them.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
			GetUcsCentralEquipmentSiocTempStatsHistArgs args = new GetUcsCentralEquipmentSiocTempStatsHistArgs();
			// Records the active parameter set on the snapshot, next to the bound values.
			args.ParameterSetName = ParameterSetName;
			// IsBound is queried by parameter name as a string, so each string must match its
			// property name exactly. A mismatch would silently drop that filter.
			if (IsBound("Id")) {
				args.Id = id;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_ID;
			}
			if (IsBound("CmcTemp")) {
				args.CmcTemp = cmcTemp;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_CMC_TEMP;
			}
			if (IsBound("CmcTempAvg")) {
				args.CmcTempAvg = cmcTempAvg;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_CMC_TEMP_AVG;
			}
			if (IsBound("CmcTempMax")) {
				args.CmcTempMax = cmcTempMax;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_CMC_TEMP_MAX;
			}
			if (IsBound("CmcTempMin")) {
				args.CmcTempMin = cmcTempMin;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_CMC_TEMP_MIN;
			}
			if (IsBound("Dn")) {
				args.Dn = dn;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_DN;
			}
			if (IsBound("FrontTemp")) {
				args.FrontTemp = frontTemp;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_FRONT_TEMP;
			}
			if (IsBound("FrontTempAvg")) {
				args.FrontTempAvg = frontTempAvg;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_FRONT_TEMP_AVG;
			}
			if (IsBound("FrontTempMax")) {
				args.FrontTempMax = frontTempMax;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_FRONT_TEMP_MAX;
			}
			if (IsBound("FrontTempMin")) {
				args.FrontTempMin = frontTempMin;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_FRONT_TEMP_MIN;
			}
			if (IsBound("MidTemp")) {
				args.MidTemp = midTemp;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_MID_TEMP;
			}
			if (IsBound("MidTempAvg")) {
				args.MidTempAvg = midTempAvg;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_MID_TEMP_AVG;
			}
			if (IsBound("MidTempMax")) {
				args.MidTempMax = midTempMax;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_MID_TEMP_MAX;
			}
			if (IsBound("MidTempMin")) {
				args.MidTempMin = midTempMin;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_MID_TEMP_MIN;
			}
			if (IsBound("MostRecent")) {
				args.MostRecent = mostRecent;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_MOST_RECENT;
			}
			if (IsBound("RearTemp")) {
				args.RearTemp = rearTemp;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_REAR_TEMP;
			}
			if (IsBound("RearTempAvg")) {
				args.RearTempAvg = rearTempAvg;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_REAR_TEMP_AVG;
			}
			if (IsBound("RearTempMax")) {
				args.RearTempMax = rearTempMax;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_REAR_TEMP_MAX;
			}
			if (IsBound("RearTempMin")) {
				args.RearTempMin = rearTempMin;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_REAR_TEMP_MIN;
			}
			if (IsBound("Suspect")) {
				args.Suspect = suspect;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_SUSPECT;
			}
			if (IsBound("Thresholded")) {
				args.Thresholded = thresholded;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_THRESHOLDED;
			}
			if (IsBound("TimeCollected")) {
				args.TimeCollected = timeCollected;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_TIME_COLLECTED;
			}
			if (IsBound("VicTemp")) {
				args.VicTemp = vicTemp;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_VIC_TEMP;
			}
			if (IsBound("VicTempAvg")) {
				args.VicTempAvg = vicTempAvg;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_VIC_TEMP_AVG;
			}
			if (IsBound("VicTempMax")) {
				args.VicTempMax = vicTempMax;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_VIC_TEMP_MAX;
			}
			if (IsBound("VicTempMin")) {
				args.VicTempMin = vicTempMin;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_VIC_TEMP_MIN;
			}
			// The switch value is copied, but ProcessUcsTask consults only the HIERARCHY bit.
			if (IsBound("Hierarchy")) {
				args.Hierarchy = hierarchy;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_HIERARCHY;
			}
			if (IsBound("Filter")) {
				args.Filter = filter;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_FILTER;
			}
			if (IsBound("XtraProperty")) {
				args.XtraProperty = xtraProperty;
				args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsHistArgs.ARGS_PARAM_XTRA_PROPERTY;
			}
			// The returned object is independent of later changes to the cmdlet's fields, apart
			// from the shared Hashtable reference for XtraProperty.
			return args;
		}
		
		/// <summary>
		/// Id is the one positional parameter, at position 1, so its value can be given without the
		/// parameter name.
		/// </summary>
		[Parameter(Position = 1)]
		public ulong Id {
			get {
				return this.id;
			}
			set {
				id = value;
			}
		}
		
		/// <summary>
		/// Declared as string, not as a number. The validation attribute's arguments list a numeric
		/// range 0-4294967295 and the word not-applicable. The accepted text goes into the cmcTemp
		/// equality condition unchanged.
		/// </summary>
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string CmcTemp {
			get {
				return this.cmcTemp;
			}
			
			set {
				cmcTemp = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string CmcTempAvg {
			get {
				return this.cmcTempAvg;
			}
			
			set {
				cmcTempAvg = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string CmcTempMax {
			get {
				return this.cmcTempMax;
			}
			
			set {
				cmcTempMax = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string CmcTempMin {
			get {
				return this.cmcTempMin;
			}
			
			set {
				cmcTempMin = value;
			}
			
		}
		
		/// <summary>
		/// ValidateLength limits the Dn text to between 0 and 256 characters before it is used as
		/// the dn condition.
		/// </summary>
		[Parameter]
		[ValidateLength ( 0 , 256 )]
		public string Dn {
			get {
				return this.dn;
			}
			
			set {
				dn = value;
			}
			
		}
		
		/// <summary>
		/// Uses the same string-with-validation pattern as CmcTemp. The FrontTemp, MidTemp,
		/// RearTemp and VicTemp groups below all repeat it.
		/// </summary>
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string FrontTemp {
			get {
				return this.frontTemp;
			}
			
			set {
				frontTemp = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string FrontTempAvg {
			get {
				return this.frontTempAvg;
			}
			
			set {
				frontTempAvg = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string FrontTempMax {
			get {
				return this.frontTempMax;
			}
			
			set {
				frontTempMax = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string FrontTempMin {
			get {
				return this.frontTempMin;
			}
			
			set {
				frontTempMin = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string MidTemp {
			get {
				return this.midTemp;
			}
			
			set {
				midTemp = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string MidTempAvg {
			get {
				return this.midTempAvg;
			}
			
			set {
				midTempAvg = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string MidTempMax {
			get {
				return this.midTempMax;
			}
			
			set {
				midTempMax = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string MidTempMin {
			get {
				return this.midTempMin;
			}
			
			set {
				midTempMin = value;
			}
			
		}
		
		/// <summary>
		/// ValidateSet sets IgnoreCase to false, so "True" or "YES" is rejected and only the four
		/// lowercase spellings pass.
		/// </summary>
		[Parameter]
		[Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
		[ValidateSet(@"false","no","true","yes" , IgnoreCase = false )]
		public string MostRecent {
			get {
				return this.mostRecent;
			}
			
			set {
				mostRecent = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string RearTemp {
			get {
				return this.rearTemp;
			}
			
			set {
				rearTemp = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string RearTempAvg {
			get {
				return this.rearTempAvg;
			}
			
			set {
				rearTempAvg = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string RearTempMax {
			get {
				return this.rearTempMax;
			}
			
			set {
				rearTempMax = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string RearTempMin {
			get {
				return this.rearTempMin;
			}
			
			set {
				rearTempMin = value;
			}
			
		}
		
		/// <summary>
		/// Uses the same case-sensitive four-value set as MostRecent.
		/// </summary>
		[Parameter]
		[Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false)]
		[ValidateSet(@"false","no","true","yes" , IgnoreCase = false )]
		public string Suspect {
			get {
				return this.suspect;
			}
			
			set {
				suspect = value;
			}
			
		}
		
		/// <summary>
		/// Has no validation attribute, so any string, empty text included, becomes the thresholded
		/// condition value.
		/// </summary>
		[Parameter]
		public string Thresholded {
			get {
				return this.thresholded;
			}
			
			set {
				thresholded = value;
			}
			
		}
		
		/// <summary>
		/// The pattern requires four digits, dash, two digits, dash, two digits, a literal T, then
		/// hh:mm:ss. It allows an optional dot followed by exactly three digits. A two-digit
		/// fraction or a trailing zone fails.
		/// </summary>
		[Parameter]
		[Calranex.Ucs.Core.Cmdlets.DateTime]
		[ValidatePattern(@"^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$" )]
		public string TimeCollected {
			get {
				return this.timeCollected;
			}
			
			set {
				timeCollected = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string VicTemp {
			get {
				return this.vicTemp;
			}
			
			set {
				vicTemp = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string VicTempAvg {
			get {
				return this.vicTempAvg;
			}
			
			set {
				vicTempAvg = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string VicTempMax {
			get {
				return this.vicTempMax;
			}
			
			set {
				vicTempMax = value;
			}
			
		}
		
		[Parameter]
		[UcsValidateAttribute(new string[] {@"0-4294967295"}, new string[] {@"not-applicable"}, new string[] {})]
		public string VicTempMin {
			get {
				return this.vicTempMin;
			}
			
			set {
				vicTempMin = value;
			}
			
		}
		
		/// <summary>
		/// Only whether this switch was bound matters. ProcessUcsTask sends "true" when it is bound
		/// and "false" otherwise.
		/// </summary>
		[Parameter]
		public SwitchParameter Hierarchy {
			get {
				return this.hierarchy;
			}
			
			set {
				hierarchy = value;
			}
		}
		
		/// <summary>
		/// Free-form filter text that CmdletUtils.ConvertToAbstractFilter parses against class
		/// equipmentSiocTempStatsHist and ANDs with the other conditions.
		/// </summary>
		[Parameter]
		public string Filter {
			get {
				return this.filter;
			}
			
			set {
				filter = value;
			}
		}
		
		/// <summary>
		/// Each key names an attribute and each value gives the text it must equal. Keys are used
		/// as the property name after CmdletUtils.FirstCharLower is applied to them.
		/// </summary>
		[Parameter]
		public Hashtable XtraProperty {
			get {
				return this.xtraProperty;
			}
			
			set {
				xtraProperty = value;
			}
		}
		
		/// <summary>
		/// Returns null instead of an array of handles.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle() {
			return null;
		}
  
}
 }
