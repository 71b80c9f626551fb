/*
 * Models a host image policy object: a set of writable string settings, some read-only fields, and
 * a bitmask recording which settings have changed so that a partial XML update can be written.
 * Property setters OR their bit into dirtyMask0, and MarkDirty sets every bit. WriteXml then emits
 * either all attributes or, in DirtyOnly mode, only those whose bits are set. LoadFromXml assigns
 * fields directly, keeps unknown or unparsable attributes in xtraProperty, and builds nested child
 * objects through ClassFactory. The static constructor fills the per-property and per-class
 * metadata, including value lists, patterns and the rn template that MakeRn follows.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class HostimgPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// TYPE_UNKNOWN and DISTRO_UNKNOWN share the text "unknown". These constants are the values
        /// listed in the metadata enumerations built by the static constructor.
        /// </summary>
        public const string COMP_COMPLETE = "complete";
        public const string COMP_COMPONENTIZED = "componentized";
        public const string DISTRO_FEDORA = "fedora";
        public const string DISTRO_UNKNOWN = "unknown";
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string TYPE_ESXI = "esxi";
        public const string TYPE_GPXE_SCRIPT = "gpxe-script";
        public const string TYPE_KVM = "kvm";
        public const string TYPE_LINUX = "linux";
        public const string TYPE_UNKNOWN = "unknown";
        public const string TYPE_WINDOWS = "windows";
        public const string TYPE_XEN = "xen";
        /// <summary>
        /// Bits 4 to 11 mark this class's own writable fields, while WriteXml tests bits 0 to 3
        /// directly for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x1u << 4;
        private const uint FLD_MASK0_COMP = 0x1u << 5;
        private const uint FLD_MASK0_CONF = 0x1u << 6;
        private const uint FLD_MASK0_DESCR = 0x1u << 7;
        private const uint FLD_MASK0_DISTRO = 0x1u << 8;
        private const uint FLD_MASK0_NAME = 0x1u << 9;
        private const uint FLD_MASK0_POLICYOWNER = 0x1u << 10;
        private const uint FLD_MASK0_TYPE = 0x1u << 11;
        /// <summary>
        /// Union of all twelve bits, 0xFFF or 4095, so dn, rn, status, the extra properties and
        /// every masked field below count as changed.
        /// </summary>
        private const uint FLD_MASK0 = (0x1u << 0) | (0x1u << 1) | (0x1u << 2) | (0x1u << 3) | FLD_MASK0_CHILDACTION | FLD_MASK0_COMP | FLD_MASK0_CONF | FLD_MASK0_DESCR | FLD_MASK0_DISTRO | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_TYPE;
        /// <summary>
        /// Property descriptors, assigned in the static constructor and gathered into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta CompMeta;
        public static readonly UcsPropertyMeta ConfMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DistroMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Overwrites the mask instead of ORing into it, so every tracked bit is set at once and a
        /// later DirtyOnly write includes each masked attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string comp;
        private string conf;
        private string descr;
        private string distro;
        /// <summary>
        /// intId, policyLevel and sacl have no setter and no dirty bit. They are filled only by
        /// LoadFromXml and written only in Normal mode.
        /// </summary>
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string type;

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // Each setter records the change before storing the value, and the bit is set even
                // when the new value equals the old one.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public string Comp
        {
            get
            {
                return comp;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_COMP;
                comp = value;
            }
        }

        public string Conf
        {
            get
            {
                return conf;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CONF;
                conf = value;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string Distro
        {
            get
            {
                return distro;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_DISTRO;
                distro = value;
            }
        }

        protected internal string IntId
        {
            get
            {
                return intId;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_TYPE;
                type = value;
            }
        }

        public HostimgPolicy() : base() { }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "hostimgPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In DirtyOnly mode, an object that IsDirty reports as unchanged writes nothing at
            // all, not even an empty element, so its children are left out too.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each masked attribute is written unless DirtyOnly is requested and its bit is clear.
            // For example, with dirtyMask0 equal to FLD_MASK0_NAME (0x200), a DirtyOnly write
            // emits name as its only attribute.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_COMP) != 0)
            {
                w.WriteAttributeString("comp", comp);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CONF) != 0)
            {
                w.WriteAttributeString("conf", conf);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DISTRO) != 0)
            {
                w.WriteAttributeString("distro", distro);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (0x1u << 0)) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // Read-only values are written only in Normal mode, so every other option, DirtyOnly
            // included, leaves them out.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("intId", intId);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert gives the culture-invariant decimal form, so 12 becomes "12".
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(policyLevel));
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (0x1u << 1)) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (0x1u << 2)) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
            {
                w.WriteAttributeString("type", type);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (0x1u << 3)) != 0)
            {
                // Extra properties share bit 3 as a group, so either all of them are written or
                // none. Each key passes through FirstCharLower, the counterpart of the
                // FirstCharUpper call in LoadFromXml.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before MoveToAttribute, which moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            // Fields are assigned directly instead of through the setters, so loading leaves
            // dirtyMask0 unchanged.
            for (int i = 0; i < r.AttributeCount; i++)
            {
                r.MoveToAttribute(i);
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                childAction = r.Value;
                            }
                            break;
                        case "comp":
                            {
                                comp = r.Value;
                            }
                            break;
                        case "conf":
                            {
                                conf = r.Value;
                            }
                            break;
                        case "descr":
                            {
                                descr = r.Value;
                            }
                            break;
                        case "distro":
                            {
                                distro = r.Value;
                            }
                            break;
                        case "dn":
                            {
                                dn = r.Value;
                            }
                            break;
                        case "intId":
                            {
                                intId = r.Value;
                            }
                            break;
                        case "name":
                            {
                                name = r.Value;
                            }
                            break;
                        case "policyLevel":
                            {
                                // XmlConvert.ToUInt32 throws on text such as "-1" or "abc". The
                                // catch below then keeps the raw text as an extra property.
                                policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                            }
                            break;
                        case "policyOwner":
                            {
                                policyOwner = r.Value;
                            }
                            break;
                        case "rn":
                            {
                                rn = r.Value;
                            }
                            break;
                        case "sacl":
                            {
                                sacl = r.Value;
                            }
                            break;
                        case "status":
                            {
                                status = r.Value;
                            }
                            break;
                        case "type":
                            {
                                type = r.Value;
                            }
                            break;
                        default:
                            {
                                // Attribute names the switch does not know are kept as extra
                                // properties, keyed through FirstCharUpper, so WriteXml can emit
                                // them again.
                                xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                            break;
                    }
                }
                catch
                {
                    // Reached only when a case throws, for example from the policyLevel
                    // conversion. With policyLevel="abc", the text ends up in xtraProperty under
                    // the key returned by FirstCharUpper("policyLevel").
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Reads every node up to this element's end tag. Text and other non-element nodes are
            // passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // This local child hides the inherited child list, which is why the next line
                    // uses this.child. The object type is chosen by element name, and the object
                    // is added to the list before it loads its own attributes and children from
                    // the same reader.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the img-policy-[Name] pattern given in Meta, so the name
        /// "esx1" yields "img-policy-esx1". A null name yields "img-policy-", because string.Format
        /// formats null as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("img-policy-{0}", name);
        }

        public static string[] AccessPrivilege;
        /// <summary>
        /// Runs once before the type is first used. It fills each property's descriptor with its
        /// attribute name, CLR type, version constant, access type, pattern and allowed values.
        /// </summary>
        static HostimgPolicy()
        {
            // Comp accepts complete or componentized. Distro, PolicyOwner and Type below use
            // enumeration lists in the same way.
            CompMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Comp", "comp", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { COMP_COMPLETE, COMP_COMPONENTIZED }, new string[] { "0-4294967295" });
            ConfMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Conf", "conf", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            // Descr allows up to 256 characters drawn from letters, digits, space and the listed
            // punctuation.
            DescrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
            DistroMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Distro", "distro", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { DISTRO_FEDORA, DISTRO_UNKNOWN }, new string[] { "0-4294967295" });
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x1u << 8, null, new string[] {  }, new string[] { "0-4294967295" });
            // Name can be set only at creation and must be 1 to 16 letters, digits, hyphens, dots,
            // colons or underscores.
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
            PolicyLevelMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            PolicyOwnerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x1u << 8, null, new string[] {  }, new string[] { "0-4294967295" });
            // Sacl is a comma-separated list of up to five of none, del, mod, addchild and
            // cascade. Status likewise takes up to four of removed, created, modified and deleted.
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            TypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { TYPE_ESXI, TYPE_GPXE_SCRIPT, TYPE_KVM, TYPE_LINUX, TYPE_UNKNOWN, TYPE_WINDOWS, TYPE_XEN }, new string[] { "0-4294967295" });
            // The class descriptor ties together the element name, the rn template matching
            // MakeRn, the HostimgTarget child class, the privilege names and the twelve property
            // descriptors above.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("HostimgPolicy", "hostimgPolicy", "img-policy-[Name]", _VersionMeta.Version141i, Calranex.Ucs.Core.UcsMoMeta.AccessType.Create, new string[] { "HostimgTarget" }, new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { CompMeta, ConfMeta, DescrMeta, DistroMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });
            // Holds the same privilege names passed to Meta, exposed as a separate array.
            AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server" };
        }
    }
}
