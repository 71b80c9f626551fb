namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Uses dirtyMask0, dn, rn, status, xtraProperty, child and the XML helpers from its base
    /// chain; none of these are declared in this class.
    /// </summary>
    public class EquipmentAdaptorDef : FenvezoManagedObject
    {
    #region Constants

        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These are the allowed values that PolicyOwnerMeta lists for PolicyOwner.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

    #endregion // Constants

    #region Properties

        #region ChildAction Property
        /// <summary>
        /// Bits 1, 2, 4 and 8 are tested in WriteXml for dn, rn, status and extras, so the
        /// per-field bits here run 16, 32, 64 and 128.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;

        private string childAction;

        /// <summary>
        /// This property gets/sets the value of the attribute with the same name. 
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; } 
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }

        #endregion // ChildAction Property

        #region Descr Property
        private const uint FLD_MASK0_DESCR = 32u;

        private string descr;

        /// <summary>
        /// This property gets/sets the value of the attribute with the same name. 
        /// </summary>
        public string Descr
        {
            get { return descr; } 
            set { descr = value; dirtyMask0 |= FLD_MASK0_DESCR; }
        }

        /// <summary>
        /// Descr may be empty or up to 256 characters of letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RW, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        #endregion // Descr Property

        #region Dn Property
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        #endregion // Dn Property

        #region EthernetPortSpeed Property
        /// <summary>
        /// Read-only: the only assignment is in LoadFromXml, which parses a ulong, and WriteXml
        /// emits it only under option All.
        /// </summary>
        private ulong ethernetPortSpeed;

        /// <summary>
        /// This property gets the value of the attribute with the same name. 
        /// </summary>
        public ulong EthernetPortSpeed
        {
            get { return ethernetPortSpeed; } 
        }

        /// <summary>
        /// The listed range 0–18446744073709551615 is the full range of ulong, so any value
        /// XmlConvert.ToUInt64 accepts fits.
        /// </summary>
        public static readonly UcsPropertyMeta EthernetPortSpeedMeta = new UcsPropertyMeta("EthernetPortSpeed", "ethernetPortSpeed", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-18446744073709551615"});

        #endregion // EthernetPortSpeed Property

        #region FibreChannelPortSpeed Property
        /// <summary>
        /// Loaded and written the same way as ethernetPortSpeed. A value that is not a valid ulong
        /// ends up in xtraProperty instead of this field.
        /// </summary>
        private ulong fibreChannelPortSpeed;

        /// <summary>
        /// This property gets the value of the attribute with the same name. 
        /// </summary>
        public ulong FibreChannelPortSpeed
        {
            get { return fibreChannelPortSpeed; } 
        }

        public static readonly UcsPropertyMeta FibreChannelPortSpeedMeta = new UcsPropertyMeta("FibreChannelPortSpeed", "fibreChannelPortSpeed", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-18446744073709551615"});

        #endregion // FibreChannelPortSpeed Property

        #region IntId Property
        /// <summary>
        /// Has no setter or dirty bit, so it leaves this object only through WriteXml with option
        /// All.
        /// </summary>
        private string intId;

        /// <summary>
        /// This property gets the value of the attribute with the same name. 
        /// </summary>
        protected internal string IntId
        {
            get { return intId; } 
        }

        #endregion // IntId Property

        #region Name Property
        private const uint FLD_MASK0_NAME = 64u;

        private string name;

        /// <summary>
        /// This property gets/sets the value of the attribute with the same name. 
        /// </summary>
        public string Name
        {
            get { return name; } 
            set { name = value; dirtyMask0 |= FLD_MASK0_NAME; }
        }

        /// <summary>
        /// Name is limited to 16 characters from letters, digits and the punctuation - . : _.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RW, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        #endregion // Name Property

        #region PolicyLevel Property
        /// <summary>
        /// Set only by LoadFromXml from a uint attribute, and written only when the option is All.
        /// </summary>
        private uint policyLevel;

        /// <summary>
        /// This property gets the value of the attribute with the same name. 
        /// </summary>
        public uint PolicyLevel
        {
            get { return policyLevel; } 
        }

        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        #endregion // PolicyLevel Property

        #region PolicyOwner Property
        private const uint FLD_MASK0_POLICYOWNER = 128u;

        private string policyOwner;

        /// <summary>
        /// This property gets/sets the value of the attribute with the same name. 
        /// </summary>
        public string PolicyOwner
        {
            get { return policyOwner; } 
            set { policyOwner = value; dirtyMask0 |= FLD_MASK0_POLICYOWNER; }
        }

        /// <summary>
        /// Restricts PolicyOwner to the three POLICY_OWNER_* constants. The setter itself does not
        /// check this.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] {"0-4294967295"});

        #endregion // PolicyOwner Property

        #region Rn Property
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        #endregion // Rn Property

        #region Sacl Property
        /// <summary>
        /// Loaded from XML and written only under All. Its pattern accepts up to five
        /// comma-separated access tokens.
        /// </summary>
        private string sacl;

        /// <summary>
        /// This property gets the value of the attribute with the same name. 
        /// </summary>
        public string Sacl
        {
            get { return sacl; } 
        }

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion // Sacl Property

        #region Status Property
        /// <summary>
        /// Status has no field or setter in this class. WriteXml reads the inherited status and
        /// checks dirty bit 4.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.RW, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        #endregion // Status Property

    #endregion // Properties

    #region Stock functions

        /// <summary>
        /// 255 is bits 1 through 128 together, one for each dirty flag used in this class.
        /// </summary>
        private const uint FLD_MASK0 = 255u;

        /// <summary>
        /// After this call, a Dirty write includes every settable attribute plus dn, rn, status and
        /// extras. Read-only ones still require All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Children added here are written by childWriteXml inside this element. The cast throws if
        /// the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name that Meta registers for this class.
            WriteXml(w, "equipmentAdaptorDef", option);
        }

        /// <summary>
        /// Attributes are written in a fixed alphabetical order. Each one is written for any option
        /// except Dirty, or only under All for the read-only fields, or under Dirty only when its
        /// mask bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty produces no element, so its children are not written
            // either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            // The two speeds are written only under All and are never checked against the dirty
            // mask.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ethernetPortSpeed", XmlConvert.ToString(ethernetPortSpeed));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fibreChannelPortSpeed", XmlConvert.ToString(fibreChannelPortSpeed));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", intId);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);

            // Extra attribute keys were stored with an upper-case first letter by LoadFromXml and
            // are lower-cased here, so the original name comes back.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
                foreach (var prop in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);

            // Nested objects are serialized after all attributes and before the end tag, using the
            // same option.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Must be called with the reader on this element's start tag. The same handle is passed to
        /// every nested object.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before moving to attributes, because on an attribute node
            // IsEmptyElement is always false.
            bool isEmpty = r.IsEmptyElement;

            base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                // Each attribute is wrapped separately, so a bad value affects only itself. For
                // example, ethernetPortSpeed="-1" fails ToUInt64 and is stored as extra
                // "EthernetPortSpeed" = "-1".
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "ethernetPortSpeed":
                            ethernetPortSpeed = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "fibreChannelPortSpeed":
                            fibreChannelPortSpeed = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "intId":
                            intId = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "policyLevel":
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attribute names not handled by this class are preserved under an
                            // upper-cased first letter.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // No server help, add it as xtra
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // For a self-closing element there is no content or end tag to read, so the method
            // stops after the attributes.
            if (isEmpty) return; ;

            // Stops at the first end tag this loop sees. Because each child consumes its own
            // subtree, that end tag is this element's own.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if(r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the type to create. The object is added to the
                    // child list before it parses its own attributes and descendants.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The relative name is the same for every instance. A format string without placeholders
        /// is returned unchanged, so this always yields "adaptor", matching Meta's rn pattern.
        /// </summary>
        public static string MakeRn()
        {
            return String.Format("adaptor");
        }

    #endregion // Stock functions

    #region Constructors

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The *Meta static fields are initialized before this body runs, so the array below holds
        /// built objects. ChildAction and IntId are not included because they have no metadata.
        /// </summary>
        static EquipmentAdaptorDef()
        {
            Meta = new UcsMoMeta("EquipmentAdaptorDef", "equipmentAdaptorDef", "adaptor", _VersionMeta.Version101e, UcsMoMeta.AccessType.Naming, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, EthernetPortSpeedMeta, FibreChannelPortSpeedMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta});
        }

    #endregion // Constructors

        public static string[] AccessPrivilege = {""};
    }
}
