/*
 * Represents one session record as a managed object whose string fields are read and written as
 * attributes of an aaaSessionInfo XML element. Each public setter ORs a bit into dirtyMask0, and
 * WriteXml in Dirty mode emits only the attributes whose bit is set, so a caller can send just the
 * changed fields. LoadFromXml fills the fields directly, bypassing the setters so loaded values
 * set no dirty bits, keeps unrecognised attributes in xtraProperty and builds nested elements into
 * child objects through ClassFactory. The static meta objects describe each property's access
 * kind, bounds, pattern or allowed values, and the naming rule term-[Id].
 */
using Calranex.Ucs.Core;
using System.Xml;
using System;



namespace Calranex.Fenvezo
{
    /// <summary>
    /// Session info object.
    /// </summary>
	public class AaaSessionInfo : FenvezoManagedObject
	{
		/// <summary>
		/// Sets every bit in FLD_MASK0 (0x1FFF), which covers the low bits 0x1–0x8 that WriteXml
		/// uses for dn, rn, status and extra properties as well as this class's own fields. A
		/// following Dirty write then emits every attribute except sacl, which is written only in
		/// Default mode.
		/// </summary>
		public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

		/// <summary>
		/// Field bits start at 0x10 because WriteXml tests 0x1, 0x2, 0x4 and 0x8 for dn, rn, status
		/// and the extra properties. The new modifier makes these constants shadow any inherited
		/// ones of the same name inside this class.
		/// </summary>
		new private const uint FLD_MASK0_ADDRESS = 0x10U;
		new private const uint FLD_MASK0_CHILDACTION = 0x20U;
		new private const uint FLD_MASK0_DESTIP = 0x40U;
		new private const uint FLD_MASK0_ETIME = 0x80U;
		new private const uint FLD_MASK0_ID = 0x100U;
		new private const uint FLD_MASK0_PRIV = 0x200U;
		new private const uint FLD_MASK0_TYPE = 0x400U;
		new private const uint FLD_MASK0_USER = 0x800U;
		new private const uint FLD_MASK0_USERTYPE = 0x1000U;
		/// <summary>
		/// 0x1FFF is every bit from 0x1 through 0x1000: the nine field bits above plus the four low
		/// bits.
		/// </summary>
		new private const uint FLD_MASK0 = 0x1FFFU;

        /// <summary>
        /// IP address for the session.
        /// </summary>
		/// <value>
        /// Type: string, min: 0, max: 510
        /// Property access: ReadWrite.
        /// </value>
		/// <remarks>
		/// property contains a string that identifies the IP address used by the session.
		/// </remarks>
		private string address;

		/// <summary>
        /// The property for address.
        /// </summary>
        public string Address
        {
            get
            {
                return this.address;
            }

            set 
            {
                // Any assignment, even of an unchanged value, marks address dirty, so a Dirty-mode
                // WriteXml includes it; the other setters follow the same pattern with their own
                // bits.
                this.dirtyMask0 |= FLD_MASK0_ADDRESS;
                this.address = value;
            }
        }

