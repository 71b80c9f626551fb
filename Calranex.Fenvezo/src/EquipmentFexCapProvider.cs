/*
 * Maps one equipmentFexCapProvider managed object to and from XML. It reads the object's
 * attributes and nested child elements from an XmlReader, and it writes them back with an
 * XmlWriter. Writable properties record changes in the bit mask dirtyMask0: bits 0 to 3 belong to
 * the inherited dn, rn, status and extra-property data, and bits 4 to 9 to the fields declared
 * here. WriteXml checks that mask under the Dirty option, so a caller sets properties and then
 * writes with Dirty to emit only the changed attributes. A static constructor builds the property
 * and class metadata once, before the class is first used.
 */
#pragma warning disable 1591
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentFexCapProvider : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values of the Deleted attribute; DeletedMeta below receives the same four
        /// strings as its value list.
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
        /// Allowed Role values; RoleMeta passes these three constants as its value list.
        /// </summary>
        public const string ROLE_DATA = "data";
        public const string ROLE_FULL = "full";
        public const string ROLE_MGMT = "mgmt";

        /// <summary>
        /// Per-attribute metadata filled once by the static constructor; each field pairs with the
        /// attribute of the same name that WriteXml and LoadFromXml handle.
        /// </summary>
        public static readonly UcsPropertyMeta DeletedMeta;
        public static readonly UcsPropertyMeta DeprecatedMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta ElementLoadFailuresMeta;
        public static readonly UcsPropertyMeta ElementsLoadedMeta;
        public static readonly UcsPropertyMeta GencountMeta;
        public static readonly UcsPropertyMeta LoadErrorsMeta;
        public static readonly UcsPropertyMeta LoadWarningsMeta;
        public static readonly UcsPropertyMeta MgmtPlaneVerMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta PromCardTypeMeta;
        public static readonly UcsPropertyMeta RevisionMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta RoleMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta VendorMeta;

        /// <summary>
        /// Class-level metadata, including the rn template built from Vendor, Model and Revision
        /// and the names of classes accepted as children.
        /// </summary>
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Each setter ORs its own mask bit into dirtyMask0 before storing, so assigning a property
        /// counts as a change even when the value is the same. Properties with only a getter have
        /// no bit, and within this class only LoadFromXml assigns their fields.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string Deleted { get { return deleted; } }
        public string Deprecated { get { return deprecated; } }
        public uint ElementLoadFailures { get { return elementLoadFailures; } }
        public uint ElementsLoaded { get { return elementsLoaded; } }
        public uint Gencount { get { return gencount; } }
        public uint LoadErrors { get { return loadErrors; } }
        public uint LoadWarnings { get { return loadWarnings; } }
        public string MgmtPlaneVer { get { return mgmtPlaneVer; } }
        public string Model { get { return model; } set { dirtyMask0 |= FLD_MASK0_MODEL; model = value; } }
        public ushort PromCardType { get { return promCardType; } set { dirtyMask0 |= FLD_MASK0_PROMCARDTYPE; promCardType = value; } }
        public string Revision { get { return revision; } set { dirtyMask0 |= FLD_MASK0_REVISION; revision = value; } }
        public string Role { get { return role; } set { dirtyMask0 |= FLD_MASK0_ROLE; role = value; } }
        public string Sacl { get { return sacl; } }
        public string Vendor { get { return vendor; } set { dirtyMask0 |= FLD_MASK0_VENDOR; vendor = value; } }

        /// <summary>
        /// Sets all ten bits (1023 is bits 0 through 9), so a later Dirty write emits every
        /// maskable attribute, including the inherited dn, rn, status and extra properties.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        /// <summary>
        /// These bits start at 4 because WriteXml tests bits 0 to 3 (0x1, 0x2, 0x4, 0x8) for dn,
        /// rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (1 << 4);
        private string childAction;
        private const uint FLD_MASK0_MODEL = (1 << 5);
        private string model;
        private const uint FLD_MASK0_PROMCARDTYPE = (1 << 6);
        private ushort promCardType;
        private const uint FLD_MASK0_REVISION = (1 << 7);
        private string revision;
        private const uint FLD_MASK0_ROLE = (1 << 8);
        private string role;
        private const uint FLD_MASK0_VENDOR = (1 << 9);
        private string vendor;
        /// <summary>
        /// These read-only values have no mask bit, and WriteXml emits them only with the All
        /// option.
        /// </summary>
        private string deleted;
        private string deprecated;
        private uint elementLoadFailures;
        private uint elementsLoaded;
        private uint gencount;
        private uint loadErrors;
        private uint loadWarnings;
        private string mgmtPlaneVer;
        private string sacl;
        private const uint FLD_MASK0 = 1023;

        /// <summary>
        /// Set by the static constructor to a one-element array.
        /// </summary>
        public static string[] AccessPrivilege;
        /// <summary>
        /// The cast throws InvalidCastException for any object that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { 
            child.Add((UcsBase)mo);
        }	

        /// <summary>
        /// Uses "equipmentFexCapProvider" as the element name, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentFexCapProvider", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option on an unchanged object nothing is written, not even an empty
            // element; every other case writes one element with its attributes and children.
            if (!(option == WriteXmlOption.Dirty && !IsDirty()))
            {
                w.WriteStartElement(localName);
                // Attributes guarded this way are written for any option except Dirty, and under
                // Dirty only when their bit is set. For example, after setting only Model, a Dirty
                // write emits model (bit 5, 0x20) and none of the other local fields.
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", childAction);
            }
                // Read-only attributes are written only for the All option, so any other option
                // omits them.
                if (option == WriteXmlOption.All) w.WriteAttributeString("deleted", deleted);
                if (option == WriteXmlOption.All) w.WriteAttributeString("deprecated", deprecated);
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
                // XmlConvert gives culture-independent text, which LoadFromXml reads back with
                // XmlConvert.ToUInt32.
                if (option == WriteXmlOption.All) w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(elementLoadFailures));
                if (option == WriteXmlOption.All) w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(elementsLoaded));
                if (option == WriteXmlOption.All) w.WriteAttributeString("gencount", XmlConvert.ToString(gencount));
                if (option == WriteXmlOption.All) w.WriteAttributeString("loadErrors", XmlConvert.ToString(loadErrors));
                if (option == WriteXmlOption.All) w.WriteAttributeString("loadWarnings", XmlConvert.ToString(loadWarnings));
                if (option == WriteXmlOption.All) w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_MODEL) != 0)) {
                w.WriteAttributeString("model", model);
            }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0)) {
                w.WriteAttributeString("promCardType", XmlConvert.ToString(promCardType));
            }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_REVISION) != 0)) {
                w.WriteAttributeString("revision", revision);
            }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) != 0)) {
                w.WriteAttributeString("rn", rn);
            }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ROLE) != 0)) {
                w.WriteAttributeString("role", role);
            }
                if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) != 0)) {
                w.WriteAttributeString("status", status);
            }
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0)) {
                w.WriteAttributeString("vendor", vendor);
            }
                // All extra properties share one bit, so under Dirty they are written together or
                // not at all. Each key has its first character lowered, which reverses the
                // upper-casing LoadFromXml applies when storing it.
                if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) != 0)) {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
                // Children are written inside this element, after its attributes and before the
                // end tag, with the same option.
                childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Fills the fields from the reader's current element, then builds nested children
        /// recursively. Fields are assigned directly rather than through the setters, so this
        /// method sets no dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be captured while the reader is still on the element, because once
            // MoveToNextAttribute moves onto an attribute the element's emptiness is no longer
            // reported.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try { 
                switch (r.Name)
                {
                    case "childAction": childAction = r.Value; break;
                    case "deleted": deleted = r.Value; break;
                    case "deprecated": deprecated = r.Value; break;
                    case "dn": dn = r.Value; break;
                    // XmlConvert.ToUInt32 throws on text such as "-5" or "4294967296"; the catch
                    // below stores the text as an extra property instead of failing the whole
                    // load.
                    case "elementLoadFailures": elementLoadFailures = XmlConvert.ToUInt32(r.Value); break;
                    case "elementsLoaded": elementsLoaded = XmlConvert.ToUInt32(r.Value); break;
                    case "gencount": gencount = XmlConvert.ToUInt32(r.Value); break;
                    case "loadErrors": loadErrors = XmlConvert.ToUInt32(r.Value); break;
                    case "loadWarnings": loadWarnings = XmlConvert.ToUInt32(r.Value); break;
                    case "mgmtPlaneVer": mgmtPlaneVer = r.Value; break;
                    case "model": model = r.Value; break;
                    case "promCardType": promCardType = XmlConvert.ToUInt16(r.Value); break;
                    case "revision": revision = r.Value; break;
                    case "rn": rn = r.Value; break;
                    case "role": role = r.Value; break;
                    case "sacl": sacl = r.Value; break;
                    case "status": status = r.Value; break;
                    case "vendor": vendor = r.Value; break;
                    // Attributes with no matching field are kept with their first letter
                    // upper-cased, so WriteXml can emit them again.
                    default:
                      xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                      break;
                }} catch {
                  // A value that fails to convert is stored as raw text under its capitalized
                  // name, and the field keeps its previous value.
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element such as <equipmentFexCapProvider .../> has no children and no end
            // tag, so the child loop must not run or it would read past this element.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // Stops at the next end tag seen at this level; the following check skips text,
                // whitespace and comment nodes.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class through ClassFactory. The child is added to
                // the list before it loads, and it receives the same handle.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Builds the relative name from the three naming properties in the order of Meta's
        /// template. For example, vendor "A", model "B" and revision "C" give
        /// "manufacturer-A-model-B-revision-C", and a null argument is formatted as an empty
        /// string.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return String.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }

        public EquipmentFexCapProvider() { }
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used; every
        /// field it assigns except AccessPrivilege is static readonly.
        /// </summary>
        static EquipmentFexCapProvider()
        {
            DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes" }, new string[] {"0-4294967295" });
            DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes" }, new string[] {"0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_ROLE, null, new string[] {}, new string[] {"0-4294967295" });
            ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
            ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
            GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
            LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
            LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
            MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, (1 << 1|1 << 2|1 << 3|1 << 4|1 << 5|1 << 6|1 << 7|1 << 8), null, new string[] {}, new string[] {"0-4294967295" });
            // Vendor, Model and Revision are the three Naming properties, and they match the
            // placeholders in the rn template that MakeRn fills.
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 1, (1 << 1|1 << 2|1 << 3|1 << 4|1 << 5|1 << 6|1 << 7|1 << 8), null, new string[] {}, new string[] {"0-4294967295" });
            PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295" });
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 1, (1 << 1|1 << 2|1 << 3|1 << 4|1 << 5|1 << 6|1 << 7|1 << 8), null, new string[] {}, new string[] {"0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_ROLE, null, new string[] {}, new string[] {"0-4294967295" });
            RoleMeta = new UcsPropertyMeta("Role", "role", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ROLE_DATA, ROLE_FULL, ROLE_MGMT }, new string[] {"0-4294967295" });
            // The pattern accepts an empty string or up to five of the listed words separated by
            // commas, since the final group is optional.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295" });
            // Same form for status: up to four of removed, created, modified or deleted, separated
            // by commas.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295" });
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 1, (1 << 1|1 << 2|1 << 3|1 << 4|1 << 5|1 << 6|1 << 7|1 << 8), null, new string[] {}, new string[] {"0-4294967295" });

            // The property array lists all seventeen metadata fields above in alphabetical order,
            // and the first string array names the classes accepted as children.
            Meta = new UcsMoMeta("EquipmentFexCapProvider", "equipmentFexCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {"EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentPortGroupAggregationDef", "EquipmentPortGroupDef", "EquipmentServiceDef", "EquipmentSlotArrayRef", "FirmwareType", "FirmwareUpgradeConstraint" }, new string[] {""}, new [] {DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, RoleMeta, SaclMeta, StatusMeta, VendorMeta});
            AccessPrivilege = new string[] {""};
        }
    }
}
