namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Ethernet vNIC profile
    /// </summary>
    public class AdaptorHostEthIfModular : ZalveroManagedObject
    {
        /// <summary>
        /// Name of the virtual NIC., on [a-zA-Z0-9_-], min size is 0, max size is 32, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta CdnMeta;
        
        /// <summary>
        /// The channel number for this vNIC. This number must be unique within the adapter., must, on [1-1000], min size is 1, max size is 4, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta ChannelNumberMeta;
        
        /// <summary>
        /// This value represents the cost of an interface to transmit a packet. The path transmitting the frame is the one with the lowest value along a particular path from the source to the destination., on [0-6], min size is 1, max size is 1, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta ClassOfServiceMeta;
        
        /// <summary>
        /// Distinguished name, mandatory, key, max size is 256, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// The interface type., must, on [virtual], min size is 0, max size is 255, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta IfTypeMeta;
        
        /// <summary>
        /// ISCSI Boot booting mode, on [Enabled, Disabled, enabled, disabled], min size is 0, max size is 4294967295, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta IscsiBootMeta;
        
        /// <summary>
        /// The MAC address assigned to the vNIC associated with the profile.
        /// </summary>
        public static readonly UcsPropertyMeta MacMeta;
        
        /// <summary>
        /// The maximum transmission unit for the vNIC , hostEthIf,: 1500bytes for 1G, : 9000bytes for 40G, , ethIf,: 2 16-1 bytes at present,, however later it should reflect MTU value of adatptor card, if
        /// MTU is changed on ethIf or NetFlow,: LACPOffload or LLDPOffload is changed the new MTU is calculated,, on the basis of the changed state,: 4.5k for NetFlow enabled case, 9000-28 for lacp offload enabled case
        /// </summary>
        public static readonly UcsPropertyMeta MtuMeta;
        
        /// <summary>
        /// The identifier of the vNIC profile, must, on [a-zA-Z0-9_-], min size is 1, max size is 31, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta;
        
        /// <summary>
        /// Port profile is dependent upon Virtual Machine Fabric Exender (VM-FEX), on [a-zA-Z0_9_-], min size is 0, max size is 80, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta PortProfileMeta;
        
        /// <summary>
        /// Pre-Boot execution environment booting mode, on [Enabled, Disabled, enabled, disabled], min size is 0, max size is 4294967295, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta PxeBootMeta;
        
        /// <summary>
        /// Relative name, mandatory, naming, max size is 256, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;
        
        /// <summary>
        /// Actual status of a CXPMO object Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// Indicates the adapter PCIe device index to which this interface is pinned, on [0, 1], min size is 0, max size is 10, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta UplinkPortMeta;
        
        /// <summary>
        /// The usNIC counts for the adapter profile (MAX 225), on [0-225], min size is 0, max size is 4, Range [0-4294967295]
        /// </summary>
        public static readonly UcsPropertyMeta UsnicCountMeta;
        
        public static readonly UcsMoMeta Meta;
        
        static AdaptorHostEthIfModular()
        {
            // Cdn is tagged with Version301c, while every other property here uses Version2013e.
            // Its pattern allows letters, digits and the characters - . _ :, with a length from 0
            // to 32, so an empty value fits.
            CdnMeta = new UcsPropertyMeta("Cdn", "cdn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-zA-Z0-9\-\._:]{0,32}", new string[] {  }, new string[] { "0-4294967295" });
            // The channel number is an unsigned integer in the range 1-1000, and 0 is outside that
            // range.
            ChannelNumberMeta = new UcsPropertyMeta("ChannelNumber", "channelNumber", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1-1000" });
            // Class of service is stored as a string rather than a number. Its pattern is a single
            // digit from 0 to 6, so "7" or "10" does not fit.
            ClassOfServiceMeta = new UcsPropertyMeta("ClassOfService", "classOfService", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[0-6]", new string[] {  }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
            string[] enum_IfTypeMeta = new string[] { "virtual" };
            // IfType is read-only and its only listed value is "virtual".
            IfTypeMeta = new UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, enum_IfTypeMeta, new string[] { "0-4294967295" });
            string[] enum_IscsiBootMeta = new string[] { "Disabled", "Enabled", "disabled", "enabled" };
            // iSCSI boot is read-only here, while PXE boot below is writable, even though both
            // accept the same four values.
            IscsiBootMeta = new UcsPropertyMeta("IscsiBoot", "iscsiBoot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, enum_IscsiBootMeta, new string[] { "0-4294967295" });
            string[] enum_MacMeta = new string[] { "AUTO" };
            // A MAC address is either six colon-separated hex pairs, such as "00:25:B5:00:00:1A",
            // or the literal "0". The value "AUTO" is also accepted through the enum list.
            MacMeta = new UcsPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", enum_MacMeta, new string[] { "0-4294967295" });
            // MTU is an unsigned integer limited to 1500-9000 bytes; for example, 1499 and 9001
            // are both out of range.
            MtuMeta = new UcsPropertyMeta("Mtu", "mtu", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "1500-9000" });
            // Name is the naming property and feeds the rn "host-eth-[Name]". It must be 1 to 31
            // characters from letters, digits and - . _ :, so an empty name does not fit.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, "[a-zA-Z0-9\\-\\._:]{1,31}", new string[] {  }, new string[] { "0-4294967295" });
            // The port profile allows letters, digits, '_' and '-' with a length of 0 to 80, so it
            // may be left empty.
            PortProfileMeta = new UcsPropertyMeta("PortProfile", "portProfile", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[a-zA-Z0-9_\\-]{0,80}", new string[] {  }, new string[] { "0-4294967295" });
            string[] enum_PxeBootMeta = new string[] { "Disabled", "Enabled", "disabled", "enabled" };
            PxeBootMeta = new UcsPropertyMeta("PxeBoot", "pxeBoot", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, enum_PxeBootMeta, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0xff, null, new string[] {  }, new string[] { "0-4294967295" });
            string[] enum_StatusMeta = new string[] {
                    string.Empty,
                    "created",
                    "deleted",
                    "modified",
                    "removed"};
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, enum_StatusMeta, new string[] { "0-4294967295" });
            // The uplink port is stored as the strings "0" and "1", not as integers.
            string[] enum_UplinkPortMeta = new string[] { "0", "1" };
            UplinkPortMeta = new UcsPropertyMeta("UplinkPort", "uplinkPort", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, enum_UplinkPortMeta, new string[] { "0-4294967295" });
            // The usNIC count is read-only and limited to 0-225.
            UsnicCountMeta = new UcsPropertyMeta("UsnicCount", "usnicCount", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-225" });
            // For example, Name "eth0" yields the rn "host-eth-eth0". The listed adaptor profiles
            // are the child types this vNIC may hold. The property array follows the alphabetical
            // order of the declarations, and it must include every static meta declared above.
            Meta = new UcsMoMeta("AdaptorHostEthIf", "adaptorHostEthIf", "host-eth-[Name]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {
                        "AdaptorEthCompQueueProfile",
                        "AdaptorEthGenProfile",
                        "AdaptorEthISCSIProfile",
                        "AdaptorEthInterruptProfile",
                        "AdaptorEthOffloadProfile",
                        "AdaptorEthRdmaProfile",
                        "AdaptorEthRecvQueueProfile",
                        "AdaptorEthUSNICProfile",
                        "AdaptorEthWorkQueueProfile",
                        "AdaptorExtIpV6RssHashProfile",
                        "AdaptorIpV4RssHashProfile",
                        "AdaptorIpV6RssHashProfile",
                        "AdaptorRssProfile"}, new string[] {
                        "admin",
                        "read-only",
                        "user"}, new UcsPropertyMeta[] {
                        CdnMeta,
                        ChannelNumberMeta,
                        ClassOfServiceMeta,
                        DnMeta,
                        IfTypeMeta,
                        IscsiBootMeta,
                        MacMeta,
                        MtuMeta,
                        NameMeta,
                        PortProfileMeta,
                        PxeBootMeta,
                        RnMeta,
                        StatusMeta,
                        UplinkPortMeta,
                        UsnicCountMeta});
        }
    }
}
