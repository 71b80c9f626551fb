/*
 * Models a policy object with a name, description, owner and state, and converts it to and from an
 * XML element. The five setters each OR a distinct bit into dirtyMask0. WriteXml uses those bits
 * so a Dirty write carries only the changed attributes, while intId, policyLevel and sacl have no
 * bit and appear only in a Default write. LoadFromXml assigns fields straight from the attributes,
 * parses policyLevel as an unsigned number, moves unknown or unparsable attributes into
 * xtraProperty, and loads nested elements as children. Calling MarkDirty before a Dirty write
 * sends every tracked field.
 */
using System;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    public class TopInfoSyncPolicy : FenvezoManagedObject
    {
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These are the three values PolicyOwnerMeta lists; the PolicyOwner setter stores any
        /// string without checking it against them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public const string STATE_DISABLED = "disabled";
        public const string STATE_ENABLED = "enabled";

        /// <summary>
        /// Bits 4 to 8 cover the five settable fields. Each must stay distinct from the others and
        /// from the FenvezoManagedObject bits in FLD_MASK0.
        /// </summary>
        new private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_DESCR           = (uint)1 << 5;
        private const uint FLD_MASK0_NAME            = (uint)1 << 6;
        private const uint FLD_MASK0_POLICYOWNER     = (uint)1 << 7;
        private const uint FLD_MASK0_STATE           = (uint)1 << 8;
        /// <summary>
        /// Bits 4 to 8 add 16+32+64+128+256 = 496 to the inherited DN, RN, STATUS and XTRAPROPS
        /// bits. MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        new private const uint FLD_MASK0             = FenvezoManagedObject.FLD_MASK0_DN |
                                                       FenvezoManagedObject.FLD_MASK0_RN |
                                                       FenvezoManagedObject.FLD_MASK0_STATUS |
                                                       FenvezoManagedObject.FLD_MASK0_XTRAPROPS |
                                                       FLD_MASK0_CHILDACTION |
                                                       FLD_MASK0_DESCR |
                                                       FLD_MASK0_NAME |
                                                       FLD_MASK0_POLICYOWNER |
                                                       FLD_MASK0_STATE;

        /// <summary>
        /// Descr may hold up to 256 characters drawn from letters, digits, space and the listed
        /// punctuation. Double quote, apostrophe, backslash, &lt;, = and &gt; are not in the set.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.RW, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });

        public static new readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.RO, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Name may be empty or up to 16 letters, digits, hyphens, dots, colons or underscores, for
        /// example "sync-1".
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.RW, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// PolicyLevel is an unsigned number and read-only, so the class exposes only a getter and
        /// writes the value only under Default.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.RO, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] { "0-4294967295" });

        public static new readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.RO, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static new readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.RO, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] {"disabled", "enabled"}, new string[] { "0-4294967295" });

        public static new readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.RW, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static new readonly UcsMoMeta Meta = new UcsMoMeta("TopInfoSyncPolicy", "topInfoSyncPolicy", "info-sync-policy", _VersionMeta.Version227b, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "admin", "ext-lan-config", "ext-san-config" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StateMeta, StatusMeta });

        new private string childAction;
        private string descr;
        /// <summary>
        /// Has no setter and no dirty bit. Only LoadFromXml assigns it, and only a Default write
        /// emits it.
        /// </summary>
        private string intId;
        private string name;
        /// <summary>
        /// Stays 0 until LoadFromXml parses a value, so a Default write of a new object emits
        /// policyLevel="0".
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string state;

        public new static string[] AccessPrivilege = new string[] { "admin", "ext-lan-config", "ext-san-config" };

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, so every tracked attribute becomes part of the
        /// next Dirty write, while intId, policyLevel and sacl stay Default-only.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        new protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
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
                this.descr = value;
                dirtyMask0 |= FLD_MASK0_DESCR;
            }
        }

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
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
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
                // Setting "local" ORs in bit 7 (128). With only that bit set, a Dirty write emits
                // just policyOwner among this object's attributes.
                this.policyOwner = value;
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
                dirtyMask0 |= FLD_MASK0_STATE;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "topInfoSyncPolicy", option);
        }

        /// <summary>
        /// Attributes are written in alphabetical order of name, with extra properties last. All of
        /// them come before childWriteXml, because XmlWriter accepts attributes only ahead of an
        /// element's content.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // A Dirty write of an object that IsDirty() reports as clean returns before writing
            // anything.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Under any option but Dirty, a tracked attribute is always written; under Dirty it
            // needs its bit in dirtyMask0.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0U))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0U))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_DN) != 0U))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // intId, policyLevel and sacl are written only under Default; any other option, Dirty
            // included, skips them.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0U))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert produces culture-independent digits, so 4294967295 is written as
                // exactly that text and parses back with ToUInt32.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0U))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_RN) != 0U))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATE) != 0U))
            {
                w.WriteAttributeString("state", this.state);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_STATUS) != 0U))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_XTRAPROPS) != 0U))
            {
                foreach (string xtraProp in xtraProperty.Keys)
                {
                    // LoadFromXml stored these keys with an upper-case first letter. Lowering that
                    // letter restores the original attribute name, for example FooBar back to
                    // fooBar.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), (string)xtraProperty[xtraProp]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before MoveToNextAttribute, since IsEmptyElement is false once the reader
            // is on an attribute. A self-closing element would otherwise be searched for children.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            // Assigning fields directly rather than through the setters keeps dirtyMask0
            // unchanged, so freshly loaded values do not count as edits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "descr":
                            this.descr = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "intId":
                            this.intId = r.Value;
                            continue;
                        case "name":
                            this.name = r.Value;
                            continue;
                        case "policyLevel":
                            // XmlConvert.ToUInt32 throws on input such as "-1", "abc" or
                            // "4294967296". The catch then stores the raw text under PolicyLevel
                            // in xtraProperty, and policyLevel keeps its earlier value.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            continue;
                        case "rn":
                            this.rn = r.Value;
                            continue;
                        case "sacl":
                            this.sacl = r.Value;
                            continue;
                        case "state":
                            this.state = r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        default:
                            // An unknown attribute keeps its value under a key with an upper-case
                            // first letter, for example fooBar becomes FooBar.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                } catch (Exception e) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Reads until the first end element, relying on each child's LoadFromXml to
                // consume its own subtree so that the end element reached belongs to this one.
                // Non-element nodes such as text are ignored.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child type comes from the element name. The child is added to
                        // this.child before loading and shares this object's handle.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }
        
        /// <summary>
        /// Always returns the rn declared in Meta. It takes no arguments, so every instance gets
        /// the same relative name.
        /// </summary>
        public static string MakeRn() {
            return "info-sync-policy";
        }
    }
}
