/*
 * Models one managed object made of string settings for PCI slots, risers, mezzanine, NVMe, SSD
 * and controller slots, mostly one state and one link speed per slot, plus static metadata
 * describing them. Each property setter stores its string and sets one bit in dirtyMask0,
 * dirtyMask1 or dirtyMask2. WriteXml checks those bits under WriteXmlOption.Dirty, so only changed
 * attributes are emitted. LoadFromXml fills the same fields straight from reader attributes, keeps
 * unknown attributes in xtraProperty and builds child objects through ClassFactory. A typical
 * cycle is: load, change properties, write with Dirty, then MarkClean.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
    /// Each setting is a plain string that nothing here parses or validates, so the value written
    /// to XML is exactly what was last assigned or loaded. The public string constants give the
    /// spellings for each setting. The static UcsPropertyMeta fields repeat those lists as value
    /// arrays gathered into Meta.
    /// </summary>
    public class BiosVfPCISlotOptionROMEnable : ZalveroManagedObject
	{
        /// <summary>
        /// Values for vpIOESlot1State. There are seven spellings: four capitalised labels,
        /// lower-case disabled and enabled, and platform-default. Code that compares a loaded value
        /// must match the exact case, because the property returns the raw attribute text.
        /// </summary>
        public const string VP_IOESLOT1_STATE_DISABLED = "Disabled";
        public const string VP_IOESLOT1_STATE_ENABLED = "Enabled";
         public const string VP_IOESLOT1_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_IOESLOT1_STATE_UEFI_ONLY = "UEFI Only";
        /// <summary>
        /// The leading underscore keeps these names apart from the capitalised constants above. The
        /// two groups differ only in the letter case of their values, Disabled versus disabled, and
        /// C# cannot declare the same constant name twice.
        /// </summary>
        public const string _VP_IOESLOT1_STATE_DISABLED = "disabled";
        public const string _VP_IOESLOT1_STATE_ENABLED = "enabled";
         public const string VP_IOESLOT1_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// The same seven values apply to vpIOESlot2State. Its setter raises bit 5 of dirtyMask0,
        /// next to the bit 4 used by vpIOESlot1State.
        /// </summary>
        public const string VP_IOESLOT2_STATE_DISABLED = "Disabled";
        public const string VP_IOESLOT2_STATE_ENABLED = "Enabled";
         public const string VP_IOESLOT2_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_IOESLOT2_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_IOESLOT2_STATE_DISABLED = "disabled";
        public const string _VP_IOESLOT2_STATE_ENABLED = "enabled";
         public const string VP_IOESLOT2_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Link-speed values for vpSlot10LinkSpeed: Auto, Disabled, GEN1 to GEN3 and
        /// platform-default. That is six in all, the same six strings passed to
        /// VpSlot10LinkSpeedMeta.
        /// </summary>
        public const string VP_SLOT10_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT10_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT10_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT10_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT10_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT10_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         /// <summary>
         /// State values for vpSlot10State. Its dirty bit is 1U &lt;&lt; 7 in dirtyMask0, right
         /// after the link-speed bit 1U &lt;&lt; 6, so each numbered slot occupies two adjacent
         /// bits.
         /// </summary>
         public const string VP_SLOT10_STATE_DISABLED = "Disabled";
        public const string VP_SLOT10_STATE_ENABLED = "Enabled";
         public const string VP_SLOT10_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT10_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT10_STATE_DISABLED = "disabled";
        public const string _VP_SLOT10_STATE_ENABLED = "enabled";
         public const string VP_SLOT10_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Members appear in text order of their names, so slot 10 comes before slot 1, and the
        /// dirty bits follow that order. Slot 1 therefore gets bits 8 and 9 of dirtyMask0, not the
        /// lowest pair.
        /// </summary>
        public const string VP_SLOT1_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT1_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT1_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT1_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT1_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT1_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         /// <summary>
         /// Slot 1 state values. Every state group in this class has the same seven spellings, so
         /// one slot's constants hold the same strings as any other slot's.
         /// </summary>
         public const string VP_SLOT1_STATE_DISABLED = "Disabled";
        public const string VP_SLOT1_STATE_ENABLED = "Enabled";
         public const string VP_SLOT1_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT1_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT1_STATE_DISABLED = "disabled";
        public const string _VP_SLOT1_STATE_ENABLED = "enabled";
         public const string VP_SLOT1_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Slot 2 link speeds. Slot 2 uses bits 10 and 11 of dirtyMask0 for its link speed and
        /// state.
        /// </summary>
        public const string VP_SLOT2_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT2_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT2_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT2_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT2_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT2_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT2_STATE_DISABLED = "Disabled";
        public const string VP_SLOT2_STATE_ENABLED = "Enabled";
         public const string VP_SLOT2_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT2_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT2_STATE_DISABLED = "disabled";
        public const string _VP_SLOT2_STATE_ENABLED = "enabled";
         public const string VP_SLOT2_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Slot 3 link speeds. Slot 3 uses bits 12 and 13 of dirtyMask0, so setting only its state
        /// leaves dirtyMask0 at 0x2000.
        /// </summary>
        public const string VP_SLOT3_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT3_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT3_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT3_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT3_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT3_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT3_STATE_DISABLED = "Disabled";
        public const string VP_SLOT3_STATE_ENABLED = "Enabled";
         public const string VP_SLOT3_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT3_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT3_STATE_DISABLED = "disabled";
        public const string _VP_SLOT3_STATE_ENABLED = "enabled";
         public const string VP_SLOT3_STATE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT4_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT4_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT4_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT4_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT4_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT4_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT4_STATE_DISABLED = "Disabled";
        public const string VP_SLOT4_STATE_ENABLED = "Enabled";
         public const string VP_SLOT4_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT4_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT4_STATE_DISABLED = "disabled";
        public const string _VP_SLOT4_STATE_ENABLED = "enabled";
         public const string VP_SLOT4_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Slot 5 link speeds. Slot 5 takes bits 16 and 17 of dirtyMask0, the first pair above the
        /// low 16 bits.
        /// </summary>
        public const string VP_SLOT5_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT5_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT5_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT5_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT5_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT5_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT5_STATE_DISABLED = "Disabled";
        public const string VP_SLOT5_STATE_ENABLED = "Enabled";
         public const string VP_SLOT5_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT5_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT5_STATE_DISABLED = "disabled";
        public const string _VP_SLOT5_STATE_ENABLED = "enabled";
         public const string VP_SLOT5_STATE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT6_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT6_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT6_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT6_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT6_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT6_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT6_STATE_DISABLED = "Disabled";
        public const string VP_SLOT6_STATE_ENABLED = "Enabled";
         public const string VP_SLOT6_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT6_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT6_STATE_DISABLED = "disabled";
        public const string _VP_SLOT6_STATE_ENABLED = "enabled";
         public const string VP_SLOT6_STATE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT7_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT7_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT7_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT7_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT7_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT7_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT7_STATE_DISABLED = "Disabled";
        public const string VP_SLOT7_STATE_ENABLED = "Enabled";
         public const string VP_SLOT7_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT7_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT7_STATE_DISABLED = "disabled";
        public const string _VP_SLOT7_STATE_ENABLED = "enabled";
         public const string VP_SLOT7_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Slot 8 link speeds, stored under bit 22 of dirtyMask0. Its meta carries
        /// _VersionMeta.Version201a, while the slot 8 state meta carries Version151f.
        /// </summary>
        public const string VP_SLOT8_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT8_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT8_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT8_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT8_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT8_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT8_STATE_DISABLED = "Disabled";
        public const string VP_SLOT8_STATE_ENABLED = "Enabled";
         public const string VP_SLOT8_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT8_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT8_STATE_DISABLED = "disabled";
        public const string _VP_SLOT8_STATE_ENABLED = "enabled";
         public const string VP_SLOT8_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Slot 9 link speeds and states, under bits 24 and 25 of dirtyMask0. These are the last
        /// numbered-slot bits before the named slots begin.
        /// </summary>
        public const string VP_SLOT9_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT9_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT9_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT9_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT9_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT9_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT9_STATE_DISABLED = "Disabled";
        public const string VP_SLOT9_STATE_ENABLED = "Enabled";
         public const string VP_SLOT9_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT9_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT9_STATE_DISABLED = "disabled";
        public const string _VP_SLOT9_STATE_ENABLED = "enabled";
         public const string VP_SLOT9_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Link speeds for vpSlotFLOMLinkSpeed. This setting has no state constants, and its single
        /// dirty bit is 1U &lt;&lt; 26 of dirtyMask0.
        /// </summary>
        public const string VP_SLOT_FLOMLINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_FLOMLINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_FLOMLINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_FLOMLINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_FLOMLINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_FLOMLINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Front slot 5 link speed uses bit 27 of dirtyMask0. The front slot 6 group that follows
        /// uses bit 28, and neither front slot has a state setting.
        /// </summary>
        public const string VP_SLOT_FRONT_SLOT5_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_FRONT_SLOT5_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_FRONT_SLOT5_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_FRONT_SLOT5_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_FRONT_SLOT5_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_FRONT_SLOT5_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_FRONT_SLOT6_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_FRONT_SLOT6_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_FRONT_SLOT6_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_FRONT_SLOT6_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_FRONT_SLOT6_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_FRONT_SLOT6_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// HBA link-speed values, under bit 29 of dirtyMask0. Its meta carries
        /// _VersionMeta.Version204c, while the HBA state meta carries Version202c, so the two
        /// settings of one slot can have different version tags.
        /// </summary>
        public const string VP_SLOT_HBALINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_HBALINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_HBALINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_HBALINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_HBALINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_HBALINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         /// <summary>
         /// HBA state values, under bit 30 of dirtyMask0, the second-highest bit of that mask.
         /// </summary>
         public const string VP_SLOT_HBASTATE_DISABLED = "Disabled";
        public const string VP_SLOT_HBASTATE_ENABLED = "Enabled";
         public const string VP_SLOT_HBASTATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_HBASTATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_HBASTATE_DISABLED = "disabled";
        public const string _VP_SLOT_HBASTATE_ENABLED = "enabled";
         public const string VP_SLOT_HBASTATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// IOEMezz1 link speed takes the top bit of dirtyMask0, 1U &lt;&lt; 31, which fills that
        /// mask. Its state continues at bit 4 of dirtyMask1.
        /// </summary>
        public const string VP_SLOT_IOEMEZZ1_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_IOEMEZZ1_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_IOEMEZZ1_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_IOEMEZZ1_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_IOEMEZZ1_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_IOEMEZZ1_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT_IOEMEZZ1_STATE_DISABLED = "Disabled";
        public const string VP_SLOT_IOEMEZZ1_STATE_ENABLED = "Enabled";
         public const string VP_SLOT_IOEMEZZ1_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_IOEMEZZ1_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_IOEMEZZ1_STATE_DISABLED = "disabled";
        public const string _VP_SLOT_IOEMEZZ1_STATE_ENABLED = "enabled";
         public const string VP_SLOT_IOEMEZZ1_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// IOENVMe1 values. Link speed is bit 5 and state is bit 6 of dirtyMask1; IOENVMe2 below
        /// uses bits 7 and 8.
        /// </summary>
        public const string VP_SLOT_IOENVME1_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_IOENVME1_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_IOENVME1_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_IOENVME1_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_IOENVME1_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_IOENVME1_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT_IOENVME1_STATE_DISABLED = "Disabled";
        public const string VP_SLOT_IOENVME1_STATE_ENABLED = "Enabled";
         public const string VP_SLOT_IOENVME1_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_IOENVME1_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_IOENVME1_STATE_DISABLED = "disabled";
        public const string _VP_SLOT_IOENVME1_STATE_ENABLED = "enabled";
         public const string VP_SLOT_IOENVME1_STATE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_IOENVME2_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_IOENVME2_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_IOENVME2_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_IOENVME2_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_IOENVME2_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_IOENVME2_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT_IOENVME2_STATE_DISABLED = "Disabled";
        public const string VP_SLOT_IOENVME2_STATE_ENABLED = "Enabled";
         public const string VP_SLOT_IOENVME2_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_IOENVME2_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_IOENVME2_STATE_DISABLED = "disabled";
        public const string _VP_SLOT_IOENVME2_STATE_ENABLED = "enabled";
         public const string VP_SLOT_IOENVME2_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Link speeds for IOE slots 1 and 2, stored under bits 9 and 10 of dirtyMask1. Their
        /// states are the vpIOESlot1State and vpIOESlot2State properties, which are tracked in
        /// dirtyMask0 instead.
        /// </summary>
        public const string VP_SLOT_IOESLOT1_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_IOESLOT1_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_IOESLOT1_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_IOESLOT1_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_IOESLOT1_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_IOESLOT1_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_IOESLOT2_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_IOESLOT2_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_IOESLOT2_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_IOESLOT2_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_IOESLOT2_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_IOESLOT2_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// MLOM link speed and state use bits 11 and 12 of dirtyMask1.
        /// </summary>
        public const string VP_SLOT_MLOMLINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_MLOMLINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_MLOMLINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_MLOMLINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_MLOMLINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_MLOMLINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT_MLOMSTATE_DISABLED = "Disabled";
        public const string VP_SLOT_MLOMSTATE_ENABLED = "Enabled";
         public const string VP_SLOT_MLOMSTATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_MLOMSTATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_MLOMSTATE_DISABLED = "disabled";
        public const string _VP_SLOT_MLOMSTATE_ENABLED = "enabled";
         public const string VP_SLOT_MLOMSTATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Values for vpSlotMLinkSpeed, tracked by bit 13 of dirtyMask1. Unlike every other
        /// link-speed group, this one has no Auto constant, only five values. The setter still
        /// accepts any string.
        /// </summary>
        public const string VP_SLOT_MLINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_MLINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_MLINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_MLINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_MLINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Mezzanine state values, tracked by bit 14 of dirtyMask1. There is no link-speed group
        /// for this setting.
        /// </summary>
        public const string VP_SLOT_MEZZ_STATE_DISABLED = "Disabled";
        public const string VP_SLOT_MEZZ_STATE_ENABLED = "Enabled";
         public const string VP_SLOT_MEZZ_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_MEZZ_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_MEZZ_STATE_DISABLED = "disabled";
        public const string _VP_SLOT_MEZZ_STATE_ENABLED = "enabled";
         public const string VP_SLOT_MEZZ_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// N1 and N2 states use bits 15 and 16 of dirtyMask1. Both metas carry Version202c.
        /// </summary>
        public const string VP_SLOT_N1_STATE_DISABLED = "Disabled";
        public const string VP_SLOT_N1_STATE_ENABLED = "Enabled";
         public const string VP_SLOT_N1_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_N1_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_N1_STATE_DISABLED = "disabled";
        public const string _VP_SLOT_N1_STATE_ENABLED = "enabled";
         public const string VP_SLOT_N1_STATE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_N2_STATE_DISABLED = "Disabled";
        public const string VP_SLOT_N2_STATE_ENABLED = "Enabled";
         public const string VP_SLOT_N2_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_N2_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_N2_STATE_DISABLED = "disabled";
        public const string _VP_SLOT_N2_STATE_ENABLED = "enabled";
         public const string VP_SLOT_N2_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Riser 1 link speed uses bit 17 of dirtyMask1, and its slots 1 to 3 in the groups that
        /// follow use bits 18 to 20.
        /// </summary>
        public const string VP_SLOT_RISER1_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_RISER1_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_RISER1_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_RISER1_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_RISER1_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_RISER1_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_RISER1_SLOT1_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_RISER1_SLOT1_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_RISER1_SLOT1_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_RISER1_SLOT1_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_RISER1_SLOT1_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_RISER1_SLOT1_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_RISER1_SLOT2_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_RISER1_SLOT2_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_RISER1_SLOT2_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_RISER1_SLOT2_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_RISER1_SLOT2_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_RISER1_SLOT2_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_RISER1_SLOT3_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_RISER1_SLOT3_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_RISER1_SLOT3_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_RISER1_SLOT3_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_RISER1_SLOT3_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_RISER1_SLOT3_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Riser 2 link speed uses bit 21 of dirtyMask1, and its slots 4 to 6 use bits 22 to 24.
        /// </summary>
        public const string VP_SLOT_RISER2_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_RISER2_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_RISER2_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_RISER2_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_RISER2_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_RISER2_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_RISER2_SLOT4_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_RISER2_SLOT4_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_RISER2_SLOT4_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_RISER2_SLOT4_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_RISER2_SLOT4_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_RISER2_SLOT4_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_RISER2_SLOT5_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_RISER2_SLOT5_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_RISER2_SLOT5_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_RISER2_SLOT5_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_RISER2_SLOT5_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_RISER2_SLOT5_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_RISER2_SLOT6_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_RISER2_SLOT6_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_RISER2_SLOT6_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_RISER2_SLOT6_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_RISER2_SLOT6_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_RISER2_SLOT6_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// SAS state values, tracked by bit 25 of dirtyMask1. The meta for this setting carries
        /// Version201a.
        /// </summary>
        public const string VP_SLOT_SASSTATE_DISABLED = "Disabled";
        public const string VP_SLOT_SASSTATE_ENABLED = "Enabled";
         public const string VP_SLOT_SASSTATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_SASSTATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_SASSTATE_DISABLED = "disabled";
        public const string _VP_SLOT_SASSTATE_ENABLED = "enabled";
         public const string VP_SLOT_SASSTATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// SBMezz1 link speed and state use bits 26 and 27 of dirtyMask1. SBNVMe1 below uses bits
        /// 28 and 29.
        /// </summary>
        public const string VP_SLOT_SBMEZZ1_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_SBMEZZ1_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_SBMEZZ1_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_SBMEZZ1_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_SBMEZZ1_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_SBMEZZ1_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT_SBMEZZ1_STATE_DISABLED = "Disabled";
        public const string VP_SLOT_SBMEZZ1_STATE_ENABLED = "Enabled";
         public const string VP_SLOT_SBMEZZ1_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_SBMEZZ1_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_SBMEZZ1_STATE_DISABLED = "disabled";
        public const string _VP_SLOT_SBMEZZ1_STATE_ENABLED = "enabled";
         public const string VP_SLOT_SBMEZZ1_STATE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_SBNVME1_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_SBNVME1_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_SBNVME1_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_SBNVME1_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_SBNVME1_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_SBNVME1_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT_SBNVME1_STATE_DISABLED = "Disabled";
        public const string VP_SLOT_SBNVME1_STATE_ENABLED = "Enabled";
         public const string VP_SLOT_SBNVME1_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_SBNVME1_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_SBNVME1_STATE_DISABLED = "disabled";
        public const string _VP_SLOT_SBNVME1_STATE_ENABLED = "enabled";
         public const string VP_SLOT_SBNVME1_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// SIOC1 link speed and state use bits 30 and 31, the last two of dirtyMask1. SIOC2 that
        /// follows starts dirtyMask2 at bit 4.
        /// </summary>
        public const string VP_SLOT_SIOC1_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_SIOC1_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_SIOC1_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_SIOC1_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_SIOC1_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_SIOC1_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT_SIOC1_STATE_DISABLED = "Disabled";
        public const string VP_SLOT_SIOC1_STATE_ENABLED = "Enabled";
         public const string VP_SLOT_SIOC1_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_SIOC1_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_SIOC1_STATE_DISABLED = "disabled";
        public const string _VP_SLOT_SIOC1_STATE_ENABLED = "enabled";
         public const string VP_SLOT_SIOC1_STATE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_SIOC2_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_SIOC2_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_SIOC2_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_SIOC2_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_SIOC2_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_SIOC2_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
         public const string VP_SLOT_SIOC2_STATE_DISABLED = "Disabled";
        public const string VP_SLOT_SIOC2_STATE_ENABLED = "Enabled";
         public const string VP_SLOT_SIOC2_STATE_LEGACY_ONLY = "Legacy Only";
        public const string VP_SLOT_SIOC2_STATE_UEFI_ONLY = "UEFI Only";
        public const string _VP_SLOT_SIOC2_STATE_DISABLED = "disabled";
        public const string _VP_SLOT_SIOC2_STATE_ENABLED = "enabled";
         public const string VP_SLOT_SIOC2_STATE_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// SSD slot 1 and 2 link speeds use bits 6 and 7 of dirtyMask2, the last bits assigned
        /// anywhere in the class.
        /// </summary>
        public const string VP_SLOT_SSDSLOT1_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_SSDSLOT1_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_SSDSLOT1_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_SSDSLOT1_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_SSDSLOT1_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_SSDSLOT1_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        public const string VP_SLOT_SSDSLOT2_LINK_SPEED_AUTO = "Auto";
         public const string VP_SLOT_SSDSLOT2_LINK_SPEED_DISABLED = "Disabled";
         public const string VP_SLOT_SSDSLOT2_LINK_SPEED_GEN1 = "GEN1";
         public const string VP_SLOT_SSDSLOT2_LINK_SPEED_GEN2 = "GEN2";
         public const string VP_SLOT_SSDSLOT2_LINK_SPEED_GEN3 = "GEN3";
         public const string VP_SLOT_SSDSLOT2_LINK_SPEED_PLATFORM_DEFAULT = "platform-default";
        /// <summary>
        /// Metadata for the dn attribute. dn, rn and status have no named bit constants; WriteXml
        /// tests the literal bits 1U, 2U and 4U of dirtyMask0 for them.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"}    );

        /// <summary>
        /// rn's meta has the same shape as dn's. For this class the rn text is the fixed string
        /// that MakeRn returns.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"}    );

        /// <summary>
        /// The value list for status names created, deleted, modified and removed. In Dirty output
        /// the field is written only when bit 4U of dirtyMask0 is set.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// Each UcsPropertyMeta pairs the C# property name with the XML attribute name written by
        /// WriteXml, which differs only in its lower-case first letter. It also holds the value
        /// type, a _VersionMeta tag, ReadWrite access and a value array, here equal to the six
        /// link-speed constants.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlot10LinkSpeedMeta = new UcsPropertyMeta("VpSlot10LinkSpeed", "vpSlot10LinkSpeed", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// The state meta lists the seven state spellings in the same order as the constants,
        /// capitalised forms first, then lower case, then platform-default.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlot10StateMeta = new UcsPropertyMeta("VpSlot10State", "vpSlot10State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// Slot 1 link speed is tagged Version151f, the same tag as the class Meta, whereas slot 10
        /// link speed above carries Version201a.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlot1LinkSpeedMeta = new UcsPropertyMeta("VpSlot1LinkSpeed", "vpSlot1LinkSpeed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// The slot 1 state meta is built like every other state meta in the class; only the names
        /// and the version tag vary between them.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlot1StateMeta = new UcsPropertyMeta("VpSlot1State", "vpSlot1State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot2LinkSpeedMeta = new UcsPropertyMeta("VpSlot2LinkSpeed", "vpSlot2LinkSpeed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot2StateMeta = new UcsPropertyMeta("VpSlot2State", "vpSlot2State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot3LinkSpeedMeta = new UcsPropertyMeta("VpSlot3LinkSpeed", "vpSlot3LinkSpeed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot3StateMeta = new UcsPropertyMeta("VpSlot3State", "vpSlot3State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot4LinkSpeedMeta = new UcsPropertyMeta("VpSlot4LinkSpeed", "vpSlot4LinkSpeed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot4StateMeta = new UcsPropertyMeta("VpSlot4State", "vpSlot4State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// Slots 1 to 7 carry Version151f on both their link-speed and state metas.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlot5LinkSpeedMeta = new UcsPropertyMeta("VpSlot5LinkSpeed", "vpSlot5LinkSpeed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot5StateMeta = new UcsPropertyMeta("VpSlot5State", "vpSlot5State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot6LinkSpeedMeta = new UcsPropertyMeta("VpSlot6LinkSpeed", "vpSlot6LinkSpeed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot6StateMeta = new UcsPropertyMeta("VpSlot6State", "vpSlot6State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot7LinkSpeedMeta = new UcsPropertyMeta("VpSlot7LinkSpeed", "vpSlot7LinkSpeed", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot7StateMeta = new UcsPropertyMeta("VpSlot7State", "vpSlot7State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// Slots 8, 9 and 10 tag their link-speed metas with Version201a, while their state metas
        /// carry Version151f.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlot8LinkSpeedMeta = new UcsPropertyMeta("VpSlot8LinkSpeed", "vpSlot8LinkSpeed", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot8StateMeta = new UcsPropertyMeta("VpSlot8State", "vpSlot8State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot9LinkSpeedMeta = new UcsPropertyMeta("VpSlot9LinkSpeed", "vpSlot9LinkSpeed", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlot9StateMeta = new UcsPropertyMeta("VpSlot9State", "vpSlot9State", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// The link-speed metas for FLOM, the front slots, MLOM, both risers and their slots, and
        /// both SSD slots carry Version2010b.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlotFLOMLinkSpeedMeta = new UcsPropertyMeta("VpSlotFLOMLinkSpeed", "vpSlotFLOMLinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotFrontSlot5LinkSpeedMeta = new UcsPropertyMeta("VpSlotFrontSlot5LinkSpeed", "vpSlotFrontSlot5LinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotFrontSlot6LinkSpeedMeta = new UcsPropertyMeta("VpSlotFrontSlot6LinkSpeed", "vpSlotFrontSlot6LinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// The HBA link-speed meta carries Version204c, a tag not used by any other meta here.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlotHBALinkSpeedMeta = new UcsPropertyMeta("VpSlotHBALinkSpeed", "vpSlotHBALinkSpeed", typeof(string), _VersionMeta.Version204c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// The HBA state, MLOM state, N1 and N2 state metas share Version202c.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlotHBAStateMeta = new UcsPropertyMeta("VpSlotHBAState", "vpSlotHBAState", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotMLOMLinkSpeedMeta = new UcsPropertyMeta("VpSlotMLOMLinkSpeed", "vpSlotMLOMLinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotMLOMStateMeta = new UcsPropertyMeta("VpSlotMLOMState", "vpSlotMLOMState", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// The mezzanine state meta carries Version151f, the same tag as the class Meta.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlotMezzStateMeta = new UcsPropertyMeta("VpSlotMezzState", "vpSlotMezzState", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotN1StateMeta = new UcsPropertyMeta("VpSlotN1State", "vpSlotN1State", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotN2StateMeta = new UcsPropertyMeta("VpSlotN2State", "vpSlotN2State", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// The riser link-speed metas follow the common link-speed pattern, with the six-value list
        /// and ReadWrite access.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlotRiser1LinkSpeedMeta = new UcsPropertyMeta("VpSlotRiser1LinkSpeed", "vpSlotRiser1LinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotRiser1Slot1LinkSpeedMeta = new UcsPropertyMeta("VpSlotRiser1Slot1LinkSpeed", "vpSlotRiser1Slot1LinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotRiser1Slot2LinkSpeedMeta = new UcsPropertyMeta("VpSlotRiser1Slot2LinkSpeed", "vpSlotRiser1Slot2LinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotRiser1Slot3LinkSpeedMeta = new UcsPropertyMeta("VpSlotRiser1Slot3LinkSpeed", "vpSlotRiser1Slot3LinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotRiser2LinkSpeedMeta = new UcsPropertyMeta("VpSlotRiser2LinkSpeed", "vpSlotRiser2LinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotRiser2Slot4LinkSpeedMeta = new UcsPropertyMeta("VpSlotRiser2Slot4LinkSpeed", "vpSlotRiser2Slot4LinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotRiser2Slot5LinkSpeedMeta = new UcsPropertyMeta("VpSlotRiser2Slot5LinkSpeed", "vpSlotRiser2Slot5LinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotRiser2Slot6LinkSpeedMeta = new UcsPropertyMeta("VpSlotRiser2Slot6LinkSpeed", "vpSlotRiser2Slot6LinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// The SAS state meta carries Version201a, the same tag as the link speeds of slots 8 to
        /// 10.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlotSASStateMeta = new UcsPropertyMeta("VpSlotSASState", "vpSlotSASState", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// SSD slot link-speed metas are the last two entries in the array passed to Meta.
        /// </summary>
        public static readonly UcsPropertyMeta VpSlotSSDSlot1LinkSpeedMeta = new UcsPropertyMeta("VpSlotSSDSlot1LinkSpeed", "vpSlotSSDSlot1LinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        public static readonly UcsPropertyMeta VpSlotSSDSlot2LinkSpeedMeta = new UcsPropertyMeta("VpSlotSSDSlot2LinkSpeed", "vpSlotSSDSlot2LinkSpeed", typeof(string), _VersionMeta.Version2010b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] {"0-4294967295"}    );

        /// <summary>
        /// Class-level metadata. It holds the class name, the XML element name
        /// biosVfPCISlotOptionROMEnable used by WriteXml, and the rn string
        /// PCI-Slot-OptionROM-Enable that MakeRn returns. It also holds a version tag, OutputOnly
        /// access, an array holding admin (the same value as AccessPrivilege), and the property
        /// metas in the order given, starting with dn, rn and status.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPCISlotOptionROMEnable", "biosVfPCISlotOptionROMEnable", "PCI-Slot-OptionROM-Enable", _VersionMeta.Version151f, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin"}    , new UcsPropertyMeta[]{DnMeta, RnMeta, StatusMeta, VpSlot10LinkSpeedMeta, VpSlot10StateMeta, VpSlot1LinkSpeedMeta, VpSlot1StateMeta, VpSlot2LinkSpeedMeta, VpSlot2StateMeta, VpSlot3LinkSpeedMeta, VpSlot3StateMeta, VpSlot4LinkSpeedMeta, VpSlot4StateMeta, VpSlot5LinkSpeedMeta, VpSlot5StateMeta, VpSlot6LinkSpeedMeta, VpSlot6StateMeta, VpSlot7LinkSpeedMeta, VpSlot7StateMeta, VpSlot8LinkSpeedMeta, VpSlot8StateMeta, VpSlot9LinkSpeedMeta, VpSlot9StateMeta, VpSlotFLOMLinkSpeedMeta, VpSlotFrontSlot5LinkSpeedMeta, VpSlotFrontSlot6LinkSpeedMeta, VpSlotHBALinkSpeedMeta, VpSlotHBAStateMeta, VpSlotMLOMLinkSpeedMeta, VpSlotMLOMStateMeta, VpSlotMezzStateMeta, VpSlotN1StateMeta, VpSlotN2StateMeta, VpSlotRiser1LinkSpeedMeta, VpSlotRiser1Slot1LinkSpeedMeta, VpSlotRiser1Slot2LinkSpeedMeta, VpSlotRiser1Slot3LinkSpeedMeta, VpSlotRiser2LinkSpeedMeta, VpSlotRiser2Slot4LinkSpeedMeta, VpSlotRiser2Slot5LinkSpeedMeta, VpSlotRiser2Slot6LinkSpeedMeta, VpSlotSASStateMeta, VpSlotSSDSlot1LinkSpeedMeta, VpSlotSSDSlot2LinkSpeedMeta, });

        /// <summary>
        /// Points at the Meta of BiosVfPCISlotOptionROMEnableModular. Reading that static field
        /// during this class's static initialisation causes the other class to be initialised
        /// first.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = BiosVfPCISlotOptionROMEnableModular.Meta;

        /// <summary>
        /// Bit assignments for dirtyMask0. Bits 0 to 3 go to dn (1U), rn (2U), status (4U) and the
        /// extra properties (8U), which WriteXml tests with literals. That is why the named
        /// constants start at 1U &lt;&lt; 4.
        /// </summary>
        private const uint FLD_MASK0_VPIOESLOT1STATE = 1U << 4; 
         private const uint FLD_MASK0_VPIOESLOT2STATE = 1U << 5; 
         private const uint FLD_MASK0_VPSLOT10LINKSPEED = 1U << 6; 
         private const uint FLD_MASK0_VPSLOT10STATE = 1U << 7; 
         private const uint FLD_MASK0_VPSLOT1LINKSPEED = 1U << 8; 
         private const uint FLD_MASK0_VPSLOT1STATE = 1U << 9; 
         private const uint FLD_MASK0_VPSLOT2LINKSPEED = 1U << 10; 
         private const uint FLD_MASK0_VPSLOT2STATE = 1U << 11; 
         private const uint FLD_MASK0_VPSLOT3LINKSPEED = 1U << 12; 
         private const uint FLD_MASK0_VPSLOT3STATE = 1U << 13; 
         private const uint FLD_MASK0_VPSLOT4LINKSPEED = 1U << 14; 
         private const uint FLD_MASK0_VPSLOT4STATE = 1U << 15; 
         private const uint FLD_MASK0_VPSLOT5LINKSPEED = 1U << 16; 
         private const uint FLD_MASK0_VPSLOT5STATE = 1U << 17; 
         private const uint FLD_MASK0_VPSLOT6LINKSPEED = 1U << 18; 
         private const uint FLD_MASK0_VPSLOT6STATE = 1U << 19; 
         private const uint FLD_MASK0_VPSLOT7LINKSPEED = 1U << 20; 
         private const uint FLD_MASK0_VPSLOT7STATE = 1U << 21; 
         private const uint FLD_MASK0_VPSLOT8LINKSPEED = 1U << 22; 
         private const uint FLD_MASK0_VPSLOT8STATE = 1U << 23; 
         private const uint FLD_MASK0_VPSLOT9LINKSPEED = 1U << 24; 
         private const uint FLD_MASK0_VPSLOT9STATE = 1U << 25; 
         private const uint FLD_MASK0_VPSLOTFLOMLINKSPEED = 1U << 26; 
         private const uint FLD_MASK0_VPSLOTFRONTSLOT5LINKSPEED = 1U << 27; 
         private const uint FLD_MASK0_VPSLOTFRONTSLOT6LINKSPEED = 1U << 28; 
         private const uint FLD_MASK0_VPSLOTHBALINKSPEED = 1U << 29; 
         private const uint FLD_MASK0_VPSLOTHBASTATE = 1U << 30; 
         /// <summary>
         /// 1U &lt;&lt; 31 is the highest bit of a uint. The unsigned literal keeps the shift from
         /// producing a negative int, which 1 &lt;&lt; 31 would.
         /// </summary>
         private const uint FLD_MASK0_VPSLOTIOEMEZZ1LINKSPEED = 1U << 31; 
         /// <summary>
         /// FLD_MASK0 has all 32 bits set, the same value MarkDirty writes into dirtyMask0 as a
         /// literal.
         /// </summary>
         private const uint FLD_MASK0 = 0xFFFFFFFFU;

        /// <summary>
        /// dirtyMask1 assignments also begin at bit 4. They give 28 settings the bits 4 to 31, from
        /// vpSlotIOEMezz1State to vpSlotSIOC1State.
        /// </summary>
        private const uint FLD_MASK1_VPSLOTIOEMEZZ1STATE = 1U << 4; 
         private const uint FLD_MASK1_VPSLOTIOENVME1LINKSPEED = 1U << 5; 
         private const uint FLD_MASK1_VPSLOTIOENVME1STATE = 1U << 6; 
         private const uint FLD_MASK1_VPSLOTIOENVME2LINKSPEED = 1U << 7; 
         private const uint FLD_MASK1_VPSLOTIOENVME2STATE = 1U << 8; 
         private const uint FLD_MASK1_VPSLOTIOESLOT1LINKSPEED = 1U << 9; 
         private const uint FLD_MASK1_VPSLOTIOESLOT2LINKSPEED = 1U << 10; 
         private const uint FLD_MASK1_VPSLOTMLOMLINKSPEED = 1U << 11; 
         private const uint FLD_MASK1_VPSLOTMLOMSTATE = 1U << 12; 
         private const uint FLD_MASK1_VPSLOTMLINKSPEED = 1U << 13; 
         private const uint FLD_MASK1_VPSLOTMEZZSTATE = 1U << 14; 
         private const uint FLD_MASK1_VPSLOTN1STATE = 1U << 15; 
         private const uint FLD_MASK1_VPSLOTN2STATE = 1U << 16; 
         private const uint FLD_MASK1_VPSLOTRISER1LINKSPEED = 1U << 17; 
         private const uint FLD_MASK1_VPSLOTRISER1SLOT1LINKSPEED = 1U << 18; 
         private const uint FLD_MASK1_VPSLOTRISER1SLOT2LINKSPEED = 1U << 19; 
         private const uint FLD_MASK1_VPSLOTRISER1SLOT3LINKSPEED = 1U << 20; 
         private const uint FLD_MASK1_VPSLOTRISER2LINKSPEED = 1U << 21; 
         private const uint FLD_MASK1_VPSLOTRISER2SLOT4LINKSPEED = 1U << 22; 
         private const uint FLD_MASK1_VPSLOTRISER2SLOT5LINKSPEED = 1U << 23; 
         private const uint FLD_MASK1_VPSLOTRISER2SLOT6LINKSPEED = 1U << 24; 
         private const uint FLD_MASK1_VPSLOTSASSTATE = 1U << 25; 
         private const uint FLD_MASK1_VPSLOTSBMEZZ1LINKSPEED = 1U << 26; 
         private const uint FLD_MASK1_VPSLOTSBMEZZ1STATE = 1U << 27; 
         private const uint FLD_MASK1_VPSLOTSBNVME1LINKSPEED = 1U << 28; 
         private const uint FLD_MASK1_VPSLOTSBNVME1STATE = 1U << 29; 
         private const uint FLD_MASK1_VPSLOTSIOC1LINKSPEED = 1U << 30; 
         private const uint FLD_MASK1_VPSLOTSIOC1STATE = 1U << 31; 
         /// <summary>
         /// FLD_MASK1 has all 32 bits set, equal to the literal MarkDirty assigns to dirtyMask1.
         /// </summary>
         private const uint FLD_MASK1 = 0xFFFFFFFFU;

        /// <summary>
        /// dirtyMask2 carries the four remaining settings in bits 4 to 7: SIOC2 link speed and
        /// state, then the two SSD slot link speeds.
        /// </summary>
        private const uint FLD_MASK2_VPSLOTSIOC2LINKSPEED = 1U << 4; 
         private const uint FLD_MASK2_VPSLOTSIOC2STATE = 1U << 5; 
         private const uint FLD_MASK2_VPSLOTSSDSLOT1LINKSPEED = 1U << 6; 
         private const uint FLD_MASK2_VPSLOTSSDSLOT2LINKSPEED = 1U << 7; 
         /// <summary>
         /// 0xFF spans bits 0 to 7, which covers bits 4 to 7 used above. MarkDirty writes the same
         /// value into dirtyMask2.
         /// </summary>
         private const uint FLD_MASK2 = 0xFFU;

		/// <summary>
		/// childAction is filled only by LoadFromXml and exposed read-only through ChildAction. No
		/// setter marks it dirty, and WriteXml emits it only for WriteXmlOption.All.
		/// </summary>
		private string childAction;
        /// <summary>
        /// Backing fields for the settings, each null until loaded or assigned. LoadFromXml writes
        /// these fields directly, which is why loading leaves every dirty mask unchanged, while the
        /// public setters also raise a bit.
        /// </summary>
        private string vpIOESlot1State;
        private string vpIOESlot2State;
        private string vpSlot10LinkSpeed;
        private string vpSlot10State;
        private string vpSlot1LinkSpeed;
        private string vpSlot1State;
        private string vpSlot2LinkSpeed;
        private string vpSlot2State;
        private string vpSlot3LinkSpeed;
        private string vpSlot3State;
        private string vpSlot4LinkSpeed;
        private string vpSlot4State;
        private string vpSlot5LinkSpeed;
        private string vpSlot5State;
        private string vpSlot6LinkSpeed;
        private string vpSlot6State;
        private string vpSlot7LinkSpeed;
        private string vpSlot7State;
        private string vpSlot8LinkSpeed;
        private string vpSlot8State;
        private string vpSlot9LinkSpeed;
        private string vpSlot9State;
        private string vpSlotFLOMLinkSpeed;
        private string vpSlotFrontSlot5LinkSpeed;
        private string vpSlotFrontSlot6LinkSpeed;
        private string vpSlotHBALinkSpeed;
        private string vpSlotHBAState;
        private string vpSlotIOEMezz1LinkSpeed;
        private string vpSlotIOEMezz1State;
        private string vpSlotIOENVMe1LinkSpeed;
        private string vpSlotIOENVMe1State;
        private string vpSlotIOENVMe2LinkSpeed;
        private string vpSlotIOENVMe2State;
        private string vpSlotIOESlot1LinkSpeed;
        private string vpSlotIOESlot2LinkSpeed;
        private string vpSlotMLOMLinkSpeed;
        private string vpSlotMLOMState;
        private string vpSlotMLinkSpeed;
        private string vpSlotMezzState;
        private string vpSlotN1State;
        private string vpSlotN2State;
        private string vpSlotRiser1LinkSpeed;
        private string vpSlotRiser1Slot1LinkSpeed;
        private string vpSlotRiser1Slot2LinkSpeed;
        private string vpSlotRiser1Slot3LinkSpeed;
        private string vpSlotRiser2LinkSpeed;
        private string vpSlotRiser2Slot4LinkSpeed;
        private string vpSlotRiser2Slot5LinkSpeed;
        private string vpSlotRiser2Slot6LinkSpeed;
        private string vpSlotSASState;
        private string vpSlotSBMezz1LinkSpeed;
        private string vpSlotSBMezz1State;
        private string vpSlotSBNVMe1LinkSpeed;
        private string vpSlotSBNVMe1State;
        private string vpSlotSIOC1LinkSpeed;
        private string vpSlotSIOC1State;
        private string vpSlotSIOC2LinkSpeed;
        private string vpSlotSIOC2State;
        private string vpSlotSSDSlot1LinkSpeed;
        private string vpSlotSSDSlot2LinkSpeed;
		/// <summary>
		/// dirtyMask1 and dirtyMask2 hold the settings that do not fit in the 28 free bits of
		/// dirtyMask0. Both start at zero, so a new object reports no change for those settings.
		/// </summary>
		private uint dirtyMask1 = 0;
		private uint dirtyMask2 = 0;
		/// <summary>
		/// Holds the same single privilege as the array passed to Meta. It is a static array, so
		/// one instance is shared by all objects of the class.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };

		/// <summary>
		/// Sets every bit of all three masks, so a later WriteXml with WriteXmlOption.Dirty writes
		/// dn, rn, status, the extra properties and every setting. That is the same attribute set
		/// as WriteXmlOption.All, apart from childAction.
		/// </summary>
		public override void MarkDirty()
		{
			// Bits 0 to 3 are included here, and no setter in this class raises them. This is one
			// way for dn, rn, status and the extra properties to get into Dirty output.
			dirtyMask0 = 0xFFFFFFFF;
			dirtyMask1 = 0xFFFFFFFF;
			// 0xFF rather than 0xFFFFFFFF. Bits 4 to 7 are the only ones WriteXml tests in
			// dirtyMask2, so either value gives the same output and the same IsDirty result.
			dirtyMask2 = 0xFF;
		}

		/// <summary>
		/// Zeroes all three masks. Call it after a Dirty write has been sent, so the next Dirty
		/// write carries only changes made after that point.
		/// </summary>
		public override void MarkClean()
		{
			dirtyMask0 = 0;
			dirtyMask1 = 0;
			dirtyMask2 = 0;
			// childMarkClean is called after the masks here are zeroed. MarkDirty has no matching
			// child call, so marking dirty affects this object's own masks only.
			childMarkClean();
		}

		/// <summary>
		/// Checks only this object's three masks; objects in the child list do not affect the
		/// result. For example, after only VpSlot3State is set, dirtyMask0 is 0x2000 and this
		/// returns true.
		/// </summary>
		public override bool IsDirty()
		{
			return dirtyMask0 != 0 || dirtyMask1 != 0 || dirtyMask2 != 0;
		}

		/// <summary>
		/// Read-only view of childAction for code in this assembly or in derived classes. The value
		/// comes only from LoadFromXml.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Every setting below follows this pattern: store the value, then OR in one bit. Assigning
        /// VpIOESlot1State sets bit 4 (0x10) of dirtyMask0. Assigning the same value twice leaves
        /// the bit set, and a null value is stored and flagged like any other.
        /// </summary>
        public string VpIOESlot1State { get { return vpIOESlot1State; } set { vpIOESlot1State = value; dirtyMask0 |= FLD_MASK0_VPIOESLOT1STATE; } }

        public string VpIOESlot2State { get { return vpIOESlot2State; } set { vpIOESlot2State = value; dirtyMask0 |= FLD_MASK0_VPIOESLOT2STATE; } }

        public string VpSlot10LinkSpeed { get { return vpSlot10LinkSpeed; } set { vpSlot10LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOT10LINKSPEED; } }

        public string VpSlot10State { get { return vpSlot10State; } set { vpSlot10State = value; dirtyMask0 |= FLD_MASK0_VPSLOT10STATE; } }

        /// <summary>
        /// Slot 1 uses bits 8 and 9 (0x100 and 0x200) of dirtyMask0. Setting both link speed and
        /// state on an otherwise clean object gives dirtyMask0 the value 0x300.
        /// </summary>
        public string VpSlot1LinkSpeed { get { return vpSlot1LinkSpeed; } set { vpSlot1LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOT1LINKSPEED; } }

        public string VpSlot1State { get { return vpSlot1State; } set { vpSlot1State = value; dirtyMask0 |= FLD_MASK0_VPSLOT1STATE; } }

        public string VpSlot2LinkSpeed { get { return vpSlot2LinkSpeed; } set { vpSlot2LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOT2LINKSPEED; } }

        public string VpSlot2State { get { return vpSlot2State; } set { vpSlot2State = value; dirtyMask0 |= FLD_MASK0_VPSLOT2STATE; } }

        public string VpSlot3LinkSpeed { get { return vpSlot3LinkSpeed; } set { vpSlot3LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOT3LINKSPEED; } }

        public string VpSlot3State { get { return vpSlot3State; } set { vpSlot3State = value; dirtyMask0 |= FLD_MASK0_VPSLOT3STATE; } }

        public string VpSlot4LinkSpeed { get { return vpSlot4LinkSpeed; } set { vpSlot4LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOT4LINKSPEED; } }

        public string VpSlot4State { get { return vpSlot4State; } set { vpSlot4State = value; dirtyMask0 |= FLD_MASK0_VPSLOT4STATE; } }

        public string VpSlot5LinkSpeed { get { return vpSlot5LinkSpeed; } set { vpSlot5LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOT5LINKSPEED; } }

        public string VpSlot5State { get { return vpSlot5State; } set { vpSlot5State = value; dirtyMask0 |= FLD_MASK0_VPSLOT5STATE; } }

        public string VpSlot6LinkSpeed { get { return vpSlot6LinkSpeed; } set { vpSlot6LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOT6LINKSPEED; } }

        public string VpSlot6State { get { return vpSlot6State; } set { vpSlot6State = value; dirtyMask0 |= FLD_MASK0_VPSLOT6STATE; } }

        public string VpSlot7LinkSpeed { get { return vpSlot7LinkSpeed; } set { vpSlot7LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOT7LINKSPEED; } }

        public string VpSlot7State { get { return vpSlot7State; } set { vpSlot7State = value; dirtyMask0 |= FLD_MASK0_VPSLOT7STATE; } }

        public string VpSlot8LinkSpeed { get { return vpSlot8LinkSpeed; } set { vpSlot8LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOT8LINKSPEED; } }

        public string VpSlot8State { get { return vpSlot8State; } set { vpSlot8State = value; dirtyMask0 |= FLD_MASK0_VPSLOT8STATE; } }

        public string VpSlot9LinkSpeed { get { return vpSlot9LinkSpeed; } set { vpSlot9LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOT9LINKSPEED; } }

        /// <summary>
        /// VpSlot9State sets bit 25 (0x2000000) of dirtyMask0. Setters run in the same order as the
        /// bits, which keeps the layout easy to check against the constants.
        /// </summary>
        public string VpSlot9State { get { return vpSlot9State; } set { vpSlot9State = value; dirtyMask0 |= FLD_MASK0_VPSLOT9STATE; } }

        public string VpSlotFLOMLinkSpeed { get { return vpSlotFLOMLinkSpeed; } set { vpSlotFLOMLinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOTFLOMLINKSPEED; } }

        public string VpSlotFrontSlot5LinkSpeed { get { return vpSlotFrontSlot5LinkSpeed; } set { vpSlotFrontSlot5LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOTFRONTSLOT5LINKSPEED; } }

        public string VpSlotFrontSlot6LinkSpeed { get { return vpSlotFrontSlot6LinkSpeed; } set { vpSlotFrontSlot6LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOTFRONTSLOT6LINKSPEED; } }

        public string VpSlotHBALinkSpeed { get { return vpSlotHBALinkSpeed; } set { vpSlotHBALinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOTHBALINKSPEED; } }

        public string VpSlotHBAState { get { return vpSlotHBAState; } set { vpSlotHBAState = value; dirtyMask0 |= FLD_MASK0_VPSLOTHBASTATE; } }

        /// <summary>
        /// This is the last property stored in dirtyMask0, at bit 31 (0x80000000).
        /// </summary>
        public string VpSlotIOEMezz1LinkSpeed { get { return vpSlotIOEMezz1LinkSpeed; } set { vpSlotIOEMezz1LinkSpeed = value; dirtyMask0 |= FLD_MASK0_VPSLOTIOEMEZZ1LINKSPEED; } }

        /// <summary>
        /// From here the setters switch to dirtyMask1. To move a property to another mask, change
        /// the setter, the WriteXml test and the constant together, or Dirty output will miss it.
        /// </summary>
        public string VpSlotIOEMezz1State { get { return vpSlotIOEMezz1State; } set { vpSlotIOEMezz1State = value; dirtyMask1 |= FLD_MASK1_VPSLOTIOEMEZZ1STATE; } }

        public string VpSlotIOENVMe1LinkSpeed { get { return vpSlotIOENVMe1LinkSpeed; } set { vpSlotIOENVMe1LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTIOENVME1LINKSPEED; } }

        public string VpSlotIOENVMe1State { get { return vpSlotIOENVMe1State; } set { vpSlotIOENVMe1State = value; dirtyMask1 |= FLD_MASK1_VPSLOTIOENVME1STATE; } }

        public string VpSlotIOENVMe2LinkSpeed { get { return vpSlotIOENVMe2LinkSpeed; } set { vpSlotIOENVMe2LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTIOENVME2LINKSPEED; } }

        public string VpSlotIOENVMe2State { get { return vpSlotIOENVMe2State; } set { vpSlotIOENVMe2State = value; dirtyMask1 |= FLD_MASK1_VPSLOTIOENVME2STATE; } }

        public string VpSlotIOESlot1LinkSpeed { get { return vpSlotIOESlot1LinkSpeed; } set { vpSlotIOESlot1LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTIOESLOT1LINKSPEED; } }

        public string VpSlotIOESlot2LinkSpeed { get { return vpSlotIOESlot2LinkSpeed; } set { vpSlotIOESlot2LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTIOESLOT2LINKSPEED; } }

        public string VpSlotMLOMLinkSpeed { get { return vpSlotMLOMLinkSpeed; } set { vpSlotMLOMLinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTMLOMLINKSPEED; } }

        public string VpSlotMLOMState { get { return vpSlotMLOMState; } set { vpSlotMLOMState = value; dirtyMask1 |= FLD_MASK1_VPSLOTMLOMSTATE; } }

        public string VpSlotMLinkSpeed { get { return vpSlotMLinkSpeed; } set { vpSlotMLinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTMLINKSPEED; } }

        public string VpSlotMezzState { get { return vpSlotMezzState; } set { vpSlotMezzState = value; dirtyMask1 |= FLD_MASK1_VPSLOTMEZZSTATE; } }

        public string VpSlotN1State { get { return vpSlotN1State; } set { vpSlotN1State = value; dirtyMask1 |= FLD_MASK1_VPSLOTN1STATE; } }

        public string VpSlotN2State { get { return vpSlotN2State; } set { vpSlotN2State = value; dirtyMask1 |= FLD_MASK1_VPSLOTN2STATE; } }

        public string VpSlotRiser1LinkSpeed { get { return vpSlotRiser1LinkSpeed; } set { vpSlotRiser1LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTRISER1LINKSPEED; } }

        public string VpSlotRiser1Slot1LinkSpeed { get { return vpSlotRiser1Slot1LinkSpeed; } set { vpSlotRiser1Slot1LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTRISER1SLOT1LINKSPEED; } }

        public string VpSlotRiser1Slot2LinkSpeed { get { return vpSlotRiser1Slot2LinkSpeed; } set { vpSlotRiser1Slot2LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTRISER1SLOT2LINKSPEED; } }

        public string VpSlotRiser1Slot3LinkSpeed { get { return vpSlotRiser1Slot3LinkSpeed; } set { vpSlotRiser1Slot3LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTRISER1SLOT3LINKSPEED; } }

        public string VpSlotRiser2LinkSpeed { get { return vpSlotRiser2LinkSpeed; } set { vpSlotRiser2LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTRISER2LINKSPEED; } }

        public string VpSlotRiser2Slot4LinkSpeed { get { return vpSlotRiser2Slot4LinkSpeed; } set { vpSlotRiser2Slot4LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTRISER2SLOT4LINKSPEED; } }

        public string VpSlotRiser2Slot5LinkSpeed { get { return vpSlotRiser2Slot5LinkSpeed; } set { vpSlotRiser2Slot5LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTRISER2SLOT5LINKSPEED; } }

        public string VpSlotRiser2Slot6LinkSpeed { get { return vpSlotRiser2Slot6LinkSpeed; } set { vpSlotRiser2Slot6LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTRISER2SLOT6LINKSPEED; } }

        /// <summary>
        /// VpSlotSASState sets bit 25 (0x2000000) of dirtyMask1. The same bit number means slot 9
        /// state in dirtyMask0, so always read a bit together with its mask.
        /// </summary>
        public string VpSlotSASState { get { return vpSlotSASState; } set { vpSlotSASState = value; dirtyMask1 |= FLD_MASK1_VPSLOTSASSTATE; } }

        public string VpSlotSBMezz1LinkSpeed { get { return vpSlotSBMezz1LinkSpeed; } set { vpSlotSBMezz1LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTSBMEZZ1LINKSPEED; } }

        public string VpSlotSBMezz1State { get { return vpSlotSBMezz1State; } set { vpSlotSBMezz1State = value; dirtyMask1 |= FLD_MASK1_VPSLOTSBMEZZ1STATE; } }

        public string VpSlotSBNVMe1LinkSpeed { get { return vpSlotSBNVMe1LinkSpeed; } set { vpSlotSBNVMe1LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTSBNVME1LINKSPEED; } }

        public string VpSlotSBNVMe1State { get { return vpSlotSBNVMe1State; } set { vpSlotSBNVMe1State = value; dirtyMask1 |= FLD_MASK1_VPSLOTSBNVME1STATE; } }

        public string VpSlotSIOC1LinkSpeed { get { return vpSlotSIOC1LinkSpeed; } set { vpSlotSIOC1LinkSpeed = value; dirtyMask1 |= FLD_MASK1_VPSLOTSIOC1LINKSPEED; } }

        /// <summary>
        /// VpSlotSIOC1State sets the top bit of dirtyMask1, the last free bit in that mask.
        /// </summary>
        public string VpSlotSIOC1State { get { return vpSlotSIOC1State; } set { vpSlotSIOC1State = value; dirtyMask1 |= FLD_MASK1_VPSLOTSIOC1STATE; } }

        /// <summary>
        /// The last four setters use dirtyMask2. VpSlotSIOC2LinkSpeed sets 0x10 there, and all four
        /// together give 0xF0.
        /// </summary>
        public string VpSlotSIOC2LinkSpeed { get { return vpSlotSIOC2LinkSpeed; } set { vpSlotSIOC2LinkSpeed = value; dirtyMask2 |= FLD_MASK2_VPSLOTSIOC2LINKSPEED; } }

        public string VpSlotSIOC2State { get { return vpSlotSIOC2State; } set { vpSlotSIOC2State = value; dirtyMask2 |= FLD_MASK2_VPSLOTSIOC2STATE; } }

        public string VpSlotSSDSlot1LinkSpeed { get { return vpSlotSSDSlot1LinkSpeed; } set { vpSlotSSDSlot1LinkSpeed = value; dirtyMask2 |= FLD_MASK2_VPSLOTSSDSLOT1LINKSPEED; } }

        public string VpSlotSSDSlot2LinkSpeed { get { return vpSlotSSDSlot2LinkSpeed; } set { vpSlotSSDSlot2LinkSpeed = value; dirtyMask2 |= FLD_MASK2_VPSLOTSSDSLOT2LINKSPEED; } }

		/// <summary>
		/// Appends mo to the child list after a cast to UcsBase. An object that is not a UcsBase
		/// makes the cast throw InvalidCastException, and nothing is added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((UcsBase)mo);
		}

		/// <summary>
		/// Writes the element under the fixed name biosVfPCISlotOptionROMEnable, the same name
		/// given to Meta, by delegating to the overload that takes a name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "biosVfPCISlotOptionROMEnable", option);
		}

		/// <summary>
		/// Writes one element with its attributes and children. With WriteXmlOption.Dirty an
		/// attribute is written only when its bit is set; with any other option every attribute is
		/// written. For example, if only VpSlotN1State changed, dirtyMask1 is 0x8000 and the Dirty
		/// output is a start tag carrying vpSlotN1State alone, then whatever childWriteXml adds.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object in Dirty mode returns before the start tag, so neither the element
			// nor anything childWriteXml would add is written.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// childAction goes out only with WriteXmlOption.All, never in Dirty output, since no
			// bit tracks it.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			// dn, rn and status use the literal bits 1U, 2U and 4U of dirtyMask0. In this class
			// only MarkDirty sets these bits.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) > 0)
				w.WriteAttributeString("dn", dn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) > 0)
				w.WriteAttributeString("rn", rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) > 0)
				w.WriteAttributeString("status", status);
			// From here each setting is tested against its own constant. The attribute names must
			// match the case labels in LoadFromXml for values to round-trip.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPIOESLOT1STATE) > 0)
				w.WriteAttributeString("vpIOESlot1State", vpIOESlot1State);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPIOESLOT2STATE) > 0)
				w.WriteAttributeString("vpIOESlot2State", vpIOESlot2State);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT10LINKSPEED) > 0)
				w.WriteAttributeString("vpSlot10LinkSpeed", vpSlot10LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT10STATE) > 0)
				w.WriteAttributeString("vpSlot10State", vpSlot10State);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT1LINKSPEED) > 0)
				w.WriteAttributeString("vpSlot1LinkSpeed", vpSlot1LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT1STATE) > 0)
				w.WriteAttributeString("vpSlot1State", vpSlot1State);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT2LINKSPEED) > 0)
				w.WriteAttributeString("vpSlot2LinkSpeed", vpSlot2LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT2STATE) > 0)
				w.WriteAttributeString("vpSlot2State", vpSlot2State);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT3LINKSPEED) > 0)
				w.WriteAttributeString("vpSlot3LinkSpeed", vpSlot3LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT3STATE) > 0)
				w.WriteAttributeString("vpSlot3State", vpSlot3State);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT4LINKSPEED) > 0)
				w.WriteAttributeString("vpSlot4LinkSpeed", vpSlot4LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT4STATE) > 0)
				w.WriteAttributeString("vpSlot4State", vpSlot4State);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT5LINKSPEED) > 0)
				w.WriteAttributeString("vpSlot5LinkSpeed", vpSlot5LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT5STATE) > 0)
				w.WriteAttributeString("vpSlot5State", vpSlot5State);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT6LINKSPEED) > 0)
				w.WriteAttributeString("vpSlot6LinkSpeed", vpSlot6LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT6STATE) > 0)
				w.WriteAttributeString("vpSlot6State", vpSlot6State);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT7LINKSPEED) > 0)
				w.WriteAttributeString("vpSlot7LinkSpeed", vpSlot7LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT7STATE) > 0)
				w.WriteAttributeString("vpSlot7State", vpSlot7State);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT8LINKSPEED) > 0)
				w.WriteAttributeString("vpSlot8LinkSpeed", vpSlot8LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT8STATE) > 0)
				w.WriteAttributeString("vpSlot8State", vpSlot8State);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT9LINKSPEED) > 0)
				w.WriteAttributeString("vpSlot9LinkSpeed", vpSlot9LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOT9STATE) > 0)
				w.WriteAttributeString("vpSlot9State", vpSlot9State);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOTFLOMLINKSPEED) > 0)
				w.WriteAttributeString("vpSlotFLOMLinkSpeed", vpSlotFLOMLinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOTFRONTSLOT5LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotFrontSlot5LinkSpeed", vpSlotFrontSlot5LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOTFRONTSLOT6LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotFrontSlot6LinkSpeed", vpSlotFrontSlot6LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOTHBALINKSPEED) > 0)
				w.WriteAttributeString("vpSlotHBALinkSpeed", vpSlotHBALinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOTHBASTATE) > 0)
				w.WriteAttributeString("vpSlotHBAState", vpSlotHBAState);
			// This is the last dirtyMask0 test; the tests that follow read dirtyMask1, matching
			// where each setter records its change.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VPSLOTIOEMEZZ1LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotIOEMezz1LinkSpeed", vpSlotIOEMezz1LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTIOEMEZZ1STATE) > 0)
				w.WriteAttributeString("vpSlotIOEMezz1State", vpSlotIOEMezz1State);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTIOENVME1LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotIOENVMe1LinkSpeed", vpSlotIOENVMe1LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTIOENVME1STATE) > 0)
				w.WriteAttributeString("vpSlotIOENVMe1State", vpSlotIOENVMe1State);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTIOENVME2LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotIOENVMe2LinkSpeed", vpSlotIOENVMe2LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTIOENVME2STATE) > 0)
				w.WriteAttributeString("vpSlotIOENVMe2State", vpSlotIOENVMe2State);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTIOESLOT1LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotIOESlot1LinkSpeed", vpSlotIOESlot1LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTIOESLOT2LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotIOESlot2LinkSpeed", vpSlotIOESlot2LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTMLOMLINKSPEED) > 0)
				w.WriteAttributeString("vpSlotMLOMLinkSpeed", vpSlotMLOMLinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTMLOMSTATE) > 0)
				w.WriteAttributeString("vpSlotMLOMState", vpSlotMLOMState);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTMLINKSPEED) > 0)
				w.WriteAttributeString("vpSlotMLinkSpeed", vpSlotMLinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTMEZZSTATE) > 0)
				w.WriteAttributeString("vpSlotMezzState", vpSlotMezzState);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTN1STATE) > 0)
				w.WriteAttributeString("vpSlotN1State", vpSlotN1State);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTN2STATE) > 0)
				w.WriteAttributeString("vpSlotN2State", vpSlotN2State);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTRISER1LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotRiser1LinkSpeed", vpSlotRiser1LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTRISER1SLOT1LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotRiser1Slot1LinkSpeed", vpSlotRiser1Slot1LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTRISER1SLOT2LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotRiser1Slot2LinkSpeed", vpSlotRiser1Slot2LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTRISER1SLOT3LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotRiser1Slot3LinkSpeed", vpSlotRiser1Slot3LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTRISER2LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotRiser2LinkSpeed", vpSlotRiser2LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTRISER2SLOT4LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotRiser2Slot4LinkSpeed", vpSlotRiser2Slot4LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTRISER2SLOT5LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotRiser2Slot5LinkSpeed", vpSlotRiser2Slot5LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTRISER2SLOT6LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotRiser2Slot6LinkSpeed", vpSlotRiser2Slot6LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTSASSTATE) > 0)
				w.WriteAttributeString("vpSlotSASState", vpSlotSASState);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTSBMEZZ1LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotSBMezz1LinkSpeed", vpSlotSBMezz1LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTSBMEZZ1STATE) > 0)
				w.WriteAttributeString("vpSlotSBMezz1State", vpSlotSBMezz1State);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTSBNVME1LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotSBNVMe1LinkSpeed", vpSlotSBNVMe1LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTSBNVME1STATE) > 0)
				w.WriteAttributeString("vpSlotSBNVMe1State", vpSlotSBNVMe1State);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTSIOC1LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotSIOC1LinkSpeed", vpSlotSIOC1LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask1 & FLD_MASK1_VPSLOTSIOC1STATE) > 0)
				w.WriteAttributeString("vpSlotSIOC1State", vpSlotSIOC1State);
			// The final four setting tests read dirtyMask2, which MarkDirty fills with 0xFF.
			if (option != WriteXmlOption.Dirty || (dirtyMask2 & FLD_MASK2_VPSLOTSIOC2LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotSIOC2LinkSpeed", vpSlotSIOC2LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask2 & FLD_MASK2_VPSLOTSIOC2STATE) > 0)
				w.WriteAttributeString("vpSlotSIOC2State", vpSlotSIOC2State);
			if (option != WriteXmlOption.Dirty || (dirtyMask2 & FLD_MASK2_VPSLOTSSDSLOT1LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotSSDSlot1LinkSpeed", vpSlotSSDSlot1LinkSpeed);
			if (option != WriteXmlOption.Dirty || (dirtyMask2 & FLD_MASK2_VPSLOTSSDSLOT2LINKSPEED) > 0)
				w.WriteAttributeString("vpSlotSSDSlot2LinkSpeed", vpSlotSSDSlot2LinkSpeed);
			// All extra properties share one bit, 8U of dirtyMask0, so either every entry of
			// xtraProperty is written or none is. Each key passes through
			// CoreUtils.FirstCharLower, the counterpart of the FirstCharUpper call LoadFromXml
			// applies when storing it.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) > 0)
				foreach (string k in xtraProperty.Keys)
					w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);
			// Child elements are written after all attributes and before the end tag, because
			// XmlWriter needs attributes to come before any element content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the current element's attributes into fields, then reads its child elements into
		/// the child list. Values go into fields, not through setters, so loading leaves the dirty
		/// masks as they were. Call MarkClean or MarkDirty afterwards if a known dirty state is
		/// needed.
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// IsEmptyElement must be read while the reader is still on the element. Once
			// MoveToNextAttribute moves to an attribute node, it no longer describes the element.
			var empty = r.IsEmptyElement;
			// The handle is stored before any child is created. It is also passed to every child's
			// LoadFromXml below.
			SetHandle(handle);
			// Visits every attribute once. When none remain, MoveToNextAttribute returns false and
			// the reader stays on the last attribute it visited.
			while (r.MoveToNextAttribute())
				try
				{
					// Names are matched exactly, including case. For example, an attribute spelled
					// vpslot1state in lower case hits no case and falls to the default branch.
					switch (r.Name)
					{
						// childAction is kept for the ChildAction property and written back only
						// under WriteXmlOption.All.
						case "childAction": childAction = r.Value; break;
						// dn, rn and status are assigned directly, like the settings, so none of
						// the bits 1U, 2U or 4U is raised by loading.
						case "dn": dn = r.Value; break;
						case "rn": rn = r.Value; break;
						case "status": status = r.Value; break;
                        // Each setting case reverses one WriteXml attribute. Adding a setting
                        // needs a case here, a field, a setter bit and a WriteXml test, or its
                        // value is lost on one side of the round trip.
                        case "vpIOESlot1State": vpIOESlot1State = r.Value; break;
                        case "vpIOESlot2State": vpIOESlot2State = r.Value; break;
                        case "vpSlot10LinkSpeed": vpSlot10LinkSpeed = r.Value; break;
                        case "vpSlot10State": vpSlot10State = r.Value; break;
                        case "vpSlot1LinkSpeed": vpSlot1LinkSpeed = r.Value; break;
                        case "vpSlot1State": vpSlot1State = r.Value; break;
                        case "vpSlot2LinkSpeed": vpSlot2LinkSpeed = r.Value; break;
                        case "vpSlot2State": vpSlot2State = r.Value; break;
                        case "vpSlot3LinkSpeed": vpSlot3LinkSpeed = r.Value; break;
                        case "vpSlot3State": vpSlot3State = r.Value; break;
                        case "vpSlot4LinkSpeed": vpSlot4LinkSpeed = r.Value; break;
                        case "vpSlot4State": vpSlot4State = r.Value; break;
                        case "vpSlot5LinkSpeed": vpSlot5LinkSpeed = r.Value; break;
                        case "vpSlot5State": vpSlot5State = r.Value; break;
                        case "vpSlot6LinkSpeed": vpSlot6LinkSpeed = r.Value; break;
                        case "vpSlot6State": vpSlot6State = r.Value; break;
                        case "vpSlot7LinkSpeed": vpSlot7LinkSpeed = r.Value; break;
                        case "vpSlot7State": vpSlot7State = r.Value; break;
                        case "vpSlot8LinkSpeed": vpSlot8LinkSpeed = r.Value; break;
                        case "vpSlot8State": vpSlot8State = r.Value; break;
                        case "vpSlot9LinkSpeed": vpSlot9LinkSpeed = r.Value; break;
                        case "vpSlot9State": vpSlot9State = r.Value; break;
                        case "vpSlotFLOMLinkSpeed": vpSlotFLOMLinkSpeed = r.Value; break;
                        case "vpSlotFrontSlot5LinkSpeed": vpSlotFrontSlot5LinkSpeed = r.Value; break;
                        case "vpSlotFrontSlot6LinkSpeed": vpSlotFrontSlot6LinkSpeed = r.Value; break;
                        case "vpSlotHBALinkSpeed": vpSlotHBALinkSpeed = r.Value; break;
                        case "vpSlotHBAState": vpSlotHBAState = r.Value; break;
                        case "vpSlotIOEMezz1LinkSpeed": vpSlotIOEMezz1LinkSpeed = r.Value; break;
                        case "vpSlotIOEMezz1State": vpSlotIOEMezz1State = r.Value; break;
                        case "vpSlotIOENVMe1LinkSpeed": vpSlotIOENVMe1LinkSpeed = r.Value; break;
                        case "vpSlotIOENVMe1State": vpSlotIOENVMe1State = r.Value; break;
                        case "vpSlotIOENVMe2LinkSpeed": vpSlotIOENVMe2LinkSpeed = r.Value; break;
                        case "vpSlotIOENVMe2State": vpSlotIOENVMe2State = r.Value; break;
                        case "vpSlotIOESlot1LinkSpeed": vpSlotIOESlot1LinkSpeed = r.Value; break;
                        case "vpSlotIOESlot2LinkSpeed": vpSlotIOESlot2LinkSpeed = r.Value; break;
                        case "vpSlotMLOMLinkSpeed": vpSlotMLOMLinkSpeed = r.Value; break;
                        case "vpSlotMLOMState": vpSlotMLOMState = r.Value; break;
                        case "vpSlotMLinkSpeed": vpSlotMLinkSpeed = r.Value; break;
                        case "vpSlotMezzState": vpSlotMezzState = r.Value; break;
                        case "vpSlotN1State": vpSlotN1State = r.Value; break;
                        case "vpSlotN2State": vpSlotN2State = r.Value; break;
                        case "vpSlotRiser1LinkSpeed": vpSlotRiser1LinkSpeed = r.Value; break;
                        case "vpSlotRiser1Slot1LinkSpeed": vpSlotRiser1Slot1LinkSpeed = r.Value; break;
                        case "vpSlotRiser1Slot2LinkSpeed": vpSlotRiser1Slot2LinkSpeed = r.Value; break;
                        case "vpSlotRiser1Slot3LinkSpeed": vpSlotRiser1Slot3LinkSpeed = r.Value; break;
                        case "vpSlotRiser2LinkSpeed": vpSlotRiser2LinkSpeed = r.Value; break;
                        case "vpSlotRiser2Slot4LinkSpeed": vpSlotRiser2Slot4LinkSpeed = r.Value; break;
                        case "vpSlotRiser2Slot5LinkSpeed": vpSlotRiser2Slot5LinkSpeed = r.Value; break;
                        case "vpSlotRiser2Slot6LinkSpeed": vpSlotRiser2Slot6LinkSpeed = r.Value; break;
                        case "vpSlotSASState": vpSlotSASState = r.Value; break;
                        case "vpSlotSBMezz1LinkSpeed": vpSlotSBMezz1LinkSpeed = r.Value; break;
                        case "vpSlotSBMezz1State": vpSlotSBMezz1State = r.Value; break;
                        case "vpSlotSBNVMe1LinkSpeed": vpSlotSBNVMe1LinkSpeed = r.Value; break;
                        case "vpSlotSBNVMe1State": vpSlotSBNVMe1State = r.Value; break;
                        case "vpSlotSIOC1LinkSpeed": vpSlotSIOC1LinkSpeed = r.Value; break;
                        case "vpSlotSIOC1State": vpSlotSIOC1State = r.Value; break;
                        case "vpSlotSIOC2LinkSpeed": vpSlotSIOC2LinkSpeed = r.Value; break;
                        case "vpSlotSIOC2State": vpSlotSIOC2State = r.Value; break;
                        case "vpSlotSSDSlot1LinkSpeed": vpSlotSSDSlot1LinkSpeed = r.Value; break;
                        case "vpSlotSSDSlot2LinkSpeed": vpSlotSSDSlot2LinkSpeed = r.Value; break;
						// Unknown attribute names are kept rather than dropped. They go into
						// xtraProperty under the name returned by CoreUtils.FirstCharUpper, and
						// WriteXml sends them back out under bit 8U.
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// An exception raised inside the switch is handled here by adding the
					// attribute to xtraProperty, using the same key rule as the default branch.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			// An element written as a self-closing tag has no content and no end tag. Reading
			// further would consume the parent's following nodes, so the method stops here.
			if (empty) return;
			// Calling Read from the last attribute position advances to the element's first
			// content node.
			while (r.Read())
			{
				// Each child's LoadFromXml consumes its own subtree up to its end tag. So the
				// first EndElement seen at this level is this element's own, and returning here
				// leaves the reader on it.
				if (r.NodeType == XmlNodeType.EndElement) return;
				// Text, whitespace and comments between children are skipped; only element nodes
				// become objects.
				if (r.NodeType != XmlNodeType.Element) continue;
				// ClassFactory picks the object type from the element name and a model type. A
				// null handle gives ModelType.None; a non-null handle must be a ZalveroHandle, or
				// the cast throws.
				var mo = ClassFactory.CreateObject(r.Name, handle != null ? (ModelType) ((ZalveroHandle) handle).ModelType : ModelType.None);
				// The child is added before it loads, so it stays in the list even if its own
				// LoadFromXml throws partway.
				child.Add(mo);
				// The same handle goes to the child, so the whole subtree read here shares it.
				mo.LoadFromXml(r, handle);
			}
		}

        /// <summary>
        /// Returns the fixed rn for this class, the same string passed to Meta. It takes no
        /// arguments because no part of the name varies between instances.
        /// </summary>
        public static string MakeRn()
		{
			// The pattern has no placeholders, so it is returned unchanged.
			string RnPattern = "PCI-Slot-OptionROM-Enable";
			return RnPattern;
		}

		/// <summary>
		/// Parameterless constructor. Every setting starts null, and dirtyMask1 and dirtyMask2
		/// start at zero until a setter or MarkDirty runs.
		/// </summary>
		public BiosVfPCISlotOptionROMEnable() {}
	}
}
