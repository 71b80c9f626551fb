/*
 * Maps one object, whose relative name is local-storage, between XML attributes and string fields,
 * and tracks which fields have changed. LoadFromXml fills the fields from an element's attributes
 * and builds nested child elements through ClassFactory. The property setters record each change
 * by OR-ing a bit into the inherited dirtyMask0. WriteXml then emits either every attribute or,
 * with the Dirty option, only the attributes whose bits are set, followed by the children.
 * MarkDirty sets every bit at once, so a dirty-mode write covers everything. Static meta objects
 * describe each property and the class itself.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    public class StorageQual : FenvezoManagedObject
    {
        public const string BLOCK_SIZE_UNKNOWN = "unknown";
        /// <summary>
        /// Each property meta pairs the PascalCase property name with the camelCase attribute name
        /// that WriteXml writes and LoadFromXml reads. The string list after the nulls repeats the
        /// constants declared just above it, here unknown for blockSize.
        /// </summary>
        public static readonly UcsPropertyMeta BlockSizeMeta = new UcsPropertyMeta("BlockSize", "blockSize", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "unknown" }, new string[] { "0-4294967295" });
        private string blockSize;
        /// <summary>
        /// Holds the same two values passed to Meta below. These are two separate array literals,
        /// so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "pn-policy" };
        private string childAction;
        public const string DISK_TYPE_HDD = "HDD";
        public const string DISK_TYPE_SSD = "SSD";
        public const string DISK_TYPE_UNSPECIFIED = "unspecified";
        public static readonly UcsPropertyMeta DiskTypeMeta = new UcsPropertyMeta("DiskType", "diskType", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "HDD", "SSD", "unspecified" }, new string[] { "0-4294967295" });
        private string diskType;
        public const string DISKLESS_NO = "no";
        public const string DISKLESS_UNSPECIFIED = "unspecified";
        public const string DISKLESS_YES = "yes";
        public static readonly UcsPropertyMeta DisklessMeta = new UcsPropertyMeta("Diskless", "diskless", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "no", "unspecified", "yes" }, new string[] { "0-4294967295" });
        private string diskless;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Union of all fourteen dirty flags. It covers the four low bits 1, 2, 4 and 8, which
        /// WriteXml uses for dn, rn, status and extra properties, plus the ten named field bits
        /// 0x10 through 0x2000. 0x3fff is exactly those fourteen bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fffu;
        /// <summary>
        /// Each flag equals the literal that the matching setter ORs in, for example 0x10 for
        /// BlockSize. A value changed here but not in the setter would make a dirty-mode WriteXml
        /// miss that attribute.
        /// </summary>
        private const uint FLD_MASK0_BLOCKSIZE = 0x10u;
        private const uint FLD_MASK0_CHILDACTION = 0x20u;
        private const uint FLD_MASK0_DISKLESS = 0x80u;
        private const uint FLD_MASK0_DISKTYPE = 0x40u;
        private const uint FLD_MASK0_MAXCAP = 0x100u;
        private const uint FLD_MASK0_MINCAP = 0x200u;
        private const uint FLD_MASK0_NUMBEROFBLOCKS = 0x400u;
        private const uint FLD_MASK0_NUMBEROFFLEXFLASHCARDS = 0x800u;
        private const uint FLD_MASK0_PERDISKCAP = 0x1000u;
        private const uint FLD_MASK0_UNITS = 0x2000u;
        public const string MAX_CAP_UNKNOWN = "unknown";
        /// <summary>
        /// The capacity and block-count metas give the range 0-18446744073709551615, the full
        /// unsigned 64-bit span. The fields themselves are strings and can also hold the word
        /// unknown.
        /// </summary>
        public static readonly UcsPropertyMeta MaxCapMeta = new UcsPropertyMeta("MaxCap", "maxCap", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "unknown" }, new string[] { "0-18446744073709551615" });
        private string maxCap;
        public const string MIN_CAP_UNKNOWN = "unknown";
        public static readonly UcsPropertyMeta MinCapMeta = new UcsPropertyMeta("MinCap", "minCap", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "unknown" }, new string[] { "0-18446744073709551615" });
        private string minCap;
        public const string NUMBER_OF_BLOCKS_UNKNOWN = "unknown";
        public static readonly UcsPropertyMeta NumberOfBlocksMeta = new UcsPropertyMeta("NumberOfBlocks", "numberOfBlocks", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "unknown" }, new string[] { "0-18446744073709551615" });
        private string numberOfBlocks;
        public const string NUMBER_OF_FLEX_FLASH_CARDS_UNKNOWN = "unknown";
        /// <summary>
        /// Only this meta, Sacl and Status carry a pattern. This one takes an optional minus sign,
        /// an optional digit 1, 2 or 3, then one to four digits. So 12 and -31234 match, while
        /// 40000 leaves a trailing 0 after four digits and fails the $ anchor.
        /// </summary>
        public static readonly UcsPropertyMeta NumberOfFlexFlashCardsMeta = new UcsPropertyMeta("NumberOfFlexFlashCards", "numberOfFlexFlashCards", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"^([\-]?)([123]?)([0-9]{1,4})$", new string[] { "unknown" }, new string[] { "0-4294967295" });
        private string numberOfFlexFlashCards;
        public const string PER_DISK_CAP_UNKNOWN = "unknown";
        public static readonly UcsPropertyMeta PerDiskCapMeta = new UcsPropertyMeta("PerDiskCap", "perDiskCap", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "unknown" }, new string[] { "0-18446744073709551615" });
        private string perDiskCap;
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to four comma-terminated words from none, del, mod, addchild and
        /// cascade, then at most one final word. Status below follows the same shape with up to
        /// three words.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        private string sacl;
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public const string UNITS_UNSPECIFIED = "unspecified";
        public static readonly UcsPropertyMeta UnitsMeta = new UcsPropertyMeta("Units", "units", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "unspecified" }, new string[] { "0-65535" });
        private string units;
        /// <summary>
        /// The third argument, local-storage, is the same string MakeRn returns. The property list
        /// holds the thirteen metas declared above; childAction has no meta in it.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageQual", "storageQual", "local-storage", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[0], new string[] { "admin", "pn-policy" }, new UcsPropertyMeta[] { BlockSizeMeta, DiskTypeMeta, DisklessMeta, DnMeta, MaxCapMeta, MinCapMeta, NumberOfBlocksMeta, NumberOfFlexFlashCardsMeta, PerDiskCapMeta, RnMeta, SaclMeta, StatusMeta, UnitsMeta });

        /// <summary>
        /// Assigns the mask instead of OR-ing it, so all fourteen bits end up set. A later
        /// dirty-mode WriteXml then writes every attribute except sacl, which only the All option
        /// emits.
        /// </summary>
        public override void MarkDirty()
        {
            base.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Casts to UcsBase, so an argument of another ManagedObject type throws
        /// InvalidCastException. No dirty bit is set for the added child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Returns a constant and takes no key, matching the name given in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "local-storage";
        }

        /// <summary>
        /// Uses storageQual, the XML name given in Meta, as the default element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "storageQual", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Any option other than Dirty is treated as a full write here. Only the sacl check
            // below tests for All itself.
            bool dirtyOnly = option == WriteXmlOption.Dirty;
            // In dirty mode an unchanged object writes nothing, not even its start and end tags,
            // so its children are skipped as well.
            if (dirtyOnly && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written either in full mode or when its bit is set. For example,
            // if only BlockSize was set since the mask was last clear, the mask is 0x10 and
            // blockSize is the only attribute written.
            if (!dirtyOnly || (base.dirtyMask0 & FLD_MASK0_BLOCKSIZE) != 0)
            {
                w.WriteAttributeString("blockSize", this.blockSize);
            }
            if (!dirtyOnly || (base.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (!dirtyOnly || (base.dirtyMask0 & FLD_MASK0_DISKTYPE) != 0)
            {
                w.WriteAttributeString("diskType", this.diskType);
            }
            if (!dirtyOnly || (base.dirtyMask0 & FLD_MASK0_DISKLESS) != 0)
            {
                w.WriteAttributeString("diskless", this.diskless);
            }
            // dn, rn, status and the extra properties test the low bits 1, 2, 4 and 8 directly.
            // These bits lie inside FLD_MASK0 but have no setter in this class.
            if (!dirtyOnly || (base.dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (!dirtyOnly || (base.dirtyMask0 & FLD_MASK0_MAXCAP) != 0)
            {
                w.WriteAttributeString("maxCap", this.maxCap);
            }
            if (!dirtyOnly || (base.dirtyMask0 & FLD_MASK0_MINCAP) != 0)
            {
                w.WriteAttributeString("minCap", this.minCap);
            }
            if (!dirtyOnly || (base.dirtyMask0 & FLD_MASK0_NUMBEROFBLOCKS) != 0)
            {
                w.WriteAttributeString("numberOfBlocks", this.numberOfBlocks);
            }
            if (!dirtyOnly || (base.dirtyMask0 & FLD_MASK0_NUMBEROFFLEXFLASHCARDS) != 0)
            {
                w.WriteAttributeString("numberOfFlexFlashCards", this.numberOfFlexFlashCards);
            }
            if (!dirtyOnly || (base.dirtyMask0 & FLD_MASK0_PERDISKCAP) != 0)
            {
                w.WriteAttributeString("perDiskCap", this.perDiskCap);
            }
            if (!dirtyOnly || (base.dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl has no dirty bit and no setter, so it is written only for the All option and
            // never in dirty mode.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (!dirtyOnly || (base.dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (!dirtyOnly || (base.dirtyMask0 & FLD_MASK0_UNITS) != 0)
            {
                w.WriteAttributeString("units", this.units);
            }
            // All extra attributes collected by LoadFromXml share bit 8 and are written together.
            // Each key is passed through CoreUtils.FirstCharLower to form the attribute name.
            if (!dirtyOnly || (base.dirtyMask0 & 8u) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after all attributes, because XmlWriter does not accept
            // attributes once child content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because XmlReader reports IsEmptyElement only
            // on the element node. Once MoveToNextAttribute has moved the reader, it reads false.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            base.SetHandle(handle);
            // Fields are assigned directly, so this method sets no dirty bits for the values it
            // loads.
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
                        case "diskType":
                            this.diskType = r.Value;
                            break;
                        case "diskless":
                            this.diskless = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "maxCap":
                            this.maxCap = r.Value;
                            break;
                        case "minCap":
                            this.minCap = r.Value;
                            break;
                        case "numberOfBlocks":
                            this.numberOfBlocks = r.Value;
                            break;
                        case "numberOfFlexFlashCards":
                            this.numberOfFlexFlashCards = r.Value;
                            break;
                        case "perDiskCap":
                            this.perDiskCap = r.Value;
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
                        case "units":
                            this.units = r.Value;
                            break;
                        // An unrecognized attribute is kept in xtraProperty under the key
                        // CoreUtils.FirstCharUpper gives for its name. WriteXml later passes that
                        // key through FirstCharLower.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If an assignment above throws, the attribute goes to xtraProperty the same
                    // way an unknown one does.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it in the parent.
            if (isEmpty)
            {
                return;
            }
            // Reads until this element's end tag. Each nested element is created by name through
            // ClassFactory, added to child, then left to consume its own subtree, so the loop
            // resumes after it. Text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Any assignment, even of the current value, marks the field dirty with 0x10, the same bit
        /// as FLD_MASK0_BLOCKSIZE.
        /// </summary>
        public string BlockSize
        {
            get
            {
                return this.blockSize;
            }
            set
            {
                this.blockSize = value;
                base.dirtyMask0 |= 0x10;
            }
        }

        /// <summary>
        /// Visible only to derived types and the same assembly. It uses bit 0x20 and has no entry
        /// in the class meta.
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
                base.dirtyMask0 |= 0x20;
            }
        }

        /// <summary>
        /// Bit 0x40 matches FLD_MASK0_DISKTYPE. The values listed in DiskTypeMeta are HDD, SSD and
        /// unspecified.
        /// </summary>
        public string DiskType
        {
            get
            {
                return this.diskType;
            }
            set
            {
                this.diskType = value;
                base.dirtyMask0 |= 0x40;
            }
        }

        public string Diskless
        {
            get
            {
                return this.diskless;
            }
            set
            {
                this.diskless = value;
                base.dirtyMask0 |= 0x80;
            }
        }

        /// <summary>
        /// Held as a string, so unknown and numeric text are stored alike; bit 0x100 marks the
        /// change.
        /// </summary>
        public string MaxCap
        {
            get
            {
                return this.maxCap;
            }
            set
            {
                this.maxCap = value;
                base.dirtyMask0 |= 0x100;
            }
        }

        public string MinCap
        {
            get
            {
                return this.minCap;
            }
            set
            {
                this.minCap = value;
                base.dirtyMask0 |= 0x200;
            }
        }

        public string NumberOfBlocks
        {
            get
            {
                return this.numberOfBlocks;
            }
            set
            {
                this.numberOfBlocks = value;
                base.dirtyMask0 |= 0x400;
            }
        }

        /// <summary>
        /// The setter stores any string as given and marks bit 0x800.
        /// </summary>
        public string NumberOfFlexFlashCards
        {
            get
            {
                return this.numberOfFlexFlashCards;
            }
            set
            {
                this.numberOfFlexFlashCards = value;
                base.dirtyMask0 |= 0x800;
            }
        }

        public string PerDiskCap
        {
            get
            {
                return this.perDiskCap;
            }
            set
            {
                this.perDiskCap = value;
                base.dirtyMask0 |= 0x1000;
            }
        }

        /// <summary>
        /// Read-only here, so its value comes only from LoadFromXml.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// 0x2000 is the highest bit within FLD_MASK0, so this is the last flag MarkDirty covers.
        /// </summary>
        public string Units
        {
            get
            {
                return this.units;
            }
            set
            {
                this.units = value;
                base.dirtyMask0 |= 0x2000;
            }
        }
    }
}
