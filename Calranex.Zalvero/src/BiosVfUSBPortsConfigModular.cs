/*
 * Describes a group of USB port switches as static metadata. Seven setting descriptors, each
 * choosing from the same five values, sit beside the shared identity and status descriptors, and
 * Meta gathers all ten into one type descriptor for the admin role. The class holds no
 * per-instance state, so every instance shares these descriptors. The access type on each
 * descriptor marks two of the seven settings as ReadOnly and the rest as ReadWrite.
 */
namespace Calranex.Zalvero {
    
    
    ///<summary>
    ///USB port configurations
    ///This class is automatically generated from UCS model, edit at your own risk
    ///</summary>
    public class BiosVfUSBPortsConfigModular : ZalveroManagedObject {
        /// <summary>
        /// Dn and Rn pass 0 and 255 in the two positions where the enumerated settings pass null,
        /// and they pass an empty value list, so they carry no fixed set of choices.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[0], new string[] {"0-4294967295"});
        
        /// <summary>
        /// The status list opens with an empty entry ahead of created, deleted, modified and
        /// removed; the same five-entry list recurs in every type here.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 
                null, null, null, new string[] {
                    "", "created", "deleted", "modified", "removed"}
                 , new string[] {"0-4294967295"});
        
        /// <summary>
        /// Like the per-port descriptors below, this one accepts Disabled and Enabled in both
        /// capitalisations plus platform-default. The whole-device switch and the individual port
        /// switches are independent descriptors, and nothing in this class links their values.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpAllUsbDevicesMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpAllUsbDevices", "vpAllUsbDevices", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    "Disabled", "Enabled", "disabled", "enabled", "platform-default"}
                    , new string[] {"0-4294967295"});
        
        /// <summary>
        /// Marked ReadOnly, unlike the internal, KVM, rear and virtual-media ports, even though it
        /// shares their five-value list.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpUsbPortFrontMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpUsbPortFront", "vpUsbPortFront", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "Disabled", "Enabled", "disabled", "enabled", "platform-default"}
                    , new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpUsbPortInternalMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpUsbPortInternal", "vpUsbPortInternal", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    "Disabled", "Enabled", "disabled", "enabled", "platform-default"}
                    , new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpUsbPortKVMMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpUsbPortKVM", "vpUsbPortKVM", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    "Disabled", "Enabled", "disabled", "enabled", "platform-default"}
                    , new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpUsbPortRearMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpUsbPortRear", "vpUsbPortRear", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    "Disabled", "Enabled", "disabled", "enabled", "platform-default"}
                    , new string[] {"0-4294967295"});
        
        /// <summary>
        /// The SD-card port is the second of the two ReadOnly port descriptors. Changing its access
        /// type here changes what Meta advertises, because Meta lists this descriptor.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpUsbPortSDCardMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpUsbPortSDCard", "vpUsbPortSDCard", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "Disabled", "Enabled", "disabled", "enabled", "platform-default"}
                    , new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpUsbPortVMediaMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpUsbPortVMedia", "vpUsbPortVMedia", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                    "Disabled", "Enabled", "disabled", "enabled", "platform-default"}
                    , new string[] {"0-4294967295"});
        
        /// <summary>
        /// Array order follows the alphabetical field order, not any port layout, and the array
        /// must name every descriptor declared above: a new port field left out of it is unknown to
        /// Meta. Like every Meta here, it must also stay below those fields, because static
        /// initialisers run in textual order.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfUSBPortsConfig", "biosVfUSBPortsConfig", "USB-Ports-Config", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[0], new string[] {
                    "admin"}
                    , new Calranex.Ucs.Core.UcsPropertyMeta[] {
                    DnMeta, 
                    RnMeta, 
                    StatusMeta, 
                    VpAllUsbDevicesMeta, 
                    VpUsbPortFrontMeta, 
                    VpUsbPortInternalMeta, 
                    VpUsbPortKVMMeta, 
                    VpUsbPortRearMeta, 
                    VpUsbPortSDCardMeta, 
                    VpUsbPortVMediaMeta}
                    );
        
        public BiosVfUSBPortsConfigModular() {
        }
    }
}
