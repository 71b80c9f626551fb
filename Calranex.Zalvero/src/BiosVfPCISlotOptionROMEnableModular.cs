/*
 * Describes one read-write managed object as static metadata, in which every property is a string
 * that selects a state or a link speed from a fixed list. Each UcsPropertyMeta field pairs a
 * property name with a second name that differs only by a lowercase first letter. Each also
 * carries the shared version constant, read-write access and its own array of accepted strings.
 * Meta then gathers all of those fields into a single UcsMoMeta for the object. The instance side
 * has only an empty constructor, so any per-instance state or behaviour comes from
 * ZalveroManagedObject. Because everything here is a static readonly initialiser, the metadata is
 * built once, in declaration order, when the type is first used.
 */
namespace Calranex.Zalvero
{
    using System;
    using Calranex.Ucs.Core;
    
    
    /// <summary>
    ///Enable/Disable
    ///PCI Slot OptionROM
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability","CA1501")]
    public class BiosVfPCISlotOptionROMEnableModular : ZalveroManagedObject
    {
        /// <summary>
        /// Does no work of its own; setup is left to the ZalveroManagedObject base constructor, and
        /// none of the static metadata below needs an instance to exist.
        /// </summary>
        public BiosVfPCISlotOptionROMEnableModular()
        {
        }
        
        #region ManagedObject Members

/// <summary>
/// Every property in this class is typed as System.String and passes the same version constant and
/// the same trailing range string. Dn and Rn are the only two that pass 0 and 255 where all the
/// others pass null. They are also the only two whose accepted-value array is empty, so they are
/// not limited to a listed set.
/// </summary>
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });


/// <summary>
/// Rn repeats Dn argument for argument except for its two names, so a change to the bounds of one
/// does not reach the other.
/// </summary>
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });


/// <summary>
/// Status is the only property whose accepted list holds lifecycle words (created, deleted,
/// modified, removed) rather than slot settings. Like Dn and Rn, it comes before the alphabetically
/// sorted slot fields, both here and in the Meta array.
/// </summary>
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });


