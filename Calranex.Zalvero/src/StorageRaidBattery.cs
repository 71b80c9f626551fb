/*
 * Models one RAID battery object as a set of string attributes that move to and from XML.
 * LoadFromXml fills the fields from an element's attributes and builds child objects from its
 * nested elements, and WriteXml writes them back. Per the metadata, only adminAction, dn, rn and
 * status are writable; in this class every other value is set only by LoadFromXml and read through
 * getters. The inherited bit mask dirtyMask0 records which writable values changed, and WriteXml's
 * Dirty option uses it to emit only those attributes. The AdminAction setter sets one bit;
 * MarkDirty sets them all. Attributes the loader does not recognise are kept in xtraProperty and
 * written back out, so they survive a load and write round trip.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
    /// StorageRaidBattery Class.
    /// </summary>
    public class StorageRaidBattery : ZalveroManagedObject
    {

        /// <summary>
        /// Union of every dirty bit this class reads in WriteXml: 0x1 dn, 0x2 rn, 0x4 status, 0x8
        /// all xtraProperty entries, and 0x10 adminAction; 0x1 | 0x2 | 0x4 | 0x8 | 0x10 = 0x1F.
        /// </summary>
        private const uint FLD_MASK0 = 0x0001F;

        /// <summary>
        /// Bit set by the AdminAction setter; in Dirty mode WriteXml writes adminAction only while
        /// this bit is set.
        /// </summary>
        private const uint FLD_MASK0_ADMINACTION = 0x10;

        /// <summary>
        /// Assigns the whole mask rather than OR-ing, so one call flags every writable attribute
        /// and the extra attributes; a Dirty write afterwards emits adminAction, dn, rn, status and
        /// every xtraProperty entry.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each property entry pairs the C# name with its XML attribute name, type, version marker
        /// and access kind. Entries marked Read are only filled from XML. The ReadWrite entries
        /// (AdminAction, Dn, Rn, Status) are the ones WriteXml can send in Dirty mode.
        /// </summary>
        public static readonly UcsPropertyMeta AbsoluteStateOfChargeMeta = new UcsPropertyMeta("AbsoluteStateOfCharge", "absoluteStateOfCharge", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only property with a later version marker and the only one with a non-empty
        /// allowed-value list among the Read and ReadWrite battery values; its three values match
        /// the ADMIN_ACTION_ constants below.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] { "disable-auto-learn", "enable-auto-learn", "start-learn-cycle" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta BatteryPresentMeta = new UcsPropertyMeta("BatteryPresent", "batteryPresent", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta BatteryStatusMeta = new UcsPropertyMeta("BatteryStatus", "batteryStatus", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta BatteryTypeMeta = new UcsPropertyMeta("BatteryType", "batteryType", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ChargingStateMeta = new UcsPropertyMeta("ChargingState", "chargingState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
      
        public static readonly UcsPropertyMeta CompletedChargeCyclesMeta = new UcsPropertyMeta("CompletedChargeCycles", "completedChargeCycles", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta CurrentMeta = new UcsPropertyMeta("Current", "current", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DateOfManufactureMeta = new UcsPropertyMeta("DateOfManufacture", "dateOfManufacture", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DesignCapacityMeta = new UcsPropertyMeta("DesignCapacity", "designCapacity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DesignVoltageMeta = new UcsPropertyMeta("DesignVoltage", "designVoltage", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Writable naming attribute backed by the inherited dn field and flagged by dirty bit 0x1.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ExpectedMarginOfErrorMeta = new UcsPropertyMeta("ExpectedMarginOfError", "expectedMarginOfError", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta FirmwareVersionMeta = new UcsPropertyMeta("FirmwareVersion", "firmwareVersion", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta FullCapacityMeta = new UcsPropertyMeta("FullCapacity", "fullCapacity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta LearnCycleRequestedMeta = new UcsPropertyMeta("LearnCycleRequested", "learnCycleRequested", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta LearnCycleStatusMeta = new UcsPropertyMeta("LearnCycleStatus", "learnCycleStatus", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta LearnModeMeta = new UcsPropertyMeta("LearnMode", "learnMode", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta ManufacturerMeta = new UcsPropertyMeta("Manufacturer", "manufacturer", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta NextLearnCycleMeta = new UcsPropertyMeta("NextLearnCycle", "nextLearnCycle", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RelativeStateOfChargeMeta = new UcsPropertyMeta("RelativeStateOfCharge", "relativeStateOfCharge", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RemainingCapacityMeta = new UcsPropertyMeta("RemainingCapacity", "remainingCapacity", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RetentionTimeMeta = new UcsPropertyMeta("RetentionTime", "retentionTime", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Writable naming attribute backed by the inherited rn field and flagged by dirty bit 0x2;
        /// MakeRn returns the value used for it.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SerialNumberMeta = new UcsPropertyMeta("SerialNumber", "serialNumber", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike the other entries it passes null for the two numeric arguments, and its allowed
        /// values include the empty string; backed by the inherited status field and flagged by
        /// dirty bit 0x4.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TemperatureMeta = new UcsPropertyMeta("Temperature", "temperature", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TemperatureHighMeta = new UcsPropertyMeta("TemperatureHigh", "temperatureHigh", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Read, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepted values for AdminAction, the same three listed in AdminActionMeta. Assigning one
        /// through the setter sets bit 0x10, so a Dirty write sends it.
        /// </summary>
        public const string ADMIN_ACTION_DISABLE_AUTO_LEARN = "disable-auto-learn";
        public const string ADMIN_ACTION_ENABLE_AUTO_LEARN = "enable-auto-learn";
        public const string ADMIN_ACTION_START_LEARN_CYCLE = "start-learn-cycle";

        /// <summary>
        /// Class metadata: the XML element name storageRaidBattery, which WriteXml uses by default;
        /// the rn prefix raid-battery, which MakeRn returns; child class names FaultInst and
        /// StorageOperation; three privileges; and all thirty property entries in alphabetical
        /// order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageRaidBattery", "storageRaidBattery", "raid-battery", _VersionMeta.Version151f, UcsMoMeta.AccessType.NamingOnly, new string[] { "FaultInst", "StorageOperation" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AbsoluteStateOfChargeMeta, AdminActionMeta, BatteryPresentMeta, BatteryStatusMeta, BatteryTypeMeta, ChargingStateMeta, CompletedChargeCyclesMeta, CurrentMeta, DateOfManufactureMeta, DesignCapacityMeta, DesignVoltageMeta, DnMeta, ExpectedMarginOfErrorMeta, FirmwareVersionMeta, FullCapacityMeta, HealthMeta, LearnCycleRequestedMeta, LearnCycleStatusMeta, LearnModeMeta, ManufacturerMeta, NextLearnCycleMeta, RelativeStateOfChargeMeta, RemainingCapacityMeta, RetentionTimeMeta, RnMeta, SerialNumberMeta, StatusMeta, TemperatureMeta, TemperatureHighMeta, VoltageMeta });

        /// <summary>
        /// Exposes the Meta of StorageRaidBatteryModular beside this class's own Meta.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = StorageRaidBatteryModular.Meta;

        /// <summary>
        /// Backing fields keep the raw strings read from XML, with no parsing or range check. Each
        /// stays null until LoadFromXml meets its attribute. dn, rn and status are not declared
        /// here; they come from the base class.
        /// </summary>
        private string absoluteStateOfCharge;
        private string adminAction;
        private string batteryPresent;
        private string batteryStatus;
        private string batteryType;
        private string chargingState;
        private string childAction;
        private string completedChargeCycles;
        private string current;
        private string dateOfManufacture;
        private string designCapacity;
        private string designVoltage;
        private string expectedMarginOfError;
        private string firmwareVersion;
        private string fullCapacity;
        private string health;
        private string learnCycleRequested;
        private string learnCycleStatus;
        private string learnMode;
        private string manufacturer;
        private string nextLearnCycle;
        private string relativeStateOfCharge;
        private string remainingCapacity;
        private string retentionTime;
        private string serialNumber;
        private string temperature;
        private string temperatureHigh;
        private string voltage;

        /// <summary>
        /// Like the getters that follow, returns the last loaded attribute value, or null if that
        /// attribute was never present.
        /// </summary>
        public string AbsoluteStateOfCharge
        {
            get
            {
                return this.absoluteStateOfCharge;
            }
        }

        /// <summary>
        /// The only property in this class with a setter, so it is the only value here that marks
        /// itself dirty.
        /// </summary>
        public string AdminAction
        {
            get
            {
                return this.adminAction;
            }

            set
            {
                this.adminAction = value;
                // OR keeps bits already set by earlier changes or by MarkDirty. No comparison is
                // made, so assigning the current value again still marks adminAction for the next
                // Dirty write.
                this.dirtyMask0 |= FLD_MASK0_ADMINACTION;
            }
        }

        public string BatteryPresent
        {
            get
            {
                return this.batteryPresent;
            }
        }

        public string BatteryStatus
        {
            get
            {
                return this.batteryStatus;
            }
        }

        public string BatteryType
        {
            get
            {
                return this.batteryType;
            }
        }

        public string ChargingState
        {
            get
            {
                return this.chargingState;
            }
        }


        /// <summary>
        /// Not among Meta's property entries, yet loaded from the childAction attribute and written
        /// back in Default mode. It is reachable only within the assembly and from derived types.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public string CompletedChargeCycles
        {
            get
            {
                return this.completedChargeCycles;
            }
        }

        public string Current
        {
            get
            {
                return this.current;
            }
        }

        public string DateOfManufacture
        {
            get
            {
                return this.dateOfManufacture;
            }
        }

        public string DesignCapacity
        {
            get
            {
                return this.designCapacity;
            }
        }

        public string DesignVoltage
        {
            get
            {
                return this.designVoltage;
            }
        }

        public string ExpectedMarginOfError
        {
            get
            {
                return this.expectedMarginOfError;
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return this.firmwareVersion;
            }
        }

        public string FullCapacity
        {
            get
            {
                return this.fullCapacity;
            }
        }

        public string Health
        {
            get
            {
                return this.health;
            }
        }

        public string LearnCycleRequested
        {
            get
            {
                return this.learnCycleRequested;
            }
        }

        public string LearnCycleStatus
        {
            get
            {
                return this.learnCycleStatus;
            }
        }

        public string LearnMode
        {
            get
            {
                return this.learnMode;
            }
        }

        public string Manufacturer
        {
            get
            {
                return this.manufacturer;
            }
        }

        public string NextLearnCycle
        {
            get
            {
                return this.nextLearnCycle;
            }
        }

        public string RelativeStateOfCharge
        {
            get
            {
                return this.relativeStateOfCharge;
            }
        }

        public string RemainingCapacity
        {
            get
            {
                return this.remainingCapacity;
            }
        }

        public string RetentionTime
        {
            get
            {
                return this.retentionTime;
            }
        }

        public string SerialNumber
        {
            get
            {
                return this.serialNumber;
            }
        }

        public string Temperature
        {
            get
            {
                return this.temperature;
            }
        }

        public string TemperatureHigh
        {
            get
            {
                return this.temperatureHigh;
            }
        }

        public string Voltage
        {
            get
            {
                return this.voltage;
            }
        }

        /// <summary>
        /// Same three privilege names as Meta, in a different order.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1819:PropertiesShouldNotReturnArrays")]
        public static string[] AccessPrivilege = new string[]{ "admin", "user", "read-only" };

        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills from nested elements. The
        /// explicit cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Writes under storageRaidBattery, the XML name recorded in Meta; the other overload lets
        /// a caller choose the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Default)
        {
            this.WriteXml(w, "storageRaidBattery", option);
        }
        
        /// <summary>
        /// Handles three cases. Default writes every attribute. Dirty writes only adminAction, dn,
        /// rn, status and extra attributes whose bits are set. Any other option writes those
        /// writable attributes unconditionally and skips the read-only ones. Example: an object
        /// with mask 0 has AdminAction set to start-learn-cycle, so the mask becomes 0x10. If
        /// IsDirty reports that, a Dirty write gives one storageRaidBattery element carrying only
        /// adminAction, followed by childWriteXml's output.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Returns before opening an element, so in Dirty mode a clean object contributes
            // nothing, not even an empty element, and its children are not visited either.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                 return;
            }

            w.WriteStartElement(localName);
            // Read-only attributes appear only in Default mode. In every mode, attributes come out
            // in alphabetical order of their XML names.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("absoluteStateOfCharge", this.absoluteStateOfCharge);
            }
            // Written in every mode except Dirty, and in Dirty only while bit 0x10 is set.
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINACTION) != 0))
            {
                w.WriteAttributeString("adminAction", this.adminAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("batteryPresent", this.batteryPresent);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("batteryStatus", this.batteryStatus);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("batteryType", this.batteryType);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("chargingState", this.chargingState);
            }
            if (option == WriteXmlOption.Default)
            {
                // childAction is written only in Default mode, since it has no dirty bit of its
                // own.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("completedChargeCycles", this.completedChargeCycles);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("current", this.current);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("dateOfManufacture", this.dateOfManufacture);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("designCapacity", this.designCapacity);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("designVoltage", this.designVoltage);
            }
            // Same rule as adminAction but keyed to bit 0x1.
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("expectedMarginOfError", this.expectedMarginOfError);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("firmwareVersion", this.firmwareVersion);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("fullCapacity", this.fullCapacity);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("health", this.health);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("learnCycleRequested", this.learnCycleRequested);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("learnCycleStatus", this.learnCycleStatus);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("learnMode", this.learnMode);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("manufacturer", this.manufacturer);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("nextLearnCycle", this.nextLearnCycle);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("relativeStateOfCharge", this.relativeStateOfCharge);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("remainingCapacity", this.remainingCapacity);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("retentionTime", this.retentionTime);
            }
            // Same rule keyed to bit 0x2.
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("serialNumber", this.serialNumber);
            }
            // Same rule keyed to bit 0x4.
            if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("temperature", this.temperature);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("temperatureHigh", this.temperatureHigh);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("voltage", this.voltage);
            }

            // All extra attributes share bit 0x8, so in Dirty mode they are written together or
            // not at all. Each key's first letter is lowered, undoing the raise done on load. For
            // example, an unknown attribute fooBar is stored under FooBar and written back as
            // fooBar.
            if ((option != WriteXmlOption.Dirty) || (this.dirtyMask0 & (0x8)) != 0)
            {
                foreach (string xtraAttr in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraAttr), xtraProperty[xtraAttr]);
                }
            }

           // Children come after every attribute because XmlWriter rejects attributes once element
           // content has begun; the same option is passed down to them.
           base.childWriteXml(w, option);
           // Closes the element opened above; in Dirty mode it is never reached for a clean object
           // because of the early return.
           w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. Attribute values go straight into
        /// fields, not through setters, so loading never changes dirtyMask0 and a later Dirty write
        /// does not echo loaded values back. The handle is given to SetHandle, passed to each
        /// child, and also picks the model type used to create children.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving to the attributes: once the reader sits on an attribute,
            // IsEmptyElement reports false, and an empty element would then be sent into the child
            // loop below.
            bool isEmpty = r.IsEmptyElement;

            base.SetHandle(handle);

            // Visits each attribute once. The switch is case-sensitive, so an attribute spelled
            // AdminAction would land in xtraProperty rather than in adminAction.
            while (r.MoveToNextAttribute())
            {
                
                try
                {                       
                    switch (r.Name)
                    {
                                       
                        case "absoluteStateOfCharge":
                            this.absoluteStateOfCharge = r.Value;
                            break;
                        case "adminAction":
                            // Assigned directly rather than through the setter, so bit 0x10 stays
                            // clear after a load.
                            this.adminAction = r.Value;
                            break;
                        case "batteryPresent":
                            this.batteryPresent = r.Value;
                            break;
                        case "batteryStatus":
                            this.batteryStatus = r.Value;
                            break;
                        case "batteryType":
                            this.batteryType = r.Value;
                            break;
                        case "chargingState":
                            this.chargingState = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "completedChargeCycles":
                            this.completedChargeCycles = r.Value;
                            break;
                        case "current":
                            this.current = r.Value;
                            break;
                        case "dateOfManufacture":
                            this.dateOfManufacture = r.Value;
                            break;
                        case "designCapacity":
                            this.designCapacity = r.Value;
                            break;
                        case "designVoltage":
                            this.designVoltage = r.Value;
                            break;
                        case "dn":
                            // dn, rn and status write fields declared in the base class.
                            this.dn = r.Value;
                            break;
                        case "expectedMarginOfError":
                            this.expectedMarginOfError = r.Value;
                            break;
                        case "firmwareVersion":
                            this.firmwareVersion = r.Value;
                            break;
                        case "fullCapacity":
                            this.fullCapacity = r.Value;
                            break;
                        case "health":
                            this.health = r.Value;
                            break;
                        case "learnCycleRequested":
                            this.learnCycleRequested = r.Value;
                            break;
                        case "learnCycleStatus":
                            this.learnCycleStatus = r.Value;
                            break;
                        case "learnMode":
                            this.learnMode = r.Value;
                            break;
                        case "manufacturer":
                            this.manufacturer = r.Value;
                            break;
                        case "nextLearnCycle":
                            this.nextLearnCycle = r.Value;
                            break;
                        case "relativeStateOfCharge":
                            this.relativeStateOfCharge = r.Value;
                            break;
                        case "remainingCapacity":
                            this.remainingCapacity = r.Value;
                            break;
                        case "retentionTime":
                            this.retentionTime = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "serialNumber":
                            this.serialNumber = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "temperature":
                            this.temperature = r.Value;
                            break;
                        case "temperatureHigh":
                            this.temperatureHigh = r.Value;
                            break;
                        case "voltage":
                            this.voltage = r.Value;
                            break;
                        default:
                           // Unknown attributes are kept with their first letter raised, the form
                           // WriteXml lowers again when writing them back.
                           xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                           break;
                   }
                }
                catch (Exception)
                {
                   // An exception while handling an attribute sends its name and value to the same
                   // extra-property store as the default branch.
                   xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
             } // end of while

            // A self-closing element has no children and no end tag. Without this return, the loop
            // below would consume nodes that follow this element.
            if (isEmpty)
            {
               return;
            }

            // Reads until this element's end tag, creating one object per nested element.
            while (r.Read())
            {

                // Acts as this element's end tag only because each child's LoadFromXml reads
                // through its own end tag, as this class's method does, so nested end tags are
                // already consumed.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                // The element name selects the class to create. With no handle the core model type
                // is used; otherwise the handle must be a ZalveroHandle, or the cast throws
                // InvalidCastException.
                UcsBase o = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.ZalveroCore : ((ZalveroHandle)handle).ModelType);
                // Added before loading, so the child is already in the collection if its own load
                // then throws.
                this.child.Add(o);
                o.LoadFromXml(r, handle);

            }
            
        }

        
        /// <summary>
        /// storageRaidBattery MO factory method.
        /// </summary>
        public static string MakeRn()
        {
            // Takes no arguments and returns the fixed value recorded as the rn prefix in Meta.
            return "raid-battery";
        }
        
    } //End of StorageRaidBattery Class
}
