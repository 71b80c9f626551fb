/*
 * Models a read-only record named by vendor, model and revision, and converts it to and from XML.
 * LoadFromXml copies attributes into fields, parsing the five counters as uint and promCardType as
 * ushort. Unknown names, and values that fail to parse, go into xtraProperty instead. Nested
 * elements become children built by ClassFactory. WriteXml emits the fields back; in Dirty mode it
 * writes only attributes whose bits in dirtyMask0 were set by the ChildAction, Model,
 * PromCardType, Revision and Vendor setters or by MarkDirty. MakeRn builds the relative name from
 * the three naming values.
 */
namespace Calranex.Fenvezo {
    
    
    /// <summary>
    /// EquipmentLocalDiskCapProvider 
    /// </summary>
    public class EquipmentLocalDiskCapProvider : FenvezoManagedObject {

        /// <summary>
        /// These strings match the value lists in DeletedMeta and DeprecatedMeta, and both accept
        /// true/false as well as yes/no spellings. LoadFromXml stores the raw attribute text
        /// without checking it against them.
        /// </summary>
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";

        /// <summary>
        /// WriteXml uses bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties.
        /// These five constants add one bit per settable field, so FLD_MASK0 = 0x1ff is the union
        /// of all nine bits, from 0x1 through 0x100.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        private const uint FLD_MASK0_MODEL = 0x20U;
        private const uint FLD_MASK0_PROMCARDTYPE = 0x40U;
        private const uint FLD_MASK0_REVISION = 0x80U;
        private const uint FLD_MASK0_VENDOR = 0x100U;
        private const uint FLD_MASK0 = 0x1ffU;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DeletedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Deleted", "deleted", typeof(string), Calranex.Fenvezo._VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DeprecatedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Deprecated", "deprecated", typeof(string), Calranex.Fenvezo._VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The four load counters and gencount are typed uint. LoadFromXml parses them with
        /// XmlConvert.ToUInt32, and WriteXml formats them with XmlConvert.ToString, so the text
        /// round-trips.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ElementLoadFailuresMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ElementsLoadedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta GencountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Gencount", "gencount", typeof(uint), Calranex.Fenvezo._VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta LoadErrorsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta LoadWarningsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), Calranex.Fenvezo._VersionMeta.Version211a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta MgmtPlaneVerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), Calranex.Fenvezo._VersionMeta.Version131c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Model, Revision and Vendor carry the Naming access type. Their values fill the bracketed
        /// slots of the rn pattern in Meta and the arguments of MakeRn.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ModelMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Model", "model", typeof(string), Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// PromCardType is the only numeric property with a setter. Its ushort range is 0 to 65535,
        /// so an attribute such as "70000" fails ToUInt16 and ends up in xtraProperty.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PromCardTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), Calranex.Fenvezo._VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RevisionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Revision", "revision", typeof(string), Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), Calranex.Fenvezo._VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VendorMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Vendor", "vendor", typeof(string), Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class-level metadata: the element name, the rn pattern
        /// manufacturer-[Vendor]-model-[Model]-revision-[Revision], read-only access, a list of
        /// nine class names, the privilege list, and the sixteen property metas above.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("EquipmentLocalDiskCapProvider", "equipmentLocalDiskCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", Calranex.Fenvezo._VersionMeta.Version101e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] { "EquipmentFruVariant", "EquipmentLocalDiskDef", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServiceDef", "EquipmentSlotArrayRef", "FirmwareType", "FirmwareUpgradeConstraint" }, new string[] { "" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });

        private string childAction;
        private string deleted;
        private string deprecated;
        private uint elementLoadFailures;
        private uint elementsLoaded;
        private uint gencount;
        private uint loadErrors;
        private uint loadWarnings;
        private string mgmtPlaneVer;
        private string model;
        /// <summary>
        /// This field stays 0 until LoadFromXml parses a value or the setter assigns one. WriteXml
        /// writes it as a decimal string, for example 300 as "300".
        /// </summary>
        private ushort promCardType;
        private string revision;
        private string sacl;
        private string vendor;

        public static string[] AccessPrivilege = new string[] { "" };

