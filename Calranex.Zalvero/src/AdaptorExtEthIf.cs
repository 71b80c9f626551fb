using System;
using System.Web;
using System.Text;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    #region Classes
    /// <summary>
    /// This class provides public access to the AdaptorExtEthIf object in the Intersight Managed Device.
    /// </summary>
    public class AdaptorExtEthIf : ZalveroManagedObject
    {
        #region Constants
        public const string ADMIN_SPEED_ = "-";
        public const string ADMIN_SPEED_10_GBPS = "10Gbps";
        public const string ADMIN_SPEED_1_GBPS = "1Gbps";
        public const string ADMIN_SPEED_40_GBPS = "40Gbps";
        public const string ADMIN_SPEED_4X10_GBPS = "4x10Gbps";
        public const string ADMIN_SPEED_AUTO = "Auto";
        public const string IF_TYPE_AGGREGATION = "aggregation";
        public const string IF_TYPE_PHYSICAL = "physical";
        public const string IF_TYPE_UNKNOWN = "unknown";
        public const string IF_TYPE_VIRTUAL = "virtual";
        public const string LINK_STATE_ADMIN_DOWN = "admin-down";
        public const string LINK_STATE_DOWN = "down";
        public const string LINK_STATE_ERROR = "error";
        public const string LINK_STATE_UNALLOCATED = "unallocated";
        public const string LINK_STATE_UNAVAILABLE = "unavailable";
        public const string LINK_STATE_UNKNOWN = "unknown";
        public const string LINK_STATE_UP = "up";
        public const string OPER_SPEED_ = "-";
        public const string OPER_SPEED_10_GBPS = "10Gbps";
        public const string OPER_SPEED_1_GBPS = "1Gbps";
        public const string OPER_SPEED_40_GBPS = "40Gbps";
        public const string OPER_SPEED_4X10_GBPS = "4x10Gbps";
        public const string OPER_SPEED_AUTO = "Auto";
        public const string PORT_ID_0 = "0";
        public const string PORT_ID_1 = "1";
        private const uint FLD_MASK0_ADMINSPEED = 16u;
        private const uint FLD_MASK0_PORTID = 32u;
        /// <summary>
        /// As in the other class, bits 1, 2, 4 and 8 are dn, rn, status and the extra properties;
        /// adminSpeed is 16 and portId 32, giving 63 in total.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_ADMINSPEED | FLD_MASK0_PORTID
             | 0x1 | 0x2 | 0x4 | 0x8;
        #endregion

        #region Metadata
        /// <summary>
        /// This class contains meta information about AdaptorExtEthIf.
        /// </summary>
        public static readonly UcsPropertyMeta AdminSpeedMeta = new UcsPropertyMeta("AdminSpeed", "adminSpeed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"-", "10Gbps", "1Gbps", "40Gbps", "4x10Gbps", "Auto"}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorExtEthIf.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorExtEthIf.
        /// </summary>
        public static readonly UcsPropertyMeta IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"aggregation", "physical", "unknown", "virtual"}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorExtEthIf.
        /// </summary>
        public static readonly UcsPropertyMeta LinkStateMeta = new UcsPropertyMeta("LinkState", "linkState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"admin-down", "down", "error", "unallocated", "unavailable", "unknown", "up"}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorExtEthIf.
        /// </summary>
        public static readonly UcsPropertyMeta MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorExtEthIf.
        /// </summary>
        public static readonly UcsPropertyMeta OperSpeedMeta = new UcsPropertyMeta("OperSpeed", "operSpeed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"-", "10Gbps", "1Gbps", "40Gbps", "4x10Gbps", "Auto"}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorExtEthIf.
        /// </summary>
        public static readonly UcsPropertyMeta PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"0", "1"}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorExtEthIf.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorExtEthIf.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorExtEthIf.
        /// </summary>
        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"})
        ;

        /// <summary>
        /// This class contains meta information about AdaptorExtEthIf.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorExtEthIf", "adaptorExtEthIf", "ext-eth-[PortId]", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {"AdaptorConnectorInfo", "AdaptorLinkTraining", "AdaptorPortProfiles"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AdminSpeedMeta, DnMeta, IfTypeMeta, LinkStateMeta, MacMeta, OperSpeedMeta, PortIdMeta, RnMeta, StatusMeta, TransportMeta });

        /// <summary>
        /// Returns meta information about the Modular version of this ManagedObject
        /// </summary>
        /// <value>
        /// The <see cref="UcsMoMeta"/> object.
        /// </value>
        public static readonly UcsMoMeta ModularMeta = AdaptorExtEthIfModular.Meta;
        #endregion

        #region Constructors
        #endregion

        #region Fields
        private string adminSpeed;
        private string childAction = null;
        private string ifType;
        private string linkState;
        private string mac;
        private string operSpeed;
        private string portId;
        private string transport;
        #endregion

        /// <summary>
        /// AccessPrivilege is a list of privileges required for this MO. In Managed Mode, a User must have at least one of the required privileges to configure this MO.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "user", "read-only"};

        /// <summary>
        /// Marks all the properties in this instance as Modified
        /// Deletes the properties marked modified or resets the value to default value if not marked modified.
        /// </summary>
        public override void MarkDirty()
        {
            // Only the read-write values have bits, so marking dirty cannot cause ifType,
            // linkState, mac, operSpeed or transport to be sent in a Dirty write.
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Accessors
        /// <summary>
        /// Administratively configures Admin Speed for the application port.
        /// 
        /// The value is restricted to the fixed set of constants defined below as constant definitions.
        /// 
        /// "-"
        ///  No-op when putting FENVEZO or NX-OS into admin mode.
        /// "10Gbps"
        ///  Admin enabled 10Gbps. 
        /// "1Gbps"
        ///  Admin enabled 1Gbps. 
        /// "40Gbps"
        ///  Admin enabled 40Gbps. 
        /// "4x10Gbps"
        ///  Admin enabled 4x10Gbps. 
        /// "Auto"
        ///  Admin enabled with auto speed.
        /// 
        /// </summary>
        public string AdminSpeed
        {
            get { return adminSpeed; }
            // AdminSpeed takes any string; the ADMIN_SPEED_ constants and the metadata value list
            // are not checked by the setter, so a misspelled speed is sent to the controller
            // unchanged.
            set { dirtyMask0 |= FLD_MASK0_ADMINSPEED; adminSpeed = value; }
        }

        /// <summary>
        /// Child action identifier set by the server indicating whether the object was created as part of the move/transition operation.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// Represents the type of application interface used.
        /// 
        /// The value is restricted to the fixed set of constants defined below as constant definitions.
        /// 
        /// "physical"
        ///  Physical I/F. 
        /// "aggregation"
        ///  Bundled aggregation I/F. 
        /// "virtual"
        ///  Virtual I/F. 
        /// "unknown"
        ///  Unknown I/F.
        /// 
        /// </summary>
        public string IfType
        {
            get { return ifType; }
        }

        /// <summary>
        /// Conveys the expected connectivity behavior of the port.
        /// 
        /// The value is restricted to the fixed set of constants defined below as constant definitions.
        /// 
        /// "admin-down"
        ///  Admin Shut/down. 
        /// "down"
        ///  Expected oper state is down. 
        /// "error"
        ///  Latent error state. 
        /// "unallocated"
        ///  Not connected to anything.  This enum constant is internal to the system and is not subject to external specification. 
        /// "unavailable"
        ///  Expected to be unable to connect.  Alarmed state. 
        /// "unknown"
        ///  Genuinely unknown. 
        /// "up"
        ///  Expected oper state is up.
        /// 
        /// </summary>
        public string LinkState
        {
            get { return linkState; }
        }

        /// <summary>
        /// MAC address of the physical port. If both admin speed and oper speed is disabled, 0 will be displayed as the property's value. Default: 0
        /// </summary>
        public string Mac
        {
            get { return mac; }
        }

        /// <summary>
        /// Operationally programmed speed for the application port.  Please see the discussion around the adminSpeed attribute for more details.
        /// 
        /// The value is restricted to the fixed set of constants defined below as constant definitions.
        /// 
        /// "-"
        ///  No-op when putting FENVEZO or NX-OS into admin mode.
        /// "10Gbps"
        ///  Admin enabled 10Gbps. 
        /// "1Gbps"
        ///  Admin enabled 1Gbps. 
        /// "40Gbps"
        ///  Admin enabled 40Gbps. 
        /// "4x10Gbps"
        ///  Admin enabled 4x10Gbps. 
        /// "Auto"
        ///  Admin enabled with auto speed.
        /// 
        /// </summary>
        public string OperSpeed
        {
            get { return operSpeed; }
        }

        /// <summary>
        /// Externally arrived naming property
        /// </summary>
        public string PortId
        {
            get { return portId; }
            // PortId is the naming property, so changing it after the object was built does not
            // change dn or rn here; those still hold the earlier name unless set too.
            set { dirtyMask0 |= FLD_MASK0_PORTID; portId = value; }
        }

        /// <summary>
        /// Conveys the media type attached to this physical port.
        /// 
        /// Physical ports detects this attribute.  Application ports after matching with their bound physical ports inherit this attribute.
        /// 
        /// "CR4"
        ///  CR4 transport.
        /// 
        /// </summary>
        public string Transport
        {
            get { return transport; }
        }
        #endregion

        #region Child Managed Object Completion Methods
        /// <summary>
        /// Add child object.
        /// </summary>
        /// <param name="mo">
        /// The child object to add.
        /// </param>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        #endregion

        #region Write methods
        #region ToXml methods
        #region WriteXml methods
        /// <summary>
        /// Writes attributes and child objects into the given XML writer.
        /// </summary>
        /// <param name="w">
        /// The XmlWriter to write into
        /// </param>
        /// <param name="option">
        /// The write option for write XML.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorExtEthIf", option);
        }

        /// <summary>
        /// Writes attributes and child objects into the given XML writer using the given name as the element name.
        /// </summary>
        /// <param name="w">
        /// The XmlWriter to write into
        /// </param>
        /// <param name="localName">
        /// The name to use for the current element
        /// </param>
        /// <param name="option">
        /// The write option for write XML.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object writes nothing in Dirty mode, so a clean port contributes no
            // element to its parent's output.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                // No need to write anything.
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written in name order here; adminSpeed precedes childAction, unlike
            // the work queue profile where count is first.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_ADMINSPEED)) {
                w.WriteAttributeString("adminSpeed", adminSpeed);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x1u)) {
                w.WriteAttributeString("dn", dn);
            }
            // ifType, linkState, mac, operSpeed and transport are read-only, so they appear only
            // in a full write and are never sent in a Dirty or other partial write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ifType", ifType);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("linkState", linkState);
            }
            if (option == WriteXmlOption.All) {
                // mac is written as received; the metadata pattern allows either six
                // colon-separated hex pairs or the single value 0, and nothing here checks it.
                w.WriteAttributeString("mac", mac);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSpeed", operSpeed);
            }
            // portId follows its dirty bit like the other writable values, so a Dirty write sends
            // it only after the setter was used or after MarkDirty.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PORTID)) {
                w.WriteAttributeString("portId", portId);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x2u)) {
                w.WriteAttributeString("rn", rn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x4u)) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("transport", transport);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x8u)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written last, after every attribute has been added to the start tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion WriteXml methods
        #endregion ToXml methods
        #endregion Write methods
        #region Read methods
        #region LoadFromXml methods
        /// <summary>
        /// Internal method used for loading XML into an object.
        /// </summary>
        /// <param name="r">
        /// The XmlReader used to load properties.
        /// </param>
        /// <param name="handle">
        /// The ZalveroHandle to use for this object.
        /// </param>
        /// <seealso cref="Calranex.Ucs.Core.ManagedObject.LoadFromXml(XmlReader, BaseHandle)"/>
        /// <seealso cref="Calranex.Ucs.Core.UcsBase.GetChild(XmlReader, BaseHandle)"/>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving through attributes, because IsEmptyElement only reports on the
            // element node itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name)
                    {
                        // String attributes are copied without checks against their value lists,
                        // so an unknown speed or state name from the server is kept as it is.
                        case "adminSpeed": adminSpeed = r.Value;
                                     break;
                        case "childAction": childAction = r.Value;
                                     break;
                        case "dn": dn = r.Value;
                                     break;
                        case "ifType": ifType = r.Value;
                                     break;
                        case "linkState": linkState = r.Value;
                                     break;
                        case "mac": mac = r.Value;
                                     break;
                        case "operSpeed": operSpeed = r.Value;
                                     break;
                        case "portId": portId = r.Value;
                                     break;
                        case "rn": rn = r.Value;
                                     break;
                        case "status": status = r.Value;
                                     break;
                        case "transport": transport = r.Value;
                                     break;
                        // Unrecognised attributes are kept with a leading capital so WriteXml can
                        // send them back; a repeated key makes Add throw.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                     break;
                    }
                } catch (Exception) {
                    // The string cases cannot throw, so this path is reached mainly when the
                    // default Add itself fails, and then it throws again for the same key.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading on would run into
            // the parent's nodes.
            if (isEmpty) {
                return;
            }
            while (r.Read()) {
                // Each recursive child load consumes its own end tag, so the EndElement seen here
                // belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element) {
                    // Without a handle the child is created for the abstract model type rather
                    // than the connected device's type.
                    var crn_child = ClassFactory.CreateObject(r.Name, handle!=null?((ZalveroHandle)handle).ModelType:ModelType.Abstract);
                    child.Add(crn_child);
                    crn_child.LoadFromXml(r, handle);
                }
            }
        }
        #endregion LoadFromXml methods
        #endregion Read methods
        #region Naming methods
        /// <summary>
        /// Builds the relative name of this object.
        /// </summary>
        /// <param name="portId">
        /// Externally arrived naming property of type <see cref="System.String"/>.
        /// </param>
        public static string MakeRn(string portId)
        {
            string str="";

            StringBuilder b = new StringBuilder();

            b.Append(portId);
            str = b.ToString();
            // The relative name is "ext-eth-" followed by the port id, for example "ext-eth-1" for
            // port 1; a null port id appends nothing and gives "ext-eth-".
            return string.Format(@"ext-eth-{0}", str);
        }
        #endregion Naming methods
    }
        #endregion Classes
}
