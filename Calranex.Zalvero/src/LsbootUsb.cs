namespace Calranex.Zalvero {
    using System;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;
    using System.Xml;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///This Concrete class implements a Managed Object that is used to identify the boot device when configured as USB type, and its order.
    ///
    ///## Class Details
    ///Class ID: **LsbootUsb** <br />
    ///Class Label: **USB** <br />
    ///Managed Object Access Privileges Required: **admin**,**read-only**,**user**  <br />
    ///## Class Locales
    ///<table>
    ///	<tr>
    ///		<th> Locale </th>
    ///		<th> Description </th>
    ///	</tr>
    ///	<tr>
    ///		<td>
    ///			<b> English </b>
    ///		</td>
    ///		<td>
    ///			Boot this subtype of USB devices.
    ///		</td>
    ///	</tr>
    ///</table>
    ///
    ///## Class Label
    ///USB
    ///
    ///## Class Access Privileges
    ///For a user to create, modify or delete a managed object of this class, the user must have the **admin**,**read-only**,**user** privileges
    ///
    /// </summary>
    public class LsbootUsb : ZalveroManagedObject {
        
        /// <summary>
        /// Value the State property takes when the USB device is not offered as a boot option. The
        /// metadata also accepts the lowercase spellings.
        /// </summary>
        public const string STATE_DISABLED = "Disabled";
        
        public const string STATE_ENABLED = "Enabled";
        
        /// <summary>
        /// The empty string is a listed subtype value, so a USB entry may carry no subtype at all.
        /// </summary>
        public const string SUBTYPE_ = "";
        
        public const string SUBTYPE_USB_CD = "usb-cd";
        
        public const string SUBTYPE_USB_FDD = "usb-fdd";
        
        public const string SUBTYPE_USB_HDD = "usb-hdd";
        
        public const string TYPE_USB = "USB";
        
        /// <summary>
        /// Bits 1, 2, 4 and 8 are taken by dn, rn, status and the extra properties. This class has
        /// five fields of its own, so the last one reaches 256.
        /// </summary>
        private const uint FLD_MASK0_NAME = 16u;
        
        private const uint FLD_MASK0_ORDER = 32u;
        
        private const uint FLD_MASK0_STATE = 64u;
        
        private const uint FLD_MASK0_SUBTYPE = 128u;
        
        private const uint FLD_MASK0_TYPE = 256u;
        
        /// <summary>
        /// Union of all dirty bits: 255 for bits 1 to 128, plus 256 for the type field, giving 511.
        /// </summary>
        private const uint FLD_MASK0 = 511u;
        
        new public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta OrderMeta;
        
        new public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StateMeta;
        
        new public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta SubtypeMeta;
        
        public static readonly UcsPropertyMeta TypeMeta;
        
        new public static readonly UcsMoMeta Meta;
        
        new public static readonly UcsMoMeta ModularMeta;
        
        private string childAction;
        
        private string name;
        
        private uint order;
        
        private string state;
        
        private string subtype;
        
        private string type;

        new public static string[] AccessPrivilege;
    
        public override void MarkDirty() {
            // Sets every tracked bit, including type at 256, so a following Dirty write emits the
            // full attribute set except childAction.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        ///An attribute that controls the action that will be performed on the MO when imported via XML, or instructs the GARVILIA to operate on a child MO, without requiring to create it.
        ///
        ///
        ///Possible values include,
        ///<br /> **none** : placeholder for no action.**created** : creates a new object in the model.**deleted** : deletes the MO from the model.**modified** : modifies the MO in the model.**removed** : provides information on a childAction that was processed as part of a request.**ignore** : instructs the GARVILIA to ignore any action for the MO and any MOs that are contained in it.
        ///
        /// </summary>
        protected internal string ChildAction {
            // Set only by LoadFromXml. WriteXml emits it only under AllConfig.
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        ///name of the boot device.
        ///String length between 1 and 30 is allowed.
        ///The field accepts only alphanumeric characters and (_,-).
        ///
        /// </summary>
        public string Name {
            get {
                return this.name;
            }
            // Setters only add their own bit and never clear any. Setting an unchanged value still
            // marks the field dirty.
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_NAME);
                this.name = value;
            }
        }
        
        /// <summary>
        ///order in which the device is to be tried as a boot device.
        ///**1-255** is the valid range of values.
        ///
        /// </summary>
        public uint Order {
            // No range check is made here. The 1-255 range is recorded only in OrderMeta.
            get {
                return this.order;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_ORDER);
                this.order = value;
            }
        }
        
        /// <summary>
        ///Communicates whether a boot device is enabled or disabled to be used in the boot options.
        ///
        /// </summary>
        public string State {
            get {
                return this.state;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_STATE);
                this.state = value;
            }
        }
        
        /// <summary>
        ///sub type of the boot device.
        ///
        ///
        ///Possible values include,
        ///<br /> **usb-cd**of usb cd. **usb-fdd**of virtual fdd. **usb-hdd**of the mapped img / esd file.
        ///
        /// </summary>
        public string Subtype {
            get {
                return this.subtype;
            }
            // Any string is stored as given. The empty string and the three usb- values are the
            // listed ones.
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_SUBTYPE);
                this.subtype = value;
            }
        }
        
        /// <summary>
        ///type of the boot device.
        ///
        ///
        ///Possible values include,
        ///<br /> **USB**of usb devices.
        ///
        /// </summary>
        public string Type {
            get {
                return this.type;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_TYPE);
                this.type = value;
            }
        }
        
        /// <summary>
        /// Add a new Managed Object as child of "LsbootUsb" class
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Throws InvalidCastException if the object is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig) {
            this.WriteXml(w, "lsbootUsb", option);
        }
        
        /// Serialize the managed object to its XML representation.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig) {
            // Under Dirty, a clean object writes no element, and its children are not visited
            // either.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction appears only in an AllConfig write.
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // For any option other than Dirty every attribute below is written. Under Dirty, only
            // those whose bit is set are written.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1u) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))) {
                w.WriteAttributeString("name", this.name);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_ORDER) != 0))) {
                // Written in invariant form so that XmlConvert.ToUInt32 on load reads the same
                // number.
                w.WriteAttributeString("order", XmlConvert.ToString(this.order));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2u) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_STATE) != 0))) {
                w.WriteAttributeString("state", this.state);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4u) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 128 belongs to subtype here, while type moved to 256, unlike the UEFI shell
            // class where type uses 128.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_SUBTYPE) != 0))) {
                w.WriteAttributeString("subtype", this.subtype);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_TYPE) != 0))) {
                w.WriteAttributeString("type", this.type);
            }
            // Extra attributes share bit 8 and are written back with their first letter lowered,
            // undoing the raise done on load.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8u) != 0))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children must follow all attributes, since the writer cannot add attributes once
            // child content has begun.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// Deserialize an XML to LsbootUsb class managed object
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving onto attributes, while the reader still sits on the element
            // itself.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Reading the attributes of the element "LsbootUsb"
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    
                    case "dn":
                        this.dn = r.Value;
                        break;
                    
                    case "name":
                        this.name = r.Value;
                        break;
                    
                    case "order":
                        // Text that is not a valid unsigned 32-bit number throws here. The catch
                        // then keeps the raw value as an extra property.
                        this.order = XmlConvert.ToUInt32(r.Value);
                        break;
                    
                    case "rn":
                        this.rn = r.Value;
                        break;
                    
                    case "state":
                        this.state = r.Value;
                        break;
                    
                    case "status":
                        this.status = r.Value;
                        break;
                    
                    case "subtype":
                        this.subtype = r.Value;
                        break;
                    
                    case "type":
                        this.type = r.Value;
                        break;
                    
                    default:
                        // Attributes this class does not know are kept with their first letter
                        // raised, so they can be written back.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception ) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end tag. Reading further would swallow the following
            // siblings.
            if (isEmpty) {
                return;
            }
            // Now reading the body of the element LsbootUsb
            while (r.Read()) {
                // Each child's own LoadFromXml consumes that child's end tag, so the first end tag
                // seen here belongs to this element.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The class for each child element is chosen from its element name and the
                    // handle's model type, or ModelType.None when there is no handle.
                    UcsBase managedObject = ClassFactory.CreateObject(r.Name, 
                        ((handle != null) 
                                ? ((ZalveroHandle)(handle)).ModelType
                                : ModelType.None));
                    this.child.Add(managedObject);
                    managedObject.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn(string name) {
            // Example: the name "cd1" gives the relative name "usb-cd1", matching rnPattern
            // "usb-[Name]".
            return string.Format("usb-{0}", name);
        }
        
        public LsbootUsb() {
        }
        
        static LsbootUsb() {
            // The dn and rn metadata carry 255 as their mask, which is smaller than this class's
            // FLD_MASK0 of 511.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Allows 1 to 30 letters, digits, _ or -, where the first and last characters must be
            // a letter or digit. Example: "usb-1" matches; "usb-" does not.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Naming, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        }, new string[] {
                            "1-255"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0u, 255u, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            string stateName = "State";
            string stateXmlName = "state";
            System.Type stateFieldType = typeof(string);
            UcsVersion stateVersion = _VersionMeta.Version201a;
            UcsPropertyMeta.AccessType stateAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? stateMask = null;
            uint? stateFieldMask = null;
            // Capitalised and lowercase spellings are both accepted values.
            string[] stateValues = new string[] {
                    "Disabled",
                    "Enabled",
                    "disabled",
                    "enabled"};
            string[] stateRanges = new string[] {
                    "0-4294967295"};
            StateMeta = new UcsPropertyMeta(stateName, stateXmlName, stateFieldType, stateVersion, stateAccess, stateMask, stateFieldMask, null, stateValues, stateRanges);
            string statusName = "Status";
            string statusXmlName = "status";
            System.Type statusFieldType = typeof(string);
            UcsVersion statusVersion = _VersionMeta.Version201a;
            UcsPropertyMeta.AccessType statusAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? statusMask = null;
            uint? statusFieldMask = null;
            string[] statusValues = new string[] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            string[] statusRanges = new string[] {
                    "0-4294967295"};
            StatusMeta = new UcsPropertyMeta(statusName, statusXmlName, statusFieldType, statusVersion, statusAccess, statusMask, statusFieldMask, null, statusValues, statusRanges);
            string subtypeName = "Subtype";
            string subtypeXmlName = "subtype";
            System.Type subtypeFieldType = typeof(string);
            UcsVersion subtypeVersion = _VersionMeta.Version201a;
            UcsPropertyMeta.AccessType subtypeAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? subtypeMask = null;
            uint? subtypeFieldMask = null;
            // The empty string leads the list, matching SUBTYPE_.
            string[] subtypeValues = new string[] {
                    "",
                    "usb-cd",
                    "usb-fdd",
                    "usb-hdd"};
            string[] subtypeRanges = new string[] {
                    "0-4294967295"};
            SubtypeMeta = new UcsPropertyMeta(subtypeName, subtypeXmlName, subtypeFieldType, subtypeVersion, subtypeAccess, subtypeMask, subtypeFieldMask, null, subtypeValues, subtypeRanges);
            string typeName = "Type";
            string typeXmlName = "type";
            System.Type typeFieldType = typeof(string);
            UcsVersion typeVersion = _VersionMeta.Version201a;
            UcsPropertyMeta.AccessType typeAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? typeMask = null;
            uint? typeFieldMask = null;
            string[] typeValues = new string[] {
                    "USB"};
            string[] typeRanges = new string[] {
                    "0-4294967295"};
            TypeMeta = new UcsPropertyMeta(typeName, typeXmlName, typeFieldType, typeVersion, typeAccess, typeMask, typeFieldMask, null, typeValues, typeRanges);
            string className = "LsbootUsb";
            string xmlClassName = "lsbootUsb";
            string rnPattern = "usb-[Name]";
            UcsVersion classVersion = _VersionMeta.Version201a;
            // Class-level access is Read, even though the individual properties are ReadWrite.
            UcsMoMeta.AccessType classAccess = UcsMoMeta.AccessType.Read;
            string[] parents = new string[] {
                    };
            string[] privileges = new string[] {
                    "admin",
                    "read-only",
                    "user"};
            // Property metadata is listed alphabetically by XML name, with subtype placed between
            // status and type, the same order WriteXml uses.
            Meta = new UcsMoMeta(className, xmlClassName, rnPattern, classVersion, classAccess, parents, privileges, new UcsPropertyMeta[] { DnMeta, NameMeta, OrderMeta, RnMeta, StateMeta, StatusMeta, SubtypeMeta, TypeMeta});
            ModularMeta = LsbootUsbModular.Meta;
            // The same privileges as the metadata, in a different order.
            AccessPrivilege = new string[] {
                    "admin",
                    "user",
                    "read-only"};
        }
    }
}