        /// <summary>
        /// Sets all nine bits, so in a later Dirty-mode WriteXml every mask check passes. That
        /// covers childAction, dn, rn, status, model, promCardType, revision, vendor and the
        /// extras, but the read-only fields are still left out.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            // ORing in the bit makes a Dirty-mode WriteXml include childAction. This setter never
            // clears it.
            set {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Deleted {
            get {
                return this.deleted;
            }
        }

        public string Deprecated {
            get {
                return this.deprecated;
            }
        }

        public uint ElementLoadFailures {
            get {
                return this.elementLoadFailures;
            }
        }

        public uint ElementsLoaded {
            get {
                return this.elementsLoaded;
            }
        }

        public uint Gencount {
            get {
                return this.gencount;
            }
        }

        public uint LoadErrors {
            get {
                return this.loadErrors;
            }
        }

        public uint LoadWarnings {
            get {
                return this.loadWarnings;
            }
        }

        public string MgmtPlaneVer {
            get {
                return this.mgmtPlaneVer;
            }
        }

        public string Model {
            get {
                return this.model;
            }
            // Marks the model bit so Dirty writes include the new value. Only the field and the
            // mask change; rn and dn keep their current values.
            set {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_MODEL;
                this.model = value;
            }
        }

        public ushort PromCardType {
            get {
                return this.promCardType;
            }
            // Marks the promCardType bit. In a Dirty write, 0 is written as "0" once the bit is
            // set, just like any other value.
            set {
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_PROMCARDTYPE;
                this.promCardType = value;
            }
        }

        public string Revision {
            get {
                return this.revision;
            }
            set {
                // Same pattern as Model: the revision bit is ORed in and the field replaced, and
                // rn and dn are left as they are.
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_REVISION;
                this.revision = value;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        public string Vendor {
            get {
                return this.vendor;
            }
            set {
                // Marks the vendor bit. Vendor is the first slot in the rn pattern, but the rn
                // field is not updated here.
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_VENDOR;
                this.vendor = value;
            }
        }
        
        
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and nothing stops the
        /// same object being added twice.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All) {
            WriteXml(w, "equipmentLocalDiskCapProvider", option);
        }
        
        /// <summary>
        /// Under Dirty, nothing is written unless IsDirty reports a change; after that, each
        /// settable attribute appears only if its bit is set. Any other option writes every
        /// settable attribute. Only All adds the read-only deleted, deprecated, the five counters,
        /// mgmtPlaneVer and sacl.
        /// </summary>
        public override void WriteXml( System.Xml.XmlWriter w, string localName,Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All) {
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("deleted", this.deleted);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("deprecated", this.deprecated);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // XmlConvert formats the counter as culture-independent digits, which ToUInt32 in
            // LoadFromXml can read back.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("elementLoadFailures", System.Xml.XmlConvert.ToString(this.elementLoadFailures));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("elementsLoaded", System.Xml.XmlConvert.ToString(this.elementsLoaded));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("gencount", System.Xml.XmlConvert.ToString(this.gencount));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("loadErrors", System.Xml.XmlConvert.ToString(this.loadErrors));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("loadWarnings", System.Xml.XmlConvert.ToString(this.loadWarnings));
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("mgmtPlaneVer", this.mgmtPlaneVer);
            }
            // The naming attributes and promCardType test named mask constants, while dn, rn and
            // status test the raw bits 0x1, 0x2 and 0x4.
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_MODEL) != 0))) {
                w.WriteAttributeString("model", this.model);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0))) {
                w.WriteAttributeString("promCardType", System.Xml.XmlConvert.ToString(this.promCardType));
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_REVISION) != 0))) {
                w.WriteAttributeString("revision", this.revision);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2) != 0))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_VENDOR) != 0))) {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // Every extra property shares the single 0x8 bit and is written under its key as
            // passed through FirstCharLower.
            if (((option != Calranex.Ucs.Core.WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8) != 0))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), ((string)(this.xtraProperty[key])));
                }
            }
            // Children come after all attributes and before WriteEndElement, because XmlWriter
            // rejects attributes once child content has started.
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }
        
        
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null) {
            // Captured before the attribute walk, because IsEmptyElement reports false once the
            // reader is positioned on an attribute node.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "deleted":
                            this.deleted = r.Value;
                            break;
                        case "deprecated":
                            this.deprecated = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "elementLoadFailures":
                            // A value that is not a valid unsigned 32-bit integer, such as "-1" or
                            // "abc", makes ToUInt32 throw. The catch then stores the raw text in
                            // xtraProperty, and the field keeps its earlier value.
                            this.elementLoadFailures = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "elementsLoaded":
                            this.elementsLoaded = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "gencount":
                            this.gencount = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadErrors":
                            this.loadErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadWarnings":
                            this.loadWarnings = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mgmtPlaneVer":
                            this.mgmtPlaneVer = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "promCardType":
                            // A negative value or one above 65535 throws here and follows the same
                            // fallback into xtraProperty.
                            this.promCardType = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "revision":
                            this.revision = r.Value;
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
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // An unknown attribute is kept under its name as passed through
                            // FirstCharUpper, so WriteXml can emit it again.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content, so the method returns before the child loop.
            if (empty) {
                return;
            };
            // Now load the containees
            while (r.Read()) {
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType == System.Xml.XmlNodeType.Element)) {
                   // The child is created from the element name, added before it loads, and given
                   // the same handle this object received.
                   Calranex.Ucs.Core.UcsBase mo = Calranex.Fenvezo.ClassFactory.CreateObject(r.Name);
                   this.child.Add(mo);
                   mo.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Builds the naming convention path for this class.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision) {
            // The arguments fill the pattern in the order vendor, model, revision; for example,
            // ("A", "B", "C") gives "manufacturer-A-model-B-revision-C". string.Format writes a
            // null argument as empty text, so all three null gives
            // "manufacturer--model--revision-".
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
    }
}
