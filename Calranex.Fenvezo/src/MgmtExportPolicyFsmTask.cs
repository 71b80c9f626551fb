/*
 * Holds one task record (item, completion state, flags and sequence id) as a read-only managed
 * object loaded from and written to XML. The static constructor builds a property descriptor per
 * attribute and then the class descriptor, which names instances by the pattern task-[Item].
 * LoadFromXml stores known attributes in fields, puts unknown or unparseable ones in xtraProperty,
 * and then builds nested child objects recursively through ClassFactory. WriteXml writes the
 * attributes only for the All option and hands nested children to childWriteXml.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class MgmtExportPolicyFsmTask : FenvezoManagedObject
    {
        public static string[] AccessPrivilege = new string[] {
            ""
        };
        /// <summary>
        /// Set only from the childAction attribute and read through the protected internal
        /// ChildAction getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Meant to hold one of the four COMPLETION_ strings, though LoadFromXml stores whatever
        /// text the attribute holds without checking it.
        /// </summary>
        private string completion;
        public const string COMPLETION_CANCELLED = "cancelled";
        public const string COMPLETION_COMPLETED = "completed";
        public const string COMPLETION_PROCESSING = "processing";
        public const string COMPLETION_SCHEDULED = "scheduled";
        public static readonly UcsPropertyMeta CompletionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        private string flags;
        public static readonly UcsPropertyMeta FlagsMeta;
        private const uint FLD_MASK0 = 15;
        private string item;
        public static readonly UcsPropertyMeta ItemMeta;
        public const string ITEM_NOP = "nop";
        public const string ITEM_REPORT_CONFIG_COPY = "ReportConfigCopy";
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SeqIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        private string sacl;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative or non-numeric value goes to xtraProperty
        /// and the field keeps its earlier value.
        /// </summary>
        private uint seqId;

        /// <summary>
        /// Builds the eight property descriptors and then Meta, which must come last because it
        /// lists them.
        /// </summary>
        static MgmtExportPolicyFsmTask()
        {
            string str = "Completion";
            string str2 = "completion";
            Type type = typeof(string);
            UcsVersion remoteKeysSplice = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType access = UcsPropertyMeta.AccessType.Read;
            uint? nullable = null;
            uint? nullable2 = null;
            string[] strArray = new string[] { "cancelled", "completed", "processing", "scheduled" };
            CompletionMeta = new UcsPropertyMeta(str, str2, type, remoteKeysSplice, access, nullable, nullable2, null, strArray, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // The flags pattern allows only an empty value or exactly "defaultValue".
            FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, @"(defaultValue){0,1}", new string[0], new string[] { "0-4294967295" });
            string str3 = "Item";
            string str4 = "item";
            Type type2 = typeof(string);
            UcsVersion version4 = _VersionMeta.Version211a;
            UcsPropertyMeta.AccessType type3 = UcsPropertyMeta.AccessType.Naming;
            nullable = null;
            nullable2 = null;
            // Item is the naming property used in task-[Item]; its allowed values are the two
            // ITEM_ constants.
            string[] strArray2 = new string[] { "ReportConfigCopy", "nop" };
            ItemMeta = new UcsPropertyMeta(str3, str4, type2, version4, type3, nullable, nullable2, null, strArray2, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Sacl is the one property tied to Version302a; the others use Version211a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Read, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Read, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Status is the only ReadWrite property; the rest are Read or Naming.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("MgmtExportPolicyFsmTask", "mgmtExportPolicyFsmTask", "task-[Item]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Open, new string[0], new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });
        }

        /// <summary>
        /// Marks the object as changed so that WriteXml with the Dirty option writes it.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 15;
        }

        /// <summary>
        /// Throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Loads the attributes first, then each nested element as a child object with the same
        /// handle.
        /// </summary>
        public override void LoadFromXml(XmlReader reader, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, where IsEmptyElement no longer describes
            // the element.
            bool isEmptyElement = reader.IsEmptyElement;
            base.SetHandle(handle);
            while (reader.MoveToNextAttribute())
            {
                try
                {
                    string str;
                    if (((str = reader.Name) != null) && (str == "childAction"))
                    {
                        this.childAction = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "completion"))
                    {
                        this.completion = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "dn"))
                    {
                        this.dn = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "flags"))
                    {
                        this.flags = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "item"))
                    {
                        this.item = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "rn"))
                    {
                        this.rn = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "sacl"))
                    {
                        this.sacl = reader.Value;
                    }
                    else if (((str = reader.Name) != null) && (str == "seqId"))
                    {
                        // A failing conversion here throws into the catch below, which stores the
                        // raw text in xtraProperty instead.
                        this.seqId = XmlConvert.ToUInt32(reader.Value);
                    }
                    else if (((str = reader.Name) != null) && (str == "status"))
                    {
                        this.status = reader.Value;
                    }
                    else
                    {
                        // Unknown attributes are kept under their name passed through
                        // CoreUtils.FirstCharUpper.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                    }
                    continue;
                }
                catch (Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                    continue;
                }
            }
            // Skipped for an empty element; otherwise Read moves from the attributes to the first
            // child node.
            if (!isEmptyElement && reader.Read())
            {
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // ClassFactory picks the child class by element name, and the child then
                        // reads its own subtree.
                        UcsBase child = ClassFactory.CreateObject(reader.Name);
                        this.child.Add(child);
                        child.LoadFromXml(reader, handle);
                    }
                    // Non-element nodes are skipped; the method returns if the stream ends before
                    // this element's end tag.
                    if (!reader.Read())
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// For example, "ReportConfigCopy" gives "task-ReportConfigCopy", matching the task-[Item]
        /// pattern.
        /// </summary>
        public static string MakeRn(string item)
        {
            return string.Format("task-{0}", item);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "mgmtExportPolicyFsmTask", option);
        }

        /// <summary>
        /// With the Dirty option an unchanged object writes nothing; any option other than All
        /// writes the element and its children but no attributes.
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
                w.WriteAttributeString("completion", this.completion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("flags", this.flags);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("item", this.item);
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
                // seqId is written with XmlConvert.ToString, the inverse of the parse used in
                // LoadFromXml.
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Completion
        {
            get
            {
                return this.completion;
            }
        }

        public string Flags
        {
            get
            {
                return this.flags;
            }
        }

        public string Item
        {
            get
            {
                return this.item;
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
        /// Returns the parsed sequence id, or 0 if none was loaded successfully.
        /// </summary>
        public uint SeqId
        {
            get
            {
                return this.seqId;
            }
        }
    }
}
