namespace Calranex.Zalvero {
    /// <summary>
    /// <p>Represents the properties of a physical disk that belongs to a created JBOD storage configuration.</p>
    /// <p>This class is children of &lt;see cref="StorageController"/&gt; class.</p><br/>
    /// </summary>
    public class StorageUnusedLocalDisk : ZalveroManagedObject {
        /// <summary>
        /// Id is a string here, unlike the expander's uint, so any text, including an empty one, is
        /// accepted with no parse step.
        /// </summary>
        private string childAction;
        private string coercedSize;
        private string health;
        private string id;
        private string mediaType;
        private string pdStatus;
        private string vendor;
        /// <summary>
        /// Four low bits, binary 1111. Bit 0x08 in it is the one the Dirty check in WriteXml tests
        /// before writing extra properties.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xfU;
        /// <summary>
        /// <p>Coerced Size represents the size of the physical disk after the controller has reduced the size. Only the portion of the physical disk equal to the reduced size is used.</p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CoercedSizeMeta;
        /// <summary>
        /// <p>This property represents Distinguished Name (DN) for Managed object (MO). </p>
        /// <p>It contains complete path of MO starting from root MO and separated by forward slashes (/).</p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        /// <summary>
        /// <p>The operational status on whether the physical disk is operating properly, or it is known that it is not operating properly. In some situations, a physical disk may not be operating properly without an associated fault being raised.</p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta HealthMeta;
        /// <summary>
        /// <p>Holds the privilege related to specified slot number. </p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta;
        /// <summary>
        /// <p>The physical disk type. The default is 'Unspecified'.</p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta MediaTypeMeta;
        /// <summary>
        /// <p>The operational state of the physical disk and whether it is configured as a part of the current storage configuration profile. This can be one of the following:<ul><li>Unconfigured Good Indicates that the physical disk is qualified for RAID use. The physical disk does not belong to a virtual drive.</li><li>Online Indicates that the physical disk is part of a virtual drive.</li><li>Copyback Indicates that the physical disk is the target drive of a copyback operation.</li><li>JBOD Indicates that the physical disk is exposed to the host in JBOD mode.</li></ul></p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PdStatusMeta;
        /// <summary>
        /// <p>This property represents Relative Name (RN) for Managed object (MO). </p>
        /// <p>Relative Name identifies an MO relative to its Parent MO.</p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        /// <summary>
        /// <p>This property specifies a transient condition that may not normally be present. When a fault occurs, the fault will appear as the value of the status property. A property can have multiple status values. Status property is not set when creating or modifying MO through XML API.</p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        /// <summary>
        /// <p>The vendor name of the physical disk. </p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VendorMeta;
        /// <summary>
        /// Built in the static constructor. Its rn template "pd-[Id]" must agree with MakeRn.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        /// <summary>
        /// Read from StorageUnusedLocalDiskModular, which triggers that class's static
        /// initialisation.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta;
        /// <summary>
        /// <p>A collection of all roles that are allowed to access this type of Managed Object (MO).</p>
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "user",
                "read-only"};
        #region Constructors
        /// <summary>
        /// The property metas are created before Meta, which captures their current values; Meta
        /// placed first would hold nulls.
        /// </summary>
        static StorageUnusedLocalDisk() {
            CoercedSizeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CoercedSize", "coercedSize", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 255U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            HealthMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            // This Naming property is a string limited to 0 to 510 in length, so ids are not
            // restricted to numbers.
            IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0U, 510U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            MediaTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MediaType", "mediaType", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            PdStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PdStatus", "pdStatus", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 255U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            // Status accepts only these five values, including the empty string.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "", 
                        "created", 
                        "deleted", 
                        "modified", 
                        "removed"}, new string[] {
                            @"0-4294967295"});
            VendorMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            // OutputOnly access and an empty parent list, unlike the expander's read-only access
            // with its single parent. The roles here are admin, read-only and user.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("StorageUnusedLocalDisk", "storageUnusedLocalDisk", "pd-[Id]", _VersionMeta.Version201a, Calranex.Ucs.Core.UcsMoMeta.AccessType.OutputOnly, new string[] {
                        }, new string[] {
                            "admin",
                            "read-only",
                            "user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        CoercedSizeMeta, 
                        DnMeta, 
                        HealthMeta, 
                        IdMeta, 
                        MediaTypeMeta, 
                        PdStatusMeta, 
                        RnMeta, 
                        StatusMeta, 
                        VendorMeta});
            // The modular meta is assigned after Meta.
            ModularMeta = StorageUnusedLocalDiskModular.Meta;
        }
        /// <summary>
        /// <p>Default Constructor for the class. Should not be normally used.</p>
        /// </summary>
        public StorageUnusedLocalDisk() {
        }
        #endregion
        #region Properties
        /// <summary>
        /// <p>Access to child action. It controls the way MO is written to XML. When MO is written to XML through XML API, this property is not set. </p>
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// <p>Coerced Size represents the size of the physical disk after the controller has reduced the size. Only the portion of the physical disk equal to the reduced size is used. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string CoercedSize {
            get {
                return this.coercedSize;
            }
        }
        /// <summary>
        /// <p>The operational status on whether the physical disk is operating properly, or it is known that it is not operating properly. In some situations, a physical disk may not be operating properly without an associated fault being raised. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Health {
            get {
                return this.health;
            }
        }
        /// <summary>
        /// <p>Holds the privilege related to specified slot number.  <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Id {
            get {
                return this.id;
            }
        }
        /// <summary>
        /// <p>The physical disk type. The default is 'Unspecified'. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string MediaType {
            get {
                return this.mediaType;
            }
        }
        /// <summary>
        /// <p>The operational state of the physical disk and whether it is configured as a part of the current storage configuration profile. This can be one of the following:<ul><li>Unconfigured Good Indicates that the physical disk is qualified for RAID use. The physical disk does not belong to a virtual drive.</li><li>Online Indicates that the physical disk is part of a virtual drive.</li><li>Copyback Indicates that the physical disk is the target drive of a copyback operation.</li><li>JBOD Indicates that the physical disk is exposed to the host in JBOD mode.</li></ul> <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string PdStatus {
            get {
                return this.pdStatus;
            }
        }
        /// <summary>
        /// <p>The vendor name of the physical disk.  <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Vendor {
            get {
                return this.vendor;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Sets all four bits, including 0x08, so after MarkDirty a Dirty-mode write also emits the
        /// extra properties.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = StorageUnusedLocalDisk.FLD_MASK0;
        }
        /// <summary>
        /// <p>Method to add child MO to the given MO. T</p>
        /// </summary>
        /// <param name="mo">Child MO to be added</param>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            // Appends without checking for duplicates or null. The same list is filled by
            // LoadFromXml.
            this.child.Add(mo);
        }
        public override void WriteXml(global::System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option) {
            this.WriteXml(w, "storageUnusedLocalDisk", option);
        }
        /// <summary>
        /// Dirty mode on a clean object returns before any output. Otherwise the element is
        /// written, and the named attributes appear only under All.
        /// </summary>
        public override void WriteXml(global::System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option) {
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Trying to write ChildAction. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // A null field is written as an empty attribute value by XmlWriter.
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Trying to write CoercedSize. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("coercedSize", this.coercedSize);
            }
            // Trying to write Dn. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Trying to write Health. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("health", this.health);
            }
            // Trying to write Id. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // Written as stored, with no conversion, since id is a string.
                w.WriteAttributeString("id", this.id);
            }
            // Trying to write MediaType. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("mediaType", this.mediaType);
            }
            // Trying to write PdStatus. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("pdStatus", this.pdStatus);
            }
            // Trying to write Rn. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("rn", this.rn);
            }
            // Trying to write Status. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Trying to write Vendor. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // Extra properties are written for any option that is not Dirty, and in Dirty mode
            // only when bit 0x08 is set, e.g. after MarkDirty. So this block can run even when no
            // named attribute was written.
            if ((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x08U) != 0)) {
                // Iterates the keys in the dictionary's own order, which need not be the order
                // they were read in.
                global::System.Collections.IEnumerator enumXtraProp = this.xtraProperty.Keys.GetEnumerator();
                while (enumXtraProp.MoveNext()) {
                    // The first letter is lowered back, e.g. "Serial" becomes "serial", reversing
                    // FirstCharUpper from LoadFromXml. A name that matches a named attribute
                    // already written would repeat that attribute, and XmlWriter rejects a
                    // duplicate.
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower((string)enumXtraProp.Current), (string)this.xtraProperty[(string)enumXtraProp.Current]);
                }
            }
            // Children are written after all attributes, because XmlWriter forbids attributes
            // after content.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the element at the reader and its subtree, leaving the reader on its end tag, or
        /// on the element when it is self-closing.
        /// </summary>
        public override void LoadFromXml(global::System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle) {
            // Captured before MoveToNextAttribute, because IsEmptyElement is false on attribute
            // nodes.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Unknown attributes are kept in xtraProperty with the first letter upper-cased, e.g.
            // "slot" becomes "Slot", so WriteXml can emit them again.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "coercedSize":
                            this.coercedSize = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "health":
                            this.health = r.Value;
                            break;
                        case "id":
                            // Taken as is. An empty value yields an rn of "pd-" from MakeRn.
                            this.id = r.Value;
                            break;
                        case "mediaType":
                            this.mediaType = r.Value;
                            break;
                        case "pdStatus":
                            this.pdStatus = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (global::System.Exception) {
                    // Runs only if the try block throws. All named cases are plain string copies.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end tag, and reading on would consume the siblings.
            if (empty) {
                return;
            }
            // Each child reads up to its own end tag, so the first EndElement reached here is this
            // element's own.
            while (r.Read()) {
                // If reached at end of the Element.
                if (r.NodeType == global::System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType == global::System.Xml.XmlNodeType.Element) {
                    // A null handle selects the legacy model type. A non-null handle that is not
                    // an ZalveroHandle throws on the cast.
                    Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((Calranex.Zalvero.ZalveroHandle)handle).ModelType : ModelType.ZalveroLegacy);
                    // The child is added before loading, so it remains in the list if its load
                    // throws.
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Follows "pd-[Id]", e.g. "7" gives "pd-7". A null id formats as the empty string, giving
        /// "pd-".
        /// </summary>
        public static string MakeRn(string id) {
            return string.Format("pd-{0}", id);
        }
        #endregion
    }
}
