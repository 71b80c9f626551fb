/*
 * Holds one record of fan-module I2C error counts and ambient temperatures, each as a current,
 * average, maximum and minimum value, together with identity, flag and timestamp attributes, and
 * moves that record to and from XML. The static constructor builds one property descriptor per
 * attribute, then a class descriptor that gathers them all. LoadFromXml copies element attributes
 * into private fields and sends unknown or unparsable ones to xtraProperty. It then builds nested
 * child objects through ClassFactory. WriteXml writes the same attribute names back, followed by
 * the children. Callers get getters only, so these fields change only when XML is loaded.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml;

    /// <summary>
    /// The public members give no way to set the statistic fields, so a loaded instance reflects
    /// exactly what the XML carried, apart from dn, rn and status, which live on the base.
    /// </summary>
    public class EquipmentFanModuleStatsHist : FenvezoManagedObject
    {
        /// <summary>
        /// Holds the same value that MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Matches the one extra allowed value passed to each ambient-temperature descriptor, next
        /// to its numeric pattern, so a reading can be either a number or this literal.
        /// </summary>
        public const string AMBIENT_TEMP_NOT_APPLICABLE = "not-applicable";
        public const string AMBIENT_TEMP_AVG_NOT_APPLICABLE = "not-applicable";
        public const string AMBIENT_TEMP_MAX_NOT_APPLICABLE = "not-applicable";
        public const string AMBIENT_TEMP_MIN_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// The four MostRecent and four Suspect constants repeat, in the same order, the
        /// allowed-value lists given to MostRecentMeta and SuspectMeta.
        /// </summary>
        public const string MOST_RECENT_FALSE = "false";
        public const string MOST_RECENT_NO = "no";
        public const string MOST_RECENT_TRUE = "true";
        public const string MOST_RECENT_YES = "yes";
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        public static readonly UcsPropertyMeta AmbientTempAvgMeta;
        public static readonly UcsPropertyMeta AmbientTempMaxMeta;
        public static readonly UcsPropertyMeta AmbientTempMeta;
        public static readonly UcsPropertyMeta AmbientTempMinMeta;
        /// <summary>
        /// Declared with "new", so it hides the inherited AccessPrivilege and is reached only
        /// through this type; the static constructor fills it last.
        /// </summary>
        public static new string[] AccessPrivilege;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FanModuleI2CErrorsAvgMeta;
        public static readonly UcsPropertyMeta FanModuleI2CErrorsMaxMeta;
        public static readonly UcsPropertyMeta FanModuleI2CErrorsMeta;
        public static readonly UcsPropertyMeta FanModuleI2CErrorsMinMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta MostRecentMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SuspectMeta;
        public static readonly UcsPropertyMeta ThresholdedMeta;
        public static readonly UcsPropertyMeta TimeCollectedMeta;
        /// <summary>
        /// The four counters are unsigned 64-bit values parsed with XmlConvert. A value that is
        /// negative, non-numeric or too large throws during loading, and the field then keeps its
        /// previous value.
        /// </summary>
        private ulong _FanModuleI2CErrors;
        private ulong _FanModuleI2CErrorsAvg;
        private ulong _FanModuleI2CErrorsMax;
        private ulong _FanModuleI2CErrorsMin;
        /// <summary>
        /// Temperatures are kept as raw strings, not numbers, because the text may be the literal
        /// "not-applicable" as well as a signed decimal.
        /// </summary>
        private string ambientTemp;
        private string ambientTempAvg;
        private string ambientTempMax;
        private string ambientTempMin;
        /// <summary>
        /// Filled only from the "childAction" attribute and exposed only as protected internal.
        /// </summary>
        private string childAction;
        private ulong id;
        private string mostRecent;
        private string sacl;
        private string suspect;
        private string thresholded;
        private string timeCollected;

        /// <summary>
        /// All property descriptors are built first and then collected into metas. Meta must be
        /// built after them, because static readonly fields are still null until assigned and the
        /// array would otherwise capture nulls.
        /// </summary>
        static EquipmentFanModuleStatsHist()
        {
            string[] textArray1 = new string[] { "0-4294967295" };
            // The I2C counter descriptors have no pattern and no allowed-value list; only their
            // name, type and read-only access set them apart.
            FanModuleI2CErrorsMeta = new UcsPropertyMeta("FanModuleI2CErrors", "FanModuleI2CErrors", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray1);
            string[] textArray2 = new string[] { "0-4294967295" };
            FanModuleI2CErrorsAvgMeta = new UcsPropertyMeta("FanModuleI2CErrorsAvg", "FanModuleI2CErrorsAvg", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray2);
            string[] textArray3 = new string[] { "0-4294967295" };
            FanModuleI2CErrorsMaxMeta = new UcsPropertyMeta("FanModuleI2CErrorsMax", "FanModuleI2CErrorsMax", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray3);
            string[] textArray4 = new string[] { "0-4294967295" };
            FanModuleI2CErrorsMinMeta = new UcsPropertyMeta("FanModuleI2CErrorsMin", "FanModuleI2CErrorsMin", typeof(ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray4);
            // The pattern accepts an optional minus, up to two leading digits from restricted
            // sets, up to 36 more digits, and an optional dot with 1 to 10 digits. For example,
            // "-12.5" matches: "-" is the sign, "1" and "2" fill the two restricted slots, and
            // ".5" is the fraction.
            AmbientTempMeta = new UcsPropertyMeta("AmbientTemp", "ambientTemp", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "^([\\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
            AmbientTempAvgMeta = new UcsPropertyMeta("AmbientTempAvg", "ambientTempAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "^([\\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
            AmbientTempMaxMeta = new UcsPropertyMeta("AmbientTempMax", "ambientTempMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "^([\\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
            AmbientTempMinMeta = new UcsPropertyMeta("AmbientTempMin", "ambientTempMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "^([\\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$", new string[] { "not-applicable" }, new string[] { "0-4294967295" });
            // Dn and Rn are the only descriptors given the numeric pair 0 and 0x100, where the
            // others pass null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Id is the only property marked with server access, and Status is the only read-write
            // one; every other property here is read-only.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Server, null, null, null, new string[0], new string[] { "0-4294967295" });
            string[] textArray5 = new string[] { "false", "no", "true", "yes" };
            MostRecentMeta = new UcsPropertyMeta("MostRecent", "mostRecent", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, textArray5, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // The pattern allows a comma-separated list of up to five words from none, del, mod,
            // addchild and cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Allows up to four comma-separated words from removed, created, modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            string[] textArray6 = new string[] { "false", "no", "true", "yes" };
            SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, textArray6, new string[] { "0-4294967295" });
            ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Describes a timestamp of the form four digits, dash, two, dash, two, "T", then
            // hh:mm:ss, with an optional dot and three digits.
            TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[0], new string[] { "0-4294967295" });
            // The order of this array follows the order of the assignments above and is what Meta
            // receives as this class's property list.
            var metas = new UcsPropertyMeta[] { FanModuleI2CErrorsMeta, FanModuleI2CErrorsAvgMeta, FanModuleI2CErrorsMaxMeta, FanModuleI2CErrorsMinMeta, AmbientTempMeta, AmbientTempAvgMeta, AmbientTempMaxMeta, AmbientTempMinMeta, DnMeta, IdMeta, MostRecentMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta };
            string[] textArray7 = new string[] { "read-only" };
            // "[Id]" is the naming template handed to the class descriptor; MakeRn produces the
            // matching text from an id value.
            Meta = new UcsMoMeta("EquipmentFanModuleStatsHist", "equipmentFanModuleStatsHist", "[Id]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[0], textArray7, metas);
            string[] textArray8 = new string[] { "read-only" };
            AccessPrivilege = textArray8;
        }

        public EquipmentFanModuleStatsHist()
        {
        }

        /// <summary>
        /// Casts to UcsBase, so a ManagedObject that is not a UcsBase throws InvalidCastException
        /// instead of being added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        public override void MarkDirty()
        {
            // Replaces the whole first dirty mask at once, without OR-ing, with the value
            // FLD_MASK0 also holds, so any earlier state of that mask is overwritten.
            base.dirtyMask0 = 15;
        }

        /// <summary>
        /// Reads attributes first, then child elements. It returns once the reader has consumed
        /// this element's end tag or, for an empty element, after the attributes, so a parent's
        /// loop can carry on from the next sibling.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored here and also passed to every child built below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A failed ulong conversion lands in the catch. There the raw text is kept in
                // xtraProperty under the first-letter-uppercased name, so a bad "id" value of
                // "abc" is stored as key "Id" and the id field stays unchanged.
                try
                {
                    string name = r.Name;
                    if (name != null)
                    {
                        // Each known attribute name goes to exactly one field. The first match
                        // assigns and reaches the continue; a name that matches nothing falls
                        // through to xtraProperty.
                        if (!(name == "FanModuleI2CErrors"))
                        {
                            if (name != "FanModuleI2CErrorsAvg")
                            {
                                if (name != "FanModuleI2CErrorsMax")
                                {
                                    if (name != "FanModuleI2CErrorsMin")
                                    {
                                        if (name != "ambientTemp")
                                        {
                                            if (name != "ambientTempAvg")
                                            {
                                                if (name != "ambientTempMax")
                                                {
                                                    if (name != "ambientTempMin")
                                                    {
                                                        if (name != "childAction")
                                                        {
                                                            if (name != "dn")
                                                            {
                                                                if (name != "id")
                                                                {
                                                                    if (name != "mostRecent")
                                                                    {
                                                                        if (name != "rn")
                                                                        {
                                                                            if (name != "sacl")
                                                                            {
                                                                                if (name != "status")
                                                                                {
                                                                                    if (name != "suspect")
                                                                                    {
                                                                                        if (name == "thresholded")
                                                                                        {
                                                                                            this.thresholded = r.Value;
                                                                                        }
                                                                                        else if (name == "timeCollected")
                                                                                        {
                                                                                            this.timeCollected = r.Value;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Attributes this class does not know are kept with
                                                                                            // their name's first letter uppercased; "fooBar"
                                                                                            // becomes key "FooBar".
                                                                                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        this.suspect = r.Value;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    // status, rn and dn are assigned here but are not
                                                                                    // declared in this class.
                                                                                    this.status = r.Value;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                this.sacl = r.Value;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            this.rn = r.Value;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        this.mostRecent = r.Value;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The id conversion is the only parse among the
                                                                    // identity fields that can throw; dn and rn are
                                                                    // copied as plain text.
                                                                    this.id = XmlConvert.ToUInt64(r.Value);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                this.dn = r.Value;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            this.childAction = r.Value;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        this.ambientTempMin = r.Value;
                                                    }
                                                }
                                                else
                                                {
                                                    this.ambientTempMax = r.Value;
                                                }
                                            }
                                            else
                                            {
                                                this.ambientTempAvg = r.Value;
                                            }
                                        }
                                        else
                                        {
                                            this.ambientTemp = r.Value;
                                        }
                                    }
                                    else
                                    {
                                        this._FanModuleI2CErrorsMin = XmlConvert.ToUInt64(r.Value);
                                    }
                                }
                                else
                                {
                                    this._FanModuleI2CErrorsMax = XmlConvert.ToUInt64(r.Value);
                                }
                            }
                            else
                            {
                                this._FanModuleI2CErrorsAvg = XmlConvert.ToUInt64(r.Value);
                            }
                        }
                        else
                        {
                            this._FanModuleI2CErrors = XmlConvert.ToUInt64(r.Value);
                        }
                        // Skips the fallback Add below so a recognised attribute is not also
                        // stored in xtraProperty.
                        continue;
                    }
                    // Reached only when the reader reports a null attribute name.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element such as <equipmentFanModuleStatsHist id="1"/> has no content and no
            // end tag, so reading on would consume the parent's nodes.
            if (!isEmptyElement)
            {
                // Stops at the first end tag at this level. Each child's LoadFromXml consumes its
                // own end tag, so a nested end tag never ends this loop early.
                while (r.Read() && (r.NodeType != XmlNodeType.EndElement))
                {
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name picks the concrete type. The child is added to the list
                        // before it loads, so it is present even if its load throws part way.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        base.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// The relative name is just the decimal text of the id, for example 42 gives "42", in line
        /// with the "[Id]" template in Meta.
        /// </summary>
        public static string MakeRn(ulong id)
        {
            return string.Format("{0}", id.ToString());
        }

        /// <summary>
        /// Uses "equipmentFanModuleStatsHist" as the element name, the same name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            this.WriteXml(w, "equipmentFanModuleStatsHist", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig)
        {
            // With DirtyOnly and a clean object, nothing is written, not even children. Under any
            // other option the element is always written.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Every attribute is guarded by AllConfig. Any other option that gets this far
                // writes a bare element holding only its children.
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    // The ulong counters and id are converted with XmlConvert so they read back
                    // through XmlConvert.ToUInt64 in LoadFromXml.
                    w.WriteAttributeString("FanModuleI2CErrors", XmlConvert.ToString(this._FanModuleI2CErrors));
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("FanModuleI2CErrorsAvg", XmlConvert.ToString(this._FanModuleI2CErrorsAvg));
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("FanModuleI2CErrorsMax", XmlConvert.ToString(this._FanModuleI2CErrorsMax));
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("FanModuleI2CErrorsMin", XmlConvert.ToString(this._FanModuleI2CErrorsMin));
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    // String fields are written as held, with no check against the descriptor
                    // patterns.
                    w.WriteAttributeString("ambientTemp", this.ambientTemp);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("ambientTempAvg", this.ambientTempAvg);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("ambientTempMax", this.ambientTempMax);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("ambientTempMin", this.ambientTempMin);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("id", XmlConvert.ToString(this.id));
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("mostRecent", this.mostRecent);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("suspect", this.suspect);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("thresholded", this.thresholded);
                }
                if (option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
                {
                    w.WriteAttributeString("timeCollected", this.timeCollected);
                }
                // Children must be written before WriteEndElement so they nest inside this
                // element; they receive the same option.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// The counters and temperatures below are read-only and return whatever the last
        /// LoadFromXml set, or the type default if no load has run.
        /// </summary>
        public ulong FanModuleI2CErrors
        {
            get
            {
                return this._FanModuleI2CErrors;
            }
        }

        public ulong FanModuleI2CErrorsAvg
        {
            get
            {
                return this._FanModuleI2CErrorsAvg;
            }
        }

        public ulong FanModuleI2CErrorsMax
        {
            get
            {
                return this._FanModuleI2CErrorsMax;
            }
        }

        public ulong FanModuleI2CErrorsMin
        {
            get
            {
                return this._FanModuleI2CErrorsMin;
            }
        }

        /// <summary>
        /// May hold "not-applicable" instead of a number; callers must check for that before
        /// parsing.
        /// </summary>
        public string AmbientTemp
        {
            get
            {
                return this.ambientTemp;
            }
        }

        public string AmbientTempAvg
        {
            get
            {
                return this.ambientTempAvg;
            }
        }

        public string AmbientTempMax
        {
            get
            {
                return this.ambientTempMax;
            }
        }

        public string AmbientTempMin
        {
            get
            {
                return this.ambientTempMin;
            }
        }

        /// <summary>
        /// Not public; visible only to derived types and the same assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Also the value MakeRn turns into this object's relative name.
        /// </summary>
        public ulong Id
        {
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// Holds the raw attribute text, normally one of the four MOST_RECENT constants, not a
        /// parsed bool.
        /// </summary>
        public string MostRecent
        {
            get
            {
                return this.mostRecent;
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
        /// Same as MostRecent: raw text, normally one of the SUSPECT constants.
        /// </summary>
        public string Suspect
        {
            get
            {
                return this.suspect;
            }
        }

        /// <summary>
        /// Unlike MostRecent and Suspect, its descriptor gives no allowed-value list, so any text
        /// read is returned.
        /// </summary>
        public string Thresholded
        {
            get
            {
                return this.thresholded;
            }
        }

        /// <summary>
        /// Returned as the raw timestamp text; it is not converted to a DateTime.
        /// </summary>
        public string TimeCollected
        {
            get
            {
                return this.timeCollected;
            }
        }
    }
}
