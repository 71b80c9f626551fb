/*
 * Reads one controller-props XML element into a read-only set of string fields and writes it back
 * out as XML, with static metadata describing each attribute. The type initializer builds one
 * UcsPropertyMeta per attribute, gathers them into Meta, and sets ModularMeta and AccessPrivilege,
 * all before any instance is used. LoadFromXml is the only code here that sets the instance
 * fields. It copies each known attribute verbatim, keeps unknown ones in xtraProperty, then
 * creates and loads child objects through ClassFactory until the element's end tag. WriteXml emits
 * the same attribute names in a fixed order, followed by the children. The option passed in,
 * together with the dirty state that MarkDirty sets, decides whether attributes, children or
 * nothing at all are written.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    
    /// <summary>
    /// Fields such as dn, rn, status, child, xtraProperty and dirtyMask0 are used here without
    /// being declared, so they come from the base chain. This class adds only the controller
    /// fields, their metadata and the code that moves them to and from XML.
    /// </summary>
    public class StorageControllerProps : ZalveroManagedObject
    {
        /// <summary>
        /// Each static UcsPropertyMeta from here down describes one attribute of the element. They
        /// are readonly, so the static constructor assigns them exactly once, before any instance
        /// or other static member of the class is used. Meta lists every one of them in the same
        /// order they are declared here.
        /// </summary>
        public static readonly UcsPropertyMeta BackendPortCountMeta;
        
        public static readonly UcsPropertyMeta BatteryStatusMeta;
        
        public static readonly UcsPropertyMeta BbuPresentMeta;
        
        public static readonly UcsPropertyMeta BootBlockVersionMeta;
        
        public static readonly UcsPropertyMeta BootDriveMeta;
        
        public static readonly UcsPropertyMeta BootDriveIsPhysicalDriveMeta;
        
        public static readonly UcsPropertyMeta BootVersionMeta;
        
        public static readonly UcsPropertyMeta CacheMemorySizeMeta;
        
        public static readonly UcsPropertyMeta ControllerStatusMeta;
        
        public static readonly UcsPropertyMeta CriticalPhysicalDriveCountMeta;
        
        public static readonly UcsPropertyMeta DateOfManufactureMeta;
        
        public static readonly UcsPropertyMeta DegradedVirtualDriveCountMeta;
        
        /// <summary>
        /// DnMeta and RnMeta describe the dn and rn attributes. LoadFromXml and WriteXml move those
        /// values through inherited fields, not through fields declared in this class.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta FailedPhysicalDriveCountMeta;
        
        public static readonly UcsPropertyMeta FirmwarePackageBuildMeta;
        
        public static readonly UcsPropertyMeta FlashPresentMeta;
        
        public static readonly UcsPropertyMeta HealthMeta;
        
        public static readonly UcsPropertyMeta MemoryCorrectableErrorsMeta;
        
        public static readonly UcsPropertyMeta MemoryPresentMeta;
        
        public static readonly UcsPropertyMeta MemorySizeMeta;
        
        public static readonly UcsPropertyMeta MemoryUncorrectableErrorsMeta;
        
        public static readonly UcsPropertyMeta NvdataVersionMeta;
        
        public static readonly UcsPropertyMeta NvramPresentMeta;
        
        public static readonly UcsPropertyMeta OfflineVirtualDriveCountMeta;
        
        public static readonly UcsPropertyMeta PciSlotMeta;
        
        public static readonly UcsPropertyMeta PhysicalDriveCountMeta;
        
        public static readonly UcsPropertyMeta PrebootCliVersionMeta;
        
        public static readonly UcsPropertyMeta RaidChipTempCentigradeMeta;
        
        public static readonly UcsPropertyMeta RevisionMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta SasAddress0Meta;
        
        public static readonly UcsPropertyMeta SasAddress1Meta;
        
        public static readonly UcsPropertyMeta SasAddress2Meta;
        
        public static readonly UcsPropertyMeta SasAddress3Meta;
        
        public static readonly UcsPropertyMeta SasAddress4Meta;
        
        public static readonly UcsPropertyMeta SasAddress5Meta;
        
        public static readonly UcsPropertyMeta SasAddress6Meta;
        
        public static readonly UcsPropertyMeta SasAddress7Meta;
        
        public static readonly UcsPropertyMeta SerialMeta;
        
        public static readonly UcsPropertyMeta SerialDebuggerPresentMeta;
        
        /// <summary>
        /// StatusMeta is the only meta here built with a list of allowed values. Its value lives in
        /// an inherited status field, not in one of the fields declared below.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta SupportsRaid0Meta;
        
        public static readonly UcsPropertyMeta SupportsRaid00Meta;
        
        public static readonly UcsPropertyMeta SupportsRaid1Meta;
        
        public static readonly UcsPropertyMeta SupportsRaid10Meta;
        
        public static readonly UcsPropertyMeta SupportsRaid1eMeta;
        
        public static readonly UcsPropertyMeta SupportsRaid1e0rlq0Meta;
        
        public static readonly UcsPropertyMeta SupportsRaid1erlq0Meta;
        
        public static readonly UcsPropertyMeta SupportsRaid5Meta;
        
        public static readonly UcsPropertyMeta SupportsRaid50Meta;
        
        public static readonly UcsPropertyMeta SupportsRaid6Meta;
        
        public static readonly UcsPropertyMeta SupportsRaid60Meta;
        
        public static readonly UcsPropertyMeta SupportsRaidsrl03Meta;
        
        public static readonly UcsPropertyMeta TtyLogStatusMeta;
        
        public static readonly UcsPropertyMeta VirtualDriveCountMeta;
        
        public static readonly UcsPropertyMeta WebBiosVersionMeta;
        
        /// <summary>
        /// Meta groups all the property metas under the element name storageControllerProps and the
        /// relative name controller-props. ModularMeta points at the Meta of
        /// StorageControllerPropsModular instead.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        public static readonly UcsMoMeta ModularMeta;
        
        /// <summary>
        /// AccessPrivilege is public and static but not readonly, so any code can replace the array
        /// or its entries after the static constructor sets it. Nothing else in this class reads
        /// it.
        /// </summary>
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// FLD_MASK0 is 15, binary 1111, which covers the four lowest bits. MarkDirty copies it
        /// into the inherited dirtyMask0. No code in this class sets or clears single bits, so 15
        /// is the only value this class ever stores there.
        /// </summary>
        const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Every instance field holds the attribute text exactly as LoadFromXml read it, with no
        /// parsing; for example, a drive count of three stays the string "3", not the number 3.
        /// Each field starts as null and stays null if its attribute never appears in a loaded
        /// element.
        /// </summary>
        private string backendPortCount;
        
        private string batteryStatus;
        
        private string bbuPresent;
        
        private string bootBlockVersion;
        
        private string bootDrive;
        
        private string bootDriveIsPhysicalDrive;
        
        private string bootVersion;
        
        private string cacheMemorySize;
        
        /// <summary>
        /// childAction has a getter and is read and written as an XML attribute like the other
        /// fields. It has no UcsPropertyMeta, however, so it is absent from the property list given
        /// to Meta.
        /// </summary>
        private string childAction;
        
        private string controllerStatus;
        
        private string criticalPhysicalDriveCount;
        
        private string dateOfManufacture;
        
        private string degradedVirtualDriveCount;
        
        private string failedPhysicalDriveCount;
        
        private string firmwarePackageBuild;
        
        private string flashPresent;
        
        private string health;
        
        private string memoryCorrectableErrors;
        
        private string memoryPresent;
        
        private string memorySize;
        
        private string memoryUncorrectableErrors;
        
        private string nvdataVersion;
        
        private string nvramPresent;
        
        private string offlineVirtualDriveCount;
        
        private string pciSlot;
        
        private string physicalDriveCount;
        
        private string prebootCliVersion;
        
        private string raidChipTempCentigrade;
        
        private string revision;
        
        private string sasAddress0;
        
        private string sasAddress1;
        
        private string sasAddress2;
        
        private string sasAddress3;
        
        private string sasAddress4;
        
        private string sasAddress5;
        
        private string sasAddress6;
        
        private string sasAddress7;
        
        private string serial;
        
        private string serialDebuggerPresent;
        
        private string supportsRaid0;
        
        private string supportsRaid00;
        
        private string supportsRaid1;
        
        private string supportsRaid10;
        
        private string supportsRaid1e;
        
        private string supportsRaid1e0rlq0;
        
        private string supportsRaid1erlq0;
        
        private string supportsRaid5;
        
        private string supportsRaid50;
        
        private string supportsRaid6;
        
        private string supportsRaid60;
        
        private string supportsRaidsrl03;
        
        private string ttyLogStatus;
        
        private string virtualDriveCount;
        
        private string webBiosVersion;
        
        /// <summary>
        /// The property metas must all be assigned before Meta is built, because Meta's array
        /// captures their current values. A meta assigned after that point would still be null when
        /// the array is created and would stay null inside Meta.
        /// </summary>
        static StorageControllerProps()
        {
            // Most metas share one shape: display name, XML attribute name, typeof(string), a
            // _VersionMeta constant (Version151f or Version201a here), READ_ONLY access, the
            // numbers 0 and 0x1FE, a null argument, an empty string array and the single range
            // string 0-4294967295. Only the two names and the version constant change from one
            // meta to the next.
            BackendPortCountMeta = new UcsPropertyMeta("BackendPortCount", "backendPortCount", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            BatteryStatusMeta = new UcsPropertyMeta("BatteryStatus", "batteryStatus", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            BbuPresentMeta = new UcsPropertyMeta("BbuPresent", "bbuPresent", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            BootBlockVersionMeta = new UcsPropertyMeta("BootBlockVersion", "bootBlockVersion", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            BootDriveMeta = new UcsPropertyMeta("BootDrive", "bootDrive", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            BootDriveIsPhysicalDriveMeta = new UcsPropertyMeta("BootDriveIsPhysicalDrive", "bootDriveIsPhysicalDrive", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            BootVersionMeta = new UcsPropertyMeta("BootVersion", "bootVersion", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            CacheMemorySizeMeta = new UcsPropertyMeta("CacheMemorySize", "cacheMemorySize", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            ControllerStatusMeta = new UcsPropertyMeta("ControllerStatus", "controllerStatus", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            CriticalPhysicalDriveCountMeta = new UcsPropertyMeta("CriticalPhysicalDriveCount", "criticalPhysicalDriveCount", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            DateOfManufactureMeta = new UcsPropertyMeta("DateOfManufacture", "dateOfManufacture", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            DegradedVirtualDriveCountMeta = new UcsPropertyMeta("DegradedVirtualDriveCount", "degradedVirtualDriveCount", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            // DnMeta passes 0xFF where almost every other meta passes 0x1FE. RnMeta below does the
            // same; every other argument matches the common shape.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0xFF, null, new string[0], new string[] {
                        "0-4294967295"});
            FailedPhysicalDriveCountMeta = new UcsPropertyMeta("FailedPhysicalDriveCount", "failedPhysicalDriveCount", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            FirmwarePackageBuildMeta = new UcsPropertyMeta("FirmwarePackageBuild", "firmwarePackageBuild", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            FlashPresentMeta = new UcsPropertyMeta("FlashPresent", "flashPresent", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            HealthMeta = new UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryCorrectableErrorsMeta = new UcsPropertyMeta("MemoryCorrectableErrors", "memoryCorrectableErrors", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryPresentMeta = new UcsPropertyMeta("MemoryPresent", "memoryPresent", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            MemorySizeMeta = new UcsPropertyMeta("MemorySize", "memorySize", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            MemoryUncorrectableErrorsMeta = new UcsPropertyMeta("MemoryUncorrectableErrors", "memoryUncorrectableErrors", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            NvdataVersionMeta = new UcsPropertyMeta("NvdataVersion", "nvdataVersion", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            NvramPresentMeta = new UcsPropertyMeta("NvramPresent", "nvramPresent", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            OfflineVirtualDriveCountMeta = new UcsPropertyMeta("OfflineVirtualDriveCount", "offlineVirtualDriveCount", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            PciSlotMeta = new UcsPropertyMeta("PciSlot", "pciSlot", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            PhysicalDriveCountMeta = new UcsPropertyMeta("PhysicalDriveCount", "physicalDriveCount", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            PrebootCliVersionMeta = new UcsPropertyMeta("PrebootCliVersion", "prebootCliVersion", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            RaidChipTempCentigradeMeta = new UcsPropertyMeta("RaidChipTempCentigrade", "raidChipTempCentigrade", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0xFF, null, new string[0], new string[] {
                        "0-4294967295"});
            SasAddress0Meta = new UcsPropertyMeta("SasAddress0", "sasAddress0", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SasAddress1Meta = new UcsPropertyMeta("SasAddress1", "sasAddress1", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SasAddress2Meta = new UcsPropertyMeta("SasAddress2", "sasAddress2", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SasAddress3Meta = new UcsPropertyMeta("SasAddress3", "sasAddress3", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SasAddress4Meta = new UcsPropertyMeta("SasAddress4", "sasAddress4", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SasAddress5Meta = new UcsPropertyMeta("SasAddress5", "sasAddress5", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SasAddress6Meta = new UcsPropertyMeta("SasAddress6", "sasAddress6", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SasAddress7Meta = new UcsPropertyMeta("SasAddress7", "sasAddress7", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SerialDebuggerPresentMeta = new UcsPropertyMeta("SerialDebuggerPresent", "serialDebuggerPresent", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            // StatusMeta passes null for the two numbers that the other metas give as 0 and 0x1FE.
            // Its list holds five allowed values, starting with an empty string, then created,
            // deleted, modified and removed.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[] {
                        "",
                        "created",
                        "deleted",
                        "modified",
                        "removed"}, new string[] {
                        "0-4294967295"});
            SupportsRaid0Meta = new UcsPropertyMeta("SupportsRaid0", "supportsRaid0", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SupportsRaid00Meta = new UcsPropertyMeta("SupportsRaid00", "supportsRaid00", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SupportsRaid1Meta = new UcsPropertyMeta("SupportsRaid1", "supportsRaid1", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SupportsRaid10Meta = new UcsPropertyMeta("SupportsRaid10", "supportsRaid10", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SupportsRaid1eMeta = new UcsPropertyMeta("SupportsRaid1e", "supportsRaid1e", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SupportsRaid1e0rlq0Meta = new UcsPropertyMeta("SupportsRaid1e0rlq0", "supportsRaid1e0rlq0", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SupportsRaid1erlq0Meta = new UcsPropertyMeta("SupportsRaid1erlq0", "supportsRaid1erlq0", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SupportsRaid5Meta = new UcsPropertyMeta("SupportsRaid5", "supportsRaid5", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SupportsRaid50Meta = new UcsPropertyMeta("SupportsRaid50", "supportsRaid50", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SupportsRaid6Meta = new UcsPropertyMeta("SupportsRaid6", "supportsRaid6", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SupportsRaid60Meta = new UcsPropertyMeta("SupportsRaid60", "supportsRaid60", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            SupportsRaidsrl03Meta = new UcsPropertyMeta("SupportsRaidsrl03", "supportsRaidsrl03", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            TtyLogStatusMeta = new UcsPropertyMeta("TtyLogStatus", "ttyLogStatus", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            VirtualDriveCountMeta = new UcsPropertyMeta("VirtualDriveCount", "virtualDriveCount", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            WebBiosVersionMeta = new UcsPropertyMeta("WebBiosVersion", "webBiosVersion", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 0x1FE, null, new string[0], new string[] {
                        "0-4294967295"});
            // Meta records the class name, the element name storageControllerProps, the relative
            // name controller-props (the same string MakeRn returns), Version151f and OutputOnly
            // access. It also takes an empty string array, three privilege names and every
            // property meta declared above, in declaration order.
            Meta = new Calranex.Ucs.Core.UcsMoMeta("StorageControllerProps", "storageControllerProps", "controller-props", _VersionMeta.Version151f, Calranex.Ucs.Core.UcsMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                        "admin",
                        "read-only",
                        "user"}, new UcsPropertyMeta[] {
                        BackendPortCountMeta,
                        BatteryStatusMeta,
                        BbuPresentMeta,
                        BootBlockVersionMeta,
                        BootDriveMeta,
                        BootDriveIsPhysicalDriveMeta,
                        BootVersionMeta,
                        CacheMemorySizeMeta,
                        ControllerStatusMeta,
                        CriticalPhysicalDriveCountMeta,
                        DateOfManufactureMeta,
                        DegradedVirtualDriveCountMeta,
                        DnMeta,
                        FailedPhysicalDriveCountMeta,
                        FirmwarePackageBuildMeta,
                        FlashPresentMeta,
                        HealthMeta,
                        MemoryCorrectableErrorsMeta,
                        MemoryPresentMeta,
                        MemorySizeMeta,
                        MemoryUncorrectableErrorsMeta,
                        NvdataVersionMeta,
                        NvramPresentMeta,
                        OfflineVirtualDriveCountMeta,
                        PciSlotMeta,
                        PhysicalDriveCountMeta,
                        PrebootCliVersionMeta,
                        RaidChipTempCentigradeMeta,
                        RevisionMeta,
                        RnMeta,
                        SasAddress0Meta,
                        SasAddress1Meta,
                        SasAddress2Meta,
                        SasAddress3Meta,
                        SasAddress4Meta,
                        SasAddress5Meta,
                        SasAddress6Meta,
                        SasAddress7Meta,
                        SerialMeta,
                        SerialDebuggerPresentMeta,
                        StatusMeta,
                        SupportsRaid0Meta,
                        SupportsRaid00Meta,
                        SupportsRaid1Meta,
                        SupportsRaid10Meta,
                        SupportsRaid1eMeta,
                        SupportsRaid1e0rlq0Meta,
                        SupportsRaid1erlq0Meta,
                        SupportsRaid5Meta,
                        SupportsRaid50Meta,
                        SupportsRaid6Meta,
                        SupportsRaid60Meta,
                        SupportsRaidsrl03Meta,
                        TtyLogStatusMeta,
                        VirtualDriveCountMeta,
                        WebBiosVersionMeta});
            // Reading StorageControllerPropsModular.Meta runs that class's static initialization
            // if it has not already run, so its metadata is ready before this constructor
            // finishes.
            ModularMeta = StorageControllerPropsModular.Meta;
            // AccessPrivilege holds the same three names as the privilege list passed to Meta,
            // here in the order admin, user, read-only.
            AccessPrivilege = new string[] {
                    "admin",
                    "user",
                    "read-only"};
        }
        
        /// <summary>
        /// MarkDirty assigns the mask rather than OR-ing it in, so bits 0 to 3 of dirtyMask0 become
        /// set and any higher bits are cleared. With FLD_MASK0 at 15, the result is always 0b1111,
        /// whatever the mask held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The public properties below have getters only, and their backing fields change only in
        /// LoadFromXml. A value read here is whatever the last load stored, or null if no load
        /// supplied that attribute.
        /// </summary>
        public string BackendPortCount
        {
            get
            {
                return this.backendPortCount;
            }
        }
        
        public string BatteryStatus
        {
            get
            {
                return this.batteryStatus;
            }
        }
        
        public string BbuPresent
        {
            get
            {
                return this.bbuPresent;
            }
        }
        
        public string BootBlockVersion
        {
            get
            {
                return this.bootBlockVersion;
            }
        }
        
        public string BootDrive
        {
            get
            {
                return this.bootDrive;
            }
        }
        
        public string BootDriveIsPhysicalDrive
        {
            get
            {
                return this.bootDriveIsPhysicalDrive;
            }
        }
        
        public string BootVersion
        {
            get
            {
                return this.bootVersion;
            }
        }
        
        public string CacheMemorySize
        {
            get
            {
                return this.cacheMemorySize;
            }
        }
        
        /// <summary>
        /// ChildAction is protected internal, unlike the public getters around it. Only code in
        /// this assembly or in derived classes can read it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public string ControllerStatus
        {
            get
            {
                return this.controllerStatus;
            }
        }
        
        /// <summary>
        /// Count properties such as this one return text. A caller that needs a number must parse
        /// it and handle null or non-numeric text itself, because nothing here checks values
        /// against the 0-4294967295 range named in the meta.
        /// </summary>
        public string CriticalPhysicalDriveCount
        {
            get
            {
                return this.criticalPhysicalDriveCount;
            }
        }
        
        public string DateOfManufacture
        {
            get
            {
                return this.dateOfManufacture;
            }
        }
        
        public string DegradedVirtualDriveCount
        {
            get
            {
                return this.degradedVirtualDriveCount;
            }
        }
        
        public string FailedPhysicalDriveCount
        {
            get
            {
                return this.failedPhysicalDriveCount;
            }
        }
        
        public string FirmwarePackageBuild
        {
            get
            {
                return this.firmwarePackageBuild;
            }
        }
        
        public string FlashPresent
        {
            get
            {
                return this.flashPresent;
            }
        }
        
        public string Health
        {
            get
            {
                return this.health;
            }
        }
        
        public string MemoryCorrectableErrors
        {
            get
            {
                return this.memoryCorrectableErrors;
            }
        }
        
        public string MemoryPresent
        {
            get
            {
                return this.memoryPresent;
            }
        }
        
        public string MemorySize
        {
            get
            {
                return this.memorySize;
            }
        }
        
        public string MemoryUncorrectableErrors
        {
            get
            {
                return this.memoryUncorrectableErrors;
            }
        }
        
        public string NvdataVersion
        {
            get
            {
                return this.nvdataVersion;
            }
        }
        
        public string NvramPresent
        {
            get
            {
                return this.nvramPresent;
            }
        }
        
        public string OfflineVirtualDriveCount
        {
            get
            {
                return this.offlineVirtualDriveCount;
            }
        }
        
        public string PciSlot
        {
            get
            {
                return this.pciSlot;
            }
        }
        
        public string PhysicalDriveCount
        {
            get
            {
                return this.physicalDriveCount;
            }
        }
        
        public string PrebootCliVersion
        {
            get
            {
                return this.prebootCliVersion;
            }
        }
        
        public string RaidChipTempCentigrade
        {
            get
            {
                return this.raidChipTempCentigrade;
            }
        }
        
        public string Revision
        {
            get
            {
                return this.revision;
            }
        }
        
        /// <summary>
        /// SasAddress0 to SasAddress7 are eight separate fields, each tied to its own attribute,
        /// not an array. A ninth would need its own field, meta, entry in Meta's list, getter,
        /// write block and load case.
        /// </summary>
        public string SasAddress0
        {
            get
            {
                return this.sasAddress0;
            }
        }
        
        public string SasAddress1
        {
            get
            {
                return this.sasAddress1;
            }
        }
        
        public string SasAddress2
        {
            get
            {
                return this.sasAddress2;
            }
        }
        
        public string SasAddress3
        {
            get
            {
                return this.sasAddress3;
            }
        }
        
        public string SasAddress4
        {
            get
            {
                return this.sasAddress4;
            }
        }
        
        public string SasAddress5
        {
            get
            {
                return this.sasAddress5;
            }
        }
        
        public string SasAddress6
        {
            get
            {
                return this.sasAddress6;
            }
        }
        
        public string SasAddress7
        {
            get
            {
                return this.sasAddress7;
            }
        }
        
        public string Serial
        {
            get
            {
                return this.serial;
            }
        }
        
        public string SerialDebuggerPresent
        {
            get
            {
                return this.serialDebuggerPresent;
            }
        }
        
        /// <summary>
        /// The SupportsRaid properties also hold raw attribute text. Nothing here converts them to
        /// booleans or checks what they contain.
        /// </summary>
        public string SupportsRaid0
        {
            get
            {
                return this.supportsRaid0;
            }
        }
        
        public string SupportsRaid00
        {
            get
            {
                return this.supportsRaid00;
            }
        }
        
        public string SupportsRaid1
        {
            get
            {
                return this.supportsRaid1;
            }
        }
        
        public string SupportsRaid10
        {
            get
            {
                return this.supportsRaid10;
            }
        }
        
        public string SupportsRaid1e
        {
            get
            {
                return this.supportsRaid1e;
            }
        }
        
        public string SupportsRaid1e0rlq0
        {
            get
            {
                return this.supportsRaid1e0rlq0;
            }
        }
        
        public string SupportsRaid1erlq0
        {
            get
            {
                return this.supportsRaid1erlq0;
            }
        }
        
        public string SupportsRaid5
        {
            get
            {
                return this.supportsRaid5;
            }
        }
        
        public string SupportsRaid50
        {
            get
            {
                return this.supportsRaid50;
            }
        }
        
        public string SupportsRaid6
        {
            get
            {
                return this.supportsRaid6;
            }
        }
        
        public string SupportsRaid60
        {
            get
            {
                return this.supportsRaid60;
            }
        }
        
        public string SupportsRaidsrl03
        {
            get
            {
                return this.supportsRaidsrl03;
            }
        }
        
        public string TtyLogStatus
        {
            get
            {
                return this.ttyLogStatus;
            }
        }
        
        public string VirtualDriveCount
        {
            get
            {
                return this.virtualDriveCount;
            }
        }
        
        public string WebBiosVersion
        {
            get
            {
                return this.webBiosVersion;
            }
        }

        /// <summary>
        /// AddChild appends to the inherited child collection. The cast throws InvalidCastException
        /// for a ManagedObject that is not a UcsBase. A null argument passes the cast unchanged,
        /// and no duplicate check is made here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// This overload writes the object under the element name storageControllerProps, the same
        /// name Meta records, by passing it to the overload below along with the caller's option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "storageControllerProps", option);
        }
        
        /// <summary>
        /// Writes one element named localName, then its attributes, then its children. With
        /// WriteXmlOption.All every attribute is written. With any other option the element carries
        /// none of its own attributes. With Dirty and an object that is not dirty, nothing is
        /// written at all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // The check runs before WriteStartElement, so skipping leaves the writer where it was
            // and the output has no empty element in this object's place.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                // Returning here also skips childWriteXml, so this call writes no children below a
                // parent that is not dirty, even if some of them are.
                return;
            }

            // Writing Xml Start element.
            w.WriteStartElement(localName);

            // Each attribute has its own test of the same option, so attributes always appear in
            // this fixed order when written. A field still null because no load supplied it is
            // passed to WriteAttributeString, which writes the attribute with empty text rather
            // than leaving it out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("backendPortCount", this.backendPortCount);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("batteryStatus", this.batteryStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bbuPresent", this.bbuPresent);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bootBlockVersion", this.bootBlockVersion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bootDrive", this.bootDrive);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bootDriveIsPhysicalDrive", this.bootDriveIsPhysicalDrive);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bootVersion", this.bootVersion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cacheMemorySize", this.cacheMemorySize);
            }
            // childAction is written as an attribute even though Meta has no property meta for it,
            // so a full write followed by LoadFromXml carries its value across.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("controllerStatus", this.controllerStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("criticalPhysicalDriveCount", this.criticalPhysicalDriveCount);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dateOfManufacture", this.dateOfManufacture);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("degradedVirtualDriveCount", this.degradedVirtualDriveCount);
            }
            if (option == WriteXmlOption.All)
            {
                // dn is an inherited field, set by the dn case in LoadFromXml.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("failedPhysicalDriveCount", this.failedPhysicalDriveCount);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("firmwarePackageBuild", this.firmwarePackageBuild);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("flashPresent", this.flashPresent);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("health", this.health);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memoryCorrectableErrors", this.memoryCorrectableErrors);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memoryPresent", this.memoryPresent);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memorySize", this.memorySize);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("memoryUncorrectableErrors", this.memoryUncorrectableErrors);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("nvdataVersion", this.nvdataVersion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("nvramPresent", this.nvramPresent);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("offlineVirtualDriveCount", this.offlineVirtualDriveCount);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pciSlot", this.pciSlot);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("physicalDriveCount", this.physicalDriveCount);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("prebootCliVersion", this.prebootCliVersion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("raidChipTempCentigrade", this.raidChipTempCentigrade);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("revision", this.revision);
            }
            if (option == WriteXmlOption.All)
            {
                // rn is also inherited. The loaded value is written back as it was read; MakeRn()
                // is not used to replace it.
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sasAddress0", this.sasAddress0);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sasAddress1", this.sasAddress1);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sasAddress2", this.sasAddress2);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sasAddress3", this.sasAddress3);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sasAddress4", this.sasAddress4);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sasAddress5", this.sasAddress5);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sasAddress6", this.sasAddress6);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sasAddress7", this.sasAddress7);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("serial", this.serial);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("serialDebuggerPresent", this.serialDebuggerPresent);
            }
            if (option == WriteXmlOption.All)
            {
                // status is inherited as well and is written as stored, whether or not it is one
                // of the values listed in StatusMeta.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportsRaid0", this.supportsRaid0);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportsRaid00", this.supportsRaid00);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportsRaid1", this.supportsRaid1);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportsRaid10", this.supportsRaid10);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportsRaid1e", this.supportsRaid1e);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportsRaid1e0rlq0", this.supportsRaid1e0rlq0);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportsRaid1erlq0", this.supportsRaid1erlq0);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportsRaid5", this.supportsRaid5);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportsRaid50", this.supportsRaid50);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportsRaid6", this.supportsRaid6);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportsRaid60", this.supportsRaid60);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportsRaidsrl03", this.supportsRaidsrl03);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ttyLogStatus", this.ttyLogStatus);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("virtualDriveCount", this.virtualDriveCount);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("webBiosVersion", this.webBiosVersion);
            }

            // Children are written after every attribute because XmlWriter accepts attributes only
            // before element content. The same option is passed down, so with Dirty the children
            // are reached only when this object itself passed the IsDirty check.
            childWriteXml(w, option);
            // Writing Xml End element.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Fills this object from the element the reader is positioned on: first every attribute,
        /// then, unless the element is empty, each child element in turn until the matching end
        /// tag. Fields whose attributes are absent keep their earlier values, so loading into an
        /// object that was already filled mixes old and new data.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null)
        {
            // IsEmptyElement must be read before the attribute loop. Once the reader moves onto an
            // attribute node, it no longer reports whether the element is self-closing, and the
            // check below would then give the wrong answer.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // every child below, so the whole subtree shares it. A null handle is stored and
            // passed along as given.
            base.SetHandle(handle);
            // MoveToNextAttribute visits each attribute once and leaves the reader on the last
            // one. For an element with no attributes, the loop body never runs.
            while (r.MoveToNextAttribute())
            {
                // The try covers one attribute at a time. If handling one attribute throws, that
                // attribute is recorded in xtraProperty and the loop moves on to the next.
                try 
                {
                    // Matching is exact and case sensitive. For example, an attribute named
                    // BackendPortCount misses the backendPortCount case and falls to the default
                    // branch.
                    switch (r.Name)
                    {
                        // Each known attribute is copied into its field unchanged. An attribute
                        // with empty text sets the field to the empty string, not to null.
                        case "backendPortCount":
                            this.backendPortCount = r.Value;
                            break;
                        case "batteryStatus":
                            this.batteryStatus = r.Value;
                            break;
                        case "bbuPresent":
                            this.bbuPresent = r.Value;
                            break;
                        case "bootBlockVersion":
                            this.bootBlockVersion = r.Value;
                            break;
                        case "bootDrive":
                            this.bootDrive = r.Value;
                            break;
                        case "bootDriveIsPhysicalDrive":
                            this.bootDriveIsPhysicalDrive = r.Value;
                            break;
                        case "bootVersion":
                            this.bootVersion = r.Value;
                            break;
                        case "cacheMemorySize":
                            this.cacheMemorySize = r.Value;
                            break;
                        // childAction is loaded like any other attribute, even though it has no
                        // meta.
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "controllerStatus":
                            this.controllerStatus = r.Value;
                            break;
                        case "criticalPhysicalDriveCount":
                            this.criticalPhysicalDriveCount = r.Value;
                            break;
                        case "dateOfManufacture":
                            this.dateOfManufacture = r.Value;
                            break;
                        case "degradedVirtualDriveCount":
                            this.degradedVirtualDriveCount = r.Value;
                            break;
                        // dn, rn and status are assigned without this. to fields this class
                        // inherits; every other case writes a field declared above.
                        case "dn":
                            dn = r.Value;
                            break;
                        case "failedPhysicalDriveCount":
                            this.failedPhysicalDriveCount = r.Value;
                            break;
                        case "firmwarePackageBuild":
                            this.firmwarePackageBuild = r.Value;
                            break;
                        case "flashPresent":
                            this.flashPresent = r.Value;
                            break;
                        case "health":
                            this.health = r.Value;
                            break;
                        case "memoryCorrectableErrors":
                            this.memoryCorrectableErrors = r.Value;
                            break;
                        case "memoryPresent":
                            this.memoryPresent = r.Value;
                            break;
                        case "memorySize":
                            this.memorySize = r.Value;
                            break;
                        case "memoryUncorrectableErrors":
                            this.memoryUncorrectableErrors = r.Value;
                            break;
                        case "nvdataVersion":
                            this.nvdataVersion = r.Value;
                            break;
                        case "nvramPresent":
                            this.nvramPresent = r.Value;
                            break;
                        case "offlineVirtualDriveCount":
                            this.offlineVirtualDriveCount = r.Value;
                            break;
                        case "pciSlot":
                            this.pciSlot = r.Value;
                            break;
                        case "physicalDriveCount":
                            this.physicalDriveCount = r.Value;
                            break;
                        case "prebootCliVersion":
                            this.prebootCliVersion = r.Value;
                            break;
                        case "raidChipTempCentigrade":
                            this.raidChipTempCentigrade = r.Value;
                            break;
                        case "revision":
                            this.revision = r.Value;
                            break;
                        // rn is stored as read, so a loaded rn other than controller-props is kept
                        // unchanged; MakeRn is not consulted here.
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sasAddress0":
                            this.sasAddress0 = r.Value;
                            break;
                        case "sasAddress1":
                            this.sasAddress1 = r.Value;
                            break;
                        case "sasAddress2":
                            this.sasAddress2 = r.Value;
                            break;
                        case "sasAddress3":
                            this.sasAddress3 = r.Value;
                            break;
                        case "sasAddress4":
                            this.sasAddress4 = r.Value;
                            break;
                        case "sasAddress5":
                            this.sasAddress5 = r.Value;
                            break;
                        case "sasAddress6":
                            this.sasAddress6 = r.Value;
                            break;
                        case "sasAddress7":
                            this.sasAddress7 = r.Value;
                            break;
                        case "serial":
                            this.serial = r.Value;
                            break;
                        case "serialDebuggerPresent":
                            this.serialDebuggerPresent = r.Value;
                            break;
                        // The value is not checked against the allowed values in StatusMeta, so
                        // any text, including the empty string, is stored.
                        case "status":
                            status = r.Value;
                            break;
                        case "supportsRaid0":
                            this.supportsRaid0 = r.Value;
                            break;
                        case "supportsRaid00":
                            this.supportsRaid00 = r.Value;
                            break;
                        case "supportsRaid1":
                            this.supportsRaid1 = r.Value;
                            break;
                        case "supportsRaid10":
                            this.supportsRaid10 = r.Value;
                            break;
                        case "supportsRaid1e":
                            this.supportsRaid1e = r.Value;
                            break;
                        case "supportsRaid1e0rlq0":
                            this.supportsRaid1e0rlq0 = r.Value;
                            break;
                        case "supportsRaid1erlq0":
                            this.supportsRaid1erlq0 = r.Value;
                            break;
                        case "supportsRaid5":
                            this.supportsRaid5 = r.Value;
                            break;
                        case "supportsRaid50":
                            this.supportsRaid50 = r.Value;
                            break;
                        case "supportsRaid6":
                            this.supportsRaid6 = r.Value;
                            break;
                        case "supportsRaid60":
                            this.supportsRaid60 = r.Value;
                            break;
                        case "supportsRaidsrl03":
                            this.supportsRaidsrl03 = r.Value;
                            break;
                        case "ttyLogStatus":
                            this.ttyLogStatus = r.Value;
                            break;
                        case "virtualDriveCount":
                            this.virtualDriveCount = r.Value;
                            break;
                        case "webBiosVersion":
                            this.webBiosVersion = r.Value;
                            break;
                        // Any attribute not matched above is kept in xtraProperty under a key made
                        // by CoreUtils.FirstCharUpper from its name, so attributes with no field
                        // here are still kept after loading. WriteXml in this class does not write
                        // them back out.
                        default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The fallback adds the same key and value the default branch would, so an
                    // attribute that failed in a named case still ends up in xtraProperty. An
                    // exception thrown by this Add itself is not caught here and leaves the
                    // method.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                
            }
            

            // A self-closing element has no content and no end tag to look for. Returning here
            // leaves the reader on the last attribute, or on the element itself if it had none.
            if (isEmpty)
            {
                return;
            }

            // Loop through to to get all the children
            while (r.Read())
            {
                // If the element is the end of the current node.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Each child's LoadFromXml is expected to read through its own end tag. Under
                    // that rule, the first end tag reached here belongs to this element, and the
                    // reader is left on it for the caller.
                    return;
                }
                
                // Text, whitespace, comments and any other node that is not an element are skipped
                // without effect.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child's type comes from its element name. With no handle, the factory is
                // asked for ModelType.ALL. A handle that is not an ZalveroHandle throws
                // InvalidCastException from this cast.
                UcsBase child = ClassFactory.CreateObject(r.Name, (handle != null ? (ModelType)(((ZalveroHandle)handle).ModelType) : ModelType.ALL));
                // this.child is needed because the local variable child hides the inherited
                // collection. The new child is added before it loads, so if its LoadFromXml
                // throws, the partly filled child is already in this object's list.
                this.child.Add(child);
                // Passing the same reader gives the child control of the reader's position until
                // it returns. The loop then continues from wherever the child left off.
                child.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// Returns the fixed relative name controller-props, the same string recorded in Meta. It
        /// takes no arguments because nothing in the name depends on instance data.
        /// </summary>
        public static string MakeRn()
        {
            return "controller-props";
        }
    }
}
