namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Security.Permissions;

    /// <summary>
    /// Product ID catalog of the chassis.
    /// </summary>
    public class ChassisPIDCatalogModular : ZalveroManagedObject
    {
        /// <summary>
        /// Distinguished name, mandatory, naming, max size is 256, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// The name of the managed object., mandatory, on [a-zA-Z0-9_.:-], min size is 1, max size is 255, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta;
        
        /// <summary>
        /// Relative name, mandatory, naming, max size is 256, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;
        
        /// <summary>
        /// Actual status of a CXPMO object Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;
        
        static ChassisPIDCatalogModular()
        {
            // Every property of this object is read-only, so values here come from the controller
            // rather than from the client.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
            // Name carries no pattern or size limit in this meta, so no client-side format check
            // is described for it.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
            string[] enum_StatusMeta = new string[] {
                    string.Empty,
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, enum_StatusMeta, new string[] { "0-4294967295" });
            // The rn is the fixed string "pid", so there can be no more than one catalog under a
            // given parent. The object access is Write rather than ReadWrite, and the slot that
            // lists child types in the other classes holds "UploadPIDCatalog" here.
            Meta = new UcsMoMeta("ChassisPIDCatalog", "chassisPIDCatalog", "pid", _VersionMeta.Version2013e, UcsMoMeta.AccessType.Write, new string[] { "UploadPIDCatalog" }, new string[] {
                        "admin",
                        "read-only",
                        "user"}, new UcsPropertyMeta[] {
                        DnMeta,
                        NameMeta,
                        RnMeta,
                        StatusMeta});
        }
    }
}
