/*
 * Models the WSMan service configuration object: it holds the object's attributes in fields, reads
 * them from an XmlReader element and writes them back as a "commWsman" element. Public setters
 * record each change in dirtyMask0, a bitmask shared with the base class, so that WriteXml in
 * Dirty mode emits only the changed attributes. LoadFromXml fills the fields directly, and hands
 * each nested element to an object built by ClassFactory. The static constructor builds the
 * property and class metadata once, before any instance is used.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// CommWsman - A class that represents the Managed Object, CommWsman 
    /// A class that represents configuration of the Web Services for Management (WSMan) protocol. 
    /// </summary>
    ///
    public class CommWsman : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed string values; the static constructor passes the admin state, policy owner and
        /// protocol groups to the matching property metadata as their value lists.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string PROTO_ALL = "all";
        public const string PROTO_NONE = "none";
        public const string PROTO_TCP = "tcp";
        public const string PROTO_UDP = "udp";
        /// <summary>
        /// Each writable field of this class owns one bit, from 4 to 9. WriteXml tests bits 0 to 3
        /// for dn, rn, status and the extra properties, so these bits start at 4 to stay clear of
        /// them.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = (uint)1u << 4;
        private const uint FLD_MASK0_CHILDACTION = (uint)1u << 5;
        private const uint FLD_MASK0_DESCR = (uint)1u << 6;
        private const uint FLD_MASK0_NAME = (uint)1u << 7;
        private const uint FLD_MASK0_POLICYOWNER = (uint)1u << 8;
        private const uint FLD_MASK0_PORT = (uint)1u << 9;
        /// <summary>
        /// 1023 is 2^10 - 1, so bits 0 through 9 are set, which covers every bit that WriteXml
        /// tests.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1023u;
        /// <summary>
        /// Per-property metadata, filled by the static constructor and collected into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperPortMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta PortMeta;
        public static readonly UcsPropertyMeta ProtoMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Backing fields. LoadFromXml assigns them directly, so values read from XML leave
        /// dirtyMask0 untouched; only the public setters mark a field as changed.
        /// </summary>
        private string adminState;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint operPort;
        private uint policyLevel;
        private string policyOwner;
        private uint port;
        private string proto;
        private string sacl;

        /// <summary>
        /// Replaces the whole mask instead of adding bits, so a following Dirty write emits every
        /// attribute that Dirty mode can emit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            set
            {
                // The bit is set without comparing the old and new values, so assigning the same
                // value still counts as a change.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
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
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// IntId, OperPort, PolicyLevel, Proto and Sacl have no setters. They get values only from
        /// LoadFromXml and are written only in Normal mode.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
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
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public uint OperPort
        {
            get
            {
                return this.operPort;
            }
        }

        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public uint Port
        {
            get
            {
                return this.port;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_PORT;
                this.port = value;
            }
        }

        public string Proto
        {
            get
            {
                return this.proto;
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
        /// The cast means an object that is not a UcsBase throws InvalidCastException instead of
        /// being added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Method that supports serializing properties of a UCS Managed Object
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
              		// Supplies the fixed element name that LoadFromXml callers and ClassFactory
              		// see for this class.
              		this.WriteXml(w, "commWsman", option);
        }

        /// <summary>
        /// Method that supports serializing properties of a UCS Managed Object with name parameter.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
                {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each writable attribute is written in every mode except Dirty; in Dirty mode it is
            // written only when its bit is set. For example, after setting only Port the mask is 1
            // << 9, so a Dirty write emits just the port attribute.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only attributes are written only in Normal mode, so modes that send changes
            // never carry them.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert writes the number in a culture-independent decimal form, so 5985
                // becomes "5985" whatever the thread's culture.
                w.WriteAttributeString("operPort", System.Xml.XmlConvert.ToString(operPort));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(policyLevel));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PORT) != 0))
            {
                w.WriteAttributeString("port", System.Xml.XmlConvert.ToString(port));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("proto", this.proto);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
            {
                // Unknown attributes were stored with their first letter raised; lowering it here
                // gives back the original name for names that began lowercase, for example "foo"
                // is stored as "Foo" and written as "foo".
                foreach (string key in this.xtraProperty.Keys)
                {
                          					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements must follow every attribute, because XmlWriter rejects attributes
            // once element content has started.
            base.childWriteXml(w, option);            
            w.WriteEndElement();
               }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement no
            // longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names fill their fields; any other name goes into
                    // xtraProperty with its first letter raised.
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "intId":
                            this.intId = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "operPort":
                            // XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit
                            // integer, such as "-1" or "abc"; the catch below then keeps the raw
                            // text as an extra property named "OperPort" and leaves the field
                            // unchanged.
                            this.operPort = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;

                        case "port":
                            this.port = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "proto":
                            this.proto = r.Value;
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

                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed conversion does not stop loading: the raw value is kept as an extra
                    // property and the loop goes on to the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's content.
            if (isEmpty) return;
            while (r.Read())
            {
                // Stops at this element's own end tag and leaves the reader on it, which the
                // caller's read loop relies on to continue with the next sibling.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                              						break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                     // The element name picks the class. The child is added before it loads, and
                     // it reads its own subtree from the same reader with the same handle.
                     UcsBase child = ClassFactory.CreateObject(r.Name);
                     this.child.Add(child); 
                     child.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// The relative name is a constant, so Name and the other properties play no part in it.
        /// </summary>
        public static string MakeRn()
        {
            return "wsman-svc";
        }
        public CommWsman()
        {
        }
        static CommWsman()
        {
            // Each entry gives the property name, its XML attribute name, its type, the version
            // that introduced it, its access type, an optional pattern, its allowed values and its
            // numeric range.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }, new string[] { "0-4294967295" });
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0, (uint)1 << 8, null, new string[] { }, new string[] { "0-4294967295" });
            // Name accepts up to 16 characters drawn from letters, digits, hyphen, period, colon
            // and underscore, while Descr allows up to 256 characters from a wider set.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
            // OperPort and Port are limited to 0-65535, the range of a TCP or UDP port number; the
            // string properties carry the full uint range.
            OperPortMeta = new UcsPropertyMeta("OperPort", "operPort", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { }, new string[] { "0-65535" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
            PortMeta = new UcsPropertyMeta("Port", "port", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-65535" });
            ProtoMeta = new UcsPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { PROTO_ALL, PROTO_NONE, PROTO_TCP, PROTO_UDP }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, 0, (uint)1 << 8, null, new string[] { }, new string[] { "0-4294967295" });
            // Sacl and Status hold comma-separated lists of keywords. The Sacl pattern allows up
            // to five keywords, and the Status pattern up to four.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // The class metadata ties the class name, XML element name and fixed rn to the
            // privileges "aaa" and "admin" and to every property meta above.
            Meta = new UcsMoMeta("CommWsman", "commWsman", "wsman-svc", _VersionMeta.Version101e, UcsMoMeta.AccessType.Implicit, new string[] { }, new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, NameMeta, OperPortMeta, PolicyLevelMeta, PolicyOwnerMeta, PortMeta, ProtoMeta, RnMeta, SaclMeta, StatusMeta });
            // Repeats the privilege list passed to Meta as a separate public array.
            AccessPrivilege = new string[]{"aaa", "admin"};

        }
        public static string[] AccessPrivilege;
    }
}
