namespace Calranex.Zalvero
{
    using System;
    
    /// <summary>
    /// Storage Local Disk Properties
    /// </summary>
    public class StorageLocalDiskPropsModular : ZalveroManagedObject
    {
        /// <summary>
        /// This field identifies the total number of blocks in the pd.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta BlockCountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("BlockCount", "blockCount", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the block size of the pd.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta BlockSizeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("BlockSize", "blockSize", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies whether the pd is a boot drive only.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta BootDriveMeta = new Calranex.Ucs.Core.UcsPropertyMeta("BootDrive", "bootDrive", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the size of the device after the reduction/normalization due to PD coercion.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta CoercedSizeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("CoercedSize", "coercedSize", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the device identifier.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DeviceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DeviceId", "deviceId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// A Distinguished Name that uniquely identifies this Managed Object instance in the hierarchy.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the enclosure device identifier
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta EnclosureDeviceIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("EnclosureDeviceId", "enclosureDeviceId", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies physical drive health.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta HealthMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the protocol supported by this PD
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta InterfaceTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InterfaceType", "interfaceType", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies physical drive link speed.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta LinkSpeedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LinkSpeed", "linkSpeed", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the number of media/medium errors on this PD.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta MediaErrorCountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MediaErrorCount", "mediaErrorCount", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the media type of the drive
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta MediaTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MediaType", "mediaType", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the maximum physical capacity available on this PD.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta NonCoercedSizeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("NonCoercedSize", "nonCoercedSize", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the operating temperature for the disk
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OperatingTemperatureMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OperatingTemperature", "operatingTemperature", typeof(string), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the number of other errors on this PD.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OtherErrorCountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("OtherErrorCount", "otherErrorCount", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the status of the drive
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PdStatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PdStatus", "pdStatus", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the percentage of life left for the disk
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PercentageLifeLeftMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PercentageLifeLeft", "percentageLifeLeft", typeof(string), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the physical block size of the pd.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PhysicalBlockSizeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PhysicalBlockSize", "physicalBlockSize", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the physical drive number.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PhysicalDriveMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PhysicalDrive", "physicalDrive", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the number of times the disk has been power cycled
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PowerCycleCountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PowerCycleCount", "powerCycleCount", typeof(string), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the hours the disk has been running
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PowerOnHoursMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PowerOnHours", "powerOnHours", typeof(string), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies physical drive power state.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PowerStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PowerState", "powerState", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the number of predictive failures on this PD.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PredictiveFailureCountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PredictiveFailureCount", "predictiveFailureCount", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the uncoerced size of the PD.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RawSizeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RawSize", "rawSize", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// A Distinguished Name that uniquely identifies this Managed Object instance relative to its parent Managed Object.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the SAS address of the disk
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SasAddress0Meta = new Calranex.Ucs.Core.UcsPropertyMeta("SasAddress0", "sasAddress0", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the SAS address of the disk
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SasAddress1Meta = new Calranex.Ucs.Core.UcsPropertyMeta("SasAddress1", "sasAddress1", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the sequence number
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SequenceNumberMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SequenceNumber", "sequenceNumber", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The state of this Managed Object on the client. Possible values are: "created", "deleted", "modified", "removed".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// This field identifies the drive wear status in days or hours
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta WearStatusInDaysMeta = new Calranex.Ucs.Core.UcsPropertyMeta("WearStatusInDays", "wearStatusInDays", typeof(string), _VersionMeta.Version301c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("StorageLocalDiskProps", "storageLocalDiskProps", "general-props", _VersionMeta.Version2013e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                    BlockCountMeta,
                    BlockSizeMeta,
                    BootDriveMeta,
                    CoercedSizeMeta,
                    DeviceIdMeta,
                    DnMeta,
                    EnclosureDeviceIdMeta,
                    HealthMeta,
                    InterfaceTypeMeta,
                    LinkSpeedMeta,
                    MediaErrorCountMeta,
                    MediaTypeMeta,
                    NonCoercedSizeMeta,
                    OperatingTemperatureMeta,
                    OtherErrorCountMeta,
                    PdStatusMeta,
                    PercentageLifeLeftMeta,
                    PhysicalBlockSizeMeta,
                    PhysicalDriveMeta,
                    PowerCycleCountMeta,
                    PowerOnHoursMeta,
                    PowerStateMeta,
                    PredictiveFailureCountMeta,
                    RawSizeMeta,
                    RnMeta,
                    SasAddress0Meta,
                    SasAddress1Meta,
                    SequenceNumberMeta,
                    StatusMeta,
                    WearStatusInDaysMeta,
                });
        
        /// <summary>
        /// The parameterless constructor sets no fields. All describing data lives in the static
        /// metas, and the values are filled in through the ZalveroManagedObject base.
        /// </summary>
        public StorageLocalDiskPropsModular()
        {
        }
    }
}
