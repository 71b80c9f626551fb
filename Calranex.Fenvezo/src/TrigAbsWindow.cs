/*
 * Holds one TrigAbsWindow object as string fields plus a job count, and moves it to and from XML.
 * LoadFromXml fills the fields from element attributes and builds nested children through
 * ClassFactory. The read-write property setters record each change as a bit in the inherited
 * dirtyMask0. WriteXml reads those bits, or the requested option, to choose which attributes to
 * emit, then hands child output to childWriteXml. The static constructor builds the property and
 * class metadata once, before any instance or static member is used.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class TrigAbsWindow : FenvezoManagedObject
    {
        /// <summary>
        /// The bits owned by this class start at 0x10, because WriteXml tests the lower bits 1, 2,
        /// 4 and 8 for dn, rn, status and the extra properties. FLD_MASK0 = 0x7ff covers bits 0
        /// through 10, so it spans both groups.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_CONCURCAP = 0x20;
        private const uint FLD_MASK0_DATE = 0x40;
        private const uint FLD_MASK0_NAME = 0x80;
        private const uint FLD_MASK0_PROCBREAK = 0x100;
        private const uint FLD_MASK0_PROCCAP = 0x200;
        private const uint FLD_MASK0_TIMECAP = 0x400;
        private const uint FLD_MASK0 = 0x7ff;
        /// <summary>
        /// The backing fields keep text exactly as received or assigned, and nothing here checks it
        /// against the metadata patterns. Only jobCount is converted to a number.
        /// </summary>
        private string childAction;
        private string concurCap;
        private string date;
        private uint jobCount;
        private string name;
        private string procBreak;
        private string procCap;
        private string sacl;
        private string timeCap;
        private string timeCapped;
        public const string CONCUR_CAP_UNLIMITED = "unlimited";
        public static readonly UcsPropertyMeta ConcurCapMeta;
        public static readonly UcsPropertyMeta DateMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static string[] AccessPrivilege;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta JobCountMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public const string PROC_BREAK_NONE = "none";
        public static readonly UcsPropertyMeta ProcBreakMeta;
        public const string PROC_CAP_UNLIMITED = "unlimited";
        public static readonly UcsPropertyMeta ProcCapMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public const string TIME_CAP_NONE = "none";
        public const string TIME_CAPPED_FALSE = "false";
        public static readonly UcsPropertyMeta TimeCapMeta;
        public const string TIME_CAPPED_NO = "no";
        public static readonly UcsPropertyMeta TimeCappedMeta;
        public const string TIME_CAPPED_TRUE = "true";
        public const string TIME_CAPPED_YES = "yes";

        /// <summary>
        /// Fills every static metadata field. Each UcsPropertyMeta receives the property name, its
        /// XML attribute name, its type, a _VersionMeta value, an access type, an optional pattern,
        /// a list of allowed words and a range string.
        /// </summary>
        static TrigAbsWindow()
        {
            string[] valueList = new string[] { "unlimited" };
            // The metadata pairs the word "unlimited" with the range 0-65535 for ConcurCap. The
            // field is a string, so it can hold either form, for example "unlimited" or "12".
            ConcurCapMeta = new UcsPropertyMeta("ConcurCap", "concurCap", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, valueList, new string[] { "0-65535" });
            DateMeta = new UcsPropertyMeta("Date", "date", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            JobCountMeta = new UcsPropertyMeta("JobCount", "jobCount", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Name is the naming property. Its pattern allows 1 to 16 letters, digits, '-', '.',
            // ':' or '_', and its value fills the [Name] slot of the "abs-[Name]" rn template.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] { "0-4294967295" });
            string[] strArray4 = new string[] { "none" };
            // The pattern reads as a leading run of digits, then hours 00-23, minutes and seconds
            // 00-59, and an optional 1-3 digit fraction, for example "3:23:59:59.250". The word
            // "none" is listed beside it, and the range is the full ulong span.
            ProcBreakMeta = new UcsPropertyMeta("ProcBreak", "procBreak", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]+:([0-1][0-9]|2[0-3]):[0-5][0-9]:[0-5][0-9](\.[0-9]{1,3})?", strArray4, new string[] { "0-18446744073709551615" });
            string[] strArray5 = new string[] { "unlimited" };
            ProcCapMeta = new UcsPropertyMeta("ProcCap", "procCap", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, strArray5, new string[] { "0-65535" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // The pattern accepts up to five words from none, del, mod, addchild and cascade,
            // separated by commas, for example "del,mod". Sacl is read-only, is tagged with
            // Version302a, and is written only under WriteXmlOption.All.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status allows up to four comma-separated words from removed, created, modified and
            // deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            string[] strArray6 = new string[] { "none" };
            // TimeCap uses the same duration pattern and ulong range as ProcBreak, with "none" as
            // its listed word.
            TimeCapMeta = new UcsPropertyMeta("TimeCap", "timeCap", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]+:([0-1][0-9]|2[0-3]):[0-5][0-9]:[0-5][0-9](\.[0-9]{1,3})?", strArray6, new string[] { "0-18446744073709551615" });
            string[] strArray7 = new string[] { "false", "no", "true", "yes" };
            // TimeCapped lists four words, matching the TIME_CAPPED_* constants. It is read-only
            // and tagged with Version311e, unlike most properties here.
            TimeCappedMeta = new UcsPropertyMeta("TimeCapped", "timeCapped", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, strArray7, new string[] { "0-4294967295" });
            // The template matches MakeRn: a window named "w1" gets the rn "abs-w1".
            string str2 = "abs-[Name]";
            string[] strArray3 = new string[] { "admin", "ls-compute", "ls-config", "ls-server" };
            // The list holds twelve entries, including Dn, Rn and Status, which are stored in the
            // base class. childAction has no entry even though it is loaded and written.
            UcsPropertyMeta[] metaList = new UcsPropertyMeta[] { 
                ConcurCapMeta, DateMeta, DnMeta, JobCountMeta, NameMeta, ProcBreakMeta, ProcCapMeta, RnMeta, SaclMeta, StatusMeta, TimeCapMeta, TimeCappedMeta
             };
            // The element name "trigAbsWindow" given here is the same one WriteXml uses by
            // default.
            Meta = new UcsMoMeta("TrigAbsWindow", "trigAbsWindow", str2, _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[0], strArray3, metaList);
            // This is a separate array with the same four entries as strArray3, so changing one
            // does not change the metadata's copy.
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server" };
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Formats the name as given, without the Name pattern check. For example, MakeRn("w1")
        /// returns "abs-w1".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("abs-{0}", name);
        }

        /// <summary>
        /// Expects the reader to sit on this object's start tag. Loading reads the attributes
        /// first, then any nested elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because on an attribute node
            // IsEmptyElement reports false. Without this, a self-closing element would send the
            // child loop reading into the following content.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed down to every child below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Unknown attribute names go to xtraProperty with the first letter raised, for
                    // example "fooBar" becomes "FooBar". WriteXml lowers it again on output.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "concurCap":
                            concurCap = r.Value;
                            break;
                        case "date":
                            date = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "jobCount":
                            // XmlConvert throws on text such as "-1" or "4294967296". The catch
                            // then stores the raw text as an extra property, and jobCount keeps
                            // its previous value.
                            jobCount = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "procBreak":
                            procBreak = r.Value;
                            break;
                        case "procCap":
                            procCap = r.Value;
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
                        case "timeCap":
                            timeCap = r.Value;
                            break;
                        case "timeCapped":
                            timeCapped = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failed conversion ends here, so the value is kept as text under the
                    // capitalised attribute name instead of being lost.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Stops at this element's end tag or at the end of input. Text and other
                // non-element nodes are skipped.
                while (r.Read() && (r.NodeType != XmlNodeType.EndElement))
                {
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child is added to the list before it loads itself, so it stays in
                        // the list even if its own LoadFromXml throws.
                        UcsBase childItem = ClassFactory.CreateObject(r.Name);
                        base.child.Add(childItem);
                        childItem.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Sets every bit, including dn, rn, status and the extra properties. A Dirty write then
        /// emits all read-write attributes but still leaves out jobCount, sacl and timeCapped.
        /// </summary>
        public override void MarkDirty()
        {
            base.dirtyMask0 = 0x7ff;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "trigAbsWindow", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, when the base IsDirty check fails, nothing is written, not even an
            // empty element, and the children are skipped too.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Under any option except Dirty, this attribute is always written. Under Dirty,
                // only its own bit decides. For example, after setting only ConcurCap (bit 0x20),
                // concurCap is emitted but childAction is not.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10) != 0))
                {
                    // A null field is written by XmlWriter as an empty attribute value.
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20) != 0))
                {
                    w.WriteAttributeString("concurCap", this.concurCap);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x40) != 0))
                {
                    w.WriteAttributeString("date", this.date);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", base.dn);
                }
                // Read-only attributes such as jobCount appear only under All and are never sent
                // as dirty changes.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("jobCount", XmlConvert.ToString(this.jobCount));
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x80) != 0))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x100) != 0))
                {
                    w.WriteAttributeString("procBreak", this.procBreak);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x200) != 0))
                {
                    w.WriteAttributeString("procCap", this.procCap);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", base.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", base.status);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x400) != 0))
                {
                    w.WriteAttributeString("timeCap", this.timeCap);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("timeCapped", this.timeCapped);
                }
                // The extra properties share bit 8, so they are written all together or not at
                // all.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
                {
                    foreach (string str in base.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), base.xtraProperty[str]);
                    }
                }
                // Children are written inside this element, before its end tag.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // The bit is set even when the new value equals the old one, so any assignment
                // marks the attribute for a Dirty write.
                base.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        public string ConcurCap
        {
            get
            {
                return this.concurCap;
            }
            set
            {
                base.dirtyMask0 |= 0x20;
                this.concurCap = value;
            }
        }

        public string Date
        {
            get
            {
                return this.date;
            }
            set
            {
                base.dirtyMask0 |= 0x40;
                this.date = value;
            }
        }

        /// <summary>
        /// There is no setter, so only LoadFromXml changes the count.
        /// </summary>
        public uint JobCount
        {
            get
            {
                return this.jobCount;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                base.dirtyMask0 |= 0x80;
                this.name = value;
            }
        }

        public string ProcBreak
        {
            get
            {
                return this.procBreak;
            }
            set
            {
                base.dirtyMask0 |= 0x100;
                this.procBreak = value;
            }
        }

        public string ProcCap
        {
            get
            {
                return this.procCap;
            }
            set
            {
                base.dirtyMask0 |= 0x200;
                this.procCap = value;
            }
        }

        /// <summary>
        /// Filled only from XML and written back only under WriteXmlOption.All.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string TimeCap
        {
            get
            {
                return this.timeCap;
            }
            set
            {
                base.dirtyMask0 |= 0x400;
                this.timeCap = value;
            }
        }

        /// <summary>
        /// Like Sacl, this is set only by LoadFromXml and written only under All.
        /// </summary>
        public string TimeCapped
        {
            get
            {
                return this.timeCapped;
            }
        }
    }
}
