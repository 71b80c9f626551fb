/*
 * Describes a managed-object class whose eight string properties are all read-only, and gathers
 * their descriptors into a class-level Meta marked OutputOnly. The class holds no per-instance
 * fields, so the shared static descriptors are its whole content. Each descriptor uses the same
 * version constant and the same single range string, 0-4294967295, which spans the full unsigned
 * 32-bit range.
 */
using System;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero {
    /// <summary>
    /// IoExpanderModular class
    /// </summary>
    public class IoExpanderModular : ZalveroManagedObject {
          /// <summary>
          /// Parameterless and empty, so construction is left entirely to the base class.
          /// </summary>
          public IoExpanderModular()  {
          }

          public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Dn and Rn pass 0 and 255 as their numeric pair, while Model, Revision, Serial and
          /// Version pass 0 and 510. Presence and Status pass null for both.
          /// </summary>
          public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Twelve accepted values, sorted alphabetically; four of them share the prefix
          /// "equipped" and two share "mismatch", so a prefix test would not tell them apart.
          /// </summary>
          public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"empty", "equipped", "equipped-identity-unestablishable", "equipped-not-primary", "equipped-with-malformed-fru", "inaccessible", "mismatch", "mismatch-identity-unestablishable", "missing", "not-supported", "unauthorized", "unknown"}
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Uses a pattern instead of a value list: up to three words each followed by a comma,
          /// then at most one more word. For example, "created,modified" is one "created," group
          /// plus a final "modified"; an empty string also fits.
          /// </summary>
          public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}"
,new string[] {  }
, new string[] {"0-4294967295"}
);

          public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null,new string[] {  }
, new string[] {"0-4294967295"}
);

          /// <summary>
          /// Declared last so that every descriptor it lists is already assigned when it
          /// initializes. Its second list holds three names, where the DRAM clock class holds only
          /// admin.
          /// </summary>
          public static readonly UcsMoMeta Meta = new UcsMoMeta("IoExpander", "ioExpander", "io-expander", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { 
             DnMeta, ModelMeta, PresenceMeta, RevisionMeta, RnMeta, SerialMeta, StatusMeta, VersionMeta
 }
);
    }
}
