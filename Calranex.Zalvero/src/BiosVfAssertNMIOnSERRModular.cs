/*
 * Builds the static metadata for a read-write managed object with four string properties: the path
 * fields Dn and Rn, a Status field and one setting field. The static constructor creates each
 * UcsPropertyMeta, then the UcsMoMeta that groups them. Callers read this description through the
 * public static readonly fields, with no instance needed.
 */
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
    public class BiosVfAssertNMIOnSERRModular : ZalveroManagedObject {
        /// <summary>
        /// Every metadata field starts as null and is set once in the static constructor, the only
        /// place besides its initializer where a static readonly field may be written.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = null;

        public static readonly UcsPropertyMeta RnMeta = null;

        public static readonly UcsPropertyMeta StatusMeta = null;

        public static readonly UcsPropertyMeta VpAssertNMIOnSERRMeta = null;

        public static readonly UcsMoMeta Meta = null;

        #region constructor
        static BiosVfAssertNMIOnSERRModular() {
            // Dn and Rn pass 0 and 255 in the slots where Status and the setting pass null.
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
            // Both capitalised and lower-case spellings of Enabled and Disabled are listed, in
            // ordinal order, beside platform-default.
            VpAssertNMIOnSERRMeta = new UcsPropertyMeta("VpAssertNMIOnSERR", "vpAssertNMIOnSERR", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                        "Disabled", 
                        "Enabled", 
                        "disabled", 
                        "enabled", 
                        "platform-default"}, new string[] {
                        "0-4294967295"});

            // Built last because its property array reads the four fields above; moved earlier,
            // the array would hold nulls.
            Meta = new UcsMoMeta("BiosVfAssertNMIOnSERR", "biosVfAssertNMIOnSERR", "Assert-NMI-on-SERR", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {
                        "admin", 
                        "read-only", 
                        "user"}, new UcsPropertyMeta[] {
                        DnMeta, 
                        RnMeta, 
                        StatusMeta, 
                        VpAssertNMIOnSERRMeta});
        }

        #endregion constructor
    }

}
