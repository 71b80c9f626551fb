using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
///<summary>
/// BiosBootDevPrecision class properies Definition
/// 
/// For product releases upto 2.2(1)</summary>
public class BiosBootDevPrecisionModular : ZalveroManagedObject
{
    /// <summary>
    /// This Property hold the value of Descr property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Dn property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Lun property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta LunMeta = new UcsPropertyMeta("Lun", "lun", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Name property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Order property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "1-255" });

    /// <summary>
    /// This Property hold the value of Port property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Rn property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Slot property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Status property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Subtype property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta SubtypeMeta = new UcsPropertyMeta("Subtype", "subtype", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"garvilia-mapped-dvd", "garvilia-mapped-hdd", "kvm-mapped-dvd", "kvm-mapped-fdd", "kvm-mapped-hdd", "usb-cd", "usb-fdd", "usb-hdd"}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Type property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"EFI", "HDD", "ISCSI", "PCHSTORAGE", "PXE", "SAN", "SDCARD", "USB", "VMEDIA"}, new string[] { "0-4294967295" });

    /// <summary>
    /// Order is the only non-string property, a uint restricted to 1 through 255, and as the Naming
    /// property it fills "bdvp-[Order]"; the first boot device gets the rn "bdvp-1", and zero is
    /// outside the range. Type draws from nine fixed values and Subtype from eight, whose names
    /// suggest they refine the USB and virtual media types, though nothing here links the two
    /// lists. Descr and Name are capped at 256 characters, not the 510 used by the string
    /// properties in the classes above. Lun, Port and Slot set no length limit. Status uses the
    /// comma-joined pattern, allowing up to four event words such as "created,modified". Access is
    /// Implicit, so entries are read from the controller.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosBootDevPrecision", "biosBootDevPrecision", "bdvp-[Order]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DescrMeta ,DnMeta ,LunMeta ,NameMeta ,OrderMeta ,PortMeta ,RnMeta ,SlotMeta ,StatusMeta ,SubtypeMeta ,TypeMeta  }); 


    /// <summary>
    /// All instances reference the one static Meta table.
    /// </summary>
    public BiosBootDevPrecisionModular() : base(Meta) {}
} // End of BiosBootDevPrecisionModular class
} // End of namespace
