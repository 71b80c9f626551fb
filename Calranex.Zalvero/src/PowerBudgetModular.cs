/*
 * Describes a read-only power budget object through static metadata: eleven descriptors, all
 * marked ReadOnly, gathered into a class descriptor marked OutputOnly. The minimum and maximum
 * power figures for the whole object, the CPU and the memory are typed as strings and take the
 * same 0 and 510 arguments as the description, so numeric use requires parsing by the caller.
 * Instances hold no state beyond the base class.
 */
namespace Calranex.Zalvero {
using Calranex.Ucs;
using Calranex.Ucs.Core;

///<summary>
/// Power Budget.
/// </summary>
public class PowerBudgetModular : ZalveroManagedObject {
    public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta MaxCpuPowerMeta = new UcsPropertyMeta("MaxCpuPower", "maxCpuPower", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta MaxMemoryPowerMeta = new UcsPropertyMeta("MaxMemoryPower", "maxMemoryPower", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta MaxPowerMeta = new UcsPropertyMeta("MaxPower", "maxPower", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta MinCpuPowerMeta = new UcsPropertyMeta("MinCpuPower", "minCpuPower", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta MinMemoryPowerMeta = new UcsPropertyMeta("MinMemoryPower", "minMemoryPower", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta MinPowerMeta = new UcsPropertyMeta("MinPower", "minPower", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Unlike the other descriptors here, this one passes null for both numeric arguments and for
    /// the pattern and gives no value list, so nothing beyond its string type is declared for it.
    /// </summary>
    public static readonly UcsPropertyMeta PowerCharStatusMeta = new UcsPropertyMeta("PowerCharStatus", "powerCharStatus", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Status here uses a pattern rather than a fixed value list, allowing up to four of removed,
    /// created, modified and deleted joined by commas, such as created,modified, where the other
    /// classes list single values.
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// The second array names three other classes where the other class descriptors pass an empty
    /// array, and, as elsewhere, this field must follow every descriptor it lists.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("PowerBudget", "powerBudget", "budget", _VersionMeta.Version2013e, UcsMoMeta.AccessType.OutputOnly, new string[] { "CustomPowerProfile", "FaultInst", "ThermalPowerProfile" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DescriptionMeta, DnMeta, MaxCpuPowerMeta, MaxMemoryPowerMeta, MaxPowerMeta, MinCpuPowerMeta, MinMemoryPowerMeta, MinPowerMeta, PowerCharStatusMeta, RnMeta, StatusMeta }
    );
    
    /// <summary>
    /// The constructor adds nothing; all class-specific information is in the static fields above.
    /// </summary>
    public PowerBudgetModular() {
    }
}
}
