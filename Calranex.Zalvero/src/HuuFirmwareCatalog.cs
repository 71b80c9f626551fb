using System.Collections.Generic;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    /// <summary>
    /// Managed object named "firmwareCatalog" whose children are catalog components.
    /// </summary>
    public class HuuFirmwareCatalog : ZalveroManagedObject {
        private const uint FLD_MASK0 = 0xFu;

        ///<summary>
        /// This method is used to mark object as dirty.
        ///</summary>
        public override void MarkDirty() {
            // All four low bits are set, though the class has five properties; the mask is used
            // only to decide whether a Dirty write happens.
            dirtyMask0 = FLD_MASK0;
        }

        public readonly new static UcsPropertyMeta DnMeta;
        public readonly new static UcsPropertyMeta RnMeta;
        public readonly new static UcsPropertyMeta StatusMeta;
        public readonly new static UcsPropertyMeta DescriptionMeta;
        public readonly new static UcsPropertyMeta NumOfComponentsMeta;

        /// <summary>
        /// The metadata of the huuFirmwareCatalog Mo
        /// </summary>
        public readonly new static UcsMoMeta Meta;

        /// <summary>
        /// The modular metadata of the huuFirmwareCatalog Mo
        /// </summary>
        public readonly new static UcsMoMeta ModularMeta;

        /// <summary>
        /// Own backing field, hiding the base member; filled only by LoadFromXml.
        /// </summary>
        protected internal new string ChildAction {
            get {
                return this.childAction;
            }
        }
        private string childAction;

        ///<summary>
        /// huuFirmwareCatalog description
        ///</summary>
        public string Description { get { return this.description; } }
        private string description;

        ///<summary>
        /// number of components in the catalog
        ///</summary>
        public string NumOfComponents { get { return this.numOfComponents; } }
        /// <summary>
        /// Kept as the raw attribute string; it is not parsed as a number.
        /// </summary>
        private string numOfComponents;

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
        public HuuFirmwareCatalog() {
        }


        /// <summary>
        /// This method should be used to add a child to the
        /// huuFirmwareCatalog Mo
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
            WriteXml(w, "huuFirmwareCatalog", option);
        }

        ///<summary>
        /// Method used to get string representation of the MO in xml format
        ///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // Unchanged objects are skipped completely in Dirty mode.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written only in Normal mode, in alphabetical order.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("description", description);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("numOfComponents", numOfComponents);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("status", status);
            // Children follow the attributes because XmlWriter rejects attributes after content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        /// Method used to read MO data from the given XmlReader.
        ///</summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Taken before attribute traversal, which moves the reader off the element.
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
                        case "numOfComponents":
                            this.numOfComponents = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown names go into the extra properties under an upper-cased
                            // first letter.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // A failed store still records the value; a duplicate key throws again,
                    // uncaught.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Stops on a self-closing element so the parent's nodes are not consumed.
            if (isEmpty)
                return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // With a null handle the factory gets ModelType.Unknown.
                UcsBase childMo = ClassFactory.CreateObject(r.Name, (ModelType) (handle != null ? (handle as ZalveroHandle).ModelType : ModelType.Unknown));
                child.Add(childMo);
                // Each child reads to its own end element before the next Read here.
                childMo.LoadFromXml(r, handle);
            }
        }

        ///<summary>
        /// To create Rn for this Mo. This will need the naming prop to be specified
        ///</summary>
        public static string MakeRn() {
            // Constant rn, so one catalog per parent.
            const string RnPattern = @"firmwareCatalog";
            return RnPattern;
        }

        static HuuFirmwareCatalog() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xFF, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xFF, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // Description and component count may each hold 0 to 510 characters (0x1FE).
            DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof (string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

            NumOfComponentsMeta = new UcsPropertyMeta("NumOfComponents", "numOfComponents", typeof (string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

            // Only catalog components may be children of this object.
            Meta = new UcsMoMeta("HuuFirmwareCatalog", "huuFirmwareCatalog", "firmwareCatalog", _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[] {"HuuFirmwareCatalogComponent"}, new string[] {UcsMoMeta.PrivilegeId.ADMIN, UcsMoMeta.PrivilegeId.READ_ONLY, UcsMoMeta.PrivilegeId.USER}, new UcsPropertyMeta[] {DescriptionMeta, DnMeta, NumOfComponentsMeta, RnMeta, StatusMeta});

            ModularMeta = HuuFirmwareCatalogModular.Meta;
        }
    }
}
