/*
 * Describes a managed-object class with thirty string properties, declared and listed in Meta in
 * the same alphabetical order, together with the Meta that bundles them. Only AdminAction, Dn, Rn
 * and Status are read-write; the other twenty-six are read-only. Every value is typed as string,
 * including counts, voltages, temperatures and capacities, so readers get text rather than
 * numbers. The Meta is InputOutput and, unlike the other classes here, names two further classes,
 * FaultInst and StorageOperation, in its first array.
 */
using System;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero {
    /// <summary>
    /// StorageRaidBatteryModular class
    /// </summary>
    public class StorageRaidBatteryModular : ZalveroManagedObject {
          /// <summary>
          /// Adds nothing to the base class's parameterless construction; all content is static.
          /// </summary>
          public StorageRaidBatteryModular()  {
          }

          /// <summary>
          /// Passes 0 and 510 with an empty value list, the shape shared by every read-only
          /// descriptor in this class.
          /// </summary>
          public static readonly UcsPropertyMeta AbsoluteStateOfChargeMeta = new UcsPropertyMeta("AbsoluteStateOfCharge", "absoluteStateOfCharge", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// The only read-write property here besides Dn, Rn and Status. It is also the only
          /// descriptor in these classes with both a numeric pair and a value list:
          /// disable-auto-learn, enable-auto-learn and start-learn-cycle.
          /// </summary>
          public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null,new string[] {"disable-auto-learn", "enable-auto-learn", "start-learn-cycle"}
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Typed as string rather than bool, with no value list attached.
          /// </summary>
          public static readonly UcsPropertyMeta BatteryPresentMeta = new UcsPropertyMeta("BatteryPresent", "batteryPresent", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta BatteryStatusMeta = new UcsPropertyMeta("BatteryStatus", "batteryStatus", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta BatteryTypeMeta = new UcsPropertyMeta("BatteryType", "batteryType", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta ChargingStateMeta = new UcsPropertyMeta("ChargingState", "chargingState", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// CompletedChargeCycles and Current are strings too, so any arithmetic on them needs an
          /// explicit parse by the caller.
          /// </summary>
          public static readonly UcsPropertyMeta CompletedChargeCyclesMeta = new UcsPropertyMeta("CompletedChargeCycles", "completedChargeCycles", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta CurrentMeta = new UcsPropertyMeta("Current", "current", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Kept as unconstrained text, with no date type or format pattern attached.
          /// </summary>
          public static readonly UcsPropertyMeta DateOfManufactureMeta = new UcsPropertyMeta("DateOfManufacture", "dateOfManufacture", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta DesignCapacityMeta = new UcsPropertyMeta("DesignCapacity", "designCapacity", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta DesignVoltageMeta = new UcsPropertyMeta("DesignVoltage", "designVoltage", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Read-write here and given 0 and 255, the same pair Rn uses, whereas the io-expander
          /// class makes both read-only.
          /// </summary>
          public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta ExpectedMarginOfErrorMeta = new UcsPropertyMeta("ExpectedMarginOfError", "expectedMarginOfError", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta FirmwareVersionMeta = new UcsPropertyMeta("FirmwareVersion", "firmwareVersion", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta FullCapacityMeta = new UcsPropertyMeta("FullCapacity", "fullCapacity", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Has no value list of its own, in contrast to Status further down.
          /// </summary>
          public static readonly UcsPropertyMeta HealthMeta = new UcsPropertyMeta("Health", "health", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Read-only, like LearnCycleStatus and LearnMode; among the learn-related names, only
          /// AdminAction is writable.
          /// </summary>
          public static readonly UcsPropertyMeta LearnCycleRequestedMeta = new UcsPropertyMeta("LearnCycleRequested", "learnCycleRequested", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta LearnCycleStatusMeta = new UcsPropertyMeta("LearnCycleStatus", "learnCycleStatus", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta LearnModeMeta = new UcsPropertyMeta("LearnMode", "learnMode", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta ManufacturerMeta = new UcsPropertyMeta("Manufacturer", "manufacturer", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta NextLearnCycleMeta = new UcsPropertyMeta("NextLearnCycle", "nextLearnCycle", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta RelativeStateOfChargeMeta = new UcsPropertyMeta("RelativeStateOfCharge", "relativeStateOfCharge", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta RemainingCapacityMeta = new UcsPropertyMeta("RemainingCapacity", "remainingCapacity", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta RetentionTimeMeta = new UcsPropertyMeta("RetentionTime", "retentionTime", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Mirrors Dn's numeric pair and read-write access.
          /// </summary>
          public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta SerialNumberMeta = new UcsPropertyMeta("SerialNumber", "serialNumber", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Takes one of five values, the empty string among them, unlike the io-expander Status,
          /// which takes a comma-separated pattern.
          /// </summary>
          public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {"", "created", "deleted", "modified", "removed"}
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta TemperatureMeta = new UcsPropertyMeta("Temperature", "temperature", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Sorts after Temperature, keeping the alphabetical order that Meta's array repeats.
          /// </summary>
          public static readonly UcsPropertyMeta TemperatureHighMeta = new UcsPropertyMeta("TemperatureHigh", "temperatureHigh", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta VoltageMeta = new UcsPropertyMeta("Voltage", "voltage", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Placed last because static initializers run in textual order; declared earlier, its
          /// array would hold null for each descriptor not yet assigned. The array names all thirty
          /// descriptors, so a descriptor added above but left out here is absent from Meta.
          /// </summary>
          public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageRaidBattery", "storageRaidBattery", "raid-battery", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {"FaultInst", "StorageOperation"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { 
             AbsoluteStateOfChargeMeta, AdminActionMeta, BatteryPresentMeta, BatteryStatusMeta, BatteryTypeMeta, ChargingStateMeta, CompletedChargeCyclesMeta, CurrentMeta, DateOfManufactureMeta, DesignCapacityMeta, DesignVoltageMeta, DnMeta, ExpectedMarginOfErrorMeta, FirmwareVersionMeta, FullCapacityMeta, HealthMeta, LearnCycleRequestedMeta, LearnCycleStatusMeta, LearnModeMeta, ManufacturerMeta, NextLearnCycleMeta, RelativeStateOfChargeMeta, RemainingCapacityMeta, RetentionTimeMeta, RnMeta, SerialNumberMeta, StatusMeta, TemperatureMeta, TemperatureHighMeta, VoltageMeta
 }
);
    }
}
