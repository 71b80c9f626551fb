/*
 * Maps one firmware distribution image object to and from XML. LoadFromXml copies known attributes
 * into fields, keeps unknown ones in xtraProperty and builds each nested element as a child.
 * WriteXml writes them back, and the option chooses which attributes appear. Under the Dirty
 * option only attributes whose bit is set in dirtyMask0 are written; the Name and ChildAction
 * setters and MarkDirty set those bits. The static constructor builds the shared property metadata
 * once per type.
 */
#pragma warning disable 1591


namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;
    public class FirmwareDistImage : Calranex.Fenvezo.FenvezoManagedObject
    {
        #region Constants
        public const string TYPE_ADAPTOR = "adaptor";
        public const string TYPE_BLADE_BIOS = "blade-bios";
        public const string TYPE_BLADE_CONTROLLER = "blade-controller";
        public const string TYPE_BOARD_CONTROLLER = "board-controller";
        public const string TYPE_CATALOG = "catalog";
        public const string TYPE_CHASSIS_BOARD_CONTROLLER = "chassis-board-controller";
        public const string TYPE_CMC = "cmc";
        public const string TYPE_DEBUG_PLUG_IN = "debug-plug-in";
        public const string TYPE_DIAG = "diag";
        public const string TYPE_FEX = "fex";
        public const string TYPE_FLEXFLASH_CONTROLLER = "flexflash-controller";
        public const string TYPE_GRAPHICS_CARD = "graphics-card";
        public const string TYPE_HOST_HBA = "host-hba";
        public const string TYPE_HOST_HBA_OPTIONROM = "host-hba-optionrom";
        public const string TYPE_HOST_NIC = "host-nic";
        public const string TYPE_HOST_NIC_OPTIONROM = "host-nic-optionrom";
        public const string TYPE_IOCARD = "iocard";
        public const string TYPE_LOCAL_DISK = "local-disk";
        public const string TYPE_MGMT_EXT = "mgmt-ext";
        public const string TYPE_PSU = "psu";
        public const string TYPE_SAS_EXP_REG_FW = "sas-exp-reg-fw";
        public const string TYPE_SAS_EXPANDER = "sas-expander";
        public const string TYPE_STORAGE_CONTROLLER = "storage-controller";
        public const string TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE = "storage-controller-onboard-device";
        public const string TYPE_STORAGE_CONTROLLER_ONBOARD_DEVICE_CPLD = "storage-controller-onboard-device-cpld";
        public const string TYPE_STORAGE_DEV_BRIDGE = "storage-dev-bridge";
        public const string TYPE_STORAGE_NODE_CONTROLLER = "storage-node-controller";
        public const string TYPE_SWITCH = "switch";
        public const string TYPE_SWITCH_KERNEL = "switch-kernel";
        public const string TYPE_SWITCH_SOFTWARE = "switch-software";
        public const string TYPE_SYSTEM = "system";
        public const string TYPE_UNSPECIFIED = "unspecified";
        /// <summary>
        /// Each dirty bit is one writable attribute: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
        /// properties, 0x10 childAction, 0x20 name.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        /// <summary>
        /// 0x3F is the union of all six bits, so a full mask makes a Dirty write emit every
        /// attribute that Dirty mode can write.
        /// </summary>
        private const uint FLD_MASK0 = 0x3F;
        #endregion
        #region Constructors
        public FirmwareDistImage()
        {
        }
        #endregion
        #region Methods
        /// <exclude />
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every tracked bit ends up set whatever was set before.
            dirtyMask0 = FLD_MASK0;
        }
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.Normal)
        {
            // Fixes the element name; the overload below lets a caller pick another name for the
            // same content.
            WriteXml(w, "firmwareDistImage", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal)
        {
            // In Dirty mode an unchanged object writes no element at all, so its children are
            // skipped too.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            // With Normal or any option other than Dirty, the mask is ignored and the attribute is
            // always written.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0)) w.WriteAttributeString("dn", this.dn);
            // imageDeleted, sacl and type have no dirty bit and no setter, so only Normal writes
            // them; Dirty and other options leave them out.
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("imageDeleted", this.imageDeleted);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0)) w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0)) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("type", this.type);
            // Bit 0x8 covers every extra property as a group, not each one by itself.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0))
            {
            foreach (var kvp in xtraProperty)
            {
                // Lowercases the first letter to undo LoadFromXml, which stored the key with it
                // uppercased: "fooBar" is kept as "FooBar" and written again as "fooBar".
                w.WriteAttributeString(CoreUtils.FirstCharLower(kvp.Key), kvp.Value);             
            }
            }
            // Children are written after this element's attributes and before its end tag, so they
            // nest inside it.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because IsEmptyElement is false once the
            // reader is positioned on an attribute node.
            var empty = r.IsEmptyElement;
            // The handle is stored here and also passed to each child, so the whole subtree shares
            // it.
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                switch (r.Name)
                {
                    case "childAction":
            childAction = r.Value;
                        break;

                    case "dn":
            dn = r.Value;
                        break;

                    case "imageDeleted":
            imageDeleted = r.Value;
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

                    case "status":
            status = r.Value;
                        break;

                    case "type":
            type = r.Value;
                        break;

                    // Attributes with no field of their own are kept so WriteXml can emit them
                    // again.
                    default:
                        // Keys get an uppercase first letter, e.g. "fooBar" becomes "FooBar".
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element such as <firmwareDistImage/> has no content and no end tag to read
            // up to, so loading stops after the attributes.
            if (empty) return;
            while (r.Read())
            {
                // Stops at the first end tag this loop meets; that is this element's own tag only
                // because each child's LoadFromXml reads up to and including its own end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The element name picks the class to create, so a child of any registered
                    // type can appear here.
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        /// <exclude />
        public static string MakeRn(string name)
        {
            // Builds the relative name from the naming property, e.g. name "x" gives
            // "distimage-x", which matches the "distimage-[Name]" pattern in Meta.
            return string.Format("distimage-{0}", name);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Each writable setter ORs its own bit into dirtyMask0 and leaves the others as they are,
        /// so changes add up until the mask is reset.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string ImageDeleted { get { return imageDeleted; } }
        /// <summary>
        /// Setting Name marks bit 0x20, so a following Dirty write includes the name attribute.
        /// </summary>
        public string Name { get { return name; } set { dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
        public string Sacl { get { return sacl; } }
        /// <summary>
        /// No setter: the value only comes from LoadFromXml, and only a Normal write emits it.
        /// </summary>
        public string Type { get { return type; } }
        #endregion
        #region Fields
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta ImageDeletedMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsMoMeta Meta;
        private string childAction; /*!< child-action */
        private string imageDeleted; /*!< image-deleted */
        private string name; /*!< name */
        private string sacl; /*!< sacl */
        private string type; /*!< type */
        public static string[] AccessPrivilege;
        #endregion
        #region Construction
        /// <summary>
        /// Runs once, before the type is first used, so every instance shares these metadata
        /// objects.
        /// </summary>
        static FirmwareDistImage()
        {
            AccessPrivilege = new string[]{
                                                   @"read-only",
                                           };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                                           @"0-4294967295"});
            // The pattern allows up to four comma-separated values drawn from defaultValue, none,
            // A and B.
            ImageDeletedMeta = new UcsPropertyMeta("ImageDeleted", "imageDeleted", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|A|B),){0,3}(defaultValue|none|A|B){0,1}", new string[] {}, new string[] {
                                           @"0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {
                                           @"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                                           @"0-4294967295"});
            // The pattern allows up to five comma-separated values drawn from none, del, mod,
            // addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {
                                           @"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {
                                           @"0-4294967295"});
            // The allowed values listed here match the TYPE_ constants at the top of the class one
            // for one.
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                           @"adaptor", 
                                                                @"blade-bios", 
                                                        @"blade-controller", 
                                                   @"board-controller", 
                                           @"catalog", 
                                                        @"chassis-board-controller", 
                                           @"cmc", 
                                           @"debug-plug-in", 
                                           @"diag", 
                                           @"fex", 
                                       @"flexflash-controller", 
                                 @"graphics-card", 
                        @"host-hba", 
                      @"host-hba-optionrom", 
                     @"host-nic", 
                    @"host-nic-optionrom", 
                 @"iocard", 
                 @"local-disk", 
                 @"mgmt-ext", 
           @"psu", 
                      @"sas-exp-reg-fw", 
             @"sas-expander", 
                    @"storage-controller", 
               @"storage-controller-onboard-device", 
                @"storage-controller-onboard-device-cpld", 
             @"storage-dev-bridge", 
              @"storage-node-controller", 
               @"switch", 
                    @"switch-kernel", 
             @"switch-software", 
           @"system", 
           @"unspecified"}, new string[] {
           @"0-4294967295"});
            // Gathers the seven property metas together with the naming pattern; the object itself
            // is registered as read-only, with "read-only" also given as its access privilege.
            Meta = new UcsMoMeta("FirmwareDistImage", "firmwareDistImage", "distimage-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only", }, new UcsPropertyMeta[] {
                 DnMeta,
                 ImageDeletedMeta,
                 NameMeta,
                 RnMeta,
                 SaclMeta,
                 StatusMeta,
                 TypeMeta}
            );
        }
        #endregion
    }
}
#pragma warning restore 1591
