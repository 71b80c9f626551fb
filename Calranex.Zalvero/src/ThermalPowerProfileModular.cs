/*
 * Describes a managed-object class with seven string properties and an InputOutput Meta that lists
 * them alphabetically. Five are read-write (Dn, ProfileEnabled, Rn, Status and Temperature);
 * PowerLimit and ProfileType are read-only.
 */
using System;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero {
    /// <summary>
    /// ThermalPowerProfileModular class
    /// </summary>
    public class ThermalPowerProfileModular : ZalveroManagedObject {
          /// <summary>
          /// Does no work beyond the base class's parameterless constructor.
          /// </summary>
          public ThermalPowerProfileModular()  {
          }

          public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta PowerLimitMeta = new UcsPropertyMeta("PowerLimit", "powerLimit", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// The four listed values cover both the Yes/No and the yes/no casings, so either
          /// spelling appears in the accepted list.
          /// </summary>
          public static readonly UcsPropertyMeta ProfileEnabledMeta = new UcsPropertyMeta("ProfileEnabled", "profileEnabled", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {"No", "Yes", "no", "yes"}
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta ProfileTypeMeta = new UcsPropertyMeta("ProfileType", "profileType", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {"", "created", "deleted", "modified", "removed"}
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Read-write in this class, whereas the battery class marks its Temperature read-only;
          /// both pass 0 and 510.
          /// </summary>
          public static readonly UcsPropertyMeta TemperatureMeta = new UcsPropertyMeta("Temperature", "temperature", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Must follow all seven descriptors so that none is still null when this array is built.
          /// </summary>
          public static readonly UcsMoMeta Meta = new UcsMoMeta("ThermalPowerProfile", "thermalPowerProfile", "thermal-prof", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { 
             DnMeta, PowerLimitMeta, ProfileEnabledMeta, ProfileTypeMeta, RnMeta, StatusMeta, TemperatureMeta
 }
);
    }
}
