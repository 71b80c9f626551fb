/*
 * Holds static metadata for a read-write managed object that has an action property, an on/off
 * state property and the common Dn, Rn and Status properties. All five descriptors are collected
 * into Meta, which also names one entry, PlatformEventFilters, in a list that the other classes
 * here pass empty. Instances carry no state of their own.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class EventManagementModular : ZalveroManagedObject
    {
        public EventManagementModular() {}

        /// <summary>
        /// AdminAction lists a single accepted value, reset-event-filters. Its bounds are 0 and
        /// 510, where Dn and Rn below get 0 and 255.
        /// </summary>
        public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"reset-event-filters"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Both capitalized and lowercase forms of Disabled and Enabled are listed, so either
        /// spelling falls in the accepted set.
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists the five descriptors in the same alphabetical order as their declarations.
        /// Static fields initialize top to bottom, so Meta must stay last or it would capture
        /// nulls.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("EventManagement", "eventManagement", "event-management", _VersionMeta.Version301c, UcsMoMeta.AccessType.ReadWrite, new string[] {"PlatformEventFilters"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {AdminActionMeta, AdminStateMeta, DnMeta, RnMeta, StatusMeta});
    }
}
