/*
 * Models a PSU fan as a read-only object that is filled from XML and written back to XML.
 * LoadFromXml copies the element's attributes into private fields. It converts id, module and tray
 * with XmlConvert and sends unknown or unconvertible attributes to xtraProperty, then builds and
 * loads each child element through ClassFactory. WriteXml emits the same attributes, including the
 * dn, rn and status members, in alphabetical order, but only under WriteXmlOption.All, and then
 * writes the child list. The string constants list the allowed values of the state attributes and
 * feed the static property metadata, which also records ranges and access for each attribute.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// EquipmentPsuFan class
    /// </summary>

    public class EquipmentPsuFan : ZalveroManagedObject
    {        
        /// <summary>
        /// Allowed operability values; all 29 are passed to OperabilityMeta. Values repeat across
        /// groups: "unknown" is OPERABILITY_UNKNOWN, POWER_UNKNOWN, PRESENCE_UNKNOWN,
        /// THERMAL_UNKNOWN and VOLTAGE_UNKNOWN alike, and "not-supported" likewise, so comparing a
        /// property with another group's constant still matches.
        /// </summary>
        public const string OPERABILITY_ACCESSIBILITY_PROBLEM = "accessibility-problem" ;
        public const string OPERABILITY_AUTO_UPGRADE = "auto-upgrade" ;
        public const string OPERABILITY_BIOS_POST_TIMEOUT = "bios-post-timeout" ;
        public const string OPERABILITY_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded" ;
        public const string OPERABILITY_CONFIG = "config" ;
        public const string OPERABILITY_DECOMISSIONING = "decomissioning" ;
        public const string OPERABILITY_DEGRADED = "degraded" ;
        public const string OPERABILITY_DISABLED = "disabled" ;
        public const string OPERABILITY_DISCOVERY = "discovery" ;
        public const string OPERABILITY_DISCOVERY_FAILED = "discovery-failed" ;
        public const string OPERABILITY_EQUIPMENT_PROBLEM = "equipment-problem" ;
        public const string OPERABILITY_FABRIC_CONN_PROBLEM = "fabric-conn-problem" ;
        public const string OPERABILITY_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn" ;
        public const string OPERABILITY_IDENTIFY = "identify" ;
        public const string OPERABILITY_IDENTITY_UNESTABLISHABLE = "identity-unestablishable" ;
        public const string OPERABILITY_INOPERABLE = "inoperable" ;
        public const string OPERABILITY_MALFORMED_FRU = "malformed-fru" ;
        public const string OPERABILITY_NOT_SUPPORTED = "not-supported" ;
        public const string OPERABILITY_OPERABLE = "operable" ;
        public const string OPERABILITY_PEER_COMM_PROBLEM = "peer-comm-problem" ;
        public const string OPERABILITY_PERFORMANCE_PROBLEM = "performance-problem" ;
        public const string OPERABILITY_POST_FAILURE = "post-failure" ;
        public const string OPERABILITY_POWER_PROBLEM = "power-problem" ;
        public const string OPERABILITY_POWERED_OFF = "powered-off" ;
        public const string OPERABILITY_REMOVED = "removed" ;
        public const string OPERABILITY_THERMAL_PROBLEM = "thermal-problem" ;
        public const string OPERABILITY_UNKNOWN = "unknown" ;
        public const string OPERABILITY_UPGRADE_PROBLEM = "upgrade-problem" ;
        public const string OPERABILITY_VOLTAGE_PROBLEM = "voltage-problem" ;
        /// <summary>
        /// Allowed power values, listed in PowerMeta; POWER_DEGRADED has the same text as
        /// OPERABILITY_DEGRADED, so "degraded" alone does not tell which group a value came from.
        /// </summary>
        public const string POWER_DEGRADED = "degraded" ;
        public const string POWER_ERROR = "error" ;
        public const string POWER_NOT_SUPPORTED = "not-supported" ;
        public const string POWER_OFF = "off" ;
        public const string POWER_OFFDUTY = "offduty" ;
        public const string POWER_OFFLINE = "offline" ;
        public const string POWER_ON = "on" ;
        public const string POWER_ONLINE = "online" ;
        public const string POWER_POWER_SAVE = "power-save" ;
        public const string POWER_TEST = "test" ;
        public const string POWER_UNKNOWN = "unknown" ;
        /// <summary>
        /// Allowed presence values, listed in PresenceMeta. Several of them are compound strings
        /// such as "equipped-not-primary", so they have to be compared as whole strings rather than
        /// by prefix.
        /// </summary>
        public const string PRESENCE_EMPTY = "empty" ;
        public const string PRESENCE_EQUIPPED = "equipped" ;
        public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable" ;
        public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary" ;
        public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru" ;
        public const string PRESENCE_INACCESSIBLE = "inaccessible" ;
        public const string PRESENCE_MISMATCH = "mismatch" ;
        public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable" ;
        public const string PRESENCE_MISSING = "missing" ;
        public const string PRESENCE_NOT_SUPPORTED = "not-supported" ;
        public const string PRESENCE_UNAUTHORIZED = "unauthorized" ;
        public const string PRESENCE_UNKNOWN = "unknown" ;
        /// <summary>
        /// Allowed thermal values; the same nine strings make up the voltage group below, each
        /// passed to its own property meta.
        /// </summary>
        public const string THERMAL_LOWER_CRITICAL = "lower-critical" ;
        public const string THERMAL_LOWER_NON_CRITICAL = "lower-non-critical" ;
        public const string THERMAL_LOWER_NON_RECOVERABLE = "lower-non-recoverable" ;
        public const string THERMAL_NOT_SUPPORTED = "not-supported" ;
        public const string THERMAL_OK = "ok" ;
        public const string THERMAL_UNKNOWN = "unknown" ;
        public const string THERMAL_UPPER_CRITICAL = "upper-critical" ;
        public const string THERMAL_UPPER_NON_CRITICAL = "upper-non-critical" ;
        public const string THERMAL_UPPER_NON_RECOVERABLE = "upper-non-recoverable" ;
        /// <summary>
        /// Allowed voltage values, text for text identical to the thermal group above.
        /// </summary>
        public const string VOLTAGE_LOWER_CRITICAL = "lower-critical" ;
        public const string VOLTAGE_LOWER_NON_CRITICAL = "lower-non-critical" ;
        public const string VOLTAGE_LOWER_NON_RECOVERABLE = "lower-non-recoverable" ;
        public const string VOLTAGE_NOT_SUPPORTED = "not-supported" ;
        public const string VOLTAGE_OK = "ok" ;
        public const string VOLTAGE_UNKNOWN = "unknown" ;
        public const string VOLTAGE_UPPER_CRITICAL = "upper-critical" ;
        public const string VOLTAGE_UPPER_NON_CRITICAL = "upper-non-critical" ;
        public const string VOLTAGE_UPPER_NON_RECOVERABLE = "upper-non-recoverable" ;

        
        #region Constructors

        /// <summary>
        /// Leaves every string field null and id, module and tray at 0 until LoadFromXml runs; 0
        /// lies outside the "1-8" range that IdMeta, ModuleMeta and TrayMeta carry.
        /// </summary>
        public EquipmentPsuFan()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// use this method to mark all properties of this MO as dirty
        /// this way, when writeXml is called, all properties get written
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns the whole FLD_MASK0 value, so IsDirty can report the object as changed and a
            // WriteXml call with WriteXmlOption.Dirty does not return early.
            dirtyMask0 = FLD_MASK0;
        }

        #region ChildAction

        /// <summary>
        /// Visible only inside the assembly and to derived classes; its value comes from the
        /// childAction attribute read by LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        #endregion

        #region Id

        /// <summary>
        /// Has no setter; in this class only LoadFromXml assigns id, and it stays 0 if the
        /// attribute is missing or fails XmlConvert.ToUInt32.
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }
        }
        #endregion

        #region Model

        /// <summary>
        /// Returns the model attribute text as read, or null when the element carried no model
        /// attribute.
        /// </summary>
        public string Model
        {
            get
            {
                return this.model;
            }
        }
        #endregion

        #region Module

        /// <summary>
        /// Set only from the module attribute through XmlConvert.ToUInt32; a value that fails
        /// conversion leaves the previous number, 0 on a fresh object.
        /// </summary>
        public uint Module
        {
            get
            {
                return this.module;
            }
        }
        #endregion

        #region Operability

        /// <summary>
        /// Raw text from the XML and never checked against the OPERABILITY_ constants, so a value
        /// outside that list is returned exactly as received.
        /// </summary>
        public string Operability
        {
            get
            {
                return this.operability;
            }
        }
        #endregion

        #region Power

        /// <summary>
        /// Raw power text, not validated against the POWER_ constants.
        /// </summary>
        public string Power
        {
            get
            {
                return this.power;
            }
        }
        #endregion

        #region Presence

        /// <summary>
        /// Raw presence text, not validated against the PRESENCE_ constants.
        /// </summary>
        public string Presence
        {
            get
            {
                return this.presence;
            }
        }
        #endregion

        #region Serial

        /// <summary>
        /// Serial text as read; null if the attribute was absent.
        /// </summary>
        public string Serial
        {
            get
            {
                return this.serial;
            }
        }
        #endregion

        #region Thermal

        /// <summary>
        /// Raw thermal text, not validated against the THERMAL_ constants.
        /// </summary>
        public string Thermal
        {
            get
            {
                return this.thermal;
            }
        }
        #endregion

        #region Tray

        /// <summary>
        /// Set from the tray attribute with XmlConvert.ToUInt32; stays 0 if the attribute is
        /// missing or unconvertible.
        /// </summary>
        public uint Tray
        {
            get
            {
                return this.tray;
            }
        }
        #endregion

        #region Vendor

        /// <summary>
        /// Vendor text as read; null if the attribute was absent.
        /// </summary>
        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }
        #endregion

        #region Voltage

        /// <summary>
        /// Raw voltage text, not validated against the VOLTAGE_ constants.
        /// </summary>
        public string Voltage
        {
            get
            {
                return this.voltage;
            }
        }
        #endregion

        /// <summary>
        /// To add childs to this MO to write to server.
        /// </summary>
        /// <param name="mo">
        /// Takes ManagedObject object as a parameter.
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child list that LoadFromXml fills and childWriteXml writes. This
            // method does not check for duplicates, so adding one object twice puts it in the list
            // twice.
            this.child.Add(mo);
        }

        /// <summary>
        /// writes the contents of this object into the passed in XmlWriter
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses "equipmentPsuFan" as the element name, the same XML name that Meta records for
            // this class.
            WriteXml(w, "equipmentPsuFan", option);
        }

        /// <summary>
        /// writes the contents of this object into the passed in XmlWriter, given the passed in localName
        /// </summary>
        /// <param name="w">XmlWriter object</param>
        /// <param name="localName">localName string</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty and a clean object nothing is written at all: no start
            // tag, no end tag and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Under any option other than All, each attribute check below fails, so the element is
            // written with no attributes and only the children follow.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // Attributes are written in alphabetical order of their XML names, the same order
                // as the property list in Meta.
                w.WriteAttributeString("childAction", this.childAction);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
                    
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes the invariant decimal form, e.g. id 3 becomes "3",
                // which XmlConvert.ToUInt32 in LoadFromXml reads back as 3.
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("model", this.model);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("module", XmlConvert.ToString(this.module));
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operability", this.operability);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("power", this.power);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("presence", this.presence);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", this.rn);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("serial", this.serial);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("thermal", this.thermal);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tray", XmlConvert.ToString(this.tray));
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
                    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("voltage", this.voltage);
            }
                    

            // Children are written after all attributes and before the end tag, so they nest
            // inside this element and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Callback to read the xml data into object members
        /// </summary>
        /// <param name="XmlReader r">
        /// XML reader pointing to this element
        /// </param>
        /// <returns>
        /// void
        /// </returns>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop because IsEmptyElement is true only while the reader
            // sits on the element node. After MoveToNextAttribute it reports false, so
            // <equipmentPsuFan id="1"/> would otherwise look like it had children.
            bool hasChildren = !r.IsEmptyElement;
            // The handle is stored before children are built because the same handle is passed to
            // every child's LoadFromXml.
            SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {                    
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                                
                        case "dn":
                            this.dn = r.Value;
                            break;
                                
                        case "id":
                            // XmlConvert.ToUInt32 throws for text such as "abc", "-1" or
                            // "4294967296". The catch then records the raw text in xtraProperty
                            // and id keeps its earlier value.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                                
                        case "model":
                            this.model = r.Value;
                            break;
                                
                        case "module":
                            this.module = XmlConvert.ToUInt32(r.Value);
                            break;
                                
                        case "operability":
                            this.operability = r.Value;
                            break;
                                
                        case "power":
                            this.power = r.Value;
                            break;
                                
                        case "presence":
                            this.presence = r.Value;
                            break;
                                
                        case "rn":
                            this.rn = r.Value;
                            break;
                                
                        case "serial":
                            this.serial = r.Value;
                            break;
                                
                        case "status":
                            this.status = r.Value;
                            break;
                                
                        case "thermal":
                            this.thermal = r.Value;
                            break;
                                
                        case "tray":
                            this.tray = XmlConvert.ToUInt32(r.Value);
                            break;
                                
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                                
                        case "voltage":
                            this.voltage = r.Value;
                            break;
                                
                        default:
                            // Attribute names with no matching field are kept in xtraProperty,
                            // keyed by CoreUtils.FirstCharUpper of the name, together with their
                            // raw text.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a conversion in the switch throws. This applies to the id,
                    // module and tray cases, whose text is then kept like an unknown attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            if (!hasChildren)
            {
                // For an empty element the reader is left on its last attribute, and the caller's
                // next Read moves past this element.
                return;
            }
            
            // we exit function both while loop conditions fail
            // 1. Either we reach end of document
            // 2. Or we reach "EquipmentPsuFan" end tag 
            while (r.Read())
            {                
                // end tag
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // The first end element met here is this element's own, provided each child's
                    // LoadFromXml reads through its child's end tag as this method does. Text,
                    // whitespace and comment nodes fall through both checks and are skipped.
                    return;
                }
                
                // start tag
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle, ModelType.ZalveroBase chooses the class. A handle that is not
                    // an ZalveroHandle makes this cast throw InvalidCastException.
                    UcsBase tChild = ClassFactory.CreateObject(r.Name, handle!=null?((ZalveroHandle)handle).ModelType:ModelType.ZalveroBase);
                    // The child is added before it is loaded, so it stays in the list even if its
                    // own LoadFromXml throws partway.
                    child.Add(tChild);
                    // Recurses with the same handle, which moves the reader through the child's
                    // subtree before the outer loop resumes.
                    tChild.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from the id in decimal, e.g. MakeRn(3) gives "fan-3", following
        /// the "fan-[Id]" pattern in Meta.
        /// </summary>
        public static string MakeRn(uint id)
        {
            return string.Format("fan-{0}", id.ToString());
        }
        #endregion

        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0 in one step.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// The fields below hold the values copied by LoadFromXml and written back by WriteXml. The
        /// three uint fields are converted; the rest hold raw attribute text.
        /// </summary>
        private string childAction;
        private uint id;
        private string model;
        private uint module;
        private string operability;
        private string power;
        private string presence;
        private string serial;
        private string thermal;
        private uint tray;
        private string vendor;
        private string voltage;
        #region Mo Meta

        /// <summary>
        /// Property metadata: each entry pairs a property name with its XML attribute name, type
        /// and access type. The final array holds range text: "0-4294967295" here, the full uint
        /// span, versus "1-8" on id, module and tray.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// The only property here with AccessType.Internal; the other property metas use
        /// AccessType.Read.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {  }, new string[] { @"1-8" });
        
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta ModuleMeta = new UcsPropertyMeta("Module", "module", typeof(uint), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  }, new string[] { @"1-8" });
        
        /// <summary>
        /// Passes all 29 OPERABILITY_ constants as the allowed values of operability.
        /// </summary>
        public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { OPERABILITY_ACCESSIBILITY_PROBLEM, OPERABILITY_AUTO_UPGRADE, OPERABILITY_BIOS_POST_TIMEOUT, OPERABILITY_CHASSIS_LIMIT_EXCEEDED, OPERABILITY_CONFIG, OPERABILITY_DECOMISSIONING, OPERABILITY_DEGRADED, OPERABILITY_DISABLED, OPERABILITY_DISCOVERY, OPERABILITY_DISCOVERY_FAILED, OPERABILITY_EQUIPMENT_PROBLEM, OPERABILITY_FABRIC_CONN_PROBLEM, OPERABILITY_FABRIC_UNSUPPORTED_CONN, OPERABILITY_IDENTIFY, OPERABILITY_IDENTITY_UNESTABLISHABLE, OPERABILITY_INOPERABLE, OPERABILITY_MALFORMED_FRU, OPERABILITY_NOT_SUPPORTED, OPERABILITY_OPERABLE, OPERABILITY_PEER_COMM_PROBLEM, OPERABILITY_PERFORMANCE_PROBLEM, OPERABILITY_POST_FAILURE, OPERABILITY_POWER_PROBLEM, OPERABILITY_POWERED_OFF, OPERABILITY_REMOVED, OPERABILITY_THERMAL_PROBLEM, OPERABILITY_UNKNOWN, OPERABILITY_UPGRADE_PROBLEM, OPERABILITY_VOLTAGE_PROBLEM }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta PowerMeta = new UcsPropertyMeta("Power", "power", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] { POWER_DEGRADED, POWER_ERROR, POWER_NOT_SUPPORTED, POWER_OFF, POWER_OFFDUTY, POWER_OFFLINE, POWER_ON, POWER_ONLINE, POWER_POWER_SAVE, POWER_TEST, POWER_UNKNOWN }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  PRESENCE_EMPTY,
                                                            PRESENCE_EQUIPPED,
                                                            PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE,
                                                            PRESENCE_EQUIPPED_NOT_PRIMARY,
                                                            PRESENCE_EQUIPPED_WITH_MALFORMED_FRU,
                                                            PRESENCE_INACCESSIBLE,
                                                            PRESENCE_MISMATCH,
                                                            PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE,
                                                            PRESENCE_MISSING,
                                                            PRESENCE_NOT_SUPPORTED,
                                                            PRESENCE_UNAUTHORIZED,
                                                            PRESENCE_UNKNOWN }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, 0, 255, null, new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// The pattern allows a comma-separated list of up to four words drawn from removed,
        /// created, modified and deleted. For example, "created,modified" matches as "created,"
        /// then "modified", and the empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta ThermalMeta = new UcsPropertyMeta("Thermal", "thermal", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  THERMAL_LOWER_CRITICAL,
                                                            THERMAL_LOWER_NON_CRITICAL,
                                                            THERMAL_LOWER_NON_RECOVERABLE,
                                                            THERMAL_NOT_SUPPORTED,
                                                            THERMAL_OK,
                                                            THERMAL_UNKNOWN,
                                                            THERMAL_UPPER_CRITICAL,
                                                            THERMAL_UPPER_NON_CRITICAL,
                                                            THERMAL_UPPER_NON_RECOVERABLE }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// Tray carries the same "1-8" range text as id and module.
        /// </summary>
        public static readonly UcsPropertyMeta TrayMeta = new UcsPropertyMeta("Tray", "tray", typeof(uint), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  }, new string[] { @"1-8" });
        
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] {  }, new string[] { @"0-4294967295" });
        
        public static readonly UcsPropertyMeta VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.Read, null, null, null, new string[] {  VOLTAGE_LOWER_CRITICAL,
                                                            VOLTAGE_LOWER_NON_CRITICAL,
                                                            VOLTAGE_LOWER_NON_RECOVERABLE,
                                                            VOLTAGE_NOT_SUPPORTED,
                                                            VOLTAGE_OK,
                                                            VOLTAGE_UNKNOWN,
                                                            VOLTAGE_UPPER_CRITICAL,
                                                            VOLTAGE_UPPER_NON_CRITICAL,
                                                            VOLTAGE_UPPER_NON_RECOVERABLE }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// Class metadata: XML name "equipmentPsuFan", relative-name pattern "fan-[Id]" (the shape
        /// MakeRn produces), AccessType.Write, the roles "admin", "read-only" and "user", and the
        /// property metas in the same alphabetical order WriteXml uses.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPsuFan", "equipmentPsuFan", "fan-[Id]", _VersionMeta.Version202c, UcsMoMeta.AccessType.Write, new string[] {  }, new string[] { "admin", "read-only", "user" }, new[] { DnMeta, IdMeta, ModelMeta, ModuleMeta, OperabilityMeta, PowerMeta, PresenceMeta, RnMeta, SerialMeta, StatusMeta, ThermalMeta, TrayMeta, VendorMeta, VoltageMeta });
        
        /// <summary>
        /// Taken from EquipmentPsuFanModular.Meta during static initialization of this class.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = EquipmentPsuFanModular.Meta;        
        #endregion

        #region Access Privilege Details

        /// <summary>
        /// Lists the same three roles as Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" }; 
        #endregion
    }
}
