/*
 * Describes the adaptor unit managed object purely as static metadata: one UcsPropertyMeta per
 * property, each giving a property name, its camel-case attribute name, the string type,
 * Version2013e, a numeric access code, optional nullable bounds, an optional pattern, a list of
 * allowed values and a range string. A UcsMoMeta then gathers all thirteen of them. The class has
 * no instance state or methods of its own, so callers read these static fields. C# runs static
 * initializers in textual order, so Meta must stay below every property meta it lists, or it would
 * capture nulls.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
  public class AdaptorUnitModular : ZalveroManagedObject
  {
    /// <summary>
    /// AdminState has access code 3, as do Description, Dn, Rn and Status. Its value list limits it
    /// to three strings. The range string 0-4294967295 covers the whole 32-bit unsigned range,
    /// whose top is 2^32 − 1.
    /// </summary>
    public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 3, new uint?(), new uint?(), (string) null, new string[3]
    {
      "adaptor-reset",
      "adaptor-reset-default",
      "policy"
    }, new string[1]
    {
      "0-4294967295"
    });
    /// <summary>
    /// Here the value list is empty, so no fixed set of strings is given. Access code 2 is shared
    /// with Model, PciAddr, PciSlot, Presence, Serial and Vendor.
    /// </summary>
    public static readonly UcsPropertyMeta GarviliaManagementEnabledMeta = new UcsPropertyMeta("GarviliaManagementEnabled", "garviliaManagementEnabled", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 2, new uint?(), new uint?(), (string) null, new string[0], new string[1]
    {
      "0-4294967295"
    });
    /// <summary>
    /// Description is the only property here with the bounds 0 and 64. Dn and Rn use 0 and 255
    /// (byte.MaxValue), and Model, PciAddr, PciSlot, Serial and Vendor use 0 and 510.
    /// </summary>
    public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 3, new uint?(0U), new uint?(64U), (string) null, new string[0], new string[1]
    {
      "0-4294967295"
    });
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 3, new uint?(0U), new uint?((uint) byte.MaxValue), (string) null, new string[0], new string[1]
    {
      "0-4294967295"
    });
    /// <summary>
    /// Id is unlike every other property here: it has access code 0 and the range 0-20 instead of
    /// the full unsigned range. The [Id] token in Meta's naming argument refers to this property by
    /// name.
    /// </summary>
    public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 0, new uint?(), new uint?(), (string) null, new string[0], new string[1]
    {
      "0-20"
    });
    public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 2, new uint?(0U), new uint?(510U), (string) null, new string[0], new string[1]
    {
      "0-4294967295"
    });
    public static readonly UcsPropertyMeta PciAddrMeta = new UcsPropertyMeta("PciAddr", "pciAddr", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 2, new uint?(0U), new uint?(510U), (string) null, new string[0], new string[1]
    {
      "0-4294967295"
    });
    public static readonly UcsPropertyMeta PciSlotMeta = new UcsPropertyMeta("PciSlot", "pciSlot", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 2, new uint?(0U), new uint?(510U), (string) null, new string[0], new string[1]
    {
      "0-4294967295"
    });
    /// <summary>
    /// Presence is limited to five listed states and carries no bounds.
    /// </summary>
    public static readonly UcsPropertyMeta PresenceMeta = new UcsPropertyMeta("Presence", "presence", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 2, new uint?(), new uint?(), (string) null, new string[5]
    {
      "empty",
      "equipped",
      "missing",
      "not-supported",
      "unknown"
    }, new string[1]
    {
      "0-4294967295"
    });
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 3, new uint?(0U), new uint?((uint) byte.MaxValue), (string) null, new string[0], new string[1]
    {
      "0-4294967295"
    });
    public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 2, new uint?(0U), new uint?(510U), (string) null, new string[0], new string[1]
    {
      "0-4294967295"
    });
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 3, new uint?(), new uint?(), (string) null, new string[5]
    {
      "",
      "created",
      "deleted",
      "modified",
      "removed"
    }, new string[1]
    {
      "0-4294967295"
    });
    public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof (string), (UcsVersion) _VersionMeta.Version2013e, (UcsPropertyMeta.AccessType) 2, new uint?(0U), new uint?(510U), (string) null, new string[0], new string[1]
    {
      "0-4294967295"
    });
		/// <summary>
		/// The third argument, adaptor-[Id], builds the name from the Id property. The first string
		/// array lists eight type names and the second lists three strings. The final array holds
		/// all 13 property metas in declaration order, and a new property meta is left out of Meta
		/// unless it is added here as well.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorUnit", "adaptorUnit", "adaptor-[Id]", _VersionMeta.Version2013e, (UcsMoMeta.AccessType) 2, new string[8]
    {
      "AdaptorCfgBackup",
      "AdaptorCfgImporter",
      "AdaptorExtEthIf",
      "AdaptorGenProfile",
      "AdaptorHostEthIf",
      "AdaptorHostFcIf",
      "FaultInst",
      "MgmtController"
    }, new string[3]
    {
      "admin",
      "read-only",
      "user"
    }, new UcsPropertyMeta[13]
    {
      AdaptorUnitModular.AdminStateMeta,
      AdaptorUnitModular.GarviliaManagementEnabledMeta,
      AdaptorUnitModular.DescriptionMeta,
      AdaptorUnitModular.DnMeta,
      AdaptorUnitModular.IdMeta,
      AdaptorUnitModular.ModelMeta,
      AdaptorUnitModular.PciAddrMeta,
      AdaptorUnitModular.PciSlotMeta,
      AdaptorUnitModular.PresenceMeta,
      AdaptorUnitModular.RnMeta,
      AdaptorUnitModular.SerialMeta,
      AdaptorUnitModular.StatusMeta,
      AdaptorUnitModular.VendorMeta
    });
  }
}
