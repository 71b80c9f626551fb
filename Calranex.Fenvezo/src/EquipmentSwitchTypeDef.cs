namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    using System;


    using System.Text;

    using System.Xml;

    ///<summary>
    ///EquipmentSwitchType definition
    ///</summary>
    /// This is Naming Properties

    ///<param name="type"> Unit member type name 
    ///Below are valid values
    ///Fabric Instance - fabric
    ///IO Module - io_module
    ///Fan Module - fan_module
    ///Fan Module Controller - fan_ctrl
    ///Power Supply Unit - psu
    ///Chassis Management Controller - cmc
    ///Server Chassis - blade_chassis
    ///    Valid Range - 0-510</param>
    /// 
    public class EquipmentSwitchTypeDef : FenvezoManagedObject
    {
        public const string INT_ID_NONE = "none";

        public const string POLICY_OWNER_LOCAL = "local";

        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        public const string POLICY_OWNER_POLICY = "policy";

        ///<summary>
        /// Field mask at index 0, for childAction property
        /// Internal usage only.
        ///</summary>
        private const uint FLD_MASK0_CHILDACTION = 16U;

        ///<summary>
        /// Field mask at index 0, for descr property
        /// Internal usage only.
        ///</summary>
        private const uint FLD_MASK0_DESCR = 32U;

        ///<summary>
        /// Field mask at index 0, for name property
        /// Internal usage only.
        ///</summary>
        private const uint FLD_MASK0_NAME = 64U;

        ///<summary>
        /// Field mask at index 0, for policyOwner property
        /// Internal usage only.
        ///</summary>
        private const uint FLD_MASK0_POLICYOWNER = 128U;

        ///<summary>
        /// Union of all field masks at index 0, internal usage only.
        ///</summary>
        private const uint FLD_MASK0 = 255U;

        ///<summary>
        /// Metadata info for Descr property
        ///</summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Metadata info for Dn property
        ///</summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RdOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Metadata info for Name property
        ///</summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Metadata info for PolicyLevel property
        ///</summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RdOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Metadata info for PolicyOwner property
        ///</summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    POLICY_OWNER_LOCAL, 
                    POLICY_OWNER_PENDING_POLICY, 
                    POLICY_OWNER_POLICY}, new string[] {"0-4294967295"});

        ///<summary>
        /// Metadata info for Rn property
        ///</summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RdOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Metadata info for Sacl property
        ///</summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RdOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Metadata info for Status property
        ///</summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Metadata info for Type property
        ///</summary>
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RdOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Metadata info architected for easy access.
        ///</summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentSwitchTypeDef", "equipmentSwitchTypeDef", "type", _VersionMeta.Version302a, UcsMoMeta.AccessType.RdOnly, new string[] {}, new string[] {
                ""}, new UcsPropertyMeta[] {
                DescrMeta, 
                DnMeta, 
                NameMeta, 
                PolicyLevelMeta, 
                PolicyOwnerMeta, 
                RnMeta, 
                SaclMeta, 
                StatusMeta, 
                TypeMeta});

        private string childAction;

        private string descr;

        private string intId;

        private string name;

        private uint policyLevel;

        private string policyOwner;

        private string sacl;

        private string type;

        public static string[] AccessPrivilege = new string[] {
                ""};

        #region Constructors 
        public EquipmentSwitchTypeDef()
        {
        }
        #endregion

        #region Methods 
        ///<summary>
        /// Internal use ONLY
        /// Marks all Out-Of-Box fields as dirty. 
        ///</summary>
        public override void MarkDirty()
        {
            // 255 is 1|2|4|8|16|32|64|128, so all eight bits are set. A later Dirty write then
            // emits every writable attribute plus the extra properties. It still leaves out intId,
            // policyLevel, sacl and type, which have no mask bit.
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        /// User set property for ChildAction in FENVEZO
        ///</summary>
        ///<returns> The ChildAction property value.</returns>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // The bit is set even when the new value equals the old one, so any assignment
                // makes the field count as changed.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        ///<summary>
        /// User set property for Descr in FENVEZO
        ///</summary>
        ///<returns> The Descr property value.</returns>
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        ///<summary>
        /// User set property for IntId in FENVEZO
        ///</summary>
        ///<returns> The IntId property value.</returns>
        protected internal string IntId
        {
            // There is no setter, and inside this class the field is filled only by LoadFromXml.
            get
            {
                return this.intId;
            }
        }

        ///<summary>
        /// User set property for Name in FENVEZO
        ///</summary>
        ///<returns> The Name property value.</returns>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        ///<summary>
        /// User set property for PolicyLevel in FENVEZO
        ///</summary>
        ///<returns> The PolicyLevel property value.</returns>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        ///<summary>
        /// User set property for PolicyOwner in FENVEZO
        ///</summary>
        ///<returns> The PolicyOwner property value.</returns>
        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        ///<summary>
        /// User set property for Sacl in FENVEZO
        ///</summary>
        ///<returns> The Sacl property value.</returns>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        ///<summary>
        /// User set property for Type in FENVEZO
        ///</summary>
        ///<returns> The Type property value.</returns>
        public string Type
        {
            get
            {
                return this.type;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when the object is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        ///<summary>
        /// Writes to XML managed object.
        ///</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // This is the tag LoadFromXml callers see. Other tags come only through the overload
            // that takes localName.
            this.WriteXml(w, "equipmentSwitchTypeDef", option);
        }

        ///<summary>
        /// Writes to XML managed object with alternative XmlTag.
        ///</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an unchanged object writes no element at all, and so none of
            // its children either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            // Bits 1, 2, 4 and 8 are not named in this class; here 1 stands for dn, 2 for rn, 4
            // for status and 8 for the extra properties. The named masks start at 16, so these
            // four low bits must stay free of any new field.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // Read-only fields have no dirty bit. They are written only for the All option, and
            // left out for Dirty and for any other option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent text, matching the XmlConvert.ToUInt32 used
                // when loading.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }

            // A single bit covers all extra properties together, so under Dirty they are written
            // all or none.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
            {
                foreach (var p in this.xtraProperty.Keys)
                {
                    // Names were stored with the first letter raised on load. Lowering it here
                    // gives back the attribute name as read, for example "fooBar" to "FooBar" and
                    // back to "fooBar".
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), this.xtraProperty[p]);
                }
            }

            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        /// Loads from XML managed object.
        ///</summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement is false, and a self-closing element would then send the child loop
            // reading past its own end.
            bool mflag = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Loaded values go straight into the fields, not through the setters,
                            // so reading from XML never sets dirty bits. A freshly loaded object
                            // writes nothing under the Dirty option.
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
                            // XmlConvert.ToUInt32 throws on text that is not a number in
                            // 0-4294967295, for example "-1" or "4294967296". The catch then keeps
                            // the raw text as an extra property, and policyLevel keeps its earlier
                            // value.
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
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if (mflag)
            {
                return;
            }

            // This stops at the first end tag seen at this level. Each child's LoadFromXml must
            // therefore consume through its own end tag, or that tag would end this loop early.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // Children get the same handle as this object, set above before any attribute
                    // is read.
                    child.LoadFromXml(r, handle);
                }
            }
        }

        ///<summary>
        /// Gets the relative name for a Managed Object
        ///This provides the relative name used to create the DN
        ///Most of the RN include naming properties, but some does not
        ///RN which has no naming properties will have 0 elements within []
        ///<param name=type> Unit member type name 
        ///Below are valid values
        ///Fabric Instance - fabric
        ///IO Module - io_module
        ///Fan Module - fan_module
        ///Fan Module Controller - fan_ctrl
        ///Power Supply Unit - psu
        ///Chassis Management Controller - cmc
        ///Server Chassis - blade_chassis
        ///    Valid Range - 0-510
        ///</param>
        ///</summary>
        public static string MakeRn()
        {
            StringBuilder rn = new StringBuilder("type");
            // It takes no argument and always returns "type", so every instance built from this rn
            // shares the same relative name.
            return rn.ToString();
        }
        #endregion
    }
}
