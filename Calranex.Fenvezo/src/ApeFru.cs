/*
 * Holds one read-only record of board, chassis and product identity strings, MAC and WWN addresses
 * and a few numeric fields, and converts it to and from XML. LoadFromXml fills the private fields
 * straight from an element's attributes, keeps unknown or unparsable attributes in the inherited
 * xtraProperty map, and builds nested children through ClassFactory. Each public setter sets one
 * bit in the inherited dirtyMask0, and WriteXml reads those bits so that the Dirty option writes
 * only changed attributes. The static meta objects describe every property and the class itself,
 * whose rn has the form fru-[Id] that MakeRn produces.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    
    
    /// <summary>
    /// The members dn, rn, status, dirtyMask0, xtraProperty and child are used throughout but not
    /// declared here, so they come from the base class chain. The bit layout of dirtyMask0 is
    /// shared with that base, which is why bits 0x1 to 0x8 are missing from the constants below.
    /// </summary>
    public class ApeFru : FenvezoManagedObject
    {
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, its CLR type,
        /// a version tag and an access type. BoardFru and ProductFru carry Version311e, whereas
        /// most other properties carry Version101e.
        /// </summary>
        public static readonly UcsPropertyMeta BoardFruMeta = new UcsPropertyMeta("BoardFru", "boardFru", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta BoardManufacturerMeta = new UcsPropertyMeta("BoardManufacturer", "boardManufacturer", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// BoardMfgTime is the only ulong property, so both WriteXml and LoadFromXml convert it
        /// with XmlConvert rather than copying a string.
        /// </summary>
        public static readonly UcsPropertyMeta BoardMfgTimeMeta = new UcsPropertyMeta("BoardMfgTime", "boardMfgTime", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta BoardPartNoMeta = new UcsPropertyMeta("BoardPartNo", "boardPartNo", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta BoardProductNameMeta = new UcsPropertyMeta("BoardProductName", "boardProductName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta BoardSerialNoMeta = new UcsPropertyMeta("BoardSerialNo", "boardSerialNo", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// BoardVid is tagged Version203a, unlike the other board strings listed around it.
        /// </summary>
        public static readonly UcsPropertyMeta BoardVidMeta = new UcsPropertyMeta("BoardVid", "boardVid", typeof(string), _VersionMeta.Version203a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ChassisPartNoMeta = new UcsPropertyMeta("ChassisPartNo", "chassisPartNo", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ChassisSerialNoMeta = new UcsPropertyMeta("ChassisSerialNo", "chassisSerialNo", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts either six colon-separated pairs of hex digits, such as
        /// 00:1A:2b:3C:4d:5E, or the single character 0. The same pattern is repeated on the other
        /// three MAC metas.
        /// </summary>
        public static readonly UcsPropertyMeta ControlPlaneMac1Meta = new UcsPropertyMeta("ControlPlaneMac1", "controlPlaneMac1", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ControlPlaneMac2Meta = new UcsPropertyMeta("ControlPlaneMac2", "controlPlaneMac2", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DataPlaneMac1Meta = new UcsPropertyMeta("DataPlaneMac1", "dataPlaneMac1", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DataPlaneMac2Meta = new UcsPropertyMeta("DataPlaneMac2", "dataPlaneMac2", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The WWN pattern is like the MAC one but needs eight hex pairs, for example
        /// 20:00:00:25:B5:00:00:0F, or else the single character 0.
        /// </summary>
        public static readonly UcsPropertyMeta DataPlaneWwn1Meta = new UcsPropertyMeta("DataPlaneWwn1", "dataPlaneWwn1", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DataPlaneWwn2Meta = new UcsPropertyMeta("DataPlaneWwn2", "dataPlaneWwn2", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn is declared ReadOnly and has no property in this class. It is written from the
        /// inherited dn field under dirty bit 0x1.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta EntityTypeMeta = new UcsPropertyMeta("EntityType", "entityType", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Id is the only property with Naming access. It fills the [Id] slot of the class rn
        /// pattern "fru-[Id]" declared in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Instance and Type are uint, and EntityType is ushort. All three go through XmlConvert in
        /// both directions, and the parse in LoadFromXml rejects values outside that type's range.
        /// </summary>
        public static readonly UcsPropertyMeta InstanceMeta = new UcsPropertyMeta("Instance", "instance", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ProductAssetTagMeta = new UcsPropertyMeta("ProductAssetTag", "productAssetTag", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ProductFruMeta = new UcsPropertyMeta("ProductFru", "productFru", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ProductManufacturerMeta = new UcsPropertyMeta("ProductManufacturer", "productManufacturer", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ProductNameMeta = new UcsPropertyMeta("ProductName", "productName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ProductPartNoMeta = new UcsPropertyMeta("ProductPartNo", "productPartNo", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ProductSerialNoMeta = new UcsPropertyMeta("ProductSerialNo", "productSerialNo", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ProductVersionNoMeta = new UcsPropertyMeta("ProductVersionNo", "productVersionNo", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Rn is ReadOnly, like Dn, and is written from the inherited rn field under dirty bit 0x2.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows a comma-separated list drawn from none, del, mod, addchild and
        /// cascade, for example "del,mod". Sacl is tagged Version302a and is ReadOnly.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows a comma-separated list drawn from removed, created, modified and
        /// deleted, such as "created,modified". The value lives in the inherited status field and
        /// is written under dirty bit 0x4.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Each FLD_MASK0_* constant is the bit that the matching setter ORs into dirtyMask0. The
        /// setters and WriteXml repeat these as decimal literals, for example 0x10 becomes 16U, so
        /// moving a bit means changing all three places together.
        /// </summary>
        private const uint FLD_MASK0_BOARDFRU = (uint)0x10u;

        private const uint FLD_MASK0_BOARDMANUFACTURER = (uint)0x20u;

        private const uint FLD_MASK0_BOARDMFGTIME = (uint)0x40u;

        private const uint FLD_MASK0_BOARDPARTNO = (uint)0x80u;

        private const uint FLD_MASK0_BOARDPRODUCTNAME = (uint)0x100u;

        private const uint FLD_MASK0_BOARDSERIALNO = (uint)0x200u;

        private const uint FLD_MASK0_BOARDVID = (uint)0x400u;

        private const uint FLD_MASK0_CHASSISPARTNO = (uint)0x800u;

        private const uint FLD_MASK0_CHASSISSERIALNO = (uint)0x1000u;

        /// <summary>
        /// ChildAction has a dirty bit and a field, but no entry in the Meta property list.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)0x2000u;

        private const uint FLD_MASK0_CONTROLPLANEMAC1 = (uint)0x4000u;

        private const uint FLD_MASK0_CONTROLPLANEMAC2 = (uint)0x8000u;

        private const uint FLD_MASK0_DATAPLANEMAC1 = (uint)0x10000u;

        private const uint FLD_MASK0_DATAPLANEMAC2 = (uint)0x20000u;

        private const uint FLD_MASK0_DATAPLANEWWN1 = (uint)0x40000u;

        private const uint FLD_MASK0_DATAPLANEWWN2 = (uint)0x80000u;

        private const uint FLD_MASK0_ENTITYTYPE = (uint)0x100000u;

        private const uint FLD_MASK0_ID = (uint)0x200000u;

        private const uint FLD_MASK0_INSTANCE = (uint)0x400000u;

        private const uint FLD_MASK0_PRODUCTASSETTAG = (uint)0x800000u;

        private const uint FLD_MASK0_PRODUCTFRU = (uint)0x1000000u;

        private const uint FLD_MASK0_PRODUCTMANUFACTURER = (uint)0x2000000u;

        private const uint FLD_MASK0_PRODUCTNAME = (uint)0x4000000u;

        private const uint FLD_MASK0_PRODUCTPARTNO = (uint)0x8000000u;

        private const uint FLD_MASK0_PRODUCTSERIALNO = (uint)0x10000000u;

        private const uint FLD_MASK0_PRODUCTVERSIONNO = (uint)0x20000000u;

        /// <summary>
        /// 0x40000000 is the highest flag bit used, so bit 31 of dirtyMask0 is never touched by
        /// this class.
        /// </summary>
        private const uint FLD_MASK0_TYPE = (uint)0x40000000u;

        /// <summary>
        /// 0x7fffffff is the union of bits 0 through 30. It covers every field bit above plus the
        /// low bits 0x1 to 0x8 that the base class uses.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x7fffffffu;

        /// <summary>
        /// Class meta: the XML element name "apeFru" matches the one used by WriteXml, the rn
        /// pattern is "fru-[Id]", the access is ReadOnly and the privilege list is "read-only". The
        /// property array lists the property metas in alphabetical order, which is also the
        /// attribute order in WriteXml, except that sacl is placed between rn and status.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ApeFru", "apeFru", "fru-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] {
                    BoardFruMeta, 
                    BoardManufacturerMeta, 
                    BoardMfgTimeMeta, 
                    BoardPartNoMeta, 
                    BoardProductNameMeta, 
                    BoardSerialNoMeta, 
                    BoardVidMeta, 
                    ChassisPartNoMeta, 
                    ChassisSerialNoMeta, 
                    ControlPlaneMac1Meta, 
                    ControlPlaneMac2Meta, 
                    DataPlaneMac1Meta, 
                    DataPlaneMac2Meta, 
                    DataPlaneWwn1Meta, 
                    DataPlaneWwn2Meta, 
                    DnMeta, 
                    EntityTypeMeta, 
                    IdMeta, 
                    InstanceMeta, 
                    ProductAssetTagMeta, 
                    ProductFruMeta, 
                    ProductManufacturerMeta, 
                    ProductNameMeta, 
                    ProductPartNoMeta, 
                    ProductSerialNoMeta, 
                    ProductVersionNoMeta, 
                    RnMeta, 
                    SaclMeta, 
                    StatusMeta, 
                    TypeMeta});

        /// <summary>
        /// The backing fields are assigned either by the setters, which mark them dirty, or
        /// directly by LoadFromXml, which does not. Until one of those runs they hold their default
        /// values: null for strings and 0 for numbers.
        /// </summary>
        private string boardFru;

        private string boardManufacturer;

        private ulong boardMfgTime;

        private string boardPartNo;

        private string boardProductName;

        private string boardSerialNo;

        private string boardVid;

        private string chassisPartNo;

        private string chassisSerialNo;

        /// <summary>
        /// childAction is filled by LoadFromXml and written under bit 0x2000. It can be set only
        /// from within this assembly or from subclasses.
        /// </summary>
        private string childAction;

        private string controlPlaneMac1;

        private string controlPlaneMac2;

        private string dataPlaneMac1;

        private string dataPlaneMac2;

        private string dataPlaneWwn1;

        private string dataPlaneWwn2;

        private ushort entityType;

        private uint id;

        private uint instance;

        private string productAssetTag;

        private string productFru;

        private string productManufacturer;

        private string productName;

        private string productPartNo;

        private string productSerialNo;

        private string productVersionNo;

        /// <summary>
        /// sacl has no setter, so apart from its null default its value can come only from an XML
        /// attribute in LoadFromXml.
        /// </summary>
        private string sacl;

        private uint type;

        /// <summary>
        /// Sets every bit from 0 through 30 at once, 2147483647 being 0x7fffffff. This makes
        /// IsDirty report a change and makes a Dirty write include every attribute guarded by a
        /// mask bit, including dn, rn, status and extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 2147483647U;
        }

        /// <summary>
        /// Every setter follows the same pattern: it stores the value and ORs in its own bit
        /// without comparing it to the old value. Assigning an unchanged value therefore still
        /// marks the field dirty, and no setter ever clears a bit.
        /// </summary>
        public string BoardFru
        {
            get
            {
                return this.boardFru;
            }

            set
            {
                this.boardFru = value;
                // 16U is 0x10, the FLD_MASK0_BOARDFRU bit.
                this.dirtyMask0 |= 16U;
            }
        }

        public string BoardManufacturer
        {
            get
            {
                return this.boardManufacturer;
            }

            set
            {
                this.boardManufacturer = value;
                this.dirtyMask0 |= 32U;
            }
        }

        /// <summary>
        /// A setter takes any ulong. There is no range check here, even though the meta lists a
        /// range of 0-4294967295.
        /// </summary>
        public ulong BoardMfgTime
        {
            get
            {
                return this.boardMfgTime;
            }

            set
            {
                this.boardMfgTime = value;
                // 64U is 0x40, the FLD_MASK0_BOARDMFGTIME bit.
                this.dirtyMask0 |= 64U;
            }
        }

        public string BoardPartNo
        {
            get
            {
                return this.boardPartNo;
            }

            set
            {
                this.boardPartNo = value;
                this.dirtyMask0 |= 128U;
            }
        }

        public string BoardProductName
        {
            get
            {
                return this.boardProductName;
            }

            set
            {
                this.boardProductName = value;
                this.dirtyMask0 |= 256U;
            }
        }

        public string BoardSerialNo
        {
            get
            {
                return this.boardSerialNo;
            }

            set
            {
                this.boardSerialNo = value;
                this.dirtyMask0 |= 512U;
            }
        }

        public string BoardVid
        {
            get
            {
                return this.boardVid;
            }

            set
            {
                this.boardVid = value;
                this.dirtyMask0 |= 1024U;
            }
        }

        public string ChassisPartNo
        {
            get
            {
                return this.chassisPartNo;
            }

            set
            {
                this.chassisPartNo = value;
                this.dirtyMask0 |= 2048U;
            }
        }

        public string ChassisSerialNo
        {
            get
            {
                return this.chassisSerialNo;
            }

            set
            {
                this.chassisSerialNo = value;
                this.dirtyMask0 |= 4096U;
            }
        }

        /// <summary>
        /// Like the public setters, this marks bit 0x2000, so a Dirty write then includes
        /// childAction.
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
                this.dirtyMask0 |= 8192U;
            }
        }

        /// <summary>
        /// The setter does not check the value against the MAC pattern in ControlPlaneMac1Meta, so
        /// a malformed string is stored and later written out as is.
        /// </summary>
        public string ControlPlaneMac1
        {
            get
            {
                return this.controlPlaneMac1;
            }

            set
            {
                this.controlPlaneMac1 = value;
                // 16384U is 0x4000, the FLD_MASK0_CONTROLPLANEMAC1 bit.
                this.dirtyMask0 |= 16384U;
            }
        }

        public string ControlPlaneMac2
        {
            get
            {
                return this.controlPlaneMac2;
            }

            set
            {
                this.controlPlaneMac2 = value;
                this.dirtyMask0 |= 32768U;
            }
        }

        public string DataPlaneMac1
        {
            get
            {
                return this.dataPlaneMac1;
            }

            set
            {
                this.dataPlaneMac1 = value;
                this.dirtyMask0 |= 65536U;
            }
        }

        public string DataPlaneMac2
        {
            get
            {
                return this.dataPlaneMac2;
            }

            set
            {
                this.dataPlaneMac2 = value;
                this.dirtyMask0 |= 131072U;
            }
        }

        /// <summary>
        /// As with the MAC setters, the WWN pattern from the meta is not applied here.
        /// </summary>
        public string DataPlaneWwn1
        {
            get
            {
                return this.dataPlaneWwn1;
            }

            set
            {
                this.dataPlaneWwn1 = value;
                this.dirtyMask0 |= 262144U;
            }
        }

        public string DataPlaneWwn2
        {
            get
            {
                return this.dataPlaneWwn2;
            }

            set
            {
                this.dataPlaneWwn2 = value;
                this.dirtyMask0 |= 524288U;
            }
        }

        public ushort EntityType
        {
            get
            {
                return this.entityType;
            }

            set
            {
                this.entityType = value;
                this.dirtyMask0 |= 1048576U;
            }
        }

        /// <summary>
        /// Changing Id only updates id and bit 0x200000. The inherited rn and dn keep whatever they
        /// held, so MakeRn(Id) gives the matching rn string.
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
                // 2097152U is 0x200000, the FLD_MASK0_ID bit.
                this.dirtyMask0 |= 2097152U;
            }
        }

        public uint Instance
        {
            get
            {
                return this.instance;
            }

            set
            {
                this.instance = value;
                this.dirtyMask0 |= 4194304U;
            }
        }

        public string ProductAssetTag
        {
            get
            {
                return this.productAssetTag;
            }

            set
            {
                this.productAssetTag = value;
                this.dirtyMask0 |= 8388608U;
            }
        }

        public string ProductFru
        {
            get
            {
                return this.productFru;
            }

            set
            {
                this.productFru = value;
                this.dirtyMask0 |= 16777216U;
            }
        }

        public string ProductManufacturer
        {
            get
            {
                return this.productManufacturer;
            }

            set
            {
                this.productManufacturer = value;
                this.dirtyMask0 |= 33554432U;
            }
        }

        public string ProductName
        {
            get
            {
                return this.productName;
            }

            set
            {
                this.productName = value;
                this.dirtyMask0 |= 67108864U;
            }
        }

        public string ProductPartNo
        {
            get
            {
                return this.productPartNo;
            }

            set
            {
                this.productPartNo = value;
                this.dirtyMask0 |= 134217728U;
            }
        }

        public string ProductSerialNo
        {
            get
            {
                return this.productSerialNo;
            }

            set
            {
                this.productSerialNo = value;
                this.dirtyMask0 |= 268435456U;
            }
        }

        public string ProductVersionNo
        {
            get
            {
                return this.productVersionNo;
            }

            set
            {
                this.productVersionNo = value;
                this.dirtyMask0 |= 536870912U;
            }
        }

        /// <summary>
        /// Getter only; see the note on the sacl field for where the value comes from.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public uint Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.type = value;
                // 1073741824U is 0x40000000, the FLD_MASK0_TYPE bit and the highest bit set by any
                // setter.
                this.dirtyMask0 |= 1073741824U;
            }
        }

        /// <summary>
        /// Repeats the "read-only" privilege that is also passed to the Meta constructor.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "read-only" };

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for any ManagedObject that is not a
        /// UcsBase. Children added here are written by childWriteXml inside this object's element.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name "apeFru", which matches the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "apeFru", option);
        }

        /// <summary>
        /// Writes one start element, then the attributes chosen by option, then the children, then
        /// the end element. Every option except Dirty writes all attributes other than sacl; Dirty
        /// writes only those whose mask bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty an unchanged object writes nothing at all, not even an empty element.
            // Its children are then skipped too, because childWriteXml is reached only after this
            // check.
            if ((option == WriteXmlOption.Dirty) && (this.IsDirty() == false))
            {
                return;
            }

            // The attributes must be written before childWriteXml, since XmlWriter accepts
            // attributes only while the start tag is still open.
            w.WriteStartElement(localName);
            // The guard reads as "write unless option is Dirty and this field's bit is clear". For
            // example, with option Dirty and dirtyMask0 = 0x30, boardFru (0x10) and
            // boardManufacturer (0x20) are written and boardMfgTime (0x40) is skipped.
            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 16U) != 0)))
            {
                w.WriteAttributeString("boardFru", this.boardFru);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 32U) != 0)))
            {
                w.WriteAttributeString("boardManufacturer", this.boardManufacturer);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 64U) != 0)))
            {
                // XmlConvert formats the number in invariant form, so LoadFromXml can read it back
                // with XmlConvert.ToUInt64.
                w.WriteAttributeString("boardMfgTime", XmlConvert.ToString(this.boardMfgTime));
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 128U) != 0)))
            {
                w.WriteAttributeString("boardPartNo", this.boardPartNo);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 256U) != 0)))
            {
                w.WriteAttributeString("boardProductName", this.boardProductName);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 512U) != 0)))
            {
                w.WriteAttributeString("boardSerialNo", this.boardSerialNo);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1024U) != 0)))
            {
                w.WriteAttributeString("boardVid", this.boardVid);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2048U) != 0)))
            {
                w.WriteAttributeString("chassisPartNo", this.chassisPartNo);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4096U) != 0)))
            {
                w.WriteAttributeString("chassisSerialNo", this.chassisSerialNo);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8192U) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 16384U) != 0)))
            {
                w.WriteAttributeString("controlPlaneMac1", this.controlPlaneMac1);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 32768U) != 0)))
            {
                w.WriteAttributeString("controlPlaneMac2", this.controlPlaneMac2);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 65536U) != 0)))
            {
                w.WriteAttributeString("dataPlaneMac1", this.dataPlaneMac1);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 131072U) != 0)))
            {
                w.WriteAttributeString("dataPlaneMac2", this.dataPlaneMac2);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 262144U) != 0)))
            {
                w.WriteAttributeString("dataPlaneWwn1", this.dataPlaneWwn1);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 524288U) != 0)))
            {
                w.WriteAttributeString("dataPlaneWwn2", this.dataPlaneWwn2);
            }

            // dn, rn and status use the low bits 0x1, 0x2 and 0x4, which sit below the FLD_MASK0
            // constants of this class.
            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1U) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1048576U) != 0)))
            {
                w.WriteAttributeString("entityType", XmlConvert.ToString(this.entityType));
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2097152U) != 0)))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4194304U) != 0)))
            {
                w.WriteAttributeString("instance", XmlConvert.ToString(this.instance));
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8388608U) != 0)))
            {
                w.WriteAttributeString("productAssetTag", this.productAssetTag);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 16777216U) != 0)))
            {
                w.WriteAttributeString("productFru", this.productFru);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 33554432U) != 0)))
            {
                w.WriteAttributeString("productManufacturer", this.productManufacturer);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 67108864U) != 0)))
            {
                w.WriteAttributeString("productName", this.productName);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 134217728U) != 0)))
            {
                w.WriteAttributeString("productPartNo", this.productPartNo);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 268435456U) != 0)))
            {
                w.WriteAttributeString("productSerialNo", this.productSerialNo);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 536870912U) != 0)))
            {
                w.WriteAttributeString("productVersionNo", this.productVersionNo);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2U) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            // sacl has no dirty bit. It is written only when option is All, and is left out under
            // Dirty or any other option.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4U) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }

            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1073741824U) != 0)))
            {
                w.WriteAttributeString("type", XmlConvert.ToString(this.type));
            }

            // Bit 0x8 guards the whole set of extra attributes at once. Under Dirty they are
            // written either all together or not at all.
            if (((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8U) != 0)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    // Keys were stored with their first character uppercased, so they are turned
                    // back here. An unknown attribute "foo" is loaded under the key "Foo" and
                    // written out again as "foo".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Child elements are written nested inside this element and receive the same option,
            // before the end tag closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element into fields, then, unless the element is
        /// empty, reads child elements until its own end tag. The fields are assigned directly, so
        /// loading sets no dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read here, while the reader is still on the element. Once
            // MoveToNextAttribute moves it onto an attribute, XmlReader reports false.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing and is also passed to each child's LoadFromXml.
            this.SetHandle(handle);
            // The attributes may arrive in any order; each one is routed to a field by its name.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "boardFru":
                            this.boardFru = r.Value;
                            break;
                        case "boardManufacturer":
                            this.boardManufacturer = r.Value;
                            break;
                        case "boardMfgTime":
                            // XmlConvert throws for text that is not a number or that falls
                            // outside the ulong range. The catch below then keeps the raw text as
                            // an extra property and leaves boardMfgTime as it was.
                            this.boardMfgTime = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "boardPartNo":
                            this.boardPartNo = r.Value;
                            break;
                        case "boardProductName":
                            this.boardProductName = r.Value;
                            break;
                        case "boardSerialNo":
                            this.boardSerialNo = r.Value;
                            break;
                        case "boardVid":
                            this.boardVid = r.Value;
                            break;
                        case "chassisPartNo":
                            this.chassisPartNo = r.Value;
                            break;
                        case "chassisSerialNo":
                            this.chassisSerialNo = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "controlPlaneMac1":
                            this.controlPlaneMac1 = r.Value;
                            break;
                        case "controlPlaneMac2":
                            this.controlPlaneMac2 = r.Value;
                            break;
                        case "dataPlaneMac1":
                            this.dataPlaneMac1 = r.Value;
                            break;
                        case "dataPlaneMac2":
                            this.dataPlaneMac2 = r.Value;
                            break;
                        case "dataPlaneWwn1":
                            this.dataPlaneWwn1 = r.Value;
                            break;
                        case "dataPlaneWwn2":
                            this.dataPlaneWwn2 = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "entityType":
                            // entityType is a ushort, so a value such as "70000" overflows and
                            // ends up in the catch block, just like non-numeric text.
                            this.entityType = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "id":
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "instance":
                            this.instance = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "productAssetTag":
                            this.productAssetTag = r.Value;
                            break;
                        case "productFru":
                            this.productFru = r.Value;
                            break;
                        case "productManufacturer":
                            this.productManufacturer = r.Value;
                            break;
                        case "productName":
                            this.productName = r.Value;
                            break;
                        case "productPartNo":
                            this.productPartNo = r.Value;
                            break;
                        case "productSerialNo":
                            this.productSerialNo = r.Value;
                            break;
                        case "productVersionNo":
                            this.productVersionNo = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            // sacl is read here even though there is no public setter for it, so
                            // this is the path by which it gets a value.
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // An attribute with no matching field is kept under its name with the
                            // first letter uppercased, so that WriteXml can write it back later.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } 
                }
                catch (System.Exception)
                {
                    // A failed conversion on a known attribute takes the same route as an unknown
                    // name. For example, id="x" is stored as "Id" -> "x", and the id field keeps
                    // its previous value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag, so returning here keeps the
            // reader from running on into whatever follows it.
            if (empty)
            {
                return;
            }

            // The loop skips text, comments and other node types. The first EndElement it reaches
            // at this level is this element's own, because each nested child consumes its own
            // subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class to build, for example "apeFru" for a
                    // nested record of this type. The child is added to the list before it is
                    // loaded.
                    UcsBase child = (UcsBase)ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // The child reads its own attributes and content from the current reader
                    // position. When it returns, this loop carries on after that child.
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the rn for a given id following the "fru-[Id]" pattern in Meta: MakeRn(7) returns
        /// "fru-7" and MakeRn(0) returns "fru-0".
        /// </summary>
        public static string MakeRn(uint id)
        {
            return string.Format("fru-{0}", ((uint)(id)).ToString());
        }
    }
}
