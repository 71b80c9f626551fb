/*
 * Models one vnic internal profile as a managed object that can be read from and written to XML.
 * The static constructor builds metadata once, giving each attribute's XML name, type, access kind
 * and allowed pattern or values, while instance fields hold the values. Public setters record
 * which fields changed in the inherited dirtyMask0 bit mask, and WriteXml reads that mask when
 * asked for Dirty output so that only changed attributes are sent. LoadFromXml fills fields
 * straight from an element's attributes without touching the mask, then builds child objects
 * through ClassFactory for any nested elements.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo 
{
    public class VnicInternalProfile : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 4 to 8 of dirtyMask0 mark this class's own settable fields; bits 0 to 3 are left
        /// for the inherited mask constants that WriteXml uses for dn, rn, status and extra
        /// properties.
        /// </summary>
        private new const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_DESCR = 1u << 5;
        private const uint FLD_MASK0_MAXPORTS = 1u << 6;
        private const uint FLD_MASK0_NAME = 1u << 7;
        private const uint FLD_MASK0_POLICYOWNER = 1u << 8;
        /// <summary>
        /// 0x1ff sets bits 0 through 8, so it covers both the inherited bits and the five declared
        /// above.
        /// </summary>
        private new const uint FLD_MASK0 = 0x1ff;

        public new const string INT_ID_NONE = "none";
        /// <summary>
        /// These three strings are the only values PolicyOwnerMeta lists as allowed for
        /// PolicyOwner.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta MaxPortsMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        /// <summary>
        /// Describes the class as a whole, including the element name vnicInternalProfile that
        /// WriteXml uses and the rn pattern vnic-[Name] that MakeRn fills in.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        private string childAction;

        private string descr;

        /// <summary>
        /// Set only by LoadFromXml; with no setter and no dirty bit, WriteXml emits it only under
        /// the Default option.
        /// </summary>
        private string intId;

        private ushort maxPorts;

        private string name;

        /// <summary>
        /// Like intId, policyLevel and sacl below are filled only from XML and never flagged as
        /// dirty.
        /// </summary>
        private uint policyLevel;

        private string policyOwner;

        private string sacl;

        public static string[] AccessPrivilege;

        /// <summary>
        /// Runs once before the class is first used, so every Meta field exists before any instance
        /// is serialized.
        /// </summary>
        static VnicInternalProfile()
        {
            // Descr may be empty or hold up to 256 letters, digits, spaces or the listed
            // punctuation marks.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { @"0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { @"0-4294967295" });
            // MaxPorts has no pattern, only the range 1-4096, which is narrower than what its
            // ushort field can hold.
            MaxPortsMeta = new UcsPropertyMeta("MaxPorts", "maxPorts", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { @"1-4096" });
            // Name is the naming property: 1 to 31 letters, digits, hyphens, dots, colons or
            // underscores. It is the text that MakeRn places after vnic-.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,31}", new string[] {  }, new string[] { @"0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { @"0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { @"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_POLICYOWNER, null, new string[] {  }, new string[] { @"0-4294967295" });
            // Sacl is a comma-separated list of at most five words from none, del, mod, addchild
            // and cascade, for example del,mod.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
            // Status allows at most four of removed, created, modified and deleted, separated by
            // commas, for example created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

            Meta = new UcsMoMeta("VnicInternalProfile","vnicInternalProfile","vnic-[Name]", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new[]{"SwVlan", }, new[]{"read-only", }, new[]{DescrMeta, DnMeta, MaxPortsMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, });

            AccessPrivilege = new string[]
            {
                "read-only"
            };
        }

        /// <summary>
        /// Only subclasses and the assembly can reach it. Setting it still marks bit 4, so Dirty
        /// output includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Each setter ORs its own bit into dirtyMask0 before it stores the value. Assigning Descr
        /// therefore sets bit 5 (0x20) even when the value is unchanged, and the next Dirty write
        /// includes descr.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        public ushort MaxPorts
        {
            get
            {
                return this.maxPorts;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_MAXPORTS;
                this.maxPorts = value;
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
        /// PolicyLevel and Sacl expose values that only LoadFromXml fills; with no setter, they
        /// never change dirtyMask0.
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
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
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
        /// The cast to UcsBase throws InvalidCastException for any other ManagedObject type, before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Replaces the mask instead of ORing into it, so a Dirty write then emits every
        /// mask-guarded attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "vnicInternalProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, an object that IsDirty reports as unchanged writes nothing at all, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // A guarded attribute is written under any option other than Dirty; under Dirty, only
            // if its bit is set. Example: after only Name is set, the mask holds 0x80, so name is
            // written and descr is not.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0u)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DN) != 0u)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // intId has no dirty bit, so it appears only under Default and never in Dirty output;
            // policyLevel and sacl below follow the same rule.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", this.intId);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MAXPORTS) != 0u)
            {
                w.WriteAttributeString("maxPorts", XmlConvert.ToString(this.maxPorts));
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0u)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0u)
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_RN) != 0u)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_STATUS) != 0u)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Attributes that LoadFromXml could not map are written back with their first letter
            // lowered again, so fooBar read in as FooBar goes out as fooBar.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0u)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key),this.xtraProperty[key]);
                }
            }

            // writes children.
            base.childWriteXml(w,option);

            // closing tag.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // reading attributes.
            bool empty = r.IsEmptyElement;
            // empty was captured before moving to the attributes, because IsEmptyElement reports
            // false once the reader sits on an attribute node.
            SetHandle(handle);
            // Fields are assigned directly, not through the setters, so loading leaves dirtyMask0
            // as it was.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                        case "maxPorts":
                            // A non-numeric value, or one outside 0-65535, makes ToUInt16 throw.
                            // The catch then keeps it as an extra property: maxPorts=70000 is
                            // stored under the key MaxPorts.
                            this.maxPorts = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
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

                        // Unknown attributes are kept under their name with the first letter
                        // upper-cased, so that WriteXml can echo them.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag to wait for.
            if (empty) return;

            // reading children.
            while (r.Read())
            {
                // Returns at the first end tag this loop reaches, which closes this element once
                // nested children have read their own.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the type from the element name. The child is added first
                    // and then reads its own subtree with the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r,handle);
                }
            }
         }

        /// <summary>
        /// Builds the relative name from Name, so eth0 gives vnic-eth0, matching the vnic-[Name]
        /// pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("vnic-{0}",name);
        }

        public VnicInternalProfile()
        {
        }

    }

}
