/*
 * Builds the static metadata for a read-write managed object whose setting is a timeout chosen
 * from a fixed set of strings. It sits beside the Dn, Rn and Status fields. The static constructor
 * fills each property description first and then the UcsMoMeta that lists all four, which is
 * reached through the static Meta field.
 */
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public class BiosVfOSBootWatchdogTimerTimeoutModular : ZalveroManagedObject {
        /// <summary>
        /// These fields hold null until the static constructor runs, and they cannot be reassigned
        /// afterwards.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = null;

        public static readonly UcsPropertyMeta RnMeta = null;

        public static readonly UcsPropertyMeta StatusMeta = null;

        public static readonly UcsPropertyMeta VpOSBootWatchdogTimerTimeoutMeta = null;

        public static readonly UcsMoMeta Meta = null;

        #region constructor
        static BiosVfOSBootWatchdogTimerTimeoutModular() {
            // The range string 0-4294967295 spans the full uint range and is repeated for every
            // property of this type.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {
                        "0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "", 
                        "created", 
                        "deleted", 
                        "modified", 
                        "removed"}, new string[] {
                        "0-4294967295"});
            // The strings are in ordinal order, so 10-minutes, 15-minutes and 20-minutes come
            // before 5-minutes. platform-default is the only choice that is not a duration.
            VpOSBootWatchdogTimerTimeoutMeta = new UcsPropertyMeta("VpOSBootWatchdogTimerTimeout", "vpOSBootWatchdogTimerTimeout", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "10-minutes", 
                        "15-minutes", 
                        "20-minutes", 
                        "5-minutes", 
                        "platform-default"}, new string[] {
                        "0-4294967295"});

            // Must follow the property assignments, since the array captures whatever the four
            // fields hold at this point; the roles passed are admin, read-only and user.
            Meta = new UcsMoMeta("BiosVfOSBootWatchdogTimerTimeout", "biosVfOSBootWatchdogTimerTimeout", "OS-Boot-Watchdog-Timer-Time-Out", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {
                        "admin", 
                        "read-only", 
                        "user"}, new UcsPropertyMeta[] {
                        DnMeta, 
                        RnMeta, 
                        StatusMeta, 
                        VpOSBootWatchdogTimerTimeoutMeta});
        }

        #endregion constructor
    }

}
