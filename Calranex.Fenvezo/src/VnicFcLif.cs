/*
 * Models a read-only logical-interface managed object whose attributes are plain string fields
 * that round-trip through XML. LoadFromXml copies a reader's attributes into those fields, keeps
 * unrecognised attributes in the inherited extra-property map, and builds child objects through
 * ClassFactory. WriteXml emits them again, choosing attributes by the WriteXmlOption and the
 * inherited dirtyMask0 bitmask. Only the four setters and MarkDirty set bits in that mask; loading
 * never does. So a freshly loaded object writes nothing under the Dirty option until a value is
 * assigned. The static constructor builds the property and class metadata once for the type.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// Besides its own fields, the class uses inherited dn, rn, status and extra-property state,
    /// whose dirty bits 0x1, 0x2, 0x4 and 0x8 are tested in WriteXml next to the bits declared
    /// below.
    /// </summary>
    public class VnicFcLif : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed owner values, listed in OwnerMeta; the double underscore in two constant names
        /// corresponds to the single underscore inside the value.
        /// </summary>
        public const string OWNER_CONN__POLICY = "conn_policy";
        public const string OWNER_INITIATOR__POLICY = "initiator_policy";
        public const string OWNER_LOGICAL = "logical";
        public const string OWNER_PHYSICAL = "physical";
        public const string OWNER_POLICY = "policy";
        public const string OWNER_UNKNOWN = "unknown";
        /// <summary>
        /// Allowed switchId values, listed in SwitchIdMeta.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        /// <summary>
        /// Allowed type values, listed in TypeMeta.
        /// </summary>
        public const string TYPE_ETHER = "ether";
        public const string TYPE_FC = "fc";
        public const string TYPE_IPC = "ipc";
        public const string TYPE_SCSI = "scsi";
        public const string TYPE_UNKNOWN = "unknown";
        /// <summary>
        /// Dirty bits for this class's writable attributes start at 0x10 because 0x1 to 0x8 are
        /// already used for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0_NICDN = 0x40;
        private const uint FLD_MASK0_VNICDN = 0x80;
        /// <summary>
        /// Union of every bit from 0x01 through 0x80, used by MarkDirty so that a Dirty write then
        /// covers all writable attributes.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;

        /// <summary>
        /// Per-property metadata, each built once in the static constructor and then gathered into
        /// Meta's property list.
        /// </summary>
        public static readonly UcsPropertyMeta AddrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta NicDnMeta;
        public static readonly UcsPropertyMeta OwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsPropertyMeta VnicDnMeta;
        /// <summary>
        /// Class-level metadata holding the class and element names, rn pattern, access kind,
        /// allowed child classes, privileges and property list.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Read-only values such as switchId, type, owner, sacl and addr change only in
        /// LoadFromXml; name, nicDn, vnicDn and childAction also have setters that mark them dirty.
        /// </summary>
        private string switchId;
        private string type;
        private string name;
        private string owner;
        private string sacl;
        private string nicDn;
        private string vnicDn;
        private string addr;
        private string childAction;

        public static string[] AccessPrivilege;

        static VnicFcLif()
        {
            // The addr pattern accepts eight colon-separated hex pairs such as
            // 01:02:03:04:05:06:07:08, or the single value 0.
            AddrMeta = new UcsPropertyMeta("Addr", "addr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, "(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Name is the naming property: 1 to 16 letters, digits, hyphens, dots, colons or
            // underscores, filling the [Name] slot of the rn pattern in Meta.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] { "0-4294967295" });
            NicDnMeta = new UcsPropertyMeta("NicDn", "nicDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Owner has no pattern; its allowed values are exactly the six OWNER_ constants.
            OwnerMeta = new UcsPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { OWNER_CONN__POLICY, OWNER_INITIATOR__POLICY, OWNER_LOGICAL, OWNER_PHYSICAL, OWNER_POLICY, OWNER_UNKNOWN }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Sacl accepts up to five comma-separated tokens from none, del, mod, addchild and
            // cascade, for example del,mod.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status accepts up to four comma-separated tokens from removed, created, modified and
            // deleted, for example created,modified, and is tracked by dirty bit 0x4.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE }, new string[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { TYPE_ETHER, TYPE_FC, TYPE_IPC, TYPE_SCSI, TYPE_UNKNOWN }, new string[] { "0-4294967295" });
            VnicDnMeta = new UcsPropertyMeta("VnicDn", "vnicDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // The rn pattern eth-lif-[Name] matches what MakeRn builds; the class is OutputOnly,
            // lists VnicLifVsan as its only child class, and its eleven properties do not include
            // childAction even though that attribute is read and written.
            Meta = new UcsMoMeta("VnicFcLif", "vnicFcLif", "eth-lif-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.OutputOnly, new string[] { "VnicLifVsan" }, new string[] { "read-only" }, new UcsPropertyMeta[] { AddrMeta, DnMeta, NameMeta, NicDnMeta, OwnerMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta, TypeMeta, VnicDnMeta });
            AccessPrivilege = new string[] { "read-only" };
        }

        /// <summary>
        /// Leaves every field declared here null until LoadFromXml or a setter fills it.
        /// </summary>
        public VnicFcLif()
        {
        }

        /// <summary>
        /// Getter only: set by LoadFromXml and written out only under the All option.
        /// </summary>
        public string Addr
        {
            get
            {
                return this.addr;
            }
        }

        /// <summary>
        /// Assigning marks bit 0x10 so the next Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            set
            {
                this.childAction = value;
                this.dirtyMask0 |= 0x10;
            }
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Assigning marks bit 0x20; it does not rebuild dn or rn, which MakeRn can derive from a
        /// name separately.
        /// </summary>
        public string Name
        {
            set
            {
                this.name = value;
                this.dirtyMask0 |= 0x20;
            }
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Assigning marks bit 0x40 so a Dirty write includes nicDn.
        /// </summary>
        public string NicDn
        {
            set
            {
                this.nicDn = value;
                this.dirtyMask0 |= 0x40;
            }
            get
            {
                return this.nicDn;
            }
        }

        /// <summary>
        /// Owner, Sacl, SwitchId and Type have getters only, change only through LoadFromXml, and
        /// are emitted only under All.
        /// </summary>
        public string Owner
        {
            get
            {
                return this.owner;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SwitchId
        {
            get
            {
                return this.switchId;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// Assigning marks bit 0x80, the highest bit covered by FLD_MASK0.
        /// </summary>
        public string VnicDn
        {
            set
            {
                this.vnicDn = value;
                this.dirtyMask0 |= 0x80;
            }
            get
            {
                return this.vnicDn;
            }
        }

        /// <summary>
        /// Replaces the mask instead of adding to it, setting all eight bits so the next Dirty
        /// write emits dn, rn, status, extra properties and every writable attribute.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException for an object that is not a UcsBase,
        /// before anything is appended.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// MakeRn("1") gives eth-lif-1; string.Format renders a null name as empty, giving
        /// eth-lif-.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("eth-lif-{0}", name);
        }

        /// <summary>
        /// Uses vnicFcLif as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vnicFcLif", option);
        }

        /// <summary>
        /// All writes every attribute, Dirty writes only attributes whose bit is set, and any other
        /// option writes the dirty-tracked ones but skips addr, owner, sacl, switchId and type.
        /// Example: after NicDn is set on a freshly loaded object the mask is 0x40, so a Dirty
        /// write gives the element with nicDn plus whatever childWriteXml adds.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement means an object that is not dirty contributes no
            // element at all under Dirty.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("addr", this.addr);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NICDN) != 0)
            {
                w.WriteAttributeString("nicDn", this.nicDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("owner", this.owner);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("switchId", this.switchId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VNICDN) != 0)
            {
                w.WriteAttributeString("vnicDn", this.vnicDn);
            }
            // All extra properties share bit 0x8; keys stored with an uppercase first letter by
            // LoadFromXml are lowercased back into attribute names here.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written with the same option, inside this element and before its end
            // tag.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Assigns fields directly instead of through setters, so dirtyMask0 stays as it was; for a
        /// non-empty element it then reads nested elements as children up to this element's end
        /// tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, because on an attribute node IsEmptyElement
            // reports false.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Recognised attributes are stored as raw text; none of the patterns or
                    // allowed values in the metadata are checked.
                    switch (r.Name)
                    {
                        case "addr":
                            this.addr = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "nicDn":
                            this.nicDn = r.Value;
                            break;
                        case "owner":
                            this.owner = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "switchId":
                            this.switchId = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "vnicDn":
                            this.vnicDn = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with an uppercase first letter, for
                            // example fooBar becomes FooBar, so WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception while handling an attribute sends it to the extra-property map
                    // under the same capitalised key.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content, and reading further would consume the nodes
            // that follow it.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // Each child's own LoadFromXml returns on that child's end tag, so the first
                // EndElement reached here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the object type; it joins child before its own
                    // attributes and children are loaded.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }
    }
}
