/*
 * Builds static metadata for a managed object with one setting that takes one of five named
 * values, alongside its Dn, Rn and Status properties. The static constructor creates each property
 * descriptor first and then the class descriptor Meta, which lists them in order. The instance
 * itself adds no state here.
 */
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    #region MO Class
    public class BiosVfCkeLowPolicyModular : ZalveroManagedObject
    {
        #region Constructor
        public BiosVfCkeLowPolicyModular()
        {
        }
        #endregion

        #region Class Constructor
        /// <summary>
        /// Runs once, before the first instance is created or any static field is read. Each
        /// property meta must be assigned before Meta, because Meta's array takes their values at
        /// that moment and would otherwise hold nulls.
        /// </summary>
        static BiosVfCkeLowPolicyModular()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
            VpCkeLowPolicyMeta = new UcsPropertyMeta("VpCkeLowPolicy", "vpCkeLowPolicy", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"auto", "disabled", "fast", "platform-default", "slow" }, new string[] { "0-4294967295" });
            
            Meta = new UcsMoMeta("BiosVfCkeLowPolicy", "biosVfCkeLowPolicy", "Cke-Low-Policy", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpCkeLowPolicyMeta }); ;
        }
        #endregion

        #region Properties

        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta VpCkeLowPolicyMeta;
        
        #endregion

        #region Constants
        #endregion


        #region Meta
        /// <summary>
        /// Assigned only by the static constructor, with admin as its single role string and the
        /// four descriptors in Dn, Rn, Status, setting order.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        #endregion
    }
    #endregion
}