        #region ChildAction
        private string childAction;
        /// <summary>
        /// ChildAction property.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set 
            {
                // Although this setter is only protected internal, it still sets a dirty bit, so a
                // Dirty write carries childAction whenever code with access assigns it.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        #endregion

        #region DestIp
        private string destIp;
        /// <summary>
        /// Destination ip for the session.
        /// </summary>
        public string DestIp
        {
            get
            {
                return this.destIp;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_DESTIP;
                this.destIp = value;
            }
        }
        #endregion

        #region Etime
        private string etime;
        /// <summary>
        /// Date/Time when the authentication session started.
        /// </summary>
        public string Etime
        {
            get
            {
                return this.etime;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_ETIME;
                this.etime = value;
            }
        }
        #endregion

        #region Id
        private string id;
        /// <summary>
        /// 32-bit session identifier.
        /// </summary>
		/// <remarks>
		///     Min length is 1 and max length is 510
		/// </remarks>
        public string Id
        {
            get
            {
                return this.id;
            }

            set 
            {
                // Id is the naming property (see IdMeta and MakeRn), yet setting it here leaves dn
                // and rn untouched.
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }
        #endregion

        #region Priv
        private string priv;
        /// <summary>
        /// User role(s) that are assigned to the session.
        /// </summary>
        public string Priv
        {
            get
            {
                return this.priv;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_PRIV;
                this.priv = value;
            }
        }
        #endregion

        #region Sacl
        private string sacl;
        /// <summary>
        /// Sacl has no setter and no dirty bit; its only source is LoadFromXml, and WriteXml emits
        /// it only when the option is Default.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        #endregion

        #region Type
        private string type;
        /// <summary>
        /// Type of session.
        /// </summary>
		public const string TYPE_ALL = "all";
        public const string TYPE_KVM = "kvm";
        public const string TYPE_SOL = "sol";
        public const string TYPE_VMEDIA = "vmedia";
        /// <summary>
        /// The setter does not check the value against the TYPE_* constants; the allowed list lives
        /// only in TypeMeta.
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_TYPE;
                this.type = value;
            }
        }
        #endregion

        #region User
        private string user;
        /// <summary>
        /// Userlabel that is logged in for the session.
        /// </summary>
        public string User
        {
            get
            {
                return this.user;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_USER;
                this.user = value;
            }
        }
        #endregion

        #region UserType
        private string userType;
        /// <summary>
        /// This indicates user type for the person logged in.
        /// </summary>
        public const string USER_TYPE_IPMI = "ipmi";
        public const string USER_TYPE_LOCAL = "local";
        public const string USER_TYPE_REMOTE = "remote";
        /// <summary>
        /// As with Type, any string is accepted here; the USER_TYPE_* list is carried only in
        /// UserTypeMeta.
        /// </summary>
        public string UserType
        {
            get
            {
                return this.userType;
            }

            set 
            {
                this.dirtyMask0 |= FLD_MASK0_USERTYPE;
                this.userType = value;
            }
        }
        #endregion

        #region fenvezo unique methods
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. The object is appended
        /// with no duplicate check, and adding a child sets no dirty bit.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }
        #endregion

