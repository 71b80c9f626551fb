/*
 * Holds one storage authentication key and converts it to and from a storageAuthKey XML element.
 * The key is named by its type, initiator or target, and carries a name, a user id and a password.
 * Setters mark changes as bits in dirtyMask0, and WriteXml uses those bits in Dirty mode to emit
 * only what changed. LoadFromXml reads attributes into fields and builds child objects through
 * ClassFactory. Attributes it does not recognise, or cannot convert, go into xtraProperty and are
 * written back, so a read followed by a write keeps them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// StorageAuthKey managed object 
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class StorageAuthKey : FenvezoManagedObject 
    {
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Allowed values listed by PolicyOwnerMeta; the PolicyOwner setter assigns any string
        /// without checking against them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Allowed values of the naming property; MakeRn turns "initiator" into "key-initiator" and
        /// "target" into "key-target".
        /// </summary>
        public const string TYPE_INITIATOR = "initiator";
        public const string TYPE_TARGET = "target";

        /// <summary>
        /// Admits 0 to 256 characters of letters, digits, space and the listed punctuation; the
        /// Descr setter does not apply the pattern itself.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[] { "0-4294967295" });
 
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Create, 0, 0x80, null, new string[]{}, new string[] { "0-4294967295" });
 
        /// <summary>
        /// Unlike in StatsThresholdPolicy, Name here is read-write and plays no part in the
        /// relative name, which comes from Type.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x20, null, new string[]{}, new string[] { "0-4294967295" });
 
        /// <summary>
        /// The pattern asks for 12 to 16 letters, digits, hyphens, dots, colons or underscores, so
        /// "abcd-efgh-1234" (14 characters) fits and an 11-character value would not; the setter
        /// stores whatever it is given.
        /// </summary>
        public static readonly UcsPropertyMeta PasswordMeta = new UcsPropertyMeta("Password", "password", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{12,16}", new string[]{}, new string[] { "0-4294967295" });
 
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Create, null, null, null, new string[]{}, new string[] { "0-4294967295" });
 
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL,POLICY_OWNER_PENDING_POLICY,POLICY_OWNER_POLICY}, new string[] { "0-4294967295" });
 
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Create, 0, 0x80, null, new string[]{}, new string[] { "0-4294967295" });
 
        /// <summary>
        /// Up to five comma-separated tokens from none, del, mod, addchild and cascade, e.g.
        /// "mod,cascade", or an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Create, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[] { "0-4294967295" });
 
        /// <summary>
        /// Up to four comma-separated tokens from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[] { "0-4294967295" });
 
        /// <summary>
        /// Naming property whose value fills the [Type] slot of Meta's template "key-[Type]".
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { TYPE_INITIATOR,TYPE_TARGET}, new string[] { "0-4294967295" });
 
        public static readonly UcsPropertyMeta UserIdMeta = new UcsPropertyMeta("UserId", "userId", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x80, null, new string[]{}, new string[] { "0-4294967295" });

        /// <summary>
        /// The privilege list holds only admin, matching AccessPrivilege, and the child-class list
        /// is empty; childAction and intId are serialized without a meta in the property array.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageAuthKey", "storageAuthKey", "key-[Type]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DescrMeta,DnMeta,NameMeta,PasswordMeta,PolicyLevelMeta,PolicyOwnerMeta,RnMeta,SaclMeta,StatusMeta,TypeMeta,UserIdMeta });

        /// <summary>
        /// FLD_MASK0 is 2047, bits 0 to 10: 0x1 to 0x8 gate dn, rn, status and extra properties,
        /// and 16 to 1024 belong to the seven setters. The last bit is 1024, so a further settable
        /// field would need 2048 and a mask of 4095.
        /// </summary>
        private const uint FLD_MASK0 = 2047;
        private const uint FLD_MASK0_CHILDACTION = 16;
        private const uint FLD_MASK0_DESCR = 32;
        private const uint FLD_MASK0_NAME = 64;
        private const uint FLD_MASK0_PASSWORD = 128;
        private const uint FLD_MASK0_POLICYOWNER = 256;
        private const uint FLD_MASK0_TYPE = 512;
        private const uint FLD_MASK0_USERID = 1024;


        /// <summary>
        /// intId, policyLevel and sacl have no setter and no dirty bit: LoadFromXml is their only
        /// writer, and WriteXml emits them only under All.
        /// </summary>
        private string childAction;        
        private string descr;        
        private string intId;        
        private string name;        
        private string password;        
        private uint policyLevel;        
        private string policyOwner;        
        private string sacl;        
        private string type;        
        private string userId;        
 

        /// <summary>
        /// Overwrites the mask with all eleven bits, so a Dirty write afterwards includes every
        /// attribute the Dirty path can select but none of the All-only ones.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
 
        /// <summary>
        /// Setting the property ORs in bit 16, and the bit stays set until something else clears
        /// the mask.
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
        /// The setter marks bit 128, so after a change the password attribute appears in a Dirty
        /// write; under any other option it is always written.
        /// </summary>
        public string Password
        {
            get 
            {
                return this.password;
            }
            
            set 
            {
                this.dirtyMask0 |= FLD_MASK0_PASSWORD;
                this.password = value;
            }
        }
 
        /// <summary>
        /// A uint with no initializer, so it stays 0 until a policyLevel attribute is loaded.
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
        /// Changing Type updates only this field and bit 512; rn and dn are left as they are, and a
        /// matching relative name comes from MakeRn.
        /// </summary>
        public string Type
        {
            get 
            {
                return this.type;
            }
            
            set 
            {
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }
 
        /// <summary>
        /// Bit 1024, the highest bit covered by FLD_MASK0.
        /// </summary>
        public string UserId
        {
            get 
            {
                return this.userId;
            }
            
            set 
            {
                this.dirtyMask0 |= FLD_MASK0_USERID;
                this.userId = value;
            }
        }
 
        /// <summary>
        /// Throws InvalidCastException when the object is not a UcsBase; otherwise it is appended
        /// to the list LoadFromXml also fills.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
 
        public static string[] AccessPrivilege = new string[] { "admin" };

        #region Serialization

        /// <summary>
        /// Uses storageAuthKey, the XML name from Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "storageAuthKey", option);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged key produces no element, rather than an empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);

            // Bits 0x1, 0x2, 0x4 and 0x8 are set in this class only by MarkDirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", dn);

            // Under any option but All, intId, policyLevel and sacl are left out; the same holds
            // below for policyLevel and sacl.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", intId);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PASSWORD) != 0)
                w.WriteAttributeString("password", password);

            // XmlConvert writes the uint in invariant decimal, e.g. 12 as "12", which ToUInt32 in
            // LoadFromXml reads back unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", status);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
                w.WriteAttributeString("type", type);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_USERID) != 0)
                w.WriteAttributeString("userId", userId);

            // Emits the kept extra attributes, turning keys made by FirstCharUpper back through
            // FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children follow the attributes, as XmlWriter rejects attributes once element content
            // has begun.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read while the reader is still on the element; on an attribute,
            // IsEmptyElement is false.
            bool empty = r.IsEmptyElement;
            
            SetHandle(handle);
            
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

                        case "password":
                            this.password = r.Value;
                            break;

                        case "policyLevel":
                            // A value that is not an unsigned decimal or exceeds 4294967295, e.g.
                            // "abc", throws; the catch stores the raw text under the raised name
                            // and leaves policyLevel as it was.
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

                        case "type":
                            this.type = r.Value;
                            break;

                        case "userId":
                            this.userId = r.Value;
                            break;

                        default:
                            // Unrecognised names, from the same element as known ones, are
                            // preserved for WriteXml rather than dropped.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // With a self-closing element, continuing to read would take sibling or parent nodes
            // as this key's children.
            if (empty)
                return;

            // Text, whitespace and comments are skipped; the first EndElement reached here is this
            // element's own, provided each child's LoadFromXml stops on its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                
                if (r.NodeType != XmlNodeType.Element)
                    continue;
 
                // ClassFactory picks the class from the element name, and the child is listed
                // before its attributes and subtree load.
                UcsBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, handle);
            }
        }

        #endregion Serialization

        #region Naming
        /// <summary>
        /// Builds the relative name from the type, e.g. "initiator" gives "key-initiator", in the
        /// shape of Meta's "key-[Type]" template.
        /// </summary>
        public static string MakeRn(string type)
        {
            return string.Format("key-{0}", type);
        }

        
        #endregion Naming

        // End of file
    }
}
