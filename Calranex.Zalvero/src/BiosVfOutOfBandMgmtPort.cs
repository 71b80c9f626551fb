/*
 * Holds one string setting, vpOutOfBandMgmtPort, plus dn, rn and status, and serializes the object
 * to and from one XML element. Static property descriptors are collected into Meta, and MakeRn
 * supplies the fixed name "OoB-MgmtPort". dirtyMask0 records edits per field (bit 0 dn, 1 rn, 2
 * status, 3 extra attributes, 4 vpOutOfBandMgmtPort), and WriteXml in Dirty mode writes only
 * flagged attributes. LoadFromXml reads the attributes, keeps unknown ones in xtraProperty, and
 * recursively loads nested elements as children built by ClassFactory.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class BiosVfOutOfBandMgmtPort : ZalveroManagedObject
    {
        #region BiosVfOutOfBandMgmtPortConsts
        /// <summary>
        /// The allowed-value list for vpOutOfBandMgmtPort includes both the capitalized and the
        /// lower-case forms of the first two values; the setter accepts any string.
        /// </summary>
        public const string VP_OUT_OF_BAND_MGMT_PORT_DISABLED = "Disabled";
        public const string VP_OUT_OF_BAND_MGMT_PORT_ENABLED = "Enabled";
        public const string _VP_OUT_OF_BAND_MGMT_PORT_DISABLED = "disabled";
        public const string _VP_OUT_OF_BAND_MGMT_PORT_ENABLED = "enabled";
        public const string VP_OUT_OF_BAND_MGMT_PORT_PLATFORM_DEFAULT = "platform-default";
        #endregion
        
        #region Dn
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version154, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        
        #region Rn
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version154, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        #endregion
        
        #region Status
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version154, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
        #endregion
        
        #region VpOutOfBandMgmtPort
        public static readonly UcsPropertyMeta VpOutOfBandMgmtPortMeta = new UcsPropertyMeta("VpOutOfBandMgmtPort", "vpOutOfBandMgmtPort", typeof(string), _VersionMeta.Version154, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_OUT_OF_BAND_MGMT_PORT_DISABLED, VP_OUT_OF_BAND_MGMT_PORT_ENABLED, _VP_OUT_OF_BAND_MGMT_PORT_DISABLED, _VP_OUT_OF_BAND_MGMT_PORT_ENABLED, VP_OUT_OF_BAND_MGMT_PORT_PLATFORM_DEFAULT}, new string[] {"0-4294967295"});
        #endregion
        
         #region Constructors
        public BiosVfOutOfBandMgmtPort()
        {
        }
        #endregion
        
        #region MO Meta
        /// <summary>
        /// Meta holds the four descriptors matching the attributes handled below; its
        /// "OoB-MgmtPort" string equals the MakeRn result.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOutOfBandMgmtPort", "biosVfOutOfBandMgmtPort", "OoB-MgmtPort", _VersionMeta.Version154, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, StatusMeta, VpOutOfBandMgmtPortMeta}); 
        
        public static readonly UcsMoMeta ModularMeta = BiosVfOutOfBandMgmtPortModular.Meta;
        #endregion
        
        public override void MarkDirty()
        {
            // 0x1f sets bits 0 through 4, so after this call a Dirty-mode write includes dn, rn,
            // status, vpOutOfBandMgmtPort and all extra attributes.
            dirtyMask0 = (uint)0x1fu;
        }
        
        private string vpOutOfBandMgmtPort;
        
        #region VpOutOfBandMgmtPort property

        /// <summary>
        /// Get property vpOutOfBandMgmtPort
        /// </summary>
    public string VpOutOfBandMgmtPort
        {
            get
            {
               return this.vpOutOfBandMgmtPort;
            }
            set
            {
                // The setter ORs in bit 4 without comparing values, so even an unchanged
                // assignment marks the field. For example, a mask of 0x1 becomes 0x11, and
                // Dirty-mode output then carries dn and vpOutOfBandMgmtPort.
                dirtyMask0 |= (uint)(1 << 4);
                this.vpOutOfBandMgmtPort = value;
            }
        }
        
        #endregion
        
        public void AddChild(ManagedObject mo)
        {
            // Passing a ManagedObject that is not a UcsBase makes the cast throw
            // InvalidCastException.
            this.child.Add((UcsBase)mo);
        }
        
        #region Xml Serialization

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfOutOfBandMgmtPort", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode, an object that IsDirty reports as unchanged produces no element and
            // no child output.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) 
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // Any option other than Dirty writes this attribute and the ones after it; this class
            // has no childAction, so All adds nothing extra.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 0)) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 1)) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 2)) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 4)) != 0))
            {
                w.WriteAttributeString("vpOutOfBandMgmtPort", this.vpOutOfBandMgmtPort);
            }
            
            // The extra attributes are written as one group under bit 3, with names converted by
            // FirstCharLower, the counterpart of the FirstCharUpper used on load.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (1u << 3)) != 0)) {
                foreach (string key in this.xtraProperty.Keys)
                {
                     w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            
            // Children are written with the same option before the end tag, keeping them nested
            // inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        
        #region Deserialize

        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // The flag must be taken before moving to attributes, because IsEmptyElement is false
            // while the reader is positioned on an attribute. A self-closing element returns right
            // after its attributes.
            bool hasChildren = !r.IsEmptyElement;
            
            this.SetHandle(handle);
            
            // Names are matched exactly and case-sensitively. Anything unmatched, or any exception
            // raised inside the switch, is stored in xtraProperty under FirstCharUpper of the
            // attribute name.
            while (r.MoveToNextAttribute()) 
            {
                try
                {
                    switch (r.Name) 
                    {
                        case "dn":
                            dn = r.Value;
                            break;
                        
                        case "rn":
                            rn = r.Value;
                            break;
                        
                        case "status":
                            status = r.Value;
                            break;
                        
                        case "vpOutOfBandMgmtPort":
                            vpOutOfBandMgmtPort = r.Value;
                            break;
                        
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
            
            if (!hasChildren) 
            {
                return;
            }
            
            // The first EndElement seen here closes this element, assuming each child's
            // LoadFromXml reads to its own end tag as this method does; text and other node types
            // are skipped.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                {
                    break;
                }
                
                if (r.NodeType == XmlNodeType.Element) {
                    
                    // A null handle gives model type 0; a handle that is not a ZalveroHandle makes
                    // the cast throw.
                    UcsBase b = ClassFactory.CreateObject(r.Name, (ModelType)(handle != null ? (int)((ZalveroHandle)handle).ModelType : 0));
                    this.child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        
        #region Mo Creation
        /// <summary>
        /// There is no variable part in the name, and String.Format with no placeholders returns
        /// the literal unchanged.
        /// </summary>
        public static string MakeRn()
        {
            return String.Format("OoB-MgmtPort");
        }
        #endregion
        
        #region Access Privileges

        /// <summary>
        /// This holds the same single role given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        #endregion
    }
}
