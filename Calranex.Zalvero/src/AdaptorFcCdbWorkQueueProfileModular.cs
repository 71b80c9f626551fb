/*
 * Declares static metadata for an FC CDB work queue profile object. The static constructor builds
 * property metas for the work queue count, the ring size and the usual Dn, Rn and Status
 * attributes. It then bundles all five into the class-wide UcsMoMeta. Meta must be created after
 * every property meta, since its array holds whatever references those fields contain at that
 * moment.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Class to represent AdaptorFcCdbWorkQueueProfileModular managed object.<br />
    /// FC CDB Work Queue Profile<br />
    /// Category: Adapter Work Queue<br />
    /// Set the number of FC-CDB work queues.<br />
    /// Set FC-CDB work queue ring size.<br />
    /// </summary>
    public class AdaptorFcCdbWorkQueueProfileModular : ZalveroManagedObject {

        /// <summary>
        /// Readonly statics, each set once by the static constructor and shared by every instance.
        /// </summary>
        public static readonly UcsPropertyMeta CountMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RingSizeMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Runs once before any use of the class, so the metas are ready before the first instance
        /// exists.
        /// </summary>
        static AdaptorFcCdbWorkQueueProfileModular() {
            // Count's range begins at 1 rather than 0, and its nullable length slots stay unset as
            // for other numeric attributes.
            CountMeta = new UcsPropertyMeta("Count", "count", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), ((string)(null)), new string[0], new string[] {
                        "1-8"});
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            // The ring size range is 64-512. Both ends are given only as range text, with no
            // length bounds.
            RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), ((string)(null)), new string[0], new string[] {
                        "64-512"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            // Status is assembled from locals that map one-to-one, in order, onto the
            // constructor's parameters.
            string statusName = "Status";
            string statusXmlName = "status";
            System.Type statusType = typeof(string);
            Calranex.Ucs.Core.UcsVersion statusVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType statusAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite;
            System.Nullable<uint> statusUnsetMin;
            statusUnsetMin = default(System.Nullable<uint>);
            System.Nullable<uint> statusMinLength = statusUnsetMin;
            System.Nullable<uint> statusUnsetMax;
            statusUnsetMax = default(System.Nullable<uint>);
            System.Nullable<uint> statusMaxLength = statusUnsetMax;
            string[] statusValues = new string[] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            StatusMeta = new UcsPropertyMeta(statusName, statusXmlName, statusType, statusVersion, statusAccess, statusMinLength, statusMaxLength, ((string)(null)), statusValues, new string[] {
                        "0-4294967295"});
            // The names omit Modular. The relative name fc-cdb-work-q differs from the object
            // name.
            string moName = "AdaptorFcCdbWorkQueueProfile";
            string moXmlName = "adaptorFcCdbWorkQueueProfile";
            string moRn = "fc-cdb-work-q";
            Calranex.Ucs.Core.UcsVersion moVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType moAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput;
            string[] moParents = new string[0];
            // Three privilege names are listed.
            string[] moPrivileges = new string[] {
                    "admin",
                    "read-only",
                    "user"};
            // Five metas in alphabetical order. Each must already be assigned when this line runs.
            Meta = new UcsMoMeta(moName, moXmlName, moRn, moVersion, moAccess, moParents, moPrivileges, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        CountMeta,
                        DnMeta,
                        RingSizeMeta,
                        RnMeta,
                        StatusMeta});
        }

        /// <summary>
        /// Has no body. Instances carry only what the base class provides.
        /// </summary>
        public AdaptorFcCdbWorkQueueProfileModular() {
        }
    }
}
