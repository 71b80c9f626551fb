/*
 * Holds one managed object's dn, rn, status, its three naming values (vendor, model, revision) and
 * the read-only sacl and minGarviliaVersion, and moves them between fields and XML. Setters on the
 * naming values and ChildAction set bits in dirtyMask0, which WriteXml reads under Dirty, while
 * MarkDirty sets them all. LoadFromXml fills fields without touching the mask, keeps unknown
 * attributes in xtraProperty and builds nested children through ClassFactory. The static
 * constructor builds each property meta before the class Meta that lists them.
 */
using System;
using System.Xml;

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Only Model, Revision, Vendor and ChildAction have setters, so minGarviliaVersion and sacl
    /// change only through LoadFromXml.
    /// </summary>
    public class EquipmentStorageSasExpanderCapRef : FenvezoManagedObject
    {
        /// <summary>
        /// All metas stay null until the static constructor runs, which the runtime does before the
        /// class is first used.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = null;


        public static readonly UcsPropertyMeta MinGarviliaVersionMeta = null;


        public static readonly UcsPropertyMeta ModelMeta = null;


        public static readonly UcsPropertyMeta RevisionMeta = null;


        public static readonly UcsPropertyMeta RnMeta = null;


        public static readonly UcsPropertyMeta SaclMeta = null;


        public static readonly UcsPropertyMeta StatusMeta = null;


        public static readonly UcsPropertyMeta VendorMeta = null;


        public static readonly UcsMoMeta Meta = null;
        /// <summary>
        /// WriteXml uses bits 0x1 through 0x8 for dn, rn, status and the extra attributes, so the
        /// named bits start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_MODEL = 0x20;
        private const uint FLD_MASK0_REVISION = 0x40;
        private const uint FLD_MASK0_VENDOR = 0x80;
        /// <summary>
        /// 0xFF covers all eight bits from 0x1 through 0x80, so MarkDirty marks every guarded
        /// attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0xFF;

        public static string[] AccessPrivilege = { "" };

        #region Lifecycle Methods
        public EquipmentStorageSasExpanderCapRef()
        {}

        /// <summary>
        /// Meta comes last because its PropertyMetaList captures the field values current at that
        /// moment; built earlier, it would hold nulls.
        /// </summary>
        static EquipmentStorageSasExpanderCapRef() {
            DnMeta = new UcsPropertyMeta(propInfo: "Dn", propCliCName: "dn", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: (uint)0, maskPosition2: (uint)256, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            // MinGarviliaVersion carries a later version tag than most properties and is read-only, so
            // it is written only under Normal.
            MinGarviliaVersionMeta = new UcsPropertyMeta(propInfo: "MinGarviliaVersion", propCliCName: "minGarviliaVersion", propType: typeof(string), version: _VersionMeta.Version312b, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: (uint)0, maskPosition2: (uint)510, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            // Model, Revision and Vendor use AccessType.Rn and match the bracketed placeholders in
            // Meta's Namespace.
            ModelMeta = new UcsPropertyMeta(propInfo: "Model", propCliCName: "model", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.Rn, maskPosition1: (uint)1, maskPosition2: (uint)510, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            RevisionMeta = new UcsPropertyMeta(propInfo: "Revision", propCliCName: "revision", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.Rn, maskPosition1: (uint)1, maskPosition2: (uint)510, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta(propInfo: "Rn", propCliCName: "rn", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: (uint)0, maskPosition2: (uint)256, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            // The pattern describes up to five comma-joined items from none, del, mod, addchild
            // and cascade, such as "none" or "del,cascade".
            SaclMeta = new UcsPropertyMeta(propInfo: "Sacl", propCliCName: "sacl", propType: typeof(string), version: _VersionMeta.Version311e, access: UcsPropertyMeta.AccessType.ReadOnly, maskPosition1: null, maskPosition2: null, regexPattern: @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta(propInfo: "Status", propCliCName: "status", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.ReadWrite, maskPosition1: null, maskPosition2: null, regexPattern: @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });
            VendorMeta = new UcsPropertyMeta(propInfo: "Vendor", propCliCName: "vendor", propType: typeof(string), version: _VersionMeta.Version226a, access: UcsPropertyMeta.AccessType.Rn, maskPosition1: (uint)1, maskPosition2: (uint)510, regexPattern: null, defaultValues: new string[] { }, valueRange: new[] { "0-4294967295" });

            // Namespace is the rn form that MakeRn produces. ImpliesClasses is empty for this
            // class.
            Meta = new UcsMoMeta(ClassId: "EquipmentStorageSasExpanderCapRef", XmlString: "equipmentStorageSasExpanderCapRef", Namespace: "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", Version: _VersionMeta.Version226a, AccessDefinition: UcsMoMeta.AccessType.Write, ImpliesClasses: new string[] { }, ImplementsClasses: new string[] { "" }, PropertyMetaList: new UcsPropertyMeta[] { DnMeta, MinGarviliaVersionMeta, ModelMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta });
        }

        /// <summary>
        /// An assignment, not an OR: all of 0xFF is set, so the next Dirty write emits every
        /// guarded attribute and all extras.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The setter flags bit 0x10, so under Dirty a changed child action is written even when
        /// nothing else changed.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        private string childAction;

        public string MinGarviliaVersion {
            get {
                return minGarviliaVersion;
            }
        }

        /// <summary>
        /// Setting Model and then Revision from a zero mask gives 0x60, so a Dirty write emits
        /// model and revision but not dn, rn or status.
        /// </summary>
        public string Model {
            get {
                return model;
            }
            set {
                dirtyMask0 |= FLD_MASK0_MODEL;
                model = value;
            }
        }

        public string Revision {
            get {
                return revision;
            }
            set {
                dirtyMask0 |= FLD_MASK0_REVISION;
                revision = value;
            }
        }

        public string Sacl {
            get {
                return sacl;
            }
        }

        public string Vendor {
            get {
                return vendor;
            }
            set {
                dirtyMask0 |= FLD_MASK0_VENDOR;
                vendor = value;
            }
        }

        private string minGarviliaVersion;
        private string model;
        private string revision;
        private string sacl;
        private string vendor;
        #endregion

        #region Methods
        /// <summary>
        /// Casts to UcsBase before adding; a ManagedObject of another kind throws
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        #endregion

        #region Utility methods
        /// <summary>
        /// ("V", "M", "R") gives "manufacturer-V-model-M-revision-R". String.Format renders null
        /// arguments as empty text.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return String.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "equipmentStorageSasExpanderCapRef", option);
        }

        /// <summary>
        /// Under Dirty, an unchanged object emits nothing. Otherwise only the attributes whose bit
        /// is set are emitted, while minGarviliaVersion and sacl appear only under Normal.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // A guarded attribute is written under every option except Dirty, and under Dirty only
            // when its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", childAction);
            }

            // Bits 0x1, 0x2 and 0x4 guard dn, rn and status; within this class, only MarkDirty
            // sets them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", dn);
            }

            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("minGarviliaVersion", minGarviliaVersion);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL) != 0) {
                w.WriteAttributeString("model", model);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REVISION) != 0) {
                w.WriteAttributeString("revision", revision);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                w.WriteAttributeString("rn", rn);
            }

            if(option == WriteXmlOption.Normal) {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0) {
                w.WriteAttributeString("vendor", vendor);
            }

            // Bit 0x8 controls every extra attribute as one group, written together or not at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                foreach (var xtraEntry in xtraProperty) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraEntry.Key), xtraEntry.Value);
                }
            }

            // Children go inside this element, before its end tag, and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, because IsEmptyElement is false once the
            // reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(handle);
 
            // Assigns fields directly instead of going through the setters, so loading leaves
            // dirtyMask0 unchanged.
            while (r.MoveToNextAttribute()) {
                try {
                    // Every known attribute here is a string, so there is no parse step that could
                    // fail in these cases.
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "minGarviliaVersion":
                        minGarviliaVersion = r.Value;
                        break;
                    case "model":
                        model = r.Value;
                        break;
                    case "revision":
                        revision = r.Value;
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
                    case "vendor":
                        vendor = r.Value;
                        break;
                    default:
                        // Unknown names are stored with their first character raised and written
                        // again in WriteXml under the 0x8 group.
                        xtraProperty.Add(key: CoreUtils.FirstCharUpper(r.Name), value: r.Value);
                        break;
                    }
                } catch {
                        xtraProperty.Add(key: CoreUtils.FirstCharUpper(r.Name), value: r.Value);
                }
            }
 
            // A self-closing element has neither children nor an end tag to read.
            if (isEmpty) {
                return;
            }

            // Returns at the first EndElement, which is this element's own, since each child
            // consumes up to its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Non-element nodes between children, such as text or comments, are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the child class. The child joins the list before it
                // loads, and it receives the same handle.
                UcsBase _childObject = ClassFactory.CreateObject(className: r.Name);
                child.Add(item: _childObject);
                _childObject.LoadFromXml(r, handle);
            }
        }

        #endregion
    } // End Class
} // End Namespace
