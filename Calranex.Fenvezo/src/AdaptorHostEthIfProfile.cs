/*
 * Holds the attributes of one named profile object, records which settable attributes were changed
 * in the inherited dirtyMask0 bitmask, and converts the object to and from an XML element. Setters
 * flag bits, MarkDirty flags them all, and WriteXml reads those bits in Dirty mode so that only
 * changed attributes are emitted. LoadFromXml fills fields straight from attributes, keeps unknown
 * or unparsable ones in xtraProperty, then builds child objects through ClassFactory and recurses
 * into them. The static metadata gives each attribute's XML name, access kind and value pattern,
 * plus the object's naming rule, child classes and privileges.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Runtime.InteropServices;
    using System.Xml;
    
    
    public class AdaptorHostEthIfProfile : FenvezoManagedObject
    {
        public AdaptorHostEthIfProfile()
        {
        }
        
        /// <summary>
        /// Description text may be empty and holds at most 256 characters drawn from letters,
        /// digits, space and the listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {
                }, new string[] {
                    @"0-4294967295"}
        );
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
                }, new string[] {
                    @"0-4294967295"}
        );
        
        /// <summary>
        /// Name must be 1 to 16 letters, digits, hyphens, dots, colons or underscores; it is the
        /// value substituted into the eth-profile-[Name] naming rule.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {
                }, new string[] {
                    @"0-4294967295"}
        );
        
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                }, new string[] {
                    @"0-4294967295"}
        );
        
        public const string INT_ID_NONE = "none";
        
        public const string POLICY_OWNER_LOCAL = "local";
        
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        
        public const string POLICY_OWNER_POLICY = "policy";
        
        /// <summary>
        /// Unlike the free-form properties, policy owner is limited to the three listed constants
        /// instead of a regex pattern.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    POLICY_OWNER_LOCAL, 
                    POLICY_OWNER_PENDING_POLICY, 
                    POLICY_OWNER_POLICY}
        , new string[] {
                    @"0-4294967295"}
        );
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
                }, new string[] {
                    @"0-4294967295"}
        );
        
        /// <summary>
        /// Accepts up to five comma-separated tokens from none, del, mod, addchild and cascade, for
        /// example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                }, new string[] {
                    @"0-4294967295"}
        );
        
        /// <summary>
        /// Accepts up to four comma-separated tokens from removed, created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    @"0-4294967295"}
        );
        
        /// <summary>
        /// Ties the class together: its XML tag, the rn pattern, the child class names it may
        /// contain, the privileges needed to change it, and its property metadata list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorHostEthIfProfile", "adaptorHostEthIfProfile", "eth-profile-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Naming, new string[] {
                    "AdaptorEthAdvFilterProfile", 
                    "AdaptorEthArfsProfile", 
                    "AdaptorEthCompQueueProfile", 
                    "AdaptorEthFailoverProfile", 
                    "AdaptorEthInterruptProfile", 
                    "AdaptorEthInterruptScalingProfile", 
                    "AdaptorEthNVGREProfile", 
                    "AdaptorEthOffloadProfile", 
                    "AdaptorEthRecvQueueProfile", 
                    "AdaptorEthRoCEProfile", 
                    "AdaptorEthVxLANProfile", 
                    "AdaptorEthWorkQueueProfile", 
                    "AdaptorExtIpV6RssHashProfile", 
                    "AdaptorIpV4RssHashProfile", 
                    "AdaptorIpV6RssHashProfile", 
                    "AdaptorRssProfile"}
        , new string[] {
                    "admin", 
                    "ls-config-policy", 
                    "ls-network", 
                    "ls-server-policy"}
        , new UcsPropertyMeta[] {
                    DescrMeta, 
                    DnMeta, 
                    NameMeta, 
                    PolicyLevelMeta, 
                    PolicyOwnerMeta, 
                    RnMeta, 
                    SaclMeta, 
                    StatusMeta});
        
        private string childAction;
        
        private string descr;
        
        private string intId;
        
        private string name;
        
        private uint policyLevel;
        
        private string policyOwner;
        
        private string sacl;
        
        /// <summary>
        /// Bits 16 through 128 mark this class's own settable fields; WriteXml uses the lower bits
        /// 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)16U;
        
        private const uint FLD_MASK0_DESCR = (uint)32U;
        
        private const uint FLD_MASK0_NAME = (uint)64U;
        
        private const uint FLD_MASK0_POLICYOWNER = (uint)128U;
        
        /// <summary>
        /// 255 covers all eight bits from 0x1 through 0x80, so one assignment flags every tracked
        /// attribute.
        /// </summary>
        private const uint FLD_MASK0 = (uint)255U;
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Any assignment flags the attribute, even one that stores the value already held.
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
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
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        
        /// <summary>
        /// Read-only here; only LoadFromXml assigns it, and WriteXml emits it only with the All
        /// option.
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
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        /// <summary>
        /// Set only by parsing the policyLevel attribute in LoadFromXml; there is no dirty bit for
        /// it.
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
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }
        
        /// <summary>
        /// Set only from the sacl attribute on load and written only with the All option.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and the
        /// child is appended without any check against the child classes listed in Meta.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Delegates with this class's own XML tag; the overload lets a caller write the same
        /// content under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "adaptorHostEthIfProfile", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // and its children are skipped with it.
            if (((option == WriteXmlOption.Dirty) 
                        && this.IsDirty() == false))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute follows one rule: it is written for every option except Dirty, and in
            // Dirty mode only when its bit is set, so after assigning only Descr the Dirty output
            // carries just descr.
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x1) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // intId, policyLevel and sacl have no dirty bit and are written only for All, so they
            // are absent from Dirty output and from any other option.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_NAME) != 0)))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.All))
            {
                // XmlConvert produces culture-independent digits, matching the XmlConvert.ToUInt32
                // parse in LoadFromXml.
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x2) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x4) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x8) != 0)))
            {
                // All extra attributes share one bit; when it is set every one is written with its
                // first letter lowered, undoing the upper-casing on load, so "fooBar" read in as
                // "FooBar" is written back as "fooBar".
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are serialized with the same option, after this element's attributes and
            // before its end tag.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so the assignments
            // here set no dirty bits.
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            // A value that is not a valid unsigned 32-bit number, such as "-1" or
                            // "abc", throws here and is handled by the catch below.
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // Unrecognized attribute names are kept with their first letter
                            // upper-cased so that WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // A value that failed to convert is kept as text under the upper-cased name,
                    // while policyLevel keeps its previous value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (empty) return;
            while (r.Read())
            {
                // Nested end tags are consumed by each child's own LoadFromXml, so the first end
                // tag seen here closes this element.
                if ((r.NodeType == XmlNodeType.EndElement)) break;
                // Text, whitespace and comments between child elements are skipped.
                if ((r.NodeType != XmlNodeType.Element)) continue;
                // The element name selects the child class, and the child then parses its own
                // subtree with the same handle.
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }
        
        public override void MarkDirty()
        {
            // Replaces the mask rather than OR-ing into it, so afterwards every tracked attribute,
            // including dn, rn, status and the extra properties, is written in Dirty mode.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Builds the relative name from the naming rule in Meta; for example "default" gives
        /// "eth-profile-default". The name is not checked against NameMeta's pattern.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("eth-profile-{0}", name);
        }
        /// <summary>
        /// Holds the same four privileges that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "admin", "ls-config-policy", "ls-network", "ls-server-policy" };
    }
}
