/*
 * Holds one record of chassis statistics (error counters, plus input and output power readings
 * with their average, maximum and minimum) as a read-only managed object that is filled from XML
 * and written back to XML. LoadFromXml copies each known attribute into a private field and keeps
 * unknown or unparsable attributes in xtraProperty. It then builds nested child objects through
 * ClassFactory and loads each of them recursively. WriteXml emits the same attribute names, so a
 * loaded record can be written out again. A static constructor builds the per-property metadata
 * and the class-level Meta, which names instances by Id, as MakeRn does.
 */
using Calranex.Ucs.Core;
using System.Xml;
using System;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Uses dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them, so they come
    /// from FenvezoManagedObject or its bases.
    /// </summary>
    public class EquipmentChassisStatsHist : FenvezoManagedObject
    {

        /// <summary>
        /// These are the allowed values of the mostRecent attribute, the same four strings listed
        /// in MostRecentMeta. LoadFromXml stores whatever string arrives and does not check it
        /// against them.
        /// </summary>
        public const string MOST_RECENT_FALSE = "false";
        public const string MOST_RECENT_NO = "no";
        public const string MOST_RECENT_TRUE = "true";
        public const string MOST_RECENT_YES = "yes";
        /// <summary>
        /// These are the allowed values of the suspect attribute, matching the list in SuspectMeta.
        /// Like mostRecent, an incoming value is stored unchecked.
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        public const string SUSPECT_NO = "no";
        public const string SUSPECT_TRUE = "true";
        public const string SUSPECT_YES = "yes";

        /// <summary>
        /// MarkDirty stores this value in the inherited dirtyMask0. WriteXml with
        /// WriteXmlOption.Dirty asks IsDirty before writing anything.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;


        /// <summary>
        /// This is per-property metadata, assigned once in the static constructor and gathered, in
        /// declaration order, into the property list of Meta. Each entry pairs a property name with
        /// its XML attribute name and type.
        /// </summary>
        public static readonly UcsPropertyMeta ChassisI2CErrorsMeta;

        public static readonly UcsPropertyMeta ChassisI2CErrorsAvgMeta;

        public static readonly UcsPropertyMeta ChassisI2CErrorsMaxMeta;

        public static readonly UcsPropertyMeta ChassisI2CErrorsMinMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta IdMeta;

        public static readonly UcsPropertyMeta InputPowerMeta;

        public static readonly UcsPropertyMeta InputPowerAvgMeta;

        public static readonly UcsPropertyMeta InputPowerMaxMeta;

        public static readonly UcsPropertyMeta InputPowerMinMeta;

        public static readonly UcsPropertyMeta MostRecentMeta;

        public static readonly UcsPropertyMeta OutputPowerMeta;

        public static readonly UcsPropertyMeta OutputPowerAvgMeta;

        public static readonly UcsPropertyMeta OutputPowerMaxMeta;

        public static readonly UcsPropertyMeta OutputPowerMinMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SuspectMeta;

        public static readonly UcsPropertyMeta ThresholdedMeta;

        public static readonly UcsPropertyMeta TimeCollectedMeta;


        /// <summary>
        /// Class-level metadata built last in the static constructor, after every property meta it
        /// refers to has been assigned.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The backing fields are set only by LoadFromXml and read by the getters and by WriteXml.
        /// A field keeps its default (0, 0f or null) when its attribute is absent, or its earlier
        /// value when a later attribute fails to parse.
        /// </summary>
        private ulong _ChassisI2CErrors;
        private ulong _ChassisI2CErrorsAvg;
        private ulong _ChassisI2CErrorsMax;
        private ulong _ChassisI2CErrorsMin;
        /// <summary>
        /// This field is read and written as the childAction attribute like the others, but it is
        /// exposed only through a protected internal getter.
        /// </summary>
        private string childAction;
        private ulong id;
        private float inputPower;
        private float inputPowerAvg;
        private float inputPowerMax;
        private float inputPowerMin;
        private string mostRecent;
        private float outputPower;
        private float outputPowerAvg;
        private float outputPowerMax;
        private float outputPowerMin;
        private string sacl;
        private string suspect;
        private string thresholded;
        private string timeCollected;

        /// <summary>
        /// A public static field rather than readonly; the static constructor sets it to the same
        /// single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Flags the object so that IsDirty can pass the Dirty check at the top of WriteXml.
        /// Nothing else in this class sets or clears the mask.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This getter and the ones that follow have no setters. A caller can only read values that
        /// LoadFromXml placed in the fields.
        /// </summary>
        public ulong ChassisI2CErrors
        {
            get
            {
                return this._ChassisI2CErrors;
            }

        }

        public ulong ChassisI2CErrorsAvg
        {
            get
            {
                return this._ChassisI2CErrorsAvg;
            }

        }

        public ulong ChassisI2CErrorsMax
        {
            get
            {
                return this._ChassisI2CErrorsMax;
            }

        }

        public ulong ChassisI2CErrorsMin
        {
            get
            {
                return this._ChassisI2CErrorsMin;
            }

        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }

        public ulong Id
        {
            get
            {
                return this.id;
            }

        }

        public float InputPower
        {
            get
            {
                return this.inputPower;
            }

        }

        public float InputPowerAvg
        {
            get
            {
                return this.inputPowerAvg;
            }

        }

        public float InputPowerMax
        {
            get
            {
                return this.inputPowerMax;
            }

        }

        public float InputPowerMin
        {
            get
            {
                return this.inputPowerMin;
            }

        }

        public string MostRecent
        {
            get
            {
                return this.mostRecent;
            }

        }

        public float OutputPower
        {
            get
            {
                return this.outputPower;
            }

        }

        public float OutputPowerAvg
        {
            get
            {
                return this.outputPowerAvg;
            }

        }

        public float OutputPowerMax
        {
            get
            {
                return this.outputPowerMax;
            }

        }

        public float OutputPowerMin
        {
            get
            {
                return this.outputPowerMin;
            }

        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }

        public string Suspect
        {
            get
            {
                return this.suspect;
            }

        }

        public string Thresholded
        {
            get
            {
                return this.thresholded;
            }

        }

        public string TimeCollected
        {
            get
            {
                return this.timeCollected;
            }

        }

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException when mo is not a UcsBase, so only such
        /// objects can be added as children.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Delegates to the overload below with the fixed element name "equipmentChassisStatsHist",
        /// the same XML name that Meta records.
        /// </summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentChassisStatsHist", option);
        }

        /// <summary>
        /// Writes one element for this object, then its children, then closes it. The attribute
        /// names match the case labels in LoadFromXml, so output from this method can be read back
        /// by it.
        /// </summary>
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by the same test. Under any option other than All, the
            // element is written with no attributes, and only the start tag, the children and the
            // end tag appear.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ChassisI2CErrors", XmlConvert.ToString(this._ChassisI2CErrors));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ChassisI2CErrorsAvg", XmlConvert.ToString(this._ChassisI2CErrorsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ChassisI2CErrorsMax", XmlConvert.ToString(this._ChassisI2CErrorsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ChassisI2CErrorsMin", XmlConvert.ToString(this._ChassisI2CErrorsMin));
            }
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
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("inputPower", XmlConvert.ToString(this.inputPower));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("inputPowerAvg", XmlConvert.ToString(this.inputPowerAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("inputPowerMax", XmlConvert.ToString(this.inputPowerMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("inputPowerMin", XmlConvert.ToString(this.inputPowerMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mostRecent", this.mostRecent);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("outputPower", XmlConvert.ToString(this.outputPower));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("outputPowerAvg", XmlConvert.ToString(this.outputPowerAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("outputPowerMax", XmlConvert.ToString(this.outputPowerMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("outputPowerMin", XmlConvert.ToString(this.outputPowerMin));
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
                w.WriteAttributeString("thresholded", this.thresholded);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("timeCollected", this.timeCollected);
            }
            // Children are written inside this element, after all attributes, so the end tag below
            // must come last.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element into fields, then, unless the element is
        /// empty, reads child elements until its end tag. The handle is set on this object and
        /// passed down to every child.
        /// </summary>
        override public void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is captured before the attribute loop, because XmlReader only answers
            // it while positioned on the element node. After MoveToNextAttribute the reader sits
            // on an attribute, and the flag would no longer describe the element.
            bool go = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A conversion that throws (for example "abc" for inputPower makes
                // XmlConvert.ToSingle fail) lands in the catch below. The raw string is then
                // stored in xtraProperty and the field keeps its previous value.
                try
                {
                    switch (r.Name)
                    {
                        case "ChassisI2CErrors":
                            // XmlConvert.ToUInt64 rejects negative or non-numeric text, so a value
                            // such as "-1" ends up in xtraProperty instead of this field.
                            _ChassisI2CErrors = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "ChassisI2CErrorsAvg":
                            _ChassisI2CErrorsAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "ChassisI2CErrorsMax":
                            _ChassisI2CErrorsMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "ChassisI2CErrorsMin":
                            _ChassisI2CErrorsMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "id":
                            id = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "inputPower":
                            // XmlConvert parses with invariant rules, so a decimal point is
                            // expected regardless of the current culture, matching what
                            // XmlConvert.ToString writes in WriteXml.
                            inputPower = XmlConvert.ToSingle(r.Value);
                            break;

                        case "inputPowerAvg":
                            inputPowerAvg = XmlConvert.ToSingle(r.Value);
                            break;

                        case "inputPowerMax":
                            inputPowerMax = XmlConvert.ToSingle(r.Value);
                            break;

                        case "inputPowerMin":
                            inputPowerMin = XmlConvert.ToSingle(r.Value);
                            break;

                        case "mostRecent":
                            mostRecent = r.Value;
                            break;

                        case "outputPower":
                            outputPower = XmlConvert.ToSingle(r.Value);
                            break;

                        case "outputPowerAvg":
                            outputPowerAvg = XmlConvert.ToSingle(r.Value);
                            break;

                        case "outputPowerMax":
                            outputPowerMax = XmlConvert.ToSingle(r.Value);
                            break;

                        case "outputPowerMin":
                            outputPowerMin = XmlConvert.ToSingle(r.Value);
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

                        case "thresholded":
                            thresholded = r.Value;
                            break;

                        case "timeCollected":
                            timeCollected = r.Value;
                            break;

                        // An attribute this class does not know is kept rather than dropped, keyed
                        // by its name after CoreUtils.FirstCharUpper.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) { this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); }
            }
            // An empty element has no content or end tag, so reading further would consume the
            // siblings that follow it.
            if (go) return;

            // Each nested element is loaded by its own LoadFromXml, which consumes that element up
            // to its own end tag. The next EndElement seen here is therefore this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The object type comes from the element name via ClassFactory. It is added to
                // child before it loads, so it appears in the list even if its own loading throws
                // partway.
                var mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Builds the relative name from id alone, matching the "[Id]" naming pattern in Meta. For
        /// example, id 42 gives "42".
        /// </summary>
        public static string MakeRn(ulong id)
        {
            // Formatting the result of id.ToString() through "{0}" yields the same decimal digits
            // as id.ToString() alone.
            return string.Format("{0}", id.ToString());
        }

        /// <summary>
        /// Runs once before first use of the class and fills every static meta field. Meta is built
        /// after all the property metas so that its array holds assigned values.
        /// </summary>
        static EquipmentChassisStatsHist()
        {
            ChassisI2CErrorsMeta = new UcsPropertyMeta("ChassisI2CErrors", "ChassisI2CErrors", typeof (ulong), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            ChassisI2CErrorsAvgMeta = new UcsPropertyMeta("ChassisI2CErrorsAvg", "ChassisI2CErrorsAvg", typeof (ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            ChassisI2CErrorsMaxMeta = new UcsPropertyMeta("ChassisI2CErrorsMax", "ChassisI2CErrorsMax", typeof (ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            ChassisI2CErrorsMinMeta = new UcsPropertyMeta("ChassisI2CErrorsMin", "ChassisI2CErrorsMin", typeof (ulong), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
            // Id is the only property given Naming access. It is the value MakeRn turns into the
            // relative name.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof (ulong), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            InputPowerMeta = new UcsPropertyMeta("InputPower", "inputPower", typeof (float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            InputPowerAvgMeta = new UcsPropertyMeta("InputPowerAvg", "inputPowerAvg", typeof (float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            InputPowerMaxMeta = new UcsPropertyMeta("InputPowerMax", "inputPowerMax", typeof (float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            InputPowerMinMeta = new UcsPropertyMeta("InputPowerMin", "inputPowerMin", typeof (float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            // The allowed-value list here matches the MOST_RECENT_* constants; SuspectMeta below
            // carries the same four strings.
            MostRecentMeta = new UcsPropertyMeta("MostRecent", "mostRecent", typeof (string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            OutputPowerMeta = new UcsPropertyMeta("OutputPower", "outputPower", typeof (float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            OutputPowerAvgMeta = new UcsPropertyMeta("OutputPowerAvg", "outputPowerAvg", typeof (float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            OutputPowerMaxMeta = new UcsPropertyMeta("OutputPowerMax", "outputPowerMax", typeof (float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            OutputPowerMinMeta = new UcsPropertyMeta("OutputPowerMin", "outputPowerMin", typeof (float), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
            // The pattern accepts up to four comma-terminated items from none, del, mod, addchild
            // and cascade, then an optional final item without a comma. For example, "del,mod"
            // matches as "del," followed by "mod", and an empty string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // Status has Implicit access and allows up to three comma-terminated items from
            // removed, created, modified and deleted, then one optional last item. The string
            // "created,modified" fits this shape.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof (string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
            ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof (string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            // The pattern describes a timestamp of four-digit year, two-digit month and day, a
            // literal T, then hours, minutes and seconds, with an optional dot and three digits of
            // fraction. LoadFromXml stores the string without checking it.
            TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof (string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // The property array lists all twenty-one property metas, and the naming pattern
            // "[Id]" ties instance names to IdMeta.
            Meta = new UcsMoMeta("EquipmentChassisStatsHist", "equipmentChassisStatsHist", "[Id]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "read-only" }, new UcsPropertyMeta[] { ChassisI2CErrorsMeta, ChassisI2CErrorsAvgMeta, ChassisI2CErrorsMaxMeta, ChassisI2CErrorsMinMeta, DnMeta, IdMeta, InputPowerMeta, InputPowerAvgMeta, InputPowerMaxMeta, InputPowerMinMeta, MostRecentMeta, OutputPowerMeta, OutputPowerAvgMeta, OutputPowerMaxMeta, OutputPowerMinMeta, RnMeta, SaclMeta, StatusMeta, SuspectMeta, ThresholdedMeta, TimeCollectedMeta });

            // Set to the same single privilege string passed to Meta above.
            AccessPrivilege = new string[] { "read-only" };
        }
    }
}
