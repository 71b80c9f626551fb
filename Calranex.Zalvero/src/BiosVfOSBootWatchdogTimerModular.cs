/*
 * Describes the OS boot watchdog timer BIOS setting as read-only metadata. Dn, Rn, Status and the
 * setting value are each described by a static property descriptor, and then Meta collects all
 * four. Meta must stay below these fields, because static initializers run top to bottom and an
 * earlier Meta would hold nulls. The constructor adds no state.
 */
#pragma warning disable 109
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Security;
    using System.Web;

    ///<summary>
    ///This enables the OS Boot watchdog timer, and if the OS fails to boot in the specified amount of time, GARVILIA will automatically reset the server and attempt to boot using the alternate boot devices defined.
    ///</summary>
    public class BiosVfOSBootWatchdogTimerModular : ZalveroManagedObject
    {
        /// <summary>
        /// Nothing to initialise, since all metadata lives in static fields.
        /// </summary>
        public BiosVfOSBootWatchdogTimerModular()
        {
        }

        #region Managed Object Meta
        /// <summary>
        /// Dn and Rn share the 0 and 255 pair and the range string 0-4294967295, which spans the
        /// whole unsigned 32-bit range.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The allowed statuses include "", so an unchanged object is represented by an empty
        /// status rather than a fifth keyword.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The setting accepts Enabled, Disabled, their lower-case forms, or platform-default,
        /// which is five strings in all.
        /// </summary>
        public static readonly UcsPropertyMeta VpOSBootWatchdogTimerMeta = new UcsPropertyMeta("VpOSBootWatchdogTimer", "vpOSBootWatchdogTimer", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Three roles (admin, read-only and user) are listed, one more pair than the
        /// adjacent-cache-line descriptor grants; the empty first array lists no child classes.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfOSBootWatchdogTimer", "biosVfOSBootWatchdogTimer", "OS-Boot-Watchdog-Timer-Param", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpOSBootWatchdogTimerMeta });
        #endregion
    }
}
#pragma warning restore 109
