/*
 * Holds one read-only component-status record that is filled from an XML element and can be
 * written back out as XML, with its property metadata kept in static fields. LoadFromXml copies
 * the known attributes into private fields and sends unknown or unparsable ones to xtraProperty.
 * Unless the element is self-closing, it then creates a child object through ClassFactory for each
 * nested element, up to the closing tag. WriteXml emits the same attributes in alphabetical order,
 * but only under WriteXmlOption.All, and then recurses into the children with the same option. The
 * static constructor builds the per-property metadata first and then the type metadata that lists
 * it.
 */
namespace Calranex.Zalvero {
    using System.Xml;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    /// dn, rn, status, dirtyMask0, child and xtraProperty are used below but declared in
    /// ZalveroManagedObject or its bases, not here.
    /// </summary>
    public class HuuUpdateComponentStatus : ZalveroManagedObject {
        
        /// <summary>
        /// The value MarkDirty stores into dirtyMask0; nothing in this class reads it back, so
        /// whether the object counts as dirty is left to IsDirty in the base.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        
        /// <summary>
        /// One metadata entry per XML attribute except childAction; being readonly, these can be
        /// assigned only in the static constructor, which runs before any of them is first read.
        /// </summary>
        public static readonly UcsPropertyMeta CntrlIdMeta;
        
        public static readonly UcsPropertyMeta ComponentMeta;
        
        public static readonly UcsPropertyMeta DescriptionMeta;
        
        public static readonly UcsPropertyMeta DeviceIdMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta ErrorDescriptionMeta;
        
        public static readonly UcsPropertyMeta IdMeta;
        
        public static readonly UcsPropertyMeta MacAddrMeta;
        
        public static readonly UcsPropertyMeta NewVersionMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta RunningVersionMeta;
        
        public static readonly UcsPropertyMeta SlotMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta SubDeviceIdMeta;
        
        public static readonly UcsPropertyMeta SubVendorIdMeta;
        
        public static readonly UcsPropertyMeta UpdateStatusMeta;
        
        public static readonly UcsPropertyMeta VendorIdMeta;
        
        public static readonly UcsPropertyMeta VerifyStatusMeta;
        
        /// <summary>
        /// Built from the property entries above, so the static constructor must create it after
        /// them.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        /// <summary>
        /// Reading HuuUpdateComponentStatusModular.Meta in the static constructor runs that class's
        /// static initialization first if it has not run yet.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta;
        
        /// <summary>
        /// Not readonly, so other code can replace the array; the static constructor fills it with
        /// the same three roles given to Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// Backing fields for the parsed attributes; each stays null, or 0 for id, until its
        /// attribute appears, and only LoadFromXml assigns them, so the getter-only properties
        /// below change only when the object is loaded again.
        /// </summary>
        private string childAction;
        
        private string cntrlId;
        
        private string component;
        
        private string description;
        
        private string deviceId;
        
        private string errorDescription;
        
        /// <summary>
        /// Kept as uint so XmlConvert can round-trip it; text outside 0 to 4294967295 never lands
        /// here but goes to xtraProperty instead.
        /// </summary>
        private uint id;
        
        private string macAddr;
        
        private string newVersion;
        
        private string runningVersion;
        
        private string slot;
        
        private string subDeviceId;
        
        private string subVendorId;
        
        private string updateStatus;
        
        private string vendorId;
        
        private string verifyStatus;
        
        /// <summary>
        /// Overwrites the whole mask rather than OR-ing into it, so any bits set earlier outside
        /// FLD_MASK0 are cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Unlike the public properties below, childAction is visible only to derived classes and
        /// to this assembly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string CntrlId {
            get {
                return this.cntrlId;
            }
        }
        
        public string Component {
            get {
                return this.component;
            }
        }
        
        public string Description {
            get {
                return this.description;
            }
        }
        
        public string DeviceId {
            get {
                return this.deviceId;
            }
        }
        
        public string ErrorDescription {
            get {
                return this.errorDescription;
            }
        }
        
        public uint Id {
            get {
                return this.id;
            }
        }
        
        public string MacAddr {
            get {
                return this.macAddr;
            }
        }
        
        public string NewVersion {
            get {
                return this.newVersion;
            }
        }
        
        public string RunningVersion {
            get {
                return this.runningVersion;
            }
        }
        
        public string Slot {
            get {
                return this.slot;
            }
        }
        
        public string SubDeviceId {
            get {
                return this.subDeviceId;
            }
        }
        
        public string SubVendorId {
            get {
                return this.subVendorId;
            }
        }
        
        public string UpdateStatus {
            get {
                return this.updateStatus;
            }
        }
        
        public string VendorId {
            get {
                return this.vendorId;
            }
        }
        
        public string VerifyStatus {
            get {
                return this.verifyStatus;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase; the
        /// child is appended with no duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((UcsBase)(mo)));
        }
        
        /// <summary>
        /// The default element name is the same XML name that the static constructor gives to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "huuUpdateComponentStatus", option);
        }
        
