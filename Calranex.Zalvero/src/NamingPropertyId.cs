/*
 * Holds a flat table of public string constants, each binding an upper-case identifier to a
 * camelCase string value, so other code can name these keys by symbol instead of repeating the
 * literal text. The class has no methods, no instance state and no non-constant fields; every
 * member is a const string, so each value is fixed at compile time and copied into the code that
 * references it. The values are case-sensitive text, and a few pairs differ only in letter case:
 * they are distinct under ordinal comparison but collide under case-insensitive comparison. Nearly
 * all of the table sits in ordinal order of the values. Under that order uppercase letters and
 * digits come before lowercase letters, which explains several placements that look out of
 * sequence.
 */
namespace Calranex.Zalvero
{
    /// <summary>
    /// The class is public and not static, so it can be instantiated, but an instance carries
    /// nothing: every member is a const and is reached through the type name. Because C# copies a
    /// const's value into each call site at compile time, changing a value here changes other
    /// assemblies only when they are rebuilt against this one. Being compile-time constants, these
    /// values can also serve as switch case labels and attribute arguments, which static readonly
    /// fields could not.
    /// </summary>
    public class NamingPropertyId
    {
        /// <summary>
        /// Nearly every name can be derived from its value: insert an underscore before each
        /// uppercase letter that follows a lowercase letter or a digit, then uppercase the whole
        /// string. Here "absoluteStateOfCharge" splits before S, O and C and gives
        /// ABSOLUTE_STATE_OF_CHARGE. Runs of capitals are not split, so an acronym fuses with the
        /// word after it in the name. The reverse direction is not mechanical, because the name
        /// loses the original casing, so always use the constant rather than rebuilding the text
        /// from the name.
        /// </summary>
        public const string ABSOLUTE_STATE_OF_CHARGE = "absoluteStateOfCharge";
        public const string ACCESS = "access";
        public const string ACCESS_POLICY = "accessPolicy";
        public const string ACCOUNT_STATUS = "accountStatus";
        public const string ACK = "ack";
        public const string ACTION = "action";
        public const string ACTIVE_SESSIONS = "activeSessions";
        public const string ACTIVE_STATUS = "activeStatus";
        public const string ACTUAL_BOOT_MODE = "actualBootMode";
        public const string ACTUAL_VALUE = "actualValue";
        public const string ADAPTOR_SECURE_UPDATE = "adaptorSecureUpdate";
        public const string ADDRESS = "address";
        /// <summary>
        /// This value has no uppercase letter, so the derivation rule adds no underscore and the
        /// name stays ADDRESSV6. The v in the value is lowercase, and an ordinal match against
        /// "addressV6" would fail.
        /// </summary>
        public const string ADDRESSV6 = "addressv6";
        public const string ADMIN_ACTION = "adminAction";
        public const string ADMIN_DUPLEX = "adminDuplex";
        public const string ADMIN_NET_SPEED = "adminNetSpeed";
        public const string ADMIN_PERSISTENT_BINDINGS = "adminPersistentBindings";
        public const string ADMIN_POWER = "adminPower";
        public const string ADMIN_SPEED = "adminSpeed";
        public const string ADMIN_STATE = "adminState";
        /// <summary>
        /// The value ends in uppercase "DN", while BIND_DN below yields "bindDn" and
        /// CREATED_VIRTUAL_DRIVE_DN yields "createdVirtualDriveDn". The same name suffix therefore
        /// maps to different casings. Under ordinal comparison, text built with one casing never
        /// matches a key built with the other.
        /// </summary>
        public const string AFFECTED_DN = "affectedDN";
        public const string ALLOW_BACKGROUND_INIT = "allowBackgroundInit";
        public const string ALLOW_THROTTLE = "allowThrottle";
        public const string AMBIENT_TEMP = "ambientTemp";
        /// <summary>
        /// The ANSWER_FILE_* group keeps SHARE_ in front of FILE, IP, PATH and TYPE but not in
        /// front of USERNAME and PASSWORD. It is worth comparing this group's suffixes with the
        /// CONFIG_SHARE_*, ISO_SHARE_* and REMOTE_SHARE_* groups further down before relying on a
        /// common pattern.
        /// </summary>
        public const string ANSWER_FILE_PASSWORD = "answerFilePassword";
        public const string ANSWER_FILE_SHARE_FILE = "answerFileShareFile";
        public const string ANSWER_FILE_SHARE_IP = "answerFileShareIp";
        public const string ANSWER_FILE_SHARE_PATH = "answerFileSharePath";
        public const string ANSWER_FILE_SHARE_TYPE = "answerFileShareType";
        public const string ANSWER_FILE_USERNAME = "answerFileUsername";
        public const string APPLIED_FAN_POLICY = "appliedFanPolicy";
        public const string ARCH = "arch";
        public const string ARFS = "arfs";
        public const string ARRAY = "array";
        public const string ASSET_TAG = "assetTag";
        public const string ATTRIBUTE = "attribute";
        public const string AUTH = "auth";
        public const string AUTH_PWD = "authPwd";
        public const string AUTO_DELETE_OLDEST = "autoDeleteOldest";
        public const string AUTO_ENHANCED_IMPORT = "autoEnhancedImport";
        public const string AUTO_MIN_BUDGET = "autoMinBudget";
        public const string AUTO_NEG = "autoNeg";
        public const string AUTO_SNAPSHOT = "autoSnapshot";
        public const string AUTO_SYNC = "autoSync";
        public const string AVAILABLE_MEMORY = "availableMemory";
        public const string AVERAGE = "average";
        public const string BACKEND_PORT_COUNT = "backendPortCount";
        public const string BACKUP_ON_ACTIVATE = "backupOnActivate";
        public const string BANK_LOCATOR = "bankLocator";
        public const string BASEDN = "basedn";
        public const string BATTERY_PRESENT = "batteryPresent";
        public const string BATTERY_STATUS = "batteryStatus";
        public const string BATTERY_TYPE = "batteryType";
        public const string BATTERY_WARNING = "batteryWarning";
        public const string BBU_PRESENT = "bbuPresent";
        /// <summary>
        /// Here the value is "bindDn" with a lowercase n, unlike AFFECTED_DN's "affectedDN". The
        /// names both end in _DN, so the name alone does not tell which casing the value uses.
        /// </summary>
        public const string BIND_DN = "bindDn";
        public const string BIND_METHOD = "bindMethod";
        public const string BINDING_CERTIFICATE = "bindingCertificate";
        public const string BIOS_PROFILE_UPLOAD_STATUS = "biosProfileUploadStatus";
        public const string BLOCK_COUNT = "blockCount";
        public const string BLOCK_SIZE = "blockSize";
        public const string BOOT_BLOCK_VERSION = "bootBlockVersion";
        public const string BOOT_DRIVE = "bootDrive";
        public const string BOOT_DRIVE_IS_PHYSICAL_DRIVE = "bootDriveIsPhysicalDrive";
        public const string BOOT_LUN = "bootLun";
        public const string BOOT_VERSION = "bootVersion";
        public const string BUDGET = "budget";
        public const string BUS_ID = "busId";
        public const string CACHE_FLUSH_INTERVAL = "cacheFlushInterval";
        public const string CACHE_MEMORY_SIZE = "cacheMemorySize";
        public const string CACHE_POLICY = "cachePolicy";
        public const string CAP_BUDGET = "capBudget";
        public const string CAPACITY = "capacity";
        public const string CARD_MODE = "cardMode";
        public const string CARD_SLOT = "cardSlot";
        public const string CARD_STATUS = "cardStatus";
        public const string CARD_TYPE = "cardType";
        public const string CARDS_MANAGEABLE = "cardsManageable";
        public const string CAUSE = "cause";
        public const string CDN = "cdn";
        public const string CERTIFICATE_CONTENT = "certificateContent";
        public const string CHANGE_SET = "changeSet";
        public const string CHANNEL_NUMBER = "channelNumber";
        public const string CHARGING_STATE = "chargingState";
        public const string CHASSIS_UTILIZATION = "chassisUtilization";
        public const string GARVILIA_MANAGEMENT_ENABLED = "garviliaManagementEnabled";
        public const string GARVILIA_RESET_REASON = "garviliaResetReason";
        public const string GARVILIA_SECURE_BOOT = "garviliaSecureBoot";
        public const string CLASS_OF_SERVICE = "classOfService";
        public const string CLIENT_CERTIFICATE = "clientCertificate";
        public const string CLIENT_PRIVATE_KEY = "clientPrivateKey";
        public const string CLOCK = "clock";
        public const string CLUSTER_ENABLE = "clusterEnable";
        /// <summary>
        /// A digit followed by an uppercase letter triggers a split under the naming rule, so
        /// "cmc1IsActive" becomes CMC1_IS_ACTIVE. CMC2_IS_ACTIVE follows the same shape with index
        /// 2; these two are the only indices present.
        /// </summary>
        public const string CMC1_IS_ACTIVE = "cmc1IsActive";
        public const string CMC2_IS_ACTIVE = "cmc2IsActive";
        public const string CMC_SECURE_BOOT = "cmcSecureBoot";
        public const string CNTRL_ID = "cntrlId";
        public const string COALESCING_TIME = "coalescingTime";
        public const string COALESCING_TYPE = "coalescingType";
        public const string CODE = "code";
        public const string COERCED_SIZE = "coercedSize";
        public const string COLOR = "color";
        public const string COM2_SEC = "com2Sec";
        public const string COMMON_NAME = "commonName";
        public const string COMMUNITY = "community";
        public const string COMPLETED_CHARGE_CYCLES = "completedChargeCycles";
        public const string COMPLETION_QUEUE_COUNT = "completionQueueCount";
        public const string COMPONENT = "component";
        public const string COMPONENT_NAME = "componentName";
        public const string COMPORT = "comport";
        /// <summary>
        /// The CONFIG_SHARE_* group has six suffixes: FILE, IP, PASSWORD, PATH, TYPE and USERNAME.
        /// Every one of them sits under the SHARE_ prefix. REMOTE_SHARE_* has the same six plus a
        /// bare REMOTE_SHARE, while ISO_SHARE_* lacks USERNAME and PASSWORD.
        /// </summary>
        public const string CONFIG_SHARE_FILE = "configShareFile";
        public const string CONFIG_SHARE_IP = "configShareIp";
        public const string CONFIG_SHARE_PASSWORD = "configSharePassword";
        public const string CONFIG_SHARE_PATH = "configSharePath";
        public const string CONFIG_SHARE_TYPE = "configShareType";
        public const string CONFIG_SHARE_USERNAME = "configShareUsername";
        public const string CONFIGURATION_PENDING = "configurationPending";
        public const string CONFIGURATION_STATUS = "configurationStatus";
        public const string CONFIGURED_BOOT_MODE = "configuredBootMode";
        public const string CONFIGURED_FAN_POLICY = "configuredFanPolicy";
        public const string CONFIGURED_MODE = "configuredMode";
        public const string CONFIGURED_VALUE = "configuredValue";
        public const string CONSISTENCY_CHECK_RATE = "consistencyCheckRate";
        public const string CONSUMED_POWER = "consumedPower";
        public const string CONTROLLER = "controller";
        public const string CONTROLLER_CHIP_TEMP_CELSIUS = "controllerChipTempCelsius";
        public const string CONTROLLER_NAME = "controllerName";
        public const string CONTROLLER_REPORTED = "controllerReported";
        public const string CONTROLLER_STATUS = "controllerStatus";
        public const string CORES = "cores";
        public const string CORES_ENABLED = "coresEnabled";
        public const string CORR_ACTION = "corrAction";
        public const string CORR_TIME = "corrTime";
        public const string COUNT = "count";
        public const string COUNTRY_CODE = "countryCode";
        public const string CPU_POWER_LIMIT = "cpuPowerLimit";
        public const string CPU_SAFE_THROT_LVL = "cpuSafeThrotLvl";
        public const string CPU_UTILIZATION = "cpuUtilization";
        public const string CREATED = "created";
        public const string CREATED_VIRTUAL_DRIVE_DN = "createdVirtualDriveDn";
        public const string CRITICAL_PHYSICAL_DRIVE_COUNT = "criticalPhysicalDriveCount";
        public const string CSR_STATUS = "csrStatus";
        public const string CURR_CAPACITY = "currCapacity";
        public const string CURRENT = "current";
        public const string CURRENT_FW_VERSION = "currentFwVersion";
        public const string CURRENT_LROP = "currentLrop";
        public const string CURRENT_STATUS = "currentStatus";
        public const string CURRENT_TIME = "currentTime";
        public const string CURRENT_WRITE_CACHE_POLICY = "currentWriteCachePolicy";
        /// <summary>
        /// The value is all lowercase, so no underscore appears in the name. Text such as
        /// "currentSpeed" would not match it ordinally. DATAWIDTH below is built the same way.
        /// </summary>
        public const string CURRENTSPEED = "currentspeed";
        public const string DATAWIDTH = "datawidth";
        public const string DATE_OF_MANUFACTURE = "dateOfManufacture";
        public const string DDNS_DOMAIN = "ddnsDomain";
        public const string DDNS_ENABLE = "ddnsEnable";
        public const string DEDICATED_HOT_SPARE_FOR_VDID = "dedicatedHotSpareForVDId";
        public const string DEGRADED_VIRTUAL_DRIVE_COUNT = "degradedVirtualDriveCount";
        public const string DELAY = "delay";
        public const string DELAY_TYPE = "delayType";
        public const string DEPLOYMENT = "deployment";
        public const string DESCR = "descr";
        public const string DESCRIPTION = "description";
        public const string DESIGN_CAPACITY = "designCapacity";
        public const string DESIGN_VOLTAGE = "designVoltage";
        public const string DEVICE = "device";
        public const string DEVICE_ID = "deviceId";
        public const string DHCP_ENABLE = "dhcpEnable";
        /// <summary>
        /// This entry sits ahead of DHCP_ID even though ID looks shorter. Both values share
        /// "dhcpI", and the next characters are 'S' in "dhcpISCSI" and 'd' in "dhcpId". Ordinally
        /// 'S' (0x53) sorts before 'd' (0x64).
        /// </summary>
        public const string DHCP_ISCSI = "dhcpISCSI";
        public const string DHCP_ID = "dhcpId";
        public const string DHCP_NETWORK_SETTINGS = "dhcpNetworkSettings";
        public const string DHCP_TIMEOUT = "dhcpTimeout";
        public const string DIMM_BLACK_LIST = "dimmBlackList";
        public const string DISK = "disk";
        public const string DISK_CACHE_POLICY = "diskCachePolicy";
        public const string DN = "dn";
        public const string DNS_ALTERNATE = "dnsAlternate";
        public const string DNS_DOMAIN_SOURCE = "dnsDomainSource";
        public const string DNS_PREFERRED = "dnsPreferred";
        public const string DNS_SEARCH_DOMAIN = "dnsSearchDomain";
        public const string DNS_SEARCH_FOREST = "dnsSearchForest";
        public const string DNS_USING_DHCP = "dnsUsingDhcp";
        public const string DOMAIN = "domain";
        public const string DOWNLOAD_PROGRESS = "downloadProgress";
        public const string DOWNLOAD_STATUS = "downloadStatus";
        public const string DRIVE_FIRMWARE = "driveFirmware";
        public const string DRIVE_GROUP = "driveGroup";
        public const string DRIVE_POWER_POLICY = "drivePowerPolicy";
        public const string DRIVE_SCOPE = "driveScope";
        public const string DRIVE_SERIAL_NUMBER = "driveSerialNumber";
        public const string DRIVE_STATE = "driveState";
        public const string DRIVE_STATUS = "driveStatus";
        public const string DRIVE_TYPE = "driveType";
        public const string DRIVES_ENABLED = "drivesEnabled";
        public const string DRIVES_PER_SPAN = "drivesPerSpan";
        public const string ECC_BUCKET_LEAK_RATE = "eccBucketLeakRate";
        public const string ELAPSED_SECONDS = "elapsedSeconds";
        public const string EMAIL = "email";
        public const string ENABLE = "enable";
        public const string ENABLE_COPYBACK_ON_SMART = "enableCopybackOnSmart";
        public const string ENABLE_COPYBACK_TO_SSD_ON_SMART_ERROR = "enableCopybackToSsdOnSmartError";
        public const string ENABLE_JBOD = "enableJbod";
        public const string ENABLE_SSD_PATROL_READ = "enableSsdPatrolRead";
        public const string ENABLED = "enabled";
        public const string ENABLED_STATUS = "enabledStatus";
        public const string ENCLOSURE_ASSOCIATION = "enclosureAssociation";
        public const string ENCLOSURE_DEVICE_ID = "enclosureDeviceId";
        public const string ENCLOSURE_LOGICAL_ID = "enclosureLogicalId";
        /// <summary>
        /// These values spell the middle part as "SASAddress" in capitals, while SAS_ADDRESS0
        /// through SAS_ADDRESS7 further down use "sasAddress". An ordinal comparison treats the two
        /// spellings as different text.
        /// </summary>
        public const string ENCLOSURE_SASADDRESS0 = "enclosureSASAddress0";
        public const string ENCLOSURE_SASADDRESS1 = "enclosureSASAddress1";
        public const string ENCRYPTION = "encryption";
        public const string ENCRYPTION_STATE = "encryptionState";
        public const string ENGINE_ID = "engineId";
        public const string ENGINE_ID_KEY = "engineIdKey";
        public const string ENTITY = "entity";
        public const string ERROR_DESCRIPTION = "errorDescription";
        public const string ERROR_DETECT_TIMEOUT = "errorDetectTimeout";
        public const string EVENT = "event";
        public const string EXISTING_SECURITY_KEY = "existingSecurityKey";
        public const string EXPECTED_MARGIN_OF_ERROR = "expectedMarginOfError";
        public const string EXPORT_PROGRESS = "exportProgress";
        public const string EXPORT_STATUS = "exportStatus";
        public const string EXPOSE_ENCLOSURE_DEVICES = "exposeEnclosureDevices";
        public const string EXT_ENABLED = "extEnabled";
        public const string EXT_GW = "extGw";
        public const string EXT_IP = "extIp";
        public const string EXT_MASK = "extMask";
        public const string FAIL_COUNT = "failCount";
        public const string FAIL_WINDOW = "failWindow";
        public const string FAILED_MEMORY = "failedMemory";
        public const string FAILED_PHYSICAL_DRIVE_COUNT = "failedPhysicalDriveCount";
        public const string FCP_ERROR_RECOVERY = "fcpErrorRecovery";
        public const string FDE_CAPABLE = "fdeCapable";
        public const string FDE_ENABLED = "fdeEnabled";
        /// <summary>
        /// The bare "filter" is followed by an indexed series 1 to 4. Concatenating "filter" with 3
        /// produces "filter3", the same text as FILTER3. Indices 0 and 5 have no constant.
        /// </summary>
        public const string FILTER = "filter";
        public const string FILTER1 = "filter1";
        public const string FILTER2 = "filter2";
        public const string FILTER3 = "filter3";
        public const string FILTER4 = "filter4";
        public const string FIP_MODE = "fipMode";
        public const string FIRMWARE_PACKAGE_BUILD = "firmwarePackageBuild";
        public const string FIRMWARE_VERSION = "firmwareVersion";
        public const string FLASH_PRESENT = "flashPresent";
        public const string FOREIGN_LOCKED = "foreignLocked";
        public const string FORM_FACTOR = "formFactor";
        public const string FRONT_TEMP = "frontTemp";
        public const string FSM_DESCR = "fsmDescr";
        public const string FSM_PROGR = "fsmProgr";
        public const string FSM_RMT_INV_ERR_CODE = "fsmRmtInvErrCode";
        public const string FSM_RMT_INV_ERR_DESCR = "fsmRmtInvErrDescr";
        public const string FSM_STAGE_DESCR = "fsmStageDescr";
        public const string FSM_STATUS = "fsmStatus";
        public const string FULL_CAPACITY = "fullCapacity";
        public const string FW_UPDATE_OPER_STATE = "fwUpdateOperState";
        public const string FW_UPDATE_PROGRESS = "fwUpdateProgress";
        public const string FW_VERSION = "fwVersion";
        public const string GENERATED_KEY_ID = "generatedKeyId";
        public const string GROUP_ATTRIBUTE = "groupAttribute";
        public const string GROUP_AUTH = "groupAuth";
        public const string GROUP_NESTED_SEARCH = "groupNestedSearch";
        public const string HARD_CAP = "hardCap";
        public const string HEALTH = "health";
        public const string HIGHEST_SEVERITY = "highestSeverity";
        public const string HOST = "host";
        public const string HOST_ACCESSIBLE = "hostAccessible";
        public const string HOST_WWPN = "hostWwpn";
        public const string HOSTNAME = "hostname";
        public const string HOTSPARE_ACTION = "hotspareAction";
        public const string HUU_IMAGE_VERSION = "huuImageVersion";
        public const string ID = "id";
        public const string IF_TYPE = "ifType";
        public const string IGNORE_COMP_CHECK = "ignoreCompCheck";
        public const string IGNORED_MEMORY = "ignoredMemory";
        public const string IMAGE = "image";
        public const string INDEX = "index";
        public const string INITIATOR_CHAP_NAME = "initiatorChapName";
        public const string INITIATOR_CHAP_SECRET = "initiatorChapSecret";
        public const string INITIATOR_GATEWAY = "initiatorGateway";
        /// <summary>
        /// Here the value carries "IPAddress" with IP in capitals, while IP_ADDRESS yields
        /// "ipAddress". Matching across the two requires knowing which constant applies rather than
        /// deriving the casing.
        /// </summary>
        public const string INITIATOR_IPADDRESS = "initiatorIPAddress";
        public const string INITIATOR_NAME = "initiatorName";
        public const string INITIATOR_PRIMARY_DNS = "initiatorPrimaryDns";
        public const string INITIATOR_PRIORITY = "initiatorPriority";
        public const string INITIATOR_SECONDARY_DNS = "initiatorSecondaryDns";
        /// <summary>
        /// The capitals "TCPT" stay fused, so the name reads INITIATOR_TCPTIMEOUT. It has no
        /// separate TCP_ part.
        /// </summary>
        public const string INITIATOR_SUBNET_MASK = "initiatorSubnetMask";
        public const string INITIATOR_TCPTIMEOUT = "initiatorTCPTimeout";
        public const string INPUT = "input";
        public const string INPUT_CURRENT = "inputCurrent";
        public const string INPUT_VOLTAGE = "inputVoltage";
        public const string INTERFACE_TYPE = "interfaceType";
        public const string INTERNAL_STATE = "internalState";
        public const string INTERRUPT_COUNT = "interruptCount";
        public const string IO_READ_ERROR_THRESHOLD = "ioReadErrorThreshold";
        public const string IO_THROTTLE_COUNT = "ioThrottleCount";
        public const string IO_TIMEOUT_RETRY = "ioTimeoutRetry";
        public const string IO_UTILIZATION = "ioUtilization";
        public const string IO_WRITE_ERROR_THRESHOLD = "ioWriteErrorThreshold";
        public const string IOD_IMAGE_VERSION = "iodImageVersion";
        public const string IOH1_TEMP = "ioh1Temp";
        public const string IOH2_TEMP = "ioh2Temp";
        public const string IP_ADDRESS = "ipAddress";
        public const string IP_HASH = "ipHash";
        public const string IP_VER = "ipVer";
        public const string ISCSI_BOOT = "iscsiBoot";
        public const string ISCSI_BOOT_SUPPORTED = "iscsiBootSupported";
        /// <summary>
        /// The ISO_SHARE_* group has a bare ISO_SHARE plus FILE, IP, PATH and TYPE. It has no
        /// USERNAME or PASSWORD entry, unlike CONFIG_SHARE_* and REMOTE_SHARE_*.
        /// </summary>
        public const string ISO_SHARE = "isoShare";
        public const string ISO_SHARE_FILE = "isoShareFile";
        public const string ISO_SHARE_IP = "isoShareIp";
        public const string ISO_SHARE_PATH = "isoSharePath";
        public const string ISO_SHARE_TYPE = "isoShareType";
        public const string ISSUER_COMMON_NAME = "issuerCommonName";
        public const string ISSUER_COUNTRY_CODE = "issuerCountryCode";
        public const string ISSUER_LOCALITY = "issuerLocality";
        public const string ISSUER_ORGANIZATION = "issuerOrganization";
        public const string ISSUER_ORGANIZATIONAL_UNIT = "issuerOrganizationalUnit";
        public const string ISSUER_STATE = "issuerState";
        public const string KEY = "key";
        public const string KEY_ID = "keyId";
        public const string KEY_MANAGEMENT = "keyManagement";
        public const string LARGE_RECEIVE = "largeReceive";
        public const string LAST_CONFIGURED_BOOT_ORDER_SOURCE = "lastConfiguredBootOrderSource";
        public const string LAST_OPERATION_STATUS = "lastOperationStatus";
        public const string LAST_QUERIED_TIME_STAMP = "lastQueriedTimeStamp";
        public const string LAST_TRANSITION = "lastTransition";
        public const string LC = "lc";
        /// <summary>
        /// Six server entries, numbered 1 to 6, are followed by six port entries with the same
        /// indices, so index n of one series lines up with index n of the other. For example,
        /// "ldapServer" + 2 equals LDAP_SERVER2 and "ldapServerPort" + 2 equals LDAP_SERVER_PORT2.
        /// All server entries sort before the port entries because '1' (0x31) is less than 'P'
        /// (0x50).
        /// </summary>
        public const string LDAP_SERVER1 = "ldapServer1";
        public const string LDAP_SERVER2 = "ldapServer2";
        public const string LDAP_SERVER3 = "ldapServer3";
        public const string LDAP_SERVER4 = "ldapServer4";
        public const string LDAP_SERVER5 = "ldapServer5";
        public const string LDAP_SERVER6 = "ldapServer6";
        public const string LDAP_SERVER_PORT1 = "ldapServerPort1";
        public const string LDAP_SERVER_PORT2 = "ldapServerPort2";
        public const string LDAP_SERVER_PORT3 = "ldapServerPort3";
        public const string LDAP_SERVER_PORT4 = "ldapServerPort4";
        public const string LDAP_SERVER_PORT5 = "ldapServerPort5";
        public const string LDAP_SERVER_PORT6 = "ldapServerPort6";
        public const string LEARN_CYCLE_REQUESTED = "learnCycleRequested";
        public const string LEARN_CYCLE_STATUS = "learnCycleStatus";
        public const string LEARN_MODE = "learnMode";
        public const string LED_FAULT_STATUS = "ledFaultStatus";
        public const string LINK_BUSY_RETRY_COUNT = "linkBusyRetryCount";
        public const string LINK_DOWN_TIMEOUT = "linkDownTimeout";
        public const string LINK_SPEED = "linkSpeed";
        public const string LINK_STATE = "linkState";
        public const string LINK_TRAINING = "linkTraining";
        public const string LINKUP_TIMEOUT = "linkupTimeout";
        public const string LLDP = "lldp";
        public const string LOCAL_SEVERITY = "localSeverity";
        public const string LOCAL_TIME = "localTime";
        public const string LOCAL_VIDEO_STATE = "localVideoState";
        public const string LOCALITY = "locality";
        public const string LOCATE_DIRECTORY_USING_DNS = "locateDirectoryUsingDNS";
        public const string LOCATION = "location";
        /// <summary>
        /// "LEDStatus" keeps L, E, D and S together because no lowercase letter separates them.
        /// That yields the name suffix _LEDSTATUS.
        /// </summary>
        public const string LOCATOR_LEDSTATUS = "locatorLEDStatus";
        public const string LOCKED = "locked";
        public const string LOW_POWER_USB = "lowPowerUsb";
        public const string LROP_IN_PROGRESS = "lropInProgress";
        public const string LUN = "lun";
        public const string LUN_QUEUE_DEPTH = "lunQueueDepth";
        public const string LUNS_PER_TARGET = "lunsPerTarget";
        public const string MAC = "mac";
        public const string MAC_ADDR = "macAddr";
        public const string MAINTAIN_PD_FAIL_HISTORY = "maintainPdFailHistory";
        public const string MANUFACTURER = "manufacturer";
        public const string MANUFACTURER_DATE = "manufacturerDate";
        public const string MANUFACTURER_ID = "manufacturerId";
        public const string MAP = "map";
        public const string MAP_TYPE = "mapType";
        public const string MAPPING_STATUS = "mappingStatus";
        public const string MAX_AVAILABLE_SPACE = "maxAvailableSpace";
        public const string MAX_CPU_POWER = "maxCpuPower";
        public const string MAX_DATA_FIELD_SIZE = "maxDataFieldSize";
        public const string MAX_DEVICES = "maxDevices";
        public const string MAX_MEMORY_POWER = "maxMemoryPower";
        public const string MAX_OUTPUT = "maxOutput";
        public const string MAX_POWER = "maxPower";
        public const string MAX_SESSIONS = "maxSessions";
        public const string MAXIMUM = "maximum";
        public const string MAXIMUM_SESSIONS = "maximumSessions";
        public const string MEDIA_ERROR_COUNT = "mediaErrorCount";
        public const string MEDIA_TYPE = "mediaType";
        public const string MEM_SAFE_THROT_LVL = "memSafeThrotLvl";
        public const string MEMORY_CONFIGURATION = "memoryConfiguration";
        public const string MEMORY_CORRECTABLE_ERRORS = "memoryCorrectableErrors";
        public const string MEMORY_POWER_LIMIT = "memoryPowerLimit";
        public const string MEMORY_PRESENT = "memoryPresent";
        /// <summary>
        /// Here the fused capitals "RASP" leave no boundary, so the name reads MEMORY_RASPOSSIBLE.
        /// The value splits the same letters as "RASPossible".
        /// </summary>
        public const string MEMORY_RASPOSSIBLE = "memoryRASPossible";
        public const string MEMORY_REGIONS = "memoryRegions";
        public const string MEMORY_SIZE = "memorySize";
        public const string MEMORY_SPEED = "memorySpeed";
        public const string MEMORY_TYPE_DETAIL = "memoryTypeDetail";
        public const string MEMORY_UNCORRECTABLE_ERRORS = "memoryUncorrectableErrors";
        public const string MEMORY_UTILIZATION = "memoryUtilization";
        public const string MFGID = "mfgid";
        public const string MIN_CPU_POWER = "minCpuPower";
        public const string MIN_MEMORY_POWER = "minMemoryPower";
        public const string MIN_POWER = "minPower";
        public const string MIN_REQUIRED_PHYSICAL_DRIVES = "minRequiredPhysicalDrives";
        public const string MINIMUM = "minimum";
        public const string MISS_RDG_TIMEOUT = "missRdgTimeout";
        public const string MODE = "mode";
        public const string MODEL = "model";
        public const string MODULE = "module";
        public const string MOUNT_OPTIONS = "mountOptions";
        public const string MTU = "mtu";
        public const string NAME = "name";
        public const string NCQ_STATUS = "ncqStatus";
        public const string NEW_VERSION = "newVersion";
        public const string NEXT_LEARN_CYCLE = "nextLearnCycle";
        public const string NIC_MODE = "nicMode";
        public const string NIC_REDUNDANCY = "nicRedundancy";
        public const string NON_COERCED_SIZE = "nonCoercedSize";
        public const string NON_UTIL_PARTITION_NAME = "nonUtilPartitionName";
        public const string NOTIFICATION_TYPE = "notificationType";
        public const string NTP_ENABLE = "ntpEnable";
        /// <summary>
        /// The four numbered NTP servers are followed by NTP_SERVER_STATUS. It comes after
        /// "ntpServer4" because '4' (0x34) sorts ordinally below 'S' (0x53).
        /// </summary>
        public const string NTP_SERVER1 = "ntpServer1";
        public const string NTP_SERVER2 = "ntpServer2";
        public const string NTP_SERVER3 = "ntpServer3";
        public const string NTP_SERVER4 = "ntpServer4";
        public const string NTP_SERVER_STATUS = "ntpServerStatus";
        public const string NUM_INTF = "numIntf";
        public const string NUM_OF_ADAPTORS = "numOfAdaptors";
        public const string NUM_OF_COMPONENTS = "numOfComponents";
        public const string NUM_OF_CORES = "numOfCores";
        public const string NUM_OF_CORES_ENABLED = "numOfCoresEnabled";
        public const string NUM_OF_CPUS = "numOfCpus";
        public const string NUM_OF_ETH_HOST_IFS = "numOfEthHostIfs";
        public const string NUM_OF_FAILED_DIMMS = "numOfFailedDimms";
        public const string NUM_OF_FC_HOST_IFS = "numOfFcHostIfs";
        public const string NUM_OF_IGNORED_DIMMS = "numOfIgnoredDimms";
        public const string NUM_OF_THREADS = "numOfThreads";
        public const string NUMBER_OF_BLOCKS = "numberOfBlocks";
        public const string NVDATA_VERSION = "nvdataVersion";
        public const string NVRAM_PRESENT = "nvramPresent";
        public const string OCCUR = "occur";
        public const string OEM_ID = "oemId";
        public const string OFFLINE_VIRTUAL_DRIVE_COUNT = "offlineVirtualDriveCount";
        public const string ONLINE = "online";
        public const string OPER_DUPLEX = "operDuplex";
        public const string OPER_NET_SPEED = "operNetSpeed";
        public const string OPER_POWER = "operPower";
        public const string OPER_SPEED = "operSpeed";
        public const string OPER_STATE = "operState";
        public const string OPER_STATUS = "operStatus";
        public const string OPERABILITY = "operability";
        public const string OPERATING_MODE = "operatingMode";
        public const string OPERATING_TEMPERATURE = "operatingTemperature";
        public const string OPERATION_IN_PROGRESS = "operationInProgress";
        public const string ORDER = "order";
        public const string ORGANIZATION = "organization";
        public const string ORGANIZATIONAL_UNIT = "organizationalUnit";
        public const string ORIG_SEVERITY = "origSeverity";
        public const string ORIGINAL_UUID = "originalUuid";
        public const string OSI_CANCEL_OP = "osiCancelOp";
        public const string OSI_IMAGE_VERSION = "osiImageVersion";
        public const string OSI_REPORT = "osiReport";
        public const string OTHER_ERROR_COUNT = "otherErrorCount";
        /// <summary>
        /// The capitals "DIMMS" run together, so the value is "overallDIMMStatus" and the name
        /// fuses the two words into DIMMSTATUS.
        /// </summary>
        public const string OVERALL_DIMMSTATUS = "overallDIMMStatus";
        public const string OVERALL_STATUS = "overallStatus";
        public const string OVERALL_UTILIZATION = "overallUtilization";
        public const string OWNERSHIP = "ownership";
        public const string PART_NUMBER = "partNumber";
        public const string PART_REVISION = "partRevision";
        public const string PARTITION_COUNT = "partitionCount";
        public const string PARTITION_ID = "partitionId";
        public const string PARTITION_NAME = "partitionName";
        public const string PASSPHRASE = "passphrase";
        public const string PASSWORD = "password";
        public const string PASSWORD_EXPIRY_DURATION = "passwordExpiryDuration";
        public const string PASSWORD_GRACE_PERIOD = "passwordGracePeriod";
        public const string PASSWORD_HISTORY = "passwordHistory";
        public const string PASSWORD_NOTIFICATION_PERIOD = "passwordNotificationPeriod";
        public const string PASSWORD_POLICY_RULES = "passwordPolicyRules";
        public const string PASSWORD_PROTECTED = "passwordProtected";
        public const string PATROL_READ_RATE = "patrolReadRate";
        public const string PCI_ADDR = "pciAddr";
        public const string PCI_SLOT = "pciSlot";
        public const string PD_STATUS = "pdStatus";
        public const string PENALTY_TIME = "penaltyTime";
        public const string PERCENTAGE_LIFE_LEFT = "percentageLifeLeft";
        public const string PERCENTAGE_TOTAL_POWER_ON_HOUR = "percentageTotalPowerOnHour";
        public const string PERF = "perf";
        public const string PERFORMANCE_LEVEL = "performanceLevel";
        public const string PERIOD = "period";
        public const string PERSISTENT_LUN_BIND = "persistentLunBind";
        public const string PHYS_DRIVE_COERCION_MODE = "physDriveCoercionMode";
        public const string PHYSICAL_BLOCK_SIZE = "physicalBlockSize";
        public const string PHYSICAL_DRIVE = "physicalDrive";
        public const string PHYSICAL_DRIVE_COUNT = "physicalDriveCount";
        public const string PHYSICAL_DRIVE_ID = "physicalDriveId";
        public const string PHYSICAL_DRIVES_LIST = "physicalDrivesList";
        public const string PID = "pid";
        public const string PID_ACTIVATION_STATUS = "pidActivationStatus";
        public const string PID_UPLOAD_STATUS = "pidUploadStatus";
        public const string PLAT_SAFE_THROT_LVL = "platSafeThrotLvl";
        public const string PLATFORM_EVENT_FILTERS = "platformEventFilters";
        public const string PLATFORM_THERMAL = "platformThermal";
        public const string POPULATED = "populated";
        public const string PORT = "port";
        public const string PORT_DOWN_IO_RETRY_COUNT = "portDownIoRetryCount";
        public const string PORT_DOWN_TIMEOUT = "portDownTimeout";
        public const string PORT_ID = "portId";
        public const string PORT_PROFILE = "portProfile";
        public const string PORT_PROFILES_COUNT = "portProfilesCount";
        public const string PORT_PROFILES_NAME = "portProfilesName";
        public const string POW_CHAR_ENABLE = "powCharEnable";
        public const string POWER = "power";
        public const string POWER_CHAR_STATUS = "powerCharStatus";
        public const string POWER_CYCLE_COUNT = "powerCycleCount";
        public const string POWER_LIMIT = "powerLimit";
        /// <summary>
        /// Only indices 1 and 2 exist for this series, matching the SERVER1_ and SERVER2_ prefixes
        /// further down.
        /// </summary>
        public const string POWER_LIMIT_SERVER1 = "powerLimitServer1";
        public const string POWER_LIMIT_SERVER2 = "powerLimitServer2";
        public const string POWER_ON_HOURS = "powerOnHours";
        public const string POWER_STATE = "powerState";
        public const string PREBOOT_CLI_VERSION = "prebootCliVersion";
        public const string PREDICTIVE_FAIL_POLL_INTERVAL = "predictiveFailPollInterval";
        public const string PREDICTIVE_FAILURE_COUNT = "predictiveFailureCount";
        public const string PRESENCE = "presence";
        public const string PRESENT = "present";
        public const string PREV_SEVERITY = "prevSeverity";
        public const string PRIMARY_TARGET_BOOT_LUN = "primaryTargetBootLun";
        public const string PRIMARY_TARGET_CHAP_NAME = "primaryTargetChapName";
        public const string PRIMARY_TARGET_CHAP_SECRET = "primaryTargetChapSecret";
        /// <summary>
        /// The PRIMARY_TARGET_* group has six suffixes: BOOT_LUN, CHAP_NAME, CHAP_SECRET,
        /// IPADDRESS, NAME and PORT. SECONDARY_TARGET_* repeats exactly these six, so swapping the
        /// prefix gives the matching key in the other group. In both groups the IP part of the
        /// value is written "IPAddress".
        /// </summary>
        public const string PRIMARY_TARGET_IPADDRESS = "primaryTargetIPAddress";
        public const string PRIMARY_TARGET_NAME = "primaryTargetName";
        public const string PRIMARY_TARGET_PORT = "primaryTargetPort";
        public const string PRIOR_SERVER_ID = "priorServerId";
        public const string PRIORITY = "priority";
        public const string PRIV = "priv";
        public const string PRIVACY = "privacy";
        public const string PRIVACY_PWD = "privacyPwd";
        public const string PRODUCT_ID = "productId";
        public const string PRODUCT_NAME = "productName";
        public const string PRODUCT_REVISION = "productRevision";
        public const string PROFILE_ENABLED = "profileEnabled";
        public const string PROFILE_TYPE = "profileType";
        public const string PROGRESS = "progress";
        public const string PROGRESS_PERCENT = "progressPercent";
        public const string PROT = "prot";
        public const string PROTO = "proto";
        public const string PROTOCOL = "protocol";
        public const string PURPOSE = "purpose";
        public const string PWD = "pwd";
        public const string PXE_BOOT = "pxeBoot";
        public const string QUEUE_PAIRS = "queuePairs";
        public const string RAID_CHIP_TEMP_CENTIGRADE = "raidChipTempCentigrade";
        public const string RAID_LEVEL = "raidLevel";
        public const string RAID_PRIMARY_MEMBER = "raidPrimaryMember";
        public const string RAID_ROLE = "raidRole";
        public const string RAID_SECONDARY_ROLE = "raidSecondaryRole";
        public const string RAID_SUPPORT = "raidSupport";
        public const string RATE_LIMIT = "rateLimit";
        public const string RAW_SIZE = "rawSize";
        /// <summary>
        /// The read-error threshold series covers slots 1 and 2 only. WR_ERR_COUNT_SLOT1_THRESHOLD
        /// and WR_ERR_COUNT_SLOT2_THRESHOLD near the end mirror it with the same slot indices.
        /// </summary>
        public const string RD_ERR_COUNT_SLOT1_THRESHOLD = "rdErrCountSlot1Threshold";
        public const string RD_ERR_COUNT_SLOT2_THRESHOLD = "rdErrCountSlot2Threshold";
        public const string READ_AHEAD_POLICY = "readAheadPolicy";
        public const string READ_ERROR_COUNT = "readErrorCount";
        public const string READ_ERROR_THRESHOLD = "readErrorThreshold";
        public const string READ_POLICY = "readPolicy";
        public const string REAPPLY = "reapply";
        public const string REAR_TEMP = "rearTemp";
        public const string REBOOT_ON_ACTIVATE = "rebootOnActivate";
        public const string REBOOT_ON_ACTIVATE_INFO = "rebootOnActivateInfo";
        public const string REBOOT_ON_UPDATE = "rebootOnUpdate";
        public const string REBUILD_RATE = "rebuildRate";
        public const string RECEIVE_QUEUE_COUNT = "receiveQueueCount";
        public const string RECEIVE_QUEUE_RING_SIZE = "receiveQueueRingSize";
        public const string RECEIVE_SIDE_SCALING = "receiveSideScaling";
        public const string RECONSTRUCTION_RATE = "reconstructionRate";
        public const string REDIRECT_STATE = "redirectState";
        public const string REDUNDANT_MEMORY = "redundantMemory";
        public const string RELATIVE_STATE_OF_CHARGE = "relativeStateOfCharge";
        public const string REMAINING_CAPACITY = "remainingCapacity";
        public const string REMOTE_FILE = "remoteFile";
        public const string REMOTE_IP = "remoteIp";
        public const string REMOTE_PATH = "remotePath";
        public const string REMOTE_SERVER = "remoteServer";
        public const string REMOTE_SEVERITY = "remoteSeverity";
        /// <summary>
        /// The REMOTE_SHARE_* group is the fullest of the share groups: a bare REMOTE_SHARE plus
        /// FILE, IP, PASSWORD, PATH, TYPE and USERNAME.
        /// </summary>
        public const string REMOTE_SHARE = "remoteShare";
        public const string REMOTE_SHARE_FILE = "remoteShareFile";
        public const string REMOTE_SHARE_IP = "remoteShareIp";
        public const string REMOTE_SHARE_PASSWORD = "remoteSharePassword";
        public const string REMOTE_SHARE_PATH = "remoteSharePath";
        public const string REMOTE_SHARE_TYPE = "remoteShareType";
        public const string REMOTE_SHARE_USERNAME = "remoteShareUsername";
        public const string REQUESTED_WRITE_CACHE_POLICY = "requestedWriteCachePolicy";
        public const string RESET_ON_ACTIVATE = "resetOnActivate";
        public const string RESOURCE_ALLOCATION_TIMEOUT = "resourceAllocationTimeout";
        public const string RESOURCE_GROUPS = "resourceGroups";
        public const string RETENTION_TIME = "retentionTime";
        public const string RETRIES = "retries";
        public const string REVISION = "revision";
        public const string RING_SIZE = "ringSize";
        public const string RN = "rn";
        public const string ROLE = "role";
        public const string RULE = "rule";
        public const string RUNNING_FW_VERSION = "runningFwVersion";
        public const string RUNNING_TIME = "runningTime";
        public const string RUNNING_VERSION = "runningVersion";
        public const string SAN_BOOT = "sanBoot";
        /// <summary>
        /// The unindexed "sasAddress" comes first because a string sorts before any longer string
        /// it is a prefix of. The indexed entries run from 0 to 7, so there are eight of them,
        /// unlike the 1-based LDAP and NTP series.
        /// </summary>
        public const string SAS_ADDRESS = "sasAddress";
        public const string SAS_ADDRESS0 = "sasAddress0";
        public const string SAS_ADDRESS1 = "sasAddress1";
        public const string SAS_ADDRESS2 = "sasAddress2";
        public const string SAS_ADDRESS3 = "sasAddress3";
        public const string SAS_ADDRESS4 = "sasAddress4";
        public const string SAS_ADDRESS5 = "sasAddress5";
        public const string SAS_ADDRESS6 = "sasAddress6";
        public const string SAS_ADDRESS7 = "sasAddress7";
        public const string SECONDARY_TARGET_BOOT_LUN = "secondaryTargetBootLun";
        public const string SECONDARY_TARGET_CHAP_NAME = "secondaryTargetChapName";
        public const string SECONDARY_TARGET_CHAP_SECRET = "secondaryTargetChapSecret";
        public const string SECONDARY_TARGET_IPADDRESS = "secondaryTargetIPAddress";
        public const string SECONDARY_TARGET_NAME = "secondaryTargetName";
        public const string SECONDARY_TARGET_PORT = "secondaryTargetPort";
        public const string SECURE_BOOT = "secureBoot";
        public const string SECURE_KEY_MANAGEMENT = "secureKeyManagement";
        public const string SECURED = "secured";
        public const string SECURITY_KEY = "securityKey";
        public const string SECURITY_LEVEL = "securityLevel";
        public const string SELF_ENCRYPT_ENABLED = "selfEncryptEnabled";
        public const string SELF_SIGNED = "selfSigned";
        public const string SEQUENCE_NUMBER = "sequenceNumber";
        public const string SERIAL = "serial";
        public const string SERIAL_DEBUGGER_PRESENT = "serialDebuggerPresent";
        /// <summary>
        /// SERIAL_NUMBER and SERIALNUMBER differ only in case: "serialNumber" against
        /// "serialnumber". The derivation rule splits one and not the other. Under ordinal
        /// comparison they are separate keys. A Dictionary built with
        /// StringComparer.OrdinalIgnoreCase would reject adding both with an ArgumentException,
        /// because it sees them as the same key. The capital N sorts before the lowercase one,
        /// which sets the order of these two lines.
        /// </summary>
        public const string SERIAL_NUMBER = "serialNumber";
        public const string SERIALNUMBER = "serialnumber";
        /// <summary>
        /// Each of the two server prefixes carries uplinks 1 to 6 and then a utilization entry, 14
        /// constants in all. "server1Uplink6Speed" sorts before "server1Utilization" because after
        /// the shared "server1U", 'p' is below 't'. The same index appended to either prefix
        /// produces the matching key.
        /// </summary>
        public const string SERVER1_UPLINK1_SPEED = "server1Uplink1Speed";
        public const string SERVER1_UPLINK2_SPEED = "server1Uplink2Speed";
        public const string SERVER1_UPLINK3_SPEED = "server1Uplink3Speed";
        public const string SERVER1_UPLINK4_SPEED = "server1Uplink4Speed";
        public const string SERVER1_UPLINK5_SPEED = "server1Uplink5Speed";
        public const string SERVER1_UPLINK6_SPEED = "server1Uplink6Speed";
        public const string SERVER1_UTILIZATION = "server1Utilization";
        public const string SERVER2_UPLINK1_SPEED = "server2Uplink1Speed";
        public const string SERVER2_UPLINK2_SPEED = "server2Uplink2Speed";
        public const string SERVER2_UPLINK3_SPEED = "server2Uplink3Speed";
        public const string SERVER2_UPLINK4_SPEED = "server2Uplink4Speed";
        public const string SERVER2_UPLINK5_SPEED = "server2Uplink5Speed";
        public const string SERVER2_UPLINK6_SPEED = "server2Uplink6Speed";
        public const string SERVER2_UTILIZATION = "server2Utilization";
        public const string SERVER_ID = "serverId";
        /// <summary>
        /// "CACertificate" keeps C, A and C together, so the name ends in _CACERTIFICATE. There is
        /// no separate CA_ part.
        /// </summary>
        public const string SERVER_ROOT_CACERTIFICATE = "serverRootCACertificate";
        public const string SESSION_TIMEOUT = "sessionTimeout";
        public const string SEVERITY = "severity";
        public const string SHARED_VIRTUAL_DRIVE_ID = "sharedVirtualDriveId";
        public const string SIGNATURE = "signature";
        public const string SIZE = "size";
        public const string SLOT = "slot";
        public const string SLOT_ID = "slotId";
        public const string SLOT_NUMBER = "slotNumber";
        public const string SMBIOS_ID = "smbiosId";
        public const string SNAPSHOT_CANCEL_OP = "snapshotCancelOp";
        public const string SNAPSHOT_REPORT = "snapshotReport";
        /// <summary>
        /// This is the same case-only pairing as the serial-number pair: "socketDesignation" and
        /// "socketdesignation" are distinct ordinally and equal under case-insensitive comparison.
        /// </summary>
        public const string SOCKET_DESIGNATION = "socketDesignation";
        public const string SOCKETDESIGNATION = "socketdesignation";
        public const string SPAN = "span";
        public const string SPAN_DEPTH = "spanDepth";
        public const string SPEED = "speed";
        public const string SPIN_DOWN_UNCONFIGURED = "spinDownUnconfigured";
        public const string SPINUP_DELAY = "spinupDelay";
        public const string SPINUP_DRIVE_COUNT = "spinupDriveCount";
        public const string START_TIME = "startTime";
        public const string STARTING_BLOCK = "startingBlock";
        public const string STARTUP_FW_VERSION = "startupFwVersion";
        public const string STATE = "state";
        public const string STATUS = "status";
        public const string STEPPING = "stepping";
        public const string STOP_ON_ERROR = "stopOnError";
        public const string STRIP_SIZE = "stripSize";
        public const string SUB_DEVICE_ID = "subDeviceId";
        public const string SUB_VENDOR_ID = "subVendorId";
        public const string SUBDEVICE = "subdevice";
        public const string SUBJECT = "subject";
        public const string SUBTYPE = "subtype";
        public const string SUBVENDOR = "subvendor";
        public const string SUGGESTED_SECURITY_KEY = "suggestedSecurityKey";
        public const string SUPPORTED = "supported";
        /// <summary>
        /// The RAID support flags are in ordinal order of their suffixes, not numeric order: "0",
        /// "00", "1", "10", "1e", "1e0rlq0", "1erlq0", "5", "50", "6", "60", "srl03". For example,
        /// "1e0rlq0" precedes "1erlq0" because '0' sorts below 'r'. The all-letter suffix comes
        /// last because digits sort below lowercase letters.
        /// </summary>
        public const string SUPPORTS_RAID0 = "supportsRaid0";
        public const string SUPPORTS_RAID00 = "supportsRaid00";
        public const string SUPPORTS_RAID1 = "supportsRaid1";
        public const string SUPPORTS_RAID10 = "supportsRaid10";
        public const string SUPPORTS_RAID1E = "supportsRaid1e";
        public const string SUPPORTS_RAID1E0RLQ0 = "supportsRaid1e0rlq0";
        public const string SUPPORTS_RAID1ERLQ0 = "supportsRaid1erlq0";
        public const string SUPPORTS_RAID5 = "supportsRaid5";
        public const string SUPPORTS_RAID50 = "supportsRaid50";
        public const string SUPPORTS_RAID6 = "supportsRaid6";
        public const string SUPPORTS_RAID60 = "supportsRaid60";
        public const string SUPPORTS_RAIDSRL03 = "supportsRaidsrl03";
        public const string SUSPEND_PERIOD = "suspendPeriod";
        public const string SYNC_MODE = "syncMode";
        public const string SYS_CONTACT = "sysContact";
        public const string SYS_LOCATION = "sysLocation";
        /// <summary>
        /// This value ends in uppercase "ID", while PRODUCT_ID above yields "productId" with a
        /// lowercase d. The same name suffix _ID therefore maps to two casings.
        /// </summary>
        public const string SYS_PRODUCT_ID = "sysProductID";
        public const string SYS_PRODUCT_NAME = "sysProductName";
        public const string SYS_SERIAL_NUM = "sysSerialNum";
        public const string TAGS = "tags";
        public const string TARGET_ID = "targetId";
        public const string TARGET_WWPN = "targetWwpn";
        public const string TCP_HASH = "tcpHash";
        public const string TCP_RX_CHECKSUM = "tcpRxChecksum";
        public const string TCP_SEGMENT = "tcpSegment";
        public const string TCP_TX_CHECKSUM = "tcpTxChecksum";
        public const string TEMPERATURE = "temperature";
        public const string TEMPERATURE_HIGH = "temperatureHigh";
        public const string TEST_CONNCTION_STATUS = "testConnctionStatus";
        public const string THERMAL = "thermal";
        public const string THERMAL_POW_LIMIT = "thermalPowLimit";
        public const string THREADS = "threads";
        public const string TIME_COLLECTED = "timeCollected";
        /// <summary>
        /// TIME_OUT ("timeOut") and TIMEOUT ("timeout") differ only in the case of one letter. They
        /// stay distinct under ordinal comparison and collide under case-insensitive comparison.
        /// The capital O sorts first, which puts TIME_OUT on the earlier line.
        /// </summary>
        public const string TIME_OUT = "timeOut";
        public const string TIME_ZONE = "timeZone";
        public const string TIMEOUT = "timeout";
        public const string TOTAL_MEMORY = "totalMemory";
        public const string TOTAL_SESSIONS = "totalSessions";
        public const string TPM_REVISION = "tpmRevision";
        public const string TRANSMIT_QUEUE_COUNT = "transmitQueueCount";
        public const string TRANSMIT_QUEUE_RING_SIZE = "transmitQueueRingSize";
        public const string TRANSPORT = "transport";
        public const string TRAP_COMMUNITY = "trapCommunity";
        public const string TRAY = "tray";
        public const string TRUSTED_CLASS_OF_SERVICE = "trustedClassOfService";
        public const string TTY_LOG_STATUS = "ttyLogStatus";
        public const string TYPE = "type";
        public const string UI = "ui";
        public const string UPDATE_COMPONENT = "updateComponent";
        public const string UPDATE_END_TIME = "updateEndTime";
        public const string UPDATE_START_TIME = "updateStartTime";
        public const string UPDATE_STATUS = "updateStatus";
        public const string UPLINK_FAILBACK_TIMEOUT = "uplinkFailbackTimeout";
        public const string UPLINK_FAILOVER = "uplinkFailover";
        public const string UPLINK_PORT = "uplinkPort";
        public const string USED_PHYSICAL_DRIVE_IDS = "usedPhysicalDriveIds";
        public const string USER = "user";
        public const string USER_PASSWORD_POLICY = "userPasswordPolicy";
        public const string USER_SEARCH_PRECEDENCE = "userSearchPrecedence";
        public const string USERNAME = "username";
        public const string USNIC_COUNT = "usnicCount";
        public const string USNIC_SUPPORTED = "usnicSupported";
        public const string USR_LBL = "usrLbl";
        public const string UUID = "uuid";
        public const string VALID_FROM = "validFrom";
        public const string VALID_TO = "validTo";
        public const string VD_STATUS = "vdStatus";
        public const string VENDOR = "vendor";
        public const string VENDOR_ID = "vendorId";
        public const string VERIFY_STATUS = "verifyStatus";
        public const string VERIFY_UPDATE = "verifyUpdate";
        public const string VERSION = "version";
        public const string VIC_SLOT = "vicSlot";
        public const string VIRTUAL_DRIVE = "virtualDrive";
        public const string VIRTUAL_DRIVE_COUNT = "virtualDriveCount";
        public const string VIRTUAL_DRIVE_NAME = "virtualDriveName";
        public const string VIRTUAL_DRIVES_ENABLED = "virtualDrivesEnabled";
        public const string VISIBILITY = "visibility";
        public const string VLAN = "vlan";
        public const string VLAN_ENABLE = "vlanEnable";
        public const string VLAN_ID = "vlanId";
        public const string VLAN_MODE = "vlanMode";
        public const string VLAN_PRIORITY = "vlanPriority";
        public const string VMQ = "vmq";
        public const string VNTAG_MODE = "vntagMode";
        public const string VOLTAGE = "voltage";
        public const string VOLUME_NAME = "volumeName";
        /// <summary>
        /// From here to VP_WORK_LOAD_CONFIG, every value starts with lowercase "vp", and an
        /// uppercase letter follows immediately, producing the VP_ prefix in each name. Inside the
        /// block, uppercase sorts before lowercase. So "vpASPMSupport" precedes
        /// "vpAdjacentCacheLinePrefetch", since 'S' (0x53) is below 'd' (0x64), and
        /// "vpCPUPerformance" precedes "vpChannelInterLeave".
        /// </summary>
        public const string VP_ASPMSUPPORT = "vpASPMSupport";
        public const string VP_ADJACENT_CACHE_LINE_PREFETCH = "vpAdjacentCacheLinePrefetch";
        public const string VP_ALL_USB_DEVICES = "vpAllUsbDevices";
        public const string VP_ALTITUDE = "vpAltitude";
        public const string VP_ASSERT_NMION_PERR = "vpAssertNMIOnPERR";
        public const string VP_ASSERT_NMION_SERR = "vpAssertNMIOnSERR";
        public const string VP_AUTONUMOUS_CSTATE_ENABLE = "vpAutonumousCstateEnable";
        public const string VP_BAUD_RATE = "vpBaudRate";
        public const string VP_BOOT_OPTION_RETRY = "vpBootOptionRetry";
        public const string VP_CDNENABLE = "vpCDNEnable";
        public const string VP_CDNSUPPORT = "vpCDNSupport";
        public const string VP_CPUENERGY_PERFORMANCE = "vpCPUEnergyPerformance";
        public const string VP_CPUFREQUENCY_FLOOR = "vpCPUFrequencyFloor";
        public const string VP_CPUPERFORMANCE = "vpCPUPerformance";
        public const string VP_CPUPOWER_MANAGEMENT = "vpCPUPowerManagement";
        public const string VP_CHANNEL_INTER_LEAVE = "vpChannelInterLeave";
        public const string VP_CKE_LOW_POLICY = "vpCkeLowPolicy";
        public const string VP_CMCI_ENABLE = "vpCmciEnable";
        public const string VP_CONSOLE_REDIRECTION = "vpConsoleRedirection";
        public const string VP_CORE_MULTI_PROCESSING = "vpCoreMultiProcessing";
        public const string VP_DRAMCLOCK_THROTTLING = "vpDRAMClockThrottling";
        public const string VP_DEMAND_SCRUB = "vpDemandScrub";
        public const string VP_DIRECT_CACHE_ACCESS = "vpDirectCacheAccess";
        public const string VP_DRAM_REFRESH_RATE = "vpDramRefreshRate";
        public const string VP_ENHANCED_INTEL_SPEED_STEP_TECH = "vpEnhancedIntelSpeedStepTech";
        public const string VP_EXECUTE_DISABLE_BIT = "vpExecuteDisableBit";
        public const string VP_EXTENDED_APIC = "vpExtendedAPIC";
        public const string VP_FRB2_ENABLE = "vpFRB2Enable";
        public const string VP_FLOW_CONTROL = "vpFlowControl";
        public const string VP_HWPMENABLE = "vpHWPMEnable";
        public const string VP_HARDWARE_PREFETCH = "vpHardwarePrefetch";
        /// <summary>
        /// These slot-state values use the prefix "vpIOESlot", while the matching link-speed
        /// entries further down use "vpSlotIOESlot". The state and speed keys for the same slot
        /// index therefore do not share a common stem.
        /// </summary>
        public const string VP_IOESLOT1_STATE = "vpIOESlot1State";
        public const string VP_IOESLOT2_STATE = "vpIOESlot2State";
        public const string VP_IOHRESOURCE = "vpIOHResource";
        public const string VP_IPPREFETCH = "vpIPPrefetch";
        public const string VP_INTEL_HYPER_THREADING_TECH = "vpIntelHyperThreadingTech";
        public const string VP_INTEL_TURBO_BOOST_TECH = "vpIntelTurboBoostTech";
        public const string VP_INTEL_VTDATSSUPPORT = "vpIntelVTDATSSupport";
        public const string VP_INTEL_VTDCOHERENCY_SUPPORT = "vpIntelVTDCoherencySupport";
        public const string VP_INTEL_VTDINTERRUPT_REMAPPING = "vpIntelVTDInterruptRemapping";
        public const string VP_INTEL_VTDPASS_THROUGH_DMASUPPORT = "vpIntelVTDPassThroughDMASupport";
        public const string VP_INTEL_VTFOR_DIRECTED_IO = "vpIntelVTForDirectedIO";
        public const string VP_INTEL_VIRTUALIZATION_TECHNOLOGY = "vpIntelVirtualizationTechnology";
        /// <summary>
        /// LOM ports run from 0 to 3, followed by an aggregate entry. "vpLOMPort3State" sorts
        /// before "vpLOMPortsAllState" because '3' is below 's'.
        /// </summary>
        public const string VP_LOMPORT0_STATE = "vpLOMPort0State";
        public const string VP_LOMPORT1_STATE = "vpLOMPort1State";
        public const string VP_LOMPORT2_STATE = "vpLOMPort2State";
        public const string VP_LOMPORT3_STATE = "vpLOMPort3State";
        public const string VP_LOMPORTS_ALL_STATE = "vpLOMPortsAllState";
        public const string VP_LEGACY_OSREDIRECTION = "vpLegacyOSRedirection";
        public const string VP_LEGACY_USBSUPPORT = "vpLegacyUSBSupport";
        public const string VP_LV_DDRMODE = "vpLvDDRMode";
        public const string VP_MMCFGBASE = "vpMMCFGBase";
        public const string VP_MAKE_DEVICE_NON_BOOTABLE = "vpMakeDeviceNonBootable";
        public const string VP_MEMORY_INTER_LEAVE = "vpMemoryInterLeave";
        /// <summary>
        /// The digit inside "Above4GB" triggers a split before GB, giving
        /// VP_MEMORY_MAPPED_IOABOVE4_GB. By contrast, the fused capitals "IOA" produce no
        /// underscore.
        /// </summary>
        public const string VP_MEMORY_MAPPED_IOABOVE4_GB = "vpMemoryMappedIOAbove4GB";
        public const string VP_MIRRORING_MODE = "vpMirroringMode";
        public const string VP_NUMAOPTIMIZED = "vpNUMAOptimized";
        public const string VP_OSBOOT_WATCHDOG_TIMER = "vpOSBootWatchdogTimer";
        public const string VP_OSBOOT_WATCHDOG_TIMER_POLICY = "vpOSBootWatchdogTimerPolicy";
        public const string VP_OSBOOT_WATCHDOG_TIMER_TIMEOUT = "vpOSBootWatchdogTimerTimeout";
        public const string VP_ONBOARD10_GBIT_LOM = "vpOnboard10GbitLOM";
        public const string VP_ONBOARD_GBIT_LOM = "vpOnboardGbitLOM";
        public const string VP_ONBOARD_SCUSTORAGE_SWSTACK = "vpOnboardSCUStorageSWStack";
        public const string VP_ONBOARD_SCUSTORAGE_SUPPORT = "vpOnboardSCUStorageSupport";
        public const string VP_OUT_OF_BAND_MGMT_PORT = "vpOutOfBandMgmtPort";
        public const string VP_PCIOPTION_ROMS = "vpPCIOptionROMs";
        /// <summary>
        /// The lowercase e in "PCIe" ends a capital run, so a split falls before "SSD", giving
        /// PCIE_SSDHOT. The D-to-H boundary has no split because both letters are capitals.
        /// </summary>
        public const string VP_PCIE_SSDHOT_PLUG_SUPPORT = "vpPCIeSSDHotPlugSupport";
        public const string VP_POPSUPPORT = "vpPOPSupport";
        public const string VP_POSTERROR_PAUSE = "vpPOSTErrorPause";
        public const string VP_PSTATE_COORD_TYPE = "vpPStateCoordType";
        public const string VP_PACKAGE_CSTATE_LIMIT = "vpPackageCStateLimit";
        public const string VP_PATROL_SCRUB = "vpPatrolScrub";
        public const string VP_PATROL_SCRUB_DURATION = "vpPatrolScrubDuration";
        public const string VP_PCH_USB30_MODE = "vpPchUsb30Mode";
        public const string VP_PCI_ROM_CLP = "vpPciRomClp";
        /// <summary>
        /// Both the lowercase-to-capital step before C and the digit-to-capital step before E
        /// split, so "vpProcessorC1E" becomes VP_PROCESSOR_C1_E.
        /// </summary>
        public const string VP_PROCESSOR_C1_E = "vpProcessorC1E";
        public const string VP_PROCESSOR_C3_REPORT = "vpProcessorC3Report";
        public const string VP_PROCESSOR_C6_REPORT = "vpProcessorC6Report";
        public const string VP_PROCESSOR_CSTATE = "vpProcessorCState";
        public const string VP_PUTTY_KEY_PAD = "vpPuttyKeyPad";
        public const string VP_PWR_PERF_TUNING = "vpPwrPerfTuning";
        public const string VP_QPILINK_FREQUENCY = "vpQPILinkFrequency";
        public const string VP_QPI_SNOOP_MODE = "vpQpiSnoopMode";
        public const string VP_RANK_INTER_LEAVE = "vpRankInterLeave";
        public const string VP_REDIRECTION_AFTER_POST = "vpRedirectionAfterPOST";
        public const string VP_RESUME_ON_ACPOWER_LOSS = "vpResumeOnACPowerLoss";
        public const string VP_SATA_MODE_SELECT = "vpSataModeSelect";
        public const string VP_SELECT_MEMORY_RASCONFIGURATION = "vpSelectMemoryRASConfiguration";
        public const string VP_SERIAL_PORT_AENABLE = "vpSerialPortAEnable";
        /// <summary>
        /// Slot 10 appears before slot 1 because the values are compared character by character.
        /// "vpSlot10LinkSpeed" and "vpSlot1LinkSpeed" first differ at '0' against 'L', and '0'
        /// (0x30) sorts below 'L' (0x4C). Each numbered slot from 1 to 10 has both a link-speed and
        /// a state entry. Several named slots further down carry only one of the two.
        /// </summary>
        public const string VP_SLOT10_LINK_SPEED = "vpSlot10LinkSpeed";
        public const string VP_SLOT10_STATE = "vpSlot10State";
        public const string VP_SLOT1_LINK_SPEED = "vpSlot1LinkSpeed";
        public const string VP_SLOT1_STATE = "vpSlot1State";
        public const string VP_SLOT2_LINK_SPEED = "vpSlot2LinkSpeed";
        public const string VP_SLOT2_STATE = "vpSlot2State";
        public const string VP_SLOT3_LINK_SPEED = "vpSlot3LinkSpeed";
        public const string VP_SLOT3_STATE = "vpSlot3State";
        public const string VP_SLOT4_LINK_SPEED = "vpSlot4LinkSpeed";
        public const string VP_SLOT4_STATE = "vpSlot4State";
        public const string VP_SLOT5_LINK_SPEED = "vpSlot5LinkSpeed";
        public const string VP_SLOT5_STATE = "vpSlot5State";
        public const string VP_SLOT6_LINK_SPEED = "vpSlot6LinkSpeed";
        public const string VP_SLOT6_STATE = "vpSlot6State";
        public const string VP_SLOT7_LINK_SPEED = "vpSlot7LinkSpeed";
        public const string VP_SLOT7_STATE = "vpSlot7State";
        public const string VP_SLOT8_LINK_SPEED = "vpSlot8LinkSpeed";
        public const string VP_SLOT8_STATE = "vpSlot8State";
        public const string VP_SLOT9_LINK_SPEED = "vpSlot9LinkSpeed";
        public const string VP_SLOT9_STATE = "vpSlot9State";
        public const string VP_SLOT_FLOMLINK_SPEED = "vpSlotFLOMLinkSpeed";
        public const string VP_SLOT_FRONT_SLOT5_LINK_SPEED = "vpSlotFrontSlot5LinkSpeed";
        public const string VP_SLOT_FRONT_SLOT6_LINK_SPEED = "vpSlotFrontSlot6LinkSpeed";
        public const string VP_SLOT_HBALINK_SPEED = "vpSlotHBALinkSpeed";
        public const string VP_SLOT_HBASTATE = "vpSlotHBAState";
        public const string VP_SLOT_IOEMEZZ1_LINK_SPEED = "vpSlotIOEMezz1LinkSpeed";
        public const string VP_SLOT_IOEMEZZ1_STATE = "vpSlotIOEMezz1State";
        public const string VP_SLOT_IOENVME1_LINK_SPEED = "vpSlotIOENVMe1LinkSpeed";
        public const string VP_SLOT_IOENVME1_STATE = "vpSlotIOENVMe1State";
        public const string VP_SLOT_IOENVME2_LINK_SPEED = "vpSlotIOENVMe2LinkSpeed";
        public const string VP_SLOT_IOENVME2_STATE = "vpSlotIOENVMe2State";
        public const string VP_SLOT_IOESLOT1_LINK_SPEED = "vpSlotIOESlot1LinkSpeed";
        public const string VP_SLOT_IOESLOT2_LINK_SPEED = "vpSlotIOESlot2LinkSpeed";
        public const string VP_SLOT_MLOMLINK_SPEED = "vpSlotMLOMLinkSpeed";
        public const string VP_SLOT_MLOMSTATE = "vpSlotMLOMState";
        public const string VP_SLOT_MLINK_SPEED = "vpSlotMLinkSpeed";
        public const string VP_SLOT_MEZZ_STATE = "vpSlotMezzState";
        /// <summary>
        /// The N1 and N2 slots have state entries only, with no link-speed counterpart in this
        /// table.
        /// </summary>
        public const string VP_SLOT_N1_STATE = "vpSlotN1State";
        public const string VP_SLOT_N2_STATE = "vpSlotN2State";
        public const string VP_SLOT_RISER1_LINK_SPEED = "vpSlotRiser1LinkSpeed";
        public const string VP_SLOT_RISER1_SLOT1_LINK_SPEED = "vpSlotRiser1Slot1LinkSpeed";
        public const string VP_SLOT_RISER1_SLOT2_LINK_SPEED = "vpSlotRiser1Slot2LinkSpeed";
        public const string VP_SLOT_RISER1_SLOT3_LINK_SPEED = "vpSlotRiser1Slot3LinkSpeed";
        public const string VP_SLOT_RISER2_LINK_SPEED = "vpSlotRiser2LinkSpeed";
        public const string VP_SLOT_RISER2_SLOT4_LINK_SPEED = "vpSlotRiser2Slot4LinkSpeed";
        public const string VP_SLOT_RISER2_SLOT5_LINK_SPEED = "vpSlotRiser2Slot5LinkSpeed";
        public const string VP_SLOT_RISER2_SLOT6_LINK_SPEED = "vpSlotRiser2Slot6LinkSpeed";
        public const string VP_SLOT_SASSTATE = "vpSlotSASState";
        public const string VP_SLOT_SBMEZZ1_LINK_SPEED = "vpSlotSBMezz1LinkSpeed";
        public const string VP_SLOT_SBMEZZ1_STATE = "vpSlotSBMezz1State";
        public const string VP_SLOT_SBNVME1_LINK_SPEED = "vpSlotSBNVMe1LinkSpeed";
        public const string VP_SLOT_SBNVME1_STATE = "vpSlotSBNVMe1State";
        public const string VP_SLOT_SIOC1_LINK_SPEED = "vpSlotSIOC1LinkSpeed";
        public const string VP_SLOT_SIOC1_STATE = "vpSlotSIOC1State";
        public const string VP_SLOT_SIOC2_LINK_SPEED = "vpSlotSIOC2LinkSpeed";
        public const string VP_SLOT_SIOC2_STATE = "vpSlotSIOC2State";
        public const string VP_SLOT_SSDSLOT1_LINK_SPEED = "vpSlotSSDSlot1LinkSpeed";
        public const string VP_SLOT_SSDSLOT2_LINK_SPEED = "vpSlotSSDSlot2LinkSpeed";
        public const string VP_SPARING_MODE = "vpSparingMode";
        public const string VP_SR_IOV = "vpSrIov";
        public const string VP_STREAMER_PREFETCH = "vpStreamerPrefetch";
        public const string VP_TPMSUPPORT = "vpTPMSupport";
        public const string VP_TERMINAL_TYPE = "vpTerminalType";
        /// <summary>
        /// This name and its value do not follow the derivation rule the rest of the table keeps:
        /// the value's middle part shares no letters with the name's. A lookup by name-derived text
        /// will not find it, so search for it by the exact value string. Its line position follows
        /// the name's spelling rather than the value's ordinal order.
        /// </summary>
        public const string VP_UCSMBOOT_ORDER_RULE = "vpFENVEZOBootOrderRule";
        public const string VP_USBEMUL6064 = "vpUSBEmul6064";
        public const string VP_USB_PORT_FRONT = "vpUsbPortFront";
        public const string VP_USB_PORT_INTERNAL = "vpUsbPortInternal";
        public const string VP_USB_PORT_KVM = "vpUsbPortKVM";
        public const string VP_USB_PORT_REAR = "vpUsbPortRear";
        public const string VP_USB_PORT_SDCARD = "vpUsbPortSDCard";
        public const string VP_USB_PORT_VMEDIA = "vpUsbPortVMedia";
        public const string VP_VGA_PRIORITY = "vpVgaPriority";
        public const string VP_WORK_LOAD_CONFIG = "vpWorkLoadConfig";
        public const string WEAR_STATUS_IN_DAYS = "wearStatusInDays";
        public const string WEB_BIOS_VERSION = "webBiosVersion";
        public const string WIDTH = "width";
        /// <summary>
        /// The write-error slot thresholds cover slots 1 and 2, mirroring
        /// RD_ERR_COUNT_SLOT1_THRESHOLD and RD_ERR_COUNT_SLOT2_THRESHOLD earlier, so the same slot
        /// index selects the paired read and write keys.
        /// </summary>
        public const string WR_ERR_COUNT_SLOT1_THRESHOLD = "wrErrCountSlot1Threshold";
        public const string WR_ERR_COUNT_SLOT2_THRESHOLD = "wrErrCountSlot2Threshold";
        public const string WRITE_CACHE_POLICY = "writeCachePolicy";
        public const string WRITE_ENABLED = "writeEnabled";
        public const string WRITE_ERROR_COUNT = "writeErrorCount";
        public const string WRITE_ERROR_THRESHOLD = "writeErrorThreshold";
        public const string WRITE_POLICY = "writePolicy";
        public const string WWNN = "wwnn";
        public const string WWPN = "wwpn";
    }
}
