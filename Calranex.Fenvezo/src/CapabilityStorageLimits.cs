/*
 * Models a read-only managed object whose relative name is always storage-limits, holding dn, rn,
 * status, sacl and childAction as strings plus unrecognised attributes in xtraProperty.
 * LoadFromXml reads attributes into the fields and creates nested objects through ClassFactory,
 * loading each with the same handle. WriteXml can write the full state, or, with the Dirty option,
 * only the groups flagged in dirtyMask0. The ChildAction setter and MarkDirty are what set bits in
 * this class, so a Dirty write after neither has run emits only what other bits were already set.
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
    /// CapabilityStorageLimits.
    /// </summary>
    public class CapabilityStorageLimits : FenvezoManagedObject {
        /// <summary>
        /// Bit for childAction. WriteXml tests the remaining groups with literals: 0x01 dn, 0x02
        /// rn, 0x04 status and 0x08 extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;

        /// <summary>
        /// All five group bits together equal 0x1F. Sacl is not among them and never appears in a
        /// Dirty write.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FU;

        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x00, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x00, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to five comma-separated entries from none, del, mod, addchild and cascade,
        /// including the empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to four comma-separated entries from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsMoMeta Meta = new UcsMoMeta("CapabilityStorageLimits", "capabilityStorageLimits", "storage-limits", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] { "CapabilityFeatureLimits" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, }) {
        };

        private string childAction;
        private string sacl;

        public static string[] AccessPrivilege = new string[] {
            "read-only",
        };

        // END OF AUTO-GEN

        #pragma warning disable 0108
        #region Instance

        public override void MarkDirty() {
            // Plain assignment sets every group bit at once, forcing a Dirty write to emit all of
            // them.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.childAction = value;
                // The OR leaves other pending bits in place. Starting from 0x04, the mask becomes
                // 0x14, so a Dirty write emits status and childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        // END OF AUTO-GEN
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            // Throws InvalidCastException if mo is not a UcsBase.
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }
#pragma warning restore 0108

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defalut) {
            WriteXml(w, "capabilityStorageLimits", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defalut) {
            // With nothing dirty, this exits before any element is started, so a Dirty write
            // produces nothing for this object or its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // The same rule applies to each gated group: it is written for any non-Dirty option,
            // and under Dirty only when its bit is set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0U) {
              w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x01U) != 0U) {
              w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x02U) != 0U) {
              w.WriteAttributeString("rn", this.rn);
            }

            // Only Defalut writes sacl. It has no dirty bit, and other options omit it.
            if (option == WriteXmlOption.Defalut) {
              w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x04U) != 0U) {
              w.WriteAttributeString("status", this.status);
            }

            // Extra attributes are written or skipped together under bit 0x08. Their first letter
            // is lowered again, reversing the upper-casing done in LoadFromXml.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x08U) != 0U) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element before it is closed, using the caller's
            // option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Must be read while the reader is still on the element, since after
            // MoveToNextAttribute IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
     
            // Fields are assigned directly without touching dirtyMask0, so a freshly loaded object
            // is not dirty through these assignments.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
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
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // An exception while handling an attribute sends that attribute to the
                    // extra-property bag instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Returns early for a self-closing element, which has no content or end tag to
            // consume.
            if (isEmpty) {
                return;
            }

            // The loop ends at the first EndElement, which is this element's closing tag provided
            // each child load reads through its own subtree. Non-element nodes are ignored.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element) {
                    // ClassFactory turns the element name into an object, which is added to child
                    // before being loaded with the shared handle.
                    Calranex.Ucs.Core.UcsBase mbean = ClassFactory.CreateObject(r.Name);
                    child.Add(mbean);
                    mbean.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn() {
            // Returns the fixed rn storage-limits, the same value declared in Meta.
            return string.Format(@"storage-limits");
        }
        #endregion
    }
    #endregion ClassDef
}
