/*
 * Represents an adaptor's iSCSI capability record as a managed object that converts to and from
 * XML. LoadFromXml fills the private fields straight from element attributes and recursively
 * builds child objects. The public setters instead record each change as a bit in the inherited
 * dirtyMask0. WriteXml uses that mask so that, under the Dirty option, only changed attributes are
 * emitted. Attributes the class does not know, or cannot parse, are kept in xtraProperty and
 * written back out. The static constructor publishes property and class metadata: names, types,
 * access and allowed values.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Calranex.Ucs.Core;
    using System.Xml;
    
    using System.ComponentModel;

    /// <summary>
    /// Declares only its own fields; dn, rn, status, child, xtraProperty and dirtyMask0 are used
    /// through this but come from FenvezoManagedObject or its bases.
    /// </summary>
    public class AdaptorIScsiCap : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed BootOrderType strings, the same list passed to BootOrderTypeMeta; the
        /// BootOrderType setter stores any string and does not check against them.
        /// </summary>
        public const string BOOT_ORDER_TYPE_BEV_ORDER = "bev-order";
        public const string BOOT_ORDER_TYPE_CD_ORDER = "cd-order";
        public const string BOOT_ORDER_TYPE_GARVILIA_VMEDIA_CDD_DEVICE_ORDER = "garvilia-vmedia-cdd-device-order";
        public const string BOOT_ORDER_TYPE_GARVILIA_VMEDIA_FDD_DEVICE_ORDER = "garvilia-vmedia-fdd-device-order";
        public const string BOOT_ORDER_TYPE_GARVILIA_VMEDIA_HDD_DEVICE_ORDER = "garvilia-vmedia-hdd-device-order";
        public const string BOOT_ORDER_TYPE_EXTERNAL_USB_DEVICE_ORDER = "external-usb-device-order";
        public const string BOOT_ORDER_TYPE_FDD_ORDER = "fdd-order";
        public const string BOOT_ORDER_TYPE_HDD_ORDER = "hdd-order";
        public const string BOOT_ORDER_TYPE_INTERNAL_EFI_SHELL = "internal-efi-shell";
        public const string BOOT_ORDER_TYPE_INTERNAL_USB_DEVICE_ORDER = "internal-usb-device-order";
        public const string BOOT_ORDER_TYPE_ISCSI_ANY_DEVICE_ORDER = "iscsi-any-device-order";
        public const string BOOT_ORDER_TYPE_ISCSI_DEVICE_ORDER = "iscsi-device-order";
        public const string BOOT_ORDER_TYPE_KVM_VMEDIA_CDD_DEVICE_ORDER = "kvm-vmedia-cdd-device-order";
        public const string BOOT_ORDER_TYPE_KVM_VMEDIA_FDD_DEVICE_ORDER = "kvm-vmedia-fdd-device-order";
        public const string BOOT_ORDER_TYPE_KVM_VMEDIA_HDD_DEVICE_ORDER = "kvm-vmedia-hdd-device-order";
        public const string BOOT_ORDER_TYPE_LAN_ANY_DEVICE_ORDER = "lan-any-device-order";
        public const string BOOT_ORDER_TYPE_LOCAL_STORAGE_ANY_DEVICE_ORDER = "local-storage-any-device-order";
        public const string BOOT_ORDER_TYPE_NETWORK_DEVICE_ORDER = "network-device-order";
        public const string BOOT_ORDER_TYPE_SAN_ANY_DEVICE_ORDER = "san-any-device-order";
        public const string BOOT_ORDER_TYPE_SAN_DEVICE_ORDER = "san-device-order";
        public const string BOOT_ORDER_TYPE_SDCARD_DEVICE_ORDER = "sdcard-device-order";
        public const string BOOT_ORDER_TYPE_SYSTEM_BOOT_ORDER = "system-boot-order";
        public const string BOOT_ORDER_TYPE_UEFI_SHELL_DEVICE_ORDER = "uefi-shell-device-order";
        public const string BOOT_ORDER_TYPE_UEFI_TARGET_DEVICE_ORDER = "uefi-target-device-order";
        public const string BOOT_ORDER_TYPE_UNKNOWN_DEVICE_ORDER = "unknown-device-order";
        /// <summary>
        /// OffloadSupport and VlanForBoot each have both a true/false and a yes/no spelling, and
        /// nothing here normalises between them, so code that tests only for "true" will not match
        /// a stored "yes".
        /// </summary>
        public const string OFFLOAD_SUPPORT_FALSE = "false";
        public const string OFFLOAD_SUPPORT_NO = "no";
        public const string OFFLOAD_SUPPORT_TRUE = "true";
        public const string OFFLOAD_SUPPORT_YES = "yes";
        public const string OFFLOAD_TYPE_NONE = "none";
        public const string OFFLOAD_TYPE_PHYSICAL = "physical";
        public const string OFFLOAD_TYPE_VIRTUAL = "virtual";
        public const string VLAN_FOR_BOOT_FALSE = "false";
        public const string VLAN_FOR_BOOT_NO = "no";
        public const string VLAN_FOR_BOOT_TRUE = "true";
        public const string VLAN_FOR_BOOT_YES = "yes";
        /// <summary>
        /// This class's own dirty bits run from bit 4 (16) to bit 10 (1024); FLD_MASK0_DN,
        /// FLD_MASK0_RN, FLD_MASK0_STATUS and the literal 8 that WriteXml uses for extra properties
        /// are not declared here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private new const uint FLD_MASK0_BOOTORDERTYPE = 1U << 4;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private new const uint FLD_MASK0_CHILDACTION = 1U << 5;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private new const uint FLD_MASK0_MACOFFSET1 = 1U << 6;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private new const uint FLD_MASK0_MACOFFSET2 = 1U << 7;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private new const uint FLD_MASK0_OFFLOADSUPPORT = 1U << 8;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private new const uint FLD_MASK0_OFFLOADTYPE = 1U << 9;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private new const uint FLD_MASK0_VLANFORBOOT = 1U << 10;

        /// <summary>
        /// 2047 is 2^11 - 1, so all of bits 0 through 10 are set: every bit declared above plus the
        /// four below them, including 8. A new field at bit 11 would need this raised to 4095, or
        /// MarkDirty would not flag it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]    
        new private const uint FLD_MASK0 = 2047u;

        /// <summary>
        /// Each meta is assigned once in the static constructor; Meta then gathers them into the
        /// class description, in the order they appear there.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta BootOrderTypeMeta;
        /// <summary>
        /// Declared with new so that DnMeta and RnMeta looked up through this type return this
        /// class's metadata rather than the inherited fields.
        /// </summary>
        public new static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta MacOffset1Meta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta MacOffset2Meta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OffloadSupportMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OffloadTypeMeta;
        public new static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VlanForBootMeta;


        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;

        /// <summary>
        /// Backing fields are assigned directly by LoadFromXml, not through the setters, so loading
        /// from XML does not set any bit in dirtyMask0 here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private string bootOrderType;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private string childAction;
        /// <summary>
        /// A byte holds only 0 to 255. LoadFromXml parses with XmlConvert.ToByte, so an attribute
        /// value such as "300" throws and is stored in xtraProperty under "MacOffset1" instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private byte macOffset1;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private byte macOffset2;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private string offloadSupport;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private string offloadType;
        /// <summary>
        /// Has no setter and no dirty bit. It is filled only by LoadFromXml and written only under
        /// the All option.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private string sacl;
        [EditorBrowsable(EditorBrowsableState.Never)]    
        private string vlanForBoot;

        public static string[] AccessPrivilege;

        /// <summary>
        /// Assigns rather than ORs the mask, setting bits 0 to 10 at once. The next Dirty write
        /// therefore emits every attribute tested against those bits, including extra properties
        /// (bit value 8).
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = AdaptorIScsiCap.FLD_MASK0;
        }


        /// <summary>
        /// Property: BootOrderType.
        /// 
        /// Property definition:
        ///   Description:
        ///     List of iSCSI boot types.
        ///       bev-order
        ///       cd-order
        ///       garvilia-vmedia-cdd-device-order
        ///       garvilia-vmedia-fdd-device-order
        ///       garvilia-vmedia-hdd-device-order
        ///       external-usb-device-order
        ///       fdd-order
        ///       hdd-order
        ///       internal-efi-shell
        ///       internal-usb-device-order
        ///       iscsi-any-device-order
        ///       iscsi-device-order
        ///       kvm-vmedia-cdd-device-order
        ///       kvm-vmedia-fdd-device-order
        ///       kvm-vmedia-hdd-device-order
        ///       lan-any-device-order
        ///       local-storage-any-device-order
        ///       network-device-order
        ///       san-any-device-order
        ///       san-device-order
        ///       sdcard-device-order
        ///       system-boot-order
        ///       uefi-shell-device-order
        ///       uefi-target-device-order
        ///       unknown-device-order
        /// 
        ///   Valid ranges:
        ///     0-4294967295
        /// 
        /// Consts:
        ///         BootOrderType.BOOT_ORDER_TYPE_BEV_ORDER = bev-order
        ///         BootOrderType.BOOT_ORDER_TYPE_CD_ORDER = cd-order
        ///         BootOrderType.BOOT_ORDER_TYPE_GARVILIA_VMEDIA_CDD_DEVICE_ORDER = garvilia-vmedia-cdd-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_GARVILIA_VMEDIA_FDD_DEVICE_ORDER = garvilia-vmedia-fdd-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_GARVILIA_VMEDIA_HDD_DEVICE_ORDER = garvilia-vmedia-hdd-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_EXTERNAL_USB_DEVICE_ORDER = external-usb-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_FDD_ORDER = fdd-order
        ///         BootOrderType.BOOT_ORDER_TYPE_HDD_ORDER = hdd-order
        ///         BootOrderType.BOOT_ORDER_TYPE_INTERNAL_EFI_SHELL = internal-efi-shell
        ///         BootOrderType.BOOT_ORDER_TYPE_INTERNAL_USB_DEVICE_ORDER = internal-usb-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_ISCSI_ANY_DEVICE_ORDER = iscsi-any-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_ISCSI_DEVICE_ORDER = iscsi-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_KVM_VMEDIA_CDD_DEVICE_ORDER = kvm-vmedia-cdd-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_KVM_VMEDIA_FDD_DEVICE_ORDER = kvm-vmedia-fdd-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_KVM_VMEDIA_HDD_DEVICE_ORDER = kvm-vmedia-hdd-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_LAN_ANY_DEVICE_ORDER = lan-any-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_LOCAL_STORAGE_ANY_DEVICE_ORDER = local-storage-any-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_NETWORK_DEVICE_ORDER = network-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_SAN_ANY_DEVICE_ORDER = san-any-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_SAN_DEVICE_ORDER = san-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_SDCARD_DEVICE_ORDER = sdcard-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_SYSTEM_BOOT_ORDER = system-boot-order
        ///         BootOrderType.BOOT_ORDER_TYPE_UEFI_SHELL_DEVICE_ORDER = uefi-shell-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_UEFI_TARGET_DEVICE_ORDER = uefi-target-device-order
        ///         BootOrderType.BOOT_ORDER_TYPE_UNKNOWN_DEVICE_ORDER = unknown-device-order
        /// </summary>
        public string BootOrderType
        {
            get
            {
                return this.bootOrderType;
            }
            set
            {
                // The bit is set even when the new value equals the old one, so assigning the same
                // string again still makes the attribute appear in a Dirty write.
                this.dirtyMask0 |= FLD_MASK0_BOOTORDERTYPE;
                this.bootOrderType = value;
            }
        }

        /// <summary>
        /// Property: ChildAction.
        /// </summary>
        protected internal new string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Hides the inherited ChildAction; reads and writes go to this class's childAction
                // field and bit 5 (32).
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Property: MacOffset1.
        /// 
        /// Property definition:
        /// Valid ranges:
        ///     0-4294967295
        /// 
        /// </summary>
        public byte MacOffset1
        {
            get
            {
                return this.macOffset1;
            }
            set
            {
                // Any byte is accepted. WriteXml sends it through XmlConvert.ToString as a decimal
                // string, so 10 is written as "10".
                this.dirtyMask0 |= FLD_MASK0_MACOFFSET1;
                this.macOffset1 = value;
            }
        }

        /// <summary>
        /// Property: MacOffset2.
        /// 
        /// Property definition:
        /// Valid ranges:
        ///     0-4294967295
        /// 
        /// </summary>
        public byte MacOffset2
        {
            get
            {
                return this.macOffset2;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_MACOFFSET2;
                this.macOffset2 = value;
            }
        }

        /// <summary>
        /// Property: OffloadSupport.
        /// 
        /// Property definition:
        ///   Valid ranges:
        ///     0-4294967295
        /// 
        /// Consts:
        ///         OffloadSupport.OFFLOAD_SUPPORT_FALSE = false
        ///         OffloadSupport.OFFLOAD_SUPPORT_NO = no
        ///         OffloadSupport.OFFLOAD_SUPPORT_TRUE = true
        ///         OffloadSupport.OFFLOAD_SUPPORT_YES = yes
        /// </summary>
        public string OffloadSupport
        {
            get
            {
                return this.offloadSupport;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_OFFLOADSUPPORT;
                this.offloadSupport = value;
            }
        }

        /// <summary>
        /// Property: OffloadType.
        /// 
        /// Property definition:
        ///   Description:
        ///     none
        ///     physical
        ///     virtual
        /// 
        ///   Valid ranges:
        ///     0-4294967295
        /// 
        /// Consts:
        ///         OffloadType.OFFLOAD_TYPE_NONE = none
        ///         OffloadType.OFFLOAD_TYPE_PHYSICAL = physical
        ///         OffloadType.OFFLOAD_TYPE_VIRTUAL = virtual
        /// </summary>
        public string OffloadType
        {
            get
            {
                return this.offloadType;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_OFFLOADTYPE;
                this.offloadType = value;
            }
        }

        /// <summary>
        /// Property: Sacl.
        /// 
        /// Property definition:
        ///   Regex namespace:
        ///     ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        /// </summary>
        public string Sacl
        {
            // Read-only from outside; its only source is the sacl attribute seen by LoadFromXml.
            get { return this.sacl; }
        }

        /// <summary>
        /// Property: VlanForBoot.
        /// 
        /// Property definition:
        ///   Valid ranges:
        ///     0-4294967295
        /// 
        /// Consts:
        ///         VlanForBoot.VLAN_FOR_BOOT_FALSE = false
        ///         VlanForBoot.VLAN_FOR_BOOT_NO = no
        ///         VlanForBoot.VLAN_FOR_BOOT_TRUE = true
        ///         VlanForBoot.VLAN_FOR_BOOT_YES = yes
        /// </summary>
        public string VlanForBoot
        {
            get
            {
                return this.vlanForBoot;
            }
            set
            {
                // Stores the string as given; "yes" and "true" stay distinct, and the value is
                // written back exactly as stored.
                this.dirtyMask0 |= FLD_MASK0_VLANFORBOOT;
                this.vlanForBoot = value;
            }
        }

        /// <summary>
        /// Adds without touching dirtyMask0. The cast throws InvalidCastException if the object
        /// does not derive from UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses "adaptorIScsiCap", the same XML name given to Meta, so output can be read back
        /// through ClassFactory by that element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            this.WriteXml(w, "adaptorIScsiCap", option);
        }


        /// <summary>
        /// Writes one element whose attributes come out in alphabetical order of their XML names,
        /// then the child elements. Each attribute appears either when the option is not Dirty or
        /// when its dirty bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // With Dirty and nothing changed, not even an empty element is written, so unchanged
            // objects drop out of a change set entirely.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // For example, after only BootOrderType = "hdd-order", dirtyMask0 has bit 16 set, and
            // a Dirty write emits bootOrderType alone, plus any inherited bits that happen to be
            // set.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIScsiCap.FLD_MASK0_BOOTORDERTYPE) != 0))
            {
                w.WriteAttributeString("bootOrderType", this.bootOrderType);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIScsiCap.FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIScsiCap.FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIScsiCap.FLD_MASK0_MACOFFSET1) != 0))
            {
                // XmlConvert.ToString gives the culture-independent decimal form that
                // XmlConvert.ToByte in LoadFromXml reads back.
                w.WriteAttributeString("macOffset1", XmlConvert.ToString(this.macOffset1));
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIScsiCap.FLD_MASK0_MACOFFSET2) != 0))
            {
                w.WriteAttributeString("macOffset2", XmlConvert.ToString(this.macOffset2));
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIScsiCap.FLD_MASK0_OFFLOADSUPPORT) != 0))
            {
                w.WriteAttributeString("offloadSupport", this.offloadSupport);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIScsiCap.FLD_MASK0_OFFLOADTYPE) != 0))
            {
                w.WriteAttributeString("offloadType", this.offloadType);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIScsiCap.FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Under Dirty sacl is never written, since it has no bit. Under any option other than
            // All or Dirty it is also left out, while the other attributes are all written.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIScsiCap.FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & AdaptorIScsiCap.FLD_MASK0_VLANFORBOOT) != 0))
            {
                w.WriteAttributeString("vlanForBoot", this.vlanForBoot);
            }
            // Bit value 8 gates all extra properties together. Keys were stored with an upper-case
            // first letter, so FirstCharLower restores the attribute name, e.g. "FooBar" goes out
            // as "fooBar".
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0))
            {
                foreach (string str in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(str), Convert.ToString(this.xtraProperty[str]));
                }
            }
            // Children are written before WriteEndElement so that they nest inside this element;
            // the same option is passed down to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element. After
            // MoveToNextAttribute it sits on an attribute, and IsEmptyElement is then false.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known attribute goes straight into its field, so no dirty bits are set
                    // by loading.
                    switch (r.Name)
                    {
                        case "bootOrderType":                
                            this.bootOrderType = r.Value;
                            break;
                        case "childAction":                
                            this.childAction = r.Value;
                            break;
                        case "dn":                
                            this.dn = r.Value;
                            break;
                        case "macOffset1":                
                            // XmlConvert.ToByte throws on text such as "abc" or out-of-range text
                            // such as "256". The catch below then keeps the raw value as an extra
                            // property.
                            this.macOffset1 = XmlConvert.ToByte(r.Value);
                            break;
                        case "macOffset2":                
                            this.macOffset2 = XmlConvert.ToByte(r.Value);
                            break;
                        case "offloadSupport":                
                            this.offloadSupport = r.Value;
                            break;
                        case "offloadType":                
                            this.offloadType = r.Value;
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
                        case "vlanForBoot":                
                            this.vlanForBoot = r.Value;
                            break;                
                        // Unknown attributes are kept rather than dropped, e.g. "fooBar" is stored
                        // as key "FooBar" and written back by WriteXml.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Parse failures are recorded the same way as unknown names, so the raw text
                    // survives a round trip even when the field stays at its previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag. Reading on would start consuming
            // the sibling nodes that belong to the parent.
            if (empty)
            {
                return;
            }
            // Reads the element's content until its own end tag; text, comments and whitespace
            // nodes are skipped.
            while(r.Read())
            {
                 // The first EndElement reached here closes this object. Each child's own
                 // LoadFromXml consumes its content up to its end tag, so this check does not stop
                 // at a child's end.
                 if (r.NodeType == XmlNodeType.EndElement)
                 {
                     break;
                 }
                 if (r.NodeType == XmlNodeType.Element)
                 {
                    // The child type is chosen from the element name. It is added before loading
                    // and receives the same handle as this object.
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                 }            
            }
        }


        /// <summary>
        /// Returns the fixed relative name "iscsi", matching the rn given to Meta; there is only
        /// ever one such child under a parent.
        /// </summary>
        public static string MakeRn()
        {
            return "iscsi";
        }

        [EditorBrowsable(EditorBrowsableState.Never)]    
        public AdaptorIScsiCap()
            :
                base()
        {
        }

        /// <summary>
        /// Runs once before the type is first used. The property metas must be assigned before
        /// Meta, because Meta's array reads those static fields; building Meta first would put
        /// nulls in it.
        /// </summary>
        static AdaptorIScsiCap()
        {
            // The last two arrays give the allowed string values and the range list for each
            // property. BootOrderType, MacOffset1, MacOffset2, OffloadSupport, OffloadType, Status
            // and VlanForBoot are declared ReadWrite, while Dn, Rn and Sacl are ReadOnly.
            BootOrderTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("BootOrderType", "bootOrderType", typeof(string), _VersionMeta.Version202m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"bev-order", "cd-order", "garvilia-vmedia-cdd-device-order", "garvilia-vmedia-fdd-device-order", "garvilia-vmedia-hdd-device-order", "external-usb-device-order", "fdd-order", "hdd-order", "internal-efi-shell", "internal-usb-device-order", "iscsi-any-device-order", "iscsi-device-order", "kvm-vmedia-cdd-device-order", "kvm-vmedia-fdd-device-order", "kvm-vmedia-hdd-device-order", "lan-any-device-order", "local-storage-any-device-order", "network-device-order", "san-any-device-order", "san-device-order", "sdcard-device-order", "system-boot-order", "uefi-shell-device-order", "uefi-target-device-order", "unknown-device-order"}, new string[] {"0-4294967295"}
            );
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}
            );
            MacOffset1Meta = new Calranex.Ucs.Core.UcsPropertyMeta("MacOffset1", "macOffset1", typeof(byte), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"}
            );
            MacOffset2Meta = new Calranex.Ucs.Core.UcsPropertyMeta("MacOffset2", "macOffset2", typeof(byte), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"}
            );
            OffloadSupportMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OffloadSupport", "offloadSupport", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"}
            );
            OffloadTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OffloadType", "offloadType", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"none", "physical", "virtual"}, new string[] {"0-4294967295"}
            );
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"}
            );
            SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );
            VlanForBootMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VlanForBoot", "vlanForBoot", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"}
            );
            // Lists all ten property metas. The rn "iscsi" agrees with MakeRn, and the privilege
            // list agrees with AccessPrivilege below, so changing one of these means changing its
            // counterpart too.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorIScsiCap", "adaptorIScsiCap", "iscsi", _VersionMeta.Version201m, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {BootOrderTypeMeta, DnMeta, MacOffset1Meta, MacOffset2Meta, OffloadSupportMeta, OffloadTypeMeta, RnMeta, SaclMeta, StatusMeta, VlanForBootMeta}
            );
            // Repeats Meta's privilege list as a plain array for callers that read privileges
            // directly.
            AccessPrivilege = new string[]{
                "read-only"
                };
        }
    }
}
