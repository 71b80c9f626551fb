using System;
using System.Collections.Generic;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    /// <summary>
    /// Managed object named "huu" that is the parent of the firmware catalog, running,
    /// update-cancel and updater objects.
    /// </summary>
    public class HuuController : ZalveroManagedObject {
        private const uint FLD_MASK0 = 0xFu;

        ///<summary>
        /// This method is used to mark object as dirty.
        ///</summary>
        public override void MarkDirty() {
            // Marks all four fields changed so a Dirty write includes this object.
            dirtyMask0 = FLD_MASK0;
        }

        public readonly new static UcsPropertyMeta DnMeta;
        public readonly new static UcsPropertyMeta RnMeta;
        public readonly new static UcsPropertyMeta StatusMeta;
        public readonly new static UcsPropertyMeta DescriptionMeta;

        /// <summary>
        /// The metadata of the huuController Mo
        /// </summary>
        public readonly new static UcsMoMeta Meta;

        /// <summary>
        /// The modular metadata of the huuController Mo
        /// </summary>
        public readonly new static UcsMoMeta ModularMeta;

        /// <summary>
        /// Has its own backing field apart from the base; set only while loading XML.
        /// </summary>
        protected internal new string ChildAction {
            get {
                return this.childAction;
            }
        }
        private string childAction;

        ///<summary>
        /// Firmware Version description
        ///</summary>
        public string Description { get { return this.description; } }
        private string description;

        // End - Common Prop Block - Do not modify or remove this line

        ///<summary>
        /// List of privileges that can edit or read the object
        ///</summary>
        public static string[] AccessPrivilege = {
                                                     UcsMoMeta.PrivilegeId.ADMIN,
                                                     UcsMoMeta.PrivilegeId.USER,
                                                     UcsMoMeta.PrivilegeId.READ_ONLY
                                                 }
        ;
        ///<summary>
        /// Constructor. Can be used by the user to create.
        /// Values of each naming property of class should be 
        /// passed to the constructor in the order specified by
        /// RnFormat
        ///</summary>
        public HuuController() {
        }


        /// <summary>
        /// This method should be used to add a child to the
        /// huuController Mo
        /// </summary>
        /// <param name = "mo">
        /// Child Mo
        /// </param>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        ///<summary>
        /// Method used to get string representation of the MO in xml format
        ///</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "huuController", option);
        }

        ///<summary>
        /// Method used to get string representation of the MO in xml format
        ///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // Dirty mode writes nothing for an object whose mask shows no change.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are emitted in alphabetical order and only in Normal mode.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("description", description);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("status", status);
            // Child output comes last, because attributes are illegal once content begins.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        /// Method used to read MO data from the given XmlReader.
        ///</summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Must be read before attribute navigation, which moves the reader off the element
            // node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "description":
                            this.description = r.Value;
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
                        default:
                            // Extra attributes are kept under an upper-cased first letter, not
                            // thrown away.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Failures still record the attribute; a duplicate key would throw again
                    // uncaught.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Nothing more to read for a self-closing element.
            if (isEmpty)
                return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // A null handle gives ModelType.Unknown; the child type comes from the element
                // name.
                UcsBase childMo = ClassFactory.CreateObject(r.Name, (ModelType) (handle != null ? (handle as ZalveroHandle).ModelType : ModelType.Unknown));
                child.Add(childMo);
                // Child reads through its own end element, leaving this loop at the next sibling.
                childMo.LoadFromXml(r, handle);
            }
        }

        ///<summary>
        /// To create Rn for this Mo. This will need the naming prop to be specified
        ///</summary>
        public static string MakeRn() {
            // Fixed rn, so there is one such object per parent.
            const string RnPattern = @"huu";
            return RnPattern;
        }

        static HuuController() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xFF, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xFF, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // Description has no length bounds, unlike Dn and Rn which are limited to 0 to 255.
            DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof (string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            // The four listed class names are the allowed children of this object.
            Meta = new UcsMoMeta("HuuController", "huuController", "huu", _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[] {"HuuFirmwareCatalog", "HuuFirmwareRunning", "HuuFirmwareUpdateCancel", "HuuFirmwareUpdater"}, new string[] {UcsMoMeta.PrivilegeId.ADMIN, UcsMoMeta.PrivilegeId.READ_ONLY, UcsMoMeta.PrivilegeId.USER}, new UcsPropertyMeta[] {DescriptionMeta, DnMeta, RnMeta, StatusMeta});

            ModularMeta = HuuControllerModular.Meta;
        }
    }
}
