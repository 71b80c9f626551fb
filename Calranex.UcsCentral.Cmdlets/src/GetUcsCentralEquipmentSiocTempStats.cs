/*
 * Retrieves EquipmentSiocTempStats objects through a PowerShell Get cmdlet and narrows them by
 * whichever temperature, timing, distinguished-name or free-form conditions the caller binds.
 * PowerShell stores each bound parameter in a private field. GetCmdletArgs then copies only the
 * bound ones into a GetUcsCentralEquipmentSiocTempStatsArgs object and records each one as a bit
 * in BoundParameters. ProcessUcs hands the resulting args array to the static ProcessUcsTask. That
 * method turns each args object into an AND of equality conditions, ORs the per-args results
 * together, and wraps them in a FilterFilter. It sends one ConfigResolveClass request and passes
 * the reply to CmdletUtils.HandleConfigResolveClass, taking the Hierarchy setting from the first
 * args object only.
 */
#pragma warning disable 1591
namespace Calranex.UcsCentral.Cmdlets
{
    using System;
    using System.Collections;
    using System.Management.Automation;
    using Calranex.Ucs.Core.Cmdlets;
    using Calranex.Ucs.Core;
    using System.Web;
    using Calranex.UcsCentral;
    
    /// <summary>
    /// The verb and noun here make the command Get-UcsCentralEquipmentSiocTempStats. The default
    /// parameter set is "All", the same text as ARGS_PARAM_SET_ALL in the nested args class. The
    /// declared output types are EquipmentSiocTempStats and ManagedObject.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralEquipmentSiocTempStats", DefaultParameterSetName = "All") , OutputType(typeof(EquipmentSiocTempStats), typeof(ManagedObject))]
    public class GetUcsCentralEquipmentSiocTempStats : UcsCentralConnCmdlet
    {
        /// <summary>
        /// VERB and NOUN hold the same verb and noun as the Cmdlet attribute above, so any rename
        /// has to change both places.
        /// </summary>
        private const string VERB = "Get"; 
        private const string NOUN = "UcsCentralEquipmentSiocTempStats";

        /// <summary>
        /// Backing fields for the public parameters. PowerShell writes to them during binding, and
        /// GetCmdletArgs copies them into the args object only when the matching parameter was
        /// bound. A field that was never bound therefore never reaches the query, whatever its
        /// default value.
        /// </summary>
        private string cmcTemp;
        private string cmcTempAvg;
        private string cmcTempMax;
        private string cmcTempMin;
        private string dn;
        private string frontTemp;
        private string frontTempAvg;
        private string frontTempMax;
        private string frontTempMin;
        /// <summary>
        /// Holds 0 unless bound. An unbound Intervals is not copied, so it adds no Intervals equal
        /// to "0" condition to the query.
        /// </summary>
        private uint intervals;
        private string midTemp;
        private string midTempAvg;
        private string midTempMax;
        private string midTempMin;
        private string normalizedTimeCol;
        private string rearTemp;
        private string rearTempAvg;
        private string rearTempMax;
        private string rearTempMin;
        /// <summary>
        /// A signed int, unlike the uint fields intervals and update, so a negative number can be
        /// bound here and is sent as its decimal text.
        /// </summary>
        private int statsReported;
        private string suspect;
        private string thresholded;
        private string timeCollected;
        private uint update;
        private string vicTemp;
        private string vicTempAvg;
        private string vicTempMax;
        private string vicTempMin;
        #region Switch Parameters
                /// <summary>
                /// Holds the Hierarchy switch. ProcessUcsTask reads only whether Hierarchy was
                /// bound and never this stored value.
                /// </summary>
                private SwitchParameter hierarchy;
        #endregion
        #region ucscommon parameters declaration
        /// <summary>
        /// The raw text of the Filter parameter. It is unrelated to the local AndFilter named
        /// filter inside ProcessUcsTask, which is a static method and cannot see this instance
        /// field.
        /// </summary>
        private string filter;
        #endregion
		
