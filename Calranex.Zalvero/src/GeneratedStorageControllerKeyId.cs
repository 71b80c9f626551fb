using System.Collections.Generic;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    /// <summary>
    /// Managed object carrying a key id read from the controller; its values come only from
    /// LoadFromXml.
    /// </summary>
    public class GeneratedStorageControllerKeyId : ZalveroManagedObject {
        private const uint FLD_MASK0 = 0xFu;

        ///<summary>
        /// This method is used to mark object as dirty.
        ///</summary>
        public override void MarkDirty() {
            // All four field bits are set so that Dirty-mode writes include this object.
            dirtyMask0 = FLD_MASK0;
        }

        public readonly new static UcsPropertyMeta DnMeta;
        public readonly new static UcsPropertyMeta GeneratedKeyIdMeta;
        public readonly new static UcsPropertyMeta RnMeta;
        public readonly new static UcsPropertyMeta StatusMeta;

        /// <summary>
        /// The metadata of the GeneratedStorageControllerKeyId Mo
        /// </summary>
        public readonly new static UcsMoMeta Meta;

        /// <summary>
        /// The modular metadata of the GeneratedStorageControllerKeyId Mo
        /// </summary>
        public readonly new static UcsMoMeta ModularMeta;

        /// <summary>
        /// Separate backing field from the base, filled only by this class's LoadFromXml.
        /// </summary>
        protected internal new string ChildAction {
            get {
                return this.childAction;
            }
        }
        private string childAction;

        ///<summary>
        /// xs:identifier
        ///</summary>
        public string GeneratedKeyId { get { return this.generatedKeyId; } }
        private string generatedKeyId;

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
        public GeneratedStorageControllerKeyId() {
        }


        /// <summary>
        /// This method should be used to add a child to the
        /// GeneratedStorageControllerKeyId Mo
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
            WriteXml(w, "generatedStorageControllerKeyId", option);
        }

        ///<summary>
        /// Method used to get string representation of the MO in xml format
        ///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // In Dirty mode nothing is written for an object with no changed fields.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes appear only in Normal mode; other modes write a bare element with
            // children.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("generatedKeyId", generatedKeyId);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("status", status);
            // Children must follow the attributes, since attributes cannot be written after child
            // content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        /// Method used to read MO data from the given XmlReader.
        ///</summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Captured first because moving onto attributes hides whether the element was
            // self-closing.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "generatedKeyId":
                            this.generatedKeyId = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are stored under an upper-cased first
                            // letter, for example "foo" becomes "Foo".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // A failed store still records the attribute; a duplicate name throws here and
                    // is not caught.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Self-closing element: stop here so the reader does not run into the parent's
            // content.
            if (isEmpty)
                return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Without a handle the factory receives ModelType.Unknown; any non-ZalveroHandle
                // handle fails on the cast result.
                UcsBase childMo = ClassFactory.CreateObject(r.Name, (ModelType) (handle != null ? (handle as ZalveroHandle).ModelType : ModelType.Unknown));
                child.Add(childMo);
                // Each child consumes through its own end tag before this loop reads again.
                childMo.LoadFromXml(r, handle);
            }
        }

        ///<summary>
        /// To create Rn for this Mo. This will need the naming prop to be specified
        ///</summary>
        public static string MakeRn() {
            // Constant rn with no naming property, so one instance per parent.
            const string RnPattern = @"gen-key-id";
            return RnPattern;
        }

        static GeneratedStorageControllerKeyId() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xFF, null, new string[] {}, new string[] {"0-4294967295"});

            // Key id must be 1 to 256 characters (0x1 to 0x100), so an empty id is out of range.
            GeneratedKeyIdMeta = new UcsPropertyMeta("GeneratedKeyId", "generatedKeyId", typeof (string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xFF, null, new string[] {}, new string[] {"0-4294967295"});

            // Status takes exactly one listed value, the empty string included, instead of a
            // pattern.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // Read access for admin, read-only and user privileges; no child classes are listed.
            Meta = new UcsMoMeta("GeneratedStorageControllerKeyId", "generatedStorageControllerKeyId", "gen-key-id", _VersionMeta.Version209c, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {UcsMoMeta.PrivilegeId.ADMIN, UcsMoMeta.PrivilegeId.READ_ONLY, UcsMoMeta.PrivilegeId.USER}, new UcsPropertyMeta[] {DnMeta, GeneratedKeyIdMeta, RnMeta, StatusMeta});

            ModularMeta = GeneratedStorageControllerKeyIdModular.Meta;
        }
    }
}
