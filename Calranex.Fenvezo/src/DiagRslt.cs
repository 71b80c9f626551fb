/*
 * Models one diagnostic result entry as a managed object that is mostly read from XML. Its
 * description, start and end timestamps, outcome and run status have getters only and no dirty
 * bits. LoadFromXml copies attributes into fields, keeps unknown or unparsable ones in the
 * inherited extra-property map, and recursively builds child objects through ClassFactory. Only
 * childAction and id have setters that mark dirtyMask0, so a Dirty-mode WriteXml carries just the
 * naming, status, childAction and extra attributes whose bits are set, while Defauult mode writes
 * everything. The static constructor describes each property, including the timestamp shape and
 * the allowed result and status values, and names the object by the pattern "rslt-[Id]" that
 * MakeRn builds.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class DiagRslt : FenvezoManagedObject
    {
        public static string[] AccessPrivilege;
        private string childAction;
        public static readonly UcsPropertyMeta DescrMeta;
        private string descr;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EndTsMeta;
        private string endTs;
        /// <summary>
        /// 0x3f covers six bits: 0x1 to 0x8 (dn, rn, status and extra properties, as tested in
        /// WriteXml), plus childAction at 0x10 and id at 0x20. The getter-only fields have none.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_ID = 0x20;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsMoMeta Meta;
        private byte id;
        public static readonly UcsPropertyMeta ResultMeta;
        private string result;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta RsltStatusMeta;
        private string rsltStatus;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta StartTsMeta;
        private string startTs;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// These value lists are repeated in ResultMeta and RsltStatusMeta. Nothing in this class
        /// checks loaded values against them, so result and rsltStatus hold whatever text the XML
        /// carried.
        /// </summary>
        public const string RESULT_FAIL = "fail";
        public const string RESULT_NA = "na";
        public const string RESULT_PASS = "pass";
        public const string RSLT_STATUS_CANCELLED = "cancelled";
        public const string RSLT_STATUS_COMPLETE = "complete";
        public const string RSLT_STATUS_FAILED = "failed";
        public const string RSLT_STATUS_IN_PROGRESS = "in-progress";
        public const string RSLT_STATUS_NOT_RUN = "not-run";
        public const string RSLT_STATUS_SCHEDULED = "scheduled";

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Descr, EndTs, Result, RsltStatus, Sacl and StartTs are getter-only. They change only
        /// through LoadFromXml and reach XML only under WriteXmlOption.Defauult.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        /// <summary>
        /// Kept as the raw attribute string and never parsed into a date; EndTsMeta describes the
        /// expected shape.
        /// </summary>
        public string EndTs
        {
            get
            {
                return this.endTs;
            }
        }

        /// <summary>
        /// Naming property that MakeRn turns into the rn. As a byte it spans 0 to 255, and the
        /// setter accepts any of these values.
        /// </summary>
        public byte Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }

        public string Result
        {
            get
            {
                return this.result;
            }
        }

        public string RsltStatus
        {
            get
            {
                return this.rsltStatus;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string StartTs
        {
            get
            {
                return this.startTs;
            }
        }

        /// <summary>
        /// Appends without checks; the cast throws InvalidCastException when mo is not a UcsBase,
        /// and childWriteXml later serializes the child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false on an
            // attribute node. Without it, an empty diagRslt element would go on to consume the XML
            // that follows it.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are filled in whatever order the attributes appear. Names not matched
                    // below fall to xtraProperty with their first letter capitalized.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "endTs":
                            this.endTs = r.Value;
                            break;
                        // XmlConvert.ToByte throws on text such as "256" or "x". The catch below
                        // then stores the raw value in xtraProperty under "Id", and id keeps its
                        // previous value.
                        case "id":
                            this.id = XmlConvert.ToByte(r.Value);
                            break;
                        case "result":
                            this.result = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "rsltStatus":
                            this.rsltStatus = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "startTs":
                            this.startTs = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // For each nested element, ClassFactory creates an object by element name, the object
            // is added to child, and it loads itself from the same reader. The first EndElement
            // reached afterwards closes this element and ends the method.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the rn for the pattern "rslt-[Id]"; an id of 12 gives "rslt-12".
        /// </summary>
        public static string MakeRn(byte id)
        {
            return string.Format("rslt-{0}", id.ToString());
        }

        /// <summary>
        /// Sets every bit of FLD_MASK0. A Dirty write then emits childAction, dn, id, rn, status
        /// and the extra properties, but none of the getter-only fields.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x3f;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.Defauult)
        {
            this.WriteXml(w, "diagRslt", option);
        }

        /// <summary>
        /// In Dirty mode the element is written only if IsDirty() is true, and each attribute is
        /// filtered by its dirtyMask0 bit. Six attributes are tested only against Defauult, so
        /// neither a Dirty write nor any option other than Defauult includes them.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Defauult)
        {
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10L) != 0L))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                // Getter-only fields such as descr have no dirty bit to test, so they are sent
                // only in Defauult mode.
                if (option == WriteXmlOption.Defauult)
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1L) != 0L))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.Defauult)
                {
                    w.WriteAttributeString("endTs", this.endTs);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20L) != 0L))
                {
                    w.WriteAttributeString("id", XmlConvert.ToString(this.id));
                }
                if (option == WriteXmlOption.Defauult)
                {
                    w.WriteAttributeString("result", this.result);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2L) != 0L))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.Defauult)
                {
                    w.WriteAttributeString("rsltStatus", this.rsltStatus);
                }
                if (option == WriteXmlOption.Defauult)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option == WriteXmlOption.Defauult)
                {
                    w.WriteAttributeString("startTs", this.startTs);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4L) != 0L))
                {
                    w.WriteAttributeString("status", this.status);
                }
                // One bit, 0x8, covers every extra property, and each stored key is lowercased
                // back to its attribute form.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8L) != 0L))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written after all of this element's attributes and before its end
                // tag.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Registers the metadata once per type. EndTs and StartTs share one shape: a four-digit
        /// year, two-digit month and day, "T", two-digit hour, minute and second, then an optional
        /// dot with three digits. Status and Sacl take comma-separated lists of their keyword sets.
        /// </summary>
        static DiagRslt()
        {
            string[] textArray0 = new string[] { "0-4294967295" };
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], textArray0);
            string[] textArray1 = new string[] { "0-4294967295" };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], textArray1);
            string[] textArray4 = new string[] { "0-4294967295" };
            EndTsMeta = new UcsPropertyMeta("EndTs", "endTs", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[0], textArray4);
            string[] textArray5 = new string[] { "0-4294967295" };
            // Id carries AccessType.Naming, marking it as the value substituted into "rslt-[Id]".
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(byte), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], textArray5);
            string[] textArray6 = new string[] { "0-4294967295" };
            ResultMeta = new UcsPropertyMeta("Result", "result", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "fail", "na", "pass" }, textArray6);
            string[] textArray7 = new string[] { "0-4294967295" };
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0u, 0x100u, null, new string[0], textArray7);
            string[] textArray8 = new string[] { "0-4294967295" };
            // The six allowed values match the RSLT_STATUS_ constants one for one.
            RsltStatusMeta = new UcsPropertyMeta("RsltStatus", "rsltStatus", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cancelled", "complete", "failed", "in-progress", "not-run", "scheduled" }, textArray8);
            string[] textArray10 = new string[] { "0-4294967295" };
            // Accepts up to five comma-separated entries from none, del, mod, addchild and
            // cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], textArray10);
            string[] textArray12 = new string[] { "0-4294967295" };
            StartTsMeta = new UcsPropertyMeta("StartTs", "startTs", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}", new string[0], textArray12);
            string[] textArray14 = new string[] { "0-4294967295" };
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], textArray14);
            AccessPrivilege = new string[] { "" };
            string[] textArray15 = new string[0];
            string[] textArray16 = new string[] { "" };
            // Meta lists ten properties, but the class tracks dirtiness for only dn, rn, status
            // and id among them; the other six are written only in Defauult mode.
            Meta = new UcsMoMeta("DiagRslt", "diagRslt", "rslt-[Id]", _VersionMeta.Version111j, UcsMoMeta.AccessType.Naming, textArray15, textArray16, new UcsPropertyMeta[] { DescrMeta, DnMeta, EndTsMeta, IdMeta, ResultMeta, RnMeta, RsltStatusMeta, SaclMeta, StartTsMeta, StatusMeta });
        }
    }
}
