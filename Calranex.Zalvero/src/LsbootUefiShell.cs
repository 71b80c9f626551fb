namespace Calranex.Zalvero {
    using System;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;
    using System.Xml;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///This Concrete class implements a Managed Object that is used to identify the boot device when configured as UEFISHELL type, and its order.
    ///
    ///## Class Details
    ///Class ID: **LsbootUefiShell** <br />
    ///Class Label: **UEFI Shell** <br />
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
    ///			Boot the first detected EFI shell.
    ///		</td>
    ///	</tr>
    ///</table>
    ///
    ///## Class Label
    ///UEFI Shell
    ///
    ///## Class Access Privileges
    ///For a user to create, modify or delete a managed object of this class, the user must have the **admin**,**read-only**,**user** privileges
    ///
    /// </summary>
    public class LsbootUefiShell : ZalveroManagedObject {
        
        /// <summary>
        /// Value the State property takes when the device is not offered as a boot option. The
        /// state metadata also lists lowercase spellings, so values read back from XML may differ
        /// in case from this constant.
        /// </summary>
        public const string STATE_DISABLED = "Disabled";
        
        public const string STATE_ENABLED = "Enabled";
        
        /// <summary>
        /// The only value listed for Type in TypeMeta.
        /// </summary>
        public const string TYPE_UEFISHELL = "UEFISHELL";
        
        /// <summary>
        /// Bits 1, 2, 4 and 8 of dirtyMask0 belong to dn, rn, status and the extra properties, as
        /// WriteXml tests them. The fields declared here therefore start at 16 and each take the
        /// next power of two.
        /// </summary>
        private const uint FLD_MASK0_NAME = 16u;
        
        private const uint FLD_MASK0_ORDER = 32u;
        
        private const uint FLD_MASK0_STATE = 64u;
        
        private const uint FLD_MASK0_TYPE = 128u;
        
        /// <summary>
        /// Union of every dirty bit used by this class: 1+2+4+8+16+32+64+128 = 255. Adding a field
        /// needs a new bit and a larger mask, or MarkDirty will not cover the new field.
        /// </summary>
        private const uint FLD_MASK0 = 255u;
        
        new public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta NameMeta;
        
        public static readonly UcsPropertyMeta OrderMeta;
        
        new public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StateMeta;
        
        new public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta TypeMeta;
        
        new public static readonly UcsMoMeta Meta;
        
        new public static readonly UcsMoMeta ModularMeta;
        
        private string childAction;
        
        private string name;
        
        private uint order;
        
        private string state;
        
        private string type;

        new public static string[] AccessPrivilege;
    
        public override void MarkDirty() {
            // Sets every tracked bit, including dn, rn, status and the extra properties, so a
            // Dirty write then emits every attribute as if AllConfig without childAction were
            // used.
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
            // Read-only here; the value is only set while loading from XML, and WriteXml emits it
            // only under AllConfig.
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
            // Each setter only ORs in its own bit and never clears any. Assigning the same value
            // again still marks the field dirty.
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
            // No range check happens here. The 1-255 range exists only as metadata in OrderMeta,
            // so 0 or 256 are stored and written as given.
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
        ///type of the boot device.
        ///
        ///
        ///Possible values include,
        ///<br /> **UEFISHELL** of built-in uefi shell.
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
        /// Add a new Managed Object as child of "LsbootUefiShell" class
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws if the object does not derive from UcsBase.
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig) {
            this.WriteXml(w, "lsbootUefiShell", option);
        }
        
        /// Serialize the managed object to its XML representation.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig) {
            // Under Dirty, an object with no dirty bits writes nothing at all, not even an empty
            // element, and its children are skipped with it.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction is written only for a full AllConfig dump, never for a Dirty write.
            if ((option == WriteXmlOption.AllConfig)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Each attribute below is written for any option other than Dirty. Under Dirty, it is
            // written only when its bit in dirtyMask0 is set.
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
                // XmlConvert gives the invariant culture form, e.g. 3 becomes "3", matching what
                // LoadFromXml parses back.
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
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_TYPE) != 0))) {
                w.WriteAttributeString("type", this.type);
            }
            // Bit 8 gates all extra attributes together. Keys were stored with the first letter
            // raised, so it is lowered again to restore the wire name.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8u) != 0))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children go after every attribute, because the writer cannot add attributes once
            // child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// Deserialize an XML to LsbootUefiShell class managed object
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Must be read before MoveToNextAttribute, because once the reader is positioned on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Reading the attributes of the element "LsbootUefiShell"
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
                        // Throws on text that is not a valid unsigned 32-bit number, such as "-1"
                        // or "abc". The catch below then keeps the raw text as an extra property
                        // instead of aborting the load.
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
                    
                    case "type":
                        this.type = r.Value;
                        break;
                    
                    default:
                        // Unknown attributes are kept under a name with its first letter raised,
                        // so WriteXml can send them back out.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception ) {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no body and no end tag. Reading on would consume the
            // siblings that follow it.
            if (isEmpty) {
                return;
            }
            // Now reading the body of the element LsbootUefiShell
            while (r.Read()) {
                // Stops at the first end tag reached at this level. Each nested child's
                // LoadFromXml consumes its own end tag, so this one closes the element itself.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The element name picks the class of the child. The handle's model type is
                    // used when a handle is present, otherwise ModelType.None.
                    UcsBase managedObject = ClassFactory.CreateObject(r.Name, 
                        ((handle != null) 
                                ? ((ZalveroHandle)(handle)).ModelType
                                : ModelType.None));
                    this.child.Add(managedObject);
                    managedObject.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Example: the name "shell1" gives the relative name "uefishell-shell1", matching
        /// rnPattern in the class metadata.
        /// </summary>
        public static string MakeRn(string name) {
            return string.Format("uefishell-{0}", name);
        }
        
        public LsbootUefiShell() {
        }
        
        static LsbootUefiShell() {
            // dn and rn carry mask 0 and the full class mask FLD_MASK0. Name and the other fields
            // pass null for both masks.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0u, FLD_MASK0, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Accepts 1 to 30 characters. These are letters and digits, with _ and - allowed only
            // inside, never as the first or last character. Example: "a", "ab" and "a_b" match;
            // "_a" does not.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.Naming, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {
                        }, new string[] {
                            "0-4294967295"});
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        }, new string[] {
                            "1-255"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0u, FLD_MASK0, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            string stateName = "State";
            string stateXmlName = "state";
            System.Type stateFieldType = typeof(string);
            UcsVersion stateVersion = _VersionMeta.Version201a;
            UcsPropertyMeta.AccessType stateAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? stateMask = null;
            uint? stateFieldMask = null;
            // Both capitalised and lowercase spellings are listed as accepted values.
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
            // An empty status is among the listed values, alongside the four actions.
            string[] statusValues = new string[] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            string[] statusRanges = new string[] {
                    "0-4294967295"};
            StatusMeta = new UcsPropertyMeta(statusName, statusXmlName, statusFieldType, statusVersion, statusAccess, statusMask, statusFieldMask, null, statusValues, statusRanges);
            string typeName = "Type";
            string typeXmlName = "type";
            System.Type typeFieldType = typeof(string);
            UcsVersion typeVersion = _VersionMeta.Version201a;
            UcsPropertyMeta.AccessType typeAccess = UcsPropertyMeta.AccessType.ReadWrite;
            uint? typeMask = null;
            uint? typeFieldMask = null;
            string[] typeValues = new string[] {
                    "UEFISHELL"};
            string[] typeRanges = new string[] {
                    "0-4294967295"};
            TypeMeta = new UcsPropertyMeta(typeName, typeXmlName, typeFieldType, typeVersion, typeAccess, typeMask, typeFieldMask, null, typeValues, typeRanges);
            string className = "LsbootUefiShell";
            string xmlClassName = "lsbootUefiShell";
            string rnPattern = "uefishell-[Name]";
            UcsVersion classVersion = _VersionMeta.Version201a;
            // Class-level access is Read, even though the individual properties are declared
            // ReadWrite.
            UcsMoMeta.AccessType classAccess = UcsMoMeta.AccessType.Read;
            string[] parents = new string[] {
                    };
            string[] privileges = new string[] {
                    "admin",
                    "read-only",
                    "user"};
            // The order of this array follows the XML attribute names alphabetically, the same
            // order WriteXml uses.
            Meta = new UcsMoMeta(className, xmlClassName, rnPattern, classVersion, classAccess, parents, privileges, new UcsPropertyMeta[] { DnMeta, NameMeta, OrderMeta, RnMeta, StateMeta, StatusMeta, TypeMeta});
            ModularMeta = LsbootUefiShellModular.Meta;
            // Same three privileges as the metadata above, listed in a different order.
            AccessPrivilege = new string[] {
                    "admin",
                    "user",
                    "read-only"};
        }
    }
}
