namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Runtime.InteropServices;
    using System.Xml;
    
    
    /// <summary>
    /// This class contains methods, properties and meta info for the Managed Object
    /// <para>
    /// class name    : FabricNetflowTimeoutPolicy
    /// rn pattern    : flow-timeout-[Name]
    /// labels        : []
    /// excludes      : []
    /// access priv   : [admin, ext-lan-config, ext-lan-policy]
    /// access type   : ReadWrite
    /// container     : FabricEthLanMonTimeoutPolicy_7
    /// </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CodeGenerator", "1.0")]
    public class FabricNetflowTimeoutPolicy : FenvezoManagedObject
    {
        private uint activeTimeout;

        private string childAction;

        private string descr;

        private uint inactiveTimeout;

        private string intId;

        private string name;

        private uint policyLevel;

        private string policyOwner;

        private string sacl;

        public const string INT_ID_NONE = "none";

        public const string POLICY_OWNER_LOCAL = "local";

        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

        public const string POLICY_OWNER_POLICY = "policy";

        #region Methods

        /// <summary>
        /// Mark the FabricNetflowTimeoutPolicy Managed Object created/modified as dirty in the context
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = (uint)(FLD_MASK0);
        }
        #endregion
        #region Properties

        #region ActiveTimeout
        /// <summary>
        /// Get activeTimeout property. The duration, in seconds, for which the switch should wait for an active network flow to time out before exporting the flow data.
        ///       <para>
        ///       Access-level constraints: Readable and Writable.
        ///       Based on access privilege, value of this property may be get or set  in Ucs Manager.
        ///       </para>
        /// </summary>
        public uint ActiveTimeout
        {
            get
            {
                return this.activeTimeout;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ACTIVETIMEOUT;
                this.activeTimeout = value;
            }
        }
        #endregion
        #region ChildAction
        /// <summary>
        /// Set childAction property. It is primarily used to specify deletion of a  Managed Object .
        /// <para> Access-level constraints: Readable and Writable.
        /// Based on access privilege, value of this property may be get or set  in Ucs Manager </para>
        /// </summary>
        [Obsolete("This method is deprecated and Please use ManagedObject.AddChild.")]
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        #endregion
        #region Descr
        /// <summary>
        /// Get descr property. A string that describes the timeout policy. This information can help you identify the timeout policy. If your description includes spaces, + (plus sign), or # (number sign), you must enclose the description in quotation marks.
        ///       <para>
        ///       Access-level constraints: Readable and Writable.
        ///       Based on access privilege, value of this property may be get or set  in Ucs Manager.
        ///       Regex : [ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}
        ///       </para>
        /// </summary>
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
        #endregion
        #region InactiveTimeout
        /// <summary>
        /// Get inactiveTimeout property. The duration, in seconds, for which the switch should wait for an inactive network flow to time out before exporting the flow data.
        ///       <para>
        ///       Access-level constraints: Readable and Writable.
        ///       Based on access privilege, value of this property may be get or set  in Ucs Manager.
        ///       </para>
        /// </summary>
        public uint InactiveTimeout
        {
            get
            {
                return this.inactiveTimeout;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_INACTIVETIMEOUT;
                this.inactiveTimeout = value;
            }
        }
        #endregion
        #region IntId
        /// <summary>
        /// Get IntId property. An internal identifier for the Netflow Timeout Policy
        ///       <para>
        ///       Access-level constraints: Readable.
        ///       Based on access privilege, value of this property may be get but not set  in Ucs Manager.
        ///       </para>
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }
        #endregion
        #region Name
        /// <summary>
        /// Get name property. The name of the timeout policy.
        ///       <para>
        ///       Access-level constraints: Readable and Writable.
        ///       Based on access privilege, value of this property may be get or set  in Ucs Manager.
        ///       Regex : [\-\.:_a-zA-Z0-9]{1,16}
        ///       </para>
        /// </summary>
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
        #endregion
        #region PolicyLevel
        /// <summary>
        /// Get policyLevel property. The level of the policy.
        ///       <para>
        ///       Access-level constraints: Readable.
        ///       Based on access privilege, value of this property may be get but not set  in Ucs Manager.
        ///       </para>
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }
        #endregion
        #region PolicyOwner
        /// <summary>
        /// Get policyOwner property. The owner of the policy. This can be one of the following: local — Created by a user or administrator in Calranex UCS Manager. policy — Created as the result of pulling Calranex UCS Central policy into Calranex UCS Manager. pending-policy — Created as the result of pulling Calranex UCS Central policy into Calranex UCS Manager, where Calranex UCS Manager is not yet synchronized with Calranex UCS Central.
        ///       <para>
        ///       Access-level constraints: Readable and Writable.
        ///       Based on access privilege, value of this property may be get or set  in Ucs Manager.
        ///       </para>
        /// </summary>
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
        #endregion
        #region Sacl
        /// <summary>
        /// Get Sacl property. Managed Object Security Information
        ///       <para>
        ///       Access-level constraints: Readable.
        ///       Based on access privilege, value of this property may be get but not set  in Ucs Manager.
        ///       </para>
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        #endregion
        #endregion

        #region Add Methods
        /// <summary>
        /// Adds the given Managed Object(MO) as a Child of this MO
        /// </summary>
        /// <param name="mo">Child MO which needs to be added to this MO as child</param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region reflection
        #region ToXml
      #region Write Xml

        /// <summary>
        /// Writes the XML.
        /// <para>
        /// operation allowed based on access privilege config, read only and auto property
        /// are ignored from storage layer, if write option selected as config only.
        /// </para>
        /// </summary>
        /// <param name="w">XmlWriter stream will be written with Managed Object.</param>
        /// <param name="option">WriteXmlOption options,based on this will property included in 
        /// XML.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "fabricNetflowTimeoutPolicy", option);
        }

        /// <summary>
        /// Writes the XML.
        /// <para>
        /// operation allowed based on access privilege config, read only and auto property
        /// are ignored from storage layer, if write option selected as config only.
        /// </para>
        /// </summary>
        /// <param name="w">XmlWriter stream will be written with Managed Object.</param>
        /// <param name="localName">The local name.</param>
        /// <param name="option">WriteXmlOption options,based on this will property included in XML.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if ((WriteXmlOption.DirtyOnly == option) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & FLD_MASK0_ACTIVETIMEOUT) != 0))
            {
                w.WriteAttributeString("activeTimeout",XmlConvert.ToString(this.activeTimeout));
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString( "dn", this.dn);
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & FLD_MASK0_INACTIVETIMEOUT) != 0))
            {
                w.WriteAttributeString("inactiveTimeout",XmlConvert.ToString(this.inactiveTimeout));
            }

            if ((WriteXmlOption.Default == option))
            {
                w.WriteAttributeString("intId", this.intId);
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }

            if ((WriteXmlOption.Default == option))
            {
                w.WriteAttributeString("policyLevel",XmlConvert.ToString(this.policyLevel));
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if ((WriteXmlOption.Default == option))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & 8) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion
        #endregion
        #region LoadFromXml
        #region Load XML

        /// <summary>
        /// Load the data from XML into this Managed Object.
        /// </summary>
        /// <param name="r">XmlReader stream to read the Xml</param> 
        /// <param name="handle">Ucs class handle will be passed</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) 
            { 
                try
                {
                    switch (r.Name)
                    {
                        case "activeTimeout":
                            this.activeTimeout = XmlConvert.ToUInt32(r.Value);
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
                        case "inactiveTimeout":
                            this.inactiveTimeout = XmlConvert.ToUInt32(r.Value);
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
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                {
                    UcsBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ch);
                    ch.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #endregion
        #endregion

        #region static
        /// <summary>
        /// Returns the object information  which can be used to form the Rn to get object
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("flow-timeout-{0}", name);
        }

        /// <summary>
        /// Bitmask to field mapping
        /// </summary>
        private const uint FLD_MASK0_ACTIVETIMEOUT = (uint)1 << 4;
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 5;
        private const uint FLD_MASK0_DESCR = (uint)1 << 6;
        private const uint FLD_MASK0_INACTIVETIMEOUT = (uint)1 << 7;
        private const uint FLD_MASK0_NAME = (uint)1 << 8;
        private const uint FLD_MASK0_POLICYOWNER = (uint)1 << 9;
        private const uint FLD_MASK0 = (uint)(1|2|4|8|FLD_MASK0_ACTIVETIMEOUT|FLD_MASK0_CHILDACTION|FLD_MASK0_DESCR|FLD_MASK0_INACTIVETIMEOUT|FLD_MASK0_NAME|FLD_MASK0_POLICYOWNER);

        /// <summary>
        /// The metadata for the ActiveTimeout property
        /// </summary>
        public static readonly UcsPropertyMeta ActiveTimeoutMeta = new UcsPropertyMeta("ActiveTimeout", "activeTimeout", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "60-4092" });

        /// <summary>
        /// The metadata for the Descr property
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The metadata for the Dn property
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The metadata for the InactiveTimeout property
        /// </summary>
        public static readonly UcsPropertyMeta InactiveTimeoutMeta = new UcsPropertyMeta("InactiveTimeout", "inactiveTimeout", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "15-4092" });

        /// <summary>
        /// The metadata for the Name property
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The metadata for the PolicyLevel property
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The metadata for the PolicyOwner property
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy"
        }, new string[] { "0-4294967295" });

        /// <summary>
        /// The metadata for the Rn property
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The metadata for the Sacl property
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The metadata for the Status property
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

      
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricNetflowTimeoutPolicy", "fabricNetflowTimeoutPolicy", "flow-timeout-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "ext-lan-config", "ext-lan-policy"
        }, new UcsPropertyMeta[] { ActiveTimeoutMeta, DescrMeta, DnMeta, InactiveTimeoutMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta});

        public static string[] AccessPrivilege = new string []{"admin", "ext-lan-config", "ext-lan-policy"};
        #endregion
    }

}