        /// <summary>
        /// 0x0U and 0x1FEU are 0 and 510, the length range given in the address remarks; DestIp,
        /// Priv and User use the same pair.
        /// </summary>
        public static readonly UcsPropertyMeta AddressMeta = new UcsPropertyMeta("Address", "address", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, 0x0U, 0x1FEU, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DestIpMeta = new UcsPropertyMeta("DestIp", "destIp", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, 0x0U, 0x1FEU, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Internal, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Etime has no length bounds but a pattern: groups of four, two and two digits joined by
        /// dashes, a T, then three colon-separated two-digit groups, optionally followed by a dot
        /// and exactly three digits.
        /// </summary>
        public static readonly UcsPropertyMeta EtimeMeta = new UcsPropertyMeta("Etime", "etime", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Id is the only property here with AccessType.Naming and the only one whose lower bound
        /// is 0x1U, matching the minimum length of 1 stated in the Id remarks.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Naming, 0x1U, 0x1FEU, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PrivMeta = new UcsPropertyMeta("Priv", "priv", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, 0x0U, 0x1FEU, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Internal, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to five comma-separated words from none, del, mod, addchild and
        /// cascade. For example, "del,mod" matches as one "del," group followed by "mod". It is
        /// tagged Version302a, while every other property here uses Version212a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Describes the status field, which is not declared in this class; WriteXml gates it on
        /// dirty bit 0x4.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The allowed-value list is built from the TYPE_* constants, so TypeMeta and the constants
        /// cannot drift apart.
        /// </summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {TYPE_ALL, TYPE_KVM, TYPE_SOL, TYPE_VMEDIA}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta UserMeta = new UcsPropertyMeta("User", "user", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, 0x0U, 0x1FEU, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta UserTypeMeta = new UcsPropertyMeta("UserType", "userType", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {USER_TYPE_IPMI, USER_TYPE_LOCAL, USER_TYPE_REMOTE}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class to the XML name aaaSessionInfo and the rn pattern term-[Id], whose [Id]
        /// MakeRn fills in. The property array has twelve entries, three of which (Dn, Rn, Status)
        /// describe fields not declared in this class.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaSessionInfo", "aaaSessionInfo", "term-[Id]", _VersionMeta.Version212a, UcsMoMeta.AccessType.None, new string[] {}, new string[] {"aaa","admin"}, new UcsPropertyMeta[] { AddressMeta, DestIpMeta, DnMeta, EtimeMeta, IdMeta, PrivMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, UserMeta, UserTypeMeta });

        public AaaSessionInfo()
        {
        }

        /// <summary>
        /// Uses the default element name; the other overload lets a caller write the same
        /// attributes under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "aaaSessionInfo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing at all, not
            // even its element or its children.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written in every mode except Dirty, where it is written only if
            // its bit is set. With dirtyMask0 equal to 0x800, and IsDirty letting the write
            // proceed, the element gets only the user attribute.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ADDRESS) != 0))
            {
                w.WriteAttributeString("address", this.address);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESTIP) != 0))
            {
                w.WriteAttributeString("destIp", this.destIp);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1U) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ETIME) != 0))
            {
                w.WriteAttributeString("etime", this.etime);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ID) != 0))
            {
                w.WriteAttributeString("id", this.id);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_PRIV) != 0))
            {
                w.WriteAttributeString("priv", this.priv);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2U) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Unlike the other attributes, sacl depends only on the option, not on a dirty bit:
            // any option other than Default, Dirty included, omits it.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4U) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_TYPE) != 0))
            {
                w.WriteAttributeString("type", this.type);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_USER) != 0))
            {
                w.WriteAttributeString("user", this.user);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_USERTYPE) != 0))
            {
                w.WriteAttributeString("userType", this.userType);
            }
            // Bit 0x8 gates all extra attributes together. Names go out with the first letter
            // lowercased, undoing the uppercasing in LoadFromXml, so a stored key "FooBar" is
            // written as "fooBar".
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8U) != 0))
            {
                foreach (string xtraProp in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), (string) this.xtraProperty[xtraProp]);
                }
            }
            // Children are written inside this element, after its attributes and before its end
            // tag, using the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before the attribute loop because, once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Values go straight into the fields rather than through the setters, so loading
            // leaves dirtyMask0 unchanged.
            while (r.MoveToNextAttribute()) {
                try{
                    switch (r.Name) {
                        case "address":
                            this.address = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "destIp":
                            this.destIp = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "etime":
                            this.etime = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "priv":
                            this.priv = r.Value;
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
                        case "user":
                            this.user = r.Value;
                            break;
                        case "userType":
                            this.userType = r.Value;
                            break;
                        default:
                            // An attribute with no matching field is kept in xtraProperty under
                            // its name with the first letter uppercased, so WriteXml can write it
                            // back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If storing an attribute throws, the catch routes that attribute to
                    // xtraProperty as well.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so returning here stops the
            // reader from consuming nodes that belong to the parent.
            if ((isEmpty)) {
                return;
            }
            // Reads until this element's end tag, skipping text and other non-element nodes. Each
            // child element is created by ClassFactory from its tag name, added to child, then
            // loaded with the same handle. The loop relies on each child's LoadFromXml consuming
            // its own subtree, so the next EndElement seen here is this element's.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Builds the relative name from Meta's term-[Id] pattern: MakeRn("7") returns "term-7",
        /// and a null id gives "term-".
        /// </summary>
        public static string MakeRn(string id)
        {
            return string.Format(@"term-{0}", id);
        }

        /// <summary>
        /// Holds the same privilege names that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "aaa", "admin" };
    }
}
