/*
 * Holds one memory module record as a managed object. LoadFromXml fills its private fields from an
 * element's attributes and builds child objects from nested elements; the getter-only properties
 * expose those fields; WriteXml turns them back into an element with the same attribute names.
 * Static metadata built once in the static constructor gives each property's XML name, type,
 * access and allowed values, and the string constants repeat those value lists for callers.
 * Because the fields have no setters, LoadFromXml is the only member that changes them, so a
 * caller loads first and then reads or writes; MakeRn produces the relative name matching the
 * "mem-[Id]" pattern in Meta.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Zalvero
{
    /// <summary>
    /// This class defines managed object MemoryUnit.
    /// </summary>
    public class MemoryUnit : ZalveroManagedObject
    {
        /// <summary>
        /// Named values for the string-typed properties. Each group repeats the value list given to
        /// the matching UcsPropertyMeta in the static constructor, so adding, removing or renaming
        /// a value means changing both places.
        /// </summary>
        public const string CAPACITY_UNSPECIFIED = "unspecified";
        public const string CLOCK_UNSPECIFIED = "unspecified";
        public const string FORM_FACTOR_DIMM = "DIMM";
        public const string FORM_FACTOR_FB_DIMM = "FB-DIMM";
        public const string FORM_FACTOR_OTHER = "Other";
        public const string FORM_FACTOR_RIMM = "RIMM";
        public const string FORM_FACTOR_SIMM = "SIMM";
        public const string FORM_FACTOR_SODIMM = "SODIMM";
        public const string FORM_FACTOR_SRIMM = "SRIMM";
        public const string FORM_FACTOR_TSOP = "TSOP";
        public const string FORM_FACTOR_UNKNOWN = "Unknown";
        public const string FORM_FACTOR_UNDISCOVERED = "undiscovered";
        /// <summary>
        /// The OPER_STATE_* group and the OPERABILITY_* group below hold the same 29 strings in the
        /// same order, matching the identical value lists of OperStateMeta and OperabilityMeta.
        /// </summary>
        public const string OPER_STATE_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string OPER_STATE_AUTO_UPGRADE = "auto-upgrade";
        public const string OPER_STATE_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPER_STATE_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPER_STATE_CONFIG = "config";
        public const string OPER_STATE_DECOMISSIONING = "decomissioning";
        public const string OPER_STATE_DEGRADED = "degraded";
        public const string OPER_STATE_DISABLED = "disabled";
        public const string OPER_STATE_DISCOVERY = "discovery";
        public const string OPER_STATE_DISCOVERY_FAILED = "discovery-failed";
        public const string OPER_STATE_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string OPER_STATE_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string OPER_STATE_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string OPER_STATE_IDENTIFY = "identify";
        public const string OPER_STATE_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string OPER_STATE_INOPERABLE = "inoperable";
        public const string OPER_STATE_MALFORMED_FRU = "malformed-fru";
        public const string OPER_STATE_NOT_SUPPORTED = "not-supported";
        public const string OPER_STATE_OPERABLE = "operable";
        public const string OPER_STATE_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string OPER_STATE_PERFORMANCE_PROBLEM = "performance-problem";
        public const string OPER_STATE_POST_FAILURE = "post-failure";
        public const string OPER_STATE_POWER_PROBLEM = "power-problem";
        public const string OPER_STATE_POWERED_OFF = "powered-off";
        public const string OPER_STATE_REMOVED = "removed";
        public const string OPER_STATE_THERMAL_PROBLEM = "thermal-problem";
        public const string OPER_STATE_UNKNOWN = "unknown";
        public const string OPER_STATE_UPGRADE_PROBLEM = "upgrade-problem";
        public const string OPER_STATE_VOLTAGE_PROBLEM = "voltage-problem";
        public const string OPERABILITY_ACCESSIBILITY_PROBLEM = "accessibility-problem";
        public const string OPERABILITY_AUTO_UPGRADE = "auto-upgrade";
        public const string OPERABILITY_BIOS_POST_TIMEOUT = "bios-post-timeout";
        public const string OPERABILITY_CHASSIS_LIMIT_EXCEEDED = "chassis-limit-exceeded";
        public const string OPERABILITY_CONFIG = "config";
        public const string OPERABILITY_DECOMISSIONING = "decomissioning";
        public const string OPERABILITY_DEGRADED = "degraded";
        public const string OPERABILITY_DISABLED = "disabled";
        public const string OPERABILITY_DISCOVERY = "discovery";
        public const string OPERABILITY_DISCOVERY_FAILED = "discovery-failed";
        public const string OPERABILITY_EQUIPMENT_PROBLEM = "equipment-problem";
        public const string OPERABILITY_FABRIC_CONN_PROBLEM = "fabric-conn-problem";
        public const string OPERABILITY_FABRIC_UNSUPPORTED_CONN = "fabric-unsupported-conn";
        public const string OPERABILITY_IDENTIFY = "identify";
        public const string OPERABILITY_IDENTITY_UNESTABLISHABLE = "identity-unestablishable";
        public const string OPERABILITY_INOPERABLE = "inoperable";
        public const string OPERABILITY_MALFORMED_FRU = "malformed-fru";
        public const string OPERABILITY_NOT_SUPPORTED = "not-supported";
        public const string OPERABILITY_OPERABLE = "operable";
        public const string OPERABILITY_PEER_COMM_PROBLEM = "peer-comm-problem";
        public const string OPERABILITY_PERFORMANCE_PROBLEM = "performance-problem";
        public const string OPERABILITY_POST_FAILURE = "post-failure";
        public const string OPERABILITY_POWER_PROBLEM = "power-problem";
        public const string OPERABILITY_POWERED_OFF = "powered-off";
        public const string OPERABILITY_REMOVED = "removed";
        public const string OPERABILITY_THERMAL_PROBLEM = "thermal-problem";
        public const string OPERABILITY_UNKNOWN = "unknown";
        public const string OPERABILITY_UPGRADE_PROBLEM = "upgrade-problem";
        public const string OPERABILITY_VOLTAGE_PROBLEM = "voltage-problem";
        /// <summary>
        /// Twelve presence values, in the same order as the value list of PresenceMeta.
        /// </summary>
        public const string PRESENCE_EMPTY = "empty";
        public const string PRESENCE_EQUIPPED = "equipped";
        public const string PRESENCE_EQUIPPED_IDENTITY_UNESTABLISHABLE = "equipped-identity-unestablishable";
        public const string PRESENCE_EQUIPPED_NOT_PRIMARY = "equipped-not-primary";
        public const string PRESENCE_EQUIPPED_WITH_MALFORMED_FRU = "equipped-with-malformed-fru";
        public const string PRESENCE_INACCESSIBLE = "inaccessible";
        public const string PRESENCE_MISMATCH = "mismatch";
        public const string PRESENCE_MISMATCH_IDENTITY_UNESTABLISHABLE = "mismatch-identity-unestablishable";
        public const string PRESENCE_MISSING = "missing";
        public const string PRESENCE_NOT_SUPPORTED = "not-supported";
        public const string PRESENCE_UNAUTHORIZED = "unauthorized";
        public const string PRESENCE_UNKNOWN = "unknown";
        /// <summary>
        /// Twenty-four memory type values. TYPE_OTHER and TYPE_UNKNOWN are spelled the same as
        /// FORM_FACTOR_OTHER and FORM_FACTOR_UNKNOWN, so a bare string alone does not show which
        /// property it came from.
        /// </summary>
        public const string TYPE_3_DRAM = "3DRAM";
        public const string TYPE_CDRAM = "CDRAM";
        public const string TYPE_DDR = "DDR";
        public const string TYPE_DDR2 = "DDR2";
        public const string TYPE_DDR2_FB_DIMM = "DDR2 FB-DIMM";
        public const string TYPE_DDR3 = "DDR3";
        public const string TYPE_DDR4 = "DDR4";
        public const string TYPE_DRAM = "DRAM";
        public const string TYPE_EDRAM = "EDRAM";
        public const string TYPE_EEPROM = "EEPROM";
        public const string TYPE_EPROM = "EPROM";
        public const string TYPE_FBD2 = "FBD2";
        public const string TYPE_FEPROM = "FEPROM";
        public const string TYPE_FLASH = "FLASH";
        public const string TYPE_OTHER = "Other";
        public const string TYPE_RAM = "RAM";
        public const string TYPE_RDRAM = "RDRAM";
        public const string TYPE_ROM = "ROM";
        public const string TYPE_SDRAM = "SDRAM";
        public const string TYPE_SGRAM = "SGRAM";
        public const string TYPE_SRAM = "SRAM";
        public const string TYPE_UNKNOWN = "Unknown";
        public const string TYPE_VRAM = "VRAM";
        public const string TYPE_UNDISCOVERED = "undiscovered";
        /// <summary>
        /// The three values in VisibilityMeta's list; these are lowercase words, unlike the
        /// capitalised type and form factor values.
        /// </summary>
        public const string VISIBILITY_NO = "no";
        public const string VISIBILITY_UNKNOWN = "unknown";
        public const string VISIBILITY_YES = "yes";
        public const string WIDTH_UNSPECIFIED = "unspecified";
        /// <summary>
        /// Mask that MarkDirty stores; 0xf has the four low bits set, binary 1111.
        /// </summary>
        const uint FLD_MASK0 = 0xf;
    /// <summary>
    /// Meta information about the class.
    /// </summary>
        public static readonly UcsPropertyMeta ArrayMeta;
        /// <summary>
        /// One UcsPropertyMeta per serialized attribute except childAction; all twenty are
        /// gathered, in alphabetical order, into the array passed to Meta.
        /// </summary>
        public static readonly UcsPropertyMeta BankLocatorMeta;
        public static readonly UcsPropertyMeta CapacityMeta;
        public static readonly UcsPropertyMeta ClockMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FormFactorMeta;
        public static readonly UcsPropertyMeta IdMeta;
        public static readonly UcsPropertyMeta LocationMeta;
        public static readonly UcsPropertyMeta MemoryTypeDetailMeta;
        public static readonly UcsPropertyMeta ModelMeta;
        public static readonly UcsPropertyMeta OperStateMeta;
        public static readonly UcsPropertyMeta OperabilityMeta;
        public static readonly UcsPropertyMeta PresenceMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SerialMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsPropertyMeta VendorMeta;
        public static readonly UcsPropertyMeta VisibilityMeta;
        public static readonly UcsPropertyMeta WidthMeta;
        /// <summary>
        /// Describes the class as a whole and is built last in the static constructor, because it
        /// takes the property metas as an array.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Assigned from MemoryUnitModular.Meta after Meta is built.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta;

    
        /// <summary>
        /// The same three privilege names that Meta is given, listed in a different order; the two
        /// arrays are separate objects.
        /// </summary>
        public static string[] AccessPrivilege = { "admin","user","read-only" };
        /// <summary>
        /// Backing fields, one for each attribute LoadFromXml reads except dn, rn and status, which
        /// this class uses but does not declare. Until an attribute sets them, strings stay null
        /// and numbers stay zero.
        /// </summary>
        private ushort array;
        private string bankLocator;
        private string capacity;
        private string childAction;
        private string clock;
        private string formFactor;
        /// <summary>
        /// The number MakeRn places in the relative name, read from the id attribute as an unsigned
        /// 32-bit value.
        /// </summary>
        private uint id;
        private string location;
        private string memoryTypeDetail;
        private string model;
        private string operState;
        private string operability;
        private string presence;
        private string serial;
        private string type;
        private string vendor;
        private string visibility;
        private string width;
    	
        /// <summary>
        /// Constructor
        /// </summary>
        public MemoryUnit()
        {
        }
        /// <summary>
        /// Runs once before the class is first used. The property metas must be assigned before
        /// Meta, because Meta's array copies their references at that moment and a still-unassigned
        /// meta would be stored as null.
        /// </summary>
        static MemoryUnit()
        {
            // Each meta pairs a property name with its XML attribute name and CLR type. ArrayMeta
            // and IdMeta use numeric types, matching the XmlConvert calls in LoadFromXml and
            // WriteXml; every other property is held as a string.
            ArrayMeta = new UcsPropertyMeta("Array", "array", typeof(ushort), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
            BankLocatorMeta = new UcsPropertyMeta("BankLocator", "bankLocator", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] {"0-4294967295"});
            // Capacity, Clock and Width list "unspecified" as their only named value, matching the
            // CAPACITY_, CLOCK_ and WIDTH_UNSPECIFIED constants, and are typed as string.
            CapacityMeta = new UcsPropertyMeta("Capacity", "capacity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"unspecified"}, new string[] {"0-4294967295"});
            ClockMeta = new UcsPropertyMeta("Clock", "clock", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"unspecified"}, new string[] {"0-65535"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {"0-4294967295"});
            FormFactorMeta = new UcsPropertyMeta("FormFactor", "formFactor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"DIMM","FB-DIMM","Other","RIMM","SIMM","SODIMM","SRIMM","TSOP","Unknown","undiscovered"}, new string[] {"0-4294967295"});
            // IdMeta is the only property meta here marked ReadOnly; every other one is ReadWrite.
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
            LocationMeta = new UcsPropertyMeta("Location", "location", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] {"0-4294967295"});
            MemoryTypeDetailMeta = new UcsPropertyMeta("MemoryTypeDetail", "memoryTypeDetail", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] {"0-4294967295"});
            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] {"0-4294967295"});
            OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"accessibility-problem","auto-upgrade","bios-post-timeout","chassis-limit-exceeded","config","decomissioning","degraded","disabled","discovery","discovery-failed","equipment-problem","fabric-conn-problem","fabric-unsupported-conn","identify","identity-unestablishable","inoperable","malformed-fru","not-supported","operable","peer-comm-problem","performance-problem","post-failure","power-problem","powered-off","removed","thermal-problem","unknown","upgrade-problem","voltage-problem"}, new string[] {"0-4294967295"});
            OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"accessibility-problem","auto-upgrade","bios-post-timeout","chassis-limit-exceeded","config","decomissioning","degraded","disabled","discovery","discovery-failed","equipment-problem","fabric-conn-problem","fabric-unsupported-conn","identify","identity-unestablishable","inoperable","malformed-fru","not-supported","operable","peer-comm-problem","performance-problem","post-failure","power-problem","powered-off","removed","thermal-problem","unknown","upgrade-problem","voltage-problem"}, new string[] {"0-4294967295"});
            PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"empty","equipped","equipped-identity-unestablishable","equipped-not-primary","equipped-with-malformed-fru","inaccessible","mismatch","mismatch-identity-unestablishable","missing","not-supported","unauthorized","unknown"}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {"0-4294967295"});
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] {"0-4294967295"});
            // StatusMeta carries a pattern instead of a value list: up to four of removed,
            // created, modified and deleted joined by commas, so "created,modified" matches. Every
            // part is optional, so the empty string matches too.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"3DRAM","CDRAM","DDR","DDR2","DDR2 FB-DIMM","DDR3","DDR4","DRAM","EDRAM","EEPROM","EPROM","FBD2","FEPROM","FLASH","Other","RAM","RDRAM","ROM","SDRAM","SGRAM","SRAM","Unknown","VRAM","undiscovered"}, new string[] {"0-4294967295"});
            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] {"0-4294967295"});
            VisibilityMeta = new UcsPropertyMeta("Visibility", "visibility", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"no","unknown","yes"}, new string[] {"0-4294967295"});
            WidthMeta = new UcsPropertyMeta("Width", "width", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"unspecified"}, new string[] {"0-65535"});

            // Meta ties the class to the element name memoryUnit, which WriteXml uses by default,
            // and to the relative-name pattern "mem-[Id]" that MakeRn fills in. It also names
            // FaultInst and MemoryUnitEnvStats as child classes and marks the class itself with
            // Read access.
            Meta = new UcsMoMeta("MemoryUnit", "memoryUnit", "mem-[Id]", _VersionMeta.Version151f, UcsMoMeta.AccessType.Read, new string[] {"FaultInst","MemoryUnitEnvStats"}, new string[] {"admin","read-only","user"}, new UcsPropertyMeta[] { ArrayMeta, BankLocatorMeta, CapacityMeta, ClockMeta, DnMeta, FormFactorMeta, IdMeta, LocationMeta, MemoryTypeDetailMeta, ModelMeta, OperStateMeta, OperabilityMeta, PresenceMeta, RnMeta, SerialMeta, StatusMeta, TypeMeta, VendorMeta, VisibilityMeta, WidthMeta });
            ModularMeta = MemoryUnitModular.Meta;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 (0xf) rather than OR-ing in a single bit, so after
        /// this call all four low bits are set whatever the mask held before.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Getters only: every value here comes from XML through LoadFromXml and cannot be changed
        /// through this class's public members.
        /// </summary>
        public ushort Array 
        {
            get { return array; }

        }

        public string BankLocator 
        {
            get { return bankLocator; }

        }

        public string Capacity 
        {
            get { return capacity; }

        }

        /// <summary>
        /// Visible only to subclasses and the same assembly, yet WriteXml still writes it as the
        /// childAction attribute, and no property meta describes it.
        /// </summary>
        protected internal string ChildAction 
        {
            get { return childAction; }

        }

        public string Clock 
        {
            get { return clock; }

        }

        public string FormFactor 
        {
            get { return formFactor; }

        }

        /// <summary>
        /// Unsigned 32-bit, unlike Array, which is a 16-bit ushort; both are parsed with XmlConvert
        /// and can fail on out-of-range text.
        /// </summary>
        public uint Id 
        {
            get { return id; }

        }

        public string Location 
        {
            get { return location; }

        }

        public string MemoryTypeDetail 
        {
            get { return memoryTypeDetail; }

        }

        public string Model 
        {
            get { return model; }

        }

        public string OperState 
        {
            get { return operState; }

        }

        public string Operability 
        {
            get { return operability; }

        }

        public string Presence 
        {
            get { return presence; }

        }

        public string Serial 
        {
            get { return serial; }

        }

        public string Type 
        {
            get { return type; }

        }

        public string Vendor 
        {
            get { return vendor; }

        }

        public string Visibility 
        {
            get { return visibility; }

        }

        public string Width 
        {
            get { return width; }

        }

        /// <summary>
        /// Adds Child Managed Object of type Calranex.Ucs.Core.ManagedObject to the current MO
        /// </summary>
        public void AddChild (Calranex.Ucs.Core.ManagedObject mo)
        {
            // Makes no check for null or duplicates. Children added this way are written after the
            // attributes by childWriteXml and sit in the same list that LoadFromXml fills.
            child.Add(mo);
        }

        /// <summary>
        /// Writes the element under the name memoryUnit, the same XML name Meta was given; the
        /// overload below lets a caller choose another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w,"memoryUnit",option);
        }

        /// <summary>
        /// Writes one element named localName with every field as an attribute, then the children,
        /// then the closing tag; the option decides whether anything is written and whether
        /// attributes appear.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option = WriteXmlOption.Normal)
        {
           // With the Dirty option, an object for which IsDirty returns false writes nothing at
           // all, not even an empty element.
           if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
        
            // Every attribute is guarded by the Normal option, so under Dirty (once IsDirty has
            // passed) or any other option the element carries no attributes, only its children.
            if (option == WriteXmlOption.Normal)
            {
              // Numbers go through XmlConvert so their text does not depend on culture; for
              // example, array 3 becomes "3", which LoadFromXml parses back with
              // XmlConvert.ToUInt16.
              w.WriteAttributeString("array",XmlConvert.ToString(array));
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("bankLocator",bankLocator);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("capacity",capacity);
            }
            if (option == WriteXmlOption.Normal)
            {
              // childAction is written like the others even though it has no entry in Meta.
              w.WriteAttributeString("childAction",childAction);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("clock",clock);
            }
            if (option == WriteXmlOption.Normal)
            {
              // dn, rn and status are not declared in this class; they are written from fields it
              // inherits and are read back by the matching cases in LoadFromXml.
              w.WriteAttributeString("dn",dn);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("formFactor",formFactor);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("id",XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("location",location);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("memoryTypeDetail",memoryTypeDetail);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("model",model);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("operState",operState);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("operability",operability);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("presence",presence);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("rn",rn);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("serial",serial);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("status",status);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("type",type);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("vendor",vendor);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("visibility",visibility);
            }
            if (option == WriteXmlOption.Normal)
            {
              w.WriteAttributeString("width",width);
            }
            // Children come after every attribute because XmlWriter allows no further attributes
            // on an element once child content has started.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
  
        /// <summary>
        /// Expects the reader on this element's start tag. It reads every attribute into the
        /// matching field, and then, unless the element is empty, reads nested elements as children
        /// until this element's closing tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes: once the reader is on an attribute,
            // IsEmptyElement reports false, so checking it later would miss an empty element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any child is built, and the same handle is later passed
            // to each child.
            SetHandle(handle);
		    while(r.MoveToNextAttribute()) {
			    try {
			// Attribute names are matched exactly and case-sensitively; a name with a different
			// case, such as "Array", goes to the default case.
			switch (r.Name)
			{
			case "array":
              // Text such as "65536" or "abc" makes ToUInt16 throw. The catch below then keeps the
              // raw text, and array keeps whatever value it held before.
              array = XmlConvert.ToUInt16(r.Value);
			break;
            case "bankLocator":
              bankLocator = r.Value;
			break;
            case "capacity":
              capacity = r.Value;
			break;
            case "childAction":
              childAction = r.Value;
			break;
            case "clock":
              clock = r.Value;
			break;
            case "dn":
              dn = r.Value;
			break;
            case "formFactor":
              formFactor = r.Value;
			break;
            case "id":
              id = XmlConvert.ToUInt32(r.Value);
			break;
            case "location":
              location = r.Value;
			break;
            case "memoryTypeDetail":
              memoryTypeDetail = r.Value;
			break;
            case "model":
              model = r.Value;
			break;
            case "operState":
              operState = r.Value;
			break;
            case "operability":
              operability = r.Value;
			break;
            case "presence":
              presence = r.Value;
			break;
            case "rn":
              rn = r.Value;
			break;
            case "serial":
              serial = r.Value;
			break;
            case "status":
              status = r.Value;
			break;
            case "type":
              type = r.Value;
			break;
            case "vendor":
              vendor = r.Value;
			break;
            case "visibility":
              visibility = r.Value;
			break;
            case "width":
              width = r.Value;
			break;
      
            default:
              // Attributes this class does not know are not dropped; they are stored in
              // xtraProperty under the name produced by CoreUtils.FirstCharUpper.
              xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
                break;
                }}
			    catch
			    {
                    // A conversion that throws in the array or id case ends up here. The failed
                    // attribute is stored in xtraProperty in the same way as an unknown one, and
                    // the loop goes on to the next attribute instead of stopping the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
                }}
            // A self-closing element has nothing nested, so the method returns with the reader
            // where the attribute loop left it.
            if (isEmpty) return;
		    
		    // Reads forward node by node; only element starts and end tags act, and everything
		    // else is passed over.
		    while (r.Read()) 
		    { 
			    // The first EndElement seen at this level is taken as this element's closing tag,
			    // so the loop depends on each child's LoadFromXml reading up to and including its
			    // own end tag; otherwise a child's closing tag would end this loop early.
			    if (r.NodeType == XmlNodeType.EndElement)
                {
				    break;
			    }
			    // Text, whitespace and comment nodes fall through both tests. A non-null handle
			    // that is not a ZalveroHandle makes the cast below throw InvalidCastException.
			    if (r.NodeType == XmlNodeType.Element)
			    {
			        // Each child element becomes whatever ClassFactory builds for its element
			        // name. Without a handle, ModelType.None is passed because there is no
			        // ZalveroHandle to take the model type from.
			        var faultInst = ClassFactory.CreateObject(r.Name,handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.None);
			        // The child joins the list before its own attributes are read, so WriteXml
			        // later writes children in the order they appeared in the XML.
			        child.Add(faultInst);
			        // The same reader and handle are passed on, so the child reads its own
			        // attributes and nested elements and shares this object's handle.
			        faultInst.LoadFromXml(r, handle);
			    }
		    }
        }

        /// <summary>
        /// Fills the "mem-[Id]" pattern from Meta with the decimal id; for id 5 the result is
        /// "mem-5", and for id 0 it is "mem-0".
        /// </summary>
        static public string MakeRn(uint id)
        {
            return String.Format(@"mem-{0}", id.ToString());
        }
    }
}
