/*
 * Describes a debug-log managed object purely as static metadata: seven property descriptors, each
 * tied to the same version constant, are gathered into one class descriptor. That descriptor names
 * the object, gives its relative-name pattern built from Type and Id, and lists its access type, a
 * child class and three roles.
 */
using System;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    /// <summary>
    /// Metadata-only model of a modular debug-log endpoint; all behaviour comes from
    /// ZalveroManagedObject and the static metadata below.
    /// </summary>
    public class SysdebugMEpLogModular : ZalveroManagedObject
    {
        /// <summary>
        /// AdminState is read-write and lists three values: backup, clear and policy.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RW, null, null, null, new string[] {"backup", "clear", "policy",}, new string[] {"0-4294967295",});
        /// <summary>
        /// Capacity is read-only, so it reports one of its five listed values rather than taking
        /// one.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CapacityMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Capacity", "capacity", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RO, null, null, null, new string[] {"available", "full", "low", "unknown", "very-low",}, new string[] {"0-4294967295",});
        /// <summary>
        /// Dn and Rn are the only properties given the bounds 0x0 and 0xFF.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RW, 0x0, 0xFF, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Id and Type are the two naming properties that fill the pattern in Meta. Id alone
        /// carries the range 0-8 instead of 0-4294967295.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.INAMING, null, null, null, new string[] {}, new string[] {"0-8",});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RW, 0x0, 0xFF, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Status lists an empty string beside created, deleted, modified and removed.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RW, null, null, null, new string[] {"", "created", "deleted", "modified", "removed",}, new string[] {"0-4294967295",});
        /// <summary>
        /// Type with SEL and Id with 3 fill the pattern log-[Type]-[Id] as log-SEL-3.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.INAMING, null, null, null, new string[] {"OBFL", "SEL", "Syslog",}, new string[] {"0-4294967295",});
        /// <summary>
        /// The property array holds all seven descriptors above, so a property left out of it would
        /// not belong to this class descriptor.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("SysdebugMEpLog", "sysdebugMEpLog", "log-[Type]-[Id]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.Write, new string[] {"FaultInst",}, new string[] {"admin", "read-only", "user",}, new Calranex.Ucs.Core.UcsPropertyMeta[] {AdminStateMeta, CapacityMeta, DnMeta, IdMeta, RnMeta, StatusMeta, TypeMeta});

        public SysdebugMEpLogModular() { }
    }

}
