namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Security.Permissions;

    /// <summary>
    /// A runtime action that can be invoked to trigger requesting the co-processor to cancel a snapshot preview.
    /// </summary>
    public class IodSnapshotCancelModular : ZalveroManagedObject
    {
        /// <summary>
        /// The cancel snapshot operation., mandatory, on [trigger, triggered], min size is 0, max size is 255, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta AdminStateMeta;
        
        /// <summary>
        /// Distinguished name, mandatory, naming, max size is 256, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// Relative name, mandatory, naming, max size is 256, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;
        
        /// <summary>
        /// Actual status of a CXPMO object Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// An optional attribute that wait for the completion of the operation for the timeout time., on [30-240], min size is 0, max size is 3, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta TimeOutMeta;
        
        public static readonly UcsMoMeta Meta;
        
        static IodSnapshotCancelModular()
        {
            // Only "trigger" and "triggered" are allowed. Writing "trigger" is the value that asks
            // for the cancel, and "triggered" is the only other listed state.
            string[] enum_AdminStateMeta = new string[] { "trigger", "triggered" };
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, enum_AdminStateMeta, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
            string[] enum_StatusMeta = new string[] {
                    string.Empty,
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, enum_StatusMeta, new string[] { "0-4294967295" });
            // TimeOut is an unsigned integer limited to 30-240, so values such as 0 or 300 fall
            // outside the permitted range.
            TimeOutMeta = new UcsPropertyMeta("TimeOut", "timeOut", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "30-240" });
            // The rn is the fixed string "snapshotCancel", which allows one such action object per
            // parent. Only the admin role is listed, unlike the other classes here, which also
            // allow read-only and user.
            Meta = new UcsMoMeta("IodSnapshotCancel", "iodSnapshotCancel", "snapshotCancel", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] {
                        AdminStateMeta,
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        TimeOutMeta});
        }
    }
}
