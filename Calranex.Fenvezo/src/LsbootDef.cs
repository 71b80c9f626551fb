/*
 * Represents a boot policy as a managed object holding string attributes, one unsigned level and
 * child objects, and converts it to and from XML. Setters of the writable attributes set bits in
 * dirtyMask0, and WriteXml reads that mask in dirty-only mode so that only changed attributes are
 * written. LoadFromXml fills the fields directly from a reader's attributes and builds child
 * objects through ClassFactory without touching the mask. The static constructor builds the
 * property and class metadata, including the allowed values and patterns that the public constant
 * strings repeat.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Boot Policy short description ::=
    ///
    /// Policy to determine boot method including PXE-boot, SAN-boot, LAN-boot, etc.
    ///
    /// long description ::=
    ///
    /// Configurable boot policy. The policy is to include all types of boot like PXE-boot, SAN-boot, LAN-boot etc.
    /// </summary>
    public  class LsbootDef : FenvezoManagedObject {
        /// <summary>
        /// These metadata fields start as null and are assigned once in the static constructor; the
        /// new modifier hides the base class members that have the same names.
        /// </summary>
        public static new readonly UcsPropertyMeta AdvBootOrderApplicableMeta = null;
        /// <summary>
        /// The allowed values for the flag accept both the true/false and the yes/no spellings, the
        /// same four strings listed in AdvBootOrderApplicableMeta.
        /// </summary>
        public const string ADV_BOOT_ORDER_APPLICABLE_FALSE = "false";
        public const string ADV_BOOT_ORDER_APPLICABLE_NO = "no";
        public const string ADV_BOOT_ORDER_APPLICABLE_TRUE = "true";
        public const string ADV_BOOT_ORDER_APPLICABLE_YES = "yes";
        public static new readonly UcsPropertyMeta BootModeMeta = null;
        public const string BOOT_MODE_LEGACY = "legacy";
        public const string BOOT_MODE_UEFI = "uefi";
        public static new readonly UcsPropertyMeta DescrMeta = null;
        public static new readonly UcsPropertyMeta DnMeta = null;
        public static new readonly UcsPropertyMeta EnforceVnicNameMeta = null;
        public const string ENFORCE_VNIC_NAME_FALSE = "false";
        public const string ENFORCE_VNIC_NAME_NO = "no";
        public const string ENFORCE_VNIC_NAME_TRUE = "true";
        public const string ENFORCE_VNIC_NAME_YES = "yes";
        public static new readonly UcsPropertyMeta NameMeta = null;
        public static new readonly UcsPropertyMeta PolicyLevelMeta = null;
        public static new readonly UcsPropertyMeta PolicyOwnerMeta = null;
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public static new readonly UcsPropertyMeta PurposeMeta = null;
        public const string PURPOSE_OPERATIONAL = "operational";
        public const string PURPOSE_UTILITY = "utility";
        public static new readonly UcsPropertyMeta RebootOnUpdateMeta = null;
        public const string REBOOT_ON_UPDATE_FALSE = "false";
        public const string REBOOT_ON_UPDATE_NO = "no";
        public const string REBOOT_ON_UPDATE_TRUE = "true";
        public const string REBOOT_ON_UPDATE_YES = "yes";
        public static new readonly UcsPropertyMeta RnMeta = null;
        public static new readonly UcsPropertyMeta SaclMeta = null;
        public static new readonly UcsPropertyMeta StatusMeta = null;
        public const string INT_ID_NONE = "none";
        public static new readonly UcsMoMeta Meta = null;

        /// <summary>
        /// Each writable attribute owns one bit of dirtyMask0 from 0x10 upward. WriteXml tests the
        /// four low bits inline: 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_ADVBOOTORDERAPPLICABLE = 0x10u;
        private const uint FLD_MASK0_BOOTMODE = 0x20u;
        private const uint FLD_MASK0_CHILDACTION = 0x40u;
        private const uint FLD_MASK0_DESCR = 0x80u;
        private const uint FLD_MASK0_ENFORCEVNICNAME = 0x100u;
        private const uint FLD_MASK0_POLICYOWNER = 0x200u;
        private const uint FLD_MASK0_REBOOTONUPDATE = 0x400u;
        /// <summary>
        /// 0x7ff sets bits 0 through 10, which covers the four low bits and every field bit above.
        /// </summary>
        private const uint FLD_MASK0 = 0x7ffu;

        private string advBootOrderApplicable;
        private string bootMode;
        private string childAction;
        private string descr;
        private string enforceVnicName;
        private string intId;
        private string name;
        /// <summary>
        /// The value stays 0 until LoadFromXml reads a policyLevel attribute.
        /// </summary>
        private uint policyLevel = 0;
        private string policyOwner;
        private string purpose;
        private string rebootOnUpdate;
        private string sacl;

        /// <summary>
        /// This lists the same five privileges that are passed to the class metadata in the static
        /// constructor.
        /// </summary>
        public static new string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-storage" };

        /// <summary>
        /// Setting every bit makes a later dirty-only write emit all mask-tracked attributes.
        /// intId, name, policyLevel, purpose and sacl are still left out, because they are only
        /// written with AllConfig.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each setter ORs in its own bit before storing the value, so assigning a value equal to
        /// the current one still marks the attribute as changed.
        /// </summary>
        public string AdvBootOrderApplicable {
            get { return this.advBootOrderApplicable; }
            set {
                this.dirtyMask0 |= FLD_MASK0_ADVBOOTORDERAPPLICABLE;
                this.advBootOrderApplicable = value;
            }
        }
        public string BootMode {
            get { return this.bootMode; }
            set {
                this.dirtyMask0 |= FLD_MASK0_BOOTMODE;
                this.bootMode = value;
            }
        }
        /// <summary>
        /// ChildAction is tracked and serialized like the public attributes, but only this assembly
        /// and subclasses can set it.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        public string Descr {
            get { return this.descr; }
            set {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        public string EnforceVnicName {
            get { return this.enforceVnicName; }
            set {
                this.dirtyMask0 |= FLD_MASK0_ENFORCEVNICNAME;
                this.enforceVnicName = value;
            }
        }
        /// <summary>
        /// These getter-only properties are filled only by LoadFromXml and have no dirty bit, so
        /// WriteXml emits them only in AllConfig mode.
        /// </summary>
        protected internal string IntId {
            get { return this.intId; }
        }
        public string Name {
            get { return this.name; }
        }
        public uint PolicyLevel {
            get { return this.policyLevel; }
        }
        public string PolicyOwner {
            get { return this.policyOwner; }
            set {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }
        public string Purpose {
            get { return this.purpose; }
        }
        public string RebootOnUpdate {
            get { return this.rebootOnUpdate; }
            set {
                this.dirtyMask0 |= FLD_MASK0_REBOOTONUPDATE;
                this.rebootOnUpdate = value;
            }
        }
        public string Sacl {
            get { return this.sacl; }
        }

        /// <summary>
        /// Method to add child managed objects
        /// </summary>
        /// <param name="mo">Managed object to be added</param>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException when mo is not a UcsBase, and the child is not
            // added.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Serializes under the element name lsbootDef, which matches the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.AllConfig) {
            this.WriteXml(w, "lsbootDef", option);
        }

        /// <summary>
        /// The localName parameter lets a caller write the same attributes under another element
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // In dirty-only mode a clean object writes nothing at all, not even an empty element,
            // and its children are skipped too.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) return;

            w.WriteStartElement(localName);

            // Any mode other than DirtyOnly writes a mask-tracked attribute unconditionally.
            // DirtyOnly writes it only when its bit is set: after a single BootMode assignment the
            // mask holds 0x20, so bootMode is the only field attribute emitted here.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_ADVBOOTORDERAPPLICABLE) != 0)) 
            w.WriteAttributeString("advBootOrderApplicable", this.advBootOrderApplicable);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_BOOTMODE) != 0)) 
            w.WriteAttributeString("bootMode", this.bootMode);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) 
            w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) 
            w.WriteAttributeString("descr", this.descr);
            // The dn bit 0x1 is tested directly rather than through a named constant.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x1u) != 0)) 
            w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_ENFORCEVNICNAME) != 0)) 
            w.WriteAttributeString("enforceVnicName", this.enforceVnicName);
            // These five attributes are written only in AllConfig mode. A mode that is neither
            // AllConfig nor DirtyOnly writes every mask-tracked attribute but skips these five.
            if (option == WriteXmlOption.AllConfig) 
            w.WriteAttributeString("intId", this.intId);
            if (option == WriteXmlOption.AllConfig) 
            w.WriteAttributeString("name", this.name);
            // XmlConvert gives a culture-independent decimal string, which is the form that
            // XmlConvert.ToUInt32 parses back in LoadFromXml.
            if (option == WriteXmlOption.AllConfig)
            w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)) 
            w.WriteAttributeString("policyOwner", this.policyOwner);
            if (option == WriteXmlOption.AllConfig) 
            w.WriteAttributeString("purpose", this.purpose);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_REBOOTONUPDATE) != 0)) 
            w.WriteAttributeString("rebootOnUpdate", this.rebootOnUpdate);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2u) != 0)) 
            w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.AllConfig) 
            w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4u) != 0))
            w.WriteAttributeString("status", this.status);

            // Keys are stored with an upper-case first letter by LoadFromXml and lowered again
            // here, so an attribute read as "fooBar" is stored as "FooBar" and written back as
            // "fooBar".
            if (option != WriteXmlOption.DirtyOnly || ((this.dirtyMask0 & 0x8u) != 0))
                foreach (string key in this.xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);

            // write contains
            base.childWriteXml(w, option);

            // Children are written before the element is closed, so they nest inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element, then its child elements, and leaves the
        /// reader on this element's end tag when the element is not empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // The empty flag is read before the attribute loop, because once the reader is on an
            // attribute node IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // The same handle is also passed to every child that is loaded below.
            SetHandle(handle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "advBootOrderApplicable":
                            this.advBootOrderApplicable = r.Value;
                            break;
                        case "bootMode":
                            this.bootMode = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            // dn, rn and status are assigned without this., as they are inherited
                            // fields. No field is assigned through its setter here, so loading
                            // leaves dirtyMask0 unchanged.
                            dn = r.Value;
                            break;
                        case "enforceVnicName":
                            this.enforceVnicName = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            // ToUInt32 throws on text that is not numeric or lies outside
                            // 0–4294967295, and the catch below keeps the raw text instead.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "purpose":
                            this.purpose = r.Value;
                            break;
                        case "rebootOnUpdate":
                            this.rebootOnUpdate = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;

                        default:
                            // Attributes not known to this class are kept as extra properties,
                            // keyed by the name with its first letter upper-cased.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // When conversion fails, the raw attribute text goes to the extra properties
                    // and policyLevel keeps its earlier value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no children and no end tag, so reading on would consume content
            // that belongs to the parent.
            if (empty) return;
            while (r.Read()) {
                // This loop relies on each child's LoadFromXml consuming through its own end tag,
                // so the first end tag seen here is this element's own.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the class to create. The child is added to the list
                    // before its own content is read.
                    UcsBase ucsBase = (UcsBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// LsbootDef MO factory method
        /// </summary>
        /// 
        /// <returns>
        /// relative name for LsbootDef
        /// </returns>
        public static string MakeRn() {
            // The relative name is the fixed text "boot-policy", the same rn recorded in Meta, so
            // every instance has the same rn under its parent.
            return string.Format("boot-policy");
        }

        static LsbootDef() {
            // Each descriptor holds the property name, the XML attribute name, the value type, the
            // access type and the allowed values; these allowed values match the constants
            // declared above.
            AdvBootOrderApplicableMeta = new UcsPropertyMeta("AdvBootOrderApplicable", "advBootOrderApplicable", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] {"false", "no", "true", "yes"  }, new string[] { "0-4294967295"  });
            BootModeMeta = new UcsPropertyMeta("BootMode", "bootMode", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] {"legacy", "uefi"  }, new string[] { "0-4294967295"  });
            // descr may hold up to 256 characters drawn from letters, digits, space and the listed
            // punctuation, and name may hold up to 16 characters drawn from letters, digits and
            // "-.:_".
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[]{ "0-4294967295"  });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, FLD_MASK0_ENFORCEVNICNAME,null, new string[] {}, new string[]{ "0-4294967295"  });
            EnforceVnicNameMeta = new UcsPropertyMeta("EnforceVnicName", "enforceVnicName", typeof(string), _VersionMeta.Version102d, UcsPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] {"false", "no", "true", "yes"  }, new string[] { "0-4294967295"  });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null,@"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[]{ "0-4294967295"  });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null,null, new string[] {}, new string[]{ "0-4294967295"  });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] {"local", "pending-policy", "policy"  }, new string[] { "0-4294967295"  });
            PurposeMeta = new UcsPropertyMeta("Purpose", "purpose", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null,null, new string[] {"operational", "utility"  }, new string[] { "0-4294967295"  });
            RebootOnUpdateMeta = new UcsPropertyMeta("RebootOnUpdate", "rebootOnUpdate", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] {"false", "no", "true", "yes"  }, new string[] { "0-4294967295"  });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, FLD_MASK0_ENFORCEVNICNAME,null, new string[] {}, new string[]{ "0-4294967295"  });
            // sacl and status accept comma-separated keyword lists, such as "created,modified",
            // checked against these patterns.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null,@"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[]{ "0-4294967295"  });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null,@"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[]{ "0-4294967295"  });

            // The class metadata lists the child classes that may appear under this object, the
            // required privileges and every property descriptor. It is built last because it
            // refers to the descriptors assigned above.
            Meta = new UcsMoMeta("LsbootDef", "lsbootDef", "boot-policy", _VersionMeta.Version101e, UcsMoMeta.AccessType.Naming, new string[] { "LsbootBootSecurity", "LsbootEFIShell", "LsbootIScsi", "LsbootLan", "LsbootSan", "LsbootStorage", "LsbootVirtualMedia" }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-storage" }, new UcsPropertyMeta[] { AdvBootOrderApplicableMeta, BootModeMeta, DescrMeta, DnMeta, EnforceVnicNameMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PurposeMeta, RebootOnUpdateMeta, RnMeta, SaclMeta, StatusMeta}); 
        }
    }
}
