/*
 * Describes an iSCSI boot device entry through static metadata: ten property descriptors, one of
 * them the naming property, collected into a class descriptor whose name template embeds that
 * property. Slot and port are strings constrained by patterns, while order is the one unsigned
 * integer, with its own narrow range.
 */
namespace Calranex.Zalvero {
using System;
using Calranex.Ucs;
using Calranex.Ucs.Core;

///<summary>
/// The iSCSI boot device.
/// </summary>
public class LsbootIscsiModular : ZalveroManagedObject {
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// The pattern describes names of 1 to 30 characters that start and end with a letter or digit
    /// and may hold underscores or hyphens inside; boot_a-1 fits the middle branch, while a whole
    /// name ending in a hyphen fits no branch.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Its range 1-255 replaces the full 0-4294967295 span that the string properties carry.
    /// </summary>
    public static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-255" });
    
    /// <summary>
    /// The trailing {0,1} lets the port be empty; otherwise the alternatives cover 0 to 255 without
    /// leading zeros, so 7, 42 and 255 fit but 256 does not.
    /// </summary>
    public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Unlike the port, the numeric branch starts at 1, and the named slots are offered as
    /// alternatives; the value may also be empty.
    /// </summary>
    public static readonly UcsPropertyMeta SlotMeta = new UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]|L|MLOM|SIOC1|SIOC2|IOESlot1|IOESlot2){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta SubtypeMeta = new UcsPropertyMeta("Subtype", "subtype", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "ISCSI" }, new string[] { "0-4294967295" });
    
    public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "ISCSI" }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// The [Name] placeholder in the third argument ties this template to the Naming property; the
    /// field must stay below all ten descriptors for static initialization order.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootIscsi", "lsbootIscsi", "iscsi-[Name]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, NameMeta, OrderMeta, PortMeta, RnMeta, SlotMeta, StateMeta, StatusMeta, SubtypeMeta, TypeMeta }
    );
    
    public LsbootIscsiModular() {
    }
}
}
