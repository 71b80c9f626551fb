/*
 * Represents a rack fan module definition as a managed object with a fixed relative name and a
 * read-only fan capacity, serialized to and from XML. The static constructor fills the descriptors
 * once. Setters on the writable properties flag bits in dirtyMask0 so WriteXml in Dirty mode can
 * emit just the changed attributes. LoadFromXml assigns fields directly from attributes, parses
 * fanCapacity and policyLevel as numbers, keeps anything unknown or unparsable in xtraProperty,
 * and builds nested elements as children through ClassFactory.
 */
#pragma warning disable 109

using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Unlike a named object, every instance has the same relative name "rack-fan-module", so Name
    /// plays no part in addressing it.
    /// </summary>
    public class EquipmentRackFanModuleDef : FenvezoManagedObject
    {

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta FanCapacityMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        /// <summary>
        /// The three accepted policyOwner values, matching the enumeration passed to
        /// PolicyOwnerMeta.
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
        /// Holds a single empty string, the same value given to the UcsMoMeta constructor as its
        /// privilege list.
        /// </summary>
        public static string[] AccessPrivilege = { "" };

        #region Constructor

        /// <summary>
        /// Runs once before first use; every descriptor is tagged _VersionMeta.Version212a except
        /// SaclMeta, which carries Version302a.
        /// </summary>
        static EquipmentRackFanModuleDef()
        {
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.RW, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[0], new string[] { "0-4294967295" });

            // fanCapacity is a read-only ushort, so only values 0 to 65535 can be held.
            FanCapacityMeta = new UcsPropertyMeta("FanCapacity", "fanCapacity", typeof(ushort), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[0], new string[] { "0-4294967295" });

            // Here Name is RW rather than a naming property, and the pattern allows 0 to 16
            // characters, so an empty name fits.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.RW, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] { "0-4294967295" });

            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[0], new string[] { "0-4294967295" });

            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] { "local", "pending-policy", "policy" }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[0], new string[] { "0-4294967295" });

            // Sacl allows up to five comma-separated tokens from none, del, mod, addchild and
            // cascade, e.g. "mod,cascade".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });

            // Status allows up to four comma-separated markers such as "deleted"; the value sits
            // in the inherited status field.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.RW, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

            // The rn pattern has no [Name] placeholder, and the slot where other objects list
            // related classes is an empty array.
            Meta = new UcsMoMeta("EquipmentRackFanModuleDef", "equipmentRackFanModuleDef", "rack-fan-module", _VersionMeta.Version212a, UcsMoMeta.AccessType.Naming, new string[] { }, new[] { "" }, new[]{DescrMeta, DnMeta, FanCapacityMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, });

        }
        #endregion
        #region Fields
        /// <summary>
        /// Not assigned anywhere in this class; intId comes only from the "intId" attribute during
        /// LoadFromXml.
        /// </summary>
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// Equals the value MarkDirty stores: bits 0x01 to 0x08 gate dn, rn, status and extra
        /// properties in WriteXml, bits 0x10 to 0x80 the constants below.
        /// </summary>
        private const uint FLD_MASK0 = 0xFFu;

        /// <summary>
        /// One bit per writable property declared here; the matching setter ORs it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;

        private const uint FLD_MASK0_DESCR = 0x20u;

        private const uint FLD_MASK0_NAME = 0x40u;

        private const uint FLD_MASK0_POLICYOWNER = 0x80u;

        private string childAction;

        private string descr;

        /// <summary>
        /// Set only by LoadFromXml and written only in AllConfig mode; it has no dirty bit.
        /// </summary>
        private ushort fanCapacity;

        private string intId;

        private string name;

        private uint policyLevel;

        private string policyOwner;

        private string sacl;

        #endregion
        #region Constructors

        public EquipmentRackFanModuleDef()
        {
        }

        #endregion

        #region ManagedObject Implementation

        /// <summary>
        /// Flags every attribute gated by dirtyMask0 at once, so the next Dirty write emits all of
        /// them, not just the ones changed since loading.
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
                // Marks the attribute even when the value is unchanged, so any assignment causes a
                // Dirty write to include childAction.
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

        /// <summary>
        /// Read-only: the only way in is the "fanCapacity" attribute parsed in LoadFromXml.
        /// </summary>
        public ushort FanCapacity
        {
            get
            {
                return this.fanCapacity;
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
                // Setting Name does not affect the relative name, which stays "rack-fan-module".
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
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
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        /// <summary>
        /// Filled from the "sacl" attribute and emitted only in AllConfig mode.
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
        /// Throws InvalidCastException if the object is not a UcsBase, leaving the child list
        /// unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

    #endregion
        #region IExternalizable Members

        /// <summary>
        /// Element name "equipmentRackFanModuleDef" matches the XML name registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "equipmentRackFanModuleDef", option);
        }
        /// <summary>
        /// Attributes are written in alphabetical order. Dirty mode emits only flagged ones,
        /// AllConfig adds fanCapacity, intId, policyLevel and sacl, and other options emit all but
        /// those four. For example, with dirtyMask0 holding only 0x80, a Dirty write gives this
        /// element just a policyOwner attribute, then lets childWriteXml handle the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Skips the whole element, children included, when nothing is dirty.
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

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // XmlConvert.ToString renders the ushort in invariant form, e.g. 12000 becomes
            // "12000".
            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("fanCapacity", XmlConvert.ToString(this.fanCapacity));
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

            // Extra properties travel together under bit 0x08, so a Dirty write includes all of
            // them or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08u) != 0)
            {
                foreach (var p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }

            // Children follow the attributes because XmlWriter throws if an attribute is written
            // after element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag; it reads attributes first, then nested
        /// elements, leaving the reader on this element's end tag or, for an empty element, on its
        /// last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before MoveToNextAttribute, which moves the reader onto attribute nodes
            // where IsEmptyElement reports false.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Conversion errors fall through to the catch, which stores the raw text as an
                // extra property instead of aborting the load.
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

                        // XmlConvert.ToUInt16 rejects "70000" with an overflow, so that value ends
                        // up in xtraProperty and fanCapacity keeps its previous value.
                        case "fanCapacity":
                            this.fanCapacity = XmlConvert.ToUInt16(r.Value);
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

                        // Unrecognized attributes are stored under the FirstCharUpper form of
                        // their name and written back by WriteXml.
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

            // An empty element has no content or end tag, so reading further would consume the
            // parent's nodes.
            if (isEmptyElement)
            {
                return;
            }

            // Loops until this element's end tag; each child's recursive load stops at the child's
            // own end tag, so nested end tags are never mistaken for this one.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Only element nodes create children; text and whitespace are ignored.
                if (r.NodeType == XmlNodeType.Element)
                {
                    var mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    // The child receives the same handle, so the whole loaded tree shares it.
                    mo.LoadFromXml(r, handle);
                }
            }
        }

    #endregion
    #region Methods

        /// <summary>
        /// Takes no argument because the relative name is fixed, always returning
        /// "rack-fan-module".
        /// </summary>
        public static string MakeRn()
        {
            return "rack-fan-module";
        }
    #endregion
    }

}
