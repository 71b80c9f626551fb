/*
 * Holds one compute server management policy object and moves it to and from XML. Its attributes
 * are kept as strings, apart from one unsigned policy level. Each public setter ORs a bit into the
 * inherited dirtyMask0, and WriteXml in Writedirty mode uses those bits to emit only the changed
 * attributes. LoadFromXml fills the fields straight from the attributes without touching the mask.
 * Unrecognised or unparsable attributes go to xtraProperty and are written back later, and nested
 * elements become children through ClassFactory. The static constructor builds per-property
 * metadata once and gathers it into Meta.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class ComputeServerMgmtPolicy : FenvezoManagedObject
    {
        /// <summary>
        /// The two values ActionMeta lists as allowed for Action.
        /// </summary>
        public const string ACTION_AUTO_ACKNOWLEDGED = "auto-acknowledged";
        public const string ACTION_USER_ACKNOWLEDGED = "user-acknowledged";
        /// <summary>
        /// Every dirty bit of this class at once: WriteXml tests 0x1, 0x2, 0x4 and 0x8 for dn, rn,
        /// status and the extra properties, and 0x10 through 0x200 belong to the settable fields
        /// below, so 0x3FF covers all ten.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FF;
        private const uint FLD_MASK0_ACTION = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_DESCR = 0x40;
        private const uint FLD_MASK0_NAME = 0x80;
        private const uint FLD_MASK0_POLICYOWNER = 0x100;
        private const uint FLD_MASK0_QUALIFIER = 0x200;
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// The three values PolicyOwnerMeta lists as allowed for PolicyOwner.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public static readonly UcsPropertyMeta ActionMeta;
        private string action;
        /// <summary>
        /// Setting ChildAction marks bit 0x20, so a Writedirty pass includes the childAction
        /// attribute.
        /// </summary>
        protected internal string ChildAction {
            get
            {
                return childAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        /// <summary>
        /// There is no setter, so intId changes only through LoadFromXml, and WriteXml emits it
        /// only under Writeall.
        /// </summary>
        protected internal string IntId {
            get
            {
                return intId;
            }

        }
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta QualifierMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// This assigns every bit rather than OR-ing one in, so the next Writedirty pass writes all
        /// tracked attributes, including dn, rn, status and the extras; intId, policyLevel and sacl
        /// stay out because they are gated on Writeall alone.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Property Action.
        /// Policy Action
        /// </summary>
        public string Action {
            get
            {
                return action;
            }

            // The value is stored as given, with no check against ActionMeta's allowed list; the
            // setter only records bit 0x10 so that Writedirty emits it.
            set
            {
                dirtyMask0 |= FLD_MASK0_ACTION;
                action = value;
            }
        }


        /// <summary>
        /// Property Descr.
        /// Description
        /// </summary>
        public string Descr {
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
        public string Name {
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

        /// <summary>
        /// Property PolicyLevel.
        /// Policy Level
        /// </summary>
        public uint PolicyLevel {
            get
            {
                return policyLevel;
            }

        }

        /// <summary>
        /// Property PolicyOwner.
        /// Policy Owner
        /// </summary>
        public string PolicyOwner {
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

        /// <summary>
        /// Property Qualifier.
        /// Policy Qualifier
        /// </summary>
        public string Qualifier {
            get
            {
                return qualifier;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_QUALIFIER;
                qualifier = value;
            }
        }

        /// <summary>
        /// Property Sacl.
        /// </summary>
        public string Sacl {
            get
            {
                return sacl;
            }

        }


        public ComputeServerMgmtPolicy()
        {
        }

        private string childAction;
    private string descr;
    private string intId;
    private string name;
    private uint policyLevel;
    private string policyOwner;
    private string qualifier;
    private string sacl;


        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This matches the relative name passed to Meta, so callers can build this object's rn
        /// without an instance.
        /// </summary>
        public static string MakeRn()
        {
            return "server-mgmt-policy";
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Writeall)
        {
            WriteXml(w, "computeServerMgmtPolicy", option);
        }

        /// <summary>
        /// Under Writedirty, an object whose IsDirty() is false writes nothing, not even an empty
        /// element. Otherwise each tracked attribute is written when the option is anything but
        /// Writedirty or when its bit is set. For example, after only Name and Descr are set,
        /// Writedirty emits descr and name, plus any bits already set elsewhere, followed by the
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Writeall)
        {
            if (WriteXmlOption.Writedirty == option && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & FLD_MASK0_ACTION)) w.WriteAttributeString("action", this.action);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)) w.WriteAttributeString("childAction", this.childAction);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & FLD_MASK0_DESCR)) w.WriteAttributeString("descr", this.descr);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & 0x1)) w.WriteAttributeString("dn", this.dn);
            // intId, policyLevel and sacl carry no dirty bit, so they are written only under
            // Writeall.
            if (WriteXmlOption.Writeall == option) w.WriteAttributeString("intId", this.intId);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & FLD_MASK0_NAME)) w.WriteAttributeString("name", this.name);
            // XmlConvert gives the culture-invariant decimal form, so 42 becomes "42".
            if (WriteXmlOption.Writeall == option) w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & FLD_MASK0_POLICYOWNER)) w.WriteAttributeString("policyOwner", this.policyOwner);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & FLD_MASK0_QUALIFIER)) w.WriteAttributeString("qualifier", this.qualifier);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & 0x2)) w.WriteAttributeString("rn", this.rn);
            if (WriteXmlOption.Writeall == option) w.WriteAttributeString("sacl", this.sacl);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & 0x4)) w.WriteAttributeString("status", this.status);
            // Extra attributes collected by LoadFromXml are written back all together under one
            // bit, with each key passed through CoreUtils.FirstCharLower.
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & 0x8))
            {
                foreach (var key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, after its attributes and before the end
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving onto the attributes, because XmlReader.IsEmptyElement is
            // false while the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly instead of through the setters, so loading sets no
            // dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "action": this.action = r.Value; break;
                        case "childAction": this.childAction = r.Value; break;
                        case "descr": this.descr = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "intId": this.intId = r.Value; break;
                        case "name": this.name = r.Value; break;
                        // XmlConvert.ToUInt32 throws on text such as "abc" or "-1". The catch
                        // below then keeps the raw text in xtraProperty under the name passed
                        // through FirstCharUpper, and policyLevel keeps its prior value.
                        case "policyLevel": this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "policyOwner": this.policyOwner = r.Value; break;
                        case "qualifier": this.qualifier = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "sacl": this.sacl = r.Value; break;
                        case "status": this.status = r.Value; break;
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag to read, so reading further would
            // move past it into the parent's content.
            if (isEmpty)
            {
                return;
            }
            // Each child element is created from its tag name and loads itself. A child that stops
            // on its own end tag, as this method does, leaves the next EndElement seen here as
            // this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Runs once before the type is first used. Each property meta records the property name,
        /// the XML attribute name, the CLR type, a version value, the access type, an optional
        /// regex and a list of allowed values, and Meta gathers all ten in the order listed along
        /// with the required privileges.
        /// </summary>
        static ComputeServerMgmtPolicy()
        {
            ActionMeta = new UcsPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        @"auto-acknowledged",
                        @"user-acknowledged"
                    }, new string[] {
                        "0-4294967295"
                    });

            // The pattern describes 0 to 256 characters drawn from letters, digits, space and the
            // listed punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
                        }, new string[] {
                        "0-4294967295"
                    });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_POLICYOWNER, null, new string[] {
                        }, new string[] {
                        "0-4294967295"
                    });

            // Name and Qualifier share a pattern of at most 16 letters, digits, '-', '.', ':' or
            // '_'.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
                        }, new string[] {
                        "0-4294967295"
                    });

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                        "0-4294967295"
                    });

            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "local",
                        "pending-policy",
                        "policy"
                    }, new string[] {
                        "0-4294967295"
                    });

            QualifierMeta = new UcsPropertyMeta("Qualifier", "qualifier", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
                        }, new string[] {
                        "0-4294967295"
                    });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_POLICYOWNER, null, new string[] {
                        }, new string[] {
                        "0-4294967295"
                    });

            // Sacl is the only property here tagged Version302a; its pattern allows up to five
            // comma-separated words from the list, such as "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"
                    });

            // Status allows up to four comma-separated words, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                        "0-4294967295"
                    });

            Meta = new UcsMoMeta("ComputeServerMgmtPolicy", "computeServerMgmtPolicy", "server-mgmt-policy", _VersionMeta.Version211a, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "pn-policy" }, new UcsPropertyMeta[] { ActionMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, QualifierMeta, RnMeta, SaclMeta, StatusMeta });
        }

        /// <summary>
        /// Holds the same privileges passed to Meta, kept as a separate public array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "pn-policy" };


    }

}
