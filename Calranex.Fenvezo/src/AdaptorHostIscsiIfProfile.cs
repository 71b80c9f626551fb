/*
 * Models a managed object whose relative name is "iscsi-profile-" followed by its name, and
 * round-trips it through XML. Static metadata records each attribute's wire name, access kind and
 * allowed pattern or values. The writable properties' setters OR a per-field bit into the
 * inherited dirtyMask0, and WriteXml consults that mask under DirtyOnly to emit only changed
 * attributes. LoadFromXml fills fields straight from the attributes and keeps unknown or
 * unparsable ones in xtraProperty. It then creates each child element through ClassFactory and
 * recurses into it. MakeRn rebuilds the relative name from a name.
 */
using System;
using System.Linq;
using Calranex.Ucs.Core;
using Calranex.Ucs;
using System.Xml;
using System.ComponentModel;

namespace Calranex.Fenvezo
{    
    public class AdaptorHostIscsiIfProfile : FenvezoManagedObject
    {
        public const string INT_ID_NONE                                     = "none";
        /// <summary>
        /// These three strings are the values PolicyOwnerMeta lists as allowed. The PolicyOwner
        /// setter does not check against them, so any assigned string is stored and written.
        /// </summary>
        public const string POLICY_OWNER_LOCAL                              = "local";
        public const string POLICY_OWNER_PENDING_POLICY                     = "pending-policy";
        public const string POLICY_OWNER_POLICY                             = "policy";
    
        /// <summary>
        /// Metadata for properties of Calranex.Fenvezo.AdaptorHostIscsiIfProfile
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new String[] {}, new String[] {"0-4294967295"});
    
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.NamingProperty, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
    
        /// <summary>
        /// Name accepts 1 to 16 characters from letters, digits, '-', '.', ':' and '_'. It fills
        /// the "[Name]" slot of the naming pattern in Meta and the argument of MakeRn.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new String[] {}, new String[] {"0-4294967295"});
    
        /// <summary>
        /// PolicyLevel, like Sacl, has no public setter here; its value arrives only through
        /// LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new String[] {}, new String[] {"0-4294967295"});
    
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] {"local", "pending-policy", "policy"}, new String[] {"0-4294967295"});
    
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.NamingProperty, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// Sacl accepts up to five comma-separated tokens from none, del, mod, addchild and
        /// cascade, e.g. "del,mod". Every part is optional, so an empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.NamingProperty, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new String[] {}, new String[] {"0-4294967295"});
    
        /// <summary>
        /// Status takes up to four comma-separated tokens, e.g. "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// The naming pattern "iscsi-profile-[Name]" is what MakeRn reproduces, and the privilege
        /// list here repeats AccessPrivilege below.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorHostIscsiIfProfile", "adaptorHostIscsiIfProfile", "iscsi-profile-[Name]", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadWrite, new string[] {"AdaptorProtocolProfile"}, new string[] {"admin", "ls-config-policy", "ls-network", "ls-server-policy"}, new UcsPropertyMeta[] {DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta});
    
        /// <summary>
        /// Used for updating AdaptorHostIscsiIfProfile
        /// </summary>
        /// <exclude> </exclude>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
    
        /// <summary>
        /// WriteXml tests bits 0x1 to 0x8 for dn, rn, status and extra properties, so this class's
        /// own field bits start at 0x10 to avoid overlapping them.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x20;
    
        private const uint FLD_MASK0_NAME = 0x40;
    
        private const uint FLD_MASK0_POLICYOWNER = 0x80;
    
        /// <summary>
        /// 0xff is the union of all eight bits 0x1 through 0x80, so it covers the four shared flags
        /// plus the four defined above.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;
    
        /// <summary>
        /// All Access Priviledge for AdaptorHostIscsiIfProfile
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "ls-config-policy", "ls-network", "ls-server-policy"};
    
        /// <exclude> </exclude>
        public override void MarkDirty()
        {
            // Overwrites the mask rather than ORing into it. The next DirtyOnly write then emits
            // every dirty-checked attribute, including dn, rn, status and extra properties.
            dirtyMask0 = FLD_MASK0;
        }
    
        private string childAction;
    
        private string descr;
    
        /// <summary>
        /// intId is filled only by LoadFromXml and written back only with WriteXmlOption.All; it
        /// has no dirty bit.
        /// </summary>
        private string intId;
    
        private string name;
    
        private uint policyLevel;
    
        private string policyOwner;
    
        private string sacl;
        public AdaptorHostIscsiIfProfile()
        {
        }
    
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        /// <summary>
        /// Each setter ORs its bit before storing, so even assigning an unchanged value marks the
        /// field dirty. For example, setting Descr and then PolicyOwner leaves 0x20 | 0x80 = 0xa0
        /// among this class's bits.
        /// </summary>
        public string Descr { get { return descr; } set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }
        protected internal string IntId { get { return intId; } }
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
        public uint PolicyLevel { get { return policyLevel; } }
        public string PolicyOwner { get { return policyOwner; } set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; } }
        public string Sacl { get { return sacl; } }
    
    
    
        /// <summary>
        /// Adds a child of ManagedObject type to this managed object.
        /// </summary>
        /// <param name="mo">The child managed object to be added.</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }
    
        public override
        void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes the fixed element name; the overload below lets a caller write the same
            // attributes under another element name.
            WriteXml(w, "adaptorHostIscsiIfProfile", option);
        }
    
        /// <exclude> </exclude>
        public override
        void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under DirtyOnly an unchanged object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", this.dn);
            // intId, policyLevel and sacl have no dirty bits, so they appear only for All. The
            // other attributes appear for every option except DirtyOnly, where their bit must be
            // set. Attributes are written in alphabetical wire-name order.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", this.intId);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", this.policyOwner);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8) != 0)
            {
                // Extra attributes captured at load go back out with the first letter lowered,
                // reversing the uppercasing in LoadFromXml; key "FooBar" becomes attribute
                // "fooBar".
                foreach (string key in xtraProperty.Keys)
                     w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            // Children are written only after all attributes, because XmlWriter cannot add
            // attributes once element content has begun.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
    
        public override
        void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read while positioned on the element, because on an attribute
            // node it reports false. The saved value decides whether child content follows.
            bool mayBeEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves the
            // dirty mask untouched.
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
                        // XmlConvert.ToUInt32 throws on text such as "-1" or "abc". The catch
                        // below then stores the raw text in xtraProperty under "PolicyLevel", and
                        // policyLevel keeps its previous value.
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
                        // Unknown attributes are kept with the first character uppercased, e.g.
                        // "fooBar" is stored as "FooBar", so WriteXml can echo them back.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (Exception)
                {
                   xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
    
            // An element written as <x/> has no content, so reading further here would move past
            // it into the parent's content.
            if (mayBeEmpty) return;
            while (r.Read())
            {
                // Returns at the first end tag. That tag is this element's own as long as each
                // child's LoadFromXml consumes its subtree the way this one does.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the child's class. Each child is added before it
                    // loads, so the list keeps document order.
                    UcsBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, handle);
                }
            }
        }
    
        public static string MakeRn(string name)
        {
            // Does not validate name. For example, "boot1" gives "iscsi-profile-boot1", and a null
            // name formats as empty, giving "iscsi-profile-".
            return string.Format("iscsi-profile-{0}", name);
        }
    }
}
