/*
 * Fills every static metadata field of the class in its static constructor. That constructor runs
 * once, before the type is first used, so the fields are set before any instance or static member
 * is accessed. Each property record carries a display name, an XML attribute name, a value type, a
 * version, an access kind, an optional regular-expression pattern, a list of allowed values, and a
 * range string. Meta gathers all 29 property records in the same order as the backing fields,
 * together with the relative-name template and the access privilege.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    public partial class SwFcoeSanEp : FenvezoManagedObject
    {
        static SwFcoeSanEp()
        {
            // Read-only with a fixed list of five allowed values. The list is made from the same
            // constants declared in SwFcoeSanEp.cs.
            AdminSpeedMeta = new UcsPropertyMeta("AdminSpeed", "adminSpeed", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { ADMIN_SPEED_10GBPS, ADMIN_SPEED_1GBPS, ADMIN_SPEED_20GBPS, ADMIN_SPEED_40GBPS, ADMIN_SPEED_INDETERMINATE }, new string[] { "0-4294967295" });
            // One of the few ReadWrite properties. The others are Name and Status, and this
            // matches the public setters on AdminState and Name.
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED }, new string[] { "0-4294967295" });
            // AggrPortId, PeerAggrPortId and Sacl are recorded with Version302a. The UDLD pair
            // uses Version221b, and every other property uses Version211a.
            AggrPortIdMeta = new UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            // ChassisId and PeerChassisId carry the range "0-255". Most other properties carry the
            // full unsigned 32-bit range.
            ChassisIdMeta = new UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { CHASSIS_ID_N_A }, new string[] { "0-255" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_SLOTID, null, new string[] {}, new string[] { "0-4294967295" });
            EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_SLOTID, null, new string[] {}, new string[] { "0-4294967295" });
            IfRoleMeta = new UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { IF_ROLE_DIAG, IF_ROLE_FCOE_NAS_STORAGE, IF_ROLE_FCOE_STORAGE, IF_ROLE_FCOE_UPLINK, IF_ROLE_MGMT, IF_ROLE_MONITOR, IF_ROLE_NAS_STORAGE, IF_ROLE_NETWORK, IF_ROLE_NETWORK_FCOE_UPLINK, IF_ROLE_SERVER, IF_ROLE_SERVICE, IF_ROLE_STORAGE, IF_ROLE_UNKNOWN }, new string[] { "0-4294967295" });
            IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { IF_TYPE_AGGREGATION, IF_TYPE_PHYSICAL, IF_TYPE_UNKNOWN, IF_TYPE_VIRTUAL }, new string[] { "0-4294967295" });
            LcMeta = new UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { LC_ALLOCATED, LC_AVAILABLE, LC_DEALLOCATED, LC_PENDING, LC_REPURPOSED }, new string[] { "0-4294967295" });
            // A comma-separated list of up to six tokens from the set. For example,
            // "server,chassis" matches "server," in the repeated group and "chassis" in the final
            // one. An empty string also matches.
            LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] {}, new string[] { "0-4294967295" });
            // Up to 16 letters, digits, dashes, dots, colons or underscores. The empty string
            // matches.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
            PcIdMeta = new UcsPropertyMeta("PcId", "pcId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            PeerAggrPortIdMeta = new UcsPropertyMeta("PeerAggrPortId", "peerAggrPortId", typeof(uint), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            PeerChassisIdMeta = new UcsPropertyMeta("PeerChassisId", "peerChassisId", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PEER_CHASSIS_ID_N_A }, new string[] { "0-255" });
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_SLOTID, null, new string[] {}, new string[] { "0-4294967295" });
            PeerPortIdMeta = new UcsPropertyMeta("PeerPortId", "peerPortId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            PeerSlotIdMeta = new UcsPropertyMeta("PeerSlotId", "peerSlotId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            PeerStateMeta = new UcsPropertyMeta("PeerState", "peerState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { PEER_STATE_EXISTING, PEER_STATE_NONEXISTING }, new string[] { "0-4294967295" });
            // PortId and SlotId are the two Naming properties. They fill the [PortId] and [SlotId]
            // placeholders in Meta's template, as MakeRn does.
            PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            // The only range that is not zero-based: 1 through 4093.
            PortVsanIdMeta = new UcsPropertyMeta("PortVsanId", "portVsanId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "1-4093" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_SLOTID, null, new string[] {}, new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
            SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
            // The same comma-list form as Locale, with up to four status words. For example,
            // "created,modified" matches.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
            // Uses the literal strings "A" and "B". These are equal to SWITCH_ID_A and
            // SWITCH_ID_B.
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "A", "B", SWITCH_ID_NONE }, new string[] { "0-4294967295" });
            TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] {}, new string[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {}, new string[] { "0-4294967295" });
            UdldAdminStateMeta = new UcsPropertyMeta("UdldAdminState", "udldAdminState", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { UDLD_ADMIN_STATE_DISABLED, UDLD_ADMIN_STATE_ENABLED }, new string[] { "0-4294967295" });
            UdldModeMeta = new UcsPropertyMeta("UdldMode", "udldMode", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { UDLD_MODE_AGGRESSIVE, UDLD_MODE_NORMAL }, new string[] { "0-4294967295" });

            // The template "fcoesan-ep-slot-[SlotId]port-[PortId]" produces the same text as
            // MakeRn. The object is marked ReadOnly and carries the single privilege "read-only".
            Meta = new UcsMoMeta("SwFcoeSanEp", "swFcoeSanEp", "fcoesan-ep-slot-[SlotId]port-[PortId]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] { "DcxFcoeVifEp", "DcxVifEp", "SwVlan" }, new string[] { "read-only" }, new UcsPropertyMeta[] { AdminSpeedMeta, AdminStateMeta, AggrPortIdMeta, ChassisIdMeta, DnMeta, EpDnMeta, IfRoleMeta, IfTypeMeta, LcMeta, LocaleMeta, NameMeta, PcIdMeta, PeerAggrPortIdMeta, PeerChassisIdMeta, PeerDnMeta, PeerPortIdMeta, PeerSlotIdMeta, PeerStateMeta, PortIdMeta, PortVsanIdMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta, UdldAdminStateMeta, UdldModeMeta });
            // The same single privilege that is passed to Meta, exposed as a public array.
            AccessPrivilege = new string[] { "read-only" };
        }

    }
}
