/*
 * Models a managed object whose attributes are exchanged as XML, and tracks which settable fields
 * have changed so a partial write can send only those. Property setters OR a bit into dirtyMask0,
 * MarkDirty sets every bit at once, and WriteXml checks those bits when asked for dirty output.
 * LoadFromXml fills fields directly from attributes and reads nested elements into child objects.
 * The static constructor builds per-property metadata, such as patterns and value lists, along
 * with the class-level Meta that gathers them. Fields with no setter can only be filled by
 * LoadFromXml.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// This class contains constants that are used within the EquipmentBoardControllerDef class.
    /// </summary>
    public class EquipmentBoardControllerDef : FenvezoManagedObject
    {
        /// <summary>
        /// Constant representing  value for IntId.
        /// </summary>
        public const string INT_ID_NONE = "none";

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
        /// Bits 4 to 7 track the settable fields declared here; bits 0 to 3 are tested by literal
        /// value in WriteXml for dn, rn, status and the extra attributes.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;

        const uint FLD_MASK0_DESCR = (uint)1 << 5;

        const uint FLD_MASK0_NAME = (uint)1 << 6;

        const uint FLD_MASK0_POLICYOWNER = (uint)1 << 7;

        /// <summary>
        /// All bits 0 through 7 combined, giving 255; MarkDirty assigns this so a dirty write emits
        /// every field that has a bit.
        /// </summary>
        const uint FLD_MASK0 = (uint)1 << 0| (uint)1 << 1| (uint)1 << 2| (uint)1 << 3| FLD_MASK0_CHILDACTION| FLD_MASK0_DESCR| FLD_MASK0_NAME| FLD_MASK0_POLICYOWNER;

        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        private string childAction;
        private string descr;
        private string intId;
        private string name;
        /// <summary>
        /// Filled only by XmlConvert.ToUInt32 on load, so a non-numeric attribute never reaches
        /// this field.
        /// </summary>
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
            // Assigning rather than OR-ing replaces any earlier state; intId, policyLevel and sacl
            // have no bit, so even after this call a Dirty write leaves them out.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only derived or same-assembly code can set it; setting it flags bit 4 so a Dirty write
        /// includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
            set {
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
                // The bit is set even if the new value equals the old one, so reassigning the same
                // text still makes a Dirty write send descr.
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }


        /// <summary>
        /// No setter and no dirty bit: the value comes only from LoadFromXml and is written back
        /// only under WriteXmlOption.All.
        /// </summary>
        protected internal string IntId
        {
            get 
            {
                return this.intId;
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
                this.policyOwner = value;
            }
        }


        /// <summary>
        /// Read-only like IntId; LoadFromXml stores the raw attribute text without checking it
        /// against the pattern in SaclMeta.
        /// </summary>
        public string Sacl
        {
            get 
            {
                return this.sacl;
            }
        }
        #endregion
        #region Constructors

        static EquipmentBoardControllerDef()
        {
            // Patterns given here are regular expressions: Descr allows up to 256 characters from
            // the listed set, so "Board 1, rack A" fits while text containing a double quote does
            // not.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295"});

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), global::Calranex.Fenvezo._VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY, }, new string[] { "0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

            // Sacl accepts up to five comma-separated tokens from the listed words, such as
            // "del,mod"; Status accepts up to four, such as "created,modified".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), global::Calranex.Fenvezo._VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});

            // Gathers the eight property metas in alphabetical order; the third argument is the
            // same fixed text MakeRn returns, and the first string array lists three constraint
            // class names.
            Meta = new UcsMoMeta("EquipmentBoardControllerDef", "equipmentBoardControllerDef", "board-controller", global::Calranex.Fenvezo._VersionMeta.Version131c, UcsMoMeta.AccessType.Naming, new string[] {"EquipmentDowngradeConstraint","EquipmentFirmwareConstraint","EquipmentVersionConstraint",}, new string[] {""}, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta,  });

        }

        public EquipmentBoardControllerDef()
        {

        }

        #endregion

        #region Methods

        public void AddChild(ManagedObject mo)
        {
            // The argument is cast to UcsBase, so a ManagedObject that is not a UcsBase throws
            // InvalidCastException before anything is added.
            child.Add((UcsBase)mo);
        }



        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the fixed element name; the second overload lets a caller choose another
            // name.
            WriteXml(w, "equipmentBoardControllerDef", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, no element at all is written, not even an empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute test reads the same way: under any option other than Dirty the
            // attribute is written, and under Dirty only when its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            { w.WriteAttributeString("childAction", childAction);}

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            { w.WriteAttributeString("descr", descr);}

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 0) != 0)
            { w.WriteAttributeString("dn", dn);}

            // intId, policyLevel and sacl are written only for All, so a Dirty write never carries
            // them whatever the mask holds.
            if (option == WriteXmlOption.All)
            { w.WriteAttributeString("intId", intId);}

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            { w.WriteAttributeString("name", name);}

            // XmlConvert gives culture-invariant digits, so 5 becomes "5", matching the parse in
            // LoadFromXml.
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

            // Bit 3 governs all extra attributes as one group; they are written with the first
            // character lower-cased, undoing the upper-casing done on load, so "fooBar" read in is
            // stored as "FooBar" and written out as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 3) != 0)
            { 
                foreach (string key in xtraProperty.Keys)
                { 
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements must follow the attributes, because XmlWriter cannot add attributes
            // once element content has started; the end element then closes this object.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }



        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read before moving onto attributes, since on an attribute
            // node it reports false and a self-closing element would then be treated as having
            // content.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);

            // Fields are assigned directly rather than through the properties, so loading sets no
            // dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {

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

                        case "name":
                            this.name = r.Value;
                            break;

                        case "policyLevel":
                            // A value that is not an unsigned 32-bit number, such as "-1" or
                            // "abc", throws here and is caught below.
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
                            // Unknown attribute names are kept in xtraProperty with an upper-cased
                            // first letter so WriteXml can send them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A parse failure keeps the raw text under the capitalised attribute name, so
                    // an unparsable policyLevel lands as "PolicyLevel" while the field keeps its
                    // previous value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }

            }
            // A self-closing element has no children and no end tag, so reading on would run into
            // the parent's nodes.
            if (isEmpty)
            {
                return;
            }			
            // Reads until this element's end tag; text, comments and whitespace are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each nested element becomes an object chosen by its element name and is
                    // added to child before it loads, so children keep document order; its own
                    // LoadFromXml consumes the subtree up to its end tag, letting this loop go on
                    // with the next sibling.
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

        public static string MakeRn()
        {
            // The name is fixed and takes no key values, equal to the naming text given to Meta.
            return "board-controller";
        }

        #endregion

    }
}
