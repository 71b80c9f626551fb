/*
 * Holds one catalog record as plain strings that are read from an XML element and written back out
 * as one. LoadFromXml copies each known attribute into its field and keeps any other attribute in
 * xtraProperty. It then builds a child object for each nested element through ClassFactory and
 * loads that child in turn. WriteXml writes the attributes only in Default mode, writes the
 * children in every mode that gets past its first check, and writes nothing in Dirty mode unless
 * IsDirty reports a change. The static metadata describes each property and the relative-name
 * pattern pid-dimm-[Name], which MakeRn fills in.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    public class PidCatalogDimm : ZalveroManagedObject
    {
        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 becomes exactly the low four bits and any other
        /// bits set earlier are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Capacity
        {
            get
            {
                return capacity;
            }
        }

        /// <summary>
        /// Unlike the public getters, this is visible only to subclasses and to code in the same
        /// assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string Datawidth
        {
            get
            {
                return datawidth;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
        }

        public string Manufacturer
        {
            get
            {
                return manufacturer;
            }
        }

        public string Mfgid
        {
            get
            {
                return mfgid;
            }
        }

        public string Model
        {
            get
            {
                return model;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string Operability
        {
            get
            {
                return operability;
            }
        }

        public string Pid
        {
            get
            {
                return pid;
            }
        }

        public string Serialnumber
        {
            get
            {
                return serialnumber;
            }
        }

        public string Speed
        {
            get
            {
                return speed;
            }
        }

        /// <summary>
        /// The cast runs before the add, so an object that is not a UcsBase throws
        /// InvalidCastException here and is not stored.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Binary 1111, the low four bits; MarkDirty copies it into dirtyMask0 as is.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// WriteXml takes each attribute name from a meta's XmlAttribute, while LoadFromXml matches
        /// literal names in its switch. The two must be kept in step for a value to survive a write
        /// and a read.
        /// </summary>
        public static readonly UcsPropertyMeta CapacityMeta = new UcsPropertyMeta("Capacity", "capacity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DatawidthMeta = new UcsPropertyMeta("Datawidth", "datawidth", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ManufacturerMeta = new UcsPropertyMeta("Manufacturer", "manufacturer", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta MfgidMeta = new UcsPropertyMeta("Mfgid", "mfgid", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Name is the only property here with AccessType.Naming, and it is the one that fills
        /// [Name] in the pattern given to Meta and the value MakeRn formats.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SerialnumberMeta = new UcsPropertyMeta("Serialnumber", "serialnumber", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SpeedMeta = new UcsPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Passes null for both numeric arguments and gives a pattern instead. The pattern accepts
        /// up to four comma-separated words from removed, created, modified and deleted. For
        /// example, "created,modified" matches as "created," through the repeated group and then
        /// "modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties together the XML tag, the naming pattern, the three privilege names and all 14
        /// property metas above. WriteXml(w, option) takes its element name from Meta.XmlTag.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PidCatalogDimm", "pidCatalogDimm", "pid-dimm-[Name]", _VersionMeta.Version151f, UcsMoMeta.AccessType.Server, new string[] {}, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { CapacityMeta, DatawidthMeta, DescriptionMeta, DnMeta, ManufacturerMeta, MfgidMeta, ModelMeta, NameMeta, OperabilityMeta, PidMeta, RnMeta, SerialnumberMeta, SpeedMeta, StatusMeta });

        /// <summary>
        /// Initialising this static field reads PidCatalogDimmModular.Meta, so the metadata of that
        /// class can be reached through this one.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = PidCatalogDimmModular.Meta;

        // Method definitions.
        public static string MakeRn(String name)
        {
            // Prefixes the naming value; for name "3" the result is "pid-dimm-3", matching the
            // pid-dimm-[Name] pattern in Meta.
            return string.Format("pid-dimm-{0}", name);
        }

        public PidCatalogDimm() : base()
        {
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Delegates to the overload below, using Meta.XmlTag as the element name.
            WriteXml(w, Meta.XmlTag, option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // An unchanged object writes nothing in Dirty mode, not even an empty element, and its
            // children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Each attribute is guarded by option == Default. Any other option, including Dirty
            // once it is past the check above, produces a bare start tag, then the children, then
            // the end tag.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(CapacityMeta.XmlAttribute, capacity);
            // childAction has no property meta of its own, so its attribute name is written as a
            // literal.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(DatawidthMeta.XmlAttribute, datawidth);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(DescriptionMeta.XmlAttribute, description);
            // dn, rn and status are not declared in this class; they are fields inherited from a
            // base class.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(DnMeta.XmlAttribute, dn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(ManufacturerMeta.XmlAttribute, manufacturer);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(MfgidMeta.XmlAttribute, mfgid);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(ModelMeta.XmlAttribute, model);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(NameMeta.XmlAttribute, name);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(OperabilityMeta.XmlAttribute, operability);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(PidMeta.XmlAttribute, pid);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(RnMeta.XmlAttribute, rn);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(SerialnumberMeta.XmlAttribute, serialnumber);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(SpeedMeta.XmlAttribute, speed);
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString(StatusMeta.XmlAttribute, status);
            // Children go inside this element after all of its attributes, because XmlWriter
            // accepts no attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute node
            // IsEmptyElement reports false, and a self-closing element would then be taken to have
            // content.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing and the same handle is passed down to every
            // child, so a whole subtree shares it.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is exact and case-sensitive, so "Capacity" with a capital C is not
                    // treated as capacity and goes to the default branch.
                    switch (r.Name)
                    {
                        case "capacity":
                            this.capacity = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "datawidth":
                            this.datawidth = r.Value;
                            break;
                        case "description":
                            this.description = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "manufacturer":
                            this.manufacturer = r.Value;
                            break;
                        case "mfgid":
                            this.mfgid = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operability":
                            this.operability = r.Value;
                            break;
                        case "pid":
                            this.pid = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "serialnumber":
                            this.serialnumber = r.Value;
                            break;
                        case "speed":
                            this.speed = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // The key has its first character upper-cased: attribute "fooBar" is
                            // stored under "FooBar" with its raw value.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything inside the try throws, the attribute is recorded in xtraProperty
                    // under the same upper-cased key instead.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to consume, so the reader is
            // left on its last attribute.
            if (empty) return;
            // Reads forward until this element's own end tag. This works only if each child's
            // LoadFromXml consumes its whole subtree, including that child's end tag, so that the
            // next EndElement seen here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // With no handle, model type 0 is passed to the factory; otherwise the handle
                    // must be an ZalveroHandle, or the cast throws.
                    var x = ClassFactory.CreateObject(r.Name, handle == null ? 0 : ((ZalveroHandle) handle).ModelType);
                    // The child is added before it is loaded, so it stays in the list even if its
                    // loading throws partway.
                    child.Add(x);
                    x.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The same three privilege names that are passed to Meta, listed in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };
        // Property definitions.
        private string capacity;
        /// <summary>
        /// Every field holds attribute text exactly as read, with no parsing or checking. A field
        /// stays null until LoadFromXml meets its attribute.
        /// </summary>
        private string childAction;
        private string datawidth;
        private string description;
        private string manufacturer;
        private string mfgid;
        private string model;
        private string name;
        private string operability;
        private string pid;
        private string serialnumber;
        private string speed;
    }
}
