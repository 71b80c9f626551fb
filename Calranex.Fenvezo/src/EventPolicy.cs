/*
 * Models an event-policy managed object with static metadata, XML loading and XML writing.
 * LoadFromXml copies each known attribute into its field, parsing policyLevel as a number and
 * keeping the rest as text. Unknown or unparseable attributes go to the inherited xtraProperty
 * map, and nested child elements are then loaded through ClassFactory. Each public setter raises
 * its own bit in the inherited dirtyMask0, so a caller can set properties and then call WriteXml
 * with the Dirty option to emit only the flagged attributes. intId, policyLevel and sacl carry no
 * bit and are written only under the All option.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Runtime.CompilerServices;
    using System.Xml;

    public class EventPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// Dirty bits in dirtyMask0: 0x10 childAction, 0x20 descr, 0x40 name, 0x80
        /// pinningExpirationInterval, 0x100 policyOwner, 0x200 retentionInterval, 0x400 sizeLimit;
        /// WriteXml uses 1, 2, 4 and 8 for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_DESCR = 0x20;
        private const uint FLD_MASK0_NAME = 0x40;
        private const uint FLD_MASK0_PINNINGEXPIRATIONINTERVAL = 0x80;
        private const uint FLD_MASK0_POLICYOWNER = 0x100;
        private const uint FLD_MASK0_RETENTIONINTERVAL = 0x200;
        private const uint FLD_MASK0_SIZELIMIT = 0x400;
        /// <summary>
        /// All eleven bits from 0x1 to 0x400 combined; MarkDirty stores this value.
        /// </summary>
        private const uint FLD_MASK0 = 0x7ff;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// intId has no property meta entry; it is loaded and written only as a plain attribute.
        /// </summary>
        public const string INT_ID_NONE = "none";
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PinningExpirationIntervalMeta;
        /// <summary>
        /// These tokens appear in the string lists passed to the meta constructors below, beside
        /// the time patterns and the size range.
        /// </summary>
        public const string PINNING_EXPIRATION_INTERVAL_FOREVER = "forever";
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public const string RETENTION_INTERVAL_FOREVER = "forever";
        public static readonly UcsPropertyMeta RetentionIntervalMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public const string SIZE_LIMIT_MAX = "max";
        public static readonly UcsPropertyMeta SizeLimitMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private string pinningExpirationInterval;
        private uint policyLevel;
        private string policyOwner;
        private string retentionInterval;
        private string sacl;
        private string sizeLimit;
        public static string[] AccessPrivilege = new string[] { "admin", "read-only" };

        static EventPolicy()
        {
            // Descr allows up to 256 characters from letters, digits, space and the listed
            // punctuation; quotes, '<' and '>' are not in the set.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
            // Name is limited to 16 characters of letters, digits, '-', '.', ':' and '_'.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });
            // The pattern describes colon-separated time fields, with "forever" listed alongside
            // it; RetentionIntervalMeta uses the same pattern and token.
            PinningExpirationIntervalMeta = new UcsPropertyMeta("PinningExpirationInterval", "pinningExpirationInterval", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "(([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])", new string[] { PINNING_EXPIRATION_INTERVAL_FOREVER }, new string[] { "0-4294967295" });
            // PolicyLevel is a read-only unsigned number and has no setter.
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            // PolicyOwner lists the three POLICY_OWNER_* strings.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
            RetentionIntervalMeta = new UcsPropertyMeta("RetentionInterval", "retentionInterval", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "(([1-9]*[0-9]{2}:)|)([0-1][0-9]||[2][0-3]):([0-5][0-9]):([0-5][0-9])||(([0-5][0-9]):|)([0-5][0-9])", new string[] { RETENTION_INTERVAL_FOREVER }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // SizeLimit is typed as string so it can hold either a number in 0-20000 or the token
            // "max".
            SizeLimitMeta = new UcsPropertyMeta("SizeLimit", "sizeLimit", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { SIZE_LIMIT_MAX }, new string[] { "0-20000" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            // The class meta names no child classes and carries the same privileges as
            // AccessPrivilege; its "event-policy" string matches MakeRn.
            Meta = new UcsMoMeta("EventPolicy", "eventPolicy", "event-policy", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[0], new string[] { "admin", "read-only" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PinningExpirationIntervalMeta, PolicyLevelMeta, PolicyOwnerMeta, RetentionIntervalMeta, RnMeta, SaclMeta, SizeLimitMeta, StatusMeta });
        }

        /// <summary>
        /// Appends any managed object to the inherited child list with no type check.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add(mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before MoveToNextAttribute, since on an attribute node IsEmptyElement no longer
            // refers to the element.
            bool self = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known name stores into its field and continues; an unmatched name falls
                    // through to xtraProperty below.
                    switch (r.Name)
                    {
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

                        case "name":
                            this.name = r.Value;
                            continue;

                        case "pinningExpirationInterval":
                            this.pinningExpirationInterval = r.Value;
                            continue;

                        // policyLevel is the only parsed attribute; a value like "x" or
                        // "4294967296" makes XmlConvert.ToUInt32 throw, and the catch keeps the
                        // raw text under "PolicyLevel".
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            continue;

                        case "policyOwner":
                            this.policyOwner = r.Value;
                            continue;

                        case "retentionInterval":
                            this.retentionInterval = r.Value;
                            continue;

                        case "rn":
                            base.rn = r.Value;
                            continue;

                        case "sacl":
                            this.sacl = r.Value;
                            continue;

                        // sizeLimit is kept as text, so "max" and "500" both load without parsing.
                        case "sizeLimit":
                            this.sizeLimit = r.Value;
                            continue;

                        case "status":
                            base.status = r.Value;
                            continue;
                    }
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    // Parse failures end up in xtraProperty keyed by the FirstCharUpper form of
                    // the attribute name.
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!self)
            {
                // Loops until this element's end tag. Each nested element is created by name
                // through ClassFactory and added to child, then loads its own subtree with the
                // same handle.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        base.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        public static string MakeRn() =>
            "event-policy";

        public override void MarkDirty()
        {
            // Raises all eleven bits, so the next Dirty write emits every maskable attribute.
            base.dirtyMask0 = 0x7ff;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eventPolicy", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, the whole element and its children are skipped unless IsDirty() is
            // true; other options always write it.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                // Attributes go out in alphabetical order. Each maskable one is written under any
                // option but Dirty, or under Dirty when its bit is set. Example: after setting
                // only Descr and Name, the mask holds 0x20 | 0x40 = 0x60, so a Dirty write emits
                // just descr and name.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20) != 0))
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", base.dn);
                }
                // intId, policyLevel and sacl have no dirty bit and appear only under All.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("intId", this.intId);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x40) != 0))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x80) != 0))
                {
                    w.WriteAttributeString("pinningExpirationInterval", this.pinningExpirationInterval);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x100) != 0))
                {
                    w.WriteAttributeString("policyOwner", this.policyOwner);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x200) != 0))
                {
                    w.WriteAttributeString("retentionInterval", this.retentionInterval);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", base.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x400) != 0))
                {
                    w.WriteAttributeString("sizeLimit", this.sizeLimit);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", base.status);
                }
                // Bit 8 writes all extra attributes as one group, with each key passed through
                // FirstCharLower.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
                {
                    foreach (string str in base.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), base.xtraProperty[str]);
                    }
                }
                // Children follow the attributes and use the same option.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        protected internal string ChildAction
        {
            get => 
                this.childAction;
            set
            {
                // Each setter here stores the value as given and raises its own bit; ChildAction
                // is protected internal, so only this assembly or subclasses can set it.
                base.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        public string Descr
        {
            get => 
                this.descr;
            set
            {
                // Raises 0x20 so descr is included in the next Dirty write.
                base.dirtyMask0 |= 0x20;
                this.descr = value;
            }
        }

        /// <summary>
        /// intId is read-only and has no dirty bit.
        /// </summary>
        protected internal string IntId =>
            this.intId;

        public string Name
        {
            get => 
                this.name;
            set
            {
                // 0x40 marks name for the next Dirty write.
                base.dirtyMask0 |= 0x40;
                this.name = value;
            }
        }

        public string PinningExpirationInterval
        {
            get => 
                this.pinningExpirationInterval;
            set
            {
                // 0x80 marks pinningExpirationInterval; the value is stored as text, such as
                // "forever".
                base.dirtyMask0 |= 0x80;
                this.pinningExpirationInterval = value;
            }
        }

        public uint PolicyLevel =>
            this.policyLevel;

        public string PolicyOwner
        {
            get => 
                this.policyOwner;
            set
            {
                // 0x100 marks policyOwner.
                base.dirtyMask0 |= 0x100;
                this.policyOwner = value;
            }
        }

        public string RetentionInterval
        {
            get => 
                this.retentionInterval;
            set
            {
                // 0x200 marks retentionInterval, whose meta shares its pattern and "forever" token
                // with pinningExpirationInterval.
                base.dirtyMask0 |= 0x200;
                this.retentionInterval = value;
            }
        }

        /// <summary>
        /// sacl is set only by LoadFromXml; there is no setter.
        /// </summary>
        public string Sacl =>
            this.sacl;

        public string SizeLimit
        {
            get => 
                this.sizeLimit;
            set
            {
                // 0x400 marks sizeLimit, whether it holds a number or "max".
                base.dirtyMask0 |= 0x400;
                this.sizeLimit = value;
            }
        }
    }
}
