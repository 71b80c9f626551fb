/*
 * Models an iSCSI initiator auto-configuration policy object with the same pattern of writing and
 * dirty tracking. Setters OR bits into dirtyMask0, and WriteXml with WriteXmlOption.Dirty emits
 * only the flagged attributes. LoadFromXml fills fields directly from attributes and builds nested
 * children through ClassFactory. The rn is built from Name by MakeRn. The numeric policyLevel is
 * parsed with XmlConvert, and a failed parse is kept as a raw extra attribute rather than ending
 * the load.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
   /// <summary>
   /// Read-only intId, policyLevel and sacl come only from parsed XML; the other attributes can be
   /// set and are tracked for dirty writes.
   /// </summary>
   public class VnicIScsiInitAutoConfigPolicy : FenvezoManagedObject
   {
        /// <summary>
        /// These are the permitted fabricPath values per FabricPathMeta, which lists A and B as
        /// literals alongside the two constants; the setter accepts any string.
        /// </summary>
        public const string FABRIC_PATH_A = "A";
        public const string FABRIC_PATH_B = "B";
        public const string FABRIC_PATH_NONE = "NONE";
        public const string FABRIC_PATH_DUAL = "dual";
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These are the values PolicyOwnerMeta lists for policyOwner; nothing in this class
        /// enforces them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";


        /// <summary>
        /// Bits 4 to 8 belong to the settable attributes; bits 0 to 3 stay reserved for dn, rn,
        /// status and the extras, as tested in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_DESCR = 1u << 5;
        private const uint FLD_MASK0_FABRICPATH = 1u << 6;
        private const uint FLD_MASK0_NAME = 1u << 7;
        private const uint FLD_MASK0_POLICYOWNER = 1u << 8;

        /// <summary>
        /// 0xF plus 16+32+64+128+256 gives 0x1FF (511).
        /// </summary>
        private const uint FLD_MASK0 = 0xFu | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_FABRICPATH | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER;

        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FabricPathMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege = new string[]{"admin","ls-config","ls-server","ls-server-policy","ls-storage","ls-storage-policy"};

        /// <summary>
        /// After this call every mask-gated attribute, including dn and rn, appears in a dirty
        /// write. intId, policyLevel and sacl still do not, because they have no bit.
        /// </summary>
        public override void MarkDirty()
        {
             dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string descr;
        private string fabricPath;
        private string intId;
        private string name;
        /// <summary>
        /// Unlike the other fields this is a uint, so it defaults to 0 and is written as "0" under
        /// All even if it was never loaded.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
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

        public string FabricPath
        {
            get
            {
                return this.fabricPath;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_FABRICPATH;
                this.fabricPath = value;
            }
        }


        /// <summary>
        /// Has no setter, so only LoadFromXml fills it; it is visible to derived types and the
        /// assembly.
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
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Read-only; it changes only when a policyLevel attribute parses successfully.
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
        /// When mo is not a UcsBase, the cast throws InvalidCastException before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnicIScsiInitAutoConfigPolicy", option);
        }


        /// <summary>
        /// Under Dirty, starting from a zero mask, setting only Descr gives 0x20, so descr is the
        /// only attribute written. Under All every attribute is written, including intId and
        /// policyLevel.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning here skips both the element and its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 0)) != 0)
                w.WriteAttributeString("dn", dn);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FABRICPATH) != 0)
                w.WriteAttributeString("fabricPath", fabricPath);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", intId);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);

            // XmlConvert.ToString gives the culture-invariant decimal form, so a level of
            // 4294967295 is written as "4294967295".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 1)) != 0)
                w.WriteAttributeString("rn", rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 2)) != 0)
                w.WriteAttributeString("status", status);

            // The extras flagged by bit 3 are written with their keys passed through
            // CoreUtils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 3)) != 0)
            {
                foreach (var key in xtraProperty.Keys)
                {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), (string)xtraProperty[key]);
                }
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This must be read before MoveToNextAttribute, because IsEmptyElement is false on an
            // attribute node.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // Assigning fields directly leaves dirtyMask0 untouched while parsing.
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
                        case "fabricPath":
                            this.fabricPath = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            // XmlConvert.ToUInt32 throws on text such as "-1", "abc" or
                            // "4294967296". The catch below then keeps the raw text as an extra
                            // attribute, and policyLevel keeps its previous value.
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
                         // Turns a failed conversion into an extra attribute, so that one bad
                         // value does not stop the remaining attributes from loading.
                         xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);                    
                }
            }

            // For an empty element, returning here keeps following sibling elements from being
            // read as children.
            if (empty) return;

            // Ends at the first end tag met. Nested loads that consume their own subtree leave
            // only this element's end tag to be seen here.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;


                 if (r.NodeType == XmlNodeType.Element)
                 {
                     UcsBase child = ClassFactory.CreateObject(r.Name);
                     this.child.Add(child);
                     child.LoadFromXml(r, handle);
                 }
            }


        }

        /// <summary>
        /// MakeRn("gold") returns "iscsi-init-autoconf-gold", which fits the
        /// "iscsi-init-autoconf-[Name]" pattern in Meta; a null name gives "iscsi-init-autoconf-".
        /// </summary>
        public static string MakeRn(string name)
        {
             return	string.Format("iscsi-init-autoconf-{0}", name);
        }
        public VnicIScsiInitAutoConfigPolicy()
        {
        }
        /// <summary>
        /// Runs once, before the type is first used, and fills every static meta field.
        /// </summary>
        static VnicIScsiInitAutoConfigPolicy()
        {
            // Allows up to 256 characters from space, the listed punctuation, letters and digits.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

            FabricPathMeta = new UcsPropertyMeta("FabricPath", "fabricPath", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"A", "B", FABRIC_PATH_NONE, FABRIC_PATH_DUAL}, new string[] {"0-4294967295"});

            // Name has Naming access and must be 1 to 16 characters from hyphen, dot, colon,
            // underscore, letters and digits. So "gold-1" fits, but a 17-character name does not.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});

            // Typed as uint, with the range "0-4294967295" covering the full uint span.
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] {"0-4294967295"});

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Registers the tag vnicIScsiInitAutoConfigPolicy and the rn pattern with nine
            // property entries. VnicEthConfig and VnicIScsiConfig are the listed class names.
            Meta = new UcsMoMeta("VnicIScsiInitAutoConfigPolicy", "vnicIScsiInitAutoConfigPolicy", "iscsi-init-autoconf-[Name]", _VersionMeta.Version302a, UcsMoMeta.AccessType.InputOutput, new string[] {"VnicEthConfig","VnicIScsiConfig"}, new string[] {"admin","ls-config","ls-server","ls-server-policy","ls-storage","ls-storage-policy"}, new UcsPropertyMeta[]{DescrMeta,DnMeta,FabricPathMeta,NameMeta,PolicyLevelMeta,PolicyOwnerMeta,RnMeta,SaclMeta,StatusMeta});
        }
   }
}
