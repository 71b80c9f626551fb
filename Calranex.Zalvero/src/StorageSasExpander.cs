namespace Calranex.Zalvero {
    /// <summary>
    /// <p>Represents the properties of a SAS expander installed in the system. There can be a maximum of 2 SAS expanders.</p>
    /// <p>This class is children of &lt;see cref="MgmtController"/&gt; class.</p><br/>
    /// </summary>
    public class StorageSasExpander : ZalveroManagedObject {
        /// <summary>
        /// Every field is set only by LoadFromXml, and every property is get-only, so the object is
        /// a snapshot of what the controller sent.
        /// </summary>
        private string childAction;
        private string currentFwVersion;
        private string description;
        private uint id;
        private string name;
        private string sasAddress;
        /// <summary>
        /// Four low bits (binary 1111). MarkDirty sets all four at once, and IsDirty presumably
        /// tests this mask, so any call to MarkDirty makes a Dirty-mode write emit the element.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xfU;
        /// <summary>
        /// <p>CurrentFwVersion represents the current version of the firmware running on the SAS expander.</p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CurrentFwVersionMeta;
        /// <summary>
        /// <p>The description of the SAS expander.</p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescriptionMeta;
        /// <summary>
        /// <p>This property represents Distinguished Name (DN) for Managed object (MO). </p>
        /// <p>It contains complete path of MO starting from root MO and separated by forward slashes (/).</p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        /// <summary>
        /// <p>Id represents the primary id used to identify the SAS expander in the system.</p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta;
        /// <summary>
        /// <p>Represents the name of the SAS expander.</p>
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta;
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
        /// Built in the static constructor from the property metas below; the rn template
        /// "sas-expander-[Id]" must agree with MakeRn.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        /// <summary>
        /// Taken from StorageSasExpanderModular, so that class's static initialisation runs the
        /// first time this type is initialised.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta;
        /// <summary>
        /// <p>A collection of all roles that are allowed to access this type of Managed Object (MO).</p>
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "read-only"};
        #region Constructors
        /// <summary>
        /// The metas must be created before Meta, because Meta's array reads these fields and would
        /// otherwise hold nulls.
        /// </summary>
        static StorageSasExpander() {
            // The 0U and 510U arguments are what the property docs report as "between 0 to 510";
            // the range string on the last line is the same for every string property here.
            CurrentFwVersionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CurrentFwVersion", "currentFwVersion", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            DescriptionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 255U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            // Id is the only Naming property, which makes it part of the rn. Its range 0-999
            // applies only to this uint, not to the strings.
            IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                        }, new string[] {
                            @"0-999"});
            NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 510U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0U, 255U, null, new string[] {
                        }, new string[] {
                            @"0-4294967295"});
            // Status is limited to these five values, including the empty string.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "", 
                        "created", 
                        "deleted", 
                        "modified", 
                        "removed"}, new string[] {
                            @"0-4294967295"});
            // "MgmtController" is listed as the only parent class, and access is read-only.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("StorageSasExpander", "storageSasExpander", "sas-expander-[Id]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {
                        "MgmtController"}, new string[] {
                            "read-only"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        CurrentFwVersionMeta, 
                        DescriptionMeta, 
                        DnMeta, 
                        IdMeta, 
                        NameMeta, 
                        RnMeta, 
                        StatusMeta});
            // The modular meta is assigned last, after Meta.
            ModularMeta = StorageSasExpanderModular.Meta;
        }
        /// <summary>
        /// <p>Default Constructor for the class. Should not be normally used.</p>
        /// </summary>
        public StorageSasExpander() {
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
        /// <p>CurrentFwVersion represents the current version of the firmware running on the SAS expander. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string CurrentFwVersion {
            get {
                return this.currentFwVersion;
            }
        }
        /// <summary>
        /// <p>The description of the SAS expander. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Description {
            get {
                return this.description;
            }
        }
        /// <summary>
        /// <p>Id represents the primary id used to identify the SAS expander in the system. <br/>The value can be between 0 to 999.</p>
        /// </summary>
        public uint Id {
            get {
                return this.id;
            }
        }
        /// <summary>
        /// <p>Represents the name of the SAS expander. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string Name {
            get {
                return this.name;
            }
        }
        /// <summary>
        /// <p>The hardware address assigned to the SAS expander. <br/>The value can be between 0 to 510.</p>
        /// </summary>
        public string SasAddress {
            get {
                return this.sasAddress;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Replaces the mask rather than ORing into it, so every tracked bit ends up set whatever
        /// was there before.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = StorageSasExpander.FLD_MASK0;
        }
        /// <summary>
        /// <p>Method to add child MO to the given MO. T</p>
        /// </summary>
        /// <param name="mo">Child MO to be added</param>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            // Adds without checking for duplicates or null. The same list is filled by LoadFromXml
            // and written out by childWriteXml.
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses the class's wire name as the element name. The other overload lets a caller choose
        /// another element name.
        /// </summary>
        public override void WriteXml(global::System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option) {
            this.WriteXml(w, "storageSasExpander", option);
        }
        /// <summary>
        /// In Dirty mode a clean object writes nothing at all, not even an empty element.
        /// </summary>
        public override void WriteXml(global::System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option) {
            // Every attribute below is written only under All. A dirty object written in Dirty
            // mode therefore becomes a bare element holding only its children, and any other
            // option that is not Dirty writes no attributes either.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Trying to write ChildAction. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // A null field is written as an empty attribute value by XmlWriter, so an unloaded
                // object still produces every attribute name.
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Trying to write CurrentFwVersion. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("currentFwVersion", this.currentFwVersion);
            }
            // Trying to write Description. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("description", this.description);
            }
            // Trying to write Dn. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            // Trying to write Id. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                // XmlConvert gives the culture-invariant form, e.g. 12 becomes "12", which
                // ToUInt32 reads back the same way in LoadFromXml.
                w.WriteAttributeString("id", global::System.Xml.XmlConvert.ToString(this.id));
            }
            // Trying to write Name. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("name", this.name);
            }
            // Trying to write Rn. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("rn", this.rn);
            }
            // Trying to write SasAddress. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("sasAddress", this.sasAddress);
            }
            // Trying to write Status. 
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes, because XmlWriter cannot add attributes
            // once child content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the element the reader is on, including its whole subtree, and leaves the reader
        /// on its end element, or on the element itself if it is empty.
        /// </summary>
        public override void LoadFromXml(global::System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle) {
            // Must be read before moving to the attributes; on an attribute node IsEmptyElement is
            // false, so reading it later would send an empty element into the child loop.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Unknown attribute names go to xtraProperty under a name with its first letter in
            // upper case, e.g. "serial" becomes "Serial". They are not written back out by this
            // class.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "currentFwVersion":
                            this.currentFwVersion = r.Value;
                            break;
                        case "description":
                            this.description = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // A value that is not a number, is negative or exceeds uint range
                            // throws. The catch below then keeps the raw text as the "Id" extra
                            // property and leaves id at 0.
                            this.id = global::System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sasAddress":
                            this.sasAddress = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (global::System.Exception) {
                    // This runs only when parsing fails. Only the id case can throw in the switch.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end element, so reading on would consume the siblings
            // that follow it.
            if (empty) {
                return;
            }
            // Text and other node types are skipped. Each child reads up to its own end element,
            // so the first EndElement seen here is this element's own.
            while (r.Read()) {
                // If reached at end of the Element.
                if (r.NodeType == global::System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType == global::System.Xml.XmlNodeType.Element) {
                    // Without a handle the legacy model type is used. A handle of any type other
                    // than ZalveroHandle makes the cast throw.
                    Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((Calranex.Zalvero.ZalveroHandle)handle).ModelType : ModelType.ZalveroLegacy);
                    // The child is added before it loads, so it stays in the list even if its
                    // loading throws partway.
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Matches the "sas-expander-[Id]" template, e.g. 2 gives "sas-expander-2".
        /// </summary>
        public static string MakeRn(uint id) {
            return string.Format("sas-expander-{0}", id.ToString());
        }
        #endregion
    }
}
