/*
 * Declares static metadata for a read-only managed-object class: eighteen property descriptors and
 * one class descriptor, all assigned once in the static constructor, which builds Meta last from
 * the finished descriptors. Every property is ReadOnly except Component, which has Naming access
 * and fills the bracketed token of the rn pattern component-[Component]. No descriptor in this
 * class carries a character pattern. Fourteen strings share the pair 0 and 510, Dn and Rn use 0
 * and 255, and Id and Status have no pair.
 */
using Calranex.Ucs.Core;
namespace Calranex.Zalvero {
    public class HuuUpdateComponentStatusModular : ZalveroManagedObject {
        // The Calranex.Ucs.Core.UcsPropertyMeta for each property that MO has.
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CntrlIdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ComponentMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescriptionMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DeviceIdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ErrorDescriptionMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta MacAddrMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NewVersionMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RunningVersionMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SlotMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SubDeviceIdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SubVendorIdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta UpdateStatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VendorIdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VerifyStatusMeta;
        // The Calranex.Ucs.Core.UcsMoMeta for this MO.
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta;
        /// <summary>
        /// Sets nothing, because every descriptor is a static field shared by all instances and is
        /// never set per object.
        /// </summary>
        public HuuUpdateComponentStatusModular() {
        }
        /// <summary>
        /// Runs once, before the type is first used. None of the property descriptors reads
        /// another, so their order is free, but Meta must remain the final assignment.
        /// </summary>
        static HuuUpdateComponentStatusModular() {
            // CntrlId is one of fourteen string properties that share the pair 0 and 510 and have
            // no pattern or allowed values; among the strings, only Dn and Rn use 255 instead.
            CntrlIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CntrlId", "cntrlId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Component is the only Naming property in this class. Its name appears in brackets in
            // Meta's rn pattern, so the two have to be renamed together.
            ComponentMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Component", "component", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            DescriptionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            DeviceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DeviceId", "deviceId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Dn and Rn are read-only and capped by the pair 0 and 255, the same as in the other
            // classes in this group.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            ErrorDescriptionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ErrorDescription", "errorDescription", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Id is the only uint property here. Its range, 0-4294967295, runs from 0 to
            // uint.MaxValue, so the range list excludes no uint value, and no numeric pair is
            // given.
            IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // MacAddr has no pattern, only the 0 and 510 pair shared with the other free strings
            // in this class.
            MacAddrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MacAddr", "macAddr", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // NewVersion and RunningVersion are separate read-only strings with identical limits,
            // and nothing in this metadata relates one to the other.
            NewVersionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("NewVersion", "newVersion", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            RunningVersionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RunningVersion", "runningVersion", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            SlotMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Slot", "slot", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Status is ReadOnly here, unlike the writable Status in the SNMP and disk-zone
            // classes, although its five allowed entries, starting with an empty one, are the
            // same.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "",
                            "created",
                            "deleted",
                            "modified",
                            "removed"}, new string[] {
                            "0-4294967295"});
            SubDeviceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SubDeviceId", "subDeviceId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            SubVendorIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SubVendorId", "subVendorId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // UpdateStatus and VerifyStatus are free strings with the 0 and 510 pair and no
            // allowed-value list, unlike Status, whose values are limited to its list.
            UpdateStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("UpdateStatus", "updateStatus", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            VendorIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VendorId", "vendorId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            VerifyStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VerifyStatus", "verifyStatus", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
            // Meta comes last so that its array holds the eighteen built descriptors and not null
            // fields. The class is ReadOnly, passes an empty class-name list, and keeps the
            // strings admin, read-only and user. Its descriptors are listed alphabetically, in the
            // same order as the fields.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("HuuUpdateComponentStatus", "huuUpdateComponentStatus", "component-[Component]", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {
                    }, new string[] {
                        "admin",
                        "read-only",
                        "user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        CntrlIdMeta,
                        ComponentMeta,
                        DescriptionMeta,
                        DeviceIdMeta,
                        DnMeta,
                        ErrorDescriptionMeta,
                        IdMeta,
                        MacAddrMeta,
                        NewVersionMeta,
                        RnMeta,
                        RunningVersionMeta,
                        SlotMeta,
                        StatusMeta,
                        SubDeviceIdMeta,
                        SubVendorIdMeta,
                        UpdateStatusMeta,
                        VendorIdMeta,
                        VerifyStatusMeta});
        }
    }
}
