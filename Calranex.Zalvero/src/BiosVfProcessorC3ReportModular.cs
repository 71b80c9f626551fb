/*
 * Publishes static metadata for a managed object with four string properties and combines them
 * into one ReadWrite object descriptor. Instances carry no fields, and the empty constructor adds
 * nothing to them.
 */
using System.Net.Sockets;
using System.Net.Security;
using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public class BiosVfProcessorC3ReportModular : ZalveroManagedObject
    {
        /// <summary>
        /// Dn and Rn fill the two nullable slots with the bounds 0 and 255, where the value-list
        /// properties below leave both slots null.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?(255), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, new uint?(0), new uint?(255), null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"","created","deleted","modified","removed"}, new string[] { "0-4294967295" });
        /// <summary>
        /// VpProcessorC3Report allows a fifth value, "platform-default", in addition to the four
        /// Enabled and Disabled spellings that the other flags use.
        /// </summary>
        public static readonly UcsPropertyMeta VpProcessorC3ReportMeta = new UcsPropertyMeta("VpProcessorC3Report", "vpProcessorC3Report", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled","Enabled","disabled","enabled","platform-default"}, new string[] { "0-4294967295" });

        /// <summary>
        /// The descriptors are listed alphabetically. Meta must follow their declarations, because
        /// static initializers run from top to bottom and any field not yet assigned would still be
        /// null.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfProcessorC3Report", "biosVfProcessorC3Report", "Processor-C3-Report", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpProcessorC3ReportMeta });

        public BiosVfProcessorC3ReportModular()
        {
        }
    }
}
