/*
 * Holds static metadata for one BIOS setting object: a boot option ROM state for each of four LOM
 * ports, a state for all ports, and the Dn, Rn and Status fields. The static constructor builds
 * one UcsPropertyMeta per property and then gathers them into the class-level UcsMoMeta. The
 * property fields must be assigned before Meta, or its array would hold nulls. Instances carry no
 * data of their own, so everything the class describes is reached through its static fields.
 */
namespace Calranex.Zalvero
{
	using System;
	using Calranex.Ucs.Core;

	/// <summary>
	/// LOM and PCIe Slot Configuration
	/// 
	/// Also knows as: biosVfLOMPortOptionROM
	///              
	///  Describes LOM and PCIe Slots Boot Option ROM Control Priorities.
	/// </summary>
	public class BiosVfLOMPortOptionROMModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta VpLOMPort0StateMeta;
		public static readonly UcsPropertyMeta VpLOMPort1StateMeta;
		public static readonly UcsPropertyMeta VpLOMPort2StateMeta;
		public static readonly UcsPropertyMeta VpLOMPort3StateMeta;
		public static readonly UcsPropertyMeta VpLOMPortsAllStateMeta;

		public static readonly UcsMoMeta Meta;

		public BiosVfLOMPortOptionROMModular()
		{
		}

		static BiosVfLOMPortOptionROMModular()
		{
			// Dn and Rn are plain strings with 0 and 255 in the two slots that the enumerated
			// properties leave null, with no pattern and no value list.
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

			// Status takes its value from a fixed list of lifecycle words instead of free text, so
			// the bounds and the pattern are null.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

			// The four per-port metas differ only in name. Each lists both casings of Disabled and
			// Enabled as separate entries, along with Legacy Only, UEFI Only and platform-default.
			VpLOMPort0StateMeta = new UcsPropertyMeta("VpLOMPort0State", "vpLOMPort0State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

			VpLOMPort1StateMeta = new UcsPropertyMeta("VpLOMPort1State", "vpLOMPort1State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

			VpLOMPort2StateMeta = new UcsPropertyMeta("VpLOMPort2State", "vpLOMPort2State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

			VpLOMPort3StateMeta = new UcsPropertyMeta("VpLOMPort3State", "vpLOMPort3State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

			// The all-ports list leaves out Legacy Only and UEFI Only, which each single-port list
			// contains.
			VpLOMPortsAllStateMeta = new UcsPropertyMeta("VpLOMPortsAllState", "vpLOMPortsAllState", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

			// The rn "LOMPort-OptionROM" has no bracketed placeholder, so every instance gets the
			// same rn. The second string array holds only "admin", where the other classes here
			// list three entries.
			Meta = new UcsMoMeta("BiosVfLOMPortOptionROM", "biosVfLOMPortOptionROM", "LOMPort-OptionROM", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpLOMPort0StateMeta, VpLOMPort1StateMeta, VpLOMPort2StateMeta, VpLOMPort3StateMeta, VpLOMPortsAllStateMeta });
		}
	}
}
