/*
 * Declares static metadata for the running-firmware object: six ReadOnly UcsPropertyMeta fields
 * and one UcsMoMeta with Read access and the fixed rn text "currentFirmware". Its class-name array
 * names "HuuFirmwareComponent", whereas the BIOS and chassis descriptors pass an empty array in
 * that position.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class HuuFirmwareRunningModular : ZalveroManagedObject
    {
        /// <summary>
        /// CurrentTime and LastQueriedTimeStamp are plain strings, not a date type, and pass 0 and
        /// 510 in the numeric positions, the same pair as Description. No time format is recorded
        /// in these descriptors.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CurrentTimeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CurrentTime", "currentTime", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescriptionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta LastQueriedTimeStampMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LastQueriedTimeStamp", "lastQueriedTimeStamp", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status uses the same five-entry value list as the BIOS objects, but here its access is
        /// ReadOnly. The PCI slot descriptor expresses its status through a pattern string instead.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta is declared last so that the six property fields it collects are already
        /// initialized, because C# runs static initializers in textual order.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("HuuFirmwareRunning", "huuFirmwareRunning", "currentFirmware", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.Read, new [] { "HuuFirmwareComponent" }, new [] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { CurrentTimeMeta, DescriptionMeta, DnMeta, LastQueriedTimeStampMeta, RnMeta, StatusMeta});
    }
}
