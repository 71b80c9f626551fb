/*
 * Describes one managed-object class as static metadata only: four string properties, all
 * read-write, bundled into the class-level Meta at the bottom. No instance data lives here.
 */
using System;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero {
    /// <summary>
    /// BiosVfDRAMClockThrottlingModular class
    /// </summary>
    public class BiosVfDRAMClockThrottlingModular : ZalveroManagedObject {
          /// <summary>
          /// Runs only the base class's parameterless constructor, since every member of this class
          /// is static.
          /// </summary>
          public BiosVfDRAMClockThrottlingModular()  {
          }

          public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {"", "created", "deleted", "modified", "removed"}
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// The five values mix a spaced form ("Energy Efficient") with a lower-case hyphenated
          /// one ("platform-default"). Keep these spellings as written when adding or comparing
          /// values.
          /// </summary>
          public static readonly UcsPropertyMeta VpDRAMClockThrottlingMeta = new UcsPropertyMeta("VpDRAMClockThrottling", "vpDRAMClockThrottling", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null,new string[] {"Auto", "Balanced", "Energy Efficient", "Performance", "platform-default"}
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Must stay after the property descriptors: C# runs static initializers in textual
          /// order, so moving it up would leave null entries in its array. Unlike the other classes
          /// here, it names only admin in its second list.
          /// </summary>
          public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfDRAMClockThrottling", "biosVfDRAMClockThrottling", "DRAM-Clock-Throttling", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta
, VpDRAMClockThrottlingMeta
 }
);
    }
}
