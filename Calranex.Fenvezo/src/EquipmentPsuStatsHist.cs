/*
 * Holds one read-only sample of power-supply statistics and converts it to and from XML.
 * LoadFromXml fills the private fields from one element's attributes. It puts any attribute it
 * cannot match or convert into xtraProperty, then builds a child object through ClassFactory for
 * each nested element. WriteXml writes the same attributes back as one element and lets
 * childWriteXml emit the children after them. Only LoadFromXml assigns the fields, so the getters
 * report zeros and nulls until a load runs. The static metadata objects describe each attribute
 * and are gathered into Meta, whose "[Id]" naming pattern matches what MakeRn builds from Id.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs.Core;
    using System.Xml;
    
    
    ///<summary>
    ///Power Supply Unit Stats Histogram
    ///</summary>
    public class EquipmentPsuStatsHist : FenvezoManagedObject {
        
        /// <summary>
        /// AmbientTemp and its Avg, Max and Min siblings are strings rather than numbers because
        /// they can hold this word instead of a reading. All four constants hold the same text,
        /// which is the single entry listed in each ambient metadata object.
        /// </summary>
        public const string AMBIENT_TEMP_NOT_APPLICABLE = "not-applicable";
        
        public const string AMBIENT_TEMP_AVG_NOT_APPLICABLE = "not-applicable";
        
        public const string AMBIENT_TEMP_MAX_NOT_APPLICABLE = "not-applicable";
        
        public const string AMBIENT_TEMP_MIN_NOT_APPLICABLE = "not-applicable";
        
        /// <summary>
        /// MostRecentMeta lists two spellings for each truth value. Code testing MostRecent should
        /// therefore treat both "true" and "yes" as set and both "false" and "no" as unset.
        /// LoadFromXml stores whatever text arrives without mapping it onto one of these constants.
        /// </summary>
        public const string MOST_RECENT_FALSE = "false";
        
        public const string MOST_RECENT_NO = "no";
        
        public const string MOST_RECENT_TRUE = "true";
        
        public const string MOST_RECENT_YES = "yes";
        
        /// <summary>
        /// The same four spellings apply to Suspect, and its text is likewise stored unchanged from
        /// the XML.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        
        public const string SUSPECT_NO = "no";
        
        public const string SUSPECT_TRUE = "true";
        
        public const string SUSPECT_YES = "yes";
        
        /// <summary>
        /// Binary 1111, the low four bits. MarkDirty copies this whole value into the inherited
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// The second constructor argument is the exact attribute spelling that WriteXml and
        /// LoadFromXml use, so the I2C entries keep their capital P in XML. The same "0-4294967295"
        /// range string appears in every property entry of this class.
        /// </summary>
        public static readonly UcsPropertyMeta PsuI2CErrorsMeta = new UcsPropertyMeta("PsuI2CErrors", "PsuI2CErrors", typeof(ulong), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// The Avg, Max and Min I2C counters name a different version member from PsuI2CErrorsMeta.
        /// All four counters are typed ulong and parsed with XmlConvert.ToUInt64.
        /// </summary>
        public static readonly UcsPropertyMeta PsuI2CErrorsAvgMeta = new UcsPropertyMeta("PsuI2CErrorsAvg", "PsuI2CErrorsAvg", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta PsuI2CErrorsMaxMeta = new UcsPropertyMeta("PsuI2CErrorsMax", "PsuI2CErrorsMax", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta PsuI2CErrorsMinMeta = new UcsPropertyMeta("PsuI2CErrorsMin", "PsuI2CErrorsMin", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// The pattern allows an optional minus sign, up to two leading digits drawn from narrow
        /// sets, up to 36 more digits, and an optional fraction of 1 to 10 digits. For example,
        /// "-12.5" matches: "-" fills the sign, "1" and "2" fill the two narrow slots, and ".5" is
        /// the fraction. The text "not-applicable" cannot match this pattern, so it appears
        /// separately in the value list.
        /// </summary>
        public static readonly UcsPropertyMeta AmbientTempMeta = new UcsPropertyMeta("AmbientTemp", "ambientTemp", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {
                        "not-applicable"}, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// Uses the same pattern and single listed value as AmbientTempMeta, applied to the
        /// averaged reading.
        /// </summary>
        public static readonly UcsPropertyMeta AmbientTempAvgMeta = new UcsPropertyMeta("AmbientTempAvg", "ambientTempAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {
                        "not-applicable"}, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta AmbientTempMaxMeta = new UcsPropertyMeta("AmbientTempMax", "ambientTempMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {
                        "not-applicable"}, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// This is the last of the four ambient entries. All four share one pattern string, so a
        /// change to the accepted format has to be made in all four.
        /// </summary>
        public static readonly UcsPropertyMeta AmbientTempMinMeta = new UcsPropertyMeta("AmbientTempMin", "ambientTempMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] {
                        "not-applicable"}, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 where the others pass null. The dn
        /// and rn values they describe are not declared in this class; they are inherited members
        /// that this class reads and writes.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// This is the only entry with AccessType.Naming. It pairs with the "[Id]" pattern in Meta
        /// and with MakeRn, which turns this value into the relative name.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// Each electrical reading comes as four entries: the current value, then Avg, Max and Min.
        /// All are typed float and parsed with XmlConvert.ToSingle.
        /// </summary>
        public static readonly UcsPropertyMeta Input210vMeta = new UcsPropertyMeta("Input210v", "input210v", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta Input210vAvgMeta = new UcsPropertyMeta("Input210vAvg", "input210vAvg", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta Input210vMaxMeta = new UcsPropertyMeta("Input210vMax", "input210vMax", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta Input210vMinMeta = new UcsPropertyMeta("Input210vMin", "input210vMin", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// The input power group uses the same four-entry layout as the voltage groups, but it
        /// names its own version member.
        /// </summary>
        public static readonly UcsPropertyMeta InputPowerMeta = new UcsPropertyMeta("InputPower", "inputPower", typeof(float), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta InputPowerAvgMeta = new UcsPropertyMeta("InputPowerAvg", "inputPowerAvg", typeof(float), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta InputPowerMaxMeta = new UcsPropertyMeta("InputPowerMax", "inputPowerMax", typeof(float), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta InputPowerMinMeta = new UcsPropertyMeta("InputPowerMin", "inputPowerMin", typeof(float), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// These are the only entries, besides SuspectMeta, with a value list. The list holds the
        /// four spellings mirrored by the MOST_RECENT constants.
        /// </summary>
        public static readonly UcsPropertyMeta MostRecentMeta = new UcsPropertyMeta("MostRecent", "mostRecent", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "false", 
                        "no", 
                        "true", 
                        "yes"}, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// The 12-volt output group follows the four-entry float layout.
        /// </summary>
        public static readonly UcsPropertyMeta Output12vMeta = new UcsPropertyMeta("Output12v", "output12v", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta Output12vAvgMeta = new UcsPropertyMeta("Output12vAvg", "output12vAvg", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta Output12vMaxMeta = new UcsPropertyMeta("Output12vMax", "output12vMax", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta Output12vMinMeta = new UcsPropertyMeta("Output12vMin", "output12vMin", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// The 3.3-volt output group follows the same layout, with attribute names written as
        /// "output3v3".
        /// </summary>
        public static readonly UcsPropertyMeta Output3v3Meta = new UcsPropertyMeta("Output3v3", "output3v3", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta Output3v3AvgMeta = new UcsPropertyMeta("Output3v3Avg", "output3v3Avg", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta Output3v3MaxMeta = new UcsPropertyMeta("Output3v3Max", "output3v3Max", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta Output3v3MinMeta = new UcsPropertyMeta("Output3v3Min", "output3v3Min", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// The output current group follows the four-entry float layout.
        /// </summary>
        public static readonly UcsPropertyMeta OutputCurrentMeta = new UcsPropertyMeta("OutputCurrent", "outputCurrent", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta OutputCurrentAvgMeta = new UcsPropertyMeta("OutputCurrentAvg", "outputCurrentAvg", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta OutputCurrentMaxMeta = new UcsPropertyMeta("OutputCurrentMax", "outputCurrentMax", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta OutputCurrentMinMeta = new UcsPropertyMeta("OutputCurrentMin", "outputCurrentMin", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// The output power group follows the four-entry float layout.
        /// </summary>
        public static readonly UcsPropertyMeta OutputPowerMeta = new UcsPropertyMeta("OutputPower", "outputPower", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta OutputPowerAvgMeta = new UcsPropertyMeta("OutputPowerAvg", "outputPowerAvg", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta OutputPowerMaxMeta = new UcsPropertyMeta("OutputPowerMax", "outputPowerMax", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        public static readonly UcsPropertyMeta OutputPowerMinMeta = new UcsPropertyMeta("OutputPowerMin", "outputPowerMin", typeof(float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// Rn describes the inherited rn value. For this class, MakeRn derives it from Id.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// The pattern accepts up to four comma-terminated words, then at most one more word,
        /// chosen from none, del, mod, addchild and cascade. For example, "del,mod,cascade" matches
        /// as "del," and "mod," followed by "cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// Status is the only entry marked AccessType.Counter. Its pattern accepts up to three
        /// comma-terminated words, then at most one more, from removed, created, modified and
        /// deleted. For example, "created,modified" matches.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Counter, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// Uses the same four listed spellings as MostRecentMeta, mirrored by the SUSPECT
        /// constants.
        /// </summary>
        public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "false", 
                        "no", 
                        "true", 
                        "yes"}, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// This plain string entry has neither a pattern nor a value list.
        /// </summary>
        public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// The pattern expects four digits, a dash, two digits, a dash, two digits, the letter T,
        /// then three colon-separated pairs of digits. An optional dot and three digits may follow.
        /// The value stays a string; LoadFromXml never parses it into a date type.
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"}
            );

        /// <summary>
        /// Describes the class as a whole: the element name equipmentPsuStatsHist, which the short
        /// WriteXml overload also uses; the naming pattern "[Id]"; read-only access; and the
        /// property entries in field order. Adding an attribute means keeping five places in step:
        /// a property entry, a field, a getter, a WriteXml line and a LoadFromXml case.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPsuStatsHist", "equipmentPsuStatsHist", "[Id]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[] {
                    }, new string[] {
                        "read-only"}
                    , new UcsPropertyMeta[] {
                        PsuI2CErrorsMeta, 
                        PsuI2CErrorsAvgMeta, 
                        PsuI2CErrorsMaxMeta, 
                        PsuI2CErrorsMinMeta, 
                        AmbientTempMeta, 
                        AmbientTempAvgMeta, 
                        AmbientTempMaxMeta, 
                        AmbientTempMinMeta, 
                        DnMeta, 
                        IdMeta, 
                        Input210vMeta, 
                        Input210vAvgMeta, 
                        Input210vMaxMeta, 
                        Input210vMinMeta, 
                        InputPowerMeta, 
                        InputPowerAvgMeta, 
                        InputPowerMaxMeta, 
                        InputPowerMinMeta, 
                        MostRecentMeta, 
                        Output12vMeta, 
                        Output12vAvgMeta, 
                        Output12vMaxMeta, 
                        Output12vMinMeta, 
                        Output3v3Meta, 
                        Output3v3AvgMeta, 
                        Output3v3MaxMeta, 
                        Output3v3MinMeta, 
                        OutputCurrentMeta, 
                        OutputCurrentAvgMeta, 
                        OutputCurrentMaxMeta, 
                        OutputCurrentMinMeta, 
                        OutputPowerMeta, 
                        OutputPowerAvgMeta, 
                        OutputPowerMaxMeta, 
                        OutputPowerMinMeta, 
                        RnMeta, 
                        SaclMeta, 
                        StatusMeta, 
                        SuspectMeta, 
                        ThresholdedMeta, 
                        TimeCollectedMeta}
            );
        
        /// <summary>
        /// Only LoadFromXml assigns these backing fields. Each one keeps its default (0 for
        /// numbers, null for strings) until an attribute with that exact name is read and converted
        /// without an exception.
        /// </summary>
        private ulong _PsuI2CErrors;
        
        private ulong _PsuI2CErrorsAvg;
        
        private ulong _PsuI2CErrorsMax;
        
        private ulong _PsuI2CErrorsMin;
        
        /// <summary>
        /// Holds the raw ambient text: either a number in the form AmbientTempMeta describes or
        /// "not-applicable". Nothing here checks which.
        /// </summary>
        private string ambientTemp;
        
        private string ambientTempAvg;
        
        private string ambientTempMax;
        
        private string ambientTempMin;
        
        /// <summary>
        /// Has only a protected internal getter and no entry in Meta, but it is still loaded from
        /// and written to the childAction attribute.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Key for the relative name. A failed parse in LoadFromXml leaves the earlier value in
        /// place, which is 0 on a fresh instance.
        /// </summary>
        private ulong id;
        
        /// <summary>
        /// The float fields hold whatever XmlConvert.ToSingle produced. Each one is independent;
        /// nothing checks that Min is at most Avg or that Avg is at most Max.
        /// </summary>
        private float input210v;
        
        private float input210vAvg;
        
        private float input210vMax;
        
        private float input210vMin;
        
        private float inputPower;
        
        private float inputPowerAvg;
        
        private float inputPowerMax;
        
        private float inputPowerMin;
        
        /// <summary>
        /// Raw flag text. It may be any of the four listed spellings, or any other text the XML
        /// carried.
        /// </summary>
        private string mostRecent;
        
        private float output12v;
        
        private float output12vAvg;
        
        private float output12vMax;
        
        private float output12vMin;
        
        private float output3v3;
        
        private float output3v3Avg;
        
        private float output3v3Max;
        
        private float output3v3Min;
        
        private float outputCurrent;
        
        private float outputCurrentAvg;
        
        private float outputCurrentMax;
        
        private float outputCurrentMin;
        
        private float outputPower;
        
        private float outputPowerAvg;
        
        private float outputPowerMax;
        
        private float outputPowerMin;
        
        /// <summary>
        /// Raw comma-separated text as received. It is not split into separate flags.
        /// </summary>
        private string sacl;
        
        private string suspect;
        
        private string thresholded;
        
        private string timeCollected;

        /// <summary>
        /// Overwrites dirtyMask0 with 15 instead of OR-ing into it. Any bits already set there
        /// above the low four are therefore cleared, and all four low bits end up set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #region Property PsuI2CErrors
        /// <summary>
        /// The public properties in this class have no setters, so callers cannot alter a sample.
        /// New values arrive only through LoadFromXml.
        /// </summary>
        public ulong PsuI2CErrors {
            get {
                return this._PsuI2CErrors;
            }
        }
        #endregion
        #region Property PsuI2CErrorsAvg
        public ulong PsuI2CErrorsAvg {
            get {
                return this._PsuI2CErrorsAvg;
            }
        }
        #endregion
        #region Property PsuI2CErrorsMax
        public ulong PsuI2CErrorsMax {
            get {
                return this._PsuI2CErrorsMax;
            }
        }
        #endregion
        #region Property PsuI2CErrorsMin
        public ulong PsuI2CErrorsMin {
            get {
                return this._PsuI2CErrorsMin;
            }
        }
        #endregion
        #region Property AmbientTemp
        /// <summary>
        /// Returns the stored text unchanged. A caller wanting a number must first rule out
        /// "not-applicable", then parse the rest with the invariant culture, since the pattern uses
        /// a dot for the fraction.
        /// </summary>
        public string AmbientTemp {
            get {
                return this.ambientTemp;
            }
        }
        #endregion
        #region Property AmbientTempAvg
        public string AmbientTempAvg {
            get {
                return this.ambientTempAvg;
            }
        }
        #endregion
        #region Property AmbientTempMax
        public string AmbientTempMax {
            get {
                return this.ambientTempMax;
            }
        }
        #endregion
        #region Property AmbientTempMin
        public string AmbientTempMin {
            get {
                return this.ambientTempMin;
            }
        }
        #endregion
        #region Property ChildAction
        /// <summary>
        /// This is the only non-public getter. It exposes the childAction attribute text exactly as
        /// loaded.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        #endregion
        #region Property Id
        /// <summary>
        /// Returns the value that MakeRn formats. For example, an Id of 7 gives the relative name
        /// "7".
        /// </summary>
        public ulong Id {
            get {
                return this.id;
            }
        }
        #endregion
        #region Property Input210v
        /// <summary>
        /// Returns the stored float. A value of 0 can mean either a real zero reading or that the
        /// attribute was missing or unparsable; the two cases cannot be told apart here.
        /// </summary>
        public float Input210v {
            get {
                return this.input210v;
            }
        }
        #endregion
        #region Property Input210vAvg
        public float Input210vAvg {
            get {
                return this.input210vAvg;
            }
        }
        #endregion
        #region Property Input210vMax
        public float Input210vMax {
            get {
                return this.input210vMax;
            }
        }
        #endregion
        #region Property Input210vMin
        public float Input210vMin {
            get {
                return this.input210vMin;
            }
        }
        #endregion
        #region Property InputPower
        public float InputPower {
            get {
                return this.inputPower;
            }
        }
        #endregion
        #region Property InputPowerAvg
        public float InputPowerAvg {
            get {
                return this.inputPowerAvg;
            }
        }
        #endregion
        #region Property InputPowerMax
        public float InputPowerMax {
            get {
                return this.inputPowerMax;
            }
        }
        #endregion
        #region Property InputPowerMin
        public float InputPowerMin {
            get {
                return this.inputPowerMin;
            }
        }
        #endregion
        #region Property MostRecent
        /// <summary>
        /// Compare against both spellings of a truth value, for example MOST_RECENT_TRUE and
        /// MOST_RECENT_YES.
        /// </summary>
        public string MostRecent {
            get {
                return this.mostRecent;
            }
        }
        #endregion
        #region Property Output12v
        public float Output12v {
            get {
                return this.output12v;
            }
        }
        #endregion
        #region Property Output12vAvg
        public float Output12vAvg {
            get {
                return this.output12vAvg;
            }
        }
        #endregion
        #region Property Output12vMax
        public float Output12vMax {
            get {
                return this.output12vMax;
            }
        }
        #endregion
        #region Property Output12vMin
        public float Output12vMin {
            get {
                return this.output12vMin;
            }
        }
        #endregion
        #region Property Output3v3
        public float Output3v3 {
            get {
                return this.output3v3;
            }
        }
        #endregion
        #region Property Output3v3Avg
        public float Output3v3Avg {
            get {
                return this.output3v3Avg;
            }
        }
        #endregion
        #region Property Output3v3Max
        public float Output3v3Max {
            get {
                return this.output3v3Max;
            }
        }
        #endregion
        #region Property Output3v3Min
        public float Output3v3Min {
            get {
                return this.output3v3Min;
            }
        }
        #endregion
        #region Property OutputCurrent
        public float OutputCurrent {
            get {
                return this.outputCurrent;
            }
        }
        #endregion
        #region Property OutputCurrentAvg
        public float OutputCurrentAvg {
            get {
                return this.outputCurrentAvg;
            }
        }
        #endregion
        #region Property OutputCurrentMax
        public float OutputCurrentMax {
            get {
                return this.outputCurrentMax;
            }
        }
        #endregion
        #region Property OutputCurrentMin
        public float OutputCurrentMin {
            get {
                return this.outputCurrentMin;
            }
        }
        #endregion
        #region Property OutputPower
        public float OutputPower {
            get {
                return this.outputPower;
            }
        }
        #endregion
        #region Property OutputPowerAvg
        public float OutputPowerAvg {
            get {
                return this.outputPowerAvg;
            }
        }
        #endregion
        #region Property OutputPowerMax
        public float OutputPowerMax {
            get {
                return this.outputPowerMax;
            }
        }
        #endregion
        #region Property OutputPowerMin
        public float OutputPowerMin {
            get {
                return this.outputPowerMin;
            }
        }
        #endregion
        #region Property Sacl
        /// <summary>
        /// Returns the comma-separated sacl text, or null when the element had no sacl attribute.
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        #endregion
        #region Property Suspect
        /// <summary>
        /// Holds the same kind of four-spelling flag as MostRecent.
        /// </summary>
        public string Suspect {
            get {
                return this.suspect;
            }
        }
        #endregion
        #region Property Thresholded
        /// <summary>
        /// Returns free text, which no pattern or value list describes.
        /// </summary>
        public string Thresholded {
            get {
                return this.thresholded;
            }
        }
        #endregion
        #region Property TimeCollected
        /// <summary>
        /// Returns the timestamp text in the shape TimeCollectedMeta describes. Turning it into a
        /// date is left to the caller.
        /// </summary>
        public string TimeCollected {
            get {
                return this.timeCollected;
            }
        }
        #endregion
        
        #region Constructor
        /// <summary>
        /// Leaves every field at its default. A handle is attached only when LoadFromXml runs.
        /// </summary>
        public EquipmentPsuStatsHist() {
        }
        #endregion
        
        #region Source Tracking
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. The object is appended to
        /// the inherited child list, the same list that LoadFromXml fills while reading nested
        /// elements.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        #endregion
        
        #region Write XML
        /// <summary>
        /// Writes the element under the class's own tag name. With the default option, the output
        /// looks like &lt;equipmentPsuStatsHist PsuI2CErrors="0" ... &gt;, with all attributes in
        /// the order listed below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
            WriteXml(w, "equipmentPsuStatsHist", option);
        }
        
        /// <summary>
        /// The option controls three outcomes. Default writes every attribute and then the
        /// children. DirtyOnly on an object that is not dirty writes nothing at all. Any other case
        /// writes the element with no attributes but still passes the option on to the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            // This early return happens before WriteStartElement, so a clean object leaves no
            // trace in the output, not even an empty tag.
            if ((option == WriteXmlOption.DirtyOnly) && (!IsDirty()))
            {
                return;
            }
            // The caller chooses localName, so a parent can place this object under a different
            // tag. The attributes written inside keep their fixed names.
            w.WriteStartElement(localName);
            // Every attribute below is guarded by this same test. With DirtyOnly on a dirty
            // object, the element carries no attributes.
            if ((option == WriteXmlOption.Default)) {
                // XmlConvert writes integers as plain digits, independent of the current culture,
                // which is the form XmlConvert.ToUInt64 reads back in LoadFromXml.
                w.WriteAttributeString("PsuI2CErrors", XmlConvert.ToString(this._PsuI2CErrors));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("PsuI2CErrorsAvg", XmlConvert.ToString(this._PsuI2CErrorsAvg));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("PsuI2CErrorsMax", XmlConvert.ToString(this._PsuI2CErrorsMax));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("PsuI2CErrorsMin", XmlConvert.ToString(this._PsuI2CErrorsMin));
            }
            if ((option == WriteXmlOption.Default)) {
                // String fields are written exactly as held, with no check against the ambient
                // pattern.
                w.WriteAttributeString("ambientTemp", this.ambientTemp);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("ambientTempAvg", this.ambientTempAvg);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("ambientTempMax", this.ambientTempMax);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("ambientTempMin", this.ambientTempMin);
            }
            if ((option == WriteXmlOption.Default)) {
                // Writes the childAction text, the field that has no public getter.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.Default)) {
                // dn is an inherited member, written here alongside this class's own fields.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Default)) {
                // The id attribute is what LoadFromXml reads back into the naming key.
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if ((option == WriteXmlOption.Default)) {
                // XmlConvert formats floats with the invariant culture, so the decimal separator
                // is always a dot. For example, 12.25f is written as "12.25" whatever the thread
                // culture is, which keeps the output readable by XmlConvert.ToSingle.
                w.WriteAttributeString("input210v", XmlConvert.ToString(this.input210v));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("input210vAvg", XmlConvert.ToString(this.input210vAvg));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("input210vMax", XmlConvert.ToString(this.input210vMax));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("input210vMin", XmlConvert.ToString(this.input210vMin));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("inputPower", XmlConvert.ToString(this.inputPower));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("inputPowerAvg", XmlConvert.ToString(this.inputPowerAvg));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("inputPowerMax", XmlConvert.ToString(this.inputPowerMax));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("inputPowerMin", XmlConvert.ToString(this.inputPowerMin));
            }
            if ((option == WriteXmlOption.Default)) {
                // Writes the flag text exactly as loaded. It is not normalized to one spelling.
                w.WriteAttributeString("mostRecent", this.mostRecent);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("output12v", XmlConvert.ToString(this.output12v));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("output12vAvg", XmlConvert.ToString(this.output12vAvg));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("output12vMax", XmlConvert.ToString(this.output12vMax));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("output12vMin", XmlConvert.ToString(this.output12vMin));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("output3v3", XmlConvert.ToString(this.output3v3));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("output3v3Avg", XmlConvert.ToString(this.output3v3Avg));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("output3v3Max", XmlConvert.ToString(this.output3v3Max));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("output3v3Min", XmlConvert.ToString(this.output3v3Min));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("outputCurrent", XmlConvert.ToString(this.outputCurrent));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("outputCurrentAvg", XmlConvert.ToString(this.outputCurrentAvg));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("outputCurrentMax", XmlConvert.ToString(this.outputCurrentMax));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("outputCurrentMin", XmlConvert.ToString(this.outputCurrentMin));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("outputPower", XmlConvert.ToString(this.outputPower));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("outputPowerAvg", XmlConvert.ToString(this.outputPowerAvg));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("outputPowerMax", XmlConvert.ToString(this.outputPowerMax));
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("outputPowerMin", XmlConvert.ToString(this.outputPowerMin));
            }
            if ((option == WriteXmlOption.Default)) {
                // rn is inherited. For this class, MakeRn(Id) would produce it.
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.Default)) {
                // status is another inherited member, described by StatusMeta.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("suspect", this.suspect);
            }
            if ((option == WriteXmlOption.Default)) {
                w.WriteAttributeString("thresholded", this.thresholded);
            }
            if ((option == WriteXmlOption.Default)) {
                // The timestamp string goes out unchanged, so its format is whatever the loaded
                // XML carried.
                w.WriteAttributeString("timeCollected", this.timeCollected);
            }
            // Children have to come after all attributes, because XmlWriter throws
            // InvalidOperationException if an attribute is written after element content has
            // started.
            this.childWriteXml(w, option);
            // Closes the element opened with localName, after the children.
            w.WriteEndElement();
        }
        #endregion
        
        #region Read XML
        
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It fills fields from
        /// the attributes, then reads nested elements as child objects until it reaches this
        /// element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before moving to any attribute, because once the reader sits on an attribute
            // node, IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The handle is set before any field is read, and the same handle is passed to every
            // child created below.
            this.SetHandle(handle);
            // Walks the attributes in document order. XML forbids duplicate attribute names, so
            // each case runs at most once per element.
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try block, so one unparsable value moves to
                // xtraProperty and the remaining attributes are still read.
                try {
                    switch (r.Name) {
                        case "PsuI2CErrors" : {
                            // ToUInt64 throws on text that is not an unsigned integer. For
                            // example, "-1" fails, the field keeps its earlier value, and the
                            // catch stores "-1" in xtraProperty under the adjusted name.
                            this._PsuI2CErrors = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "PsuI2CErrorsAvg" : {
                            this._PsuI2CErrorsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "PsuI2CErrorsMax" : {
                            this._PsuI2CErrorsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "PsuI2CErrorsMin" : {
                            this._PsuI2CErrorsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "ambientTemp" : {
                            // The text is taken as is. It is not checked against the pattern in
                            // AmbientTempMeta.
                            this.ambientTemp = r.Value;
                            break;
                        }
                        case "ambientTempAvg" : {
                            this.ambientTempAvg = r.Value;
                            break;
                        }
                        case "ambientTempMax" : {
                            this.ambientTempMax = r.Value;
                            break;
                        }
                        case "ambientTempMin" : {
                            this.ambientTempMin = r.Value;
                            break;
                        }
                        case "childAction" : {
                            // childAction is stored without validation. The same text is written
                            // back by WriteXml.
                            this.childAction = r.Value;
                            break;
                        }
                        case "dn" : {
                            // Assigns the inherited dn.
                            this.dn = r.Value;
                            break;
                        }
                        case "id" : {
                            // A value above the ulong range makes ToUInt64 throw
                            // OverflowException. That exception is also handled by the catch
                            // below.
                            this.id = XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "input210v" : {
                            // ToSingle reads invariant-culture text. For example, "12.25" gives
                            // 12.25f, while "12,25" throws FormatException and ends up in
                            // xtraProperty.
                            this.input210v = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "input210vAvg" : {
                            this.input210vAvg = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "input210vMax" : {
                            this.input210vMax = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "input210vMin" : {
                            this.input210vMin = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "inputPower" : {
                            this.inputPower = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "inputPowerAvg" : {
                            this.inputPowerAvg = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "inputPowerMax" : {
                            this.inputPowerMax = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "inputPowerMin" : {
                            this.inputPowerMin = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "mostRecent" : {
                            // The flag text is kept raw, so "yes" and "true" stay distinct
                            // strings.
                            this.mostRecent = r.Value;
                            break;
                        }
                        case "output12v" : {
                            this.output12v = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "output12vAvg" : {
                            this.output12vAvg = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "output12vMax" : {
                            this.output12vMax = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "output12vMin" : {
                            this.output12vMin = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "output3v3" : {
                            this.output3v3 = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "output3v3Avg" : {
                            this.output3v3Avg = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "output3v3Max" : {
                            this.output3v3Max = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "output3v3Min" : {
                            this.output3v3Min = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "outputCurrent" : {
                            this.outputCurrent = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "outputCurrentAvg" : {
                            this.outputCurrentAvg = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "outputCurrentMax" : {
                            this.outputCurrentMax = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "outputCurrentMin" : {
                            this.outputCurrentMin = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "outputPower" : {
                            this.outputPower = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "outputPowerAvg" : {
                            this.outputPowerAvg = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "outputPowerMax" : {
                            this.outputPowerMax = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "outputPowerMin" : {
                            this.outputPowerMin = XmlConvert.ToSingle(r.Value);
                            break;
                        }
                        case "rn" : {
                            // Assigns the inherited rn. It is not checked against MakeRn(id).
                            this.rn = r.Value;
                            break;
                        }
                        case "sacl" : {
                            this.sacl = r.Value;
                            break;
                        }
                        case "status" : {
                            // Stores the inherited status text with no pattern check.
                            this.status = r.Value;
                            break;
                        }
                        case "suspect" : {
                            this.suspect = r.Value;
                            break;
                        }
                        case "thresholded" : {
                            this.thresholded = r.Value;
                            break;
                        }
                        case "timeCollected" : {
                            this.timeCollected = r.Value;
                            break;
                        }
                        default : {
                            // Attributes with no matching case are kept rather than dropped, under
                            // the name as adjusted by CoreUtils.FirstCharUpper.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    };
                }
                catch {
                    // Reached when a conversion above throws. The raw text is kept under the
                    // adjusted attribute name, and the matching field keeps whatever it held
                    // before.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content to read. The method returns with the reader still on
            // an attribute node, so the caller's next Read moves past this element.
            if (empty) return;
            // Reads the element's content one node at a time.
            while (r.Read()) {
                // Stops at the first end tag. That end tag is this element's own close, provided
                // each child's LoadFromXml leaves the reader on that child's end tag, as this
                // method does.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Skips text, whitespace, comments and other nodes that are not elements.
                if (r.NodeType != XmlNodeType.Element) continue;
               // The element's tag name alone decides which class ClassFactory builds.
               UcsBase mo = ClassFactory.CreateObject(r.Name);
               // The child is added to the list before its own load runs, so it stays in the list
               // even if that load throws part way through.
               this.child.Add(mo);
               // The child continues from the same reader position and receives the same handle.
               // That keeps the whole tree on one handle.
               mo.LoadFromXml(r, handle);
            }
        }
        #endregion
        
        #region Static methods
        /// <summary>
        /// Formats the unsigned id as plain decimal text. For example, MakeRn(42) returns "42",
        /// which fits the "[Id]" naming pattern in Meta.
        /// </summary>
        public static string MakeRn(ulong id) {
            return string.Format("{0}", id.ToString());
        }

        /// <summary>
        /// An explicit static constructor, even an empty one, makes C# run the static field
        /// initializers just before the type is first used, rather than at an earlier moment the
        /// runtime may choose.
        /// </summary>
        static EquipmentPsuStatsHist() {
        }
        #endregion
        
        /// <summary>
        /// Holds the same single "read-only" entry that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = { "read-only"};

    }
}
