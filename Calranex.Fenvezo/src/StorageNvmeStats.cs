using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    ///<summary>
    ///A class that represents the current collection of statistics for a NVMe SSD drive.
    ///
    ///This class is auto-generated and should not be modified.
    ///</summary>
    public class StorageNvmeStats : FenvezoManagedObject
    {

        /// <summary>Constant for Suspect, false</summary>
        public const string SUSPECT_FALSE = "false";
        /// <summary>Constant for Suspect, no</summary>
        public const string SUSPECT_NO = "no";
        /// <summary>Constant for Suspect, true</summary>
        public const string SUSPECT_TRUE = "true";
        /// <summary>Constant for Suspect, yes</summary>
        public const string SUSPECT_YES = "yes";
        /// <summary>Constant for Temperature, not-applicable</summary>
        public const string TEMPERATURE_NOT_APPLICABLE = "not-applicable";
        /// <summary>Constant for TemperatureAvg, not-applicable</summary>
        public const string TEMPERATURE_AVG_NOT_APPLICABLE = "not-applicable";
        /// <summary>Constant for TemperatureMax, not-applicable</summary>
        public const string TEMPERATURE_MAX_NOT_APPLICABLE = "not-applicable";
        /// <summary>Constant for TemperatureMin, not-applicable</summary>
        public const string TEMPERATURE_MIN_NOT_APPLICABLE = "not-applicable";
    
        /// <summary>
        /// This class has no dirty bits of its own, only the base-class flags. None of its
        /// statistics can be set by a caller, so there is nothing else to track.
        /// </summary>
        private const uint FLD_MASK0 = 0
            | FenvezoManagedObject.FLD_MASK0_DN
            | FenvezoManagedObject.FLD_MASK0_RN
            | FenvezoManagedObject.FLD_MASK0_STATUS
            | FenvezoManagedObject.FLD_MASK0_XTRAPROPERTY
    ;
    
        /// <summary>UCS MO dnMeta property metadata</summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            /* clrName */ "Dn",
            /* ucsName */ "dn",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ 0,
            /* max */ 256,
            /* regex */ null,
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO driveLifeUsedPercentageMeta property metadata</summary>
        public static readonly UcsPropertyMeta DriveLifeUsedPercentageMeta = new UcsPropertyMeta(
            /* clrName */ "DriveLifeUsedPercentage",
            /* ucsName */ "driveLifeUsedPercentage",
            /* type */ typeof(uint),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ null,
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO driveLifeUsedPercentageAvgMeta property metadata</summary>
        public static readonly UcsPropertyMeta DriveLifeUsedPercentageAvgMeta = new UcsPropertyMeta(
            /* clrName */ "DriveLifeUsedPercentageAvg",
            /* ucsName */ "driveLifeUsedPercentageAvg",
            /* type */ typeof(uint),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ null,
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO driveLifeUsedPercentageMaxMeta property metadata</summary>
        public static readonly UcsPropertyMeta DriveLifeUsedPercentageMaxMeta = new UcsPropertyMeta(
            /* clrName */ "DriveLifeUsedPercentageMax",
            /* ucsName */ "driveLifeUsedPercentageMax",
            /* type */ typeof(uint),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ null,
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO driveLifeUsedPercentageMinMeta property metadata</summary>
        public static readonly UcsPropertyMeta DriveLifeUsedPercentageMinMeta = new UcsPropertyMeta(
            /* clrName */ "DriveLifeUsedPercentageMin",
            /* ucsName */ "driveLifeUsedPercentageMin",
            /* type */ typeof(uint),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ null,
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO intervalsMeta property metadata</summary>
        public static readonly UcsPropertyMeta IntervalsMeta = new UcsPropertyMeta(
            /* clrName */ "Intervals",
            /* ucsName */ "intervals",
            /* type */ typeof(uint),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ null,
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO rnMeta property metadata</summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            /* clrName */ "Rn",
            /* ucsName */ "rn",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ 0,
            /* max */ 256,
            /* regex */ null,
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO saclMeta property metadata</summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            /* clrName */ "Sacl",
            /* ucsName */ "sacl",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO statusMeta property metadata</summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            /* clrName */ "Status",
            /* ucsName */ "status",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Rw,
            /* min */ null,
            /* max */ null,
            /* regex */ "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO suspectMeta property metadata</summary>
        public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta(
            /* clrName */ "Suspect",
            /* ucsName */ "suspect",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ null,
            /* valueList */ new string[]{ SUSPECT_FALSE, SUSPECT_NO, SUSPECT_TRUE, SUSPECT_YES},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO temperatureMeta property metadata</summary>
        public static readonly UcsPropertyMeta TemperatureMeta = new UcsPropertyMeta(
            /* clrName */ "Temperature",
            /* ucsName */ "temperature",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
            /* valueList */ new string[]{ TEMPERATURE_NOT_APPLICABLE},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO temperatureAvgMeta property metadata</summary>
        public static readonly UcsPropertyMeta TemperatureAvgMeta = new UcsPropertyMeta(
            /* clrName */ "TemperatureAvg",
            /* ucsName */ "temperatureAvg",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
            /* valueList */ new string[]{ TEMPERATURE_AVG_NOT_APPLICABLE},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO temperatureMaxMeta property metadata</summary>
        public static readonly UcsPropertyMeta TemperatureMaxMeta = new UcsPropertyMeta(
            /* clrName */ "TemperatureMax",
            /* ucsName */ "temperatureMax",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
            /* valueList */ new string[]{ TEMPERATURE_MAX_NOT_APPLICABLE},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO temperatureMinMeta property metadata</summary>
        public static readonly UcsPropertyMeta TemperatureMinMeta = new UcsPropertyMeta(
            /* clrName */ "TemperatureMin",
            /* ucsName */ "temperatureMin",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
            /* valueList */ new string[]{ TEMPERATURE_MIN_NOT_APPLICABLE},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO thresholdedMeta property metadata</summary>
        public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta(
            /* clrName */ "Thresholded",
            /* ucsName */ "thresholded",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ null,
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO timeCollectedMeta property metadata</summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta(
            /* clrName */ "TimeCollected",
            /* ucsName */ "timeCollected",
            /* type */ typeof(string),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}",
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
    
        /// <summary>UCS MO updateMeta property metadata</summary>
        public static readonly UcsPropertyMeta UpdateMeta = new UcsPropertyMeta(
            /* clrName */ "Update",
            /* ucsName */ "update",
            /* type */ typeof(uint),
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsPropertyMeta.AccessType.Na,
            /* min */ null,
            /* max */ null,
            /* regex */ null,
            /* valueList */ new string[]{},
            /* patternList */ new string[]{
                @"0-4294967295"
            }
        );
        
        /// <summary>UCS MO Meta class</summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
            /* clrClass */ "StorageNvmeStats",
            /* ucsName */ "storageNvmeStats",
            /* fxmName */ "nvme-stats",
            /* version */ _VersionMeta.Version312b,
            /* access */ UcsMoMeta.AccessType.Collection,
            /* parentNames */ new string[]{
                "StorageNvmeStatsHist",
            },
            /* priv */ new string[]{
                "admin",
                "operations",
                "read-only",
            },
            /* properties */ new UcsPropertyMeta[]{
                DnMeta,
                DriveLifeUsedPercentageMeta,
                DriveLifeUsedPercentageAvgMeta,
                DriveLifeUsedPercentageMaxMeta,
                DriveLifeUsedPercentageMinMeta,
                IntervalsMeta,
                RnMeta,
                SaclMeta,
                StatusMeta,
                SuspectMeta,
                TemperatureMeta,
                TemperatureAvgMeta,
                TemperatureMaxMeta,
                TemperatureMinMeta,
                ThresholdedMeta,
                TimeCollectedMeta,
                UpdateMeta
            }
        );
    
        /// <summary>
        /// This field is held as uint, so a value that cannot be read as a non-negative 32-bit
        /// integer never reaches it; LoadFromXml routes such text elsewhere.
        /// </summary>
        private uint driveLifeUsedPercentage;
        private uint driveLifeUsedPercentageAvg;
        private uint driveLifeUsedPercentageMax;
        private uint driveLifeUsedPercentageMin;
        private uint intervals;
        private string sacl;
        /// <summary>
        /// Meta lists "false", "no", "true" and "yes" as values. The field keeps the text as
        /// received, so callers must handle all four spellings.
        /// </summary>
        private string suspect;
        /// <summary>
        /// Temperatures are kept as strings because "not-applicable" is a permitted value alongside
        /// numbers. The Meta pattern accepts text such as "-12.5"; the fraction after the point is
        /// optional and at most 10 digits long.
        /// </summary>
        private string temperature;
        private string temperatureAvg;
        private string temperatureMax;
        private string temperatureMin;
        private string thresholded;
        /// <summary>
        /// Meta expects the form yyyy-MM-ddTHH:mm:ss, optionally followed by three digits of
        /// milliseconds. The value is kept as text and is not parsed.
        /// </summary>
        private string timeCollected;
        private uint update;
        private string childAction;
    
        /// <summary>
        ///The privileges required to access objects of type StorageNvmeStats
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
          "admin",
          "operations",
          "read-only"
        };
    
        public override void MarkDirty()
        {
            // This sets only base-class flags. Every attribute in WriteXml is written solely for
            // All, so a Dirty write of a dirty object emits the element and its children but no
            // attributes.
            dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        ///The ChildAction property.
        /// <para>
        ///This is an internal Calranex UCS Manager system property. Use of this property in
        ///client applications is not supported and may result in unpredictable behavior.
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
    
        /// <summary>
        ///The DriveLifeUsedPercentage property.
        /// <para>
        ///Device life used percentage
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public uint DriveLifeUsedPercentage
        {
            get
            {
                return this.driveLifeUsedPercentage;
            }
        }
    
        /// <summary>
        ///The DriveLifeUsedPercentageAvg property.
        /// <para>
        ///average
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public uint DriveLifeUsedPercentageAvg
        {
            get
            {
                return this.driveLifeUsedPercentageAvg;
            }
        }
    
        /// <summary>
        ///The DriveLifeUsedPercentageMax property.
        /// <para>
        ///maximum
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public uint DriveLifeUsedPercentageMax
        {
            get
            {
                return this.driveLifeUsedPercentageMax;
            }
        }
    
        /// <summary>
        ///The DriveLifeUsedPercentageMin property.
        /// <para>
        ///minimum
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public uint DriveLifeUsedPercentageMin
        {
            get
            {
                return this.driveLifeUsedPercentageMin;
            }
        }
    
        /// <summary>
        ///The Intervals property.
        /// <para>
        ///The number of intervals or sampling instances over which the statistics are aggregated
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public uint Intervals
        {
            get
            {
                return this.intervals;
            }
        }
    
        /// <summary>
        ///The Sacl property.
        /// <para>
        ///<para>A system property providing access control information.</para>
        ///One or more of the following bitmask values are possible:
        ///<list type="bullet">
        ///      <item><description>none: none</description></item>
        ///      <item><description>del: delete</description></item>
        ///      <item><description>mod: modify</description></item>
        ///      <item><description>addchild: add child</description></item>
        ///      <item><description>cascade: cascade</description></item>
        ///</list>
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
    
        /// <summary>
        ///The Suspect property.
        /// <para>
        ///Indicates if the SSD is suspect
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string Suspect
        {
            get
            {
                return this.suspect;
            }
        }
    
        /// <summary>
        ///The Temperature property.
        /// <para>
        ///Temperature in degree celcius
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string Temperature
        {
            get
            {
                return this.temperature;
            }
        }
    
        /// <summary>
        ///The TemperatureAvg property.
        /// <para>
        ///average - Temperature in degree celcius
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string TemperatureAvg
        {
            get
            {
                return this.temperatureAvg;
            }
        }
    
        /// <summary>
        ///The TemperatureMax property.
        /// <para>
        ///maximum - Temperature in degree celcius
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string TemperatureMax
        {
            get
            {
                return this.temperatureMax;
            }
        }
    
        /// <summary>
        ///The TemperatureMin property.
        /// <para>
        ///minimum - Temperature in degree celcius
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string TemperatureMin
        {
            get
            {
                return this.temperatureMin;
            }
        }
    
        /// <summary>
        ///The Thresholded property.
        /// <para>
        ///This is a bitfield that indicates the statistics that have exceeded their threshold
        ///and is of interest to Calranex TAC for troubleshooting purposes. Please contact Calranex
        ///TAC if
        ///there is a need to change the value of this property.
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string Thresholded
        {
            get
            {
                return this.thresholded;
            }
        }
    
        /// <summary>
        ///The TimeCollected property.
        /// <para>
        ///The time when the statistics were collected
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string TimeCollected
        {
            get
            {
                return this.timeCollected;
            }
        }
    
        /// <summary>
        ///The Update property.
        /// <para>
        ///Number of statistics captures over the period
        /// </para>
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public uint Update
        {
            get
            {
                return this.update;
            }
        }
    
        /// <summary>
        ///Adds a child MO
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        
        /// <summary>
        /// Method writes the Mo XML.<br />
        /// This method will only get invoked from WriteContentXml() by the framework and should not be invoked by client
        /// </summary>
        /// <param name="w">XmlWrite object where XML is being appended</param>
        /// <param name="option">Write Xml option for partial or entire Mo Xml</param>
        /// <returns>None</returns>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)                        
        {
            WriteXml(w, "storageNvmeStats", option);
        }
        /// <summary>
        /// Method writes the Mo XML.<br />
        /// This method will only get invoked from WriteContentXml() by the framework and should not be invoked by client
        /// </summary>
        /// <param name="w">XmlWrite object where XML is being appended</param>
        /// <param name="localName">Method takes caller mo name to be used for writing top level element name</param>
        /// <returns>None</returns>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write with nothing changed emits nothing, not even the element or its
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute of this class is gated on All. Any other option writes the element
            // without attributes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats the number culture-independently. For example, 42 is always
                // written as "42", never with group separators.
                w.WriteAttributeString("driveLifeUsedPercentage", XmlConvert.ToString(this.driveLifeUsedPercentage));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("driveLifeUsedPercentageAvg", XmlConvert.ToString(this.driveLifeUsedPercentageAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("driveLifeUsedPercentageMax", XmlConvert.ToString(this.driveLifeUsedPercentageMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("driveLifeUsedPercentageMin", XmlConvert.ToString(this.driveLifeUsedPercentageMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intervals", XmlConvert.ToString(this.intervals));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("suspect", this.suspect);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("temperature", this.temperature);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("temperatureAvg", this.temperatureAvg);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("temperatureMax", this.temperatureMax);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("temperatureMin", this.temperatureMin);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("thresholded", this.thresholded);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("timeCollected", this.timeCollected);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("update", XmlConvert.ToString(this.update));
            }
            
            // Children are written inside this element, before the end tag, under the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        /// <summary>
        ///Method loads the UCS Mo from XML      
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {        
            // The element's emptiness is captured before attributes are visited, because
            // IsEmptyElement reads false while the reader is on an attribute.
            bool empty = r.IsEmptyElement;
            // The handle is set before children are loaded, and each child receives the same
            // handle.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Fields are assigned directly, so loading never marks anything dirty.
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "driveLifeUsedPercentage":
                            // ToUInt32 throws on text such as "-1", "4.5", "not-applicable" or
                            // anything above 4294967295. The catch then stores the raw text, for
                            // example "abc", under "DriveLifeUsedPercentage" in the extra
                            // properties. The field keeps its earlier value, which is 0 for a new
                            // object.
                            this.driveLifeUsedPercentage = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "driveLifeUsedPercentageAvg":
                            this.driveLifeUsedPercentageAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "driveLifeUsedPercentageMax":
                            this.driveLifeUsedPercentageMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "driveLifeUsedPercentageMin":
                            this.driveLifeUsedPercentageMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "intervals":
                            // Intervals follows the same parsing rule. Text that does not parse
                            // lands in the extra properties, and the field is left unchanged.
                            this.intervals = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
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
                        case "temperature":
                            // Temperature strings are stored without being checked against the
                            // Meta pattern, so "not-applicable" and malformed text are both
                            // accepted as given.
                            this.temperature = r.Value;
                            break;
                        case "temperatureAvg":
                            this.temperatureAvg = r.Value;
                            break;
                        case "temperatureMax":
                            this.temperatureMax = r.Value;
                            break;
                        case "temperatureMin":
                            this.temperatureMin = r.Value;
                            break;
                        case "thresholded":
                            this.thresholded = r.Value;
                            break;
                        case "timeCollected":
                            this.timeCollected = r.Value;
                            break;
                        case "update":
                            // Update follows the same parsing rule as the other uint fields.
                            this.update = XmlConvert.ToUInt32(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept with the first letter capitalised, so
                            // reading "fooBar" stores it under "FooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value) ;
                            break;
                    }
                }
                catch
                {
                    // This catch is what keeps unparsable numeric text rather than losing it. The
                    // load continues with the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value) ;
                    continue;
                }
            }                
            // A self-closing element has no content or end tag to read, so loading stops here
            // without touching following nodes.
            if (empty)
            {
                return;
            }
            // Each child's own LoadFromXml reads through its end tag, so the first end tag this
            // loop meets closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
        
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class of the child object.
                    UcsBase _mo = ClassFactory.CreateObject(r.Name);
                    child.Add(_mo);
                    _mo.LoadFromXml(r, handle);
                }
            }
        }
    
        /// <summary>
        /// Returns RN using the statis naming convention
        ///</summary>
        public static string MakeRn()
        {
            // The rn is the fixed string "nvme-stats" and takes no arguments, so a parent can hold
            // only one object with this rn.
            return "nvme-stats";
        }
        
    } /* End of StorageNvmeStats class */
}
