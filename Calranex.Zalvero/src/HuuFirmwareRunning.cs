/*
 * Holds the firmware state currently running as a single object read from XML. It records the
 * current time, the description and the last queried timestamp, with nested elements loaded as
 * children. LoadFromXml assigns the private fields from attributes and creates one child per
 * nested element through ClassFactory. WriteXml emits the attributes and then those children. Its
 * rn is the fixed text "currentFirmware", which MakeRn returns and Meta uses as its naming
 * pattern. Callers read the values only through getters without setters.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System.Xml;
    using Calranex.Ucs.Core;

    public class HuuFirmwareRunning : ZalveroManagedObject
    {
        /// <summary>
        /// The low four bits are set. MarkDirty copies this value whole into dirtyMask0, discarding
        /// any other bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;

        public static readonly UcsPropertyMeta CurrentTimeMeta = new UcsPropertyMeta("CurrentTime", "currentTime", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta LastQueriedTimeStampMeta = new UcsPropertyMeta("LastQueriedTimeStamp", "lastQueriedTimeStamp", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming pattern has no placeholder, so every instance gets the same rn. This is also
        /// the only Meta of the three whose first string array is non-empty, naming
        /// HuuFirmwareComponent.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("HuuFirmwareRunning", "huuFirmwareRunning", "currentFirmware", _VersionMeta.Version151f, UcsMoMeta.AccessType.Nonconfig, new string[] { "HuuFirmwareComponent" }, new string[] { "admin", "read-only", "user" }
        , new UcsPropertyMeta[] { CurrentTimeMeta, DescriptionMeta, DnMeta, LastQueriedTimeStampMeta, RnMeta, StatusMeta, });

        public static readonly UcsMoMeta ModularMeta = HuuFirmwareRunningModular.Meta;

        private string childAction;

        /// <summary>
        /// currentTime and lastQueriedTimeStamp are kept as the raw attribute text, not parsed into
        /// dates.
        /// </summary>
        private string currentTime;

        private string description;

        private string lastQueriedTimeStamp;

        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        public override void MarkDirty()
        {
            // dirtyMask0, dn, rn, status, child and xtraProperty belong to the base type, not to
            // this class.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string CurrentTime
        {
            get
            {
                return this.currentTime;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
        }

        public string LastQueriedTimeStamp
        {
            get
            {
                return this.lastQueriedTimeStamp;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast to UcsBase throws InvalidCastException for any ManagedObject of another
            // type, so nothing is added in that case.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "huuFirmwareRunning", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty emits nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // All attributes are guarded by the All option. Under Dirty, a dirty object writes an
            // empty element and then passes Dirty on to its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTime", this.currentTime);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("description", this.description);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastQueriedTimeStamp", this.lastQueriedTimeStamp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside the element, ahead of the end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes, because on an attribute node IsEmptyElement is
            // false. Without this check, a self-closing element would make the Read loop consume
            // its siblings.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "currentTime":
                        this.currentTime = r.Value;
                        break;
                    case "description":
                        this.description = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lastQueriedTimeStamp":
                        this.lastQueriedTimeStamp = r.Value;
                        break;
                    case "rn":
                        this.rn = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default :
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty)
            {
                return;
            }
            // The loop walks the direct children. Each child's LoadFromXml reads its own subtree,
            // so the EndElement that ends this loop is this element's own.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The object type comes from the element name through ClassFactory, and the same
                // handle is passed down, so grandchildren use the same model type.
                UcsBase obj = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Classic);
                child.Add(obj);
                obj.LoadFromXml(r, handle);
            }
        }

        public static string MakeRn()
        {
            // A constant, because the naming pattern in Meta has no variable part.
            return "currentFirmware";
        }
    }
}
