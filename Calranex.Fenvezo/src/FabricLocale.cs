/*
 * Represents one fabric locale record as a read-mostly object that is filled from and written back
 * to a `fabricLocale` XML element. `LoadFromXml` copies each known attribute into a private field,
 * keeps unknown or unparsable attributes in the inherited `xtraProperty` map, and builds nested
 * child objects. `WriteXml` emits either every attribute or, in dirty mode, only those whose bit
 * is set in `dirtyMask0`. The three setters set those bits, and `MarkDirty` sets them all. The
 * static constructor builds the per-property metadata and the class metadata once, before any
 * instance is used.
 */
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    using Calranex.Ucs;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Holds fields parsed from XML; only `Name`, `SwitchId` and `ChildAction` can be changed, and
    /// each change is tracked in `dirtyMask0` so a dirty write can send just what changed.
    /// </summary>
    public class FabricLocale : FenvezoManagedObject
    {
        
        /// <summary>
        /// Allowed `cType` values; the static constructor passes this whole set to `CTypeMeta` as
        /// its constant list.
        /// </summary>
        public const string C_TYPE_MUX = "mux";
        public const string C_TYPE_MUX_ACCESS = "mux-access";
        public const string C_TYPE_MUX_FABRIC = "mux-fabric";
        public const string C_TYPE_MUX_FABRICPC = "mux-fabricpc";
        public const string C_TYPE_MUX_FABRICPC_TO_CHPC = "mux-fabricpc-to-chpc";
        public const string C_TYPE_MUX_FABRICPC_TO_HOSTPC = "mux-fabricpc-to-hostpc";
        public const string C_TYPE_MUX_FABRICPC_TO_HOSTPORT = "mux-fabricpc-to-hostport";
        public const string C_TYPE_MUX_FABRICPORT_TO_HOSTPC = "mux-fabricport-to-hostpc";
        public const string C_TYPE_MUX_HOSTPC_TO_ADAPTORPC = "mux-hostpc-to-adaptorpc";
        public const string C_TYPE_MUX_TO_APPLIANCE = "mux-to-appliance";
        public const string C_TYPE_MUX_TO_CHASSIS = "mux-to-chassis";
        public const string C_TYPE_MUX_TO_HOST = "mux-to-host";
        public const string C_TYPE_SWITCH_ACCESS = "switch-access";
        public const string C_TYPE_SWITCH_FABRIC = "switch-fabric";
        public const string C_TYPE_SWITCH_FABRICPC = "switch-fabricpc";
        public const string C_TYPE_SWITCH_TO_HOST = "switch-to-host";
        public const string C_TYPE_SWITCH_TO_MUX = "switch-to-mux";
        public const string C_TYPE_SWITCHPC_TO_HOSTPC = "switchpc-to-hostpc";
        /// <summary>
        /// Single allowed constant for `chassisId`, registered with `ChassisIdMeta`.
        /// </summary>
        public const string CHASSIS_ID_N_A = "N/A";
        /// <summary>
        /// Allowed `evacState` values, registered with `EvacStateMeta`.
        /// </summary>
        public const string EVAC_STATE_DRAIN = "drain";
        public const string EVAC_STATE_FILL = "fill";
        public const string EVAC_STATE_UNKNOWN = "unknown";
        /// <summary>
        /// Allowed `side` values, registered with `SideMeta`.
        /// </summary>
        public const string SIDE_LEFT = "left";
        public const string SIDE_RIGHT = "right";
        /// <summary>
        /// Allowed `switchId` values; `MakeRn` with `SWITCH_ID_A` gives "fabric-A".
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        /// <summary>
        /// Each property meta is assigned exactly once in the static constructor, so it is set
        /// before any instance member or `Meta` is read.
        /// </summary>
        public static readonly UcsPropertyMeta CTypeMeta;
        public static readonly UcsPropertyMeta ChassisIdMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EvacStateMeta;
        public static readonly UcsPropertyMeta LocaleMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SideMeta;
        public static readonly UcsPropertyMeta SlotIdMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;
        public static readonly UcsPropertyMeta TransportMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        /// <summary>
        /// Class-level metadata, built last in the static constructor because it takes the finished
        /// property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Field initializer, so it runs before the static constructor body; the constructor builds
        /// its own local array with the same single entry for `Meta`.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "read-only"
        };

        /// <summary>
        /// Bits in `dirtyMask0`. `WriteXml` also tests literal bits 0x1 (`dn`), 0x2 (`rn`), 0x4
        /// (`status`) and 0x8 (`xtraProperty`), which these named bits continue.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0_SWITCHID = 0x40;
        /// <summary>
        /// All seven bits 0x1 through 0x40 set (0x7f), so a dirty write after `MarkDirty` includes
        /// every maskable attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0x7f;

        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so every trackable attribute counts as
        /// changed regardless of earlier state.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Backing fields are set directly by `LoadFromXml`, bypassing the setters, so loading
        /// never marks anything dirty.
        /// </summary>
        private string cType;
        private string chassisId;
        private string childAction;
        private string evacState;
        private string locale;
        private string name;
        private string sacl;
        private string side;
        /// <summary>
        /// Stored as a number and converted with `XmlConvert` in both directions, unlike the other
        /// fields, which stay as raw strings.
        /// </summary>
        private uint slotId;
        private string switchId;
        private string transport;
        private string type;

        /// <summary>
        /// Read-only properties expose values as loaded; they have no setter and no dirty bit, so
        /// they are written only under `WriteXmlOption.Default`.
        /// </summary>
        public string CType { get { return cType; } }
        public string ChassisId { get { return chassisId; } }
        /// <summary>
        /// Setting this flags bit 0x10, so `childAction` is included in a later dirty write even if
        /// the value is unchanged.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string EvacState { get { return evacState; } }
        public string Locale { get { return locale; } }
        /// <summary>
        /// Flags bit 0x20 on every assignment. The metadata allows up to 16 characters from `-`,
        /// `.`, `:`, `_`, letters and digits.
        /// </summary>
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
        public string Sacl { get { return sacl; } }
        public string Side { get { return side; } }
        public UInt32 SlotId { get { return slotId; } }
        /// <summary>
        /// Flags bit 0x40. The metadata lists `A`, `B` and `NONE` as allowed values and marks the
        /// property access as `Internal`.
        /// </summary>
        public string SwitchId { get { return switchId; } set { dirtyMask0 |= FLD_MASK0_SWITCHID; switchId = value; } }
        public string Transport { get { return transport; } }
        public string Type { get { return type; } }

        /// <summary>
        /// Casts to `UcsBase`, so passing a `ManagedObject` of another kind throws
        /// `InvalidCastException` instead of being added.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }

        /// <summary>
        /// Uses the element name "fabricLocale", the same XML name given to `Meta`.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) { WriteXml(w, "fabricLocale", option); }

        /// <summary>
        /// Three write modes: `Default` writes every attribute; `Dirty` writes only attributes
        /// whose mask bit is set; any other option writes the seven maskable attributes and extra
        /// properties unconditionally, but skips the read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In dirty mode, an unchanged object writes nothing at all, not even an empty element
            // or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // Attributes are written in a fixed alphabetical order by XML name.
            w.WriteStartElement(localName);
            // Read-only attributes have no dirty bit, so they appear only in `Default` mode.
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("cType", cType);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("chassisId", chassisId);
            // For example, after setting `Name` only, the mask is 0x20; this test fails, and of
            // the attribute tests only the `name` one passes.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            // Bit 0x1 belongs to `dn`. It is set by `MarkDirty`, since no setter in this class
            // touches it.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("evacState", evacState);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("locale", locale);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("side", side);
            // `XmlConvert` gives culture-independent digits, matching `XmlConvert.ToUInt32` in
            // `LoadFromXml`.
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("slotId", XmlConvert.ToString(slotId));
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_SWITCHID) != 0)
                w.WriteAttributeString("switchId", switchId);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("transport", transport);
            if (option == WriteXmlOption.Default)
            w.WriteAttributeString("type", type);
            // This unbraced `if` guards the whole `foreach`, so extra attributes are written or
            // skipped together under bit 0x8.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            foreach (string key in xtraProperty.Keys)
            {
                // Lowers the first character again, reversing the `FirstCharUpper` applied on
                // load, so an unknown attribute such as `fooBar` comes back out under its original
                // name.
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            // Children are written after this element's attributes and inside it, using the same
            // option, before the element is closed.
            base.childWriteXml(w, option);
            w.WriteEndElement();


        }

        /// <summary>
        /// Reads the reader's current element: first its attributes, then, for a non-empty element,
        /// its child elements up to the matching end tag. The handle is stored on this object and
        /// passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving onto attributes. Once the reader sits on an attribute node,
            // `IsEmptyElement` no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Exact, case-sensitive match on the attribute name; a differently cased name
                    // falls to `default`.
                    switch (r.Name)
                    {
                        case "cType":
                            cType = r.Value;
                            break;

                        case "chassisId":
                            chassisId = r.Value;
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "evacState":
                            evacState = r.Value;
                            break;

                        case "locale":
                            locale = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "rn":
                            rn = r.Value;
                            break;

                        case "sacl":
                            sacl = r.Value;
                            break;

                        case "side":
                            side = r.Value;
                            break;

                        case "slotId":
                            // Throws on non-numeric, negative or out-of-range text such as
                            // "4294967296"; the catch below then keeps the raw text as an extra
                            // property.
                            slotId = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "switchId":
                            switchId = r.Value;
                            break;

                        case "transport":
                            transport = r.Value;
                            break;

                        case "type":
                            type = r.Value;
                            break;

                        // Unknown attributes are kept under a name with an upper-cased first
                        // letter, so `WriteXml` can emit them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // Only reached when a conversion fails, which in this switch can happen only
                    // for `slotId`. The raw value is kept instead of aborting the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element such as `<fabricLocale .../>` has no content or end tag, so reading
            // on would consume the following sibling nodes.
            if (!empty)
            {
                // Reads until this element's end tag. Text, comments and whitespace are skipped
                // because only `Element` nodes are handled.
                while (r.Read())
                {
                    // This works only if each child's `LoadFromXml` leaves the reader on that
                    // child's own end tag or empty element. Otherwise the child's end tag would
                    // end this loop early.
                    if (r.NodeType == XmlNodeType.EndElement)
                        break;
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name picks the object type, and the child is added before it
                        // loads, in document order.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the relative name, for example "B" gives "fabric-B", matching the
        /// "fabric-[SwitchId]" pattern given to `Meta`. A null argument gives "fabric-" because
        /// `String.Format` formats null as empty.
        /// </summary>
        public static string MakeRn( string switchId)
        {
           return String.Format("fabric-{0}", switchId);
        }

         // constructor
         public FabricLocale() { }

         /// <summary>
         /// Runs once per type before first use. It assigns every `static readonly` meta field,
         /// which can only be assigned here or in its declaration.
         /// </summary>
         static FabricLocale()
         {

             // Each property follows the same pattern: property name, XML attribute name, CLR
             // type, allowed constants and validators, then a `UcsPropertyMeta` built with version
             // and access type.
             string cTypeMetaName = "CType";
             string cTypeMetaXmlName = "cType";
             System.Type cTypeMetaDataType = typeof( string );
             // The constant list is built from the public constants, so adding a new `cType` value
             // means adding a constant and listing it here.
             string[] cTypeMetaConstantNames = new string[]{ C_TYPE_MUX, C_TYPE_MUX_ACCESS, C_TYPE_MUX_FABRIC, C_TYPE_MUX_FABRICPC, C_TYPE_MUX_FABRICPC_TO_CHPC, C_TYPE_MUX_FABRICPC_TO_HOSTPC, C_TYPE_MUX_FABRICPC_TO_HOSTPORT, C_TYPE_MUX_FABRICPORT_TO_HOSTPC, C_TYPE_MUX_HOSTPC_TO_ADAPTORPC, C_TYPE_MUX_TO_APPLIANCE, C_TYPE_MUX_TO_CHASSIS, C_TYPE_MUX_TO_HOST, C_TYPE_SWITCH_ACCESS, C_TYPE_SWITCH_FABRIC, C_TYPE_SWITCH_FABRICPC, C_TYPE_SWITCH_TO_HOST, C_TYPE_SWITCH_TO_MUX, C_TYPE_SWITCHPC_TO_HOSTPC };
             string[] cTypeMetaValidators = new string[]{ "0-255" };
             CTypeMeta = new UcsPropertyMeta(cTypeMetaName, cTypeMetaXmlName, cTypeMetaDataType, _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, cTypeMetaConstantNames, cTypeMetaValidators);
             
             string chassisIdMetaName = "ChassisId";
             string chassisIdMetaXmlName = "chassisId";
             System.Type chassisIdMetaDataType = typeof( string );
             string[] chassisIdMetaConstantNames = new string[]{ CHASSIS_ID_N_A };
             string[] chassisIdMetaValidators = new string[]{ "0-255" };
             ChassisIdMeta = new UcsPropertyMeta(chassisIdMetaName, chassisIdMetaXmlName, chassisIdMetaDataType, _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, chassisIdMetaConstantNames, chassisIdMetaValidators);
             
             string dnMetaName = "Dn";
             string dnMetaXmlName = "dn";
             System.Type dnMetaDataType = typeof( string );
             string[] dnMetaConstantNames = new string[]{};
             string[] dnMetaValidators = new string[]{ "0-4294967295" };
             // `dn` and `rn` are the only properties given the two arguments `0u` and `256u`; the
             // others pass null in those positions.
             DnMeta = new UcsPropertyMeta(dnMetaName, dnMetaXmlName, dnMetaDataType, _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, dnMetaConstantNames, dnMetaValidators);
             
             string evacStateMetaName = "EvacState";
             string evacStateMetaXmlName = "evacState";
             System.Type evacStateMetaDataType = typeof( string );
             string[] evacStateMetaConstantNames = new string[]{ EVAC_STATE_DRAIN, EVAC_STATE_FILL, EVAC_STATE_UNKNOWN };
             string[] evacStateMetaValidators = new string[]{ "0-4294967295" };
             EvacStateMeta = new UcsPropertyMeta(evacStateMetaName, evacStateMetaXmlName, evacStateMetaDataType, _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, evacStateMetaConstantNames, evacStateMetaValidators);
             
             string localeMetaName = "Locale";
             string localeMetaXmlName = "locale";
             System.Type localeMetaDataType = typeof( string );
             string[] localeMetaConstantNames = new string[]{};
             string[] localeMetaValidators = new string[]{ "0-4294967295" };
             // This pattern takes a comma-separated list: up to five items each followed by a
             // comma, then at most one more, for example "server,chassis".
             LocaleMeta = new UcsPropertyMeta(localeMetaName, localeMetaXmlName, localeMetaDataType, _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", localeMetaConstantNames, localeMetaValidators);
             
             string nameMetaName = "Name";
             string nameMetaXmlName = "name";
             System.Type nameMetaDataType = typeof( string );
             string[] nameMetaConstantNames = new string[]{};
             string[] nameMetaValidators = new string[]{ "0-4294967295" };
             // `Name` and `Status` are the only properties marked `ReadWrite`; `Name` is also one
             // of the three with a setter here.
             NameMeta = new UcsPropertyMeta(nameMetaName, nameMetaXmlName, nameMetaDataType, _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", nameMetaConstantNames, nameMetaValidators);
             
             string rnMetaName = "Rn";
             string rnMetaXmlName = "rn";
             System.Type rnMetaDataType = typeof( string );
             string[] rnMetaConstantNames = new string[]{};
             string[] rnMetaValidators = new string[]{ "0-4294967295" };
             RnMeta = new UcsPropertyMeta(rnMetaName, rnMetaXmlName, rnMetaDataType, _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, rnMetaConstantNames, rnMetaValidators);
             
             string saclMetaName = "Sacl";
             string saclMetaXmlName = "sacl";
             System.Type saclMetaDataType = typeof( string );
             string[] saclMetaConstantNames = new string[]{};
             string[] saclMetaValidators = new string[]{ "0-4294967295" };
             // `EvacStateMeta` and `SaclMeta` carry later version tags than the `Version101e` used
             // by the rest of the properties.
             SaclMeta = new UcsPropertyMeta(saclMetaName, saclMetaXmlName, saclMetaDataType, _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", saclMetaConstantNames, saclMetaValidators);
             
             string sideMetaName = "Side";
             string sideMetaXmlName = "side";
             System.Type sideMetaDataType = typeof( string );
             string[] sideMetaConstantNames = new string[]{ SIDE_LEFT, SIDE_RIGHT };
             string[] sideMetaValidators = new string[]{ "0-4294967295" };
             SideMeta = new UcsPropertyMeta(sideMetaName, sideMetaXmlName, sideMetaDataType, _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, sideMetaConstantNames, sideMetaValidators);
             
             string slotIdMetaName = "SlotId";
             string slotIdMetaXmlName = "slotId";
             System.Type slotIdMetaDataType = typeof( uint );
             string[] slotIdMetaConstantNames = new string[]{};
             string[] slotIdMetaValidators = new string[]{ "0-4294967295" };
             SlotIdMeta = new UcsPropertyMeta(slotIdMetaName, slotIdMetaXmlName, slotIdMetaDataType, _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, slotIdMetaConstantNames, slotIdMetaValidators);
             
             string statusMetaName = "Status";
             string statusMetaXmlName = "status";
             System.Type statusMetaDataType = typeof( string );
             string[] statusMetaConstantNames = new string[]{};
             string[] statusMetaValidators = new string[]{ "0-4294967295" };
             // `status` has no field or setter in this class; it comes from the base type and is
             // tracked by dirty bit 0x4.
             StatusMeta = new UcsPropertyMeta(statusMetaName, statusMetaXmlName, statusMetaDataType, _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", statusMetaConstantNames, statusMetaValidators);
             
             string switchIdMetaName = "SwitchId";
             string switchIdMetaXmlName = "switchId";
             System.Type switchIdMetaDataType = typeof( string );
             string[] switchIdMetaConstantNames = new string[]{ SWITCH_ID_A, SWITCH_ID_B, SWITCH_ID_NONE };
             string[] switchIdMetaValidators = new string[]{ "0-4294967295" };
             // `SwitchIdMeta` is the only meta with `Internal` access, even though `SwitchId` has
             // a public setter.
             SwitchIdMeta = new UcsPropertyMeta(switchIdMetaName, switchIdMetaXmlName, switchIdMetaDataType, _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, null, switchIdMetaConstantNames, switchIdMetaValidators);
             
             string transportMetaName = "Transport";
             string transportMetaXmlName = "transport";
             System.Type transportMetaDataType = typeof( string );
             string[] transportMetaConstantNames = new string[]{};
             string[] transportMetaValidators = new string[]{ "0-4294967295" };
             TransportMeta = new UcsPropertyMeta(transportMetaName, transportMetaXmlName, transportMetaDataType, _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", transportMetaConstantNames, transportMetaValidators);
             
             string typeMetaName = "Type";
             string typeMetaXmlName = "type";
             System.Type typeMetaDataType = typeof( string );
             string[] typeMetaConstantNames = new string[]{};
             string[] typeMetaValidators = new string[]{ "0-4294967295" };
             TypeMeta = new UcsPropertyMeta(typeMetaName, typeMetaXmlName, typeMetaDataType, _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", typeMetaConstantNames, typeMetaValidators);
             
            // All fourteen property metas are collected here for `Meta`. `childAction` has no
            // meta, though it is read and written as XML.
            UcsPropertyMeta[] metaProps = new UcsPropertyMeta[]{
                 CTypeMeta,
                 ChassisIdMeta,
                 DnMeta,
                 EvacStateMeta,
                 LocaleMeta,
                 NameMeta,
                 RnMeta,
                 SaclMeta,
                 SideMeta,
                 SlotIdMeta,
                 StatusMeta,
                 SwitchIdMeta,
                 TransportMeta,
                 TypeMeta,
            };
            
            // Class names recorded in `Meta` as possible parents of this object.
            string[] parentMoOrDn = new string[] {"AdaptorExtEthIfPc", "DcxVc", "FabricPath"
                };

            // A local array is passed to `Meta` in place of the public `AccessPrivilege` field, so
            // reassigning that field later does not change `Meta`.
            string[] accessPrivilege = new string[] {
            "read-only"
            };

            
            // The rn pattern "fabric-[SwitchId]" uses the same prefix as `MakeRn`. `Meta` is built
            // last because it needs every property meta above to exist.
            Meta = new UcsMoMeta("FabricLocale", "fabricLocale", "fabric-[SwitchId]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, parentMoOrDn, accessPrivilege, metaProps)
;
             
         }
    }
}
