namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    
    /// <summary>
    /// This class contains methods, properties and meta info for the Managed Object
    /// <para>
    /// class name    : FabricNetflowMonitorRef
    /// rn pattern    : flow-monitor-[NfMonitorName]-dir-[Direction]
    /// labels        : []
    /// excludes      : []
    /// access priv   : [admin, ext-lan-config, ext-lan-policy]
    /// access type   : ReadWrite
    /// container     : FabricLanCloud
    ///                  FabricVmeMember
    ///                  VnicLan
    /// </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CodeGenerator", "1.0")]
    public class FabricNetflowMonitorRef : FenvezoManagedObject
    {
        private string childAction;

        private string direction;

        private uint index;

        private string nfMonitorName;

        private string operNfMonitorName;

        private string sacl;

        private string switchId;

        public const string DIRECTION_RECEIVE = "receive";

        public const string DIRECTION_TRANSMIT = "transmit";

        public const string SWITCH_ID_A = "A";

        public const string SWITCH_ID_B = "B";

        public const string SWITCH_ID_NONE = "NONE";

        #region Methods

        /// <summary>
        /// Mark the FabricNetflowMonitorRef Managed Object created/modified as dirty in the context
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = (uint)(FLD_MASK0);
        }
        #endregion
        #region Properties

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
        #region Direction
        /// <summary>
        /// Get direction property. The direction of the NetFlow traffic to be monitored by this flow monitor. NetFlow traffic can be monitored as it ingresses (receive) or egresses (transmit) the vNIC.
        ///       <para>
        ///       Access-level constraints: Readable and Writable.
        ///       Based on access privilege, value of this property may be get or set  in Ucs Manager.
        ///       </para>
        /// </summary>
        public string Direction
        {
            get
            {
                return this.direction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DIRECTION;
                this.direction = value;
            }
        }
        #endregion
        #region Index
        /// <summary>
        /// Get Index property. Specifies the index to be associated with data exported by this flow monitor, as defined in the NetFlow v9 flow monitor options section.
        ///       <para>
        ///       Access-level constraints: Readable and Writable.
        ///       Based on access privilege, value of this property may be get or set  in Ucs Manager.
        ///       </para>
        /// </summary>
        public uint Index
        {
            get
            {
                return this.index;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_INDEX;
                this.index = value;
            }
        }
        #endregion
        #region NfMonitorName
        /// <summary>
        /// Get NfMonitorName property. Name of the NetFlow flow monitor to use to monitor traffic on the vNIC.
        ///       <para>
        ///       Access-level constraints: Readable and Writable.
        ///       Based on access privilege, value of this property may be get or set  in Ucs Manager.
        ///       Regex : [\-\.:_a-zA-Z0-9]{1,16}
        ///       </para>
        /// </summary>
        public string NfMonitorName
        {
            get
            {
                return this.nfMonitorName;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NFMONITORNAME;
                this.nfMonitorName = value;
            }
        }
        #endregion
        #region OperNfMonitorName
        /// <summary>
        /// Get OperNfMonitorName property. Name of the NetFlow flow monitor currently monitoring traffic on the vNIC.
        ///       <para>
        ///       Access-level constraints: Readable.
        ///       Based on access privilege, value of this property may be get but not set  in Ucs Manager.
        ///       Regex : [\-\.:_a-zA-Z0-9]{1,16}
        ///       </para>
        /// </summary>
        public string OperNfMonitorName
        {
            get
            {
                return this.operNfMonitorName;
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
        #region SwitchId
        /// <summary>
        /// Get SwitchId property. The fabric on which to apply an associated adapter policy.
        ///       <para>
        ///       Access-level constraints: Readable.
        ///       Based on access privilege, value of this property may be get but not set  in Ucs Manager.
        ///       </para>
        /// </summary>
        public string SwitchId
        {
            get
            {
                return this.switchId;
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
            this.WriteXml(w, "fabricNetflowMonitorRef", option);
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

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & FLD_MASK0_DIRECTION) != 0))
            {
                w.WriteAttributeString("direction", this.direction);
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString( "dn", this.dn);
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & FLD_MASK0_INDEX) != 0))
            {
                w.WriteAttributeString("index",XmlConvert.ToString(this.index));
            }

            if ((WriteXmlOption.DirtyOnly != option) || ((this.dirtyMask0 & FLD_MASK0_NFMONITORNAME) != 0))
            {
                w.WriteAttributeString("nfMonitorName", this.nfMonitorName);
            }

            if ((WriteXmlOption.Default == option))
            {
                w.WriteAttributeString("operNfMonitorName", this.operNfMonitorName);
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

            if ((WriteXmlOption.Default == option))
            {
                w.WriteAttributeString("switchId", this.switchId);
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
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "direction":
                            this.direction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "nfMonitorName":
                            this.nfMonitorName = r.Value;
                            break;
                        case "operNfMonitorName":
                            this.operNfMonitorName = r.Value;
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
                        case "switchId":
                            this.switchId = r.Value;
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
        public static string MakeRn(string nfMonitorName, string direction)
        {
            return string.Format("flow-monitor-{0}-dir-{1}", nfMonitorName, direction);
        }

        /// <summary>
        /// Bitmask to field mapping
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_DIRECTION = (uint)1 << 5;
        private const uint FLD_MASK0_INDEX = (uint)1 << 6;
        private const uint FLD_MASK0_NFMONITORNAME = (uint)1 << 7;
        private const uint FLD_MASK0 = (uint)(1|2|4|8|FLD_MASK0_CHILDACTION|FLD_MASK0_DIRECTION|FLD_MASK0_INDEX|FLD_MASK0_NFMONITORNAME);

        /// <summary>
        /// The metadata for the Direction property
        /// </summary>
        public static readonly UcsPropertyMeta DirectionMeta = new UcsPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { "receive", "transmit"
        }, new string[] { "0-4294967295" });

        /// <summary>
        /// The metadata for the Dn property
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The metadata for the Index property
        /// </summary>
        public static readonly UcsPropertyMeta IndexMeta = new UcsPropertyMeta("Index", "index", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-2" });

        /// <summary>
        /// The metadata for the NfMonitorName property
        /// </summary>
        public static readonly UcsPropertyMeta NfMonitorNameMeta = new UcsPropertyMeta("NfMonitorName", "nfMonitorName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The metadata for the OperNfMonitorName property
        /// </summary>
        public static readonly UcsPropertyMeta OperNfMonitorNameMeta = new UcsPropertyMeta("OperNfMonitorName", "operNfMonitorName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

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

        /// <summary>
        /// The metadata for the SwitchId property
        /// </summary>
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "A", "B", "NONE"
        }, new string[] { "0-4294967295" });

      
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricNetflowMonitorRef", "fabricNetflowMonitorRef", "flow-monitor-[NfMonitorName]-dir-[Direction]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new string[] { "FaultInst"
        }, new string[] { "admin", "ext-lan-config", "ext-lan-policy"
        }, new UcsPropertyMeta[] { DirectionMeta, DnMeta, IndexMeta, NfMonitorNameMeta, OperNfMonitorNameMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta});

        public static string[] AccessPrivilege = new string []{"admin", "ext-lan-config", "ext-lan-policy"};
        #endregion
    }

}
