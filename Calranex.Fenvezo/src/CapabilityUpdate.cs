/*
 * Models a managed object whose relative name is update- followed by its version, storing dn, rn,
 * status, sacl, imageName, updateTs, version and childAction as strings plus unrecognised
 * attributes. LoadFromXml assigns attributes to the fields and recursively creates children
 * through ClassFactory, sharing one handle. WriteXml writes either the whole state or, under the
 * Dirty option, only the groups whose dirtyMask0 bits are set. Only the ChildAction and Version
 * setters and MarkDirty set those bits here, and imageName, sacl and updateTs have no bits, so
 * only a Defalut write emits them. MakeRn builds the same update- name from a version string.
 */
namespace Calranex.Fenvezo {
    using Calranex.Ucs;
    using Calranex.Ucs.Core;
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    #region ClassDef
    /// <summary>
    /// CapabilityUpdate.
    /// </summary>
    public class CapabilityUpdate : FenvezoManagedObject {
        /// <summary>
        /// Bit for childAction. WriteXml gates dn with 0x01, rn with 0x02, status with 0x04 and
        /// extra attributes with 0x08.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;

        /// <summary>
        /// Bit for version. WriteXml tests the same value as the literal 0x20.
        /// </summary>
        private const uint FLD_MASK0_VERSION = 0x20U;

        /// <summary>
        /// All six bits combined: 0x01 | 0x02 | 0x04 | 0x08 | 0x10 | 0x20 = 0x3F.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FU;

        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0x00, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ImageNameMeta = new UcsPropertyMeta("ImageName", "imageName", typeof(System.String), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0x01, 0x40, null, new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0x00, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Empty, or a comma-separated list of at most five of none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Empty, or a comma-separated list of at most four of removed, created, modified and
        /// deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern requires a four-digit year, two-digit month and day, T, then hours, minutes
        /// and seconds in two digits each, with optional dot and three fractional digits.
        /// </summary>
        public static readonly UcsPropertyMeta UpdateTsMeta = new UcsPropertyMeta("UpdateTs", "updateTs", typeof(System.String), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Version is the naming property, and its value fills the [Version] slot of the rn pattern
        /// in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(System.String), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, 0x01, 0x1FE, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern update-[Version] mirrors MakeRn, so the rn depends on the version value.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CapabilityUpdate", "capabilityUpdate", "update-[Version]", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, ImageNameMeta, RnMeta, SaclMeta, StatusMeta, UpdateTsMeta, VersionMeta, }) {
        };

        private string childAction;
        private string imageName;
        private string sacl;
        private string updateTs;
        private string version;

        public static string[] AccessPrivilege = new string[] {
            "admin",
        };

        // END OF AUTO-GEN

        #pragma warning disable 0108
        #region Instance

        public override void MarkDirty() {
            // Sets all six bits, so a following Dirty write emits childAction, dn, rn, status,
            // version and the extra attributes, but still not imageName, sacl or updateTs.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.childAction = value;
                // ORs in 0x10 and keeps other pending bits. From 0x20 the mask becomes 0x30, so a
                // Dirty write then emits version and childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
        /// <summary>
        /// Has no setter and no dirty bit, so the value comes only from LoadFromXml and is written
        /// only under Defalut.
        /// </summary>
        public string ImageName {
            get {
                return this.imageName;
            }
        }
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        /// <summary>
        /// The value is kept as the raw attribute string and is not parsed into a date.
        /// </summary>
        public string UpdateTs {
            get {
                return this.updateTs;
            }
        }
        public string Version {
            get {
                return this.version;
            }
            set {
                this.version = value;
                // Changing version marks it dirty, but rn is not recomputed, so a Dirty write
                // after this setter alone emits version without rn.
                this.dirtyMask0 |= FLD_MASK0_VERSION;
            }
        }
        // END OF AUTO-GEN
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            // The cast throws InvalidCastException for an mo that is not a UcsBase.
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }
#pragma warning restore 0108

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defalut) {
            WriteXml(w, "capabilityUpdate", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defalut) {
            // Returning here, before the start tag, means a clean object writes nothing under
            // Dirty, and its children are not visited.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // A gated group is written whenever the option is not Dirty, and under Dirty only when
            // its bit is set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0U) {
              w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x01U) != 0U) {
              w.WriteAttributeString("dn", this.dn);
            }

            // ImageName has no dirty bit and is written only under Defalut.
            if (option == WriteXmlOption.Defalut) {
              w.WriteAttributeString("imageName", this.imageName);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x02U) != 0U) {
              w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Defalut) {
              w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x04U) != 0U) {
              w.WriteAttributeString("status", this.status);
            }

            // UpdateTs, like sacl and imageName, is written only under Defalut.
            if (option == WriteXmlOption.Defalut) {
              w.WriteAttributeString("updateTs", this.updateTs);
            }

            // 0x20 equals FLD_MASK0_VERSION, the bit the Version setter sets.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x20U) != 0U) {
              w.WriteAttributeString("version", this.version);
            }

            // Bit 0x08 decides all extra attributes together. Names stored with an upper-case
            // first letter at load time are lowered again here.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x08U) != 0U) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are nested inside this element using the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured before moving to the attributes, because IsEmptyElement reads false once
            // the reader is on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
     
            // Fields are assigned directly, bypassing the setters, so loading version does not set
            // its dirty bit.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "imageName":
                            this.imageName = r.Value;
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
                        case "updateTs":
                            this.updateTs = r.Value;
                            break;
                        case "version":
                            this.version = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // An attribute whose handling threw is kept in the extra-property bag instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so the method stops here.
            if (isEmpty) {
                return;
            }

            // Ends at the first end tag, which is this element's own when each child load consumes
            // its own subtree. Non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element) {
                    // The element name picks the concrete class, and the new child is added to
                    // child before being loaded with the same handle.
                    Calranex.Ucs.Core.UcsBase mbean = ClassFactory.CreateObject(r.Name);
                    child.Add(mbean);
                    mbean.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string version) {
            // For example, version abc gives update-abc, and a null version gives update- because
            // string.Format formats a null argument as empty.
            return string.Format(@"update-{0}", version);
        }
        #endregion
    }
    #endregion ClassDef
}
