/*
 * Models one local disk partition as a managed object whose properties are mostly strings, plus a
 * numeric id. Each settable property records its change in the inherited dirtyMask0 bitmask.
 * WriteXml turns the object into a "storageLocalDiskPartition" element, and the write option
 * decides which attributes appear: every one, only the unrestricted ones, or only the dirty ones.
 * LoadFromXml fills the fields straight from reader attributes without touching the dirty bits,
 * keeps unknown or unparsable attributes in xtraProperty, and then loads nested elements as
 * children through ClassFactory. The static constructor builds the property and class metadata
 * once, before first use.
 */
using System;
using System.Xml;
using System.Security;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class StorageLocalDiskPartition : FenvezoManagedObject
    {
        /// <summary>
        /// These are the named values accepted by the metadata built in the static constructor, for
        /// example BOOTABLE_* for BootableMeta and TYPE_* for TypeMeta.
        /// </summary>
        public const string BOOTABLE_FALSE = "false";
        public const string BOOTABLE_TRUE = "true";
        public const string BOOTABLE_UNKNOWN = "unknown";
        public const string PARTITION_END_UNKNOWN = "unknown";
        public const string PARTITION_START_UNKNOWN = "unknown";
        public const string SIZE_UNKNOWN = "unknown";
        public const string TYPE_EMPTY = "empty";
        public const string TYPE_EXTENDED = "extended";
        public const string TYPE_LINUX = "linux";
        public const string TYPE_LINUX_LVM = "linux-lvm";
        public const string TYPE_LINUX_SWAP = "linux-swap";

        /// <summary>
        /// Settable properties use bits 4 to 9. WriteXml tests bits 0 to 3 directly for dn (1), rn
        /// (2), status (4) and the extra properties (8).
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_ID = 1u << 5;
        private const uint FLD_MASK0_NAME = 1u << 6;
        private const uint FLD_MASK0_RAWTYPEDESC = 1u << 7;
        private const uint FLD_MASK0_SIZE = 1u << 8;
        private const uint FLD_MASK0_TYPE = 1u << 9;

        /// <summary>
        /// The four low bits plus bits 4 to 9 give 15 + 1008 = 1023 (0x3FF), which covers every bit
        /// WriteXml checks.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu | FLD_MASK0_CHILDACTION | FLD_MASK0_ID | FLD_MASK0_NAME |
            FLD_MASK0_RAWTYPEDESC | FLD_MASK0_SIZE | FLD_MASK0_TYPE;


        public static readonly UcsPropertyMeta BootableMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PartitionEndMeta;
        public static readonly UcsPropertyMeta PartitionStartMeta;
        public static readonly UcsPropertyMeta RawTypeDescMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SizeMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// This list matches the privilege list passed to Meta in the static constructor.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "read-only",
        }
        ;

        /// <summary>
        /// Bootable, partitionEnd, partitionStart and sacl have no setters, so only LoadFromXml
        /// assigns them and they never mark anything dirty.
        /// </summary>
        string bootable;
        string childAction;
        /// <summary>
        /// The id is the only numeric field; it is converted to and from XML text with XmlConvert.
        /// </summary>
        uint id;
        string name;
        string partitionEnd;
        string partitionStart;
        string rawTypeDesc;
        string sacl;
        string size;
        string type;

        /// <summary>
        /// This assigns the mask rather than OR-ing into it, so after the call every tracked
        /// attribute counts as changed and an AllConfig write emits all of them.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Bootable
        {
            get
            {
                 return this.bootable;
            }

        }

        protected internal string ChildAction 
        {
            get 
            {
                 return this.childAction;
            }

            set
            {
                 // The bit is set before the value is stored, so an AllConfig write includes
                 // childAction even when the new value equals the old one.
                 this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                 this.childAction = value;
            }

        }

        public uint Id 
        {
            get 
            {
                 return this.id;
            }

            set
            {
                 this.dirtyMask0 |= FLD_MASK0_ID;
                 this.id = value;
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

        public string PartitionEnd
        {
            get
            {
                 return this.partitionEnd;
            }

        }

        public string PartitionStart
        {
            get
            {
                 return this.partitionStart;
            }

        }

        public string RawTypeDesc 
        {
            get 
            {
                 return this.rawTypeDesc;
            }

            set
            {
                 this.dirtyMask0 |= FLD_MASK0_RAWTYPEDESC;
                 this.rawTypeDesc = value;
            }

        }

        public string Sacl
        {
            get
            {
                 return this.sacl;
            }

        }

        public string Size 
        {
            get 
            {
                 return this.size;
            }

            set
            {
                 this.dirtyMask0 |= FLD_MASK0_SIZE;
                 this.size = value;
            }

        }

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

        #region Add Child

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #endregion
        #region Xml

        /// <summary>
        /// This uses the element name this class is registered under in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "storageLocalDiskPartition", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In AllConfig mode an object that IsDirty reports as unchanged writes nothing at all,
            // not even an empty element.
            if (option == WriteXmlOption.AllConfig && !this.IsDirty()) return;

            w.WriteStartElement(localName);

            // Read-only attributes are written only in Normal mode. Any other option that is not
            // AllConfig writes every attribute except these four.
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("bootable", this.bootable);
            // In AllConfig mode each attribute depends on its own bit. For example, after only
            // Name is set, dirtyMask0 is 0x40, so only name is written, plus dn, rn or status if
            // bits 0 to 2 are also set.
            if (option != WriteXmlOption.AllConfig || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.AllConfig || (this.dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", this.dn);
            // XmlConvert gives culture-independent decimal text, matching the XmlConvert.ToUInt32
            // parse in LoadFromXml.
            if (option != WriteXmlOption.AllConfig || (this.dirtyMask0 & FLD_MASK0_ID) != 0) w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            if (option != WriteXmlOption.AllConfig || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("partitionEnd", this.partitionEnd);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("partitionStart", this.partitionStart);
            if (option != WriteXmlOption.AllConfig || (this.dirtyMask0 & FLD_MASK0_RAWTYPEDESC) != 0) w.WriteAttributeString("rawTypeDesc", this.rawTypeDesc);
            if (option != WriteXmlOption.AllConfig || (this.dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.AllConfig || (this.dirtyMask0 & FLD_MASK0_SIZE) != 0) w.WriteAttributeString("size", this.size);
            if (option != WriteXmlOption.AllConfig || (this.dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.AllConfig || (this.dirtyMask0 & FLD_MASK0_TYPE) != 0) w.WriteAttributeString("type", this.type);
            // Bit 8 gates all extra properties together. Their keys were stored with an
            // upper-cased first character and are lower-cased back here to restore the attribute
            // names.
            if (option != WriteXmlOption.AllConfig || (this.dirtyMask0 & 8u) != 0)
            {
                foreach (string k in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), this.xtraProperty[k]);
                }
            }

            // Children are written inside this element, before it is closed.
            base.childWriteXml(w, option);
            w.WriteEndElement();

        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // The flag is read before moving onto the attributes, because XmlReader reports
            // IsEmptyElement only while positioned on the element node. When it is true, the
            // element has no content and loading stops after the attributes.
            bool hasChild = r.IsEmptyElement;    
            base.SetHandle(handle);

            // Each attribute is handled on its own, so one bad value does not stop the rest from
            // loading.
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    switch (r.Name) 
                    {
                        case "bootable":
                            this.bootable = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "id":
                            // ToUInt32 throws on non-numeric or out-of-range text such as "-1".
                            // The catch below then keeps the raw text as the extra property "Id".
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "partitionEnd":
                            this.partitionEnd = r.Value;
                            break;

                        case "partitionStart":
                            this.partitionStart = r.Value;
                            break;

                        case "rawTypeDesc":
                            this.rawTypeDesc = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "size":
                            this.size = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "type":
                            this.type = r.Value;
                            break;

                        // Attributes this class does not name are kept rather than dropped, so
                        // WriteXml can emit them again.
                        default:
                        {
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
               catch (Exception) {
                    // The failure path stores the raw text under the same key form as the default
                    // case.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
               }
            }

            // For an empty element there are no child nodes to read.
            if (hasChild) return;
            // Text and other non-element nodes are skipped. Each child element is created from its
            // tag name, added to the child list and loaded with the same handle. The first end
            // element reached at this level ends the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase ucsObj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ucsObj);
                    ucsObj.LoadFromXml(r, handle);
                }
            }
        }
        #endregion 

        /// <summary>
        /// For example, MakeRn(3) returns "partition-3", which follows the "partition-[Id]" pattern
        /// in Meta.
        /// </summary>
        public static string MakeRn(uint id)
        {
            return string.Format("partition-{0}", id.ToString());
        }
        


        #region Constructor
        public StorageLocalDiskPartition() :
                base()
        {
        }





        #endregion Constructor
        /// <summary>
        /// Runs once before the type is first used and fills every static metadata field, so Meta
        /// can list them all.
        /// </summary>
        static StorageLocalDiskPartition() 
        {
            // Bootable is read-only and its allowed values are the three BOOTABLE_* constants.
            BootableMeta = new UcsPropertyMeta("Bootable", "bootable", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {BOOTABLE_FALSE, BOOTABLE_TRUE, BOOTABLE_UNKNOWN, }, new string[] {"0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 1u<<8, null, new string[] {}, new string[] {"0-4294967295"});

            // Id is the naming property, which is why MakeRn builds the rn from it alone.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            // A name may be up to 16 characters drawn from letters, digits, hyphen, period, colon
            // and underscore; an empty name also matches.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

            // The value is kept as a string, so it can hold either "unknown" or a number up to
            // 18446744073709551615, which does not fit in a uint.
            PartitionEndMeta = new UcsPropertyMeta("PartitionEnd", "partitionEnd", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {PARTITION_END_UNKNOWN, }, new string[] {"0-18446744073709551615"});

            PartitionStartMeta = new UcsPropertyMeta("PartitionStart", "partitionStart", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {PARTITION_START_UNKNOWN, }, new string[] {"0-18446744073709551615"});

            RawTypeDescMeta = new UcsPropertyMeta("RawTypeDesc", "rawTypeDesc", typeof(string), _VersionMeta.Version251a, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 1u<<8, null, new string[] {}, new string[] {"0-4294967295"});

            // The pattern allows at most five comma-separated entries from none, del, mod,
            // addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

            SizeMeta = new UcsPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, null, new string [] {SIZE_UNKNOWN, }, new string[] {"0-18446744073709551615"});

            // The pattern allows at most four comma-separated entries from removed, created,
            // modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Type is restricted to the five TYPE_* names, with a numeric range of 0 to 255.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, null, new string [] {TYPE_EMPTY, TYPE_EXTENDED, TYPE_LINUX, TYPE_LINUX_LVM, TYPE_LINUX_SWAP, }, new string[] {"0-255"});

            // The class metadata ties the XML name, the rn pattern and the read-only access to the
            // twelve property metadata entries above.
            Meta = new UcsMoMeta("StorageLocalDiskPartition", "storageLocalDiskPartition", "partition-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] { BootableMeta, DnMeta, IdMeta, NameMeta, PartitionEndMeta, PartitionStartMeta, RawTypeDescMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta, TypeMeta});

        }
    }
}
