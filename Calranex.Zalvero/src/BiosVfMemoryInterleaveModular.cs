/*
 * Publishes static metadata for the memory-interleave BIOS settings object. Six UcsPropertyMeta
 * fields feed one UcsMoMeta at the end: the naming and status properties, plus three Vp interleave
 * settings with fixed string value lists. The descriptor has ReadWrite access but lists only the
 * "admin" role, while the console-redirection descriptor lists three roles.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfMemoryInterleaveModular : ZalveroManagedObject
    {
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The channel and rank lists differ. The channel list has "3-way" but no "8-way", while
        /// the rank list has "8-way" but no "3-way"; both also offer "auto" and "platform-default".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpChannelInterLeaveMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpChannelInterLeave", "vpChannelInterLeave", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "1-way", "2-way", "3-way", "4-way", "auto", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// This list mixes two styles, the "N Way Node Interleave" phrases and the plain "Enabled"
        /// and "Disabled". A caller therefore cannot get the way count by parsing one fixed format.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpMemoryInterLeaveMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpMemoryInterLeave", "vpMemoryInterLeave", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "1 Way Node Interleave", "2 Way Node Interleave", "4 Way Node Interleave", "8 Way Node Interleave", "Disabled", "Enabled", "platform-default" }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpRankInterLeaveMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpRankInterLeave", "vpRankInterLeave", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "1-way", "2-way", "4-way", "8-way", "auto", "platform-default" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta must stay after the six fields it references. Static initializers run top to
        /// bottom, so an earlier position would store nulls in the property array.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfMemoryInterleave", "biosVfMemoryInterleave", "Memory-Interleave", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new [] { "admin" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpChannelInterLeaveMeta, VpMemoryInterLeaveMeta, VpRankInterLeaveMeta});
    }
}