        /// <summary>
        /// With Dirty and a clean object nothing is written, not even an empty element. With Dirty
        /// and a dirty object, or any option other than All, the element is written with no
        /// attributes at all, since each attribute is guarded by option == All; only the children
        /// follow.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cntrlId", this.cntrlId);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("component", this.component);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("description", this.description);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("deviceId", this.deviceId);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("errorDescription", this.errorDescription);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert gives culture-invariant digits, so id 42 becomes "42", the form
                // XmlConvert.ToUInt32 in LoadFromXml parses back.
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("macAddr", this.macAddr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("newVersion", this.newVersion);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("runningVersion", this.runningVersion);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("slot", this.slot);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("subDeviceId", this.subDeviceId);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("subVendorId", this.subVendorId);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("updateStatus", this.updateStatus);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("vendorId", this.vendorId);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("verifyStatus", this.verifyStatus);
            }
            // Children receive the same option, so under Dirty each child decides for itself
            // whether to write anything, as the WriteXml methods here do.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// On return the reader sits on this element's end tag, or, for a self-closing element, on
        /// its last attribute (or the element itself when it has none).
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader is positioned on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cntrlId":
                            this.cntrlId = r.Value;
                            break;
                        case "component":
                            this.component = r.Value;
                            break;
                        case "description":
                            this.description = r.Value;
                            break;
                        case "deviceId":
                            this.deviceId = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "errorDescription":
                            this.errorDescription = r.Value;
                            break;
                        case "id":
                            // Non-numeric, negative or too-large text such as "4294967296" makes
                            // ToUInt32 throw; the catch below then files the raw text under
                            // xtraProperty and id keeps its earlier value.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "macAddr":
                            this.macAddr = r.Value;
                            break;
                        case "newVersion":
                            this.newVersion = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "runningVersion":
                            this.runningVersion = r.Value;
                            break;
                        case "slot":
                            this.slot = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "subDeviceId":
                            this.subDeviceId = r.Value;
                            break;
                        case "subVendorId":
                            this.subVendorId = r.Value;
                            break;
                        case "updateStatus":
                            this.updateStatus = r.Value;
                            break;
                        case "vendorId":
                            this.vendorId = r.Value;
                            break;
                        case "verifyStatus":
                            this.verifyStatus = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept rather than dropped, keyed by the
                            // name passed through CoreUtils.FirstCharUpper.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so returning here keeps the
            // loop below from reading the parent's following nodes.
            if ((isEmpty == true)) {
                return;
            }
            ModelType modelType;
            // With no handle, children are built for ModelType.NotSet. A non-null handle must be
            // an ZalveroHandle or the cast throws.
            if ((handle == null)) {
                modelType = ModelType.NotSet;
            }
            else {
                modelType = ((ZalveroHandle)(handle)).ModelType;
            }
            // Text, whitespace and comment nodes are skipped. Each child element is created by
            // ClassFactory from its tag name and the model type, then loads itself from the same
            // reader. This relies on each child leaving the reader on its own end tag, as the
            // loaders here do, so the first EndElement met at this level is this element's own.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    UcsBase u = ClassFactory.CreateObject(r.Name, modelType);
                    this.child.Add(u);
                    u.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Fills Meta's rn pattern component-[Component] from the naming property: component
        /// "adapter1" gives "component-adapter1", and a null component gives "component-" because
        /// string.Format formats a null argument as empty.
        /// </summary>
        public static string MakeRn(string component) {
            return string.Format("component-{0}", component);
        }
        
        public HuuUpdateComponentStatus() {
        }

        /// <summary>
        /// The property entries are built first because Meta takes them as an array, listed in
        /// alphabetical order of XML name.
        /// </summary>
        static HuuUpdateComponentStatus() {
            // Most string entries share the same trailing arguments; DnMeta and RnMeta pass 255
            // where the others pass 510, and IdMeta and StatusMeta pass nulls there.
            CntrlIdMeta = new UcsPropertyMeta("CntrlId", "cntrlId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            // ComponentMeta is the only entry with AccessType.Naming; its value is what Meta's rn
            // pattern and MakeRn substitute.
            ComponentMeta = new UcsPropertyMeta("Component", "component", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            DeviceIdMeta = new UcsPropertyMeta("DeviceId", "deviceId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            ErrorDescriptionMeta = new UcsPropertyMeta("ErrorDescription", "errorDescription", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            // IdMeta is the only entry typed uint and tied to Version154; every other entry here
            // is a string tied to Version151f.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version154, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            MacAddrMeta = new UcsPropertyMeta("MacAddr", "macAddr", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            NewVersionMeta = new UcsPropertyMeta("NewVersion", "newVersion", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
            RunningVersionMeta = new UcsPropertyMeta("RunningVersion", "runningVersion", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            // StatusMeta carries a list of five values, including the empty string, where every
            // other entry passes an empty array.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
            SubDeviceIdMeta = new UcsPropertyMeta("SubDeviceId", "subDeviceId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            SubVendorIdMeta = new UcsPropertyMeta("SubVendorId", "subVendorId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            UpdateStatusMeta = new UcsPropertyMeta("UpdateStatus", "updateStatus", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            VendorIdMeta = new UcsPropertyMeta("VendorId", "vendorId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            VerifyStatusMeta = new UcsPropertyMeta("VerifyStatus", "verifyStatus", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            // Meta's arguments include the XML tag that WriteXml uses, the rn pattern, and the
            // roles admin, read-only and user.
            Meta = new UcsMoMeta("HuuUpdateComponentStatus", "huuUpdateComponentStatus", "component-[Component]", _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {
                        CntrlIdMeta,
                        ComponentMeta,
                        DescriptionMeta,
                        DeviceIdMeta,
                        DnMeta,
                        ErrorDescriptionMeta,
                        IdMeta,
                        MacAddrMeta,
                        NewVersionMeta,
                        RnMeta,
                        RunningVersionMeta,
                        SlotMeta,
                        StatusMeta,
                        SubDeviceIdMeta,
                        SubVendorIdMeta,
                        UpdateStatusMeta,
                        VendorIdMeta,
                        VerifyStatusMeta});
            ModularMeta = HuuUpdateComponentStatusModular.Meta;
            AccessPrivilege = new string[] {
                    "admin",
                    "user",
                    "read-only"};
        }
    }
}
