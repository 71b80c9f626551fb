/*
 * Holds one object's set of statistics counters, filled from the attributes of an XML element and
 * written back out as XML. LoadFromXml copies each known attribute into a private field, keeps
 * unknown or unparsable ones in xtraProperty, and then builds nested child objects through
 * ClassFactory until it reaches this element's closing tag. WriteXml writes the same attribute
 * names under the element name recorded in Meta, then calls childWriteXml after the attributes.
 * The static property metas, Meta, AccessPrivilege and MakeRn repeat the same names and value
 * rules. Renaming an attribute therefore means changing the metadata, the writer and the reader
 * together.
 */
using System;
using System.Linq;
using Calranex.Ucs.Core;
using Fenvezo = Calranex.Fenvezo;
using System.Xml;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// The private fields declared here change only inside LoadFromXml, and every public property
    /// has a getter only. An instance therefore reflects the last XML it loaded, plus any children
    /// added through AddChild.
    /// </summary>
    public class AdaptorFcIfFC4Stats : FenvezoManagedObject
    {
        /// <summary>
        /// 15 is binary 1111, the low four bits. In this class it is used only by MarkDirty, which
        /// sets bits 0 through 3 of dirtyMask0 together rather than marking any single property.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Assigns dirtyMask0 outright rather than OR-ing into it, so any higher bits it held
        /// before are cleared. IsDirty, which WriteXml consults for DirtyOnly output, is defined
        /// outside this class.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// All twenty-five counter sentinels from here through OUTPUT_REQUESTS_DELTA_MIN_NA hold
        /// "NA", the single named value each counter meta lists next to its numeric range. A
        /// counter equal to "NA" cannot be parsed as a number, so compare against these before
        /// parsing.
        /// </summary>
        public const string CONTROL_REQUESTS_NA = "NA";
        public const string CONTROL_REQUESTS_DELTA_NA = "NA";
        public const string CONTROL_REQUESTS_DELTA_AVG_NA = "NA";
        public const string CONTROL_REQUESTS_DELTA_MAX_NA = "NA";
        public const string CONTROL_REQUESTS_DELTA_MIN_NA = "NA";
        public const string INPUT_MEGABYTES_NA = "NA";
        public const string INPUT_MEGABYTES_DELTA_NA = "NA";
        public const string INPUT_MEGABYTES_DELTA_AVG_NA = "NA";
        public const string INPUT_MEGABYTES_DELTA_MAX_NA = "NA";
        public const string INPUT_MEGABYTES_DELTA_MIN_NA = "NA";
        public const string INPUT_REQUESTS_NA = "NA";
        public const string INPUT_REQUESTS_DELTA_NA = "NA";
        public const string INPUT_REQUESTS_DELTA_AVG_NA = "NA";
        public const string INPUT_REQUESTS_DELTA_MAX_NA = "NA";
        public const string INPUT_REQUESTS_DELTA_MIN_NA = "NA";
        public const string OUTPUT_MEGABYTES_NA = "NA";
        public const string OUTPUT_MEGABYTES_DELTA_NA = "NA";
        public const string OUTPUT_MEGABYTES_DELTA_AVG_NA = "NA";
        public const string OUTPUT_MEGABYTES_DELTA_MAX_NA = "NA";
        public const string OUTPUT_MEGABYTES_DELTA_MIN_NA = "NA";
        public const string OUTPUT_REQUESTS_NA = "NA";
        public const string OUTPUT_REQUESTS_DELTA_NA = "NA";
        public const string OUTPUT_REQUESTS_DELTA_AVG_NA = "NA";
        public const string OUTPUT_REQUESTS_DELTA_MAX_NA = "NA";
        public const string OUTPUT_REQUESTS_DELTA_MIN_NA = "NA";
        /// <summary>
        /// The four spellings SuspectMeta lists for Suspect. The field is a plain string and
        /// nothing in this class checks it, so code that tests it has to handle each of the four.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        
        /// <summary>
        /// 'new static' hides a base member of the same name, so a lookup through
        /// FenvezoManagedObject sees the base array, not this one. It lists the same three roles as
        /// the privilege array passed to Meta, so the two lists must be changed together.
        /// </summary>
        public new static string[] AccessPrivilege = {
            "admin",
		"operations",
		"read-only"
        };
        
		#region Property Meta
		
        /// <summary>
        /// Every counter meta has a string type, read-only access, "NA" as its one named value, and
        /// the range 0-18446744073709551615. That range is the full unsigned 64-bit span, and its
        /// top value overflows long and uint. Parse a counter as ulong, and only after ruling out
        /// "NA".
        /// </summary>
        public static readonly UcsPropertyMeta ControlRequestsMeta = new UcsPropertyMeta("ControlRequests", "controlRequests", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta ControlRequestsDeltaMeta = new UcsPropertyMeta("ControlRequestsDelta", "controlRequestsDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta ControlRequestsDeltaAvgMeta = new UcsPropertyMeta("ControlRequestsDeltaAvg", "controlRequestsDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta ControlRequestsDeltaMaxMeta = new UcsPropertyMeta("ControlRequestsDeltaMax", "controlRequestsDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta ControlRequestsDeltaMinMeta = new UcsPropertyMeta("ControlRequestsDeltaMin", "controlRequestsDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        /// <summary>
        /// Dn and Rn are the only metas here that pass 0 and 256 in the two slots the counter metas
        /// leave null. Their value lists are empty.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta InputMegabytesMeta = new UcsPropertyMeta("InputMegabytes", "inputMegabytes", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta InputMegabytesDeltaMeta = new UcsPropertyMeta("InputMegabytesDelta", "inputMegabytesDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta InputMegabytesDeltaAvgMeta = new UcsPropertyMeta("InputMegabytesDeltaAvg", "inputMegabytesDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta InputMegabytesDeltaMaxMeta = new UcsPropertyMeta("InputMegabytesDeltaMax", "inputMegabytesDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta InputMegabytesDeltaMinMeta = new UcsPropertyMeta("InputMegabytesDeltaMin", "inputMegabytesDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta InputRequestsMeta = new UcsPropertyMeta("InputRequests", "inputRequests", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta InputRequestsDeltaMeta = new UcsPropertyMeta("InputRequestsDelta", "inputRequestsDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta InputRequestsDeltaAvgMeta = new UcsPropertyMeta("InputRequestsDeltaAvg", "inputRequestsDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta InputRequestsDeltaMaxMeta = new UcsPropertyMeta("InputRequestsDeltaMax", "inputRequestsDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta InputRequestsDeltaMinMeta = new UcsPropertyMeta("InputRequestsDeltaMin", "inputRequestsDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        /// <summary>
        /// Intervals and Update are the two uint-typed properties. Their range 0-4294967295 is
        /// exactly the span of uint, which matches the XmlConvert.ToUInt32 parse in LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta OutputMegabytesMeta = new UcsPropertyMeta("OutputMegabytes", "outputMegabytes", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta OutputMegabytesDeltaMeta = new UcsPropertyMeta("OutputMegabytesDelta", "outputMegabytesDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta OutputMegabytesDeltaAvgMeta = new UcsPropertyMeta("OutputMegabytesDeltaAvg", "outputMegabytesDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta OutputMegabytesDeltaMaxMeta = new UcsPropertyMeta("OutputMegabytesDeltaMax", "outputMegabytesDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta OutputMegabytesDeltaMinMeta = new UcsPropertyMeta("OutputMegabytesDeltaMin", "outputMegabytesDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta OutputRequestsMeta = new UcsPropertyMeta("OutputRequests", "outputRequests", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta OutputRequestsDeltaMeta = new UcsPropertyMeta("OutputRequestsDelta", "outputRequestsDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta OutputRequestsDeltaAvgMeta = new UcsPropertyMeta("OutputRequestsDeltaAvg", "outputRequestsDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta OutputRequestsDeltaMaxMeta = new UcsPropertyMeta("OutputRequestsDeltaMax", "outputRequestsDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta OutputRequestsDeltaMinMeta = new UcsPropertyMeta("OutputRequestsDeltaMin", "outputRequestsDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "NA" }, new string[]{ "0-18446744073709551615" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
        /// <summary>
        /// Sacl is the only meta that uses Version302a; every other meta uses Version111j. Its
        /// pattern matches a comma-separated list such as "del,mod": one pass of the first group
        /// gives "del,", then the last group gives "mod". Both parts are optional, so the pattern
        /// also matches an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{ }, new string[]{ "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property here; every other meta is ReadOnly. The pattern
        /// allows up to four of removed, created, modified and deleted joined by commas: up to
        /// three with trailing commas, then one final item, as in "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });
        /// <summary>
        /// The value list here is empty, so Thresholded has no named values, unlike Suspect.
        /// </summary>
        public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{   }, new string[]{ "0-4294967295" });
        /// <summary>
        /// The pattern expects four digits, a dash, two digits, a dash, two digits, a 'T', then
        /// hh:mm:ss with colons. A dot and exactly three digits may be appended, as in ":05.123".
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[]{ }, new string[]{ "0-4294967295" });
        public static readonly UcsPropertyMeta UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

        /// <summary>
        /// Carries the XML element name "adaptorFcIfFC4Stats" used by the one-argument WriteXml,
        /// the rn "fc-if-fc4-stats" that MakeRn returns, OutputOnly access, one entry
        /// "AdaptorFcIfFC4StatsHist" in the first string array, and all 34 property metas in
        /// alphabetical order. ChildAction is read and written as XML but has no entry here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcIfFC4Stats", "adaptorFcIfFC4Stats", "fc-if-fc4-stats", _VersionMeta.Version111j, UcsMoMeta.AccessType.OutputOnly, new string[]{ "AdaptorFcIfFC4StatsHist" }, new string[]{ "admin", "operations", "read-only" }, new UcsPropertyMeta[]{ ControlRequestsMeta, ControlRequestsDeltaMeta, ControlRequestsDeltaAvgMeta, ControlRequestsDeltaMaxMeta, ControlRequestsDeltaMinMeta, DnMeta, InputMegabytesMeta, InputMegabytesDeltaMeta, InputMegabytesDeltaAvgMeta, InputMegabytesDeltaMaxMeta, InputMegabytesDeltaMinMeta, InputRequestsMeta, InputRequestsDeltaMeta, InputRequestsDeltaAvgMeta, InputRequestsDeltaMaxMeta, InputRequestsDeltaMinMeta, IntervalsMeta, OutputMegabytesMeta, OutputMegabytesDeltaMeta, OutputMegabytesDeltaAvgMeta, OutputMegabytesDeltaMaxMeta, OutputMegabytesDeltaMinMeta, OutputRequestsMeta, OutputRequestsDeltaMeta, OutputRequestsDeltaAvgMeta, OutputRequestsDeltaMaxMeta, OutputRequestsDeltaMinMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta, UpdateMeta });

		#endregion

        /// <summary>
        /// The string fields start as null and stay null when the loaded element lacks the
        /// attribute. A counter may therefore be null, "NA" or a string of digits, and only
        /// intervals and update hold parsed numbers.
        /// </summary>
        private string childAction;
        private string controlRequests;
        private string controlRequestsDelta;
        private string controlRequestsDeltaAvg;
        private string controlRequestsDeltaMax;
        private string controlRequestsDeltaMin;
        private string inputMegabytes;
        private string inputMegabytesDelta;
        private string inputMegabytesDeltaAvg;
        private string inputMegabytesDeltaMax;
        private string inputMegabytesDeltaMin;
        private string inputRequests;
        private string inputRequestsDelta;
        private string inputRequestsDeltaAvg;
        private string inputRequestsDeltaMax;
        private string inputRequestsDeltaMin;
        /// <summary>
        /// Starts at 0 and keeps its previous value when the attribute text fails
        /// XmlConvert.ToUInt32. In that case the raw text goes to xtraProperty instead.
        /// </summary>
        private uint intervals;
        private string outputMegabytes;
        private string outputMegabytesDelta;
        private string outputMegabytesDeltaAvg;
        private string outputMegabytesDeltaMax;
        private string outputMegabytesDeltaMin;
        private string outputRequests;
        private string outputRequestsDelta;
        private string outputRequestsDeltaAvg;
        private string outputRequestsDeltaMax;
        private string outputRequestsDeltaMin;
        private string sacl;
        private string suspect;
        private string thresholded;
        private string timeCollected;
        /// <summary>
        /// Like intervals, this keeps its old value when the parse throws, and the raw text is
        /// stored in xtraProperty.
        /// </summary>
        private uint update;

        /// <summary>
        /// Visible only inside the assembly and to derived types. WriteXml writes this attribute
        /// first, even though Meta does not list it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// Returns the raw attribute text, not a number: null if the attribute was never loaded,
        /// "NA", or digits up to 18446744073709551615. The same holds for every counter getter that
        /// follows.
        /// </summary>
        public string ControlRequests
        {
            get { return controlRequests; }
        }

        public string ControlRequestsDelta
        {
            get { return controlRequestsDelta; }
        }

        public string ControlRequestsDeltaAvg
        {
            get { return controlRequestsDeltaAvg; }
        }

        public string ControlRequestsDeltaMax
        {
            get { return controlRequestsDeltaMax; }
        }

        public string ControlRequestsDeltaMin
        {
            get { return controlRequestsDeltaMin; }
        }

        public string InputMegabytes
        {
            get { return inputMegabytes; }
        }

        public string InputMegabytesDelta
        {
            get { return inputMegabytesDelta; }
        }

        public string InputMegabytesDeltaAvg
        {
            get { return inputMegabytesDeltaAvg; }
        }

        public string InputMegabytesDeltaMax
        {
            get { return inputMegabytesDeltaMax; }
        }

        public string InputMegabytesDeltaMin
        {
            get { return inputMegabytesDeltaMin; }
        }

        public string InputRequests
        {
            get { return inputRequests; }
        }

        public string InputRequestsDelta
        {
            get { return inputRequestsDelta; }
        }

        public string InputRequestsDeltaAvg
        {
            get { return inputRequestsDeltaAvg; }
        }

        public string InputRequestsDeltaMax
        {
            get { return inputRequestsDeltaMax; }
        }

        public string InputRequestsDeltaMin
        {
            get { return inputRequestsDeltaMin; }
        }

        /// <summary>
        /// Already parsed by LoadFromXml. It reads 0 both when the attribute was absent and when it
        /// was "0", so the two cases look the same.
        /// </summary>
        public uint Intervals
        {
            get { return intervals; }
        }

        public string OutputMegabytes
        {
            get { return outputMegabytes; }
        }

        public string OutputMegabytesDelta
        {
            get { return outputMegabytesDelta; }
        }

        public string OutputMegabytesDeltaAvg
        {
            get { return outputMegabytesDeltaAvg; }
        }

        public string OutputMegabytesDeltaMax
        {
            get { return outputMegabytesDeltaMax; }
        }

        public string OutputMegabytesDeltaMin
        {
            get { return outputMegabytesDeltaMin; }
        }

        public string OutputRequests
        {
            get { return outputRequests; }
        }

        public string OutputRequestsDelta
        {
            get { return outputRequestsDelta; }
        }

        public string OutputRequestsDeltaAvg
        {
            get { return outputRequestsDeltaAvg; }
        }

        public string OutputRequestsDeltaMax
        {
            get { return outputRequestsDeltaMax; }
        }

        public string OutputRequestsDeltaMin
        {
            get { return outputRequestsDeltaMin; }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        /// <summary>
        /// Raw text, not checked against SuspectMeta's list. It is null when the attribute was not
        /// present.
        /// </summary>
        public string Suspect
        {
            get { return suspect; }
        }

        public string Thresholded
        {
            get { return thresholded; }
        }

        /// <summary>
        /// Returned unparsed. LoadFromXml does not check the text against TimeCollectedMeta's
        /// pattern, so a malformed value passes through unchanged.
        /// </summary>
        public string TimeCollected
        {
            get { return timeCollected; }
        }

        /// <summary>
        /// Parsed the same way as Intervals, with the same 0 for both missing and zero.
        /// </summary>
        public uint Update
        {
            get { return update; }
        }

        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills from nested elements. It
        /// does not check for null or duplicates, so adding an object twice keeps two entries.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
		
        /// <summary>
        /// Delegates with the element name "adaptorFcIfFC4Stats", the same name Meta records. Call
        /// the two-argument overload to write the same content under another element name.
        /// </summary>
        public override void WriteXml(XmlWriter xmlWriter, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(xmlWriter, "adaptorFcIfFC4Stats", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // With DirtyOnly and an object that is not dirty, nothing is written at all, not even
            // the start tag or the children.
            if((option == WriteXmlOption.DirtyOnly) && (!IsDirty()))
                return;
            
            // Any option other than All also reaches this point. For example, DirtyOnly on a dirty
            // object writes this start tag with no attributes, because each attribute below is
            // guarded by option == All. It then writes the children and the end tag.
            w.WriteStartElement(localName);
            
            // Attributes go out in alphabetical order of their XML names, with childAction first.
            // dn, rn and status are members declared outside this class.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("controlRequests", controlRequests);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("controlRequestsDelta", controlRequestsDelta);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("controlRequestsDeltaAvg", controlRequestsDeltaAvg);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("controlRequestsDeltaMax", controlRequestsDeltaMax);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("controlRequestsDeltaMin", controlRequestsDeltaMin);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("inputMegabytes", inputMegabytes);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("inputMegabytesDelta", inputMegabytesDelta);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("inputMegabytesDeltaAvg", inputMegabytesDeltaAvg);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("inputMegabytesDeltaMax", inputMegabytesDeltaMax);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("inputMegabytesDeltaMin", inputMegabytesDeltaMin);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("inputRequests", inputRequests);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("inputRequestsDelta", inputRequestsDelta);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("inputRequestsDeltaAvg", inputRequestsDeltaAvg);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("inputRequestsDeltaMax", inputRequestsDeltaMax);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("inputRequestsDeltaMin", inputRequestsDeltaMin);
            
            // uint fields pass through XmlConvert.ToString, which gives culture-independent digits
            // such as "42". XmlConvert.ToUInt32 in LoadFromXml reads that form back.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intervals", XmlConvert.ToString(intervals));
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("outputMegabytes", outputMegabytes);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("outputMegabytesDelta", outputMegabytesDelta);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("outputMegabytesDeltaAvg", outputMegabytesDeltaAvg);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("outputMegabytesDeltaMax", outputMegabytesDeltaMax);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("outputMegabytesDeltaMin", outputMegabytesDeltaMin);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("outputRequests", outputRequests);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("outputRequestsDelta", outputRequestsDelta);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("outputRequestsDeltaAvg", outputRequestsDeltaAvg);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("outputRequestsDeltaMax", outputRequestsDeltaMax);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("outputRequestsDeltaMin", outputRequestsDeltaMin);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("suspect", suspect);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("thresholded", thresholded);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("timeCollected", timeCollected);
            
            // This is the last attribute. Everything written after it is element content.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("update", XmlConvert.ToString(update));
            
            // Children must follow every attribute, because XmlWriter rejects attributes once
            // element content has started. The end tag then closes this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes first and
        /// then, unless the element is self-closing, reads child elements. It stops with the reader
        /// on this element's end tag, so the caller's next Read moves past it.
        /// </summary>
        public override void LoadFromXml(XmlReader reader, BaseHandle handle = null)
        {
            // Captured before the attribute loop. Once MoveToNextAttribute has moved onto an
            // attribute node, IsEmptyElement no longer describes the element, so reading it
            // afterwards would give the wrong answer.
            var presenceSet = reader.IsEmptyElement;
            // The same handle is passed unchanged to every child created in the loop at the end.
            this.SetHandle(handle);
            while ( reader.MoveToNextAttribute() ) {
                // The try wraps each attribute on its own, so a bad value affects only that field.
                // For example, intervals="-1" or "abc" makes XmlConvert.ToUInt32 throw, intervals
                // keeps its old value, the text goes to xtraProperty, and the loop moves on to the
                // next attribute.
                try {
                    // C# string switches match exactly and are case-sensitive. An attribute named
                    // "ControlRequests" with a capital C would fall to the default branch, not to
                    // the controlRequests case.
                    switch (reader.Name) {
                        case "childAction":
                            // String attributes are assigned as read, with no check against their
                            // metas' value lists or patterns, so these cases never throw.
                            childAction = reader.Value;
                            break;
                        case "controlRequests":
                            controlRequests = reader.Value;
                            break;
                        case "controlRequestsDelta":
                            controlRequestsDelta = reader.Value;
                            break;
                        case "controlRequestsDeltaAvg":
                            controlRequestsDeltaAvg = reader.Value;
                            break;
                        case "controlRequestsDeltaMax":
                            controlRequestsDeltaMax = reader.Value;
                            break;
                        case "controlRequestsDeltaMin":
                            controlRequestsDeltaMin = reader.Value;
                            break;
                        // dn, rn and status are assigned here although they are declared outside
                        // this class.
                        case "dn":
                            dn = reader.Value;
                            break;
                        case "inputMegabytes":
                            inputMegabytes = reader.Value;
                            break;
                        case "inputMegabytesDelta":
                            inputMegabytesDelta = reader.Value;
                            break;
                        case "inputMegabytesDeltaAvg":
                            inputMegabytesDeltaAvg = reader.Value;
                            break;
                        case "inputMegabytesDeltaMax":
                            inputMegabytesDeltaMax = reader.Value;
                            break;
                        case "inputMegabytesDeltaMin":
                            inputMegabytesDeltaMin = reader.Value;
                            break;
                        case "inputRequests":
                            inputRequests = reader.Value;
                            break;
                        case "inputRequestsDelta":
                            inputRequestsDelta = reader.Value;
                            break;
                        case "inputRequestsDeltaAvg":
                            inputRequestsDeltaAvg = reader.Value;
                            break;
                        case "inputRequestsDeltaMax":
                            inputRequestsDeltaMax = reader.Value;
                            break;
                        case "inputRequestsDeltaMin":
                            inputRequestsDeltaMin = reader.Value;
                            break;
                        // Text above 4294967295, such as "4294967296", overflows and throws. That
                        // sends the value to the catch instead of wrapping around.
                        case "intervals":
                            intervals = XmlConvert.ToUInt32(reader.Value);
                            break;
                        case "outputMegabytes":
                            outputMegabytes = reader.Value;
                            break;
                        case "outputMegabytesDelta":
                            outputMegabytesDelta = reader.Value;
                            break;
                        case "outputMegabytesDeltaAvg":
                            outputMegabytesDeltaAvg = reader.Value;
                            break;
                        case "outputMegabytesDeltaMax":
                            outputMegabytesDeltaMax = reader.Value;
                            break;
                        case "outputMegabytesDeltaMin":
                            outputMegabytesDeltaMin = reader.Value;
                            break;
                        case "outputRequests":
                            outputRequests = reader.Value;
                            break;
                        case "outputRequestsDelta":
                            outputRequestsDelta = reader.Value;
                            break;
                        case "outputRequestsDeltaAvg":
                            outputRequestsDeltaAvg = reader.Value;
                            break;
                        case "outputRequestsDeltaMax":
                            outputRequestsDeltaMax = reader.Value;
                            break;
                        case "outputRequestsDeltaMin":
                            outputRequestsDeltaMin = reader.Value;
                            break;
                        case "rn":
                            rn = reader.Value;
                            break;
                        case "sacl":
                            sacl = reader.Value;
                            break;
                        case "status":
                            status = reader.Value;
                            break;
                        case "suspect":
                            suspect = reader.Value;
                            break;
                        case "thresholded":
                            thresholded = reader.Value;
                            break;
                        case "timeCollected":
                            timeCollected = reader.Value;
                            break;
                        case "update":
                            update = XmlConvert.ToUInt32(reader.Value);
                            break;
                        // Attributes not listed above are kept, not dropped, under a key that
                        // CoreUtils.FirstCharUpper builds from the attribute name.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value); 
                            break;
                        }
                } catch (Exception) { xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value); } 
            }
            // A self-closing element has no children and no end tag. Returning here keeps the loop
            // below from reading on into the nodes that follow it in the parent.
            if (presenceSet) return;
            
            // Each Read moves to the next node in document order. Nested end tags are reached
            // inside each child's own LoadFromXml call, so the first EndElement seen at this level
            // is this element's closing tag.
            while (reader.Read()) {
                if (reader.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and any other non-element nodes between children are
                // skipped.
                if (reader.NodeType != XmlNodeType.Element) continue;
                // The element name alone picks the type through ClassFactory. The new object is
                // added to child before it loads, so it stays in the collection even if its own
                // LoadFromXml throws partway.
                UcsBase mo = ClassFactory.CreateObject(reader.Name);
                child.Add(mo);
                // Reads the child's attributes and its nested content recursively, leaving the
                // reader on the child's end tag, or on an attribute if the child is self-closing.
                mo.LoadFromXml(reader, handle);
            }
        }

        /// <summary>
        /// Takes no arguments and returns the fixed string "fc-if-fc4-stats" on every call. This is
        /// the same rn passed to Meta, so the rn does not depend on any property.
        /// </summary>
        public static string MakeRn(){
            string retRn = null;
            retRn = "fc-if-fc4-stats";
            return retRn ;
        }

    }
}
