using System.Collections.Generic;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    /// <summary>
    /// Managed object whose XML form carries a password value; every property is read-only from the
    /// caller's side and only filled by LoadFromXml.
    /// </summary>
    public class GenerateRandomPassword : ZalveroManagedObject {
        private const uint FLD_MASK0 = 0xFu;

        ///<summary>
        /// This method is used to mark object as dirty.
        ///</summary>
        public override void MarkDirty() {
            // Sets all four low bits, so every field counts as changed and a Dirty write will not
            // skip this object.
            dirtyMask0 = FLD_MASK0;
        }

        public readonly new static UcsPropertyMeta DnMeta;
        public readonly new static UcsPropertyMeta PasswordMeta;
        public readonly new static UcsPropertyMeta RnMeta;
        public readonly new static UcsPropertyMeta StatusMeta;

        /// <summary>
        /// The metadata of the GenerateRandomPassword Mo
        /// </summary>
        public readonly new static UcsMoMeta Meta;

        /// <summary>
        /// The modular metadata of the GenerateRandomPassword Mo
        /// </summary>
        public readonly new static UcsMoMeta ModularMeta;

        /// <summary>
        /// Hides the base member with its own backing field, so only attributes parsed here by
        /// LoadFromXml are visible through it.
        /// </summary>
        protected internal new string ChildAction {
            get {
                return this.childAction;
            }
        }
        private string childAction;

        ///<summary>
        /// Password of the account
        ///</summary>
        public string Password { get { return this.password; } }
        private string password;

        // End - Common Prop Block - Do not modify or remove this line

        ///<summary>
        /// List of privileges that can edit or read the object
        ///</summary>
        public static string[] AccessPrivilege = {
                                                     UcsMoMeta.PrivilegeId.ADMIN,
                                                     UcsMoMeta.PrivilegeId.USER,
                                                 }
        ;
        ///<summary>
        /// Constructor. Can be used by the user to create.
        /// Values of each naming property of class should be 
        /// passed to the constructor in the order specified by
        /// RnFormat
        ///</summary>
        public GenerateRandomPassword() {
        }


        /// <summary>
        /// This method should be used to add a child to the
        /// GenerateRandomPassword Mo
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
            WriteXml(w, "generateRandomPassword", option);
        }

        ///<summary>
        /// Method used to get string representation of the MO in xml format
        ///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written only in Normal mode; any other option yields a bare element
            // with just its children.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("password", password);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("status", status);
            // Children go out after all attributes, because an XmlWriter cannot add attributes
            // once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        /// Method used to read MO data from the given XmlReader.
        ///</summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read before moving through attributes, because once the reader sits on an attribute
            // the element's empty flag is no longer reported.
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
                        case "password":
                            this.password = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a name with its first letter in
                            // upper case instead of being dropped.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If a store throws, the attribute still goes into the extra properties; a
                    // second throw here, such as a duplicate key, is not caught.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no end tag, so reading on would consume the parent's
            // following nodes.
            if (isEmpty)
                return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // With no handle the model type is Unknown; a handle that is not an ZalveroHandle
                // would fail at the ModelType access.
                UcsBase childMo = ClassFactory.CreateObject(r.Name, (ModelType) (handle != null ? (handle as ZalveroHandle).ModelType : ModelType.Unknown));
                child.Add(childMo);
                // The child reads up to its own end element, so the next Read here moves on to the
                // following sibling.
                childMo.LoadFromXml(r, handle);
            }
        }

        ///<summary>
        /// To create Rn for this Mo. This will need the naming prop to be specified
        ///</summary>
        public static string MakeRn() {
            // Fixed rn with no naming property, so at most one such object sits under a given
            // parent.
            const string RnPattern = @"policy";
            return RnPattern;
        }

        static GenerateRandomPassword() {
            // Dn may hold 0 to 255 characters, that is 0x0 to 0xFF.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xFF, null, new string[] {}, new string[] {"0-4294967295"});

            // Password is limited to 20 characters (0x14).
            PasswordMeta = new UcsPropertyMeta("Password", "password", typeof (string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0x14, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xFF, null, new string[] {}, new string[] {"0-4294967295"});

            // Status is a comma list of up to four of removed, created, modified or deleted, for
            // example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Class access is Read even though each property is declared ReadWrite.
            Meta = new UcsMoMeta("GenerateRandomPassword", "generateRandomPassword", "policy", _VersionMeta.Version301c, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {UcsMoMeta.PrivilegeId.ADMIN, UcsMoMeta.PrivilegeId.USER}, new UcsPropertyMeta[] {DnMeta, PasswordMeta, RnMeta, StatusMeta});

            // Taken from the modular class, so that type is initialised whenever this one is.
            ModularMeta = GenerateRandomPasswordModular.Meta;
        }
    }
}