/// <summary>
/// Each state property builds its own seven-entry array, in which Disabled/disabled and
/// Enabled/enabled appear as separate entries in both capitalisations. Adding or renaming a state
/// value therefore means editing every state field by hand, because no array is shared between
/// them.
/// </summary>
public static readonly UcsPropertyMeta VpIOESlot1StateMeta = new UcsPropertyMeta("VpIOESlot1State", "vpIOESlot1State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

/// <summary>
/// The state for this IOE slot is named VpIOESlot2State, while its link speed, declared further
/// down, is VpSlotIOESlot2LinkSpeed with an extra Slot prefix, so searching by either prefix finds
/// only half of the pair.
/// </summary>
public static readonly UcsPropertyMeta VpIOESlot2StateMeta = new UcsPropertyMeta("VpIOESlot2State", "vpIOESlot2State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


/// <summary>
/// Link-speed properties accept Auto, Disabled, GEN1, GEN2, GEN3 or platform-default and share no
/// values with the state lists except Disabled. VpSlotMLinkSpeed further down is the only one of
/// them without Auto.
/// </summary>
public static readonly UcsPropertyMeta VpSlot10LinkSpeedMeta = new UcsPropertyMeta("VpSlot10LinkSpeed", "vpSlot10LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

/// <summary>
/// Slot10 sits ahead of Slot1 because the slot fields follow ordinal name order. Comparing
/// VpSlot10... with VpSlot1L..., the character '0' sorts before 'L', so Slot10 comes first; the
/// Meta array keeps the same order.
/// </summary>
public static readonly UcsPropertyMeta VpSlot10StateMeta = new UcsPropertyMeta("VpSlot10State", "vpSlot10State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


/// <summary>
/// Slot1 through Slot9 each declare a link-speed field followed by a state field, and each of those
/// builds a fresh copy of its accepted-value array.
/// </summary>
public static readonly UcsPropertyMeta VpSlot1LinkSpeedMeta = new UcsPropertyMeta("VpSlot1LinkSpeed", "vpSlot1LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlot1StateMeta = new UcsPropertyMeta("VpSlot1State", "vpSlot1State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


public static readonly UcsPropertyMeta VpSlot2LinkSpeedMeta = new UcsPropertyMeta("VpSlot2LinkSpeed", "vpSlot2LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlot2StateMeta = new UcsPropertyMeta("VpSlot2State", "vpSlot2State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


public static readonly UcsPropertyMeta VpSlot3LinkSpeedMeta = new UcsPropertyMeta("VpSlot3LinkSpeed", "vpSlot3LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlot3StateMeta = new UcsPropertyMeta("VpSlot3State", "vpSlot3State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


public static readonly UcsPropertyMeta VpSlot4LinkSpeedMeta = new UcsPropertyMeta("VpSlot4LinkSpeed", "vpSlot4LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

/// <summary>
/// As with the other numbered slots, the state and link speed of Slot4 are independent properties;
/// nothing here ties one value to the other, so Disabled in one does not constrain the other.
/// </summary>
public static readonly UcsPropertyMeta VpSlot4StateMeta = new UcsPropertyMeta("VpSlot4State", "vpSlot4State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


public static readonly UcsPropertyMeta VpSlot5LinkSpeedMeta = new UcsPropertyMeta("VpSlot5LinkSpeed", "vpSlot5LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlot5StateMeta = new UcsPropertyMeta("VpSlot5State", "vpSlot5State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


public static readonly UcsPropertyMeta VpSlot6LinkSpeedMeta = new UcsPropertyMeta("VpSlot6LinkSpeed", "vpSlot6LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlot6StateMeta = new UcsPropertyMeta("VpSlot6State", "vpSlot6State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


public static readonly UcsPropertyMeta VpSlot7LinkSpeedMeta = new UcsPropertyMeta("VpSlot7LinkSpeed", "vpSlot7LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlot7StateMeta = new UcsPropertyMeta("VpSlot7State", "vpSlot7State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


public static readonly UcsPropertyMeta VpSlot8LinkSpeedMeta = new UcsPropertyMeta("VpSlot8LinkSpeed", "vpSlot8LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlot8StateMeta = new UcsPropertyMeta("VpSlot8State", "vpSlot8State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


public static readonly UcsPropertyMeta VpSlot9LinkSpeedMeta = new UcsPropertyMeta("VpSlot9LinkSpeed", "vpSlot9LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

/// <summary>
/// Slot9State closes the numbered slots; the fields after it use letter or word suffixes and are
/// still sorted ordinally by full name.
/// </summary>
public static readonly UcsPropertyMeta VpSlot9StateMeta = new UcsPropertyMeta("VpSlot9State", "vpSlot9State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

/// <summary>
/// The HBA slot has a state property only; no link-speed field with an HBA name is declared in this
/// class.
/// </summary>
public static readonly UcsPropertyMeta VpSlotHBAStateMeta = new UcsPropertyMeta("VpSlotHBAState", "vpSlotHBAState", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


/// <summary>
/// IOEMezz1 gets the usual pair, with the link speed declared before the state, matching the
/// ordinal order of LinkSpeed before State.
/// </summary>
public static readonly UcsPropertyMeta VpSlotIOEMezz1LinkSpeedMeta = new UcsPropertyMeta("VpSlotIOEMezz1LinkSpeed", "vpSlotIOEMezz1LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlotIOEMezz1StateMeta = new UcsPropertyMeta("VpSlotIOEMezz1State", "vpSlotIOEMezz1State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


/// <summary>
/// Both IOE NVMe entries (1 and 2) follow the same link-speed-then-state pattern as the numbered
/// slots and use identical accepted lists.
/// </summary>
public static readonly UcsPropertyMeta VpSlotIOENVMe1LinkSpeedMeta = new UcsPropertyMeta("VpSlotIOENVMe1LinkSpeed", "vpSlotIOENVMe1LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlotIOENVMe1StateMeta = new UcsPropertyMeta("VpSlotIOENVMe1State", "vpSlotIOENVMe1State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


public static readonly UcsPropertyMeta VpSlotIOENVMe2LinkSpeedMeta = new UcsPropertyMeta("VpSlotIOENVMe2LinkSpeed", "vpSlotIOENVMe2LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlotIOENVMe2StateMeta = new UcsPropertyMeta("VpSlotIOENVMe2State", "vpSlotIOENVMe2State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


/// <summary>
/// The two IOE slot link speeds are grouped here under the VpSlotIOE prefix, apart from their
/// states, which were declared near the top as VpIOESlot1State and VpIOESlot2State because 'I'
/// sorts before 'S'.
/// </summary>
public static readonly UcsPropertyMeta VpSlotIOESlot1LinkSpeedMeta = new UcsPropertyMeta("VpSlotIOESlot1LinkSpeed", "vpSlotIOESlot1LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });


public static readonly UcsPropertyMeta VpSlotIOESlot2LinkSpeedMeta = new UcsPropertyMeta("VpSlotIOESlot2LinkSpeed", "vpSlotIOESlot2LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

/// <summary>
/// MLOM has a state property only; the link speed that follows is named VpSlotMLinkSpeed, not after
/// MLOM, and this class does not link the two.
/// </summary>
public static readonly UcsPropertyMeta VpSlotMLOMStateMeta = new UcsPropertyMeta("VpSlotMLOMState", "vpSlotMLOMState", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


/// <summary>
/// Unlike every other link-speed property, the list here has five entries and leaves out Auto, so
/// Auto is not among the accepted values for this property even though it is for all the others.
/// </summary>
public static readonly UcsPropertyMeta VpSlotMLinkSpeedMeta = new UcsPropertyMeta("VpSlotMLinkSpeed", "vpSlotMLinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

/// <summary>
/// Mezz state has no matching link-speed field with a Mezz name in this class; the mezzanine
/// entries that do have speeds are IOEMezz1 and SBMezz1.
/// </summary>
public static readonly UcsPropertyMeta VpSlotMezzStateMeta = new UcsPropertyMeta("VpSlotMezzState", "vpSlotMezzState", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


/// <summary>
/// N1 and N2 are state-only properties, and both are declared consecutively with the same
/// seven-entry list.
/// </summary>
public static readonly UcsPropertyMeta VpSlotN1StateMeta = new UcsPropertyMeta("VpSlotN1State", "vpSlotN1State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlotN2StateMeta = new UcsPropertyMeta("VpSlotN2State", "vpSlotN2State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

/// <summary>
/// SAS is another state-only property and the last one before the SB-prefixed pairs in ordinal
/// order.
/// </summary>
public static readonly UcsPropertyMeta VpSlotSASStateMeta = new UcsPropertyMeta("VpSlotSASState", "vpSlotSASState", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


/// <summary>
/// SBMezz1 and SBNVMe1 each get a link-speed and state pair, declared in the same order and with
/// the same lists as the numbered slots.
/// </summary>
public static readonly UcsPropertyMeta VpSlotSBMezz1LinkSpeedMeta = new UcsPropertyMeta("VpSlotSBMezz1LinkSpeed", "vpSlotSBMezz1LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlotSBMezz1StateMeta = new UcsPropertyMeta("VpSlotSBMezz1State", "vpSlotSBMezz1State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


public static readonly UcsPropertyMeta VpSlotSBNVMe1LinkSpeedMeta = new UcsPropertyMeta("VpSlotSBNVMe1LinkSpeed", "vpSlotSBNVMe1LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlotSBNVMe1StateMeta = new UcsPropertyMeta("VpSlotSBNVMe1State", "vpSlotSBNVMe1State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


/// <summary>
/// The two SIOC entries (1 and 2) are the last pairs declared and the last entries of the Meta
/// array, so new slots sorted after SIOC belong below them.
/// </summary>
public static readonly UcsPropertyMeta VpSlotSIOC1LinkSpeedMeta = new UcsPropertyMeta("VpSlotSIOC1LinkSpeed", "vpSlotSIOC1LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlotSIOC1StateMeta = new UcsPropertyMeta("VpSlotSIOC1State", "vpSlotSIOC1State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });


public static readonly UcsPropertyMeta VpSlotSIOC2LinkSpeedMeta = new UcsPropertyMeta("VpSlotSIOC2LinkSpeed", "vpSlotSIOC2LinkSpeed", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Auto", "Disabled", "GEN1", "GEN2", "GEN3", "platform-default" }, new string[] { "0-4294967295" });

public static readonly UcsPropertyMeta VpSlotSIOC2StateMeta = new UcsPropertyMeta("VpSlotSIOC2State", "vpSlotSIOC2State", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "Legacy Only", "UEFI Only", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

/// <summary>
/// C# runs static field initialisers in textual order, so Meta must stay below every field it
/// lists; moved above them, its array would capture null entries. Each property field declared in
/// this class appears once in the array, in declaration order, and a field declared but not added
/// here stays outside the object's metadata. The first name registered is
/// BiosVfPCISlotOptionROMEnable, without the Modular suffix of the class name, followed by a
/// camel-case form and a hyphenated form. Access is ReadWrite, followed by an empty string array
/// and a single admin entry.
/// </summary>
public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPCISlotOptionROMEnable", "biosVfPCISlotOptionROMEnable", "PCI-Slot-OptionROM-Enable", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpIOESlot1StateMeta, VpIOESlot2StateMeta, VpSlot10LinkSpeedMeta, VpSlot10StateMeta, VpSlot1LinkSpeedMeta, VpSlot1StateMeta, VpSlot2LinkSpeedMeta, VpSlot2StateMeta, VpSlot3LinkSpeedMeta, VpSlot3StateMeta, VpSlot4LinkSpeedMeta, VpSlot4StateMeta, VpSlot5LinkSpeedMeta, VpSlot5StateMeta, VpSlot6LinkSpeedMeta, VpSlot6StateMeta, VpSlot7LinkSpeedMeta, VpSlot7StateMeta, VpSlot8LinkSpeedMeta, VpSlot8StateMeta, VpSlot9LinkSpeedMeta, VpSlot9StateMeta, VpSlotHBAStateMeta, VpSlotIOEMezz1LinkSpeedMeta, VpSlotIOEMezz1StateMeta, VpSlotIOENVMe1LinkSpeedMeta, VpSlotIOENVMe1StateMeta, VpSlotIOENVMe2LinkSpeedMeta, VpSlotIOENVMe2StateMeta, VpSlotIOESlot1LinkSpeedMeta, VpSlotIOESlot2LinkSpeedMeta, VpSlotMLOMStateMeta, VpSlotMLinkSpeedMeta, VpSlotMezzStateMeta, VpSlotN1StateMeta, VpSlotN2StateMeta, VpSlotSASStateMeta, VpSlotSBMezz1LinkSpeedMeta, VpSlotSBMezz1StateMeta, VpSlotSBNVMe1LinkSpeedMeta, VpSlotSBNVMe1StateMeta, VpSlotSIOC1LinkSpeedMeta, VpSlotSIOC1StateMeta, VpSlotSIOC2LinkSpeedMeta, VpSlotSIOC2StateMeta }) ;

        #endregion
    }
}
