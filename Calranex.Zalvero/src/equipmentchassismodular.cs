/*
 * Metadata for the chassis object, the largest descriptor set here: eight properties, two of them
 * with a character pattern, and a Meta field that also lists nineteen related class names. Most
 * entries use Version2013e, but AssetTag and UsrLbl use Version301c, so the class spans two
 * version constants.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class EquipmentChassisModular : ZalveroManagedObject
	{
		/// <summary>
		/// The pattern excludes only the characters !, | and &amp;. Its {0,32} count agrees with
		/// the 0x0u and 0x20u pair, which is 0 and 32 in decimal.
		/// </summary>
		public static readonly UcsPropertyMeta AssetTagMeta = new UcsPropertyMeta("AssetTag", "assetTag", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0x20u, @"[^!|&]{0,32}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Model and Serial are ReadWrite with 0x0u and 0x1feu, which is 0 and 510. Name below is
		/// also ReadWrite but leaves both bound slots null.
		/// </summary>
		public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x1feu, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0xffu, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x1feu, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Unlike AssetTag, this pattern is an allow list of space, the listed punctuation, letters
		/// and digits. Its {0,64} count matches 0x40u, which is 64.
		/// </summary>
		public static readonly UcsPropertyMeta UsrLblMeta = new UcsPropertyMeta("UsrLbl", "usrLbl", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.Implicit, 0x0u, 0x40u, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The relative name chassis-1 is a fixed string with no placeholder. The field is declared
		/// after every property field because static initializers run in order, and moving it up
		/// would put nulls in the property array.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentChassis", "equipmentChassis", @"chassis-1", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Create, new string[] {"ChassisPIDCatalog", "ChassisPowerBudget", "ChassisPowerMonitor", "ChassisPowerUtilization", "ComputeServerNode", "EquipmentChassisLocatorLed", "EquipmentFanModule", "EquipmentIndicatorLed", "EquipmentPsu", "EquipmentSystemIOController", "EventManagement", "FaultInst", "MgmtBackup", "MgmtIf", "MgmtImporter", "MgmtInventory", "StorageEnclosure", "StorageSasExpander", "SysdebugTechSupportExport"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AssetTagMeta, DnMeta, ModelMeta, NameMeta, RnMeta, SerialMeta, StatusMeta, UsrLblMeta });
	}
}
