/*
 * Holds one read-only snapshot of frame counters (dumped, error, received and transmitted) plus
 * related status attributes, and moves it to and from XML. The static UcsPropertyMeta fields and
 * the Meta object describe each attribute's XML name, type, access and allowed values; the private
 * fields hold the actual values. LoadFromXml fills the fields from the element's attributes and
 * builds nested children through ClassFactory. WriteXml writes them back as attributes, then the
 * children. Nothing in the class changes a value except LoadFromXml, so the getters only reflect
 * the last parse.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo {
    /// <summary>
    /// A managed object whose only state is the attribute set parsed in LoadFromXml; it has no
    /// setters, and AddChild is the only other way its contents change.
    /// </summary>
    public class AdaptorFcIfFrameStats : FenvezoManagedObject {
    #region Constants

        /// <summary>
        /// Every *_NA constant is the same "NA" string, the one non-numeric value each counter's
        /// meta lists as allowed, so a counter is either "NA" or a decimal integer.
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
        public const string RX_FRAMES_NA = "NA";
        public const string RX_FRAMES_DELTA_NA = "NA";
        public const string RX_FRAMES_DELTA_AVG_NA = "NA";
        public const string RX_FRAMES_DELTA_MAX_NA = "NA";
        public const string RX_FRAMES_DELTA_MIN_NA = "NA";
        /// <summary>
        /// The four suspect values listed as allowed in SuspectMeta; both true/false and yes/no
        /// spellings are accepted, so a caller testing the flag must check both pairs.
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

        #endregion //Constants
        
        #region Constructors

        /// <summary>
        /// Does nothing, so the string fields stay null and Intervals and Update stay 0 until
        /// LoadFromXml runs.
        /// </summary>
        public AdaptorFcIfFrameStats() {
        }

        #endregion //Constructors

        #region MO Properties
        
        /// <summary>
        /// Each meta pairs the C# property name with the XML attribute name, type, version and
        /// access; the two trailing arrays are the allowed literal values and the numeric range
        /// text, which for Dn is empty and the full uint range.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// childAction has no meta entry and is absent from Meta's property list, yet LoadFromXml
        /// reads it and WriteXml writes it like any other attribute.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Counters are typed as strings because a value may be "NA" or any integer up to
        /// 18446744073709551615 (2^64 − 1), which neither a uint nor a long can hold in every case.
        /// </summary>
        public static readonly UcsPropertyMeta DumpedFramesMeta = new UcsPropertyMeta("DumpedFrames", "dumpedFrames", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string dumpedFrames;
        public static readonly UcsPropertyMeta DumpedFramesDeltaMeta = new UcsPropertyMeta("DumpedFramesDelta", "dumpedFramesDelta", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string dumpedFramesDelta;
        public static readonly UcsPropertyMeta DumpedFramesDeltaAvgMeta = new UcsPropertyMeta("DumpedFramesDeltaAvg", "dumpedFramesDeltaAvg", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string dumpedFramesDeltaAvg;
        public static readonly UcsPropertyMeta DumpedFramesDeltaMaxMeta = new UcsPropertyMeta("DumpedFramesDeltaMax", "dumpedFramesDeltaMax", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string dumpedFramesDeltaMax;
        public static readonly UcsPropertyMeta DumpedFramesDeltaMinMeta = new UcsPropertyMeta("DumpedFramesDeltaMin", "dumpedFramesDeltaMin", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string dumpedFramesDeltaMin;
        public static readonly UcsPropertyMeta ErrorFramesMeta = new UcsPropertyMeta("ErrorFrames", "errorFrames", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string errorFrames;
        public static readonly UcsPropertyMeta ErrorFramesDeltaMeta = new UcsPropertyMeta("ErrorFramesDelta", "errorFramesDelta", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string errorFramesDelta;
        public static readonly UcsPropertyMeta ErrorFramesDeltaAvgMeta = new UcsPropertyMeta("ErrorFramesDeltaAvg", "errorFramesDeltaAvg", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string errorFramesDeltaAvg;
        public static readonly UcsPropertyMeta ErrorFramesDeltaMaxMeta = new UcsPropertyMeta("ErrorFramesDeltaMax", "errorFramesDeltaMax", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string errorFramesDeltaMax;
        public static readonly UcsPropertyMeta ErrorFramesDeltaMinMeta = new UcsPropertyMeta("ErrorFramesDeltaMin", "errorFramesDeltaMin", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string errorFramesDeltaMin;
        /// <summary>
        /// Unlike the counters, Intervals is a plain uint with no "NA" option, so a non-numeric
        /// value fails parsing in LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        private uint intervals;
        /// <summary>
        /// No backing field for rn is declared in this class; the rn read and written by the XML
        /// methods is an inherited member, like dn and status.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta RxFramesMeta = new UcsPropertyMeta("RxFrames", "rxFrames", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string rxFrames;
        public static readonly UcsPropertyMeta RxFramesDeltaMeta = new UcsPropertyMeta("RxFramesDelta", "rxFramesDelta", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string rxFramesDelta;
        public static readonly UcsPropertyMeta RxFramesDeltaAvgMeta = new UcsPropertyMeta("RxFramesDeltaAvg", "rxFramesDeltaAvg", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string rxFramesDeltaAvg;
        public static readonly UcsPropertyMeta RxFramesDeltaMaxMeta = new UcsPropertyMeta("RxFramesDeltaMax", "rxFramesDeltaMax", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string rxFramesDeltaMax;
        public static readonly UcsPropertyMeta RxFramesDeltaMinMeta = new UcsPropertyMeta("RxFramesDeltaMin", "rxFramesDeltaMin", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string rxFramesDeltaMin;
        /// <summary>
        /// The pattern accepts up to five comma-separated keywords from the set, with no trailing
        /// comma on the last; for example "del,mod" or "none" match, while
        /// "del,del,del,del,del,del" does not.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        private string sacl;
        /// <summary>
        /// Status is the only property whose meta grants ReadWrite access, and its pattern allows
        /// up to four comma-separated keywords; like rn it has no field declared here.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The allowed-value array points at the SUSPECT_* constants, so renaming or changing one
        /// of them changes what this meta accepts.
        /// </summary>
        public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUSPECT_FALSE, SUSPECT_NO, SUSPECT_TRUE, SUSPECT_YES}, new string[] { "0-4294967295" } );
        private string suspect;
        public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        private string thresholded;
        /// <summary>
        /// The pattern expects four digits, dash, two digits, dash, two digits, 'T', then hh:mm:ss
        /// with an optional dot and three digits; the field itself is kept as raw text, not parsed
        /// as a date.
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        private string timeCollected;
        public static readonly UcsPropertyMeta TxFramesMeta = new UcsPropertyMeta("TxFrames", "txFrames", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string txFrames;
        public static readonly UcsPropertyMeta TxFramesDeltaMeta = new UcsPropertyMeta("TxFramesDelta", "txFramesDelta", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string txFramesDelta;
        public static readonly UcsPropertyMeta TxFramesDeltaAvgMeta = new UcsPropertyMeta("TxFramesDeltaAvg", "txFramesDeltaAvg", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string txFramesDeltaAvg;
        public static readonly UcsPropertyMeta TxFramesDeltaMaxMeta = new UcsPropertyMeta("TxFramesDeltaMax", "txFramesDeltaMax", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string txFramesDeltaMax;
        public static readonly UcsPropertyMeta TxFramesDeltaMinMeta = new UcsPropertyMeta("TxFramesDeltaMin", "txFramesDeltaMin", typeof(System.String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "NA"}, new string[] { "0-18446744073709551615" } );
        private string txFramesDeltaMin;
        /// <summary>
        /// Update is a uint parsed with XmlConvert.ToUInt32, so it shares the failure handling of
        /// Intervals in LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        private uint update;

        #endregion //MO Properties

        #region MO Meta Definition
        
        /// <summary>
        /// Ties the class to XML element "adaptorFcIfFrameStats" and rn "fc-if-frame-stats" (the
        /// same text MakeRn returns), lists AdaptorFcIfFrameStatsHist as the child type and holds
        /// 29 property metas, one per attribute except childAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcIfFrameStats", "adaptorFcIfFrameStats", "fc-if-frame-stats", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadWrite, new string[] { "AdaptorFcIfFrameStatsHist" }, new string[] { "admin", "operations" ,"read-only"},
             new UcsPropertyMeta[] {
                    DnMeta,
                    DumpedFramesMeta,
                    DumpedFramesDeltaMeta,
                    DumpedFramesDeltaAvgMeta,
                    DumpedFramesDeltaMaxMeta,
                    DumpedFramesDeltaMinMeta,
                    ErrorFramesMeta,
                    ErrorFramesDeltaMeta,
                    ErrorFramesDeltaAvgMeta,
                    ErrorFramesDeltaMaxMeta,
                    ErrorFramesDeltaMinMeta,
                    IntervalsMeta,
                    RnMeta,
                    RxFramesMeta,
                    RxFramesDeltaMeta,
                    RxFramesDeltaAvgMeta,
                    RxFramesDeltaMaxMeta,
                    RxFramesDeltaMinMeta,
                    SaclMeta,
                    StatusMeta,
                    SuspectMeta,
                    ThresholdedMeta,
                    TimeCollectedMeta,
                    TxFramesMeta,
                    TxFramesDeltaMeta,
                    TxFramesDeltaAvgMeta,
                    TxFramesDeltaMaxMeta,
                    TxFramesDeltaMinMeta,
                    UpdateMeta,
                });

        #endregion //MO Meta Definition

        /// <summary>
        /// Repeats the privilege list given in Meta as a separate public static array; editing one
        /// does not update the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "operations" ,"read-only"};
        /// <summary>
        /// Overwrites dirtyMask0 with the full mask rather than OR-ing in bits, so after this call
        /// the object reports dirty and WriteXml with the Dirty option will emit its element.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// 0x0F sets the low four bits (binary 1111); MarkDirty is the only place it is used here.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;

        #region Child Write

        /// <summary>
        /// The argument is cast to UcsBase, so passing a ManagedObject that is not a UcsBase throws
        /// InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            child.Add((UcsBase)mo);
        }

        #endregion //Child Write
        #region XML parsing and writing

        /// <summary>
        /// Uses "adaptorFcIfFrameStats" as the element name, matching the XML name in Meta and the
        /// name ClassFactory is handed when this element is parsed.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "adaptorFcIfFrameStats", option);
        }
        /// <summary>
        /// Writing with the Dirty option and a clean object emits nothing at all, including no
        /// children; with Dirty on a dirty object the element is written with no attributes, since
        /// every attribute below is guarded by option == All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
                return;
            // The start element must be opened before any attribute call, because XmlWriter
            // attaches attributes to the most recently opened element.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Each attribute sits in its own All check; the attribute order here follows the
                // meta order, with childAction placed first.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dumpedFrames", dumpedFrames);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dumpedFramesDelta", dumpedFramesDelta);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dumpedFramesDeltaAvg", dumpedFramesDeltaAvg);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dumpedFramesDeltaMax", dumpedFramesDeltaMax);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dumpedFramesDeltaMin", dumpedFramesDeltaMin);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorFrames", errorFrames);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorFramesDelta", errorFramesDelta);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorFramesDeltaAvg", errorFramesDeltaAvg);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorFramesDeltaMax", errorFramesDeltaMax);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorFramesDeltaMin", errorFramesDeltaMin);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString writes the uint in culture-invariant decimal, so the value
                // reads back unchanged through XmlConvert.ToUInt32 in LoadFromXml.
                w.WriteAttributeString("intervals", XmlConvert.ToString(intervals));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxFrames", rxFrames);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxFramesDelta", rxFramesDelta);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxFramesDeltaAvg", rxFramesDeltaAvg);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxFramesDeltaMax", rxFramesDeltaMax);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxFramesDeltaMin", rxFramesDeltaMin);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suspect", suspect);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("thresholded", thresholded);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("timeCollected", timeCollected);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txFrames", txFrames);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txFramesDelta", txFramesDelta);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txFramesDeltaAvg", txFramesDeltaAvg);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txFramesDeltaMax", txFramesDeltaMax);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txFramesDeltaMin", txFramesDeltaMin);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("update", XmlConvert.ToString(update));
            }
            // Children are written after every attribute because XmlWriter cannot add attributes
            // once element content has started; the same option is passed down so children follow
            // the same dirty rule.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element; it consumes the element's
        /// attributes and, unless the element is empty, everything up to and including its end
        /// element.
        /// </summary>
        public override void LoadFromXml(XmlReader r,BaseHandle handle = null) {
            // Captured before walking attributes because MoveToNextAttribute moves the reader onto
            // attribute nodes, where IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored first and the same handle is passed to every child, so the
            // whole parsed subtree shares it.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // The try guards each attribute separately, so one bad value does not stop the
                // rest from loading.
                try {
                    string name = r.Name;
                    switch (name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dumpedFrames":
                            this.dumpedFrames = r.Value;
                            break;
                        case "dumpedFramesDelta":
                            this.dumpedFramesDelta = r.Value;
                            break;
                        case "dumpedFramesDeltaAvg":
                            this.dumpedFramesDeltaAvg = r.Value;
                            break;
                        case "dumpedFramesDeltaMax":
                            this.dumpedFramesDeltaMax = r.Value;
                            break;
                        case "dumpedFramesDeltaMin":
                            this.dumpedFramesDeltaMin = r.Value;
                            break;
                        case "errorFrames":
                            this.errorFrames = r.Value;
                            break;
                        case "errorFramesDelta":
                            this.errorFramesDelta = r.Value;
                            break;
                        case "errorFramesDeltaAvg":
                            this.errorFramesDeltaAvg = r.Value;
                            break;
                        case "errorFramesDeltaMax":
                            this.errorFramesDeltaMax = r.Value;
                            break;
                        case "errorFramesDeltaMin":
                            this.errorFramesDeltaMin = r.Value;
                            break;
                        case "intervals":
                            // "42" becomes 42; a value such as "NA", "-1" or "4294967296" throws,
                            // and the catch below stores the raw text in xtraProperty while
                            // intervals keeps its earlier value.
                            this.intervals = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "rxFrames":
                            this.rxFrames = r.Value;
                            break;
                        case "rxFramesDelta":
                            this.rxFramesDelta = r.Value;
                            break;
                        case "rxFramesDeltaAvg":
                            this.rxFramesDeltaAvg = r.Value;
                            break;
                        case "rxFramesDeltaMax":
                            this.rxFramesDeltaMax = r.Value;
                            break;
                        case "rxFramesDeltaMin":
                            this.rxFramesDeltaMin = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "suspect":
                            this.suspect = r.Value;
                            break;
                        case "thresholded":
                            this.thresholded = r.Value;
                            break;
                        case "timeCollected":
                            this.timeCollected = r.Value;
                            break;
                        case "txFrames":
                            this.txFrames = r.Value;
                            break;
                        case "txFramesDelta":
                            this.txFramesDelta = r.Value;
                            break;
                        case "txFramesDeltaAvg":
                            this.txFramesDeltaAvg = r.Value;
                            break;
                        case "txFramesDeltaMax":
                            this.txFramesDeltaMax = r.Value;
                            break;
                        case "txFramesDeltaMin":
                            this.txFramesDeltaMin = r.Value;
                            break;
                        case "update":
                            // Same failure path as intervals: an unparsable or out-of-range value
                            // leaves update unchanged and goes to xtraProperty instead.
                            this.update = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Attributes with no matching case are not lost; they are kept in
                            // xtraProperty keyed by the name with its first character upper-cased,
                            // the same key form the catch uses.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    } catch (Exception) {
                        // The catch repeats the default branch, so a failed conversion is kept
                        // exactly like an unknown attribute; an exception thrown by this Add
                        // itself is not caught here.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // parent's following nodes.
            if (isEmpty) return;
            // Nodes other than elements and end elements, such as text or comments, are skipped by
            // this loop.
            while (r.Read()) {
                // Returns at the first end element seen; this is this element's own end tag
                // because each child's LoadFromXml consumes its subtree through its own end
                // element first.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the concrete type, and the child is added to the
                    // list before it loads, so it is present even if its own parsing throws
                    // partway.
                    UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBaseChild);
                    ucsBaseChild.LoadFromXml(r, handle);
                }
            }
        }

        #endregion //XML parsing and writing

        #region MO meta
        /// <summary>
        /// Returns the fixed rn "fc-if-frame-stats"; it takes no arguments because no naming
        /// property feeds into the rn.
        /// </summary>
        public static string MakeRn() {
            string retVal = "fc-if-frame-stats";
            return retVal;
        }

        #endregion //MO meta

      #region Properties

        /// <summary>
        /// Only ChildAction is protected internal; the other getters are public.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Counter getters return the raw text, which may be "NA" or null when the attribute was
        /// absent, so callers must handle both before parsing a number.
        /// </summary>
        public string DumpedFrames { get { return dumpedFrames; } }
        public string DumpedFramesDelta { get { return dumpedFramesDelta; } }
        public string DumpedFramesDeltaAvg { get { return dumpedFramesDeltaAvg; } }
        public string DumpedFramesDeltaMax { get { return dumpedFramesDeltaMax; } }
        public string DumpedFramesDeltaMin { get { return dumpedFramesDeltaMin; } }
        public string ErrorFrames { get { return errorFrames; } }
        public string ErrorFramesDelta { get { return errorFramesDelta; } }
        public string ErrorFramesDeltaAvg { get { return errorFramesDeltaAvg; } }
        public string ErrorFramesDeltaMax { get { return errorFramesDeltaMax; } }
        public string ErrorFramesDeltaMin { get { return errorFramesDeltaMin; } }
        /// <summary>
        /// Returns 0 both when the attribute was "0" and when it was missing or failed to parse, so
        /// these cases cannot be told apart here.
        /// </summary>
        public uint Intervals { get { return intervals; } }
        public string RxFrames { get { return rxFrames; } }
        public string RxFramesDelta { get { return rxFramesDelta; } }
        public string RxFramesDeltaAvg { get { return rxFramesDeltaAvg; } }
        public string RxFramesDeltaMax { get { return rxFramesDeltaMax; } }
        public string RxFramesDeltaMin { get { return rxFramesDeltaMin; } }
        /// <summary>
        /// Returns the comma-separated keyword text as received, without splitting it or checking
        /// it against SaclMeta's pattern.
        /// </summary>
        public string Sacl { get { return sacl; } }
        /// <summary>
        /// Any of "true", "yes", "false" or "no" may come back, or null if the attribute was
        /// absent.
        /// </summary>
        public string Suspect { get { return suspect; } }
        public string Thresholded { get { return thresholded; } }
        /// <summary>
        /// The raw timestamp text; nothing here checks it against TimeCollectedMeta's pattern or
        /// converts it to a DateTime.
        /// </summary>
        public string TimeCollected { get { return timeCollected; } }
        public string TxFrames { get { return txFrames; } }
        public string TxFramesDelta { get { return txFramesDelta; } }
        public string TxFramesDeltaAvg { get { return txFramesDeltaAvg; } }
        public string TxFramesDeltaMax { get { return txFramesDeltaMax; } }
        public string TxFramesDeltaMin { get { return txFramesDeltaMin; } }
        /// <summary>
        /// Like Intervals, 0 is also what a missing or unparsable update attribute leaves behind.
        /// </summary>
        public uint Update { get { return update; } }

        #endregion //Properties
    }
}
