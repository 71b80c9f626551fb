/*
 * Holds one adapter's properties as a managed object and moves them to and from XML. Each public
 * setter records a bit in dirtyMask0; WriteXml with the Dirty option emits only attributes whose
 * bits are set, while other options write every attribute except sacl and serial, which only All
 * writes. LoadFromXml fills the fields straight from attributes without touching the mask, keeps
 * unknown or unparsable attributes in xtraProperty, and builds child objects through ClassFactory
 * recursively. The static constructor fills the property and class metadata once, before the type
 * is first used.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// Palo Adapter class for FENVEZO server adapters.
    /// </summary>
    public class ApePalo : FenvezoManagedObject
    {
        /// <summary>
        /// The four TYPE_ constants are the allowed values listed in TypeMeta; the Type setter
        /// itself accepts any string without checking against them.
        /// </summary>
        public const string TYPE_MENLO = "Menlo";

        public const string TYPE_OPLIN = "Oplin";

        public const string TYPE_PALO = "Palo";

        /// <summary>
        /// Adapter type is not recognized
        /// </summary>
        public const string TYPE_UNKNOWN = "Unknown";

        /// <summary>
        /// Each property has its own bit in dirtyMask0, starting at 0x0010; the four lower bits are
        /// tested in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x0010u;

        private const uint FLD_MASK0_DESCRIPTION = 0x0020u;

        private const uint FLD_MASK0_FRUID = 0x0040u;

        private const uint FLD_MASK0_HWVERSION = 0x0080u;

        private const uint FLD_MASK0_MAC1 = 0x0100u;

        private const uint FLD_MASK0_MAC2 = 0x0200u;

        private const uint FLD_MASK0_NAME = 0x0400u;

        private const uint FLD_MASK0_STARTEVENT = 0x0800u;

        private const uint FLD_MASK0_SWBACKUPVERSION = 0x1000u;

        private const uint FLD_MASK0_SWSTARTUPVERSION = 0x2000u;

        private const uint FLD_MASK0_SWVERSION = 0x4000u;

        private const uint FLD_MASK0_TYPE = 0x8000u;

        /// <summary>
        /// Covers all sixteen bits, the twelve property bits above plus the four lower bits, so
        /// MarkDirty makes every attribute count as changed.
        /// </summary>
        private const uint FLD_MASK0 = 0xffffu;

        private string childAction;

        /// <summary>
        /// The static Meta fields are assigned only in the static constructor and describe each
        /// property for the metadata in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DescriptionMeta;

        private string description;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta FruIdMeta;

        private string fruId;

        public static readonly UcsPropertyMeta HwVersionMeta;

        private string hwVersion;

        public static readonly UcsPropertyMeta Mac1Meta;

        public static readonly UcsPropertyMeta Mac2Meta;

        private string mac1;

        private string mac2;

        public static readonly UcsPropertyMeta NameMeta;

        private string name;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SerialMeta;

        private string sacl;

        private string serial;

        public static readonly UcsPropertyMeta StartEventMeta;

        private uint startEvent;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta SwBackupVersionMeta;

        private string swBackupVersion;

        public static readonly UcsPropertyMeta SwStartupVersionMeta;

        private string swStartupVersion;

        public static readonly UcsPropertyMeta SwVersionMeta;

        private string swVersion;

        public static readonly UcsPropertyMeta TypeMeta;

        private string type;

        /// <summary>
        /// Class metadata that ties the property metas to the relative name pattern and the allowed
        /// child classes.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Assigned the same privilege list that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// Mark all properties in this managed object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigning rather than OR-ing sets every bit at once, including the ones for dn, rn,
            // status and extra properties that no setter here touches.
            dirtyMask0 = FLD_MASK0;
        }

        #region Property methods
        /// <summary>
        /// Internal-only access; like the public setters below it marks its bit, so a later Dirty
        /// write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // Marking the bit before storing means even setting the same value again makes the
                // attribute appear in a Dirty write.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCRIPTION;
                this.description = value;
            }
        }

        public string FruId
        {
            get
            {
                return this.fruId;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_FRUID;
                this.fruId = value;
            }
        }

        public string HwVersion
        {
            get
            {
                return this.hwVersion;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_HWVERSION;
                this.hwVersion = value;
            }
        }

        public string Mac1
        {
            get
            {
                return this.mac1;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_MAC1;
                this.mac1 = value;
            }
        }

        public string Mac2
        {
            get
            {
                return this.mac2;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_MAC2;
                this.mac2 = value;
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
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// No setter, so sacl changes only through LoadFromXml and never sets a dirty bit.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// Read-only like Sacl; filled only by LoadFromXml and written only when the option is All.
        /// </summary>
        public string Serial
        {
            get
            {
                return this.serial;
            }
        }

        /// <summary>
        /// Numeric property; it is written as a decimal string and parsed back with XmlConvert.
        /// </summary>
        public uint StartEvent
        {
            get
            {
                return this.startEvent;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_STARTEVENT;
                this.startEvent = value;
            }
        }

        public string SwBackupVersion
        {
            get
            {
                return this.swBackupVersion;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_SWBACKUPVERSION;
                this.swBackupVersion = value;
            }
        }

        public string SwStartupVersion
        {
            get
            {
                return this.swStartupVersion;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_SWSTARTUPVERSION;
                this.swStartupVersion = value;
            }
        }

        public string SwVersion
        {
            get
            {
                return this.swVersion;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_SWVERSION;
                this.swVersion = value;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }
        #endregion

        /// <summary>
        /// Add child managed object to this managed object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if the object passed is not a UcsBase; no other
            // check is made.
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Use writer to write out properties of this managed object in XML format.
        /// </summary>
        /// <param name="w">The user supplied XmlWriter.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the same tag name as the second argument of Meta, so output loaded back goes
            // through this class's element name.
            WriteXml(w, "apePalo", option);
        }

        /// <summary>
        /// Use writer to write out properties as an XML element with tag 'localName'.
        /// </summary>
        /// <param name="w">The user supplied XmlWriter.</param>
        /// <param name="localName">The XML element localname for this object.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dump xml even if object is not dirty, but its children are dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                // Nothing at all is written, not even an empty element, when the option is Dirty
                // and IsDirty reports no change.
                return;
            }

            // Every attribute below is written inside this element, so the start tag must come
            // before them and the end tag after the children.
            w.WriteStartElement(localName);
            // Each check follows the same rule: any option other than Dirty writes the attribute,
            // and Dirty writes it only if its bit is set; for example after setting only Name, a
            // Dirty write emits just the name attribute plus any set low bits.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCRIPTION) != 0)
            {
                w.WriteAttributeString("description", this.description);
            }

            // The low bits 0x0001, 0x0002 and 0x0004 guard dn, rn and status, which have no
            // setters in this class, so only MarkDirty or code elsewhere sets them.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x0001u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_FRUID) != 0)
            {
                w.WriteAttributeString("fruId", this.fruId);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_HWVERSION) != 0)
            {
                w.WriteAttributeString("hwVersion", this.hwVersion);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MAC1) != 0)
            {
                w.WriteAttributeString("mac1", this.mac1);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MAC2) != 0)
            {
                w.WriteAttributeString("mac2", this.mac2);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x0002u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            // Unlike the other attributes, sacl and serial are tested against All, so with Dirty
            // or any other option they are left out even when MarkDirty has set every bit.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("serial", this.serial);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_STARTEVENT) != 0)
            {
                // XmlConvert.ToString gives the culture-independent decimal form, for example 7
                // becomes "7", which LoadFromXml reads back with XmlConvert.ToUInt32.
                w.WriteAttributeString("startEvent", XmlConvert.ToString(this.startEvent));
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x0004u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SWBACKUPVERSION) != 0)
            {
                w.WriteAttributeString("swBackupVersion", this.swBackupVersion);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SWSTARTUPVERSION) != 0)
            {
                w.WriteAttributeString("swStartupVersion", this.swStartupVersion);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SWVERSION) != 0)
            {
                w.WriteAttributeString("swVersion", this.swVersion);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TYPE) != 0)
            {
                w.WriteAttributeString("type", this.type);
            }

            // Extra attributes share one bit, so with Dirty they are written all together or not
            // at all.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x0008u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys were stored with a capital first letter by LoadFromXml; lowering it
                    // restores the attribute name, for example "fooBar" stored as "FooBar" is
                    // written back as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element before it is closed; childWriteXml receives
            // the same option as this call.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Create THIS object from XmlReader with full handle support.
        /// </summary>
        /// <param name="reader">An XmlReader positioned at the element for THIS object.</param>
        /// <param name="handle">The handle this object belongs to.</param>
        public override void LoadFromXml(XmlReader reader, BaseHandle handle = null)
        {
            // Must be read before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = reader.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed down to
            // every child load.
            SetHandle(handle);

            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged and a following Dirty write only reports later edits.
            while (reader.MoveToNextAttribute())
            {
                try
                {
                    // Each known attribute name fills its field; names are matched exactly, so a
                    // differently cased name falls to the default case.
                    switch (reader.Name)
                    {
                        case "childAction":
                            this.childAction = reader.Value;
                            break;

                        case "description":
                            this.description = reader.Value;
                            break;

                        case "dn":
                            this.dn = reader.Value;
                            break;

                        case "fruId":
                            this.fruId = reader.Value;
                            break;

                        case "hwVersion":
                            this.hwVersion = reader.Value;
                            break;

                        case "mac1":
                            this.mac1 = reader.Value;
                            break;

                        case "mac2":
                            this.mac2 = reader.Value;
                            break;

                        case "name":
                            this.name = reader.Value;
                            break;

                        case "rn":
                            this.rn = reader.Value;
                            break;

                        case "sacl":
                            this.sacl = reader.Value;
                            break;

                        case "serial":
                            this.serial = reader.Value;
                            break;

                        case "startEvent":
                            // The only conversion that can fail here: a value such as "abc" or
                            // "-1" makes ToUInt32 throw, and the catch below keeps it as an extra
                            // property instead of aborting the load.
                            this.startEvent = XmlConvert.ToUInt32(reader.Value);
                            break;

                        case "status":
                            this.status = reader.Value;
                            break;

                        case "swBackupVersion":
                            this.swBackupVersion = reader.Value;
                            break;

                        case "swStartupVersion":
                            this.swStartupVersion = reader.Value;
                            break;

                        case "swVersion":
                            this.swVersion = reader.Value;
                            break;

                        case "type":
                            this.type = reader.Value;
                            break;

                        default:
                            // Unknown attributes are kept so WriteXml can emit them again; the
                            // first letter is raised, for example "fooBar" is stored under
                            // "FooBar".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when parsing a value throws; the raw text is kept under the
                    // capitalised name, so a bad startEvent ends up as "StartEvent" in
                    // xtraProperty and startEvent keeps its earlier value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                }
            }

            // A self-closing element has no children or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmpty)
            {
                return;
            }

            // Reads child nodes until this element's end tag; text and other node types are
            // skipped.
            while (reader.Read())
            {
                // Child loads of this class return on their own end tag, so the first end tag this
                // loop meets is this element's own.
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (reader.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class to create; the child is added to the list
                    // before its own load runs, and that load reads up to its end tag.
                    UcsBase mo = ClassFactory.CreateObject(reader.Name);
                    child.Add(mo);
                    mo.LoadFromXml(reader, handle);
                }
            }
        }

        /// <summary>
        /// Construct relative name for this class from key properties.
        /// </summary>
        public static string MakeRn(string mac1)
        {
            // Matches the "Palo-[Mac1]" pattern in Meta, for example "00:25:B5:00:00:01" gives
            // "Palo-00:25:B5:00:00:01"; a null mac1 gives "Palo-" since string.Format writes null
            // as empty.
            return string.Format("Palo-{0}", mac1);
        }

        /// <summary>
        /// Initialize this managed object.
        /// </summary>
        public ApePalo()
        {
        }

        static ApePalo()
        {
            // Each property meta records the C# name, the XML attribute name, the value type, a
            // version entry, the access type, range values, a pattern, allowed values and a
            // numeric range string.
            DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
            FruIdMeta = new UcsPropertyMeta("FruId", "fruId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });
            HwVersionMeta = new UcsPropertyMeta("HwVersion", "hwVersion", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });
            // Mac1 is the only property with Naming access, which matches its use in MakeRn; its
            // pattern accepts six colon-separated hex pairs or the single value "0".
            Mac1Meta = new UcsPropertyMeta("Mac1", "mac1", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] { }, new string[] { "0-4294967295" });
            Mac2Meta = new UcsPropertyMeta("Mac2", "mac2", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] { }, new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
            // Sacl's pattern allows up to five comma-separated entries from none, del, mod,
            // addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });
            StartEventMeta = new UcsPropertyMeta("StartEvent", "startEvent", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            SwBackupVersionMeta = new UcsPropertyMeta("SwBackupVersion", "swBackupVersion", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });
            SwStartupVersionMeta = new UcsPropertyMeta("SwStartupVersion", "swStartupVersion", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });
            SwVersionMeta = new UcsPropertyMeta("SwVersion", "swVersion", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });
            // The four TYPE_ constants are listed here as the allowed values for the type
            // attribute.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { TYPE_MENLO, TYPE_OPLIN, TYPE_PALO, TYPE_UNKNOWN }, new string[] { "0-4294967295" });
            // Lists the allowed child classes, the privilege and all sixteen property metas in
            // name order, the same set WriteXml and LoadFromXml handle by name.
            Meta = new UcsMoMeta("ApePalo", "apePalo", "Palo-[Mac1]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, new string[] { "ApeMenloVnic", "ApePaloVnic" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DescriptionMeta, DnMeta, FruIdMeta, HwVersionMeta, Mac1Meta, Mac2Meta, NameMeta, RnMeta, SaclMeta, SerialMeta, StartEventMeta, StatusMeta, SwBackupVersionMeta, SwStartupVersionMeta, SwVersionMeta, TypeMeta });
            // A separate array holding the same privilege passed to Meta, kept in a public static
            // field.
            AccessPrivilege = new string[] { "read-only" };
        }
    } // of class
} // of namespace
