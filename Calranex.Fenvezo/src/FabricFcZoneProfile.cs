/*
 * Holds one zone profile record as a managed object, filled from an XML element and written back
 * as one. The static constructor builds the property metadata and the class metadata, whose naming
 * pattern "zone-profile-[Name]" matches MakeRn. Public setters record each change as a bit in
 * dirtyMask0, while LoadFromXml writes the fields directly, so freshly loaded values do not count
 * as changes. WriteXml then emits every attribute, or with WriteXmlOption.Dirty only those whose
 * bits are set, followed by the child objects gathered during loading or through AddChild.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class FabricFcZoneProfile : FenvezoManagedObject
    {
        /// <summary>
        /// String values that the metadata below lists as allowed for AdminState, OperState and
        /// PolicyOwner.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";
        public const string INT_ID_NONE = "none";
        public const string OPER_STATE_MISCONFIGURED = "misconfigured";
        public const string OPER_STATE_OK = "ok";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Change bits in dirtyMask0; WriteXml also tests the lower bits 1, 2, 4 and 8 directly,
        /// for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_DESCR = 0x40;
        private const uint FLD_MASK0_NAME = 0x80;
        private const uint FLD_MASK0_POLICYOWNER = 0x100;
        /// <summary>
        /// Equals the union of all nine bits 0x1 through 0x100, the same value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;

        /// <summary>
        /// Assigned once in the static constructor; each names a property, its XML attribute, its
        /// type, its access kind and its allowed values or pattern.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Holds the same three privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege;

        private string adminState;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private string operState;
        /// <summary>
        /// Stored as a number, so LoadFromXml must parse it and WriteXml formats it with
        /// XmlConvert.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;

        static FabricFcZoneProfile()
        {
            string[] noValues = new string[0];
            string[] fullRange = new string[] { "0-4294967295" };

            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version312b,
                UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }, new string[] { "0-4294967295" });
            // Descr accepts 0 to 256 characters taken from letters, digits, space and the listed
            // punctuation.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b,
                UcsPropertyMeta.AccessType.ReadWrite, null, null,
                "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[0], new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b,
                UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Name is the naming property, 2 to 16 characters of letters, digits, '-', '.', ':' or
            // '_'; it feeds the "[Name]" slot of the relative name.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b,
                UcsPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{2,16}", new string[0], new string[] { "0-4294967295" });
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version312b,
                UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] { OPER_STATE_MISCONFIGURED, OPER_STATE_OK }, new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b,
                UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b,
                UcsPropertyMeta.AccessType.ReadWrite, null, null, null,
                new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b,
                UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            // Sacl is a comma-separated list of up to five of none, del, mod, addchild and
            // cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b,
                UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            // Status is a comma-separated list of up to four of removed, created, modified and
            // deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b,
                UcsPropertyMeta.AccessType.ReadWrite, null, null,
                "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

            // The relative-name template, the two allowed child class names, the privilege list
            // and all ten property metas are bundled here into the class metadata.
            Meta = new UcsMoMeta("FabricFcZoneProfile", "fabricFcZoneProfile", "zone-profile-[Name]", _VersionMeta.Version312b,
                UcsMoMeta.AccessType.InputOutput,
                new string[] { "FabricFcUserZone", "FaultInst" },
                new string[] { "admin", "ext-san-config", "ext-san-policy" },
                new UcsPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, NameMeta, OperStateMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "admin", "ext-san-config", "ext-san-policy" };
        }

        /// <summary>
        /// Each setter ORs its bit into dirtyMask0 before storing the value, so a later Dirty write
        /// includes the attribute even when it is set to the same value again.
        /// </summary>
        public string AdminState
        {
            get { return this.adminState; }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }

        protected internal string ChildAction
        {
            get { return this.childAction; }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Descr
        {
            get { return this.descr; }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Has no setter, so its value comes only from XML, and WriteXml emits it only with
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string IntId
        {
            get { return this.intId; }
        }

        public string Name
        {
            get { return this.name; }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Read-only; filled by LoadFromXml and written only under WriteXmlOption.All.
        /// </summary>
        public string OperState
        {
            get { return this.operState; }
        }

        public uint PolicyLevel
        {
            get { return this.policyLevel; }
        }

        public string PolicyOwner
        {
            get { return this.policyOwner; }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Reads the current element's attributes into fields, then loads each nested element as a
        /// child until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A value that fails to convert, such as policyLevel "abc" or "-1", raises an
                // exception here and is kept as an extra property instead of being lost.
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operState":
                            this.operState = r.Value;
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
                        default:
                            // Unknown attributes are stored with their first letter upper-cased,
                            // so "fooBar" becomes key "FooBar"; WriteXml lowers it back to
                            // "fooBar".
                            base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    base.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // The first EndElement seen is taken as this element's close, so each child's load
            // must leave the reader past its own end tag.
            if (!isEmptyElement)
            {
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name selects the class to create; the child is added to the
                        // list before its own attributes and children are loaded.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Writes under the default element name "fabricFcZoneProfile".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "fabricFcZoneProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // With WriteXmlOption.Dirty and IsDirty reporting false, nothing is written at all,
            // not even the children.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0L))
                {
                    w.WriteAttributeString("adminState", this.adminState);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0L))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0L))
                {
                    w.WriteAttributeString("descr", this.descr);
                }
                // Bit 1 flags dn; the base class fields dn, rn and status use the low bits 1, 2
                // and 4 rather than named constants.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0L))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // intId, operState, policyLevel and sacl are written only for WriteXmlOption.All;
                // any other option, Dirty included, omits them.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("intId", this.intId);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0L))
                {
                    w.WriteAttributeString("name", this.name);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("operState", this.operState);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0L))
                {
                    w.WriteAttributeString("policyOwner", this.policyOwner);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0L))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0L))
                {
                    w.WriteAttributeString("status", this.status);
                }
                // A single bit, 8, governs all extra properties together, so they are written all
                // at once or not at all.
                if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0L))
                {
                    foreach (string key in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                    }
                }
                // Children go after every attribute, since XmlWriter accepts attributes only
                // before element content, and they get the same option.
                base.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        public override void MarkDirty()
        {
            // Sets all nine bits, so a following Dirty write emits every attribute a non-Dirty
            // write would; intId, operState, policyLevel and sacl still need WriteXmlOption.All.
            this.dirtyMask0 = 0x1ff;
        }

        /// <summary>
        /// Builds the relative name from the same template as Meta, for example name "zoneA" gives
        /// "zone-profile-zoneA"; the name is inserted unchecked.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("zone-profile-{0}", name);
        }
    }
}
