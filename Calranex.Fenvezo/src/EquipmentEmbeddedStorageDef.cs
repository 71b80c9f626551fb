/*
 * Holds a storage definition record read from and written to XML. Device facts such as block size,
 * block count, size, device type and connection protocol have only getters and are set only by
 * LoadFromXml. Descr, Name, PolicyOwner and ChildAction have setters that OR their bit into
 * dirtyMask0. Bits 0x1 to 0x8 serve dn, rn, status and the extra properties, and MarkDirty sets
 * all eight at once. Under Dirty, WriteXml emits only flagged attributes and writes the
 * getter-only ones only under All. LoadFromXml parses policyLevel and size from text, routes
 * unknown or unparseable attributes into xtraProperty, then builds nested children through
 * ClassFactory.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

public class  EquipmentEmbeddedStorageDef : FenvezoManagedObject
{
    /// <summary>
    /// Bits 0x10 to 0x80 mark the four settable fields; WriteXml tests 0x1 to 0x8 as literals for
    /// dn, rn, status and the extra properties.
    /// </summary>
    private  const  uint FLD_MASK0_CHILDACTION                    = 0x10;
    private  const  uint FLD_MASK0_DESCR                          = 0x20;
    private  const  uint FLD_MASK0_NAME                           = 0x40;
    private  const  uint FLD_MASK0_POLICYOWNER                    = 0x80;
    /// <summary>
    /// All eight bits, 0x01 through 0x80, sum to 0xFF; another tracked field would need a bit above
    /// 0x80 and a wider mask here.
    /// </summary>
    private  const  uint FLD_MASK0                                = 0xFF;

    /// <summary>
    /// Each meta records the property name, the XML attribute name, a type, the access mode and,
    /// where given, a value pattern or a list of named values; those named values match the string
    /// constants below.
    /// </summary>
    public  static  readonly UcsPropertyMeta BlockSizeMeta        = new UcsPropertyMeta("BlockSize", "blockSize", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"unknown"}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta ConnectionProtocolMeta = new UcsPropertyMeta("ConnectionProtocol", "connectionProtocol", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"NVME","SAS","SATA","unspecified",}, new string[]{"0-4294967295",});
    /// <summary>
    /// The pattern allows at most 256 characters drawn from letters, digits, space and the listed
    /// punctuation.
    /// </summary>
    public  static  readonly UcsPropertyMeta DescrMeta            = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[]{}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta DeviceTypeMeta       = new UcsPropertyMeta("DeviceType", "deviceType", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"HDD","SSD","unspecified",}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta DnMeta               = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
    /// <summary>
    /// The pattern limits name to 16 characters of letters, digits, hyphen, dot, colon and
    /// underscore.
    /// </summary>
    public  static  readonly UcsPropertyMeta NameMeta             = new UcsPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta NumberOfBlocksMeta   = new UcsPropertyMeta("NumberOfBlocks", "numberOfBlocks", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"unknown"}, new string[]{"0-18446744073709551615",});
    public  static  readonly UcsPropertyMeta PolicyLevelMeta      = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta PolicyOwnerMeta      = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"local","pending-policy","policy",}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta RnMeta               = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta SaclMeta             = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta SizeMeta             = new UcsPropertyMeta("Size", "size", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
    public  static  readonly UcsPropertyMeta StatusMeta           = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
    
    /// <summary>
    /// Lists thirteen property metas, with no entry for intId or childAction; the rn string equals
    /// what MakeRn returns.
    /// </summary>
    public  static  readonly       UcsMoMeta Meta                 = new UcsMoMeta("EquipmentEmbeddedStorageDef", "equipmentEmbeddedStorageDef", "embedded-storage", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{""}, new UcsPropertyMeta[] { BlockSizeMeta, ConnectionProtocolMeta, DescrMeta, DeviceTypeMeta, DnMeta, NameMeta, NumberOfBlocksMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta,  });
    
    /// <summary>
    /// blockSize and numberOfBlocks are strings, which lets them hold the named value unknown as
    /// well as digits, whereas policyLevel and size are numeric and stay 0 until loaded.
    /// </summary>
    private System.String blockSize;
    private System.String childAction;
    private System.String connectionProtocol;
    private System.String descr;
    private System.String deviceType;
    private System.String intId;
    private System.String name;
    private System.String numberOfBlocks;
    private System.UInt32 policyLevel;
    private System.String policyOwner;
    private System.String sacl;
    private System.UInt64 size;

    public static string[] AccessPrivilege = {"",};
    
    /// <summary>
    /// Named values the string properties can carry, e.g. ConnectionProtocol equal to
    /// CONNECTION_PROTOCOL_NVME; of these, only the POLICY_OWNER values belong to a property with a
    /// setter.
    /// </summary>
    public const string BLOCK_SIZE_UNKNOWN = "unknown";
    public const string CONNECTION_PROTOCOL_NVME = "NVME";
    public const string CONNECTION_PROTOCOL_SAS = "SAS";
    public const string CONNECTION_PROTOCOL_SATA = "SATA";
    public const string CONNECTION_PROTOCOL_UNSPECIFIED = "unspecified";
    public const string DEVICE_TYPE_HDD = "HDD";
    public const string DEVICE_TYPE_SSD = "SSD";
    public const string DEVICE_TYPE_UNSPECIFIED = "unspecified";
    public const string INT_ID_NONE = "none";
    public const string NUMBER_OF_BLOCKS_UNKNOWN = "unknown";
    public const string POLICY_OWNER_LOCAL = "local";
    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    public const string POLICY_OWNER_POLICY = "policy";

    /// <summary>
    /// Replaces the mask with 0xFF, flagging every tracked attribute for the next Dirty write.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    }
    
    public System.String BlockSize
                    { get { return this.blockSize;
                    }  }
    protected internal System.String ChildAction
                    { get { return this.childAction;
                    } set { this.dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value;} }
    public System.String ConnectionProtocol
                    { get { return this.connectionProtocol;
                    }  }
    /// <summary>
    /// Setting Descr ORs in 0x20; if the mask was 0 it becomes 0x20, and a Dirty write then emits
    /// descr alone among this object's attributes.
    /// </summary>
    public System.String Descr
                    { get { return this.descr;
                    } set { this.dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value;} }
    public System.String DeviceType
                    { get { return this.deviceType;
                    }  }
    /// <summary>
    /// IntId has no setter and no meta entry; only LoadFromXml assigns it, and only an All write
    /// outputs it.
    /// </summary>
    protected internal System.String IntId
                    { get { return this.intId;
                    }  }
    public System.String Name
                    { get { return this.name;
                    } set { this.dirtyMask0 |= FLD_MASK0_NAME; this.name = value;} }
    public System.String NumberOfBlocks
                    { get { return this.numberOfBlocks;
                    }  }
    public   System.UInt32 PolicyLevel
                    { get { return this.policyLevel;
                    }  }
    /// <summary>
    /// The setter accepts any string; the meta lists local, pending-policy and policy as its named
    /// values.
    /// </summary>
    public System.String PolicyOwner
                    { get { return this.policyOwner;
                    } set { this.dirtyMask0 |= FLD_MASK0_POLICYOWNER; this.policyOwner = value;} }
    public System.String Sacl
                    { get { return this.sacl;
                    }  }
    public   System.UInt64 Size
                    { get { return this.size;
                    }  }
                    
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Supplies this class's element name; the overload below does the writing.
            WriteXml(w, "equipmentEmbeddedStorageDef", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that reports no changes writes nothing, neither an element
            // nor its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Getter-only facts such as blockSize carry no dirty bit, so they are written only
            // under All.
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("blockSize", this.blockSize );
            }
            // Tracked attributes are written for any option other than Dirty, and under Dirty only
            // when their bit is set; e.g. mask 0x44 emits status and name only.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("connectionProtocol", this.connectionProtocol );
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("deviceType", this.deviceType );
            }
            // No setter in this class sets bit 0x1; MarkDirty does.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("intId", this.intId );
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("numberOfBlocks", this.numberOfBlocks );
            }
            if (option == WriteXmlOption.All)
            {
                    // XmlConvert formats without regard to culture, so policyLevel 3 becomes "3",
                    // which ToUInt32 in LoadFromXml reads back.
                    w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel) );
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.All)
            {
                    // The same applies to the 64-bit size, e.g. 1099511627776 round-trips as those
                    // digits.
                    w.WriteAttributeString("size", System.Xml.XmlConvert.ToString(this.size) );
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // One bit, 0x8, covers every extra property; keys are written with a lower-case first
            // letter, e.g. Foo as foo.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string xtraKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
            }
            
            // Children follow the attributes because XmlWriter accepts attributes only before
            // element content.
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }
        
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // Captured before the attribute loop moves the reader, since on an attribute node
            // IsEmptyElement no longer describes the element.
            bool IsEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "blockSize":
                                this.blockSize = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "connectionProtocol":
                                this.connectionProtocol = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "deviceType":
                                this.deviceType = r.Value;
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
                        case "numberOfBlocks":
                                this.numberOfBlocks = r.Value;
                            break;
                        case "policyLevel":
                                // XmlConvert.ToUInt32 throws on text such as unknown or on values
                                // above 4294967295; the catch then stores the text as PolicyLevel
                                // in xtraProperty, and policyLevel keeps its prior value.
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
                        case "size":
                                // Non-numeric text or a value above 18446744073709551615 throws in
                                // the same way and ends up in xtraProperty as Size.
                                this.size = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Unrecognised attributes are stored with an upper-case first letter, e.g.
                        // fooBar as FooBar, for WriteXml to echo.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case keeps the raw value as an extra property instead
                    // of ending the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so the read loop must be skipped
            // or it would consume nodes that follow this element.
            if (IsEmptyElement)
                return;
            // Stops at the first EndElement, which relies on each child's LoadFromXml consuming
            // its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The local child shadows the field that the next line uses; ClassFactory
                    // chooses the type from the element name, and the child loads with the same
                    // handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the constant rn that Meta also holds; no naming value is involved.
        /// </summary>
        public static string MakeRn() 
        { 
            return "embedded-storage";
        }
}
}
