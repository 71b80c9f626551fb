/*
 * Models one history record of disk environment statistics as a read-only managed object that is
 * filled from XML and written back to XML. LoadFromXml copies known attributes into private fields
 * and keeps unknown ones in xtraProperty. It parses id and the wear percentages as unsigned
 * integers and keeps temperatures and flags as strings. It then builds child objects through
 * ClassFactory for any nested elements. WriteXml emits attributes only under WriteXmlOption.All,
 * and the static constructor publishes per-property metadata and the class Meta.
 */
namespace Calranex.Fenvezo
{   
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Members such as dn, rn, status, xtraProperty, child, dirtyMask0 and SetHandle are inherited,
    /// not declared here; this class reads and writes them alongside its own fields.
    /// </summary>
    public class StorageDiskEnvStatsHist :  FenvezoManagedObject
    {
          
        /// <summary>Constant MOST_RECENT_FALSE</summary>  
        public const string MOST_RECENT_FALSE = "false";
        /// <summary>Constant MOST_RECENT_NO</summary>  
        public const string MOST_RECENT_NO = "no";
        /// <summary>Constant MOST_RECENT_TRUE</summary>  
        public const string MOST_RECENT_TRUE = "true";
        /// <summary>Constant MOST_RECENT_YES</summary>  
        public const string MOST_RECENT_YES = "yes";
        /// <summary>Constant SUSPECT_FALSE</summary>  
        public const string SUSPECT_FALSE = "false";
        /// <summary>Constant SUSPECT_NO</summary>  
        public const string SUSPECT_NO = "no";
        /// <summary>Constant SUSPECT_TRUE</summary>  
        public const string SUSPECT_TRUE = "true";
        /// <summary>Constant SUSPECT_YES</summary>  
        public const string SUSPECT_YES = "yes";
        /// <summary>Constant TEMPERATURE_NOT_APPLICABLE</summary>   
          public const string TEMPERATURE_NOT_APPLICABLE = "not-applicable"; 
        /// <summary>Constant TEMPERATURE_AVG_NOT_APPLICABLE</summary>   
          public const string TEMPERATURE_AVG_NOT_APPLICABLE = "not-applicable"; 
        /// <summary>Constant TEMPERATURE_MAX_NOT_APPLICABLE</summary>   
          public const string TEMPERATURE_MAX_NOT_APPLICABLE = "not-applicable"; 
        /// <summary>Constant TEMPERATURE_MIN_NOT_APPLICABLE</summary>   
          public const string TEMPERATURE_MIN_NOT_APPLICABLE = "not-applicable"; 
        /// <summary>
        /// Assigns the whole FLD_MASK0 (0xf) instead of OR-ing in single bits. No property in this
        /// class has a setter, so this is the only place here that changes dirtyMask0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Returns childAction exactly as loaded. Being protected internal, it is reachable from
        /// derived types and from this assembly only.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            
        }

        /// <summary>
        /// Naming value of the record: Meta names instances by "[Id]", and MakeRn turns this number
        /// into the rn string. It is parsed with XmlConvert.ToUInt64 and stays 0 if the attribute
        /// is missing or fails to parse.
        /// </summary>
        public ulong Id
        {
            get
            {
                return this.id;
            }

        }

        /// <summary>
        /// Raw mostRecent text. MostRecentMeta allows "false", "no", "true" and "yes", matching the
        /// MOST_RECENT_* constants, and nothing converts it to a bool, so a caller testing for a
        /// set flag must accept both "true" and "yes".
        /// </summary>
        public string MostRecent
        {
            get
            {
                return this.mostRecent;
            }

        }

