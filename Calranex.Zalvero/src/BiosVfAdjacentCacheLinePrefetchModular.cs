/*
 * Describes the adjacent-cache-line-prefetch BIOS setting as read-only metadata and holds no
 * per-instance state. Four static property descriptors are built first and then gathered into the
 * class descriptor Meta. Static field initializers run in textual order, so these descriptors must
 * stay above Meta, or Meta would capture null entries. CS0109, the warning for a new modifier that
 * hides nothing, is switched off for the file and restored at its end.
 */
#pragma warning disable 109
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Security;
    using System.Web;

    ///<summary>
    ///This feature causes the CPU to prefetch the adjacent cache line on a 64-byte or 128-byte memory request.
    ///</summary>
    public class BiosVfAdjacentCacheLinePrefetchModular : ZalveroManagedObject
    {
        /// <summary>
        /// Sets nothing, because every descriptor in this class is static and shared by all
        /// instances.
        /// </summary>
        public BiosVfAdjacentCacheLinePrefetchModular()
        {
        }

        #region Managed Object Meta
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The empty string is an allowed status next to the four change kinds, so a status of ""
        /// passes the value list.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Both capitalised and lower-case spellings of enabled and disabled are listed, along with
        /// platform-default, which gives five accepted values.
        /// </summary>
        public static readonly UcsPropertyMeta VpAdjacentCacheLinePrefetchMeta = new UcsPropertyMeta("VpAdjacentCacheLinePrefetch", "vpAdjacentCacheLinePrefetch", typeof(System.String), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Only the admin role is listed here, while the watchdog timer descriptor also lists
        /// read-only and user; the empty first array means no child classes.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfAdjacentCacheLinePrefetch", "biosVfAdjacentCacheLinePrefetch", "Adjacent-Cache-Line-Prefetch", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpAdjacentCacheLinePrefetchMeta });
        #endregion
    }
}
#pragma warning restore 109
