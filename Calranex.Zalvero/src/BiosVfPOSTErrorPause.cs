namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    using System.Xml;
    using System;

    ///<summary>
    ///<p>Version: 2.2(1.8)</p>
    ///<p>This Class performs all the functions required by BiosVfPOSTErrorPause.</p>
    ///</summary>
    public class BiosVfPOSTErrorPause : ZalveroManagedObject {
        /// <summary>
        /// The upper- and lower-case spellings of Enabled and Disabled are separate accepted
        /// values, as the allowed list in VpPOSTErrorPauseMeta shows; nothing here maps one
        /// spelling to the other.
        /// </summary>
        public const string VP_POSTERROR_PAUSE_DISABLED = "Disabled";
        public const string VP_POSTERROR_PAUSE_ENABLED = "Enabled";
        public const string _VP_POSTERROR_PAUSE_DISABLED = "disabled";
        public const string _VP_POSTERROR_PAUSE_ENABLED = "enabled";
        public const string VP_POSTERROR_PAUSE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// childAction has only a getter and is set only by LoadFromXml.
        /// </summary>
        private string childAction;
        private string vpPOSTErrorPause;

        /// <summary>
        /// Bit 4, value 16, marks the pause setting as changed; in WriteXml, bits 0 to 3 cover dn,
        /// rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_VPPOSTERRORPAUSE = 1u << 4;
        /// <summary>
        /// The five bits combine to 31 (0x1F).
        /// </summary>
        private const uint FLD_MASK0 = 1u << 0 | 1u << 1 | 1u << 2 | 1u << 3 | 1u << 4;


        /// <summary>
        /// The metadata bounds dn and rn to between 0 and 255 characters.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RW, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RW, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The allowed status values include the empty string.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VpPOSTErrorPauseMeta = new UcsPropertyMeta("VpPOSTErrorPause", "vpPOSTErrorPause", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike the other BIOS settings shown, this one lists "admin", "read-only" and "user".
        /// Its relative name "POST-error-pause" is the value MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPOSTErrorPause", "biosVfPOSTErrorPause", "POST-error-pause", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpPOSTErrorPauseMeta });
        public static readonly UcsMoMeta ModularMeta = BiosVfPOSTErrorPauseModular.Meta;
        /// <summary>
        /// With all five bits set, a Dirty write behaves like a full write except that childAction
        /// is still omitted.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string VpPOSTErrorPause {
            get {
                return this.vpPOSTErrorPause;
            }

            // Reading from XML bypasses this setter, so a freshly loaded object has no bit 4 set
            // until this setter is called.
            set {
                this.vpPOSTErrorPause = value; dirtyMask0 |= FLD_MASK0_VPPOSTERRORPAUSE;
            }
        }

        #region Get/Set/AddChild methods

        ///<summary>
        ///Adds the specified ManagedObject as a child of BiosVfPOSTErrorPause.
        ///</summary>
        /// <param name="mo">
        ///mo - MO to be added.
        ///</param>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
    
        #endregion

        #region Constructors
        public BiosVfPOSTErrorPause() :base() {}

        #endregion
        #region WriteXml methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "biosVfPOSTErrorPause", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // Under Dirty, a clean object is skipped whole, so neither its element nor its
            // children appear.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Each attribute follows the same test: always written unless the option is Dirty, and
            // then only if its bit is set. For example, a dirtyMask0 of 20 (bits 2 and 4) writes
            // status and vpPOSTErrorPause.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1u << 0)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1u << 1)))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1u << 2)))) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_VPPOSTERRORPAUSE))) {
                w.WriteAttributeString("vpPOSTErrorPause", this.vpPOSTErrorPause);
            }
            // Extra properties go out after the pause setting even though their bit is lower.
            // Their keys get a lower-case first letter, undoing the upper-casing applied on load.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1u << 3)))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written before WriteEndElement, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // This must be captured before moving to attributes, because on an attribute node
            // IsEmptyElement no longer reports on the element itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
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
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vpPOSTErrorPause":
                            this.vpPOSTErrorPause = r.Value;
                            break;
                        default:
                        // An unrecognised attribute such as "fooBar" is kept under the key
                        // "FooBar" so it can be written back out.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                    } catch {
                    // Any exception in the switch still leaves the attribute stored as an extra
                    // property.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag; continuing would read into the
            // parent's content.
            if (isEmpty) {
                return;
            }
            // Nested children consume their own end tags in their own LoadFromXml, so the first
            // EndElement reached here belongs to this element. Non-element nodes such as text are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The model type comes from the handle if one is given, else UcsCoremeta. The
                // child is attached before it loads its own attributes and descendants.
                UcsBase mo = ClassFactory.CreateObject(r.Name, (handle != null)? ((ZalveroHandle)handle).ModelType : ModelType.UcsCoremeta);

                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        public static string MakeRn() {
            return "POST-error-pause";
        }

        /// <summary>
        /// The three privileges match those in Meta, listed in a different order.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "user", "read-only"};
    }
    
}
