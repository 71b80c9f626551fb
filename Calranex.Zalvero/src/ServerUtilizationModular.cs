/*
 * Describes a server utilization object through static metadata. The static constructor builds
 * seven property descriptors and then the class descriptor Meta that lists them. Four of the
 * descriptors cover CPU, I/O, memory and overall utilization, each typed as string. The instance
 * constructor adds no state, so everything about the type lives in these fields.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    [Serializable]
    public class ServerUtilizationModular : ZalveroManagedObject
    {

        #region Constructors

        public ServerUtilizationModular()
        {
        }  
 
        #endregion

        #region Constants

        #endregion

        #region Properties

        public static readonly UcsPropertyMeta CpuUtilizationMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta IoUtilizationMeta;

        public static readonly UcsPropertyMeta MemoryUtilizationMeta;

        public static readonly UcsPropertyMeta OverallUtilizationMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        #endregion

        #region ClassMeta

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Meta is assigned after the descriptors because its array captures their values at that
        /// point. Reordering would leave nulls in it.
        /// </summary>
        static ServerUtilizationModular()
        {
            // The four utilization values are typed as string, not numbers, so code needing
            // arithmetic must convert them. Each takes 0 and 510 as its numeric arguments.
            CpuUtilizationMeta = new UcsPropertyMeta("CpuUtilization", "cpuUtilization", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

            // Dn and Rn use 0 and 255 (0xff), half the 510 given to the utilization values.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            IoUtilizationMeta = new UcsPropertyMeta("IoUtilization", "ioUtilization", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

            MemoryUtilizationMeta = new UcsPropertyMeta("MemoryUtilization", "memoryUtilization", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

            OverallUtilizationMeta = new UcsPropertyMeta("OverallUtilization", "overallUtilization", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 0xff, null, new string[] { }, new string[] { "0-4294967295" });

            // For example, removed,created matches as one comma-terminated word plus a final word.
            // Because both parts are optional, the pattern also accepts an empty string.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // Meta has the fixed naming pattern utilization and Read access. It lists all seven
            // descriptors in alphabetical order.
            Meta = new UcsMoMeta("ServerUtilization", "serverUtilization", "utilization", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { CpuUtilizationMeta, DnMeta, IoUtilizationMeta, MemoryUtilizationMeta, OverallUtilizationMeta, RnMeta, StatusMeta }
            );

        }

        #endregion
    }
}
