/*
 * Represents one managed object of XML class computeMemoryUnitConstraintDef, keyed by a name and
 * addressed by a relative name of the form "dc-" plus that name. A static constructor builds the
 * class and property metadata once. LoadFromXml fills the fields from an element's attributes and
 * builds child objects from nested elements, and WriteXml turns the object back into an element.
 * Public setters record which fields changed in the bit mask dirtyMask0, and a write with
 * WriteXmlOption.Dirty emits only the attributes whose bits are set. Read-only values have no
 * setter and arrive only through LoadFromXml.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class ComputeMemoryUnitConstraintDef : FenvezoManagedObject
    {
        /// <summary>
        /// Bits of dirtyMask0: 0x10, 0x20, 0x40 and 0x80 match the bits the ChildAction, Descr,
        /// Name and PolicyOwner setters set, and FLD_MASK0 covers all eight low bits, the value
        /// MarkDirty writes. WriteXml also tests bits 1, 2, 4 and 8 for dn, rn, status and the
        /// extra attributes, which no setter in this class sets.
        /// </summary>
        private const uint FLD_MASK0 = 0xffu;
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        private const uint FLD_MASK0_POLICYOWNER = 0x80u;
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// The three policy-owner strings are the allowed values listed in PolicyOwnerMeta.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Class metadata assembled at the end of the static constructor from the ten property
        /// metadata objects; childAction and intId have no property metadata of their own.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege = new string[] { "" };
        private string childAction;
        public static readonly UcsPropertyMeta DescrMeta;
        private string descr;
        public static readonly UcsPropertyMeta DnMeta;
        private string intId;
        public static readonly UcsPropertyMeta NameMeta;
        private string name;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        private uint policyLevel;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        private string policyOwner;
        public static readonly UcsPropertyMeta RevisionModifierMeta;
        private string revisionModifier;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        private string sacl;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// TYPE_KIT and TYPE_UNKNOWN are the allowed values listed in TypeMeta.
        /// </summary>
        public const string TYPE_KIT = "kit";
        public static readonly UcsPropertyMeta TypeMeta;
        public const string TYPE_UNKNOWN = "unknown";
        private string type;

        /// <summary>
        /// The same locals are reused from one property to the next, so each block resets regex,
        /// enumArray and rangeArray, and minValue and maxValue where they are passed, before its
        /// constructor call; leaving one unchanged would carry the previous property's limit over
        /// to the next.
        /// </summary>
        static ComputeMemoryUnitConstraintDef()
        {
            UcsPropertyMeta.AccessType accessType = UcsPropertyMeta.AccessType.ReadWrite;
            // Descr accepts 0 to 256 characters drawn from letters, digits, space and the listed
            // punctuation; for example "rack 3 / slot-2" matches.
            string regex = "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}";
            string[] enumArray = new string[0];
            string[] rangeArray = new string[] { "0-4294967295" };
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102d, accessType, null, null, regex, enumArray, rangeArray);
            UcsPropertyMeta.AccessType readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            // Dn gets 0 and 256 (0x100) as its min and max arguments.
            uint? minValue = 0;
            uint? maxValue = 0x100;
            regex = null;
            enumArray = new string[0];
            rangeArray = new string[] { "0-4294967295" };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102d, readOnly, minValue, maxValue, regex, enumArray, rangeArray);
            accessType = UcsPropertyMeta.AccessType.NamingProperty;
            // Name is the naming property: 1 to 16 characters of letters, digits, '-', '.', ':'
            // and '_', so "dimm_01" fits, while an empty or 17-character name does not.
            regex = "[\\-\\.:_a-zA-Z0-9]{1,16}";
            enumArray = new string[0];
            rangeArray = new string[] { "0-4294967295" };
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102d, accessType, null, null, regex, enumArray, rangeArray);
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            regex = null;
            enumArray = new string[0];
            rangeArray = new string[] { "0-4294967295" };
            // PolicyLevel is typed uint to match the XmlConvert.ToUInt32 parse in LoadFromXml.
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, readOnly, null, null, regex, enumArray, rangeArray);
            Type type = typeof(string);
            UcsVersion version = _VersionMeta.Version211a;
            accessType = UcsPropertyMeta.AccessType.ReadWrite;
            minValue = null;
            maxValue = null;
            regex = null;
            enumArray = new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY };
            rangeArray = new string[] { "0-4294967295" };
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", type, version, accessType, minValue, maxValue, regex, enumArray, rangeArray);
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            minValue = 0;
            maxValue = 510;
            regex = null;
            enumArray = new string[0];
            rangeArray = new string[] { "0-4294967295" };
            RevisionModifierMeta = new UcsPropertyMeta("RevisionModifier", "revisionModifier", typeof(string), _VersionMeta.Version131i, readOnly, minValue, maxValue, regex, enumArray, rangeArray);
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            minValue = 0;
            maxValue = 0x100;
            regex = null;
            enumArray = new string[0];
            rangeArray = new string[] { "0-4294967295" };
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102d, readOnly, minValue, maxValue, regex, enumArray, rangeArray);
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            // Sacl is a comma-separated list of at most five words from none, del, mod, addchild
            // and cascade, such as "del,mod"; the pattern also matches an empty string.
            regex = "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}";
            enumArray = new string[0];
            rangeArray = new string[] { "0-4294967295" };
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, readOnly, null, null, regex, enumArray, rangeArray);
            accessType = UcsPropertyMeta.AccessType.ReadWrite;
            // Status is a comma-separated list of at most four words from removed, created,
            // modified and deleted, such as "created,modified".
            regex = "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            enumArray = new string[0];
            rangeArray = new string[] { "0-4294967295" };
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102d, accessType, null, null, regex, enumArray, rangeArray);
            type = typeof(string);
            version = _VersionMeta.Version102d;
            readOnly = UcsPropertyMeta.AccessType.ReadOnly;
            minValue = null;
            maxValue = null;
            regex = null;
            enumArray = new string[] { TYPE_KIT, TYPE_UNKNOWN };
            rangeArray = new string[] { "0-4294967295" };
            TypeMeta = new UcsPropertyMeta("Type", "type", type, version, readOnly, minValue, maxValue, regex, enumArray, rangeArray);
            string className = "ComputeMemoryUnitConstraintDef";
            string xmlClassName = "computeMemoryUnitConstraintDef";
            // The rn pattern substitutes the Name value into "dc-[Name]", giving the same string
            // MakeRn builds.
            string rn = "dc-[Name]";
            UcsVersion version2 = _VersionMeta.Version102d;
            UcsMoMeta.AccessType moAccessType = UcsMoMeta.AccessType.ReadWrite;
            string[] superClasses = new string[0];
            string[] parentClasses = new string[] { "" };
            UcsPropertyMeta[] properties = new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RevisionModifierMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta };
            Meta = new UcsMoMeta(className, xmlClassName, rn, version2, moAccessType, superClasses, parentClasses, properties);
        }

        /// <summary>
        /// The argument is cast to UcsBase, so an object not derived from it throws
        /// InvalidCastException; adding a child leaves dirtyMask0 unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is captured before the loop because MoveToNextAttribute moves the
            // reader onto attribute nodes, where it no longer describes the element; for a
            // self-closing element the content loop is skipped.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names go to their fields; any other name is stored in
                    // xtraProperty with its first letter upper-cased, so "fooBar" becomes key
                    // "FooBar".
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
                            // XmlConvert.ToUInt32 throws for a value such as "-1" or "abc", which
                            // sends the attribute to the catch below.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "revisionModifier":
                            this.revisionModifier = r.Value;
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
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to convert is kept as raw text in xtraProperty under the
                    // upper-cased name, and the typed field keeps its previous value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Loops until the first end tag the reader returns; text and other node kinds are
                // skipped. Each nested element is handed to a new object that reads from the same
                // reader, so how far that object reads decides where this loop resumes.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The child is created from the element name and added to the list before
                        // it loads, so it stays in the list even if its loading throws.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// For example MakeRn("dimm1") returns "dc-dimm1"; the name is not checked against the Name
        /// pattern.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("dc-{0}", name);
        }

        public override void MarkDirty()
        {
            // Assigning 0xff sets all eight low bits and clears any higher ones, so a following
            // Dirty write emits every mask-gated attribute.
            dirtyMask0 = 0xffu;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses the XML class name as the element name.
            this.WriteXml(w, "computeMemoryUnitConstraintDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With Dirty, an object for which IsDirty is false writes nothing at all, not even its
            // children; with any other option every mask-gated attribute is written regardless of
            // the mask.
            if ((option != WriteXmlOption.Dirty) || base.IsDirty())
            {
                w.WriteStartElement(localName);
                // For example, after Descr and Name are set, dirtyMask0 has 0x20 and 0x40 on, and
                // a Dirty write emits descr and name but not childAction or policyOwner.
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x20) != 0))
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // intId, policyLevel, revisionModifier, sacl and type have no dirty bit and are
                // written only for WriteXmlOption.All, never in a Dirty write.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("intId", this.intId);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x40) != 0))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x80) != 0))
                {
                    w.WriteAttributeString("policyOwner", this.policyOwner);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("revisionModifier", this.revisionModifier);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("type", this.type);
                }
                // Extra attributes share bit 8 and are written back with their first letter
                // lowered, turning key "FooBar" into attribute "fooBar" again.
                if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written with the same option before the end tag, so they nest
                // inside this element.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// ChildAction can be set only within the assembly or by derived classes; setting it marks
        /// bit 0x10 so a Dirty write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                dirtyMask0 |= 0x10;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                this.descr = value;
                dirtyMask0 |= 0x20;
            }
        }

        /// <summary>
        /// IntId, PolicyLevel, RevisionModifier, Sacl and Type expose only getters; their values
        /// come from LoadFromXml and stay null, or 0 for PolicyLevel, until then.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                dirtyMask0 |= 0x40;
            }
        }

        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
            set
            {
                this.policyOwner = value;
                dirtyMask0 |= 0x80;
            }
        }

        public string RevisionModifier
        {
            get
            {
                return this.revisionModifier;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }
    }
}