        /// <summary>
        /// Holds extra property-name/value pairs. Each non-empty key later becomes one more
        /// equality condition on the same class.
        /// </summary>
        private Hashtable xtraProperty;
        
        /// <summary>
        /// Snapshot of one invocation's bound parameters. It exists because ProcessUcsTask is
        /// static and cannot read the cmdlet's fields, so every value it filters on must be copied
        /// here. It also carries a bit mask that tells ProcessUcsTask which properties are
        /// meaningful.
        /// </summary>
        protected class GetUcsCentralEquipmentSiocTempStatsArgs : UcsCmdletArgs
        { 
            /// <summary>
            /// Matches DefaultParameterSetName in the Cmdlet attribute. GetCmdletArgs stores the
            /// active set name on the args object.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            /// <summary>
            /// Each flag is a distinct power of two from 0x1 (bit 0) up to 0x40000000 (bit 30),
            /// which gives 31 flags. GetCmdletArgs ORs a flag into BoundParameters and
            /// ProcessUcsTask passes the same constant to IsBound. A new parameter needs the next
            /// free bit, 0x80000000, and must be added in both places.
            /// </summary>
            public const ulong ARGS_PARAM_CMC_TEMP = 0x1;
            public const ulong ARGS_PARAM_CMC_TEMP_AVG = 0x2;
            public const ulong ARGS_PARAM_CMC_TEMP_MAX = 0x4;
            public const ulong ARGS_PARAM_CMC_TEMP_MIN = 0x8;
            public const ulong ARGS_PARAM_DN = 0x10;
            public const ulong ARGS_PARAM_FRONT_TEMP = 0x20;
            public const ulong ARGS_PARAM_FRONT_TEMP_AVG = 0x40;
            public const ulong ARGS_PARAM_FRONT_TEMP_MAX = 0x80;
            public const ulong ARGS_PARAM_FRONT_TEMP_MIN = 0x100;
            public const ulong ARGS_PARAM_INTERVALS = 0x200;
            public const ulong ARGS_PARAM_MID_TEMP = 0x400;
            public const ulong ARGS_PARAM_MID_TEMP_AVG = 0x800;
            public const ulong ARGS_PARAM_MID_TEMP_MAX = 0x1000;
            public const ulong ARGS_PARAM_MID_TEMP_MIN = 0x2000;
            public const ulong ARGS_PARAM_NORMALIZED_TIME_COL = 0x4000;
            public const ulong ARGS_PARAM_REAR_TEMP = 0x8000;
            public const ulong ARGS_PARAM_REAR_TEMP_AVG = 0x10000;
            public const ulong ARGS_PARAM_REAR_TEMP_MAX = 0x20000;
            public const ulong ARGS_PARAM_REAR_TEMP_MIN = 0x40000;
            public const ulong ARGS_PARAM_STATS_REPORTED = 0x80000;
            public const ulong ARGS_PARAM_SUSPECT = 0x100000;
            public const ulong ARGS_PARAM_THRESHOLDED = 0x200000;
            public const ulong ARGS_PARAM_TIME_COLLECTED = 0x400000;
            public const ulong ARGS_PARAM_UPDATE = 0x800000;
            public const ulong ARGS_PARAM_VIC_TEMP = 0x1000000;
            public const ulong ARGS_PARAM_VIC_TEMP_AVG = 0x2000000;
            public const ulong ARGS_PARAM_VIC_TEMP_MAX = 0x4000000;
            public const ulong ARGS_PARAM_VIC_TEMP_MIN = 0x8000000;
            public const ulong ARGS_PARAM_HIERARCHY = 0x10000000;
            public const ulong ARGS_PARAM_FILTER = 0x20000000;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x40000000;
            /// <summary>
            /// Plain properties filled by GetCmdletArgs. A property whose flag is not set keeps its
            /// default (null or 0), and ProcessUcsTask never reads it.
            /// </summary>
            public string CmcTemp { set; get; }
            public string CmcTempAvg { set; get; }
            public string CmcTempMax { set; get; }
            public string CmcTempMin { set; get; }
            public string Dn { set; get; }
            public string FrontTemp { set; get; }
            public string FrontTempAvg { set; get; }
            public string FrontTempMax { set; get; }
            public string FrontTempMin { set; get; }
            /// <summary>
            /// Intervals and Update are uint and StatsReported is int. All the other filter values
            /// are strings and are sent to the query unchanged.
            /// </summary>
            public uint Intervals { set; get; }
            public string MidTemp { set; get; }
            public string MidTempAvg { set; get; }
            public string MidTempMax { set; get; }
            public string MidTempMin { set; get; }
            public string NormalizedTimeCol { set; get; }
            public string RearTemp { set; get; }
            public string RearTempAvg { set; get; }
            public string RearTempMax { set; get; }
            public string RearTempMin { set; get; }
            public int StatsReported { set; get; }
            public string Suspect { set; get; }
            public string Thresholded { set; get; }
            public string TimeCollected { set; get; }
            public uint Update { set; get; }
            public string VicTemp { set; get; }
            public string VicTempAvg { set; get; }
            public string VicTempMax { set; get; }
            public string VicTempMin { set; get; }

