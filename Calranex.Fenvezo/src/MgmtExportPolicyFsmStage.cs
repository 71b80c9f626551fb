/*
 * Holds one named stage record (name, order, retry count, stage status, description and last
 * update time) as a read-only managed object that is read from and written back to XML. The static
 * constructor first builds one property descriptor per attribute and then the class descriptor,
 * which lists them and names instances by the pattern stage-[Name]. LoadFromXml copies known
 * attributes into private fields, keeps unknown or unparseable ones in xtraProperty, and then
 * builds nested child objects recursively. WriteXml reverses this, writing attributes only for the
 * All option and handing children to childWriteXml.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Runtime.InteropServices;
    using System.Xml;

    public class MgmtExportPolicyFsmStage : FenvezoManagedObject
    {
        public const string LAST_UPDATE_TIME_ = "";
        public static string[] AccessPrivilege = new string[] {
            ""
        };
        /// <summary>
        /// Filled only by LoadFromXml from the childAction attribute and written back by WriteXml;
        /// it is exposed only through the protected internal ChildAction getter.
        /// </summary>
        private string childAction;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LastUpdateTimeMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OrderMeta;
        public static readonly UcsPropertyMeta RetryMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StageStatusMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        private string descr;
        private const uint FLD_MASK0 = 15;
        private string lastUpdateTime;
        public const string NAME_NOP = "nop";
        public const string NAME_REPORT_CONFIG_COPY_BEGIN = "ReportConfigCopyBegin";
        public const string NAME_REPORT_CONFIG_COPY_FAIL = "ReportConfigCopyFail";
        public const string NAME_REPORT_CONFIG_COPY_REPORT = "ReportConfigCopyReport";
        public const string NAME_REPORT_CONFIG_COPY_SUCCESS = "ReportConfigCopySuccess";
        public static readonly UcsMoMeta Meta;
        private string name;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535 or a non-numeric one fails and
        /// goes to xtraProperty, leaving this field at its earlier value (0 on a fresh object).
        /// </summary>
        private ushort order;
        /// <summary>
        /// Parsed with XmlConvert.ToByte, so a value such as "300" overflows and goes to
        /// xtraProperty instead of being stored here.
        /// </summary>
        private byte retry;
        private string sacl;
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        private string stageStatus;

        /// <summary>
        /// Builds each property descriptor with its XML attribute name, type, access kind, optional
        /// pattern and allowed-value list, then gathers them into Meta.
        /// </summary>
        static MgmtExportPolicyFsmStage()
        {
            string propName = "Descr";
            string name = "descr";
            Type type = typeof(string);
            UcsVersion remoteKeysSplice = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType access = UcsPropertyMeta.AccessType.Read;
            uint? nullable5 = null;
            uint? nullable6 = null;
            // Descr accepts 0 to 256 characters drawn only from letters, digits, space and the
            // listed punctuation, with no fixed value list.
            DescrMeta = new UcsPropertyMeta(propName, name, type, remoteKeysSplice, access, nullable5, nullable6, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            string str2 = "LastUpdateTime";
            string str3 = "lastUpdateTime";
            Type type2 = typeof(string);
            UcsVersion version5 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType type3 = UcsPropertyMeta.AccessType.Read;
            nullable5 = null;
            nullable6 = null;
            // Expects a date, a T separator and a time in two-digit fields, optionally followed by
            // a dot and exactly three fraction digits.
            string pattern = "([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}";
            string[] values = new string[] { "" };
            LastUpdateTimeMeta = new UcsPropertyMeta(str2, str3, type2, version5, type3, nullable5, nullable6, pattern, values, new string[] { "0-4294967295" });
            string str4 = "Name";
            string str5 = "name";
            Type type4 = typeof(string);
            UcsVersion version6 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType type5 = UcsPropertyMeta.AccessType.Naming;
            nullable5 = null;
            nullable6 = null;
            // Name is the naming property behind the stage-[Name] rn, and its allowed values are
            // the same five strings as the NAME_ constants.
            string[] strArray2 = new string[] { "ReportConfigCopyBegin", "ReportConfigCopyFail", "ReportConfigCopyReport", "ReportConfigCopySuccess", "nop" };
            NameMeta = new UcsPropertyMeta(str4, str5, type4, version6, type5, nullable5, nullable6, null, strArray2, new string[] { "0-4294967295" });
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[0], new string[] { "0-4294967295" });
            RetryMeta = new UcsPropertyMeta("Retry", "retry", typeof(byte), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Unlike every other property here, Sacl is tied to Version302a rather than
            // Version211a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            string str6 = "StageStatus";
            string str7 = "stageStatus";
            Type type6 = typeof(string);
            UcsVersion version9 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType type7 = UcsPropertyMeta.AccessType.Read;
            nullable5 = null;
            nullable6 = null;
            string[] strArray3 = new string[] { "fail", "inProgress", "nop", "pending", "skip", "success", "throttled" };
            StageStatusMeta = new UcsPropertyMeta(str6, str7, type6, version9, type7, nullable5, nullable6, null, strArray3, new string[] { "0-4294967295" });
            // Status is the only property with ReadWrite access; its pattern allows up to four
            // comma-separated change words.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // Meta is created last because it takes the ten property descriptors above; building
            // it earlier would store nulls in its list.
            Meta = new UcsMoMeta("MgmtExportPolicyFsmStage", "mgmtExportPolicyFsmStage", "stage-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Open, new string[0], new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, LastUpdateTimeMeta, NameMeta, OrderMeta, RetryMeta, RnMeta, SaclMeta, StageStatusMeta, StatusMeta });
        }

        /// <summary>
        /// Flags the object as changed, so that a later WriteXml call with the Dirty option writes
        /// it instead of returning early.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 15;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Reads the current element's attributes into fields, then loads every nested element as a
        /// child object, passing the same handle down the tree.
        /// </summary>
        public override void LoadFromXml(XmlReader reader, BaseHandle handle = null)
        {
            // Must be read before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmptyElement = reader.IsEmptyElement;
            base.SetHandle(handle);
            // Each attribute is handled in its own try block, so one bad value does not stop the
            // others from loading.
            while (reader.MoveToNextAttribute())
            {
                try
                {
                    string str;
                    if (((str = reader.Name) != null) && (str == "childAction"))
                    {
                        this.childAction = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "descr"))
                    {
                        this.descr = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "dn"))
                    {
                        this.dn = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "lastUpdateTime"))
                    {
                        this.lastUpdateTime = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "name"))
                    {
                        this.name = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "order"))
                    {
                        this.order = XmlConvert.ToUInt16(reader.Value);
                    }
                    else if (((str = reader.Name) != null) && (str == "retry"))
                    {
                        this.retry = XmlConvert.ToByte(reader.Value);
                    }
                    else if (((str = reader.Name) != null) && (str == "rn"))
                    {
                        this.rn = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "sacl"))
                    {
                        this.sacl = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "stageStatus"))
                    {
                        this.stageStatus = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "status"))
                    {
                        this.status = reader.Value;
                    }
                    else
                    {
                        // Attributes this class does not know are kept under their name passed
                        // through CoreUtils.FirstCharUpper.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                    }
                    continue;
                }
                catch (Exception)
                {
                    // Reached when a numeric conversion fails, such as order="abc"; the raw text
                    // is kept in xtraProperty and the field is left unchanged.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                    continue;
                }
            }
            // Read moves from the last attribute to the first child node; an empty element has no
            // content, so nothing more is read.
            if (!isEmptyElement && reader.Read())
            {
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // The element name picks the class through ClassFactory, and the child is
                        // added to the list before it loads its own subtree.
                        UcsBase child = ClassFactory.CreateObject(reader.Name);
                        this.child.Add(child);
                        child.LoadFromXml(reader, handle);
                    }
                    // Text, comments and other non-element nodes are passed over; the loop stops
                    // on this element's end tag, or returns if the stream ends first.
                    if (!reader.Read())
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the naming value, for example "ReportConfigCopyBegin"
        /// gives "stage-ReportConfigCopyBegin", matching the stage-[Name] pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("stage-{0}", name);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "mgmtExportPolicyFsmStage", option);
        }

        /// <summary>
        /// With the Dirty option an unchanged object writes nothing, children included; for any
        /// option other than All, the element is written without attributes but still with its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("retry", XmlConvert.ToString(this.retry));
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
                w.WriteAttributeString("stageStatus", this.stageStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element, before its end tag, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Holds the childAction attribute as last loaded; it has no setter.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public string LastUpdateTime
        {
            get
            {
                return this.lastUpdateTime;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Returns the parsed order, or 0 if no valid order attribute was loaded.
        /// </summary>
        public ushort Order
        {
            get
            {
                return this.order;
            }
        }

        public byte Retry
        {
            get
            {
                return this.retry;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string StageStatus
        {
            get
            {
                return this.stageStatus;
            }
        }
    }
}
