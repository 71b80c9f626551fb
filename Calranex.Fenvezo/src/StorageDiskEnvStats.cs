/*
 * Holds one read-only set of temperature and wear readings as an object that is filled from XML
 * and written back to XML. The static constructor builds one metadata entry per attribute, giving
 * its type, access, pattern, allowed values and range, and then groups them into the class
 * metadata. LoadFromXml copies each known attribute into a private field. Attributes it does not
 * recognise or cannot convert go into xtraProperty, and nested elements become child objects made
 * by ClassFactory. WriteXml reverses this, while MarkDirty and IsDirty decide whether a dirty-only
 * write emits the element at all.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// Every public property is a getter only, so field values change only through LoadFromXml.
    /// </summary>
    public class StorageDiskEnvStats : FenvezoManagedObject
    {
        /// <summary>
        /// Set only from the XML attribute of the same name and written back unchanged when the
        /// write option is 0.
        /// </summary>
        private string childAction;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// These four strings are exactly the allowed values passed to SuspectMeta.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        /// <summary>
        /// All four temperature constants hold the same text, and the metadata entries below use
        /// the literal "not-applicable" rather than these constants.
        /// </summary>
        public const string TEMPERATURE_AVG_NOT_APPLICABLE = "not-applicable";
        public const string TEMPERATURE_MAX_NOT_APPLICABLE = "not-applicable";
        public const string TEMPERATURE_MIN_NOT_APPLICABLE = "not-applicable";
        public const string TEMPERATURE_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it stays 0 when the attribute is absent or fails to
        /// convert.
        /// </summary>
        private uint intervals;
        public static readonly UcsPropertyMeta IntervalsMeta;
        public static string[] AccessPrivilege;
        /// <summary>
        /// Has the four low bits set; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta RnMeta;
        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        private string suspect;
        public static readonly UcsPropertyMeta SuspectMeta;
        private string temperature;
        private string temperatureAvg;
        public static readonly UcsPropertyMeta TemperatureAvgMeta;
        private string temperatureMax;
        public static readonly UcsPropertyMeta TemperatureMaxMeta;
        private string temperatureMin;
        public static readonly UcsPropertyMeta TemperatureMinMeta;
        public static readonly UcsPropertyMeta TemperatureMeta;
        private string thresholded;
        public static readonly UcsPropertyMeta ThresholdedMeta;
        private string timeCollected;
        public static readonly UcsPropertyMeta TimeCollectedMeta;
        private uint update;
        public static readonly UcsPropertyMeta UpdateMeta;
        private uint wearPercentage;
        private uint wearPercentageAvg;
        public static readonly UcsPropertyMeta WearPercentageAvgMeta;
        private uint wearPercentageMax;
        public static readonly UcsPropertyMeta WearPercentageMaxMeta;
        private uint wearPercentageMin;
        public static readonly UcsPropertyMeta WearPercentageMinMeta;
        public static readonly UcsPropertyMeta WearPercentageMeta;

        /// <summary>
        /// The property metadata must be built before Meta, because Meta's array reads these static
        /// fields, and any that were still unassigned would be captured as null.
        /// </summary>
        static StorageDiskEnvStats()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Accepts a comma-separated list of up to five of none, del, mod, addchild and
            // cascade; for "del,mod", the repeated group takes "del," and the final group takes
            // "mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status is the only property marked ReadWrite; all the others are ReadOnly.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Restricts Suspect to the four constants declared above.
            SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SUSPECT_FALSE, SUSPECT_NO, SUSPECT_TRUE, SUSPECT_YES }, new string[] { "0-4294967295" });
            // Allows an optional minus sign, digits and an optional fraction of one to ten digits,
            // or the value "not-applicable". For "-12.5", the sign is "-", [123]? takes "1",
            // [1234]? takes "2" and the fraction group takes ".5".
            TemperatureMeta = new UcsPropertyMeta("Temperature", "temperature", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
            TemperatureAvgMeta = new UcsPropertyMeta("TemperatureAvg", "temperatureAvg", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
            TemperatureMaxMeta = new UcsPropertyMeta("TemperatureMax", "temperatureMax", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
            TemperatureMinMeta = new UcsPropertyMeta("TemperatureMin", "temperatureMin", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
            ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Expects four digits, a dash, two digits, a dash, two digits, then "T", hours,
            // minutes and seconds separated by colons, and an optional dot followed by three
            // digits.
            TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[0], new string[] { "0-4294967295" });
            UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // The four wear values are limited to 0-100, while the other uint properties use the
            // full 0-4294967295 uint range.
            WearPercentageMeta = new UcsPropertyMeta("WearPercentage", "wearPercentage", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-100" });
            WearPercentageAvgMeta = new UcsPropertyMeta("WearPercentageAvg", "wearPercentageAvg", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-100" });
            WearPercentageMaxMeta = new UcsPropertyMeta("WearPercentageMax", "wearPercentageMax", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-100" });
            WearPercentageMinMeta = new UcsPropertyMeta("WearPercentageMin", "wearPercentageMin", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-100" });
            // The element name "storageDiskEnvStats" matches the default used by WriteXml, and
            // "disk-env-stats" matches MakeRn. The privilege list is the same as AccessPrivilege
            // but is a separate array instance.
            Meta = new UcsMoMeta("StorageDiskEnvStats", "storageDiskEnvStats", "disk-env-stats", _VersionMeta.Version302a, UcsMoMeta.AccessType.Implicit, new string[] { "StorageDiskEnvStatsHist" }, new string[] { "admin", "operations", "read-only" }, new UcsPropertyMeta[] { DnMeta, IntervalsMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, TemperatureMeta, TemperatureAvgMeta, TemperatureMaxMeta, TemperatureMinMeta, ThresholdedMeta, TimeCollectedMeta, UpdateMeta, WearPercentageMeta, WearPercentageAvgMeta, WearPercentageMaxMeta, WearPercentageMinMeta });
            AccessPrivilege = new string[] { "admin", "operations", "read-only" };
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is read before the attribute loop, because once the reader sits on an
            // attribute node it reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child in the element loop below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The dn, rn and status attributes go to inherited fields; every other known
                    // name maps to a field declared in this class.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "intervals":
                            // A non-numeric value, or one outside 0-4294967295, throws. The catch
                            // below then keeps the raw text in xtraProperty, and the field keeps
                            // its earlier value.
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
                            this.update = XmlConvert.ToUInt32(r.Value);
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
                        default:
                            // Unrecognised attributes are kept with their first letter
                            // upper-cased, so "fooBar" is stored as "FooBar".
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // This catch covers failed conversions in the uint cases, so the original text
                    // is kept instead of being lost.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag, so reading on would consume the nodes
            // that follow it.
            if (isEmptyElement)
            {
                return;
            }
            // Text and whitespace nodes are skipped. The first end tag met is taken as this
            // element's own end, which relies on each child's LoadFromXml reading through its own
            // end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child is added to the list before it loads, so it sits in document
                    // order.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns a fixed name with no naming parameters, the same as the rn given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "disk-env-stats";
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so all four bits are set whatever was there
        /// before.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses the element name registered in Meta, so the output can be read back by
            // LoadFromXml.
            this.WriteXml(w, "storageDiskEnvStats", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With the Dirty option on a clean object, the whole element, children included, is
            // skipped. Any other option writes the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each attribute is written only when option is 0, so any other option, including
                // Dirty, writes a bare element containing only its children.
                if (0 == option)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (0 == option)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (0 == option)
                {
                    // XmlConvert.ToString writes the culture-invariant form that
                    // XmlConvert.ToUInt32 reads back in LoadFromXml.
                    w.WriteAttributeString("intervals", XmlConvert.ToString(this.intervals));
                }
                if (0 == option)
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (0 == option)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (0 == option)
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (0 == option)
                {
                    w.WriteAttributeString("suspect", this.suspect);
                }
                if (0 == option)
                {
                    w.WriteAttributeString("temperature", this.temperature);
                }
                if (0 == option)
                {
                    w.WriteAttributeString("temperatureAvg", this.temperatureAvg);
                }
                if (0 == option)
                {
                    w.WriteAttributeString("temperatureMax", this.temperatureMax);
                }
                if (0 == option)
                {
                    w.WriteAttributeString("temperatureMin", this.temperatureMin);
                }
                if (0 == option)
                {
                    w.WriteAttributeString("thresholded", this.thresholded);
                }
                if (0 == option)
                {
                    w.WriteAttributeString("timeCollected", this.timeCollected);
                }
                if (0 == option)
                {
                    w.WriteAttributeString("update", XmlConvert.ToString(this.update));
                }
                if (0 == option)
                {
                    w.WriteAttributeString("wearPercentage", XmlConvert.ToString(this.wearPercentage));
                }
                if (0 == option)
                {
                    w.WriteAttributeString("wearPercentageAvg", XmlConvert.ToString(this.wearPercentageAvg));
                }
                if (0 == option)
                {
                    w.WriteAttributeString("wearPercentageMax", XmlConvert.ToString(this.wearPercentageMax));
                }
                if (0 == option)
                {
                    w.WriteAttributeString("wearPercentageMin", XmlConvert.ToString(this.wearPercentageMin));
                }
                // Children are written after all attributes, because XmlWriter does not accept an
                // attribute once child content has started.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Readable only within the assembly or by derived classes, unlike the other public
        /// getters.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public uint Intervals
        {
            get
            {
                return this.intervals;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Returns the raw attribute text; the four-value rule in SuspectMeta is not checked when
        /// loading.
        /// </summary>
        public string Suspect
        {
            get
            {
                return this.suspect;
            }
        }

        /// <summary>
        /// Kept as a string so that "not-applicable" can be held, and callers must parse any number
        /// themselves.
        /// </summary>
        public string Temperature
        {
            get
            {
                return this.temperature;
            }
        }

        public string TemperatureAvg
        {
            get
            {
                return this.temperatureAvg;
            }
        }

        public string TemperatureMax
        {
            get
            {
                return this.temperatureMax;
            }
        }

        public string TemperatureMin
        {
            get
            {
                return this.temperatureMin;
            }
        }

        public string Thresholded
        {
            get
            {
                return this.thresholded;
            }
        }

        /// <summary>
        /// Returned as raw text in the pattern of TimeCollectedMeta and not converted to DateTime.
        /// </summary>
        public string TimeCollected
        {
            get
            {
                return this.timeCollected;
            }
        }

        public uint Update
        {
            get
            {
                return this.update;
            }
        }

        /// <summary>
        /// Reads 0 both when the attribute was absent and when it was really 0; the 0-100 range is
        /// not checked on load.
        /// </summary>
        public uint WearPercentage
        {
            get
            {
                return this.wearPercentage;
            }
        }

        public uint WearPercentageAvg
        {
            get
            {
                return this.wearPercentageAvg;
            }
        }

        public uint WearPercentageMax
        {
            get
            {
                return this.wearPercentageMax;
            }
        }

        /// <summary>
        /// Like the other wear getters, it returns whatever uint was parsed, even one above 100.
        /// </summary>
        public uint WearPercentageMin
        {
            get
            {
                return this.wearPercentageMin;
            }
        }
    }
}
