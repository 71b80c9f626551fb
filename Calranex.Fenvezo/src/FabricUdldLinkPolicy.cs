/*
 * Models a UDLD link policy as a managed object that is read from and written to XML attributes.
 * Each writable property sets its own bit in dirtyMask0 when assigned, so WriteXml with the Dirty
 * option can write only the changed attributes. LoadFromXml fills the backing fields directly and
 * does not touch the mask. The static constructor builds the metadata for each property (allowed
 * values, patterns, access type) and the class metadata with its naming pattern, which MakeRn
 * follows. Child elements are created through ClassFactory during loading, kept in the inherited
 * child list, and written back by childWriteXml.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class FabricUdldLinkPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// Apart from INT_ID_NONE, each group of constants below is the allowed-value list given to
        /// the matching property metadata in the static constructor; for example, AdminStateMeta
        /// accepts only disabled and enabled.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        public const string INT_ID_NONE = "none";
        public const string MODE_AGGRESSIVE = "aggressive";
        public const string MODE_NORMAL = "normal";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string PROTOCOL_CDP = "cdp";
        public const string PROTOCOL_UDLD = "udld";
        public const string PROTOCOL_UNKNOWN = "unknown";

        /// <summary>
        /// Fields with setters are tracked in dirtyMask0. In this class, intId, policyLevel,
        /// protocol, sacl and type have only getters and get values only from LoadFromXml.
        /// </summary>
        private string adminState;
        private string childAction;
        private string descr;
        private string intId;
        private string mode;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string protocol;
        private string sacl;
        private string type;

        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                // Bit 0x10 (FLD_MASK0_ADMINSTATE) marks adminState for a Dirty-mode write;
                // assigning the value it already holds still sets the bit.
                this.dirtyMask0 |= 0x10;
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
                // Bit 0x20 marks childAction; the property is protected internal, so only this
                // assembly and subclasses can change it.
                this.dirtyMask0 |= 0x20;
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
                // Bit 0x40 marks descr; DescrMeta allows an empty value or up to 256 of the listed
                // characters.
                this.dirtyMask0 |= 0x40;
                this.descr = value;
            }
        }

        /// <summary>
        /// intId has no setter and is written out only when WriteXml gets WriteXmlOption.All.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        public string Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                this.dirtyMask0 |= 0x80;
                this.mode = value;
            }
        }

        public override void MarkDirty()
        {
            // 0x3ff sets all ten low bits. That covers the property bits 0x10 through 0x200 and
            // also bits 1, 2, 4 and 8, which WriteXml checks for dn, rn, status and the extra
            // properties, so a following Dirty write emits each of those attributes.
            this.dirtyMask0 = 0x3ff;
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Name is the naming property: MakeRn and the Meta pattern udld-link-pol-[Name]
                // build the relative name from it, and NameMeta limits it to 1 to 16 characters
                // from hyphen, dot, colon, underscore, letters and digits.
                this.dirtyMask0 |= 0x100;
                this.name = value;
            }
        }

        /// <summary>
        /// Filled only by LoadFromXml through XmlConvert.ToUInt32; it stays 0 when the attribute is
        /// absent or fails to parse.
        /// </summary>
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
                this.dirtyMask0 |= 0x200;
                this.policyOwner = value;
            }
        }

        public string Protocol
        {
            get
            {
                return this.protocol;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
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
        /// Unlike the metadata fields this is not readonly; the static constructor fills it with
        /// the same four privileges it passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege;
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// These constants name the bits that the setters use as literals; FLD_MASK0 equals the
        /// value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0x3ff;
        private const uint FLD_MASK0_ADMINSTATE = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_DESCR = 0x40;
        private const uint FLD_MASK0_MODE = 0x80;
        private const uint FLD_MASK0_NAME = 0x100;
        private const uint FLD_MASK0_POLICYOWNER = 0x200;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsPropertyMeta ModeMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta ProtocolMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;

        static FabricUdldLinkPolicy()
        {
            // Built from the constants above, so the accepted values match the names callers use.
            string[] textArray1 = new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED };
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, textArray1, new string[] { "0-4294967295" });
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            // Dn and Rn are the only metas given the numeric arguments 0 and 0x100 in place of
            // null.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            string[] textArray2 = new string[] { MODE_AGGRESSIVE, MODE_NORMAL };
            ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, textArray2, new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[0], new string[] { "0-4294967295" });
            string[] textArray3 = new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY };
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, textArray3, new string[] { "0-4294967295" });
            string[] textArray4 = new string[] { PROTOCOL_CDP, PROTOCOL_UDLD, PROTOCOL_UNKNOWN };
            ProtocolMeta = new UcsPropertyMeta("Protocol", "protocol", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, null, textArray4, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
            // Sacl is the one property tagged with Version302a. Its pattern accepts up to five
            // comma-separated words from none, del, mod, addchild and cascade, such as del,mod,
            // and the empty string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status accepts up to four comma-separated words from removed, created, modified and
            // deleted, such as created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[0], new string[] { "0-4294967295" });
            // Holds all twelve property metas, including Dn, Rn and Status, whose values are kept
            // in base-class fields rather than in this class.
            UcsPropertyMeta[] propertyMetas = new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, ModeMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, ProtocolMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta };
            string[] textArray5 = new string[0];
            string[] textArray6 = new string[] { "admin", "ext-lan-config", "ext-lan-policy", "read-only" };
            // Class metadata: XML element name fabricUdldLinkPolicy, naming pattern
            // udld-link-pol-[Name], an empty first list and the four privileges.
            Meta = new UcsMoMeta("FabricUdldLinkPolicy", "fabricUdldLinkPolicy", "udld-link-pol-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, textArray5, textArray6, propertyMetas);
            AccessPrivilege = new string[] { "admin", "ext-lan-config", "ext-lan-policy", "read-only" };
        }

        public FabricUdldLinkPolicy()
        {
        }

        /// <summary>
        /// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException here
        /// instead of being added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is read before the attribute loop because it reports false once the
            // reader is positioned on an attribute; it decides whether child content is read
            // below.
            bool flag = r.IsEmptyElement;
            // The handle is stored first and the same handle is passed to every child loaded
            // below.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Any exception while storing an attribute is caught per attribute, so one bad
                // value does not stop the rest from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            continue;

                        case "childAction":
                            this.childAction = r.Value;
                            continue;

                        case "descr":
                            this.descr = r.Value;
                            continue;

                        case "dn":
                            base.dn = r.Value;
                            continue;

                        case "intId":
                            this.intId = r.Value;
                            continue;

                        case "mode":
                            this.mode = r.Value;
                            continue;

                        case "name":
                            this.name = r.Value;
                            continue;

                        case "policyLevel":
                            // For example, policyLevel="7" stores 7, but a non-numeric value
                            // throws and the catch block below keeps the raw text instead.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "policyOwner":
                            this.policyOwner = r.Value;
                            continue;

                        case "protocol":
                            this.protocol = r.Value;
                            continue;

                        case "rn":
                            base.rn = r.Value;
                            continue;

                        case "sacl":
                            this.sacl = r.Value;
                            continue;

                        case "status":
                            base.status = r.Value;
                            continue;

                        case "type":
                            this.type = r.Value;
                            continue;

                        default:
                            // Attributes this class does not know are kept in xtraProperty under
                            // the name passed through CoreUtils.FirstCharUpper; WriteXml writes
                            // them back with CoreUtils.FirstCharLower.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch (Exception)
                {
                    // A value that failed to convert is kept as text in xtraProperty, so it is not
                    // lost; policyLevel then keeps its earlier value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    continue;
                }
            }
            // For a non-empty element, this reads until the closing tag of this element. Each
            // child element is created by name, added to child, and then loads itself from the
            // same reader.
            while (!flag && r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Added to the list before loading, so the child is present even if its own
                    // loading stops early.
                    UcsBase base2 = ClassFactory.CreateObject(r.Name);
                    this.child.Add(base2);
                    base2.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string name)
        {
            // For example, name "uplink1" gives "udld-link-pol-uplink1", matching the Meta naming
            // pattern; a null name gives "udld-link-pol-".
            return string.Format("udld-link-pol-{0}", name);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses the class's XML element name; the overload below lets a caller choose another
            // name.
            this.WriteXml(w, "fabricUdldLinkPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode the whole element, including its children, is skipped when IsDirty()
            // returns false. Any other option writes the element unconditionally.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Each writable attribute is written either when the option is not Dirty or when
                // its bit is set; for example, setting only AdminState and writing with Dirty
                // emits just adminState among these.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("adminState", this.adminState);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x20) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x40) != 0))
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", base.dn);
                }
                // intId, policyLevel, protocol, sacl and type are written only with
                // WriteXmlOption.All, never in Dirty mode.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("intId", this.intId);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x80) != 0))
                {
                    w.WriteAttributeString("mode", this.mode);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x100) != 0))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x200) != 0))
                {
                    w.WriteAttributeString("policyOwner", this.policyOwner);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("protocol", this.protocol);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", base.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", base.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("type", this.type);
                }
                // Bit 8 controls all the extra properties together; they are written only as a
                // group.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8) != 0))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), (string) this.xtraProperty[str]);
                    }
                }
                // Children are written inside this element, after its attributes and before the
                // end tag, using the same option.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }
    }
}
