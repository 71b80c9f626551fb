/*
 * Represents the BIOS P-state coordination setting as a managed object that is loaded from XML
 * attributes and written back out as XML. The setter records changes in dirtyMask0 so a Dirty
 * write emits only what changed, and MarkDirty marks everything. On load, known attributes go
 * straight to fields, unrecognised ones into extra properties, and nested elements become child
 * objects. WriteXml writes those children inside this element.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    using System.Xml;
    using System;

    ///<summary>
    ///<p>Version: 2.2(1.8)</p>
    ///<p>This Class performs all the functions required by BiosVfPStateCoordType.</p>
    ///</summary>
    public class BiosVfPStateCoordType : ZalveroManagedObject {
        /// <summary>
        /// These values contain spaces, and unlike the other BIOS settings shown there are no
        /// lower-case variants. The four strings here are exactly the allowed list in
        /// VpPStateCoordTypeMeta.
        /// </summary>
        public const string VP_PSTATE_COORD_TYPE_HW_ALL = "HW ALL";
        public const string VP_PSTATE_COORD_TYPE_SW_ALL = "SW ALL";
        public const string VP_PSTATE_COORD_TYPE_SW_ANY = "SW ANY";
        public const string VP_PSTATE_COORD_TYPE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Filled only from XML; no setter exists.
        /// </summary>
        private string childAction;
        private string vpPStateCoordType;

        /// <summary>
        /// Bit 4 (value 16) flags a change to the coordination type. WriteXml uses bits 0 to 3 for
        /// dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_VPPSTATECOORDTYPE = 1u << 4;
        /// <summary>
        /// Combined value 31 (0x1F), used by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 1u << 0 | 1u << 1 | 1u << 2 | 1u << 3 | 1u << 4;


        /// <summary>
        /// dn and rn are bounded to 0 to 255 characters.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RW, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RW, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VpPStateCoordTypeMeta = new UcsPropertyMeta("VpPStateCoordType", "vpPStateCoordType", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] { "HW ALL", "SW ALL", "SW ANY", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The relative name "p-state-coord" equals what MakeRn returns, and "admin" is the only
        /// privilege, as in AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPStateCoordType", "biosVfPStateCoordType", "p-state-coord", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpPStateCoordTypeMeta });
        public static readonly UcsMoMeta ModularMeta = BiosVfPStateCoordTypeModular.Meta;
        /// <summary>
        /// Overwrites dirtyMask0 with all bits, so the next Dirty write includes dn, rn, status,
        /// the setting and every extra property.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string VpPStateCoordType {
            get {
                return this.vpPStateCoordType;
            }

            // Only this setter raises bit 4. Values loaded from XML are assigned to the field
            // directly and are not treated as changes.
            set {
                this.vpPStateCoordType = value; dirtyMask0 |= FLD_MASK0_VPPSTATECOORDTYPE;
            }
        }

        #region Get/Set/AddChild methods

        ///<summary>
        ///Adds the specified ManagedObject as a child of BiosVfPStateCoordType.
        ///</summary>
        /// <param name="mo">
        ///mo - MO to be added.
        ///</param>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
    
        #endregion

        #region Constructors
        public BiosVfPStateCoordType() :base() {}

        #endregion
        #region WriteXml methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "biosVfPStateCoordType", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // A clean object writes nothing under Dirty, including its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction appears only with the Normal option.
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // For example, after only the setter runs, dirtyMask0 is 16. A Dirty write then skips
            // dn, rn and status and writes vpPStateCoordType.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1u << 0)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1u << 1)))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1u << 2)))) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_VPPSTATECOORDTYPE))) {
                w.WriteAttributeString("vpPStateCoordType", this.vpPStateCoordType);
            }
            // Extra properties are written last among attributes. Their first letter is lowered,
            // restoring names upper-cased during load.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1u << 3)))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before the attribute loop, since after MoveToNextAttribute the reader sits on
            // an attribute and IsEmptyElement would not describe this element.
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
                        case "vpPStateCoordType":
                            this.vpPStateCoordType = r.Value;
                            break;
                        default:
                        // Unknown attributes are kept with an upper-case first letter so WriteXml
                        // can reproduce them.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                    } catch {
                    // The attribute is still recorded as an extra property if the switch throws.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Self-closing elements have no children or end tag to read.
            if (isEmpty) {
                return;
            }
            // Each child reads through its own end tag, so the EndElement seen here closes this
            // element; non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The model type is taken from the handle when present, otherwise UcsCoremeta, and
                // the child is added to this object before loading its content.
                UcsBase mo = ClassFactory.CreateObject(r.Name, (handle != null)? ((ZalveroHandle)handle).ModelType : ModelType.UcsCoremeta);

                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Returns the same fixed relative name for every instance.
        /// </summary>
        public static string MakeRn() {
            return "p-state-coord";
        }

        public static string[] AccessPrivilege = {"admin"};
    }
    
}
