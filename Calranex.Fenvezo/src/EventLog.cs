/*
 * Models a read-only event-log managed object whose property metadata, XML loading and XML writing
 * all follow one attribute set. LoadFromXml copies the element's attributes into backing fields.
 * Unknown or unparseable attributes go to the inherited xtraProperty map, and nested child
 * elements are built through ClassFactory. WriteXml reverses this: it picks each attribute by the
 * WriteXmlOption and by the inherited dirtyMask0 bits, which the ChildAction setter and MarkDirty
 * raise. The static meta objects record each property's type, access and allowed values.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Runtime.CompilerServices;
    using System.Xml;

    public class EventLog : FenvezoManagedObject
    {
        /// <summary>
        /// Bit 0x10 of dirtyMask0 marks childAction, and WriteXml tests the same literal; it uses
        /// bits 1, 2, 4 and 8 for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// Union of all five dirty bits (0x1 | 0x2 | 0x4 | 0x8 | 0x10), the value MarkDirty stores.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta MaxSizeMeta;
        public static readonly UcsPropertyMeta PurgeWindowMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SizeMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction;
        private uint maxSize;
        private uint purgeWindow;
        private string sacl;
        private uint size;
        public static string[] AccessPrivilege = new string[] { "admin", "fault", "operations" };

        static EventLog()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
            // MaxSize is limited to the range 500-100000 and PurgeWindow on the next line to
            // 10-250; both are read-only and have no dirty bit.
            MaxSizeMeta = new UcsPropertyMeta("MaxSize", "maxSize", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "500-100000" });
            PurgeWindowMeta = new UcsPropertyMeta("PurgeWindow", "purgeWindow", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "10-250" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
            // Sacl accepts a comma-separated list of up to five of none, del, mod, addchild and
            // cascade, e.g. "del,mod"; it is tagged with a different version constant from the
            // other properties.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // Status is the one read-write property here, taking up to four of removed, created,
            // modified and deleted joined by commas, e.g. "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // The class meta names EventRecord as its child class and carries the same three
            // privileges as AccessPrivilege; its "event-log" string matches MakeRn.
            Meta = new UcsMoMeta("EventLog", "eventLog", "event-log", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "EventRecord" }, new string[] { "admin", "fault", "operations" }, new UcsPropertyMeta[] { DnMeta, MaxSizeMeta, PurgeWindowMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta });
        }

        /// <summary>
        /// Appends any managed object to the inherited child list with no type check.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add(mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element; an empty element has
            // no children to read.
            bool self = r.IsEmptyElement;
            // The handle is stored first and is also passed to every nested child loaded below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // A known attribute goes to its field and continues with the next attribute;
                    // an unmatched name falls out of the switch into xtraProperty.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;

                        case "dn":
                            base.dn = r.Value;
                            continue;

                        // XmlConvert.ToUInt32 throws on text like "abc" or "-1"; the catch then
                        // stores the raw text under key "MaxSize" instead of failing the load.
                        case "maxSize":
                            this.maxSize = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "purgeWindow":
                            this.purgeWindow = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "rn":
                            base.rn = r.Value;
                            continue;

                        case "sacl":
                            this.sacl = r.Value;
                            continue;

                        case "size":
                            this.size = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "status":
                            base.status = r.Value;
                            continue;
                    }
                    // The key passes through FirstCharUpper here, and WriteXml applies
                    // FirstCharLower to it when writing it back as an attribute.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!self)
            {
                // Reads until an end element. Each nested element becomes an object created by
                // ClassFactory from its element name, and that object's LoadFromXml consumes its
                // own subtree, so the EndElement reached here closes this element. Text and other
                // node kinds are skipped.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        base.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        public static string MakeRn() =>
            "event-log";

        public override void MarkDirty()
        {
            // Sets all five bits of FLD_MASK0, so the next Dirty write emits every maskable
            // attribute.
            base.dirtyMask0 = 0x1f;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eventLog", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, nothing is written, children included, unless IsDirty() is true; any
            // other option always writes the element.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", base.dn);
                }
                // maxSize, purgeWindow, sacl and size have no dirty bit and appear only under All,
                // so Dirty and every other option omit them.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("maxSize", XmlConvert.ToString(this.maxSize));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("purgeWindow", XmlConvert.ToString(this.purgeWindow));
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", base.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("size", XmlConvert.ToString(this.size));
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", base.status);
                }
                // Bit 8 gates all extra attributes together, so under Dirty they are written as a
                // group or not at all.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
                {
                    foreach (string str in base.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), base.xtraProperty[str]);
                    }
                }
                // Children are written after the attributes and before the end tag, using the same
                // option.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        public uint MaxSize =>
            this.maxSize;

        public uint PurgeWindow =>
            this.purgeWindow;

        public string Sacl =>
            this.sacl;

        public uint Size =>
            this.size;

        protected internal string ChildAction
        {
            get => 
                this.childAction;
            set
            {
                // Raising bit 0x10 makes the next Dirty write include childAction.
                base.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }
    }
}