        /// <summary>
        /// Raw sacl text. SaclMeta describes it as a comma-separated list of up to five tokens
        /// drawn from none, del, mod, addchild and cascade, such as "del,mod".
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }

        /// <summary>
        /// Same four allowed spellings as MostRecent, matching the SUSPECT_* constants, and
        /// likewise left as a string.
        /// </summary>
        public string Suspect
        {
            get
            {
                return this.suspect;
            }

        }

        /// <summary>
        /// Kept as a string because TemperatureMeta allows either a decimal number or
        /// "not-applicable" (TEMPERATURE_NOT_APPLICABLE). Its pattern accepts "-12.5": "-" as the
        /// sign, "1" and "2" in the two optional leading digit groups, no further digits, then ".5"
        /// as a fraction of one to ten digits.
        /// </summary>
        public string Temperature
        {
            get
            {
                return this.temperature;
            }

        }

        /// <summary>
        /// Average counterpart of Temperature, with the same pattern and the same "not-applicable"
        /// value.
        /// </summary>
        public string TemperatureAvg
        {
            get
            {
                return this.temperatureAvg;
            }

        }

        /// <summary>
        /// Same pattern and "not-applicable" value as Temperature.
        /// </summary>
        public string TemperatureMax
        {
            get
            {
                return this.temperatureMax;
            }

        }

        /// <summary>
        /// Same pattern and "not-applicable" value as Temperature.
        /// </summary>
        public string TemperatureMin
        {
            get
            {
                return this.temperatureMin;
            }

        }

        /// <summary>
        /// ThresholdedMeta gives no pattern and no allowed values, so any loaded text is kept as
        /// is.
        /// </summary>
        public string Thresholded
        {
            get
            {
                return this.thresholded;
            }

        }

        /// <summary>
        /// TimeCollectedMeta describes a four-digit year, two-digit month and day, a 'T', then
        /// two-digit hours, minutes and seconds with an optional three-digit fraction. The value is
        /// never parsed into a DateTime here.
        /// </summary>
        public string TimeCollected
        {
            get
            {
                return this.timeCollected;
            }

        }

        /// <summary>
        /// WearPercentageMeta gives the range 0-100, but LoadFromXml only requires text that
        /// XmlConvert.ToUInt32 accepts. Text that fails to parse leaves this field at 0 and is
        /// stored in xtraProperty instead.
        /// </summary>
        public uint WearPercentage
        {
            get
            {
                return this.wearPercentage;
            }

        }

        /// <summary>
        /// Shares the 0-100 range and the parsing path of WearPercentage.
        /// </summary>
        public uint WearPercentageAvg
        {
            get
            {
                return this.wearPercentageAvg;
            }

        }

        /// <summary>
        /// Shares the 0-100 range and the parsing path of WearPercentage.
        /// </summary>
        public uint WearPercentageMax
        {
            get
            {
                return this.wearPercentageMax;
            }

        }

        /// <summary>
        /// Shares the 0-100 range and the parsing path of WearPercentage.
        /// </summary>
        public uint WearPercentageMin
        {
            get
            {
                return this.wearPercentageMin;
            }

        }

        /// <summary>
        /// Casts to UcsBase before adding, so a ManagedObject whose runtime type is not a UcsBase
        /// throws InvalidCastException here and is not added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Uses the element name storageDiskEnvStatsHist, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, 
                         
                      WriteXmlOption option = WriteXmlOption.All
                          
        ) {
            WriteXml(w, "storageDiskEnvStatsHist", option);
        }
        
        /// <summary>
        /// Under Dirty, a clean object writes nothing at all. A dirty one still writes the element
        /// but no attributes, since each attribute is gated on option == All, so only what
        /// childWriteXml adds appears. Entries gathered in xtraProperty during loading are not
        /// emitted by this method.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, 
                                 	WriteXmlOption option = WriteXmlOption.All
                            	) {
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", this.childAction);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("dn", this.dn);

            // Numbers go through XmlConvert so they use the same invariant form that LoadFromXml
            // parses back.
            if(option == WriteXmlOption.All)
            w.WriteAttributeString("id", XmlConvert.ToString(this.id));

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("mostRecent", this.mostRecent);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("rn", this.rn);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("sacl", this.sacl);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("status", this.status);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("suspect", this.suspect);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("temperature", this.temperature);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("temperatureAvg", this.temperatureAvg);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("temperatureMax", this.temperatureMax);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("temperatureMin", this.temperatureMin);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("thresholded", this.thresholded);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("timeCollected", this.timeCollected);

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("wearPercentage", XmlConvert.ToString(this.wearPercentage));

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("wearPercentageAvg", XmlConvert.ToString(this.wearPercentageAvg));

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("wearPercentageMax", XmlConvert.ToString(this.wearPercentageMax));

            if(option == WriteXmlOption.All)
            w.WriteAttributeString("wearPercentageMin", XmlConvert.ToString(this.wearPercentageMin));
                	// Children must follow the attributes, because XmlWriter rejects attributes
                	// once element content has been written.
                	base.childWriteXml(w, option);

                    w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the element the reader is on, then its children. The handle is stored with
        /// SetHandle and also passed to every child's LoadFromXml.
        /// </summary>
        public override void LoadFromXml(XmlReader r,
                                         BaseHandle handle = null)
        {
            // Captured before the attribute loop, because MoveToNextAttribute leaves the reader on
            // an attribute node, where IsEmptyElement no longer reports the element's state.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                        break;
                        case "dn":
                            this.dn = r.Value;
                        break;
                        // XmlConvert.ToUInt64 and ToUInt32 throw on text such as "abc", "-1" or a
                        // value too large for the type. The catch below then stores the raw text
                        // in xtraProperty and the field keeps its previous value.
                        case "id":
                            this.id = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mostRecent":
                            this.mostRecent = r.Value;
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
                        case "wearPercentage":
                            this.wearPercentage = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "wearPercentageAvg":
                            this.wearPercentageAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "wearPercentageMax":
                            this.wearPercentageMax = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "wearPercentageMin":
                            this.wearPercentageMin = XmlConvert.ToUInt32(r.Value);
                        break;
                        
                        // Unknown attributes are kept rather than dropped, keyed by FirstCharUpper
                        // of their name.
                        default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                	xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
                }
            }
            
            // A self-closing element has no children and no end tag, so reading further would
            // consume content that belongs to the parent.
            if (IsEmpty) return;
            // child elements

            while (r.Read())
            {
                // The first EndElement met at this level is taken as this element's own end tag.
                // This relies on each child's LoadFromXml leaving the reader after that child's
                // subtree.
                if (r.NodeType == XmlNodeType.EndElement) break;
                
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the concrete type from the element name. The child is
                    // added to the list before it loads its own attributes and children.
                    UcsBase u = ClassFactory.CreateObject(r.Name);
                    child.Add(u);
                    u.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Formats id in decimal with no prefix or padding, so id 42 gives rn "42". This matches
        /// the "[Id]" naming pattern given to Meta.
        /// </summary>
        public static string MakeRn(
            
            
        ulong id
        
        ) {
            return String.Format("{0}",
                        
                        id.ToString()
        );
        }

        public StorageDiskEnvStatsHist():base()
                { }
        
        /// <summary>
        /// Runs once, before the type is first used, and fills the readonly meta fields and
        /// AccessPrivilege. Every property meta here carries Version302a.
        /// </summary>
        static StorageDiskEnvStatsHist() {
                DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
                // IdMeta is the only meta marked NamingProperty. Of the others, StatusMeta is
                // ReadWrite and all the rest are ReadOnly.
                IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
                MostRecentMeta = new UcsPropertyMeta("MostRecent", "mostRecent", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] { "0-4294967295" });
                RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
                SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
                StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
                SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] { "0-4294967295" });
                TemperatureMeta = new UcsPropertyMeta("Temperature", "temperature", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable"}, new string[] { "0-4294967295" });
                TemperatureAvgMeta = new UcsPropertyMeta("TemperatureAvg", "temperatureAvg", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable"}, new string[] { "0-4294967295" });
                TemperatureMaxMeta = new UcsPropertyMeta("TemperatureMax", "temperatureMax", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable"}, new string[] { "0-4294967295" });
                TemperatureMinMeta = new UcsPropertyMeta("TemperatureMin", "temperatureMin", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {"not-applicable"}, new string[] { "0-4294967295" });
                ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
                TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" });
                // The wear metas carry the range "0-100", where the other properties use
                // "0-4294967295".
                WearPercentageMeta = new UcsPropertyMeta("WearPercentage", "wearPercentage", typeof(uint) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-100" });
                WearPercentageAvgMeta = new UcsPropertyMeta("WearPercentageAvg", "wearPercentageAvg", typeof(uint) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-100" });
                WearPercentageMaxMeta = new UcsPropertyMeta("WearPercentageMax", "wearPercentageMax", typeof(uint) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-100" });
                WearPercentageMinMeta = new UcsPropertyMeta("WearPercentageMin", "wearPercentageMin", typeof(uint) , _VersionMeta.Version302a , UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-100" });


                // Names instances by "[Id]", marks the class OutputOnly with the privilege
                // "read-only", and lists every attribute that WriteXml writes except childAction,
                // in the same order.
                Meta = new UcsMoMeta("StorageDiskEnvStatsHist", "storageDiskEnvStatsHist", "[Id]",
                               _VersionMeta.Version302a, 
                               UcsMoMeta.AccessType.OutputOnly,
                               new string[] {  
                                    },
                               new string[] {  "read-only"}, 
                            new UcsPropertyMeta[] {
DnMeta ,
IdMeta ,
MostRecentMeta ,
RnMeta ,
SaclMeta ,
StatusMeta ,
SuspectMeta ,
TemperatureMeta ,
TemperatureAvgMeta ,
TemperatureMaxMeta ,
TemperatureMinMeta ,
ThresholdedMeta ,
TimeCollectedMeta ,
WearPercentageMeta ,
WearPercentageAvgMeta ,
WearPercentageMaxMeta ,
 WearPercentageMinMeta
                                }
                            );
            
                    // Holds the same single privilege that was given to Meta.
                    AccessPrivilege = new string[] {
                        "read-only"
                        };
                            
        }
        
        public static string[] AccessPrivilege;
        #region MetaTypeDef

            #region MetaTypedef

                public static readonly UcsPropertyMeta DnMeta;
                
    public static readonly UcsPropertyMeta IdMeta;
                
    public static readonly UcsPropertyMeta MostRecentMeta;
                
    public static readonly UcsPropertyMeta RnMeta;
                
    public static readonly UcsPropertyMeta SaclMeta;
                
    public static readonly UcsPropertyMeta StatusMeta;
                
    public static readonly UcsPropertyMeta SuspectMeta;
                
    public static readonly UcsPropertyMeta TemperatureMeta;
                
    public static readonly UcsPropertyMeta TemperatureAvgMeta;
                
    public static readonly UcsPropertyMeta TemperatureMaxMeta;
                
    public static readonly UcsPropertyMeta TemperatureMinMeta;
                
    public static readonly UcsPropertyMeta ThresholdedMeta;
                
    public static readonly UcsPropertyMeta TimeCollectedMeta;
                
    public static readonly UcsPropertyMeta WearPercentageMeta;
                
    public static readonly UcsPropertyMeta WearPercentageAvgMeta;
                
    public static readonly UcsPropertyMeta WearPercentageMaxMeta;
                
    public static readonly UcsPropertyMeta WearPercentageMinMeta;
                
            #endregion MetaTypedef

            #region TypeDefinition


            public static readonly UcsMoMeta Meta;
            
            #endregion TypeDefinition
        #endregion MetaTypeDef

        #region Fields
        /// <summary>
        /// All four bits are set together by MarkDirty; nothing in this class tests a single bit.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

                /// <summary>
                /// Fields hold values exactly as loaded: strings stay null and numbers stay 0 until
                /// LoadFromXml sees the matching attribute.
                /// </summary>
                private string childAction;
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
    private uint wearPercentage;
    private uint wearPercentageAvg;
    private uint wearPercentageMax;
    private uint wearPercentageMin;

        #endregion Fields
    }
}
