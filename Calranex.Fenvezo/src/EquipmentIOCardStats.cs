/*
 * Holds one read-only statistics record of temperature readings and IOM I2C error counters, and
 * moves it in and out of XML. LoadFromXml fills the private fields from the element's attributes
 * and keeps unknown or unparsable attributes in xtraProperty. It also builds a child object
 * through ClassFactory for each nested element. WriteXml emits the same attributes, then the
 * children through childWriteXml. The static constructor builds the per-property metadata and the
 * class-level Meta once, before any member is used. MarkDirty and IsDirty decide whether a
 * Dirty-mode write produces anything at all.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Within this class only LoadFromXml assigns the instance fields, and the getters have no
    /// setters. An instance that has not been loaded holds null strings and zero counters.
    /// </summary>
    public class EquipmentIOCardStats : FenvezoManagedObject
    {
        /// <summary>
        /// Appends to the inherited child collection without any check. LoadFromXml adds to the
        /// same collection, and WriteXml serializes its contents after the attributes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Assigns FLD_MASK0 (0xf, the four lowest bits) to dirtyMask0, replacing any earlier mask
        /// value rather than combining with it. A Dirty-mode WriteXml first asks IsDirty before
        /// writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region ManagedObject Support

        /// <summary>
        /// Fixes the element name to equipmentIOCardStats, the same XML name registered for this
        /// class in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentIOCardStats", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Only All writes attributes, so a dirty object written in Dirty mode yields a bare
            // element holding just its children. Unsigned numeric fields go through XmlConvert for
            // invariant formatting, so intervals 15 becomes "15". String fields are written as
            // stored.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("IomI2CErrors", System.Xml.XmlConvert.ToString(_IomI2CErrors));
                w.WriteAttributeString("IomI2CErrorsAvg", System.Xml.XmlConvert.ToString(_IomI2CErrorsAvg));
                w.WriteAttributeString("IomI2CErrorsMax", System.Xml.XmlConvert.ToString(_IomI2CErrorsMax));
                w.WriteAttributeString("IomI2CErrorsMin", System.Xml.XmlConvert.ToString(_IomI2CErrorsMin));
                w.WriteAttributeString("ambientTemp", ambientTemp);
                w.WriteAttributeString("ambientTempAvg", ambientTempAvg);
                w.WriteAttributeString("ambientTempMax", ambientTempMax);
                w.WriteAttributeString("ambientTempMin", ambientTempMin);
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("dimmTemp", dimmTemp);
                w.WriteAttributeString("dimmTempAvg", dimmTempAvg);
                w.WriteAttributeString("dimmTempMax", dimmTempMax);
                w.WriteAttributeString("dimmTempMin", dimmTempMin);
                // dn and rn are not declared in this class; they come from the base type and are
                // written alongside the local fields.
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("intervals", System.Xml.XmlConvert.ToString(intervals));
                w.WriteAttributeString("procTemp", procTemp);
                w.WriteAttributeString("procTempAvg", procTempAvg);
                w.WriteAttributeString("procTempMax", procTempMax);
                w.WriteAttributeString("procTempMin", procTempMin);
                w.WriteAttributeString("rn", rn);
                w.WriteAttributeString("sacl", sacl);
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("suspect", suspect);
                w.WriteAttributeString("temp", temp);
                w.WriteAttributeString("tempAvg", tempAvg);
                w.WriteAttributeString("tempMax", tempMax);
                w.WriteAttributeString("tempMin", tempMin);
                w.WriteAttributeString("thresholded", thresholded);
                w.WriteAttributeString("timeCollected", timeCollected);
                w.WriteAttributeString("update", System.Xml.XmlConvert.ToString(update));
            }

            // Children must follow all attributes, since XmlWriter cannot add attributes once
            // child content starts. The children receive the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It leaves the reader on the matching end
        /// tag, or on the last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop: once the reader sits on an attribute node,
            // IsEmptyElement reports false. A later check would treat a self-closing element as
            // having content and read past its end.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before parsing and passed unchanged to every child created
            // below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // XmlConvert throws on a bad number, such as intervals="abc" or update="-1". The
                // catch keeps the raw text in xtraProperty and leaves the field at its previous
                // value, so one bad attribute does not abort the load.
                try
                {
                    switch (r.Name)
                    {
                        // The four error counters parse as UInt64 although their metadata lists
                        // the range 0-4294967295. A larger value such as 5000000000 still parses
                        // and is stored.
                        case "IomI2CErrors":
                            _IomI2CErrors = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "IomI2CErrorsAvg":
                            _IomI2CErrorsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "IomI2CErrorsMax":
                            _IomI2CErrorsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "IomI2CErrorsMin":
                            _IomI2CErrorsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        // String properties are copied verbatim; the patterns and not-applicable
                        // literals in their metadata are not checked here.
                        case "ambientTemp":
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
                        case "dimmTemp":
                            dimmTemp = r.Value;
                            break;
                        case "dimmTempAvg":
                            dimmTempAvg = r.Value;
                            break;
                        case "dimmTempMax":
                            dimmTempMax = r.Value;
                            break;
                        case "dimmTempMin":
                            dimmTempMin = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "intervals":
                            intervals = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "procTemp":
                            procTemp = r.Value;
                            break;
                        case "procTempAvg":
                            procTempAvg = r.Value;
                            break;
                        case "procTempMax":
                            procTempMax = r.Value;
                            break;
                        case "procTempMin":
                            procTempMin = r.Value;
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
                        case "temp":
                            temp = r.Value;
                            break;
                        case "tempAvg":
                            tempAvg = r.Value;
                            break;
                        case "tempMax":
                            tempMax = r.Value;
                            break;
                        case "tempMin":
                            tempMin = r.Value;
                            break;
                        case "thresholded":
                            thresholded = r.Value;
                            break;
                        case "timeCollected":
                            timeCollected = r.Value;
                            break;
                        case "update":
                            update = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Attributes this class does not know are kept, not dropped, under a
                            // key that CoreUtils.FirstCharUpper builds from the attribute name.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }

            }
            // An empty element has no children and no end tag, so the method ends here with the
            // reader still on the last attribute.
            if (isEmpty) return;
            // Each child's LoadFromXml consumes its own subtree through its end tag, so the first
            // EndElement seen here belongs to this element. Text, comment and whitespace nodes are
            // passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the concrete type from the element name. The child is
                    // added before it loads, so children stay in document order.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }

        #endregion ManagedObject Support

        /// <summary>
        /// Returns the fixed relative name stats, the same rn given to Meta in the static
        /// constructor.
        /// </summary>
        public static String MakeRn()
        {
            return "stats";
        }

        /// <summary>
        /// Runs once, before the first instance or the first access to a static member. The
        /// readonly metadata fields declared further down are therefore set before any use.
        /// </summary>
        static EquipmentIOCardStats()
        {
            // The first two strings name the property and its XML attribute, matching the names
            // WriteXml writes and LoadFromXml switches on. The type argument matches the backing
            // field's type.
            IomI2CErrorsMeta = new UcsPropertyMeta("IomI2CErrors", "IomI2CErrors", typeof(UInt64), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            IomI2CErrorsAvgMeta = new UcsPropertyMeta("IomI2CErrorsAvg", "IomI2CErrorsAvg", typeof(UInt64), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            IomI2CErrorsMaxMeta = new UcsPropertyMeta("IomI2CErrorsMax", "IomI2CErrorsMax", typeof(UInt64), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            IomI2CErrorsMinMeta = new UcsPropertyMeta("IomI2CErrorsMin", "IomI2CErrorsMin", typeof(UInt64), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            // The pattern takes an optional minus sign, digits and an optional fraction of one to
            // ten digits. For example "-12.5" matches as "-", "1", "2", no further digits, then
            // ".5". not-applicable is listed separately as an allowed literal, mirrored by the
            // *_NOT_APPLICABLE constants.
            AmbientTempMeta = new UcsPropertyMeta("AmbientTemp", "ambientTemp", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            AmbientTempAvgMeta = new UcsPropertyMeta("AmbientTempAvg", "ambientTempAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            AmbientTempMaxMeta = new UcsPropertyMeta("AmbientTempMax", "ambientTempMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            AmbientTempMinMeta = new UcsPropertyMeta("AmbientTempMin", "ambientTempMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            DimmTempMeta = new UcsPropertyMeta("DimmTemp", "dimmTemp", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            DimmTempAvgMeta = new UcsPropertyMeta("DimmTempAvg", "dimmTempAvg", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            DimmTempMaxMeta = new UcsPropertyMeta("DimmTempMax", "dimmTempMax", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            DimmTempMinMeta = new UcsPropertyMeta("DimmTempMin", "dimmTempMin", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            // Dn and Rn are the only properties here given the pair 0 and 256 where the others
            // pass null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
            IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            ProcTempMeta = new UcsPropertyMeta("ProcTemp", "procTemp", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            ProcTempAvgMeta = new UcsPropertyMeta("ProcTempAvg", "procTempAvg", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            ProcTempMaxMeta = new UcsPropertyMeta("ProcTempMax", "procTempMax", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            ProcTempMinMeta = new UcsPropertyMeta("ProcTempMin", "procTempMin", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
            // The Sacl pattern repeats up to four token-comma pairs and then an optional final
            // token, with tokens drawn from none, del, mod, addchild and cascade, e.g. "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
                new string[] {},
                new string[]{"0-4294967295"});
            // Status alone uses AccessType.Implicit. Its pattern repeats up to three pairs from
            // removed, created, modified and deleted plus an optional final token, e.g.
            // "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
                new string[] {},
                new string[]{"0-4294967295"});
            // Suspect has no pattern; its allowed values are the four SUSPECT_* constants. Being
            // compile-time constants, they can be used here while the static fields are still
            // being assigned.
            SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string [] { SUSPECT_FALSE, SUSPECT_NO, SUSPECT_TRUE, SUSPECT_YES },
                new string[]{"0-4294967295"});
            TempMeta = new UcsPropertyMeta("Temp", "temp", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            TempAvgMeta = new UcsPropertyMeta("TempAvg", "tempAvg", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            TempMaxMeta = new UcsPropertyMeta("TempMax", "tempMax", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            TempMinMeta = new UcsPropertyMeta("TempMin", "tempMin", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"^([\-]?)([123]?[1234]?)([0-9]{0,36})(([.])([0-9]{1,10}))?$",
                new string[] {"not-applicable"},
                new string[]{"0-4294967295"});
            ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            // TimeCollected must match the form YYYY-MM-DDTHH:MM:SS with an optional three-digit
            // millisecond part, as in ISO 8601.
            TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[]{"0-4294967295"});
            UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});
            // Meta is built last because it takes the 29 property metadata objects created above,
            // listed in the same order as the attributes in WriteXml. It also gives stats as the
            // relative name, Counter access, the class name EquipmentIOCardStatsHist and three
            // privileges.
            Meta = new UcsMoMeta("EquipmentIOCardStats", "equipmentIOCardStats", "stats", _VersionMeta.Version111j, UcsMoMeta.AccessType.Counter, new string[] { "EquipmentIOCardStatsHist" }, new string[] { "admin", "operations", "read-only" }, new UcsPropertyMeta[] { IomI2CErrorsMeta, IomI2CErrorsAvgMeta, IomI2CErrorsMaxMeta, IomI2CErrorsMinMeta, AmbientTempMeta, AmbientTempAvgMeta, AmbientTempMaxMeta, AmbientTempMinMeta, DimmTempMeta, DimmTempAvgMeta, DimmTempMaxMeta, DimmTempMinMeta, DnMeta, IntervalsMeta, ProcTempMeta, ProcTempAvgMeta, ProcTempMaxMeta, ProcTempMinMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, TempMeta, TempAvgMeta, TempMaxMeta, TempMinMeta, ThresholdedMeta, TimeCollectedMeta, UpdateMeta });
            // Repeats the privilege list given to Meta, but as a separate array, so changing one
            // does not change the other.
            AccessPrivilege = new string[] { "admin", "operations", "read-only" };
        }

        /// <summary>
        /// One metadata object per serialized attribute except childAction, each assigned only in
        /// the static constructor.
        /// </summary>
        public static readonly UcsPropertyMeta IomI2CErrorsMeta;
        public static readonly UcsPropertyMeta IomI2CErrorsAvgMeta;
        public static readonly UcsPropertyMeta IomI2CErrorsMaxMeta;
        public static readonly UcsPropertyMeta IomI2CErrorsMinMeta;
        public static readonly UcsPropertyMeta AmbientTempMeta;
        public static readonly UcsPropertyMeta AmbientTempAvgMeta;
        public static readonly UcsPropertyMeta AmbientTempMaxMeta;
        public static readonly UcsPropertyMeta AmbientTempMinMeta;
        public static readonly UcsPropertyMeta DimmTempMeta;
        public static readonly UcsPropertyMeta DimmTempAvgMeta;
        public static readonly UcsPropertyMeta DimmTempMaxMeta;
        public static readonly UcsPropertyMeta DimmTempMinMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IntervalsMeta;
        public static readonly UcsPropertyMeta ProcTempMeta;
        public static readonly UcsPropertyMeta ProcTempAvgMeta;
        public static readonly UcsPropertyMeta ProcTempMaxMeta;
        public static readonly UcsPropertyMeta ProcTempMinMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SuspectMeta;
        public static readonly UcsPropertyMeta TempMeta;
        public static readonly UcsPropertyMeta TempAvgMeta;
        public static readonly UcsPropertyMeta TempMaxMeta;
        public static readonly UcsPropertyMeta TempMinMeta;
        public static readonly UcsPropertyMeta ThresholdedMeta;
        public static readonly UcsPropertyMeta TimeCollectedMeta;
        public static readonly UcsPropertyMeta UpdateMeta;

        /// <summary>
        /// Every temperature property shares the literal not-applicable as its only allowed
        /// non-numeric value. These constants let callers compare against it without repeating the
        /// string.
        /// </summary>
        public const string AMBIENT_TEMP_NOT_APPLICABLE = "not-applicable";
        public const string AMBIENT_TEMP_AVG_NOT_APPLICABLE = "not-applicable";
        public const string AMBIENT_TEMP_MAX_NOT_APPLICABLE = "not-applicable";
        public const string AMBIENT_TEMP_MIN_NOT_APPLICABLE = "not-applicable";
        public const string DIMM_TEMP_NOT_APPLICABLE = "not-applicable";
        public const string DIMM_TEMP_AVG_NOT_APPLICABLE = "not-applicable";
        public const string DIMM_TEMP_MAX_NOT_APPLICABLE = "not-applicable";
        public const string DIMM_TEMP_MIN_NOT_APPLICABLE = "not-applicable";
        public const string PROC_TEMP_NOT_APPLICABLE = "not-applicable";
        public const string PROC_TEMP_AVG_NOT_APPLICABLE = "not-applicable";
        public const string PROC_TEMP_MAX_NOT_APPLICABLE = "not-applicable";
        public const string PROC_TEMP_MIN_NOT_APPLICABLE = "not-applicable";
        /// <summary>
        /// The four accepted Suspect strings, with both the true/false and the yes/no spellings, so
        /// a test for a positive value has two strings to consider.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";
        public const string TEMP_NOT_APPLICABLE = "not-applicable";
        public const string TEMP_AVG_NOT_APPLICABLE = "not-applicable";
        public const string TEMP_MAX_NOT_APPLICABLE = "not-applicable";
        public const string TEMP_MIN_NOT_APPLICABLE = "not-applicable";

        /// <summary>
        /// Read-only accessors over the loaded fields. Counters return 0 and strings null until
        /// LoadFromXml sets them. No getter for dn, rn or status is declared in this class.
        /// </summary>
        public ulong IomI2CErrors { get { return _IomI2CErrors; } }
        public ulong IomI2CErrorsAvg { get { return _IomI2CErrorsAvg; } }
        public ulong IomI2CErrorsMax { get { return _IomI2CErrorsMax; } }
        public ulong IomI2CErrorsMin { get { return _IomI2CErrorsMin; } }
        public string AmbientTemp { get { return ambientTemp; } }
        public string AmbientTempAvg { get { return ambientTempAvg; } }
        public string AmbientTempMax { get { return ambientTempMax; } }
        public string AmbientTempMin { get { return ambientTempMin; } }
        /// <summary>
        /// Declared protected internal rather than public, so only this assembly and derived types
        /// can read it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string DimmTemp { get { return dimmTemp; } }
        public string DimmTempAvg { get { return dimmTempAvg; } }
        public string DimmTempMax { get { return dimmTempMax; } }
        public string DimmTempMin { get { return dimmTempMin; } }
        public uint Intervals { get { return intervals; } }
        public string ProcTemp { get { return procTemp; } }
        public string ProcTempAvg { get { return procTempAvg; } }
        public string ProcTempMax { get { return procTempMax; } }
        public string ProcTempMin { get { return procTempMin; } }
        public string Sacl { get { return sacl; } }
        public string Suspect { get { return suspect; } }
        public string Temp { get { return temp; } }
        public string TempAvg { get { return tempAvg; } }
        public string TempMax { get { return tempMax; } }
        public string TempMin { get { return tempMin; } }
        public string Thresholded { get { return thresholded; } }
        public string TimeCollected { get { return timeCollected; } }
        public uint Update { get { return update; } }

        #region Constants

        /// <summary>
        /// Assigned by the static constructor. Being public and not readonly, it can be replaced or
        /// altered by any caller afterwards.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// The value MarkDirty stores in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        #endregion Constants

        #region Fields

        /// <summary>
        /// Backing fields set only by LoadFromXml. The ulong and uint fields are parsed with
        /// XmlConvert; the string fields hold the attribute text unchanged.
        /// </summary>
        private ulong _IomI2CErrors;
        private ulong _IomI2CErrorsAvg;
        private ulong _IomI2CErrorsMax;
        private ulong _IomI2CErrorsMin;
        private string ambientTemp;
        private string ambientTempAvg;
        private string ambientTempMax;
        private string ambientTempMin;
        private string childAction;
        private string dimmTemp;
        private string dimmTempAvg;
        private string dimmTempMax;
        private string dimmTempMin;
        private uint intervals;
        private string procTemp;
        private string procTempAvg;
        private string procTempMax;
        private string procTempMin;
        private string sacl;
        private string suspect;
        private string temp;
        private string tempAvg;
        private string tempMax;
        private string tempMin;
        private string thresholded;
        private string timeCollected;
        private uint update;

        /// <summary>
        /// Class-level metadata built in the static constructor from the property metadata above.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        #endregion Fields
    }
}
