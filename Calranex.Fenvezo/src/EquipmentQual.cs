/*
 * Represents one chassis-qualifier managed object whose attributes round-trip through XML. The
 * static constructor builds the property and object descriptors once for the type. The property
 * setters record each change as a bit in dirtyMask0, which WriteXml reads in Dirty mode to pick
 * the attributes it emits. LoadFromXml fills the fields straight from attributes without touching
 * that mask, then builds child objects recursively through ClassFactory, which WriteXml later
 * emits through childWriteXml. Attributes that are unknown or fail conversion are kept in
 * xtraProperty and written back out with the rest.
 */
#pragma warning disable 109

using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Each instance is named by its Name: the object descriptor uses the rn pattern
    /// "chassis-qualifier-[Name]", which MakeRn reproduces.
    /// </summary>
    public class EquipmentQual : FenvezoManagedObject
    {

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        /// <summary>
        /// The three accepted policyOwner values, the same list passed as PolicyOwnerMeta's
        /// enumeration.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The same two privileges are handed to UcsMoMeta below as a separate array, so changing
        /// this public array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "pn-policy" };

        #region Constructor

        /// <summary>
        /// Runs once before the type is first used, so every static descriptor is populated before
        /// any instance exists; all of them are tagged _VersionMeta.Version312b.
        /// </summary>
        static EquipmentQual()
        {
            // Descr allows 0 to 256 characters from letters, digits, space and the listed
            // punctuation; quotes and angle brackets are not in the character class.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.RW, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[0], new string[] { "0-4294967295" });

            // Name is the naming property and its pattern needs 1 to 16 letters, digits, hyphens,
            // dots, colons or underscores, so an empty name does not fit.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.NAMING, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[0], new string[] { "0-4294967295" });

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[0], new string[] { "0-4294967295" });

            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[0], new string[] { "0-4294967295" });

            // Sacl allows up to five comma-separated tokens from none, del, mod, addchild and
            // cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });

            // Status allows up to four comma-separated markers, for example "created,modified";
            // its value lives in the inherited status field.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.RW, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

            // Ties the eight descriptors together under the XML name equipmentQual; childAction
            // and intId are serialized but have no descriptor in this list.
            Meta = new UcsMoMeta("EquipmentQual", "equipmentQual", "chassis-qualifier-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.Naming, new[] { "EquipmentChassisQual", "EquipmentPhysicalQual" }, new[] { "admin", "pn-policy" }, new[]{DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, });

        }
        #endregion
        #region Fields
        /// <summary>
        /// Nothing in this class assigns this value; intId is only ever set from the "intId"
        /// attribute in LoadFromXml.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Spans the low eight bits, the same value MarkDirty stores: 0x01 dn, 0x02 rn, 0x04
        /// status, 0x08 extra properties, and 0x10 to 0x80 the four flags below.
        /// </summary>
        private const uint FLD_MASK0 = 0xFFu;

        /// <summary>
        /// Each writable property declared here owns one bit, which its setter ORs in so a Dirty
        /// write emits that attribute.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;

        private const uint FLD_MASK0_DESCR = 0x20u;

        private const uint FLD_MASK0_NAME = 0x40u;

        private const uint FLD_MASK0_POLICYOWNER = 0x80u;

        /// <summary>
        /// These fields are assigned directly by LoadFromXml, bypassing the setters, so loading
        /// sets no dirty bits.
        /// </summary>
        private string childAction;

        private string descr;

        /// <summary>
        /// Has no setter; changes only through LoadFromXml and is written only in AllConfig mode.
        /// </summary>
        private string intId;

        private string name;

        private uint policyLevel;

        private string policyOwner;

        private string sacl;

        #endregion
        #region Constructors

        public EquipmentQual()
        {
        }

        #endregion

        #region ManagedObject Implementation

        /// <summary>
        /// Sets all eight bits at once, so the next Dirty write emits childAction, descr, dn, name,
        /// policyOwner, rn, status and every extra property.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0xFFu;
        }
        #endregion
        #region Properties

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // The bit is set on every assignment, even one that repeats the current value, so
                // any set marks the attribute for a Dirty write.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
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

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 on load and written back only in AllConfig mode.
        /// </summary>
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
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        /// <summary>
        /// Read-only here; filled from the "sacl" attribute and written only in AllConfig mode.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        #endregion
                #region ManagedObject Implementation

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

    #endregion
        #region IExternalizable Members

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "equipmentQual", option);
        }
        /// <summary>
        /// Dirty mode writes only flagged attributes, AllConfig writes everything including intId,
        /// policyLevel and sacl, and any other option writes everything except those three. For
        /// example, if dirtyMask0 holds only 0x20 (Descr set), a Dirty write gives this element
        /// just a descr attribute, then passes the same option to childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Returns before the start tag, so an object that is not dirty writes nothing, not
            // even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // Bits 0x01, 0x02, 0x04 and 0x08 have no named constant here; they gate dn, rn, status
            // and the extra properties respectively.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("intId", this.intId);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            // All extra properties share one bit, so in Dirty mode either every one of them is
            // written or none is.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08u) != 0)
            {
                foreach (var p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }

            // Children come after all attributes because XmlWriter rejects attributes once element
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields, then, unless the element is empty,
        /// walks its content and loads each child element recursively with the same handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because MoveToNextAttribute moves the reader onto attribute nodes,
            // where IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A failed conversion is caught and the raw text kept as an extra property
                // instead; for example policyLevel="4294967296" overflows ToUInt32 and lands in
                // xtraProperty.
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

                        // Unknown attributes are kept rather than dropped so WriteXml can emit
                        // them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (isEmptyElement)
            {
                return;
            }

            // Each child's recursive load stops on its own end tag, so the next EndElement reached
            // here closes this element and ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, comment and whitespace nodes are skipped; only elements become children.
                if (r.NodeType == XmlNodeType.Element)
                {
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

    #endregion
    #region Methods

        /// <summary>
        /// Builds the relative name from a given Name, e.g. MakeRn("q1") returns
        /// "chassis-qualifier-q1"; the argument is not checked against the Name pattern.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("chassis-qualifier-{0}", name);
        }
    #endregion
    }

}
