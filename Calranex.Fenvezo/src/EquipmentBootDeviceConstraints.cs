/*
 * Holds one boot device constraint entry as an XML-backed managed object, named by its boot device
 * type. Setters for the five settable fields OR a bit into dirtyMask0, so WriteXml with the Dirty
 * option sends only those fields, while MarkDirty flags them all at once. LoadFromXml fills fields
 * straight from attributes, keeps unknown or unparsable ones in xtraProperty, and builds nested
 * elements into child objects through ClassFactory. The static constructor sets up property
 * metadata, including the two allowed boot device types and the accepted IsSupported words. MakeRn
 * forms the name from a boot device type.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// This class contains constants that are used within the EquipmentBootDeviceConstraints class.
    /// </summary>
    public class EquipmentBootDeviceConstraints : FenvezoManagedObject
    {
        /// <summary>
        /// Constant representing LocalLun/Any value for BootDevType
        /// </summary>
        public const string BOOT_DEV_TYPE_LOCAL_LUN_ANY = "local-lun-any";

        /// <summary>
        /// Constant representing LocalStorage/Any value for BootDevType
        /// </summary>
        public const string BOOT_DEV_TYPE_LOCAL_STORAGE_ANY = "local-storage-any";

        /// <summary>
        /// Constant representing  value for IntId.
        /// </summary>
        public const string INT_ID_NONE = "none";

        /// <summary>
        /// Constant representing False value for IsSupported.
        /// </summary>
        public const string IS_SUPPORTED_FALSE = "false";

        /// <summary>
        /// Constant representing False value for IsSupported.
        /// </summary>
        public const string IS_SUPPORTED_NO = "no";

        /// <summary>
        /// Constant representing True value for IsSupported.
        /// </summary>
        public const string IS_SUPPORTED_TRUE = "true";

        /// <summary>
        /// Constant representing True value for IsSupported.
        /// </summary>
        public const string IS_SUPPORTED_YES = "yes";

        /// <summary>
        /// Constant representing Local value for PolicyOwner.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";

        /// <summary>
        /// Constant representing PendingPolicy value for PolicyOwner.
        /// </summary>
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        /// <summary>
        /// Constant representing Policy value for PolicyOwner.
        /// </summary>
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Settable-field bits start at 4 because bits 0 to 3 are tested by literal value in
        /// WriteXml for dn, rn, status and the extra attributes; a new settable field would need
        /// bit 9 and a place in FLD_MASK0.
        /// </summary>
        const uint FLD_MASK0_BOOTDEVTYPE = (uint)1 << 4;

        const uint FLD_MASK0_CHILDACTION = (uint)1 << 5;

        const uint FLD_MASK0_DESCR = (uint)1 << 6;

        const uint FLD_MASK0_NAME = (uint)1 << 7;

        const uint FLD_MASK0_POLICYOWNER = (uint)1 << 8;

        /// <summary>
        /// Bits 0 through 8 combined, 511 in total.
        /// </summary>
        const uint FLD_MASK0 = (uint)1 << 0| (uint)1 << 1| (uint)1 << 2| (uint)1 << 3| FLD_MASK0_BOOTDEVTYPE| FLD_MASK0_CHILDACTION| FLD_MASK0_DESCR| FLD_MASK0_NAME| FLD_MASK0_POLICYOWNER;

        public static readonly UcsPropertyMeta BootDevTypeMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IsSupportedMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        private string bootDevType;
        private string childAction;
        private string descr;
        private string intId;
        /// <summary>
        /// Kept as the raw string read from XML; the four accepted words in IsSupportedMeta are two
        /// spellings each of true and false, and nothing here maps them to a bool.
        /// </summary>
        private string isSupported;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        public static string[] AccessPrivilege = { "" };
        /// <summary>
        /// Marks all properties in this managed object as dirty.
        /// Note: In certain cases, the compare functionality used in the SetMo API will optimize unnecessary property changes away. In such cases, MarkDirty can be used to enforce the value of the field to be sent to the server.
        /// </summary>
        public override void MarkDirty()
        {
            // Replaces the whole mask; the read-only fields intId, isSupported, policyLevel and
            // sacl have no bit, so they still stay out of a Dirty write.
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Get accessor for the BootDevType property.
        /// Constraint:
        /// Valid Strings: 
        /// local-lun-any, 
        /// local-storage-any
        /// </summary>
        public string BootDevType
        {
            get { return this.bootDevType; }
            set
            {
                // Assignment flags bit 4, so a Dirty write then includes bootDevType; values
                // outside the two BOOT_DEV_TYPE constants are not rejected here.
                dirtyMask0 |= FLD_MASK0_BOOTDEVTYPE;
                this.bootDevType = value;
            }
        }

        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
            set {
                // Only derived or same-assembly code can assign it; bit 5 then marks it for a
                // Dirty write.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        #region Property Methods

        /// <summary>
        /// Get accessor for the Descr property.
        /// Constraint:
        /// 0-4294967295, pattern [ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}
        /// </summary>
        public string Descr
        {
            get { return this.descr; }
            set
            {
                // The bit is set on every assignment, even of an unchanged value.
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }


        protected internal string IntId
        {
            get 
            {
                return this.intId;
            }
        }


        /// <summary>
        /// Get accessor for the IsSupported property.
        /// </summary>
        public string IsSupported
        {
            // No setter exists, so the value comes only from an isSupported attribute during
            // LoadFromXml, and it is written back only under WriteXmlOption.All.
            get 
            {
                return this.isSupported;
            }
        }


        /// <summary>
        /// Get accessor for the Name property.
        /// Constraint:
        /// 0-4294967295, pattern [\\-\\.:_a-zA-Z0-9]{0,16}
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }


        /// <summary>
        /// Get accessor for the PolicyLevel property.
        /// </summary>
        public uint PolicyLevel
        {
            get { return this.policyLevel; }
        }

        /// <summary>
        /// Get accessor for the PolicyOwner property.
        /// Constraint:
        /// 0-4294967295
        /// Valid values:
        /// local
        /// pending-policy
        /// policy
        /// </summary>
        public string PolicyOwner
        {
            get { return this.policyOwner; }
            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                // Any string is stored; the three listed values are only declared in
                // PolicyOwnerMeta.
                this.policyOwner = value;
            }
        }


        public string Sacl
        {
            get 
            {
                return this.sacl;
            }
        }
        #endregion
        #region Constructors

        static EquipmentBootDeviceConstraints()
        {
            // The value list is the pair of BOOT_DEV_TYPE constants, so metadata-driven checks
            // know the two accepted strings.
            BootDevTypeMeta = new UcsPropertyMeta("BootDevType", "bootDevType", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {BOOT_DEV_TYPE_LOCAL_LUN_ANY, BOOT_DEV_TYPE_LOCAL_STORAGE_ANY, }, new string[] { "0-4294967295"});

            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

            // Four accepted words rather than a boolean type, so both "true" and "yes" count as
            // valid text.
            IsSupportedMeta = new UcsPropertyMeta("IsSupported", "isSupported", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {IS_SUPPORTED_FALSE, IS_SUPPORTED_NO, IS_SUPPORTED_TRUE, IS_SUPPORTED_YES, }, new string[] { "0-4294967295"});

            // Name may hold up to 16 characters from letters, digits, '-', '.', ':' and '_', such
            // as "bootdev_1".
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295"});

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), global::Calranex.Fenvezo._VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY, }, new string[] { "0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

            // Sacl allows at most five comma-separated tokens from none, del, mod, addchild and
            // cascade, such as "mod,cascade"; Status allows at most four, such as
            // "created,modified".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});

            // The naming text puts BootDevType inside brackets, matching what MakeRn builds; the
            // empty array lists no child class names, and the ten property metas follow in
            // alphabetical order.
            Meta = new UcsMoMeta("EquipmentBootDeviceConstraints", "equipmentBootDeviceConstraints", "bootdevconstr-[BootDevType]", global::Calranex.Fenvezo._VersionMeta.Version312b, UcsMoMeta.AccessType.Naming, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { BootDevTypeMeta, DescrMeta, DnMeta, IsSupportedMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta,  });

        }

        public EquipmentBootDeviceConstraints()
        {

        }

        #endregion

        #region Methods

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase, leaving child
            // unchanged.
            child.Add((UcsBase)mo);
        }



        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the class's own element name, so callers need not know it.
            WriteXml(w, "equipmentBootDeviceConstraints", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty request on an unchanged object writes nothing, so no empty element appears
            // in the output.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Under any option other than Dirty the attribute is always written; under Dirty only
            // if bit 4 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_BOOTDEVTYPE) != 0)
            { w.WriteAttributeString("bootDevType", bootDevType);}

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            { w.WriteAttributeString("childAction", childAction);}

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            { w.WriteAttributeString("descr", descr);}

            // dn is checked by literal bit 0, not by a named constant.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 0) != 0)
            { w.WriteAttributeString("dn", dn);}

            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("intId", intId);}

            // isSupported follows intId: it is written for All only, since neither can be changed
            // through this class.
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("isSupported", isSupported);}

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            { w.WriteAttributeString("name", name);}

            // XmlConvert.ToString writes the number without culture formatting, so 1200 becomes
            // "1200" rather than "1,200" and LoadFromXml can parse it back.
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("policyLevel", XmlConvert.ToString((uint) policyLevel));}

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            { w.WriteAttributeString("policyOwner", policyOwner);}

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 1) != 0)
            { w.WriteAttributeString("rn", rn);}

            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("sacl", sacl);}

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 2) != 0)
            { w.WriteAttributeString("status", status);}

            // All extra attributes share bit 3; each key's first letter is lowered, reversing the
            // raise done in LoadFromXml, so "VendorCode" goes out as "vendorCode".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 3) != 0)
            { 
                foreach (string key in xtraProperty.Keys)
                { 
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes, as XmlWriter requires, and before this
            // element is closed.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }



        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because once the reader moves onto an attribute, IsEmptyElement no
            // longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);

            // Assigns fields directly and bypasses the setters, so this method sets no dirty bits
            // on an object freshly read from XML.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {

                        // bootDevType is stored as read, whether or not it matches one of the two
                        // constants.
                        case "bootDevType":
                            this.bootDevType = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "intId":
                            this.intId = r.Value;
                            break;

                        case "isSupported":
                            this.isSupported = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "policyLevel":
                            // Throws for text that is not an unsigned 32-bit integer, such as
                            // "-3", which the catch below handles.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "policyOwner":
                            this.policyOwner = r.Value;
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
                            // An unrecognised attribute like "vendorCode" is stored as
                            // "VendorCode", so WriteXml can round-trip it.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // When a value fails to convert, the field keeps its old value and the raw
                    // text is stored under the capitalised name instead, so it still round-trips
                    // through the extra attributes.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }

            }
            // A self-closing element has no content or end tag, so the child loop must not run.
            if (isEmpty)
            {
                return;
            }			
            // Each Read advances one node; only elements and this element's closing tag matter,
            // and all other node types pass through.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the object type from the element name; the object is
                    // added to child first and then loads itself, consuming its whole subtree so
                    // this loop resumes at the next sibling.
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }


        #endregion

        #region Dn functions

        /// <summary>
        /// Method to create Rn
        /// </summary>

        public static string MakeRn(string bootDevType)
        {

            // Builds the name from the given type, so "local-storage-any" gives
            // "bootdevconstr-local-storage-any"; a null argument gives "bootdevconstr-" because
            // string.Format writes null as empty.
            return string.Format("bootdevconstr-{0}", bootDevType);

        }

        #endregion

    }
}
