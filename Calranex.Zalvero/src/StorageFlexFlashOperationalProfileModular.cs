/*
 * Describes one managed-object class, an operational profile, purely through static metadata:
 * fifteen UcsPropertyMeta descriptors and one UcsMoMeta that bundles them. The static constructor
 * builds each descriptor from these arguments: an external name, a lower-camel-case name, the
 * string type, _VersionMeta.Version2013e, an access type, a pair of nullable bounds, an optional
 * regex, a list of permitted values and the range string "0-4294967295". Controller and
 * OperatingMode are ReadOnly, and the other thirteen are ReadWrite. Meta has to be built last,
 * because it copies the property fields into an array when it is created.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class StorageFlexFlashOperationalProfileModular : ZalveroManagedObject
    {
        /// <summary>
        /// Each descriptor field is static readonly and is set only in the static constructor, so
        /// every instance shares the same fifteen objects. Code that runs inside that constructor
        /// before an assignment would still see null.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminActionMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ControllerMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IoReadErrorThresholdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IoWriteErrorThresholdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OperatingModeMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RaidPrimaryMemberMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RaidSecondaryRoleMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RdErrCountSlot1ThresholdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RdErrCountSlot2ThresholdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VirtualDrivesEnabledMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta WrErrCountSlot1ThresholdMeta;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta WrErrCountSlot2ThresholdMeta;
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Adds nothing to the base class. The descriptors are static, so creating an instance
        /// never rebuilds them, and the static constructor runs once before the type is first used.
        /// </summary>
        public StorageFlexFlashOperationalProfileModular() 
        {
        }

        /// <summary>
        /// The assignments must stay ahead of the Meta line. If Meta came first, its property array
        /// would capture fifteen nulls, because readonly reference fields start out null.
        /// </summary>
        static StorageFlexFlashOperationalProfileModular() 
        {
            // "clear-errors" is the only permitted value. The range string spans the whole uint
            // range, since 4294967295 is uint.MaxValue (2^32 − 1), and every descriptor in this
            // class passes that same range.
            AdminActionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[] {
                        "clear-errors"
                    }, new string[] {
                        "0-4294967295"
                    });
            // ReadOnly, and the empty values array supplies no enumerated choices. OperatingMode
            // uses the same shape.
            ControllerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Controller", "controller", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // The upper bound here is 255, not the 510 that most properties pass. Rn uses the same
            // 255.
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // The pattern matches a decimal from 0 to 255 with no leading zero. For 7 the first
            // alternative matches, for 42 the second, for 199 the third, for 249 the fourth and
            // for 255 the last. The {0,1} quantifier also lets it match an empty string.
            IoReadErrorThresholdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IoReadErrorThreshold", "ioReadErrorThreshold", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), "([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[0], new string[] {
                        "0-4294967295"
                    });
            // The same 0–255 pattern appears here and on the four slot thresholds, six copies in
            // all, so a change to the accepted range has to be made in each one.
            IoWriteErrorThresholdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IoWriteErrorThreshold", "ioWriteErrorThreshold", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), "([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[0], new string[] {
                        "0-4294967295"
                    });
            OperatingModeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OperatingMode", "operatingMode", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // Exactly two choices are permitted, "slot-1" and "slot-2", and they match the Slot1
            // and Slot2 names of the error-count thresholds below.
            RaidPrimaryMemberMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RaidPrimaryMember", "raidPrimaryMember", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[] {
                        "slot-1",
                        "slot-2"
                    }, new string[] {
                        "0-4294967295"
                    });
            // Only "active" and "initializing" are listed as permitted values.
            RaidSecondaryRoleMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RaidSecondaryRole", "raidSecondaryRole", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), ((string)(null)), new string[] {
                        "active",
                        "initializing"
                    }, new string[] {
                        "0-4294967295"
                    });
            // Uses the same 0–255 regex and the 0/510 bounds as the IoRead and IoWrite thresholds.
            RdErrCountSlot1ThresholdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RdErrCountSlot1Threshold", "rdErrCountSlot1Threshold", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), "([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[0], new string[] {
                        "0-4294967295"
                    });
            RdErrCountSlot2ThresholdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RdErrCountSlot2Threshold", "rdErrCountSlot2Threshold", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), "([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[0], new string[] {
                        "0-4294967295"
                    });
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            // Both nullable bounds are passed empty instead of 0 and 510. The value list starts
            // with the empty string, so "" is an explicit choice alongside the four named states.
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(), new System.Nullable<uint>(), ((string)(null)), new string[] {
                        "",
                        "created",
                        "deleted",
                        "modified",
                        "removed"
                    }, new string[] {
                        "0-4294967295"
                    });
            // The upper bound is 30, the smallest of any property in this class.
            VirtualDrivesEnabledMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VirtualDrivesEnabled", "virtualDrivesEnabled", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(30u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"
                    });
            WrErrCountSlot1ThresholdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("WrErrCountSlot1Threshold", "wrErrCountSlot1Threshold", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), "([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[0], new string[] {
                        "0-4294967295"
                    });
            WrErrCountSlot2ThresholdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("WrErrCountSlot2Threshold", "wrErrCountSlot2Threshold", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(510u), "([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]){0,1}", new string[0], new string[] {
                        "0-4294967295"
                    });
            // The third argument, "oper-profile", has no bracketed placeholder, and no property
            // here uses AccessType.Naming. The first string array is empty, and three strings
            // follow. The property array lists the descriptors alphabetically, in the same order
            // as the field declarations.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("StorageFlexFlashOperationalProfile", "storageFlexFlashOperationalProfile", "oper-profile", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput, new string[0], new string[] {
                        "admin",
                        "read-only",
                        "user"
                    }, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        AdminActionMeta,
                        ControllerMeta,
                        DnMeta,
                        IoReadErrorThresholdMeta,
                        IoWriteErrorThresholdMeta,
                        OperatingModeMeta,
                        RaidPrimaryMemberMeta,
                        RaidSecondaryRoleMeta,
                        RdErrCountSlot1ThresholdMeta,
                        RdErrCountSlot2ThresholdMeta,
                        RnMeta,
                        StatusMeta,
                        VirtualDrivesEnabledMeta,
                        WrErrCountSlot1ThresholdMeta,
                        WrErrCountSlot2ThresholdMeta});
        }
    }
}
