/*
 * Models a read-only record of frame counters (dumped, error, rx and tx, each with a delta and the
 * delta's average, maximum and minimum) plus flags and a collection time, all held as strings.
 * LoadFromXml fills the fields from one XML element's attributes and then builds child objects
 * from its nested elements, while WriteXml emits the same attributes back and hands children to
 * childWriteXml. The static UcsPropertyMeta fields and Meta describe each property to the
 * framework, and MakeRn derives the relative name from the numeric id. The private fields declared
 * here are assigned only in LoadFromXml; the public properties are plain getters.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
	public class AdaptorFcIfFrameStatsHist : FenvezoManagedObject
	{
		/// <summary>
		/// Each counter family uses the literal "NA" as its marker; holding counters as strings
		/// lets one field carry either this marker or a number up to 18446744073709551615, as the
		/// metas below list.
		/// </summary>
		public const string DUMPED_FRAMES_NA = "NA";
		public const string DUMPED_FRAMES_DELTA_NA = "NA";
		public const string DUMPED_FRAMES_DELTA_AVG_NA = "NA";
		public const string DUMPED_FRAMES_DELTA_MAX_NA = "NA";
		public const string DUMPED_FRAMES_DELTA_MIN_NA = "NA";
		public const string ERROR_FRAMES_NA = "NA";
		public const string ERROR_FRAMES_DELTA_NA = "NA";
		public const string ERROR_FRAMES_DELTA_AVG_NA = "NA";
		public const string ERROR_FRAMES_DELTA_MAX_NA = "NA";
		public const string ERROR_FRAMES_DELTA_MIN_NA = "NA";
		/// <summary>
		/// These four spellings match the allowed values listed in MostRecentMeta; nothing in this
		/// class normalizes them, so a loaded value keeps whichever spelling arrived in the XML.
		/// </summary>
		public const string MOST_RECENT_FALSE = "false";
		public const string MOST_RECENT_NO = "no";
		public const string MOST_RECENT_TRUE = "true";
		public const string MOST_RECENT_YES = "yes";
		public const string RX_FRAMES_NA = "NA";
		public const string RX_FRAMES_DELTA_NA = "NA";
		public const string RX_FRAMES_DELTA_AVG_NA = "NA";
		public const string RX_FRAMES_DELTA_MAX_NA = "NA";
		public const string RX_FRAMES_DELTA_MIN_NA = "NA";
		/// <summary>
		/// Same four spellings as MostRecent, matching SuspectMeta; "yes" and "true" are not merged
		/// when loaded.
		/// </summary>
		public const string SUSPECT_FALSE = "false";
		public const string SUSPECT_NO = "no";
		public const string SUSPECT_TRUE = "true";
		public const string SUSPECT_YES = "yes";
		public const string TX_FRAMES_NA = "NA";
		public const string TX_FRAMES_DELTA_NA = "NA";
		public const string TX_FRAMES_DELTA_AVG_NA = "NA";
		public const string TX_FRAMES_DELTA_MAX_NA = "NA";
		public const string TX_FRAMES_DELTA_MIN_NA = "NA";
		/// <summary>
		/// Mask that MarkDirty writes into the inherited dirtyMask0; 0xf sets the four lowest bits
		/// at once.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		/// <summary>
		/// Each meta names a property twice, as the PascalCase property name and the camelCase
		/// attribute name that WriteXml and LoadFromXml use, and gives its CLR type, a version tag
		/// and an access kind. Dn and Rn are the only metas given the extra arguments 0 and 256.
		/// </summary>
		static public readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Counter metas list "NA" as an allowed literal and 0-18446744073709551615, the full ulong
		/// range, as a range string, which is why the backing fields are strings rather than ulong.
		/// </summary>
		static public readonly UcsPropertyMeta DumpedFramesMeta = new UcsPropertyMeta("DumpedFrames", "dumpedFrames", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta DumpedFramesDeltaMeta = new UcsPropertyMeta("DumpedFramesDelta", "dumpedFramesDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta DumpedFramesDeltaAvgMeta = new UcsPropertyMeta("DumpedFramesDeltaAvg", "dumpedFramesDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta DumpedFramesDeltaMaxMeta = new UcsPropertyMeta("DumpedFramesDeltaMax", "dumpedFramesDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta DumpedFramesDeltaMinMeta = new UcsPropertyMeta("DumpedFramesDeltaMin", "dumpedFramesDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta ErrorFramesMeta = new UcsPropertyMeta("ErrorFrames", "errorFrames", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta ErrorFramesDeltaMeta = new UcsPropertyMeta("ErrorFramesDelta", "errorFramesDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta ErrorFramesDeltaAvgMeta = new UcsPropertyMeta("ErrorFramesDeltaAvg", "errorFramesDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta ErrorFramesDeltaMaxMeta = new UcsPropertyMeta("ErrorFramesDeltaMax", "errorFramesDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta ErrorFramesDeltaMinMeta = new UcsPropertyMeta("ErrorFramesDeltaMin", "errorFramesDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		/// <summary>
		/// Id is the only meta with a ulong type and AccessType.Naming; Meta's naming pattern
		/// "[Id]" names this property, and MakeRn turns its value into the rn.
		/// </summary>
		static public readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		static public readonly UcsPropertyMeta MostRecentMeta = new UcsPropertyMeta("MostRecent", "mostRecent", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		static public readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		static public readonly UcsPropertyMeta RxFramesMeta = new UcsPropertyMeta("RxFrames", "rxFrames", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta RxFramesDeltaMeta = new UcsPropertyMeta("RxFramesDelta", "rxFramesDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta RxFramesDeltaAvgMeta = new UcsPropertyMeta("RxFramesDeltaAvg", "rxFramesDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta RxFramesDeltaMaxMeta = new UcsPropertyMeta("RxFramesDeltaMax", "rxFramesDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta RxFramesDeltaMinMeta = new UcsPropertyMeta("RxFramesDeltaMin", "rxFramesDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		/// <summary>
		/// Sacl is tagged Version302a while every other meta here uses Version111j. Its pattern
		/// takes up to five comma-separated tokens from none, del, mod, addchild and cascade, so
		/// "del,mod" matches, as does the empty string.
		/// </summary>
		static public readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Status is the only ReadWrite meta in this class; its pattern takes up to four
		/// comma-separated words from removed, created, modified and deleted, such as
		/// "created,modified". The status field itself is inherited, not declared here.
		/// </summary>
		static public readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		static public readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		static public readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern expects a four-digit year and two-digit month, day, hour, minute and second
		/// joined by '-', 'T' and ':', with an optional dot and three fractional digits; the field
		/// still stores and returns the raw string.
		/// </summary>
		static public readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		static public readonly UcsPropertyMeta TxFramesMeta = new UcsPropertyMeta("TxFrames", "txFrames", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta TxFramesDeltaMeta = new UcsPropertyMeta("TxFramesDelta", "txFramesDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta TxFramesDeltaAvgMeta = new UcsPropertyMeta("TxFramesDeltaAvg", "txFramesDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta TxFramesDeltaMaxMeta = new UcsPropertyMeta("TxFramesDeltaMax", "txFramesDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });
		static public readonly UcsPropertyMeta TxFramesDeltaMinMeta = new UcsPropertyMeta("TxFramesDeltaMin", "txFramesDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA" }, new string[] { "0-18446744073709551615" });

		/// <summary>
		/// Class metadata: XML name adaptorFcIfFrameStatsHist, the same name the one-argument
		/// WriteXml writes; naming pattern "[Id]"; OutputOnly access; the "read-only" privilege
		/// also exposed by AccessPrivilege; and each of the 29 property metas declared above.
		/// </summary>
		static public readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcIfFrameStatsHist", "adaptorFcIfFrameStatsHist", "[Id]", _VersionMeta.Version111j, UcsMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, DumpedFramesMeta, DumpedFramesDeltaMeta, DumpedFramesDeltaAvgMeta, DumpedFramesDeltaMaxMeta, DumpedFramesDeltaMinMeta, ErrorFramesMeta, ErrorFramesDeltaMeta, ErrorFramesDeltaAvgMeta, ErrorFramesDeltaMaxMeta, ErrorFramesDeltaMinMeta, IdMeta, MostRecentMeta, RnMeta, RxFramesMeta, RxFramesDeltaMeta, RxFramesDeltaAvgMeta, RxFramesDeltaMaxMeta, RxFramesDeltaMinMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, TxFramesMeta, TxFramesDeltaMeta, TxFramesDeltaAvgMeta, TxFramesDeltaMaxMeta, TxFramesDeltaMinMeta });

		/// <summary>
		/// childAction is read from and written to XML like the others but has no UcsPropertyMeta,
		/// and its getter is protected internal rather than public.
		/// </summary>
		private string childAction;
		private string dumpedFrames;
		private string dumpedFramesDelta;
		private string dumpedFramesDeltaAvg;
		private string dumpedFramesDeltaMax;
		private string dumpedFramesDeltaMin;
		private string errorFrames;
		private string errorFramesDelta;
		private string errorFramesDeltaAvg;
		private string errorFramesDeltaMax;
		private string errorFramesDeltaMin;
		/// <summary>
		/// The only non-string field; it stays 0 until LoadFromXml parses an id attribute, and an
		/// unparsable value leaves it unchanged.
		/// </summary>
		private ulong id;
		private string mostRecent;
		private string rxFrames;
		private string rxFramesDelta;
		private string rxFramesDeltaAvg;
		private string rxFramesDeltaMax;
		private string rxFramesDeltaMin;
		private string sacl;
		private string suspect;
		private string thresholded;
		private string timeCollected;
		private string txFrames;
		private string txFramesDelta;
		private string txFramesDeltaAvg;
		private string txFramesDeltaMax;
		private string txFramesDeltaMin;


		#region Property Methods

		/// <summary>
		/// Getters only: values arrive through LoadFromXml, so a freshly constructed object returns
		/// null for each string property and 0 for Id.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; } }
		public string DumpedFrames { get { return this.dumpedFrames; } }
		public string DumpedFramesDelta { get { return this.dumpedFramesDelta; } }
		public string DumpedFramesDeltaAvg { get { return this.dumpedFramesDeltaAvg; } }
		public string DumpedFramesDeltaMax { get { return this.dumpedFramesDeltaMax; } }
		public string DumpedFramesDeltaMin { get { return this.dumpedFramesDeltaMin; } }
		public string ErrorFrames { get { return this.errorFrames; } }
		public string ErrorFramesDelta { get { return this.errorFramesDelta; } }
		public string ErrorFramesDeltaAvg { get { return this.errorFramesDeltaAvg; } }
		public string ErrorFramesDeltaMax { get { return this.errorFramesDeltaMax; } }
		public string ErrorFramesDeltaMin { get { return this.errorFramesDeltaMin; } }
		public ulong Id { get { return this.id; } }
		public string MostRecent { get { return this.mostRecent; } }
		public string RxFrames { get { return this.rxFrames; } }
		public string RxFramesDelta { get { return this.rxFramesDelta; } }
		public string RxFramesDeltaAvg { get { return this.rxFramesDeltaAvg; } }
		public string RxFramesDeltaMax { get { return this.rxFramesDeltaMax; } }
		public string RxFramesDeltaMin { get { return this.rxFramesDeltaMin; } }
		public string Sacl { get { return this.sacl; } }
		public string Suspect { get { return this.suspect; } }
		public string Thresholded { get { return this.thresholded; } }
		public string TimeCollected { get { return this.timeCollected; } }
		public string TxFrames { get { return this.txFrames; } }
		public string TxFramesDelta { get { return this.txFramesDelta; } }
		public string TxFramesDeltaAvg { get { return this.txFramesDeltaAvg; } }
		public string TxFramesDeltaMax { get { return this.txFramesDeltaMax; } }
		public string TxFramesDeltaMin { get { return this.txFramesDeltaMin; } }
		#endregion

		#region Constructors

		/// <summary>
		/// Leaves every field at its default; LoadFromXml is what populates the object.
		/// </summary>
		public AdaptorFcIfFrameStatsHist() : base() {}

		#endregion

		#region Methods

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits in, so any earlier mask
		/// value is replaced.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		/// <summary>
		/// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, before
		/// anything is added to child.
		/// </summary>
		public void AddChild( ManagedObject mo) { this.child.Add( (UcsBase)mo); }
		/// <summary>
		/// Writes under the element name adaptorFcIfFrameStatsHist, the same XML name Meta
		/// declares.
		/// </summary>
		public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) { WriteXml( w, "adaptorFcIfFrameStatsHist", option); }

		/// <summary>
		/// Writes one element named localName. With Default, every own attribute is written in a
		/// fixed order; any other option writes no own attributes, so under Dirty a dirty object
		/// yields a bare element that still carries its children.
		/// </summary>
		public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
			// Checked before WriteStartElement, so under Dirty a clean object writes nothing at
			// all, neither element nor children, and leaves no partial element in the writer.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "childAction", this.childAction);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "dn", this.dn);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "dumpedFrames", this.dumpedFrames);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "dumpedFramesDelta", this.dumpedFramesDelta);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "dumpedFramesDeltaAvg", this.dumpedFramesDeltaAvg);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "dumpedFramesDeltaMax", this.dumpedFramesDeltaMax);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "dumpedFramesDeltaMin", this.dumpedFramesDeltaMin);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "errorFrames", this.errorFrames);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "errorFramesDelta", this.errorFramesDelta);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "errorFramesDeltaAvg", this.errorFramesDeltaAvg);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "errorFramesDeltaMax", this.errorFramesDeltaMax);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "errorFramesDeltaMin", this.errorFramesDeltaMin);
			// id is the one attribute converted on output; XmlConvert formats it
			// culture-independently, matching XmlConvert.ToUInt64 in LoadFromXml, so 42 is written
			// as "42" and reads back as 42.
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "id", XmlConvert.ToString(this.id));
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "mostRecent", this.mostRecent);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "rn", this.rn);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "rxFrames", this.rxFrames);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "rxFramesDelta", this.rxFramesDelta);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "rxFramesDeltaAvg", this.rxFramesDeltaAvg);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "rxFramesDeltaMax", this.rxFramesDeltaMax);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "rxFramesDeltaMin", this.rxFramesDeltaMin);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "sacl", this.sacl);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "status", this.status);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "suspect", this.suspect);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "thresholded", this.thresholded);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "timeCollected", this.timeCollected);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "txFrames", this.txFrames);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "txFramesDelta", this.txFramesDelta);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "txFramesDeltaAvg", this.txFramesDeltaAvg);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "txFramesDeltaMax", this.txFramesDeltaMax);
			if( option == WriteXmlOption.Default)
				w.WriteAttributeString( "txFramesDeltaMin", this.txFramesDeltaMin);
			// Children come after all attributes, as XmlWriter accepts no attributes once element
			// content has started; the same option is passed down so children follow the same
			// Default or Dirty rule.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects r positioned on this object's start element. Reads attributes first, then,
		/// unless the element is empty, reads nested elements as children up to the matching end
		/// tag. The same handle is set on this object and passed to every child.
		/// </summary>
		public override void LoadFromXml( XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving to attributes because IsEmptyElement reports false once the
			// reader sits on an attribute node; reading it later would start the child loop past
			// this element's end.
			bool isEmpty = r.IsEmptyElement;
			this.SetHandle( handle);
			while( r.MoveToNextAttribute())
			{
				try
				{
					// Each known attribute goes to its field as the raw string; none of the
					// allowed values, ranges or patterns in the metas are checked here.
					switch( r.Name)
					{
						case "childAction": this.childAction = r.Value; break;
						case "dn": this.dn = r.Value; break;
						case "dumpedFrames": this.dumpedFrames = r.Value; break;
						case "dumpedFramesDelta": this.dumpedFramesDelta = r.Value; break;
						case "dumpedFramesDeltaAvg": this.dumpedFramesDeltaAvg = r.Value; break;
						case "dumpedFramesDeltaMax": this.dumpedFramesDeltaMax = r.Value; break;
						case "dumpedFramesDeltaMin": this.dumpedFramesDeltaMin = r.Value; break;
						case "errorFrames": this.errorFrames = r.Value; break;
						case "errorFramesDelta": this.errorFramesDelta = r.Value; break;
						case "errorFramesDeltaAvg": this.errorFramesDeltaAvg = r.Value; break;
						case "errorFramesDeltaMax": this.errorFramesDeltaMax = r.Value; break;
						case "errorFramesDeltaMin": this.errorFramesDeltaMin = r.Value; break;
						// XmlConvert.ToUInt64 throws on text that is not an unsigned integer or
						// exceeds 18446744073709551615; the catch below then keeps the text in
						// xtraProperty and id keeps its previous value. Example: id="abc" on a new
						// object leaves id at 0 and stores "abc" under
						// CoreUtils.FirstCharUpper("id").
						case "id": this.id = XmlConvert.ToUInt64( r.Value); break;
						case "mostRecent": this.mostRecent = r.Value; break;
						case "rn": this.rn = r.Value; break;
						case "rxFrames": this.rxFrames = r.Value; break;
						case "rxFramesDelta": this.rxFramesDelta = r.Value; break;
						case "rxFramesDeltaAvg": this.rxFramesDeltaAvg = r.Value; break;
						case "rxFramesDeltaMax": this.rxFramesDeltaMax = r.Value; break;
						case "rxFramesDeltaMin": this.rxFramesDeltaMin = r.Value; break;
						case "sacl": this.sacl = r.Value; break;
						case "status": this.status = r.Value; break;
						case "suspect": this.suspect = r.Value; break;
						case "thresholded": this.thresholded = r.Value; break;
						case "timeCollected": this.timeCollected = r.Value; break;
						case "txFrames": this.txFrames = r.Value; break;
						case "txFramesDelta": this.txFramesDelta = r.Value; break;
						case "txFramesDeltaAvg": this.txFramesDeltaAvg = r.Value; break;
						case "txFramesDeltaMax": this.txFramesDeltaMax = r.Value; break;
						case "txFramesDeltaMin": this.txFramesDeltaMin = r.Value; break;

						// Unknown attributes are not dropped: they go into xtraProperty, keyed by
						// CoreUtils.FirstCharUpper applied to the attribute name, and are not
						// written back by WriteXml.
						default: this.xtraProperty.Add( CoreUtils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch (Exception)
				{
					this.xtraProperty.Add( CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// An empty element has no children and no end tag to consume, so the method returns
			// with the reader still within this element.
			if( isEmpty) return;
			// Children load recursively and each child's LoadFromXml consumes through its own end
			// tag, so the next EndElement seen here is this element's own.
			while( r.Read())
			{
				if ( r.NodeType == XmlNodeType.EndElement)
					return;
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if( r.NodeType != XmlNodeType.Element)
					continue;
				// The child is added to the list before it loads, so it stays in child even if its
				// own LoadFromXml throws partway.
				UcsBase t_ub = ClassFactory.CreateObject( r.Name);
				this.child.Add( t_ub);
				t_ub.LoadFromXml( r, handle);
			}
		}

        /// <summary>
        /// Builds the relative name from the id alone as its decimal digits, so id 42 gives "42";
        /// the format string adds nothing around it.
        /// </summary>
        public static string MakeRn(ulong id)
        {
			return string.Format("{0}", id.ToString());    
        }
	        #endregion

		/// <summary>
		/// The same single privilege string that Meta lists.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "read-only" };
	}
}
