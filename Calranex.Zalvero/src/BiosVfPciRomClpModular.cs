/*
 * Declares the metadata for the PCI option ROM CLP BIOS setting as static descriptors: three
 * common ones built like those of the sibling classes and one for the setting value. A class
 * descriptor collects all four, and the class adds no instance state or constructor logic.
 */
namespace Calranex.Zalvero {
using Calranex.Ucs;
using Calranex.Ucs.Core;

/// <summary>
/// CLP for PCI Slots.
/// </summary>
public class BiosVfPciRomClpModular : ZalveroManagedObject {
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Besides the two states in both spellings, this list adds platform-default, which the RSS
    /// toggle's list lacks.
    /// </summary>
    public static readonly UcsPropertyMeta VpPciRomClpMeta = new UcsPropertyMeta("VpPciRomClp", "vpPciRomClp", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Only the admin role is listed, while the RSS, iSCSI and power budget descriptors also name
    /// read-only and user; this field must stay below the four descriptors it collects.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPciRomClp", "biosVfPciRomClp", "pci-rom-clp", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpPciRomClpMeta }
    );
    
    public BiosVfPciRomClpModular() {
    }
}
}
