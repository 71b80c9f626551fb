/*
 * Keeps the state of one lsbootEFIShell XML element, which holds order, access and type values,
 * and converts it to and from XML. Static descriptors record each attribute's access mode, allowed
 * values or pattern, and the Meta object bundles them with the element name and the required
 * privileges. Changing Order or ChildAction sets a bit in the inherited dirtyMask0, and WriteXml
 * with the Dirty option uses those bits to emit only the changed attributes. LoadFromXml reads
 * attributes into fields without touching the mask, keeps any unknown or unparsable attribute in
 * xtraProperty, and builds nested elements through ClassFactory into child.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class LsbootEFIShell : FenvezoManagedObject
    {
    
        /// <summary>
        /// The nine allowed values of the read-only access attribute, matching AccessMeta's list.
        /// LoadFromXml stores whatever text arrives, without checking it against these.
        /// </summary>
        public const string ACCESS_READ_ONLY = "read-only";
        public const string ACCESS_READ_ONLY_LOCAL = "read-only-local";
        public const string ACCESS_READ_ONLY_REMOTE = "read-only-remote";
        public const string ACCESS_READ_ONLY_REMOTE_GARVILIA = "read-only-remote-garvilia";
        public const string ACCESS_READ_WRITE = "read-write";
        public const string ACCESS_READ_WRITE_DRIVE = "read-write-drive";
        public const string ACCESS_READ_WRITE_LOCAL = "read-write-local";
        public const string ACCESS_READ_WRITE_REMOTE = "read-write-remote";
        public const string ACCESS_READ_WRITE_REMOTE_GARVILIA = "read-write-remote-garvilia";
        /// <summary>
        /// Allowed values of the read-only type attribute. TYPE_EFI_SHELL is also what MakeRn
        /// returns and the third argument given to Meta.
        /// </summary>
        public const string TYPE_EFI_SHELL = "efi-shell";
        public const string TYPE_ISCSI = "iscsi";
        public const string TYPE_LAN = "lan";
        public const string TYPE_SAN = "san";
        public const string TYPE_STORAGE = "storage";
        public const string TYPE_VIRTUAL_MEDIA = "virtual-media";
        private string access;
        private string childAction;
        /// <summary>
        /// OrderMeta gives the range 1-16, but no shown code enforces it. Text that
        /// XmlConvert.ToUInt16 rejects, such as "-1", goes to xtraProperty as "Order" while order
        /// keeps its previous value.
        /// </summary>
        private ushort order;
        private string sacl;
        private string type;
    
        /// <summary>
        /// Read-only, so its value only arrives through LoadFromXml and is only written under the
        /// All option.
        /// </summary>
        public static readonly UcsPropertyMeta AccessMeta = new UcsPropertyMeta("Access", "access", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"read-only", "read-only-local", "read-only-remote", "read-only-remote-garvilia", "read-write", "read-write-drive", "read-write-local", "read-write-remote", "read-write-remote-garvilia"}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(ushort), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"1-16"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to five comma-separated tokens from none, del, mod, addchild and
        /// cascade, for example "mod,addchild", as well as an empty value.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to four comma-separated tokens from removed, created, modified and deleted,
        /// for example "deleted".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"efi-shell", "iscsi", "lan", "san", "storage", "virtual-media"}, new string[]{"0-4294967295"});
    
        /// <summary>
        /// Names the element lsbootEFIShell and passes "efi-shell", the same string MakeRn returns.
        /// It lists eight privileges and seven property descriptors, with childAction absent from
        /// them.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootEFIShell", "lsbootEFIShell", "efi-shell", _VersionMeta.Version227b, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{"admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy"}, new UcsPropertyMeta[]{AccessMeta, DnMeta, OrderMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta
            });
    
        /// <summary>
        /// Holds the same eight privilege names given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy"};
        /// <summary>
        /// One dirtyMask0 bit per mask-gated group. WriteXml uses 0x1 for dn, 0x2 for rn, 0x4 for
        /// status and 0x8 for extra attributes, and FLD_MASK0 (0x3F) sets all six bits at once.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00010u;
        private const uint FLD_MASK0_ORDER = 0x00020u;
        private const uint FLD_MASK0 = 0x0003Fu;
    
        /// <summary>
        /// Overwrites the mask, so a following Dirty write includes childAction, dn, order, rn,
        /// status and all extra attributes. Access, sacl and type stay out, because only the All
        /// option writes them.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        /// Getter only, so callers cannot change access directly, and it never sets a dirty bit.
        /// </summary>
        public string Access
        {
            get
            {
                return access;
            }
        }
    
        protected internal string ChildAction
        {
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
    
        /// <summary>
        /// Assigning 5 sets bit 0x20, so the next Dirty write includes order="5". No check against
        /// 1-16 is made.
        /// </summary>
        public ushort Order
        {
            get
            {
                return order;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_ORDER;
                order = value;
            }
        }
    
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
    
        public string Type
        {
            get
            {
                return type;
            }
        }
    
        /// <summary>
        /// Casting to UcsBase throws InvalidCastException if mo is another kind of ManagedObject.
        /// Repeated calls with the same object add it again.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsbootEFIShell", option);
        }
    
        /// <summary>
        /// A Dirty write of an object for which IsDirty reports false produces no element at all,
        /// not even an empty one. Otherwise the mask-gated attributes appear under any option
        /// except Dirty, or under Dirty when their bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // Access comes first and, like sacl and type, is written only under All.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("access", access);
            }
            if((option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if((option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00001u) != 0)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if((option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ORDER) != 0)))
            {
                // XmlConvert gives locale-independent text, so order 7 is always written as "7".
                w.WriteAttributeString("order", XmlConvert.ToString(order));
            }
            if((option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00002u) != 0)))
            {
                w.WriteAttributeString("rn", rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if((option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00004u) != 0)))
            {
                w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }
            // Loading stored each extra key with an upper-case first letter, so lowering it gives
            // the XML name back: "someFlag" is kept as "SomeFlag" and written as "someFlag".
            if((option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00008u) != 0)))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Called before WriteEndElement so that nested elements end up inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be captured before moving onto attributes, since IsEmptyElement reports false
            // once the reader sits on an attribute node.
            var inIsEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Each recognised attribute overwrites its field without marking it dirty. A duplicate
            // extra name would be added to xtraProperty a second time, and unrecognised names go
            // there directly.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "access":
                        try
                        {
                            access = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "childAction":
                        try
                        {
                            childAction = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "dn":
                        try
                        {
                            dn = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "order":
                        try
                        {
                            order = XmlConvert.ToUInt16(r.Value);
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "rn":
                        try
                        {
                            rn = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "sacl":
                        try
                        {
                            sacl = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "status":
                        try
                        {
                            status = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    case "type":
                        try
                        {
                            type = r.Value;
                        }
                        catch
                        {
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            // With a self-closing tag there is nothing to read, and the caller's following Read
            // steps past this element.
            if (inIsEmpty)
            {
               return;
            }
            // From the attribute position, Read moves to the first node of the element's content.
            if (!r.Read())
            {
                return;
            }
            // Consumes only direct content up to the matching end tag, stepping over non-element
            // nodes and stopping early if the input ends.
            while (true)
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                   break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                   if (!r.Read())
                   {
                      break;
                   }
                   continue;
                }
                // The element name decides which class is built, and the child loads with the same
                // handle. The following Read moves beyond that child's end tag, or beyond its
                // self-closing tag, to the next sibling node.
                UcsBase instance = ClassFactory.CreateObject(r.Name);
                child.Add(instance);
                instance.LoadFromXml(r, handle);
                if (!r.Read())
                {
                    break;
                }
            }
        }
    
        /// <summary>
        /// The relative name never varies, so it needs no arguments. The result equals "efi-shell",
        /// the value given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return TYPE_EFI_SHELL;
        }
    
    }
    
}
