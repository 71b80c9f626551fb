namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    /// <summary>
    /// AdaptorGenProfile is Adaptor general setting Profile instance. NIC mode for PCIe adaptor. 
    /// </summary>
    public class AdaptorGenProfile : ZalveroManagedObject {
        /// <summary>
        /// The allowed values list both capitalised and lowercase forms, so comparisons against
        /// them should not assume one casing.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigurationPendingMeta = new UcsPropertyMeta("ConfigurationPending", "configurationPending", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"No", "Yes", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta FipModeMeta = new UcsPropertyMeta("FipMode", "fipMode", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta IscsiBootSupportedMeta = new UcsPropertyMeta("IscsiBootSupported", "iscsiBootSupported", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lldp belongs to a later version than the other properties, so older controllers may not
        /// report it.
        /// </summary>
        public static readonly UcsPropertyMeta LldpMeta = new UcsPropertyMeta("Lldp", "lldp", typeof(string), _VersionMeta.Version208d, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PciSlotMeta = new UcsPropertyMeta("PciSlot", "pciSlot", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta ProductNameMeta = new UcsPropertyMeta("ProductName", "productName", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        /// <summary>
        /// UsnicSupported also belongs to a different version than most properties.
        /// </summary>
        public static readonly UcsPropertyMeta UsnicSupportedMeta = new UcsPropertyMeta("UsnicSupported", "usnicSupported", typeof(string), _VersionMeta.Version151x, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VendorIdMeta = new UcsPropertyMeta("VendorId", "vendorId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta VntagModeMeta = new UcsPropertyMeta("VntagMode", "vntagMode", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});

        /// <summary>
        ///  Class/Classid for Mo.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorGenProfile", "adaptorGenProfile", "general", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {ConfigurationPendingMeta, DnMeta, FipModeMeta, IscsiBootSupportedMeta, LldpMeta, ModelMeta, PciSlotMeta, ProductNameMeta, RevisionMeta, RnMeta, SerialMeta, StatusMeta, UsnicSupportedMeta, VendorMeta, VendorIdMeta, VntagModeMeta});

        /// <summary>
        ///  Class/Classid for Modular Mo.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = AdaptorGenProfileModular.Meta;

        const uint FLD_MASK0_FIPMODE = 0x10u;
        const uint FLD_MASK0_LLDP = 0x20u;
        const uint FLD_MASK0_VNTAGMODE = 0x40u;
        /// <summary>
        /// Bits 0x1-0x8 (dn, rn, status, extra properties) are tested inline in WriteXml, and
        /// 0x10-0x40 are the editable options, so 0x7f covers every tracked field. A new tracked
        /// field needs a new bit and must be added to this mask.
        /// </summary>
        const uint FLD_MASK0 = 0x7fu;

        private string childAction = null;
        private string configurationPending = null;
        private string fipMode = null;
        private string iscsiBootSupported = null;
        private string lldp = null;
        private string model = null;
        private string pciSlot = null;
        private string productName = null;
        private string revision = null;
        private string serial = null;
        private string usnicSupported = null;
        private string vendor = null;
        private string vendorId = null;
        private string vntagMode = null;
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        /// <summary>
        /// Sets every tracked bit at once, so a later Dirty write emits dn, rn, status, extra
        /// properties and all three options, not only the ones a setter touched.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction property.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Adaptor config changes not applied to Adaptor. 
        /// <pre>
        /// No : TRUE when internal tasks are pending which need to be execute in order for config to be updated.
        /// Yes : TRUE when internal tasks are processed and Adaptor config is updated. This flag is set for 
        /// a short duration when adaptor config has been fully updated.
        /// </pre>
        /// </summary>
        public string ConfigurationPending {
            get { return configurationPending; }
        }

        /// <summary>
        /// FipMode property.
        /// </summary>
        public string FipMode {
            // Setting any of the three options marks only its own bit, even when the new value
            // equals the old one.
            get { return fipMode; }
            set {
                dirtyMask0 |= FLD_MASK0_FIPMODE;
                fipMode = value;
            }
         }
        /// <summary>
        /// Indicates if the adaptor supports ISCSI Boot. [read-only] iscsiBootSupported property.
        /// </summary>
        public string IscsiBootSupported {
            get { return iscsiBootSupported; }
         }
        /// <summary>
        /// Enables Link Layer Discoverey Protocol on Adapter. [read-write] lldp property.
        /// </summary>
        public string Lldp {
            get { return lldp; }
            set {
                dirtyMask0 |= FLD_MASK0_LLDP;
                lldp = value;
            }
         }
        /// <summary>
        /// User Visable Model number. [read-only] model property.
        /// </summary>
        public string Model {
            get { return model; }
         }
        /// <summary>
        /// Pci Slot. [read-only] pciSlot property.
        /// </summary>
        public string PciSlot {
            get { return pciSlot; }
         }
        /// <summary>
        /// Product Name. [read-only] productName property.
        /// </summary>
        public string ProductName {
            get { return productName; }
         }
        /// <summary>
        /// Revision Number. [read-only] revision property.
        /// </summary>
        public string Revision {
            get { return revision; }
         }
        /// <summary>
        /// VIC Serial Number. [read-only] serial property.
        /// </summary>
        public string Serial {
            get { return serial; }
         }
        /// <summary>
        /// USNIC supported by adaptor hardware [read-only] usnicSupported property.
        /// </summary>
        public string UsnicSupported {
            get { return usnicSupported; }
         }
        /// <summary>
        /// Vendor . [read-only] vendor property.
        /// </summary>
        public string Vendor {
            get { return vendor; }
         }
        /// <summary>
        /// PCI Vendor and Device ID. [read-only] vendorId property.
        /// </summary>
        public string VendorId {
            get { return vendorId; }
         }
        /// <summary>
        /// Enables VNTAG on Adapter. [read-write] vntagMode property.
        /// </summary>
        public string VntagMode {
            get { return vntagMode; }
            set {
                dirtyMask0 |= FLD_MASK0_VNTAGMODE;
                vntagMode = value;
            }
         }

        /// <summary>
        /// The cast to UcsBase fails for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "adaptorGenProfile", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an unchanged object emits nothing, not even an empty element, so
            // the parent's output has no entry for it.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Read-only fields (childAction, configurationPending, model, serial and the like) are
            // written only for All. Any other option sends only dn, rn, status, extra properties
            // and the three editable modes.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            } // End of if-block option
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configurationPending", configurationPending);
            } // End of if-block option
            // In Dirty mode dn is written only when bit 0x1 is set. No setter here sets that bit,
            // so it comes from MarkDirty or code in the base class.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0)) {
                w.WriteAttributeString("dn", dn);
            } // End of if-block option, dirtyMask0
            // FipMode, Lldp and VntagMode each have their own bit, so setting one of them and
            // writing with Dirty sends only that option plus any other set bits.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FIPMODE) != 0)) {
                w.WriteAttributeString("fipMode", fipMode);
            } // End of if-block option, dirtyMask0
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("iscsiBootSupported", iscsiBootSupported);
            } // End of if-block option
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_LLDP) != 0)) {
                w.WriteAttributeString("lldp", lldp);
            } // End of if-block option, dirtyMask0
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("model", model);
            } // End of if-block option
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pciSlot", pciSlot);
            } // End of if-block option
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("productName", productName);
            } // End of if-block option
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("revision", revision);
            } // End of if-block option
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0)) {
                w.WriteAttributeString("rn", rn);
            } // End of if-block option, dirtyMask0
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("serial", serial);
            } // End of if-block option
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0)) {
                w.WriteAttributeString("status", status);
            } // End of if-block option, dirtyMask0
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usnicSupported", usnicSupported);
            } // End of if-block option
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("vendor", vendor);
            } // End of if-block option
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("vendorId", vendorId);
            } // End of if-block option
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VNTAGMODE) != 0)) {
                w.WriteAttributeString("vntagMode", vntagMode);
            } // End of if-block option, dirtyMask0
            // Extra properties are the attributes LoadFromXml did not recognise. They are written
            // back with the first letter lowered again, because loading stored them with the first
            // letter raised.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0)) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                } // End of foreach
                } // End of if-block option, dirtyMask0

            // Children are written inside this element before it is closed, using the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

         public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null) {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute, where the flag no longer describes the element.
            bool empty = r.IsEmptyElement;
             SetHandle(handle);

            
            // Every attribute in the reply is copied as a raw string. Values are not checked
            // against the allowed lists in the metadata, so an unexpected value such as "maybe" is
            // stored as is.
            while (r.MoveToNextAttribute())
            {
            // If a case throws, the attribute goes to xtraProperty. A duplicate unknown name makes
            // Dictionary.Add throw again, and this time it is not caught. The same can happen in
            // the catch itself if the key is already present.
            try {
                switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    case "configurationPending":
                        this.configurationPending = r.Value;
                        break;

                    case "dn":
                        this.dn = r.Value;
                        // Fields loaded from a reply do not set dirty bits, so freshly loaded
                        // values are not counted as changes.
                        break;

                    case "fipMode":
                        this.fipMode = r.Value;
                        break;

                    case "iscsiBootSupported":
                        this.iscsiBootSupported = r.Value;
                        break;

                    case "lldp":
                        this.lldp = r.Value;
                        break;

                    case "model":
                        this.model = r.Value;
                        break;

                    case "pciSlot":
                        this.pciSlot = r.Value;
                        break;

                    case "productName":
                        this.productName = r.Value;
                        break;

                    case "revision":
                        this.revision = r.Value;
                        break;

                    case "rn":
                        this.rn = r.Value;
                        break;

                    case "serial":
                        this.serial = r.Value;
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                    case "usnicSupported":
                        this.usnicSupported = r.Value;
                        break;

                    case "vendor":
                        this.vendor = r.Value;
                        break;

                    case "vendorId":
                        this.vendorId = r.Value;
                        break;

                    case "vntagMode":
                        this.vntagMode = r.Value;
                        break;

                    default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
         } // End of while

            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's nodes.
            if (empty) {
                return;
            }

            // Reads child elements until this element's end tag. Text and other node types are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                } // End of if-block r.NodeType
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    // Each child element is built from its tag name. Without a handle the abstract
                    // model type is used. A non-null handle is cast to ZalveroHandle, so any other
                    // handle type fails here.
                    UcsBase b = ClassFactory.CreateObject(r.Name, handle == null? ModelType.Abstract: ((ZalveroHandle)handle).ModelType);
                    child.Add(b);
                    // The child consumes its own subtree, including its end tag, so the next Read
                    // continues at this element's level.
                    b.LoadFromXml(r, handle);
                } // End of if-block r.NodeType
            } // End of while
        }

        /// <summary>
        /// The relative name is fixed, so each adaptor has only one general profile, named
        /// "general" under its parent.
        /// </summary>
        public static string MakeRn() {
            string rn = "general";
            return rn;
        }
    }
}