            /// <summary>
            /// Copied from the cmdlet's switch, but the task decides the hierarchy text from the
            /// ARGS_PARAM_HIERARCHY bit and not from this value.
            /// </summary>
            public SwitchParameter Hierarchy { set; get; }
			
			/// <summary>
			/// Free-form filter expression text. ProcessUcsTask converts it into an AbstractFilter
			/// scoped to EquipmentSiocTempStats.ClassId.
			/// </summary>
			public string Filter { set; get; }
            /// <summary>
            /// The same Hashtable reference the cmdlet received. It is read only while the equality
            /// conditions are being built.
            /// </summary>
            public Hashtable XtraProperty { set; get; }
        };

        /// <summary>
        /// Returns UcsTaskType.ucsConfigTask for every handle and every args object, without
        /// looking at either.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) 
        {
              return UcsTaskType.ucsConfigTask;
        }

        /// <summary>
        /// Builds and runs a single query for all the args objects. Each args object becomes one
        /// AND group, the groups are combined with OR, and the result goes to ConfigResolveClass
        /// together with the Hierarchy text.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {


                // Collects one child per args object that produced at least one condition. An args
                // object with nothing bound adds nothing here.
                OrFilter orFilter = new OrFilter();
                // The foreach casts each element to the derived args type, so an element of
                // another UcsCmdletArgs type throws InvalidCastException at this point.
                foreach (GetUcsCentralEquipmentSiocTempStatsArgs arg in cmdletArgs)
                {
                   // Collects every condition for this one args object, so all of them must hold
                   // at once for a record to match.
                   AndFilter filter = new AndFilter();
                   // Each bound parameter adds one EqFilter that names the class, the property
                   // constant and the value in text form. Every block follows this pattern, so a
                   // new property needs its own block with its flag and constant.
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_CMC_TEMP))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstCmcTemp,
                                 Value = arg.CmcTemp.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_CMC_TEMP_AVG))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstCmcTempAvg,
                                 Value = arg.CmcTempAvg.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_CMC_TEMP_MAX))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstCmcTempMax,
                                 Value = arg.CmcTempMax.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_CMC_TEMP_MIN))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstCmcTempMin,
                                 Value = arg.CmcTempMin.ToString(),
                             });
                   }
                   // Dn is compared for exact equality, so only the record with that exact
                   // distinguished name matches. The parameter accepts 0 to 256 characters.
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_DN))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstDn,
                                 Value = arg.Dn.ToString(),
                             });
                   }
                   // The four front readings map to four separate constants. Each one is an exact
                   // equality test, so binding FrontTempMax to 40 matches only records whose max
                   // is "40", not those at or below 40.
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_FRONT_TEMP))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstFrontTemp,
                                 Value = arg.FrontTemp.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_FRONT_TEMP_AVG))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstFrontTempAvg,
                                 Value = arg.FrontTempAvg.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_FRONT_TEMP_MAX))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstFrontTempMax,
                                 Value = arg.FrontTempMax.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_FRONT_TEMP_MIN))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstFrontTempMin,
                                 Value = arg.FrontTempMin.ToString(),
                             });
                   }
                   // The uint is turned into its decimal text, so binding Intervals to 15 sends
                   // the value "15".
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_INTERVALS))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstIntervals,
                                 Value = arg.Intervals.ToString(),
                             });
                   }
                   // Mid readings follow the same pattern: current, average, max and min, each
                   // tested for equality separately.
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_MID_TEMP))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstMidTemp,
                                 Value = arg.MidTemp.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_MID_TEMP_AVG))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstMidTempAvg,
                                 Value = arg.MidTempAvg.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_MID_TEMP_MAX))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstMidTempMax,
                                 Value = arg.MidTempMax.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_MID_TEMP_MIN))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstMidTempMin,
                                 Value = arg.MidTempMin.ToString(),
                             });
                   }
                   // The timestamp string is sent exactly as given. It has already passed the
                   // ValidatePattern on NormalizedTimeCol.
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_NORMALIZED_TIME_COL))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstNormalizedTimeCol,
                                 Value = arg.NormalizedTimeCol.ToString(),
                             });
                   }
                   // Rear readings use the same four-way split. Binding both RearTempMin and
                   // RearTempMax adds two children, and both must match.
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_REAR_TEMP))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstRearTemp,
                                 Value = arg.RearTemp.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_REAR_TEMP_AVG))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstRearTempAvg,
                                 Value = arg.RearTempAvg.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_REAR_TEMP_MAX))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstRearTempMax,
                                 Value = arg.RearTempMax.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_REAR_TEMP_MIN))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstRearTempMin,
                                 Value = arg.RearTempMin.ToString(),
                             });
                   }
                   // StatsReported is an int, so a negative value becomes text with a leading
                   // minus sign.
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_STATS_REPORTED))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstStatsReported,
                                 Value = arg.StatsReported.ToString(),
                             });
                   }
                   // Suspect is sent as one of the four exact strings allowed by its ValidateSet.
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_SUSPECT))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstSuspect,
                                 Value = arg.Suspect.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_THRESHOLDED))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstThresholded,
                                 Value = arg.Thresholded.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_TIME_COLLECTED))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstTimeCollected,
                                 Value = arg.TimeCollected.ToString(),
                             });
                   }
                   // Update is treated like Intervals: its uint value becomes decimal text.
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_UPDATE))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstUpdate,
                                 Value = arg.Update.ToString(),
                             });
                   }
                   // VIC readings are the last of the five four-value groups. After them come the
                   // open-ended extra-property conditions.
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_VIC_TEMP))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstVicTemp,
                                 Value = arg.VicTemp.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_VIC_TEMP_AVG))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstVicTempAvg,
                                 Value = arg.VicTempAvg.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_VIC_TEMP_MAX))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstVicTempMax,
                                 Value = arg.VicTempMax.ToString(),
                             });
                   }
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_VIC_TEMP_MIN))
                   {
                       filter.AddChild(
                             new EqFilter
                             {
                                 Class = EquipmentSiocTempStats.ClassId,
                                 Property = EquipmentSiocTempStats.ConstVicTempMin,
                                 Value = arg.VicTempMin.ToString(),
                             });
                   }
                   // Lets a caller filter on any property of the class without a dedicated
                   // parameter. Each usable Hashtable entry adds one more equality child to the
                   // same AND group.
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_XTRA_PROPERTY))
                   {
                       // The keys are enumerated as strings and become property names in the
                       // query.
                       foreach (string strEach in arg.XtraProperty.Keys)
                       {
                           // Null and empty keys are skipped, so they add no condition and no
                           // empty property name reaches the filter.
                           if (!String.IsNullOrEmpty(strEach))
                           {
                               // The key is passed through CmdletUtils.FirstCharLower before being
                               // used as the property name. The class id is still
                               // EquipmentSiocTempStats.ClassId.
                               filter.AddChild( 
                                     new EqFilter 
                                     {
                                         Class = EquipmentSiocTempStats.ClassId,
                                         Property = CmdletUtils.FirstCharLower(strEach),
                                         Value = (arg.XtraProperty[strEach] != null ? arg.XtraProperty[strEach].ToString() : "")
                                     });
                           }
                       }
                   }
                   // The free-form Filter goes in last. It becomes one child of the same AND
                   // group, so it narrows the result together with every equality condition above
                   // it.
                   if (arg.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_FILTER))
                   {
                       // The expression text is converted into an AbstractFilter for
                       // EquipmentSiocTempStats.ClassId.
                       AbstractFilter cmplxFilter = CmdletUtils.ConvertToAbstractFilter(arg.Filter, EquipmentSiocTempStats.ClassId);
                       // FixFilter is called on the converted filter with the same class id before
                       // it is attached. This order must be kept.
                       CmdletUtils.FixFilter(cmplxFilter, EquipmentSiocTempStats.ClassId);
                       // Added as one child no matter how many terms the expression holds
                       // internally. For example, Dn plus Filter gives a child count of 2.
                       filter.AddChild(cmplxFilter);
                   }

                   // With two or more conditions, for example Dn and Suspect, the AND group is
                   // passed through CmdletUtils.HandleFilterMaxComponentLimit with the handle.
                   // Whatever that returns becomes the OR child.
                   if (filter.GetChildCount() > 1)
                   {
                       orFilter.AddChild(
                       CmdletUtils.HandleFilterMaxComponentLimit(
                           hUcs, filter));
                   }
                   else if (filter.GetChildCount() == 1)
                   {
                       // With exactly one condition, that child is moved straight into the OR and
                       // the AND wrapper is dropped. With zero conditions, neither branch runs and
                       // this args object contributes nothing.
                       foreach (AbstractFilter eachFilter in
                              filter.GetChild<AbstractFilter>())
                       {
                           orFilter.AddChild(eachFilter);
                       }
                   }
                }
                // Stays null when no args object produced a condition, and is then passed to
                // ConfigResolveClass as null.
                FilterFilter ufilter = null;
                // Two or more OR children mean several args objects each contributed conditions.
                // Say args 1 binds Dn and Suspect and args 2 binds only Dn: the OR holds one
                // wrapped AND and one EqFilter, so this branch runs.
                if (orFilter.GetChildCount() > 1)
                {
                    ufilter = new FilterFilter();
                    // The OR passes through the same limit helper with the handle before becoming
                    // the only child of the FilterFilter.
                    ufilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(
                           hUcs, orFilter));
                }
                else if (orFilter.GetChildCount() == 1)
                {
                    // With a single OR child there is nothing to OR, so that child goes directly
                    // under the FilterFilter.
                    ufilter = new FilterFilter();
                    foreach (AbstractFilter eachFilter in
                           orFilter.GetChild<AbstractFilter>())
                    {
                        ufilter.AddChild(eachFilter);
                    }
                }
                // Only the first args object is used for the Hierarchy decision. Any Hierarchy
                // bits in later args objects are ignored.
                GetUcsCentralEquipmentSiocTempStatsArgs typedArgs = cmdletArgs[0] as GetUcsCentralEquipmentSiocTempStatsArgs;
                // The Hierarchy switch is sent as the text "true" or "false". It depends only on
                // whether the switch was bound.
                string sDecryptFlag = ((typedArgs.IsBound(GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_HIERARCHY)) ? "true" : "false");
                // One request covers every args object. It takes the class id, the combined filter
                // or null, the hierarchy text and cb.DumpXml as given.
                ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, EquipmentSiocTempStats.ClassId, ufilter, sDecryptFlag, cb.DumpXml);
                // The reply is handed on with the task, the handle and cb, and results are typed
                // as EquipmentSiocTempStats.
                CmdletUtils.HandleConfigResolveClass<EquipmentSiocTempStats>(task, hUcs, configResolveClass, cb);
        }

        /// <summary>
        /// The value is a string, not a number, so the validator receives both a numeric range, 0
        /// to 4294967295 (the uint maximum), and the word not-applicable. Whatever passes is sent
        /// to the query unchanged.
        /// </summary>
        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string CmcTemp
        {
            set
            {
                cmcTemp = value;
            }
            get
            {
                return cmcTemp;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string CmcTempAvg
        {
            set
            {
                cmcTempAvg = value;
            }
            get
            {
                return cmcTempAvg;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string CmcTempMax
        {
            set
            {
                cmcTempMax = value;
            }
            get
            {
                return cmcTempMax;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string CmcTempMin
        {
            set
            {
                cmcTempMin = value;
            }
            get
            {
                return cmcTempMin;
            }
        } 



        /// <summary>
        /// ValidateLength(0, 256) rejects any distinguished name longer than 256 characters. It
        /// still allows an empty string, which then becomes an equality test against "".
        /// </summary>
        [Parameter , ValidateLength(0, 256) ]
        public string Dn
        {
            set
            {
                dn = value;
            }
            get
            {
                return dn;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string FrontTemp
        {
            set
            {
                frontTemp = value;
            }
            get
            {
                return frontTemp;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string FrontTempAvg
        {
            set
            {
                frontTempAvg = value;
            }
            get
            {
                return frontTempAvg;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string FrontTempMax
        {
            set
            {
                frontTempMax = value;
            }
            get
            {
                return frontTempMax;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string FrontTempMin
        {
            set
            {
                frontTempMin = value;
            }
            get
            {
                return frontTempMin;
            }
        } 



        /// <summary>
        /// No validation attribute is used here. The uint type itself limits input to 0 through
        /// 4294967295, and PowerShell rejects anything that does not convert.
        /// </summary>
        [Parameter] 
        public uint Intervals
        {
            set
            {
                intervals = value;
            }
            get
            {
                return intervals;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string MidTemp
        {
            set
            {
                midTemp = value;
            }
            get
            {
                return midTemp;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string MidTempAvg
        {
            set
            {
                midTempAvg = value;
            }
            get
            {
                return midTempAvg;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string MidTempMax
        {
            set
            {
                midTempMax = value;
            }
            get
            {
                return midTempMax;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string MidTempMin
        {
            set
            {
                midTempMin = value;
            }
            get
            {
                return midTempMin;
            }
        } 



        /// <summary>
        /// ValidatePattern requires four digits, a dash, two digits, a dash, two digits, a T, then
        /// two-digit hours, minutes and seconds separated by colons, optionally followed by a dot
        /// and exactly three digits. It checks only digit counts, not whether the parts are in
        /// range.
        /// </summary>
        [Parameter , Calranex.Ucs.Core.Cmdlets.DateTime , ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        public string NormalizedTimeCol
        {
            set
            {
                normalizedTimeCol = value;
            }
            get
            {
                return normalizedTimeCol;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string RearTemp
        {
            set
            {
                rearTemp = value;
            }
            get
            {
                return rearTemp;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string RearTempAvg
        {
            set
            {
                rearTempAvg = value;
            }
            get
            {
                return rearTempAvg;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string RearTempMax
        {
            set
            {
                rearTempMax = value;
            }
            get
            {
                return rearTempMax;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string RearTempMin
        {
            set
            {
                rearTempMin = value;
            }
            get
            {
                return rearTempMin;
            }
        } 



        /// <summary>
        /// No validation attribute is used. Any int, including a negative one, is accepted and sent
        /// as decimal text.
        /// </summary>
        [Parameter] 
        public int StatsReported
        {
            set
            {
                statsReported = value;
            }
            get
            {
                return statsReported;
            }
        } 



        /// <summary>
        /// With IgnoreCase false, only the exact lowercase strings false, no, true and yes are
        /// accepted. For example, "True" is rejected at binding.
        /// </summary>
        [Parameter , Calranex.Ucs.Core.Cmdlets.Boolean(true, true, false, false) , ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        public string Suspect
        {
            set
            {
                suspect = value;
            }
            get
            {
                return suspect;
            }
        } 



        /// <summary>
        /// No validation attribute is used, so any string is accepted and sent unchanged as the
        /// Thresholded equality value.
        /// </summary>
        [Parameter] 
        public string Thresholded
        {
            set
            {
                thresholded = value;
            }
            get
            {
                return thresholded;
            }
        } 



        /// <summary>
        /// Uses the same timestamp pattern as NormalizedTimeCol. Three fractional digits are
        /// allowed after the seconds, but one, two or four digits fail.
        /// </summary>
        [Parameter , Calranex.Ucs.Core.Cmdlets.DateTime , ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        public string TimeCollected
        {
            set
            {
                timeCollected = value;
            }
            get
            {
                return timeCollected;
            }
        } 



        /// <summary>
        /// Like Intervals, this uint carries no validation attribute, and its decimal text is what
        /// gets compared.
        /// </summary>
        [Parameter] 
        public uint Update
        {
            set
            {
                update = value;
            }
            get
            {
                return update;
            }
        } 



        /// <summary>
        /// VIC values use the same string range validator as the other temperature parameters, so
        /// not-applicable can be passed through as the filter value.
        /// </summary>
        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string VicTemp
        {
            set
            {
                vicTemp = value;
            }
            get
            {
                return vicTemp;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string VicTempAvg
        {
            set
            {
                vicTempAvg = value;
            }
            get
            {
                return vicTempAvg;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string VicTempMax
        {
            set
            {
                vicTempMax = value;
            }
            get
            {
                return vicTempMax;
            }
        } 



        [Parameter , UcsValidateAttribute(new string[] {"0-4294967295" }, new string[] {"not-applicable" }, new string[] {})]
        public string VicTempMin
        {
            set
            {
                vicTempMin = value;
            }
            get
            {
                return vicTempMin;
            }
        } 



        #region switchparameters

        /// <summary>
        /// The task only checks whether Hierarchy was bound and ignores the switch state. Because
        /// of that, passing -Hierarchy:$false still sends "true".
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            set
            {
                hierarchy = value;
            }
            get
            {
                return hierarchy;
            }
        }
        #endregion
        #region "ucscommon properties"
        /// <summary>
        /// Free-form expression text. It is converted and ANDed with every other bound condition of
        /// the same invocation.
        /// </summary>
        [Parameter]
        public string Filter
        {
            set
            {
                filter = value;
            }
            get
            {
                return filter;
            }
        }
		/// <summary>
		/// Property-name/value pairs that turn into extra equality conditions. A null or empty key
		/// is skipped and a null value compares against "".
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
	#endregion

        /// <summary>
        /// Copies only the bound parameters into a new args object and sets one BoundParameters bit
        /// for each. ProcessUcsTask relies on these bits, so a value copied without its bit would
        /// be ignored, and a bit set without its value would filter on null or 0.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) 
        { 
            GetUcsCentralEquipmentSiocTempStatsArgs args = new GetUcsCentralEquipmentSiocTempStatsArgs();
            // Records which parameter set was active. For this cmdlet it is the default "All"
            // unless another set is added.
            args.ParameterSetName = ParameterSetName;
			
            // IsBound is given the public parameter name as a string, so renaming a parameter
            // means updating this literal as well.
            if (IsBound("CmcTemp"))
            {
                args.CmcTemp = cmcTemp;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_CMC_TEMP;
            }
            if (IsBound("CmcTempAvg"))
            {
                args.CmcTempAvg = cmcTempAvg;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_CMC_TEMP_AVG;
            }
            if (IsBound("CmcTempMax"))
            {
                args.CmcTempMax = cmcTempMax;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_CMC_TEMP_MAX;
            }
            if (IsBound("CmcTempMin"))
            {
                args.CmcTempMin = cmcTempMin;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_CMC_TEMP_MIN;
            }
            if (IsBound("Dn"))
            {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_DN;
            }
            if (IsBound("FrontTemp"))
            {
                args.FrontTemp = frontTemp;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_FRONT_TEMP;
            }
            if (IsBound("FrontTempAvg"))
            {
                args.FrontTempAvg = frontTempAvg;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_FRONT_TEMP_AVG;
            }
            if (IsBound("FrontTempMax"))
            {
                args.FrontTempMax = frontTempMax;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_FRONT_TEMP_MAX;
            }
            if (IsBound("FrontTempMin"))
            {
                args.FrontTempMin = frontTempMin;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_FRONT_TEMP_MIN;
            }
            // Binding Intervals to 0 still copies the value and sets the bit, so 0 becomes a real
            // condition. The condition is left out only when the parameter is not bound.
            if (IsBound("Intervals"))
            {
                args.Intervals = intervals;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_INTERVALS;
            }
            if (IsBound("MidTemp"))
            {
                args.MidTemp = midTemp;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_MID_TEMP;
            }
            if (IsBound("MidTempAvg"))
            {
                args.MidTempAvg = midTempAvg;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_MID_TEMP_AVG;
            }
            if (IsBound("MidTempMax"))
            {
                args.MidTempMax = midTempMax;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_MID_TEMP_MAX;
            }
            if (IsBound("MidTempMin"))
            {
                args.MidTempMin = midTempMin;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_MID_TEMP_MIN;
            }
            if (IsBound("NormalizedTimeCol"))
            {
                args.NormalizedTimeCol = normalizedTimeCol;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_NORMALIZED_TIME_COL;
            }
            if (IsBound("RearTemp"))
            {
                args.RearTemp = rearTemp;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_REAR_TEMP;
            }
            if (IsBound("RearTempAvg"))
            {
                args.RearTempAvg = rearTempAvg;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_REAR_TEMP_AVG;
            }
            if (IsBound("RearTempMax"))
            {
                args.RearTempMax = rearTempMax;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_REAR_TEMP_MAX;
            }
            if (IsBound("RearTempMin"))
            {
                args.RearTempMin = rearTempMin;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_REAR_TEMP_MIN;
            }
            // Same pattern for the signed StatsReported. An explicit 0 is kept as a condition,
            // just as with Intervals.
            if (IsBound("StatsReported"))
            {
                args.StatsReported = statsReported;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_STATS_REPORTED;
            }
            if (IsBound("Suspect"))
            {
                args.Suspect = suspect;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_SUSPECT;
            }
            if (IsBound("Thresholded"))
            {
                args.Thresholded = thresholded;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_THRESHOLDED;
            }
            if (IsBound("TimeCollected"))
            {
                args.TimeCollected = timeCollected;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_TIME_COLLECTED;
            }
            if (IsBound("Update"))
            {
                args.Update = update;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_UPDATE;
            }
            if (IsBound("VicTemp"))
            {
                args.VicTemp = vicTemp;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_VIC_TEMP;
            }
            if (IsBound("VicTempAvg"))
            {
                args.VicTempAvg = vicTempAvg;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_VIC_TEMP_AVG;
            }
            if (IsBound("VicTempMax"))
            {
                args.VicTempMax = vicTempMax;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_VIC_TEMP_MAX;
            }
            if (IsBound("VicTempMin"))
            {
                args.VicTempMin = vicTempMin;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_VIC_TEMP_MIN;
            }
                                    
            // Only the bit set here matters to ProcessUcsTask. The copied SwitchParameter value is
            // never read there.
            if (IsBound("Hierarchy"))
            {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_HIERARCHY;
            }
            if (IsBound("Filter"))
            {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_FILTER;
            }
            // The Hashtable reference itself is copied, not its entries, so the args object sees
            // the same key/value pairs the caller passed.
            if (IsBound("XtraProperty"))
            {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralEquipmentSiocTempStatsArgs.ARGS_PARAM_XTRA_PROPERTY;
            }
            // The returned object is one element of the cmdletArgs array that ProcessUcs later
            // receives.
            return args; 
        }

        /// <summary>
        /// Returns null instead of an array of handles.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle()
        {
			return null;
		}
        /// <summary>
        /// Forwards the task, the handle and the whole args array to the static ProcessUcsTask,
        /// adding cb unchanged, so everything after binding happens inside the static method.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) 
        { 
             ProcessUcsTask(
                    task,
                    hUcs,
                    cmdletArgs, cb  );
        }
    }
    
}
#pragma warning restore 1591
