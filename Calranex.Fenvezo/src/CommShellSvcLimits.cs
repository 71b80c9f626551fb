/*
 * Holds a managed object with two 16-bit session counts, a description, a name and a policy owner,
 * and turns it into XML and back as a commShellSvcLimits element. Each setter sets a bit in
 * dirtyMask0, and WriteXml reads these bits in Dirty mode so that only changed attributes are
 * written. LoadFromXml assigns fields directly without touching the mask. It keeps unknown or
 * unparseable attributes in xtraProperty, then builds child objects through ClassFactory for
 * nested elements. Static metadata records each property's access, version and allowed values.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class CommShellSvcLimits : FenvezoManagedObject 
    {
        public new const string INT_ID_NONE = "none";
        /// <summary>
        /// These three strings match the allowed list in PolicyOwnerMeta; the PolicyOwner setter
        /// stores any string and does not compare against them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Bits 0 to 3 are set aside for fields outside this class: WriteXml tests 1u for dn, 2u
        /// for rn, 4u for status and 8u for the extra properties. This class's own fields therefore
        /// start at bit 4.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = 1u << 4;
        private const UInt32 FLD_MASK0_DESCR = 1u << 5;
        private const UInt32 FLD_MASK0_NAME = 1u << 6;
        private const UInt32 FLD_MASK0_POLICYOWNER = 1u << 7;
        private const UInt32 FLD_MASK0_SESSIONSPERUSER = 1u << 8;
        private const UInt32 FLD_MASK0_TOTALSESSIONS = 1u << 9;
        /// <summary>
        /// The union of all ten bits is 1+2+4+8+16+32+64+128+256+512 = 1023.
        /// </summary>
        private const UInt32 FLD_MASK0 = 1u | 2u | 4u | 8u | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_SESSIONSPERUSER | FLD_MASK0_TOTALSESSIONS;
        /// <summary>
        /// Assigns the whole mask rather than OR-ing into it, so a later Dirty write emits every
        /// attribute Dirty mode can emit; intId, policyLevel and sacl are still left out because
        /// WriteXml writes them only in All mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        private string childAction;
        private string descr;
        /// <summary>
        /// intId, policyLevel and sacl have no setters and get values only from LoadFromXml.
        /// </summary>
        private string intId;
        private string name;
        private UInt32 policyLevel;
        private string policyOwner;
        private string sacl;
        private UInt16 sessionsPerUser;
        private UInt16 totalSessions;

        /// <summary>
        /// Each setter ORs in its bit and never clears any, so assigning an unchanged value still
        /// marks the field dirty.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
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
                this.dirtyMask0 |= FLD_MASK0_DESCR;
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
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }


        public UInt32 PolicyLevel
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
                this.policyOwner = value;
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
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
        /// The setter stores any UInt16; the 1-32 range appears only in SessionsPerUserMeta.
        /// </summary>
        public UInt16 SessionsPerUser
        {
            get
            {
                return this.sessionsPerUser;
            }
            set
            {
                this.sessionsPerUser = value;
                this.dirtyMask0 |= FLD_MASK0_SESSIONSPERUSER;
            }
        }


        public UInt16 TotalSessions
        {
            get
            {
                return this.totalSessions;
            }
            set
            {
                this.totalSessions = value;
                this.dirtyMask0 |= FLD_MASK0_TOTALSESSIONS;
            }
        }

        #region fenvezo create child

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and
        /// adding a child does not change dirtyMask0.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #endregion
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "commShellSvcLimits", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with nothing dirty writes no element at all, not even an
            // empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);

            // Each attribute is written when the mode is not Dirty, or when its own bit is set in
            // dirtyMask0.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) 
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) 
                w.WriteAttributeString("descr", this.descr);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0)) 
                w.WriteAttributeString("dn", this.dn);
            // intId, policyLevel and sacl are written only in All mode.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("intId", this.intId);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) 
                w.WriteAttributeString("name", this.name);
            // XmlConvert formats numbers culture-independently, so LoadFromXml can parse them back
            // with XmlConvert.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)) 
                w.WriteAttributeString("policyOwner", this.policyOwner);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0)) 
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SESSIONSPERUSER) != 0)) 
                w.WriteAttributeString("sessionsPerUser", System.Xml.XmlConvert.ToString(this.sessionsPerUser));
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0)) 
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TOTALSESSIONS) != 0)) 
                w.WriteAttributeString("totalSessions", System.Xml.XmlConvert.ToString(this.totalSessions));

            // Keys were upper-cased on their first character when loaded and are lowered here, so
            // an attribute such as fooBar is stored as FooBar and written back as fooBar.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written before the end tag so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;

            // The same handle is later passed to every child created below.
            base.SetHandle(handle);

            // Read attributes
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly, bypassing the setters, so loading leaves
                    // dirtyMask0 unchanged.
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
                            // A value that fails conversion, such as "abc" or sessionsPerUser
                            // "70000" overflowing UInt16, throws. The catch below then keeps the
                            // raw text in xtraProperty, and the field keeps its previous value.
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
                        case "sessionsPerUser":
                            this.sessionsPerUser = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "totalSessions":
                            this.totalSessions = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Attributes with no matching field are kept with their first
                            // character upper-cased, so WriteXml can write them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the following sibling's nodes.
            if (empty) return;

            // Loop over all elements
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree, so the first EndElement met
                // here is this element's closing tag. Text, whitespace and comment nodes are
                // skipped.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The element name alone chooses the child's type through ClassFactory.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The relative name is the fixed string "shell-svc-limits", which matches the name given
        /// in Meta; no property takes part in it.
        /// </summary>
        public static string MakeRn()
        {
            string rn = String.Format("{0}",
                         "shell-svc-limits"
                         );
            return rn;
        }

        /// <summary>
        /// Fields keep their defaults: strings null and counts zero until set or loaded.
        /// </summary>
        public CommShellSvcLimits()
        {
        }

        /// <summary>
        /// Descr allows up to 256 characters from the listed punctuation, letters and digits.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_SESSIONSPERUSER, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name is limited to 16 characters from hyphen, dot, colon, underscore, letters and
        /// digits.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Add, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Sacl accepts up to five comma-separated entries from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_SESSIONSPERUSER, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// SessionsPerUser and TotalSessions declare a range of 1 to 32, unlike the 0-4294967295
        /// range on the other properties.
        /// </summary>
        public static readonly UcsPropertyMeta SessionsPerUserMeta = new UcsPropertyMeta("SessionsPerUser", "sessionsPerUser", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-32"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta TotalSessionsMeta = new UcsPropertyMeta("TotalSessions", "totalSessions", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-32"});

        /// <summary>
        /// The property list holds ten entries and leaves out ChildAction and IntId. The privileges
        /// "aaa" and "admin" repeat AccessPrivilege below.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommShellSvcLimits", "commShellSvcLimits", "shell-svc-limits", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"aaa", "admin"}, new UcsPropertyMeta[] {DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SessionsPerUserMeta, StatusMeta, TotalSessionsMeta, });

        /// <summary>
        /// A separate public array with the same values as in Meta, so changing one of them does
        /// not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "aaa", "admin"};
    }
}
