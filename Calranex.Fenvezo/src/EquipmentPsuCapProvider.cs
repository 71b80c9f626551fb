/*
 * Models one managed object, keyed by vendor, model and revision, that round-trips through XML.
 * LoadFromXml fills its fields and child objects from a reader, and WriteXml writes them back as
 * attributes of one element followed by the children. The writable setters OR a bit into
 * dirtyMask0, and WriteXml in Dirty mode checks those bits so that only changed attributes are
 * emitted. Loading assigns the fields directly and leaves the mask as it was. Attributes that are
 * unknown or fail to parse are kept in xtraProperty and written back out.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    using Mo = Calranex.Ucs.Core.ManagedObject;
    using UcsVersion = Calranex.Fenvezo._VersionMeta;


    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here, so they come from
    /// the base class; this class reads and assigns them directly.
    /// </summary>
    public class EquipmentPsuCapProvider : FenvezoManagedObject
    {
        #region ManagedObject Members

        /// <summary>
        /// These are the four spellings listed as allowed values in DeletedMeta; "false" and "no"
        /// mean the same, as do "true" and "yes", so a comparison against Deleted must accept both
        /// spellings of a pair.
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
        /// The tracked fields use bits 4 to 8, with values 16, 32, 64, 128 and 256. WriteXml tests
        /// bits 0 to 3 with the literals 1, 2, 4 and 8 for dn, rn, status and the extra attributes,
        /// and this class never sets those four bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_MODEL = (uint)1 << 5;
        private const uint FLD_MASK0_PROMCARDTYPE = (uint)1 << 6;
        private const uint FLD_MASK0_REVISION = (uint)1 << 7;
        private const uint FLD_MASK0_VENDOR = (uint)1 << 8;
        /// <summary>
        /// 511 is 0x1FF, with bits 0 through 8 all set, so it covers every bit that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        public static new readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), UcsVersion.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { DELETED_FALSE, DELETED_NO, DELETED_TRUE, DELETED_YES }, new string[] { @"0-4294967295" });
        public static new readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), UcsVersion.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { DEPRECATED_FALSE, DEPRECATED_NO, DEPRECATED_TRUE, DEPRECATED_YES }, new string[] { @"0-4294967295" });
        public static new readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), UcsVersion.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_VENDOR, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), UcsVersion.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), UcsVersion.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), UcsVersion.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), UcsVersion.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), UcsVersion.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), UcsVersion.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), UcsVersion.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x1fe, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta("PromCardType", "promCardType", typeof(ushort), UcsVersion.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), UcsVersion.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x1fe, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), UcsVersion.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_VENDOR, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Accepts up to five comma-separated items from none, del, mod, addchild and cascade, for
        /// example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), UcsVersion.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Accepts up to four comma-separated items from removed, created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), UcsVersion.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), UcsVersion.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x1fe, null, new string[] {}, new string[] { @"0-4294967295" });

        /// <summary>
        /// The naming pattern fills in the bracketed property values to form the rn, the same shape
        /// MakeRn builds. The last array lists all sixteen property metas declared above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPsuCapProvider", "equipmentPsuCapProvider", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", UcsVersion.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { "EquipmentFruVariant", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentPsuDef", "EquipmentServiceDef", "EquipmentSlotArrayRef", "FirmwareType", "FirmwareUpgradeConstraint" }, new string[] {""}, new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, PromCardTypeMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta }) { };

        public static string[] AccessPrivilege = new string[] { "" };

        /// <summary>
        /// Overwrites the mask rather than ORing into it, so a following Dirty-mode WriteXml emits
        /// every attribute that Normal would, except the read-only ones that have no dirty bit.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        private string childAction;
        /// <summary>
        /// Like the other setters, it sets its dirty bit even when the new value equals the old
        /// one.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

        private string deleted;
        /// <summary>
        /// Read-only properties have no setter and no dirty bit, so only LoadFromXml fills them and
        /// only Normal-mode WriteXml writes them.
        /// </summary>
        public string Deleted { get { return deleted; } }

        private string deprecated;
        public string Deprecated { get { return deprecated; } }

        private uint elementLoadFailures;
        public uint ElementLoadFailures { get { return elementLoadFailures; } }

        private uint elementsLoaded;
        public uint ElementsLoaded { get { return elementsLoaded; } }

        private uint gencount;
        public uint Gencount { get { return gencount; } }

        private uint loadErrors;
        public uint LoadErrors { get { return loadErrors; } }

        private uint loadWarnings;
        public uint LoadWarnings { get { return loadWarnings; } }

        private string mgmtPlaneVer;
        public string MgmtPlaneVer { get { return mgmtPlaneVer; } }

        private string model;
        public string Model { get { return model; } set { dirtyMask0 |= FLD_MASK0_MODEL; model = value; } }

        private ushort promCardType;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16 on load, so only 0 to 65535 can arrive from XML.
        /// </summary>
        public ushort PromCardType { get { return promCardType; } set { dirtyMask0 |= FLD_MASK0_PROMCARDTYPE; promCardType = value; } }

        private string revision;
        public string Revision { get { return revision; } set { dirtyMask0 |= FLD_MASK0_REVISION; revision = value; } }

        private string sacl;
        public string Sacl { get { return sacl; } }

        private string vendor;
        public string Vendor { get { return vendor; } set { dirtyMask0 |= FLD_MASK0_VENDOR; vendor = value; } }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills, and does not change dirtyMask0.
        /// </summary>
        public void AddChild(Mo mo) { child.Add(mo); }

        /// <summary>
        /// Uses the object's own element name; the overload below lets a caller choose a different
        /// one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) { WriteXml(w, M.@equipmentPsuCapProvider, option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode, an object that does not count as dirty writes nothing at all, not
            // even an empty element, and its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

            w.WriteStartElement(localName);

            // A tracked attribute is written in every mode except Dirty, where it also needs its
            // bit. For example, after only Model is set (bit 32), a Dirty write emits model among
            // these attributes and skips vendor, revision and promCardType.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString(M.aChildAction, childAction);
            // Read-only and counter attributes appear only in Normal mode, so any other option
            // leaves them out.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString(M.aDeleted, deleted);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString(M.aDeprecated, deprecated);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
                w.WriteAttributeString(M.aDn, dn);
            // Counters are formatted with XmlConvert so that the matching XmlConvert.ToUInt32 in
            // LoadFromXml reads them back.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString(M.aElementLoadFailures, XmlConvert.ToString(elementLoadFailures));
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString(M.aElementsLoaded, XmlConvert.ToString(elementsLoaded));
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString(M.aGencount, XmlConvert.ToString(gencount));
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString(M.aLoadErrors, XmlConvert.ToString(loadErrors));
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString(M.aLoadWarnings, XmlConvert.ToString(loadWarnings));
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString(M.aMgmtPlaneVer, mgmtPlaneVer);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL) != 0)
                w.WriteAttributeString(M.aModel, model);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROMCARDTYPE) != 0)
                w.WriteAttributeString(M.aPromCardType, XmlConvert.ToString(promCardType));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REVISION) != 0)
                w.WriteAttributeString(M.aRevision, revision);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
                w.WriteAttributeString(M.aRn, rn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString(M.aSacl, sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
                w.WriteAttributeString(M.aStatus, status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0)
                w.WriteAttributeString(M.aVendor, vendor);
            // The literal 8, bit 3, gates the extra attributes. Each name is written with its
            // first letter lowered, which undoes the FirstCharUpper applied on load, so
            // "extraFlag" is stored as "ExtraFlag" and written back as "extraFlag".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
                foreach (string xtraAttr in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraAttr), xtraProperty[xtraAttr]);

            // Children come after all attributes, because XmlWriter accepts attributes only before
            // an element's content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read here while the reader is still on the element; once
            // MoveToNextAttribute moves onto an attribute, it no longer reports on the element.
            bool _isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly, bypassing the setters, so loading never sets
                    // dirty bits.
                    switch (r.Name)
                    {
                        case M.aChildAction: childAction = r.Value; break;
                        case M.aDeleted: deleted = r.Value; break;
                        case M.aDeprecated: deprecated = r.Value; break;
                        case M.aDn: dn = r.Value; break;
                        // XmlConvert.ToUInt32 throws on text such as "-1" or "4294967296". The
                        // catch below then stores the raw text, and the field keeps its previous
                        // value.
                        case M.aElementLoadFailures: elementLoadFailures = XmlConvert.ToUInt32(r.Value); break;
                        case M.aElementsLoaded: elementsLoaded = XmlConvert.ToUInt32(r.Value); break;
                        case M.aGencount: gencount = XmlConvert.ToUInt32(r.Value); break;
                        case M.aLoadErrors: loadErrors = XmlConvert.ToUInt32(r.Value); break;
                        case M.aLoadWarnings: loadWarnings = XmlConvert.ToUInt32(r.Value); break;
                        case M.aMgmtPlaneVer: mgmtPlaneVer = r.Value; break;
                        case M.aModel: model = r.Value; break;
                        // promCardType is a ushort, so "70000" overflows here and is stored under
                        // the key "PromCardType" instead.
                        case M.aPromCardType: promCardType = XmlConvert.ToUInt16(r.Value); break;
                        case M.aRevision: revision = r.Value; break;
                        case M.aRn: rn = r.Value; break;
                        case M.aSacl: sacl = r.Value; break;
                        case M.aStatus: status = r.Value; break;
                        case M.aVendor: vendor = r.Value; break;
                        // An unknown attribute is kept under its name with the first letter
                        // raised, for example "fooBar" becomes "FooBar", and WriteXml lowers it
                        // again.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // A failed conversion is stored the same way as an unknown attribute, with the
                    // raw attribute text.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end tag, so reading further would consume nodes that
            // belong to the parent.
            if (_isEmpty) { return; }
            // Each child's LoadFromXml is expected to consume its own end tag, so the EndElement
            // that stops this loop is this element's, and the reader is left on it.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { break; }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The child object is created from its element name and added to the list before
                // its own attributes and children are loaded.
                UcsBase _tmpMo = ClassFactory.CreateObject(r.Name);
                child.Add(_tmpMo);
                _tmpMo.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Builds the rn in the same shape as Meta's naming pattern. For example, ("v1", "m2",
        /// "r3") gives "manufacturer-v1-model-m2-revision-r3", and string.Format turns a null
        /// argument into an empty segment.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
        #endregion
    }
}
