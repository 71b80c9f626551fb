/*
 * Holds one read-only sample of NVMe drive statistics: drive-life-used percentages (current,
 * average, maximum, minimum), temperatures kept as strings, flag strings and a collection
 * timestamp. Static UcsPropertyMeta fields describe each property's attribute name, type, access
 * and allowed values or pattern, and Meta gathers them for the whole object. LoadFromXml is the
 * only place the private fields are set: it reads element attributes and then builds nested child
 * objects through ClassFactory. WriteXml writes the same attributes back, but only under
 * WriteXmlOption.AllConfig. MarkDirty and the dirty check in WriteXml share the inherited
 * dirtyMask0.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;
                
    ///<summary>
    ///Storage Nvme Collection History
    ///This is Nvme stats history managed object
    ///</summary>
    public class StorageNvmeStatsHist : FenvezoManagedObject {
        /// <summary>
        /// Allowed-value set for MostRecentMeta; both the true/false and the yes/no spellings are
        /// listed, so a stored value may use either.
        /// </summary>
        public const string MOST_RECENT_FALSE = "false";
        public const string MOST_RECENT_NO = "no";
        public const string MOST_RECENT_TRUE = "true";
        public const string MOST_RECENT_YES = "yes";
        /// <summary>
        /// Allowed-value set for SuspectMeta, with the same two spellings as MostRecent.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        /// <summary>
        /// The four NOT_APPLICABLE constants hold the same string; each is the single allowed-value
        /// entry of its temperature meta, which also carries a numeric pattern that this word does
        /// not match.
        /// </summary>
        public const string TEMPERATURE_NOT_APPLICABLE = "not-applicable";
        public const string TEMPERATURE_AVG_NOT_APPLICABLE = "not-applicable";
        public const string TEMPERATURE_MAX_NOT_APPLICABLE = "not-applicable";
        public const string TEMPERATURE_MIN_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// Each UcsPropertyMeta takes the property name, the XML attribute name, the .NET type, a
        /// version, an access type, two nullable numbers, an optional pattern, an allowed-value
        /// list and a range string. Dn and Rn are the only metas here that pass 0 and 256 in the
        /// two numeric slots.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
                    new string[] {},  new string[] { "0-4294967295" });
     
        public static readonly UcsPropertyMeta DriveLifeUsedPercentageMeta = new UcsPropertyMeta("DriveLifeUsedPercentage", "driveLifeUsedPercentage", typeof(uint), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, 
                    new string[] {},  new string[] { "0-4294967295" });
     
        public static readonly UcsPropertyMeta DriveLifeUsedPercentageAvgMeta = new UcsPropertyMeta("DriveLifeUsedPercentageAvg", "driveLifeUsedPercentageAvg", typeof(uint), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, 
                    new string[] {},  new string[] { "0-4294967295" });
     
        public static readonly UcsPropertyMeta DriveLifeUsedPercentageMaxMeta = new UcsPropertyMeta("DriveLifeUsedPercentageMax", "driveLifeUsedPercentageMax", typeof(uint), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, 
                    new string[] {},  new string[] { "0-4294967295" });
     
        public static readonly UcsPropertyMeta DriveLifeUsedPercentageMinMeta = new UcsPropertyMeta("DriveLifeUsedPercentageMin", "driveLifeUsedPercentageMin", typeof(uint), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, 
                    new string[] {},  new string[] { "0-4294967295" });
     
        /// <summary>
        /// Id is the only property with Implicit access; Status is ReadWrite and every other meta
        /// is ReadOnly.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Implicit, null, null, null, 
                    new string[] {},  new string[] { "0-4294967295" });
     
        public static readonly UcsPropertyMeta MostRecentMeta = new UcsPropertyMeta("MostRecent", "mostRecent", typeof(string), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, 
                    new string[] { MOST_RECENT_FALSE, MOST_RECENT_NO, MOST_RECENT_TRUE, MOST_RECENT_YES },  new string[] { "0-4294967295" });
     
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
                    new string[] {},  new string[] { "0-4294967295" });
     
        /// <summary>
        /// Unanchored pattern for a comma-separated list of up to five tokens from none, del, mod,
        /// addchild and cascade; for example "del,mod" matches as one "del," repeat followed by the
        /// final "mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", 
                    new string[] {},  new string[] { "0-4294967295" });
     
        /// <summary>
        /// Same list shape as Sacl, with up to four tokens from removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", 
                    new string[] {},  new string[] { "0-4294967295" });
     
        public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, 
                    new string[] { SUSPECT_FALSE, SUSPECT_NO, SUSPECT_TRUE, SUSPECT_YES },  new string[] { "0-4294967295" });
     
        /// <summary>
        /// Anchored pattern: optional minus sign, digits, then an optional dot with 1 to 10
        /// fractional digits. Example "-12.5": the sign group takes "-", [123]? takes "1", [1234]?
        /// takes "2", and the fraction group takes ".5". The same pattern is repeated for the Avg,
        /// Max and Min temperatures.
        /// </summary>
        public static readonly UcsPropertyMeta TemperatureMeta = new UcsPropertyMeta("Temperature", "temperature", typeof(string), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", 
                    new string[] { TEMPERATURE_NOT_APPLICABLE },  new string[] { "0-4294967295" });
     
        public static readonly UcsPropertyMeta TemperatureAvgMeta = new UcsPropertyMeta("TemperatureAvg", "temperatureAvg", typeof(string), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", 
                    new string[] { TEMPERATURE_AVG_NOT_APPLICABLE },  new string[] { "0-4294967295" });
     
        public static readonly UcsPropertyMeta TemperatureMaxMeta = new UcsPropertyMeta("TemperatureMax", "temperatureMax", typeof(string), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", 
                    new string[] { TEMPERATURE_MAX_NOT_APPLICABLE },  new string[] { "0-4294967295" });
     
        public static readonly UcsPropertyMeta TemperatureMinMeta = new UcsPropertyMeta("TemperatureMin", "temperatureMin", typeof(string), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", 
                    new string[] { TEMPERATURE_MIN_NOT_APPLICABLE },  new string[] { "0-4294967295" });
     
        public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, 
                    new string[] {},  new string[] { "0-4294967295" });
     
        /// <summary>
        /// Unanchored timestamp pattern of the form YYYY-MM-DDThh:mm:ss, optionally followed by a
        /// dot and exactly three digits.
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), 
                    _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", 
                    new string[] {},  new string[] { "0-4294967295" });
     
        /// <summary>
        /// Lists all seventeen property metas, but childAction has none. The object has Collection
        /// access and the "read-only" privilege, and its "[Id]" argument names only Id. MakeRn
        /// below likewise builds an rn from an id value alone.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageNvmeStatsHist", "storageNvmeStatsHist", "[Id]", _VersionMeta.Version312b, UcsMoMeta.AccessType.Collection, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, DriveLifeUsedPercentageMeta, DriveLifeUsedPercentageAvgMeta, DriveLifeUsedPercentageMaxMeta, DriveLifeUsedPercentageMinMeta, IdMeta, MostRecentMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, TemperatureMeta, TemperatureAvgMeta, TemperatureMaxMeta, TemperatureMinMeta, ThresholdedMeta, TimeCollectedMeta });
     
        public static string[] AccessPrivilege = new string[] { "read-only" };
     
        /// <summary>
        /// Backing fields with no setters, so they change only through LoadFromXml. dn, rn and
        /// status are inherited fields that both XML methods also read and write.
        /// </summary>
        private string childAction;
        private uint driveLifeUsedPercentage;
        private uint driveLifeUsedPercentageAvg;
        private uint driveLifeUsedPercentageMax;
        private uint driveLifeUsedPercentageMin;
        private ulong id;
        private string mostRecent;
        private string sacl;
        private string suspect;
        private string temperature;
        private string temperatureAvg;
        private string temperatureMax;
        private string temperatureMin;
        private string thresholded;
        private string timeCollected;

        /// <summary>
        /// Assigns the mask rather than OR-ing it, so any earlier bits are replaced by the four low
        /// bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
         
        /// <summary>
        /// Filled from the "childAction" attribute and written back only under AllConfig.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; } 
        }

        /// <summary>
        /// Drive Life Used Percentage
        /// </summary>
        public uint DriveLifeUsedPercentage {
            // XmlConvert.ToUInt32 in LoadFromXml fills this value. A value it cannot convert, such
            // as "-1" or "4294967296", is caught and stored in xtraProperty instead, so the field
            // keeps its earlier value (0 on a new object). The Avg, Max and Min variants behave
            // the same way.
            get { return driveLifeUsedPercentage; } 
        }

        /// <summary>
        /// Drive Life Used Percentage - average value
        /// </summary>
        public uint DriveLifeUsedPercentageAvg {
            get { return driveLifeUsedPercentageAvg; } 
        }

        /// <summary>
        /// Drive Life Used Percentage - maximum value
        /// </summary>
        public uint DriveLifeUsedPercentageMax {
            get { return driveLifeUsedPercentageMax; } 
        }

        /// <summary>
        /// Drive Life Used Percentage - minimum value
        /// </summary>
        public uint DriveLifeUsedPercentageMin {
            get { return driveLifeUsedPercentageMin; } 
        }

        /// <summary>
        /// Property that signifies a unique managed object
        /// </summary>
        public ulong Id {
            get { return id; } 
        }

        /// <summary>
        /// The most recent stats collected
        /// </summary>
        public string MostRecent {
            // Holds the raw attribute text and is never converted to bool, so a comparison must
            // accept both "true" and "yes".
            get { return mostRecent; } 
        }

        /// <summary>
        /// This field is proprietary.
        /// </summary>
        public string Sacl {
            get { return sacl; } 
        }

        /// <summary>
        /// Suspected stats collected
        /// </summary>
        public string Suspect {
            get { return suspect; } 
        }

        /// <summary>
        /// The temperature of the device at the time the data was acquired
        /// </summary>
        public string Temperature {
            // Holds the raw text, which may be a decimal string such as "41.5" or
            // "not-applicable"; nothing in this class parses it into a number.
            get { return temperature; } 
        }

        /// <summary>
        /// The temperature at property Average
        /// </summary>
        public string TemperatureAvg {
            get { return temperatureAvg; } 
        }

        /// <summary>
        /// The temperature at property Maximum at the time the data was acquired
        /// </summary>
        public string TemperatureMax {
            get { return temperatureMax; } 
        }

        /// <summary>
        /// The temperature at property Minimum at the time the data was acquired
        /// </summary>
        public string TemperatureMin {
            get { return temperatureMin; } 
        }

        /// <summary>
        /// States that stats are thresholded
        /// </summary>
        public string Thresholded {
            get { return thresholded; } 
        }

        /// <summary>
        /// The stats collection timestamp
        /// </summary>
        public string TimeCollected {
            // Raw timestamp text; it is not checked against TimeCollectedMeta's pattern or parsed
            // into a date here.
            get { return timeCollected; } 
        }

        /// <summary>
        /// This method adds child mo in __child collection.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase; the object is not
            // loaded or checked before it is added.
            child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Uses "storageNvmeStatsHist" as the element name, the same name that appears in Meta.
            WriteXml(w, "storageNvmeStatsHist", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // DirtyOnly on a clean object writes nothing, not even the element. Every attribute
            // below is gated on AllConfig, so any other option, including DirtyOnly on a dirty
            // object, produces a bare element that holds only its children.
            if ((option == WriteXmlOption.DirtyOnly) && !this.IsDirty()) {
                return; 
            }
                
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.AllConfig){
                // XmlConvert writes the number as culture-independent decimal digits, which
                // matches the form XmlConvert.ToUInt32 reads back in LoadFromXml.
                w.WriteAttributeString("driveLifeUsedPercentage", XmlConvert.ToString(driveLifeUsedPercentage));
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("driveLifeUsedPercentageAvg", XmlConvert.ToString(driveLifeUsedPercentageAvg));
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("driveLifeUsedPercentageMax", XmlConvert.ToString(driveLifeUsedPercentageMax));
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("driveLifeUsedPercentageMin", XmlConvert.ToString(driveLifeUsedPercentageMin));
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("mostRecent", mostRecent);
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("suspect", suspect);
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("temperature", temperature);
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("temperatureAvg", temperatureAvg);
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("temperatureMax", temperatureMax);
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("temperatureMin", temperatureMin);
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("thresholded", thresholded);
            }
            if (option == WriteXmlOption.AllConfig){
                w.WriteAttributeString("timeCollected", timeCollected);
            }
            
            // Children must follow all attributes, because XmlWriter cannot add an attribute once
            // element content has started; they are written before the closing tag so they nest
            // inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }        
    
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement reports false. The flag therefore has to come from the element node
            // itself.
            bool isEmptyEle = r.IsEmptyElement;
            base.SetHandle(handle);
            // Visits each attribute once, in document order. A repeated attribute name would
            // overwrite the field with the last value.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "driveLifeUsedPercentage":
                            // Throws FormatException for non-numeric text and OverflowException
                            // for values above uint range; both fall into the catch below.
                            driveLifeUsedPercentage = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "driveLifeUsedPercentageAvg":
                            driveLifeUsedPercentageAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "driveLifeUsedPercentageMax":
                            driveLifeUsedPercentageMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "driveLifeUsedPercentageMin":
                            driveLifeUsedPercentageMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "id":
                            // Parsed as a 64-bit value, so numbers above the meta's range string
                            // are still accepted here.
                            id = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mostRecent":
                            mostRecent = r.Value;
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
                        case "temperature":
                            temperature = r.Value;
                            break;
                        case "temperatureAvg":
                            temperatureAvg = r.Value;
                            break;
                        case "temperatureMax":
                            temperatureMax = r.Value;
                            break;
                        case "temperatureMin":
                            temperatureMin = r.Value;
                            break;
                        case "thresholded":
                            thresholded = r.Value;
                            break;
                        case "timeCollected":
                            timeCollected = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // uppercased, for example "fooBar" becomes "FooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception){
                    // A failed conversion stores the raw text under the capitalised name, the same
                    // way as an unknown attribute, and the matching field is left unchanged.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (isEmptyEle) {
                return;
            }
            // Reads forward until this element's end tag. Each child element is created by tag
            // name, added to child and then loads its own subtree, including its end tag, so the
            // next EndElement seen here belongs to this element. Text and whitespace nodes are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }  
 
        public static string MakeRn(ulong id)
        {
            // Returns the decimal form of id with nothing added; for example, id 42 gives "42".
            return string.Format("{0}", id.ToString());
        }
        
        
        /// <summary>
        /// Equals 15, the four lowest bits, and is the value MarkDirty writes into dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0x0000000FU;
        
        /// <summary>
        /// Fields stay null or zero until LoadFromXml fills them, so a new instance written with
        /// AllConfig carries default attribute values.
        /// </summary>
        public StorageNvmeStatsHist()
        {
        }
        
    }

}
