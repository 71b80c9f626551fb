/*
 * Holds one password-profile record of the AAA subsystem as a managed object that moves to and
 * from XML. Each setter stores its value and sets its own bit in the shared dirtyMask0. WriteXml
 * reads that mask, so with WriteXmlOption.Dirty only changed attributes are written. LoadFromXml
 * fills the fields straight from the reader's attributes without touching the mask. Values it
 * cannot place or parse are kept in xtraProperty and written back from there. The static
 * constructor builds per-property metadata (type, access, pattern, allowed values, ranges) and a
 * class-level Meta that gathers them.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    /// <summary>
    /// Password profile
    /// </summary>
    /// <remarks>
    ///
    /// Aaa : Authentication, authorization, and accounting.
    /// An Aaa password profile configures password aging and other password policies.
    /// 
    /// </remarks>
    public class AaaPwdProfile : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of ChangeDuringInterval, as listed in ChangeDuringIntervalMeta.
        /// </summary>
        public const string CHANGE_DURING_INTERVAL_DISABLE = "disable";
        public const string CHANGE_DURING_INTERVAL_ENABLE = "enable";
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Allowed values of PolicyOwner, as listed in PolicyOwnerMeta and in the property's
        /// remarks.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Dirty bits for this class's own properties start at 0x10, one per property in
        /// alphabetical order of attribute name. WriteXml tests bits 1, 2, 4 and 8 directly for dn,
        /// rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHANGECOUNT = 0x10;
        private const uint FLD_MASK0_CHANGEDURINGINTERVAL = 0x20;
        private const uint FLD_MASK0_CHANGEINTERVAL = 0x40;
        private const uint FLD_MASK0_CHILDACTION = 0x80;
        private const uint FLD_MASK0_DESCR = 0x100;
        private const uint FLD_MASK0_EXPIRATIONWARNTIME = 0x200;
        private const uint FLD_MASK0_HISTORYCOUNT = 0x400;
        private const uint FLD_MASK0_MINPASSPHRASELEN = 0x800;
        private const uint FLD_MASK0_NAME = 0x1000;
        private const uint FLD_MASK0_NOCHANGEINTERVAL = 0x2000;
        private const uint FLD_MASK0_POLICYOWNER = 0x4000;
        /// <summary>
        /// Union of all fifteen bits from 0x1 through 0x4000: the eleven class bits plus the four
        /// low ones. MarkDirty assigns it.
        /// </summary>
        private const uint FLD_MASK0 = 0x7fff;
        /// <summary>
        /// Filled once by the static constructor; each describes one XML attribute and is also
        /// gathered into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta ChangeCountMeta;
        public static readonly UcsPropertyMeta ChangeDuringIntervalMeta;
        public static readonly UcsPropertyMeta ChangeIntervalMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        // Number of days before password expiration that system begins sending warning messages.
        public static readonly UcsPropertyMeta ExpirationWarnTimeMeta;
        // Number of password changes before user is eligible to reuse a password.
        public static readonly UcsPropertyMeta HistoryCountMeta;
        // Minimum passphrase length.
        public static readonly UcsPropertyMeta MinPassphraseLenMeta;
        public static readonly UcsPropertyMeta NameMeta;
        // Period of time before password can be changed.
        public static readonly UcsPropertyMeta NoChangeIntervalMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Same privilege names as the ones passed to Meta in the static constructor.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            "aaa",
            "admin",
        };
        /// <summary>
        /// Backing fields are set either by the property setters, which mark them dirty, or
        /// directly by LoadFromXml, which does not.
        /// </summary>
        private byte changeCount;
        private string changeDuringInterval;
        private ushort changeInterval;
        private string childAction;
        private string descr;
        // Number of days before password expiration that system begins sending warning messages.
        private byte expirationWarnTime;
        // Number of password changes before user is eligible to reuse a password.
        private byte historyCount;
        /// <summary>
        /// intId, policyLevel and sacl have no setter and no dirty bit. They change only through
        /// LoadFromXml and are written only when WriteXml is given WriteXmlOption.All.
        /// </summary>
        private string intId;
        // Minimum passphrase length.
        private byte minPassphraseLen;
        private string name;
        // Period of time before password can be changed.
        private ushort noChangeInterval;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;

        /// <summary>
        /// Sets every bit, so the next Dirty write emits every mask-gated attribute, including dn,
        /// rn, status and extra properties; intId, policyLevel and sacl still need
        /// WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Password change count
        /// </summary>
        public byte ChangeCount
        {
            get
            {
                return this.changeCount;
            }

            set
            {
                // Setters record the change and then store the value. None of them checks the
                // ranges declared in the matching Meta, so, for example, 200 is accepted here
                // although ChangeCountMeta lists 0-10.
                this.dirtyMask0 |= FLD_MASK0_CHANGECOUNT;
                this.changeCount = value;
            }
        }

        /// <summary>
        /// Password change during interval setting
        /// </summary>
        public string ChangeDuringInterval
        {
            get
            {
                return this.changeDuringInterval;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHANGEDURINGINTERVAL;
                this.changeDuringInterval = value;
            }
        }

        /// <summary>
        /// User password change interval
        /// </summary>
        public ushort ChangeInterval
        {
            get
            {
                return this.changeInterval;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHANGEINTERVAL;
                this.changeInterval = value;
            }
        }

        /// <summary>
        /// Not in Meta's property list, but it has a dirty bit and is read and written as the
        /// childAction attribute.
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
        /// Description
        /// </summary>
        /// <remarks>
        /// A description of up to 256 characters.
        /// </remarks>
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

        /// <summary>
        /// User password expiration warning
        /// </summary>
        /// <remarks>
        /// Number of days before password expiration that system begins sending warning messages.
        /// </remarks>
        public byte ExpirationWarnTime
        {
            get
            {
                return this.expirationWarnTime;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_EXPIRATIONWARNTIME;
                this.expirationWarnTime = value;
            }
        }

        /// <summary>
        /// User password history
        /// </summary>
        /// <remarks>
        /// Number of password changes before user is eligible to reuse a password.
        /// </remarks>
        public byte HistoryCount
        {
            get
            {
                return this.historyCount;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_HISTORYCOUNT;
                this.historyCount = value;
            }
        }

        /// <summary>
        /// Read-only here and absent from Meta; filled only from the intId attribute.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        /// <summary>
        /// Minimum passphrase length
        /// </summary>
        /// <remarks>
        /// Minimum passphrase length.
        /// </remarks>
        public byte MinPassphraseLen
        {
            get
            {
                return this.minPassphraseLen;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_MINPASSPHRASELEN;
                this.minPassphraseLen = value;
            }
        }

        /// <summary>
        /// Name of the AAA policy
        /// </summary>
        /// <remarks>
        /// A user-defined name for the AAA policy, of up to 16 characters.
        /// </remarks>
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
        /// User password change countdown
        /// </summary>
        /// <remarks>
        /// Period of time before password can be changed.
        /// </remarks>
        public ushort NoChangeInterval
        {
            get
            {
                return this.noChangeInterval;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_NOCHANGEINTERVAL;
                this.noChangeInterval = value;
            }
        }

        /// <summary>
        /// Password profile policy level
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        /// <summary>
        /// Owner of the password profile
        /// </summary>
        /// <remarks>
        /// The owner of this policy.
        /// Values this property can take:
        ///
        ///            local
        ///            pending-policy
        ///            policy
        ///
        /// </remarks>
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
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses aaaPwdProfile, the same element name given to Meta, as the tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "aaaPwdProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, when IsDirty reports no change, nothing is written at all,
            // not even an empty element.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Each attribute is gated the same way: any option other than Dirty writes it, and
            // Dirty writes it only if its bit is set. Example: starting from a zero mask, setting
            // Name and Descr gives dirtyMask0 0x1100, so a Dirty write emits only descr and name
            // before the children.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHANGECOUNT) != 0))
            {
                // Numbers go through XmlConvert, so they are formatted the same way LoadFromXml
                // parses them.
                w.WriteAttributeString("changeCount", XmlConvert.ToString(this.changeCount));
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHANGEDURINGINTERVAL) != 0))
            {
                w.WriteAttributeString("changeDuringInterval", this.changeDuringInterval);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHANGEINTERVAL) != 0))
            {
                w.WriteAttributeString("changeInterval", XmlConvert.ToString(this.changeInterval));
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            
            // Bit 1 stands for dn. The inherited fields dn, rn and status use the low bits 1, 2
            // and 4 rather than named constants.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_EXPIRATIONWARNTIME) != 0))
            {
                w.WriteAttributeString("expirationWarnTime", XmlConvert.ToString(this.expirationWarnTime));
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_HISTORYCOUNT) != 0))
            {
                w.WriteAttributeString("historyCount", XmlConvert.ToString(this.historyCount));
            }
            
            // Read-only attributes are emitted only for the All option; other options skip them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MINPASSPHRASELEN) != 0))
            {
                w.WriteAttributeString("minPassphraseLen", XmlConvert.ToString(this.minPassphraseLen));
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NOCHANGEINTERVAL) != 0))
            {
                w.WriteAttributeString("noChangeInterval", XmlConvert.ToString(this.noChangeInterval));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            
            // Bit 8 covers all extra properties as one group. LoadFromXml stored the keys with a
            // capital first letter, so the letter is lowered back to form the attribute name, e.g.
            // Foo becomes foo.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
                
            }
            
            // Children are written inside this element, before the end tag, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now. Once the reader moves onto an attribute it reports
            // false, so a self-closing element would be taken for one with content.
            bool empty = r.IsEmptyElement;
            // The handle is stored here and is also passed to every child loaded below.
            this.SetHandle(handle);
            // Attributes are copied into the fields directly, bypassing the setters, so loading
            // leaves dirtyMask0 as it was.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Unknown attribute names fall to default and are kept in xtraProperty, so
                    // WriteXml can send them back.
                    switch (r.Name)
                    {
                        case "changeCount":
                            // XmlConvert throws for text that is not a number or does not fit the
                            // type. For example, a changeCount of 300 exceeds a byte, and the
                            // catch below then stores the raw text.
                            this.changeCount = XmlConvert.ToByte(r.Value);
                            break;
                        case "changeDuringInterval":
                            this.changeDuringInterval = r.Value;
                            break;
                        case "changeInterval":
                            this.changeInterval = XmlConvert.ToUInt16(r.Value);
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
                        case "expirationWarnTime":
                            this.expirationWarnTime = XmlConvert.ToByte(r.Value);
                            break;
                        case "historyCount":
                            this.historyCount = XmlConvert.ToByte(r.Value);
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "minPassphraseLen":
                            this.minPassphraseLen = XmlConvert.ToByte(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "noChangeInterval":
                            this.noChangeInterval = XmlConvert.ToUInt16(r.Value);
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
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch (Exception)
                {
                    // On a parse failure the field keeps its earlier value. The raw text is kept
                    // as an extra property under the attribute name with its first letter raised,
                    // e.g. ChangeCount.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it in the parent.
            if (empty)
                return;
            while (true)
            {
                // Reaching the end of input stops the loop.
                if (!r.Read())
                {
                    break;
                }
                // The first end tag met at this level is taken as this element's own, which relies
                // on each child's LoadFromXml consuming its own subtree.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the concrete class. The child is added to the list first
                // and then loaded with the same handle.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// The relative name is fixed, the same pwd-profile given to Meta, and does not depend on
        /// any field.
        /// </summary>
        public static string MakeRn()
        {
            return "pwd-profile";
        }

        public AaaPwdProfile()
        {
        }

        /// <summary>
        /// Each UcsPropertyMeta receives the property name, the XML attribute name, the type, a
        /// version constant and an access kind, followed by further arguments that include an
        /// optional pattern, allowed values and ranges. For example, ChangeInterval is 1-745 and
        /// MinPassphraseLen is 6-80; the setters do not enforce these ranges.
        /// </summary>
        static AaaPwdProfile()
        {
            ChangeCountMeta = new UcsPropertyMeta("ChangeCount", "changeCount", typeof(byte), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-10"  });
            ChangeDuringIntervalMeta = new UcsPropertyMeta("ChangeDuringInterval", "changeDuringInterval", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { CHANGE_DURING_INTERVAL_DISABLE, CHANGE_DURING_INTERVAL_ENABLE }, new string[] { "0-4294967295"  });
            ChangeIntervalMeta = new UcsPropertyMeta("ChangeInterval", "changeInterval", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-745"  });
            // Descr allows up to 256 characters from the listed set of letters, digits, space and
            // punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295"  });
            // Dn and Rn are read-only and map to inherited fields, which WriteXml gates with bits
            // 1 and 2.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295"  });
            ExpirationWarnTimeMeta = new UcsPropertyMeta("ExpirationWarnTime", "expirationWarnTime", typeof(byte), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-30"  });
            HistoryCountMeta = new UcsPropertyMeta("HistoryCount", "historyCount", typeof(byte), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-15"  });
            MinPassphraseLenMeta = new UcsPropertyMeta("MinPassphraseLen", "minPassphraseLen", typeof(byte), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "6-80"  });
            // Name allows up to 16 letters, digits or -.:_ characters and has Create access rather
            // than ReadWrite.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295"  });
            NoChangeIntervalMeta = new UcsPropertyMeta("NoChangeInterval", "noChangeInterval", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-745"  });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295"  });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295"  });
            // Sacl and Status are comma-joined flag lists matched by their patterns, e.g.
            // created,modified.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
            // Meta ties the class to its XML tag, its fixed rn and its privileges, and lists
            // fifteen property metas; intId and childAction have none.
            Meta = new UcsMoMeta("AaaPwdProfile", "aaaPwdProfile", "pwd-profile", _VersionMeta.Version201m, UcsMoMeta.AccessType.Write, new string[] {  }, new string[] { "aaa", "admin" }, new UcsPropertyMeta[] { ChangeCountMeta, ChangeDuringIntervalMeta, ChangeIntervalMeta, DescrMeta, DnMeta, ExpirationWarnTimeMeta, HistoryCountMeta, MinPassphraseLenMeta, NameMeta, NoChangeIntervalMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
        }
    }

    
}
