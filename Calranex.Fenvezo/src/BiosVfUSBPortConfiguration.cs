/*
 * Models one BIOS setting object for USB port configuration: the emulation toggle and six per-port
 * settings, each taking one of four string values. It also records the object's own identity and
 * access fields. Each property setter records which field changed in the inherited dirtyMask0 bit
 * field. WriteXml then uses those bits to choose which attributes to emit, so a dirty-only write
 * sends just the changed settings. LoadFromXml fills the fields straight from reader attributes
 * without touching the mask, and builds child objects recursively from nested elements. Attributes
 * it does not recognise, or cannot parse, are kept in xtraProperty so they are written back out
 * unchanged.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    using System.Xml;
    using Calranex.Ucs.Core;

    ///<summary>
    /// This class implements the BiosVfUSBPortConfiguration managed object.
    ///</summary>
    public class BiosVfUSBPortConfiguration : FenvezoManagedObject {
        /// <summary>
        /// Each group of constants below lists exactly the values allowed by the matching property
        /// meta further down; for example, the VpUSBPortFront values equal the four strings in
        /// VpUSBPortFrontMeta.
        /// </summary>
        public const String SUPPORTED_BY_DEFAULT_NO = "no";
        public const String SUPPORTED_BY_DEFAULT_YES = "yes";
        public const String VP_PORT6064_EMULATION_DISABLED = "disabled";
        public const String VP_PORT6064_EMULATION_ENABLED = "enabled";
        public const String VP_PORT6064_EMULATION_PLATFORM_DEFAULT = "platform-default";
        public const String VP_PORT6064_EMULATION_PLATFORM_RECOMMENDED = "platform-recommended";
        public const String VP_USBPORT_FRONT_DISABLED = "disabled";
        public const String VP_USBPORT_FRONT_ENABLED = "enabled";
        public const String VP_USBPORT_FRONT_PLATFORM_DEFAULT = "platform-default";
        public const String VP_USBPORT_FRONT_PLATFORM_RECOMMENDED = "platform-recommended";
        public const String VP_USBPORT_INTERNAL_DISABLED = "disabled";
        public const String VP_USBPORT_INTERNAL_ENABLED = "enabled";
        public const String VP_USBPORT_INTERNAL_PLATFORM_DEFAULT = "platform-default";
        public const String VP_USBPORT_INTERNAL_PLATFORM_RECOMMENDED = "platform-recommended";
        public const String VP_USBPORT_KVM_DISABLED = "disabled";
        public const String VP_USBPORT_KVM_ENABLED = "enabled";
        public const String VP_USBPORT_KVM_PLATFORM_DEFAULT = "platform-default";
        public const String VP_USBPORT_KVM_PLATFORM_RECOMMENDED = "platform-recommended";
        public const String VP_USBPORT_REAR_DISABLED = "disabled";
        public const String VP_USBPORT_REAR_ENABLED = "enabled";
        public const String VP_USBPORT_REAR_PLATFORM_DEFAULT = "platform-default";
        public const String VP_USBPORT_REAR_PLATFORM_RECOMMENDED = "platform-recommended";
        public const String VP_USBPORT_SDCARD_DISABLED = "disabled";
        public const String VP_USBPORT_SDCARD_ENABLED = "enabled";
        public const String VP_USBPORT_SDCARD_PLATFORM_DEFAULT = "platform-default";
        public const String VP_USBPORT_SDCARD_PLATFORM_RECOMMENDED = "platform-recommended";
        public const String VP_USBPORT_VMEDIA_DISABLED = "disabled";
        public const String VP_USBPORT_VMEDIA_ENABLED = "enabled";
        public const String VP_USBPORT_VMEDIA_PLATFORM_DEFAULT = "platform-default";
        public const String VP_USBPORT_VMEDIA_PLATFORM_RECOMMENDED = "platform-recommended";
    
        /// <summary>
        /// Hides the base class's list with the six privilege names; the same six names are
        /// repeated in Meta, so a change here must be matched there.
        /// </summary>
        public static new string[] AccessPrivilege = new string[] {
            "admin", 
            "ls-compute", 
            "ls-config", 
            "ls-server", 
            "ls-server-policy", 
            "pn-policy"
        };
    
        /// <summary>
        /// Bits 4 to 11 belong to this class. Bits 0 to 3 are left for inherited fields: WriteXml
        /// tests 1u for dn, 2u for rn, 4u for status and 8u for the extra properties. Each setter
        /// ORs in exactly one of these bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1 << 4;
        private const uint FLD_MASK0_VPPORT6064EMULATION = 1 << 5;
        private const uint FLD_MASK0_VPUSBPORTFRONT = 1 << 6;
        private const uint FLD_MASK0_VPUSBPORTINTERNAL = 1 << 7;
        private const uint FLD_MASK0_VPUSBPORTKVM = 1 << 8;
        private const uint FLD_MASK0_VPUSBPORTREAR = 1 << 9;
        private const uint FLD_MASK0_VPUSBPORTSDCARD = 1 << 10;
        private const uint FLD_MASK0_VPUSBPORTVMEDIA = 1 << 11;
        /// <summary>
        /// Covers bits 0 through 11 (0xfff = 12 ones), so MarkDirty flags every field this class
        /// writes, inherited ones included; a new field bit above 11 would need this mask widened.
        /// </summary>
        private new const uint FLD_MASK0 = 0xfffu;
    
    
        ///<summary>
        /// The meta information for Dn property
        ///</summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// The meta information for PropAcl property
        ///</summary>
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// The meta information for Rn property
        ///</summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// The meta information for Sacl property
        ///</summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// The meta information for Status property
        ///</summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// The meta information for SupportedByDefault property
        ///</summary>
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string[] {"0-4294967295"});

        ///<summary>
        /// The meta information for VpPort6064Emulation property
        ///</summary>
        public static readonly UcsPropertyMeta VpPort6064EmulationMeta = new UcsPropertyMeta("VpPort6064Emulation", "vpPort6064Emulation", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled", "platform-default", "platform-recommended"}, new string[] {"0-4294967295"});

        ///<summary>
        /// The meta information for VpUSBPortFront property
        ///</summary>
        public static readonly UcsPropertyMeta VpUSBPortFrontMeta = new UcsPropertyMeta("VpUSBPortFront", "vpUSBPortFront", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled", "platform-default", "platform-recommended"}, new string[] {"0-4294967295"});

        ///<summary>
        /// The meta information for VpUSBPortInternal property
        ///</summary>
        public static readonly UcsPropertyMeta VpUSBPortInternalMeta = new UcsPropertyMeta("VpUSBPortInternal", "vpUSBPortInternal", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled", "platform-default", "platform-recommended"}, new string[] {"0-4294967295"});

        ///<summary>
        /// The meta information for VpUSBPortKVM property
        ///</summary>
        public static readonly UcsPropertyMeta VpUSBPortKVMMeta = new UcsPropertyMeta("VpUSBPortKVM", "vpUSBPortKVM", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled", "platform-default", "platform-recommended"}, new string[] {"0-4294967295"});

        ///<summary>
        /// The meta information for VpUSBPortRear property
        ///</summary>
        public static readonly UcsPropertyMeta VpUSBPortRearMeta = new UcsPropertyMeta("VpUSBPortRear", "vpUSBPortRear", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled", "platform-default", "platform-recommended"}, new string[] {"0-4294967295"});

        ///<summary>
        /// The meta information for VpUSBPortSDCard property
        ///</summary>
        public static readonly UcsPropertyMeta VpUSBPortSDCardMeta = new UcsPropertyMeta("VpUSBPortSDCard", "vpUSBPortSDCard", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled", "platform-default", "platform-recommended"}, new string[] {"0-4294967295"});

        ///<summary>
        /// The meta information for VpUSBPortVMedia property
        ///</summary>
        public static readonly UcsPropertyMeta VpUSBPortVMediaMeta = new UcsPropertyMeta("VpUSBPortVMedia", "vpUSBPortVMedia", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disabled", "enabled", "platform-default", "platform-recommended"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the thirteen property metas to the XML element name "biosVfUSBPortConfiguration"
        /// and the relative name "USB-port-configuration", which is the same string MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfUSBPortConfiguration", "biosVfUSBPortConfiguration", "USB-port-configuration", _VersionMeta.Version222c, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpPort6064EmulationMeta, VpUSBPortFrontMeta, VpUSBPortInternalMeta, VpUSBPortKVMMeta, VpUSBPortRearMeta, VpUSBPortSDCardMeta, VpUSBPortVMediaMeta });

        #region Property methods

        /// <summary>
        /// The backing fields start out null. LoadFromXml assigns them directly, so loading never
        /// sets dirty bits, while the public setters always do.
        /// </summary>
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpPort6064Emulation;
        private string vpUSBPortFront;
        private string vpUSBPortInternal;
        private string vpUSBPortKVM;
        private string vpUSBPortRear;
        private string vpUSBPortSDCard;
        private string vpUSBPortVMedia;

        #endregion

        #region Constructor

        public BiosVfUSBPortConfiguration()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces the mask rather than ORing into it, so after this call a dirty-only WriteXml
        /// emits every attribute that WriteXml gates on a dirty bit.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property accessors
            
        /// <summary>
        /// Only this assembly and subclasses can set this; like the other setters it flags its bit
        /// even when the new value equals the old one.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; } 
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }

        /// <summary>
        /// PropAcl, Sacl and SupportedByDefault have no setter and no dirty bit. They are filled
        /// only by LoadFromXml and are written only under WriteXmlOption.All.
        /// </summary>
        public ulong PropAcl {
            get { return propAcl; }
        }

        public string Sacl {
            get { return sacl; }
        }

        public string SupportedByDefault {
            get { return supportedByDefault; }
        }

        /// <summary>
        /// Example: on a new object whose mask is zero, setting this to "enabled" leaves dirtyMask0
        /// at 0x20, so a dirty-only write emits only vpPort6064Emulation plus whatever the children
        /// write.
        /// </summary>
        public string VpPort6064Emulation {
            get { return vpPort6064Emulation; } 
            set { vpPort6064Emulation = value; dirtyMask0 |= FLD_MASK0_VPPORT6064EMULATION; }
        }

        public string VpUSBPortFront {
            get { return vpUSBPortFront; } 
            set { vpUSBPortFront = value; dirtyMask0 |= FLD_MASK0_VPUSBPORTFRONT; }
        }

        public string VpUSBPortInternal {
            get { return vpUSBPortInternal; } 
            set { vpUSBPortInternal = value; dirtyMask0 |= FLD_MASK0_VPUSBPORTINTERNAL; }
        }

        public string VpUSBPortKVM {
            get { return vpUSBPortKVM; } 
            set { vpUSBPortKVM = value; dirtyMask0 |= FLD_MASK0_VPUSBPORTKVM; }
        }

        public string VpUSBPortRear {
            get { return vpUSBPortRear; } 
            set { vpUSBPortRear = value; dirtyMask0 |= FLD_MASK0_VPUSBPORTREAR; }
        }

        public string VpUSBPortSDCard {
            get { return vpUSBPortSDCard; } 
            set { vpUSBPortSDCard = value; dirtyMask0 |= FLD_MASK0_VPUSBPORTSDCARD; }
        }

        public string VpUSBPortVMedia {
            get { return vpUSBPortVMedia; } 
            set { vpUSBPortVMedia = value; dirtyMask0 |= FLD_MASK0_VPUSBPORTVMEDIA; }
        }


        #endregion


    
        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase. The child is appended to
        /// the same list that LoadFromXml fills and that childWriteXml serialises.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
    


        /// <summary>
        /// Delegates using this class's own element name; callers that nest the object under a
        /// different tag call the three-argument overload directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfUSBPortConfiguration", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In dirty mode, an object that IsDirty reports as clean produces no element at all,
            // not even an empty one, and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Attributes are emitted in a fixed alphabetical order. Fields gated on a dirty bit
            // appear under any option except Dirty, or under Dirty when their bit is set; the
            // three read-only fields appear only under All.
            w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            // The inherited dn field has no named mask constant here, so bit 0 (1u) is tested
            // directly. The rn and status checks below use bits 1 and 2 in the same way.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("supportedByDefault", supportedByDefault);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPPORT6064EMULATION) != 0)
                w.WriteAttributeString("vpPort6064Emulation", vpPort6064Emulation);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPUSBPORTFRONT) != 0)
                w.WriteAttributeString("vpUSBPortFront", vpUSBPortFront);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPUSBPORTINTERNAL) != 0)
                w.WriteAttributeString("vpUSBPortInternal", vpUSBPortInternal);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPUSBPORTKVM) != 0)
                w.WriteAttributeString("vpUSBPortKVM", vpUSBPortKVM);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPUSBPORTREAR) != 0)
                w.WriteAttributeString("vpUSBPortRear", vpUSBPortRear);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPUSBPORTSDCARD) != 0)
                w.WriteAttributeString("vpUSBPortSDCard", vpUSBPortSDCard);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPUSBPORTVMEDIA) != 0)
                w.WriteAttributeString("vpUSBPortVMedia", vpUSBPortVMedia);
            // Bit 3 gates all extra properties as a group: in dirty mode either every preserved
            // unknown attribute is written or none is.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    // Keys were stored with the first letter upper-cased by LoadFromXml; lowering
                    // it here restores the original attribute name, so "fooBar" read in comes back
                    // out as "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes and before the end tag, as XmlWriter
            // requires, and each child gets the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving through the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false, and a self-closing element would then
            // be mistaken for one with content.
            bool empty = r.IsEmptyElement;
            // The handle is stored on this object and is also passed to every child created below,
            // so the whole loaded tree shares it.
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                // The try covers the one parse that can fail: a propAcl that is not a valid
                // unsigned 64-bit number, such as "-1" or "abc", throws in XmlConvert.ToUInt64,
                // and the catch then keeps the raw text as an extra property instead of failing
                // the load.
                try {
                switch (r.Name) {
                case "childAction":
                    // Fields are assigned directly instead of through the property setters, so a
                    // freshly loaded object starts with no dirty bits set by these attributes.
                    childAction = r.Value;
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "propAcl":
                    propAcl = XmlConvert.ToUInt64(r.Value);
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
                case "supportedByDefault":
                    supportedByDefault = r.Value;
                    break;
                case "vpPort6064Emulation":
                    vpPort6064Emulation = r.Value;
                    break;
                case "vpUSBPortFront":
                    vpUSBPortFront = r.Value;
                    break;
                case "vpUSBPortInternal":
                    vpUSBPortInternal = r.Value;
                    break;
                case "vpUSBPortKVM":
                    vpUSBPortKVM = r.Value;
                    break;
                case "vpUSBPortRear":
                    vpUSBPortRear = r.Value;
                    break;
                case "vpUSBPortSDCard":
                    vpUSBPortSDCard = r.Value;
                    break;
                case "vpUSBPortVMedia":
                    vpUSBPortVMedia = r.Value;
                    break;
                default:
                    // Unknown attributes are keyed with the first character upper-cased, matching
                    // the PascalCase property names used elsewhere; WriteXml reverses this when
                    // writing.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
                 }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (empty) return;
            // The loop stops at this element's own end tag. Each nested child consumes its entire
            // subtree, its end tag included, in its own LoadFromXml, so the EndElement seen here
            // belongs to this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name chooses the concrete type, and the child is added to the
                    // list before it is loaded. If the child's load throws, a partly filled object
                    // is left in the list.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
    
    
    /// <summary>
    /// Returns a constant because this object is a singleton under its parent. Its dn is therefore
    /// the parent's dn followed by this fixed relative name.
    /// </summary>
    public static string MakeRn()
    {
        return "USB-port-configuration";
    }
    
        #endregion // Methods
    }
}
