/*
 * Holds one read-only statistics record for a fan module: I2C error counters and ambient
 * temperature readings, each with average, maximum and minimum, plus collection bookkeeping. A
 * static constructor builds the per-property metadata and the class-level Meta once, before the
 * type is first used. Values enter only through LoadFromXml, which copies known attributes into
 * private fields, keeps unknown or unparsable ones in xtraProperty, and then builds child objects
 * from nested elements. WriteXml writes the same attribute names back out, followed by the
 * children, and in Dirty mode depends on the state MarkDirty sets.
 */
using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Fenvezo
{
    #region From MO: equipment:FanModuleStats
    /// <summary />
    /// <remarks>
    /// The statistics for fan module.
    /// </remarks>
    public class EquipmentFanModuleStats : FenvezoManagedObject
	{
	
		#region Constants
		/// <summary>
		/// Constant NOT_APPLICABLE for AmbientTemp
		/// </summary>
		public const string AMBIENT_TEMP_NOT_APPLICABLE = "not-applicable";
		
		/// <summary>
		/// Constant NOT_APPLICABLE for AmbientTempAvg
		/// </summary>
		public const string AMBIENT_TEMP_AVG_NOT_APPLICABLE = "not-applicable";
		
		/// <summary>
		/// Constant NOT_APPLICABLE for AmbientTempMax
		/// </summary>
		public const string AMBIENT_TEMP_MAX_NOT_APPLICABLE = "not-applicable";
		
		/// <summary>
		/// Constant NOT_APPLICABLE for AmbientTempMin
		/// </summary>
		public const string AMBIENT_TEMP_MIN_NOT_APPLICABLE = "not-applicable";
		
		/// <summary>
		/// Constant FALSE for Suspect
		/// </summary>
		public const string SUSPECT_FALSE = "false";
		
		/// <summary>
		/// Constant NO for Suspect
		/// </summary>
		public const string SUSPECT_NO = "no";
		
		/// <summary>
		/// Constant TRUE for Suspect
		/// </summary>
		public const string SUSPECT_TRUE = "true";
		
		/// <summary>
		/// Constant YES for Suspect
		/// </summary>
		public const string SUSPECT_YES = "yes";
		
		/// <summary>
		/// Value that MarkDirty writes into dirtyMask0; 15u sets the four lowest bits (binary
		/// 1111).
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		#endregion

		#region Properties
		/// <summary>
		/// <para>I2C error count in fan module.</para>
		/// <para>This is a 64-bit counter.</para>
		///</summary>
		public ulong FanModuleI2CErrors { get { return _FanModuleI2CErrors; } }
		/// <summary>
		/// Set only by LoadFromXml from the FanModuleI2CErrors attribute, so it stays 0 when that
		/// attribute is absent or fails to parse.
		/// </summary>
		private ulong _FanModuleI2CErrors;
		
		/// <summary>
		/// <para>I2C error count in fan module.</para>
		/// <para>This is a 64-bit counter.</para>
		///</summary>
		public ulong FanModuleI2CErrorsAvg { get { return _FanModuleI2CErrorsAvg; } }
		/// <summary>
		/// As an unsigned integer this holds only a whole-number average; a fractional attribute
		/// such as "2.5" makes XmlConvert.ToUInt64 throw, and the text goes to xtraProperty
		/// instead.
		/// </summary>
		private ulong _FanModuleI2CErrorsAvg;
		
		/// <summary>
		/// <para>I2C error count in fan module.</para>
		/// <para>This is a 64-bit counter.</para>
		///</summary>
		public ulong FanModuleI2CErrorsMax { get { return _FanModuleI2CErrorsMax; } }
		/// <summary>
		/// Parsed the same way as the other counters, with XmlConvert.ToUInt64.
		/// </summary>
		private ulong _FanModuleI2CErrorsMax;
		
		/// <summary>
		/// <para>I2C error count in fan module.</para>
		/// <para>This is a 64-bit counter.</para>
		///</summary>
		public ulong FanModuleI2CErrorsMin { get { return _FanModuleI2CErrorsMin; } }
		private ulong _FanModuleI2CErrorsMin;
		
		/// <summary />
		public string AmbientTemp { get { return ambientTemp; } }
		/// <summary>
		/// Kept as a string because the value may be a signed decimal number or the literal
		/// "not-applicable" that AmbientTempMeta lists; no parsing or check happens on load.
		/// </summary>
		private string ambientTemp;
		
		/// <summary />
		public string AmbientTempAvg { get { return ambientTempAvg; } }
		private string ambientTempAvg;
		
		/// <summary />
		public string AmbientTempMax { get { return ambientTempMax; } }
		private string ambientTempMax;
		
		/// <summary />
		public string AmbientTempMin { get { return ambientTempMin; } }
		private string ambientTempMin;
		
		/// <summary />
		protected internal string ChildAction { get { return childAction; } }
		/// <summary>
		/// Read from and written back to the childAction attribute, but it has no entry in the
		/// metadata built by the static constructor.
		/// </summary>
		private string childAction;
		
		/// <summary />
		public uint Intervals { get { return intervals; } }
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, so a negative or fractional intervals attribute throws
		/// and goes to xtraProperty, leaving this field at 0 or its earlier value.
		/// </summary>
		private uint intervals;
		
		/// <summary />
		public string Sacl { get { return sacl; } }
		private string sacl;
		
		/// <summary />
		public string Suspect { get { return suspect; } }
		/// <summary>
		/// Holds whatever the suspect attribute carried; SuspectMeta lists "false", "no", "true"
		/// and "yes", matching the SUSPECT_* constants, but nothing checks the value against them.
		/// </summary>
		private string suspect;
		
		/// <summary />
		public string Thresholded { get { return thresholded; } }
		private string thresholded;
		
		/// <summary />
		public string TimeCollected { get { return timeCollected; } }
		/// <summary>
		/// Raw text; TimeCollectedMeta describes it as year-month-day, a T, hours:minutes:seconds,
		/// and optionally a dot with three digits.
		/// </summary>
		private string timeCollected;
		
		/// <summary />
		public uint Update { get { return update; } }
		/// <summary>
		/// Parsed like intervals, with XmlConvert.ToUInt32.
		/// </summary>
		private uint update;
		#endregion

		#region Constructors
		/// <summary>
		/// Leaves every field at its default (0 or null) until LoadFromXml fills it.
		/// </summary>
		public EquipmentFanModuleStats() {}
		/// <summary>
		/// Each UcsPropertyMeta pairs a property name with its XML attribute name and type, and,
		/// where given, a pattern or a list of allowed values.
		/// </summary>
		static EquipmentFanModuleStats()
		{
			FanModuleI2CErrorsMeta = new UcsPropertyMeta("FanModuleI2CErrors", "FanModuleI2CErrors", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});
			FanModuleI2CErrorsAvgMeta = new UcsPropertyMeta("FanModuleI2CErrorsAvg", "FanModuleI2CErrorsAvg", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});
			FanModuleI2CErrorsMaxMeta = new UcsPropertyMeta("FanModuleI2CErrorsMax", "FanModuleI2CErrorsMax", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});
			FanModuleI2CErrorsMinMeta = new UcsPropertyMeta("FanModuleI2CErrorsMin", "FanModuleI2CErrorsMin", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});
			// The pattern accepts an optional minus sign, digits and an optional fraction of one
			// to ten digits, with "not-applicable" as the only listed value; the next three lines
			// repeat it for the aggregates.
			AmbientTempMeta = new UcsPropertyMeta("AmbientTemp", "ambientTemp", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable"}, new string [] {"0-4294967295"});
			AmbientTempAvgMeta = new UcsPropertyMeta("AmbientTempAvg", "ambientTempAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable"}, new string [] {"0-4294967295"});
			AmbientTempMaxMeta = new UcsPropertyMeta("AmbientTempMax", "ambientTempMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable"}, new string [] {"0-4294967295"});
			AmbientTempMinMeta = new UcsPropertyMeta("AmbientTempMin", "ambientTempMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable"}, new string [] {"0-4294967295"});
			// Dn and Rn are the only entries that set the two numeric arguments, here 0 and 256.
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
			// The pattern accepts a comma-separated list of up to five of none, del, mod, addchild
			// and cascade.
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string [] {}, new string [] {"0-4294967295"});
			// Status is the only property given AccessType.ReadWrite; every other one here is
			// ReadOnly.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string [] {}, new string [] {"0-4294967295"});
			SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});
			ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});
			TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string [] {}, new string [] {"0-4294967295"});
			UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"});
			// Uses the same name WriteXml gives the element and the same "stats" that MakeRn
			// returns, lists "EquipmentFanModuleStatsHist" and three privileges, and gathers all
			// 17 property metas above; ChildAction is not among them.
			Meta = new UcsMoMeta("EquipmentFanModuleStats", "equipmentFanModuleStats", "stats", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string [] {"EquipmentFanModuleStatsHist"}, new string [] {"admin", "operations", "read-only"}, new UcsPropertyMeta[] {FanModuleI2CErrorsMeta, FanModuleI2CErrorsAvgMeta, FanModuleI2CErrorsMaxMeta, FanModuleI2CErrorsMinMeta, AmbientTempMeta, AmbientTempAvgMeta, AmbientTempMaxMeta, AmbientTempMinMeta, DnMeta, IntervalsMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, UpdateMeta});
			// A separate array holding the same three privileges that were passed to Meta.
			AccessPrivilege = new string [] {"admin", "operations", "read-only"};
		}
		#endregion
		
		public override void MarkDirty() {
			// Overwrites any earlier mask with FLD_MASK0 instead of combining bits with it.
			dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// Method to add child MO to parent MO
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// The cast throws InvalidCastException if mo is not a UcsBase.
			child.Add((UcsBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// Uses equipmentFanModuleStats as the default element name.
			WriteXml(w, "equipmentFanModuleStats", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// In Dirty mode an unchanged object writes nothing, not even an empty element.
			if (option == WriteXmlOption.Dirty  && !IsDirty())
			{
				return;
			}
			
			w.WriteStartElement(localName);
			// Each attribute below is written only in Normal mode, so any other option, such as
			// Dirty on a changed object, yields an element without attributes that still contains
			// the children.
			if (option == WriteXmlOption.Normal)
			{
				// XmlConvert.ToString uses invariant formatting, so the XmlConvert.ToUInt64 in
				// LoadFromXml can read the value back.
				w.WriteAttributeString("FanModuleI2CErrors", XmlConvert.ToString(_FanModuleI2CErrors));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("FanModuleI2CErrorsAvg", XmlConvert.ToString(_FanModuleI2CErrorsAvg));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("FanModuleI2CErrorsMax", XmlConvert.ToString(_FanModuleI2CErrorsMax));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("FanModuleI2CErrorsMin", XmlConvert.ToString(_FanModuleI2CErrorsMin));
			}
			if (option == WriteXmlOption.Normal)
			{
				// String fields are written as held, with no check against their metadata
				// patterns.
				w.WriteAttributeString("ambientTemp", ambientTemp);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("ambientTempAvg", ambientTempAvg);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("ambientTempMax", ambientTempMax);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("ambientTempMin", ambientTempMin);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.Normal)
			{
				// dn, rn and status are not declared in this class; they come from the base type.
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("intervals", XmlConvert.ToString(intervals));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("suspect", suspect);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("thresholded", thresholded);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("timeCollected", timeCollected);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("update", XmlConvert.ToString(update));
			}
			// Children follow all attributes, since XmlWriter accepts attributes only before
			// element content.
			childWriteXml(w, option);
			// Closes the element opened under localName, after the children.
			w.WriteEndElement();
		}
		
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Must be read before MoveToNextAttribute: once the reader sits on an attribute,
			// IsEmptyElement reports false, so a self-closing element would send the loop below
			// reading past it.
			bool isEmpty = r.IsEmptyElement;
			// The same handle is later passed to each child.
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// A failure on one attribute is caught so the remaining attributes still load.
				try
				{
					// Names match exactly and case-sensitively; the counter attributes start with
					// upper-case F, the rest are camelCase.
					switch (r.Name)
					{
						case "FanModuleI2CErrors":
							// Throws for text like "12.5" or "-1"; the catch below then records
							// the raw text instead.
							_FanModuleI2CErrors = XmlConvert.ToUInt64(r.Value);
							break;
						case "FanModuleI2CErrorsAvg":
							_FanModuleI2CErrorsAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "FanModuleI2CErrorsMax":
							_FanModuleI2CErrorsMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "FanModuleI2CErrorsMin":
							_FanModuleI2CErrorsMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "ambientTemp":
							// String attributes are taken verbatim; no pattern or allowed-value
							// check happens here.
							ambientTemp = r.Value;
							break;
						case "ambientTempAvg":
							ambientTempAvg = r.Value;
							break;
						case "ambientTempMax":
							ambientTempMax = r.Value;
							break;
						case "ambientTempMin":
							ambientTempMin = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "intervals":
							// Example: intervals="300" gives 300, while intervals="-1" overflows
							// and goes to xtraProperty.
							intervals = XmlConvert.ToUInt32(r.Value);
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							sacl = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "suspect":
							suspect = r.Value;
							break;
						case "thresholded":
							thresholded = r.Value;
							break;
						case "timeCollected":
							timeCollected = r.Value;
							break;
						case "update":
							update = XmlConvert.ToUInt32(r.Value);
							break;

						default:
							// Unknown attributes are kept under the name as returned by
							// CoreUtils.FirstCharUpper, together with their raw text.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// A value that failed to parse is stored the same way, and the typed field
					// keeps whatever value it had before.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

			// For switches which are serialized in emptyElement form e.g <switch xx="val" />
			if (isEmpty)
			{
				// A self-closing element has no end tag and no children, so returning here keeps
				// the reader from consuming following siblings.
				return;
			}
			
			// Walks the content node by node; text, comments and other non-element nodes are
			// skipped.
			while (r.Read())
			{
				// The first EndElement seen at this level is taken as this element's close, so
				// each child's LoadFromXml has to consume through its own end tag.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				
				if (r.NodeType == XmlNodeType.Element)
				{
					// ClassFactory picks the type to create from the element name.
					UcsBase child_ = ClassFactory.CreateObject(r.Name);
					// Added before loading, so the child stays attached even if its own load
					// throws partway.
					child.Add(child_);
					// Loads with the same handle, so the whole subtree shares it.
					child_.LoadFromXml(r, handle);
				}
			}
		}
		
		public static string MakeRn()
		{
			// The relative name is fixed and equals the "stats" given to Meta; string.Format has
			// no arguments to insert here.
			return string.Format("stats");
		}

		#region Metadata
		
		/// <summary>
		/// Assigned once by the static constructor; readonly, so these references cannot be
		/// replaced afterwards.
		/// </summary>
		public static readonly UcsPropertyMeta FanModuleI2CErrorsMeta;
		public static readonly UcsPropertyMeta FanModuleI2CErrorsAvgMeta;
		public static readonly UcsPropertyMeta FanModuleI2CErrorsMaxMeta;
		public static readonly UcsPropertyMeta FanModuleI2CErrorsMinMeta;
		public static readonly UcsPropertyMeta AmbientTempMeta;
		public static readonly UcsPropertyMeta AmbientTempAvgMeta;
		public static readonly UcsPropertyMeta AmbientTempMaxMeta;
		public static readonly UcsPropertyMeta AmbientTempMinMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta IntervalsMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SaclMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta SuspectMeta;
		public static readonly UcsPropertyMeta ThresholdedMeta;
		public static readonly UcsPropertyMeta TimeCollectedMeta;
		public static readonly UcsPropertyMeta UpdateMeta;

		/// <summary>
		/// Ties all the property metas together for the whole class.
		/// </summary>
		public static readonly UcsMoMeta Meta;
		
		/// <summary>
		/// Not readonly, unlike the metas; holds the same three privileges given to Meta.
		/// </summary>
		public static string[] AccessPrivilege;
		#endregion
	}
	#endregion
}
