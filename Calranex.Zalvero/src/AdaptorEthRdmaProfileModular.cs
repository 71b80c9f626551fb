/*
 * Builds the static metadata for an Ethernet RDMA profile object and does nothing else. The static
 * constructor creates one UcsPropertyMeta per attribute and then joins them into the class-wide
 * UcsMoMeta. The constructor must assign every property meta before Meta is built, because Meta
 * captures the current references in its array, and moving that step earlier would store nulls. No
 * code here reads or writes attribute values. Instances add no state of their own.
 */
namespace Calranex.Zalvero {
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Class to represent AdaptorEthRdmaProfileModular managed object.<br />
    /// Ethernet RDMA Profile for Calranex UCS C Series Servers<br />
    /// Category: Adapter RDMA<br />
    /// The valid choices are Memory Regions in the range 0-524288, More Memory Regions gives more number of buffers<br />
    /// The valid choices are Receive Queue Pairs in the range 0-8192, More Receive Queue Pairs gives more number of connections<br />
    /// The valid choices are Resource Groups in the range 0-128, More Resource Groups result in more CPU resources usage (interrupts)<br />
    /// </summary>
    public class AdaptorEthRdmaProfileModular : ZalveroManagedObject {

        /// <summary>
        /// Shared by all instances. Each of these readonly fields is assigned exactly once, in the
        /// static constructor, and cannot be reassigned afterwards.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta MemoryRegionsMeta;
        public static readonly UcsPropertyMeta QueuePairsMeta;
        public static readonly UcsPropertyMeta ResourceGroupsMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The runtime runs this once, before the first instance is created or any static field is
        /// read, so callers never see these fields unset.
        /// </summary>
        static AdaptorEthRdmaProfileModular() {
            // Dn and Rn pass 0 and 255 in the two nullable slots. The three numeric counters below
            // pass unset (null) there and state their limits only in the trailing range string.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            // The range text for this attribute starts at 0, the same lower end as the queue pair
            // and resource group ranges that follow.
            MemoryRegionsMeta = new UcsPropertyMeta("MemoryRegions", "memoryRegions", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), ((string)(null)), new string[0], new string[] {
                        "0-524288"});
            QueuePairsMeta = new UcsPropertyMeta("QueuePairs", "queuePairs", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), ((string)(null)), new string[0], new string[] {
                        "0-8192"});
            ResourceGroupsMeta = new UcsPropertyMeta("ResourceGroups", "resourceGroups", typeof(uint), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), ((string)(null)), new string[0], new string[] {
                        "0-128"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, new System.Nullable<uint>(0u), new System.Nullable<uint>(255u), ((string)(null)), new string[0], new string[] {
                        "0-4294967295"});
            // Status uses named locals instead of inline literals. Each local fills the same
            // constructor slot, in the same order, as the inline arguments used for Dn and Rn.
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
            // The five allowed status strings are passed in the slot that Dn and Rn leave as an
            // empty array.
            string[] statusValues = new string[] {
                    "",
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            StatusMeta = new UcsPropertyMeta(statusName, statusXmlName, statusType, statusVersion, statusAccess, statusMinLength, statusMaxLength, ((string)(null)), statusValues, new string[] {
                        "0-4294967295"});
            // The object and XML names leave off the Modular suffix of the class name. The
            // relative name is rdmaprofile.
            string moName = "AdaptorEthRdmaProfile";
            string moXmlName = "adaptorEthRdmaProfile";
            string moRn = "rdmaprofile";
            Calranex.Ucs.Core.UcsVersion moVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsMoMeta.AccessType moAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.InputOutput;
            // Passed as an empty array, not as null, so no parent class is named.
            string[] moParents = new string[0];
            string[] moPrivileges = new string[] {
                    "admin",
                    "read-only",
                    "user"};
            // Holds all six property metas declared above, listed alphabetically from Dn to
            // Status.
            Meta = new UcsMoMeta(moName, moXmlName, moRn, moVersion, moAccess, moParents, moPrivileges, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        DnMeta,
                        MemoryRegionsMeta,
                        QueuePairsMeta,
                        ResourceGroupsMeta,
                        RnMeta,
                        StatusMeta});
        }

        /// <summary>
        /// Sets nothing. All description lives in the static fields.
        /// </summary>
        public AdaptorEthRdmaProfileModular() {
        }
    }
}
