using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
///<summary>
/// PidCatalogDimm class properies Definition
/// 
/// For product releases upto 2.2(1)</summary>
public class PidCatalogDimmModular : ZalveroManagedObject
{
    /// <summary>
    /// This Property hold the value of Capacity property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta CapacityMeta = new UcsPropertyMeta("Capacity", "capacity", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Datawidth property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta DatawidthMeta = new UcsPropertyMeta("Datawidth", "datawidth", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Description property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Dn property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Manufacturer property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta ManufacturerMeta = new UcsPropertyMeta("Manufacturer", "manufacturer", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Mfgid property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta MfgidMeta = new UcsPropertyMeta("Mfgid", "mfgid", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Model property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Name property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Operability property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta OperabilityMeta = new UcsPropertyMeta("Operability", "operability", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Pid property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta PidMeta = new UcsPropertyMeta("Pid", "pid", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Rn property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Serialnumber property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta SerialnumberMeta = new UcsPropertyMeta("Serialnumber", "serialnumber", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Speed property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta SpeedMeta = new UcsPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Status property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// The rn pattern "pid-dimm-[Name]" places the Name property into the relative name, and Name
    /// is the only property marked Naming, so it is the key that tells catalog entries apart under
    /// one parent; an entry named "A1" gets the rn "pid-dimm-A1". The class keeps the wire name
    /// "PidCatalogDimm" even though the C# type carries a Modular suffix, so lookups by class id
    /// must use the listed strings. Access is Implicit and every property except Name is ReadOnly,
    /// so these objects are reported by the controller and not built by callers. Each property meta
    /// must appear in the array passed here, or the class meta will not know about it. The roles
    /// "admin", "read-only" and "user" are the ones listed for this object.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("PidCatalogDimm", "pidCatalogDimm", "pid-dimm-[Name]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { CapacityMeta ,DatawidthMeta ,DescriptionMeta ,DnMeta ,ManufacturerMeta ,MfgidMeta ,ModelMeta ,NameMeta ,OperabilityMeta ,PidMeta ,RnMeta ,SerialnumberMeta ,SpeedMeta ,StatusMeta  }); 


    /// <summary>
    /// The shared static Meta is passed to the base class so that every instance carries the same
    /// property table; the static fields above must finish initializing before Meta, which their
    /// earlier textual order guarantees.
    /// </summary>
    public PidCatalogDimmModular() : base(Meta) {}
} // End of PidCatalogDimmModular class
} // End of namespace
