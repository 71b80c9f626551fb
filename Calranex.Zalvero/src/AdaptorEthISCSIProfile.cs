/*
 * Models one Ethernet adaptor's iSCSI settings as a managed object that is read from and written
 * to a single XML element: DHCP switches, initiator addressing and CHAP credentials, and primary
 * and secondary target details. Static UcsPropertyMeta entries give each attribute its XML name,
 * access kind, pattern and value lists, and Meta gathers them with the element name, the rn prefix
 * and the privileges. Each writable setter ORs its own bit into the inherited dirtyMask0, and
 * WriteXml with DirtyOnly emits only the attributes whose bits are set, so changes must go through
 * the setters to be sent. LoadFromXml assigns the fields directly, sets no dirty bits, and builds
 * child objects from nested elements.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;
    
    /// <summary>
    /// dn, rn, status, xtraProperty, child and dirtyMask0 are not declared here, so they come from
    /// ZalveroManagedObject or its bases. This class adds its own fields, one dirty bit per
    /// writable field, and the XML reading and writing that use those bits.
    /// </summary>
    public class AdaptorEthISCSIProfile : ZalveroManagedObject
    {
        /// <summary>
        /// Equals the first of the two values listed in InitiatorPriorityMeta. The
        /// InitiatorPriority setter does not check its input, so the listed values are kept only by
        /// callers that use these constants.
        /// </summary>
        public const string INITIATOR_PRIORITY_PRIMARY = "primary";
        
        public const string INITIATOR_PRIORITY_SECONDARY = "secondary";
        
        /// <summary>
        /// Only LoadFromXml assigns this field, and WriteXml emits it only for the All option. It
        /// has no dirty bit, so a DirtyOnly write never carries it.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// One of the two DHCP switches whose metadata lists the values Disabled and Enabled in two
        /// capitalisations. It is stored exactly as received, with no case folding.
        /// </summary>
        private string dhcpISCSI;
        
        private string dhcpId;
        
        private string dhcpNetworkSettings;
        
        /// <summary>
        /// Unlike most of the numeric fields, its metadata range of 60 to 300 is narrower than the
        /// full uint span. It is still 0 until it is set or loaded, and 0 is written as "0" when
        /// the option is not DirtyOnly.
        /// </summary>
        private uint dhcpTimeout;
        
        private string initiatorChapName;
        
        /// <summary>
        /// Held as a plain string and written as an ordinary attribute like every other writable
        /// field, whenever its bit is set or the option is not DirtyOnly.
        /// </summary>
        private string initiatorChapSecret;
        
        private string initiatorGateway;
        
        private string initiatorIPAddress;
        
        private string initiatorName;
        
        private string initiatorPrimaryDns;
        
        /// <summary>
        /// Expected to hold one of the two INITIATOR_PRIORITY constants, though any string is
        /// stored.
        /// </summary>
        private string initiatorPriority;
        
        private string initiatorSecondaryDns;
        
        private string initiatorSubnetMask;
        
        /// <summary>
        /// Its metadata range is 0 to 255 even though the field is a uint, so LoadFromXml accepts
        /// larger values that fit in 32 bits without complaint.
        /// </summary>
        private uint initiatorTCPTimeout;
        
        /// <summary>
        /// Has no dirty-mask bit and no setter. Only LoadFromXml fills it, and WriteXml emits it
        /// only for the All option.
        /// </summary>
        private string ipVer;
        
        private uint linkBusyRetryCount;
        
        private uint linkupTimeout;
        
        /// <summary>
        /// Its metadata allows 0 to 65535. A value such as 70000 still fits the uint and loads
        /// without error, because no range check runs on load or set.
        /// </summary>
        private uint primaryTargetBootLun;
        
        private string primaryTargetChapName;
        
        private string primaryTargetChapSecret;
        
        private string primaryTargetIPAddress;
        
        private string primaryTargetName;
        
        /// <summary>
        /// Kept as a string rather than parsed as a number. Like ipVer, it is read-only here and is
        /// written only under the All option.
        /// </summary>
        private string primaryTargetPort;
        
        private uint secondaryTargetBootLun;
        
        private string secondaryTargetChapName;
        
        private string secondaryTargetChapSecret;
        
        private string secondaryTargetIPAddress;
        
        private string secondaryTargetName;
        
        private string secondaryTargetPort;
        
        /// <summary>
        /// The field bits start at 16 because WriteXml tests bits 1, 2, 4 and 8 of the same mask
        /// for dn, rn, status and the extra properties. Each following constant doubles the
        /// previous one, giving 26 field bits from 16 up to 536870912, one for each property that
        /// has a setter.
        /// </summary>
        private const uint FLD_MASK0_DHCPISCSI = ((uint)16U);
        
        private const uint FLD_MASK0_DHCPID = ((uint)32U);
        
        private const uint FLD_MASK0_DHCPNETWORKSETTINGS = ((uint)64U);
        
        private const uint FLD_MASK0_DHCPTIMEOUT = ((uint)128U);
        
        private const uint FLD_MASK0_INITIATORCHAPNAME = ((uint)256U);
        
        private const uint FLD_MASK0_INITIATORCHAPSECRET = ((uint)512U);
        
        private const uint FLD_MASK0_INITIATORGATEWAY = ((uint)1024U);
        
        private const uint FLD_MASK0_INITIATORIPADDRESS = ((uint)2048U);
        
        private const uint FLD_MASK0_INITIATORNAME = ((uint)4096U);
        
        private const uint FLD_MASK0_INITIATORPRIMARYDNS = ((uint)8192U);
        
        private const uint FLD_MASK0_INITIATORPRIORITY = ((uint)16384U);
        
        private const uint FLD_MASK0_INITIATORSECONDARYDNS = ((uint)32768U);
        
        private const uint FLD_MASK0_INITIATORSUBNETMASK = ((uint)65536U);
        
        private const uint FLD_MASK0_INITIATORTCPTIMEOUT = ((uint)131072U);
        
        private const uint FLD_MASK0_LINKBUSYRETRYCOUNT = ((uint)262144U);
        
        private const uint FLD_MASK0_LINKUPTIMEOUT = ((uint)524288U);
        
        private const uint FLD_MASK0_PRIMARYTARGETBOOTLUN = ((uint)1048576U);
        
        private const uint FLD_MASK0_PRIMARYTARGETCHAPNAME = ((uint)2097152U);
        
        private const uint FLD_MASK0_PRIMARYTARGETCHAPSECRET = ((uint)4194304U);
        
        private const uint FLD_MASK0_PRIMARYTARGETIPADDRESS = ((uint)8388608U);
        
        private const uint FLD_MASK0_PRIMARYTARGETNAME = ((uint)16777216U);
        
        private const uint FLD_MASK0_SECONDARYTARGETBOOTLUN = ((uint)33554432U);
        
        private const uint FLD_MASK0_SECONDARYTARGETCHAPNAME = ((uint)67108864U);
        
        private const uint FLD_MASK0_SECONDARYTARGETCHAPSECRET = ((uint)134217728U);
        
        private const uint FLD_MASK0_SECONDARYTARGETIPADDRESS = ((uint)268435456U);
        
        private const uint FLD_MASK0_SECONDARYTARGETNAME = ((uint)536870912U);

        /// <summary>
        /// 1073741823 is 2^30 − 1, one less than twice the top field bit 536870912, so it sets bits
        /// 0 through 29: the four low bits plus all 26 field bits. A new field would need bit 2^30
        /// and a wider value here, or MarkDirty would miss it.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)1073741823U);
        
        /// <summary>
        /// The value list holds the same two words in two capitalisations, so "Enabled" and
        /// "enabled" both appear in it. The range "0-4294967295", repeated on most entries below,
        /// is the full span of a 32-bit unsigned value.
        /// </summary>
        public static readonly UcsPropertyMeta DhcpISCSIMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DhcpISCSI", "dhcpISCSI", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                                                                                                                                                                                                          "Disabled",
                                                                                                                                                                                                          "Enabled",
                                                                                                                                                                                                          "disabled",
                                                                                                                                                                                                          "enabled"}, new string[] {
                                                                                                                                                                                                          "0-4294967295"});
        
        /// <summary>
        /// Carries no value list or pattern, unlike the two DHCP switches around it. The setter
        /// stores any string.
        /// </summary>
        public static readonly UcsPropertyMeta DhcpIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DhcpId", "dhcpId", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0_DHCPNETWORKSETTINGS, null, new string[0], new string[] {
                                                                                                                                                                                                                                                                                      "0-4294967295"});
        
        public static readonly UcsPropertyMeta DhcpNetworkSettingsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DhcpNetworkSettings", "dhcpNetworkSettings", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                                                                                                                                                                                                                                                                      "Disabled",
                                                                                                                                                                                                                                                                      "Enabled",
                                                                                                                                                                                                                                                                      "disabled",
                                                                                                                                                                                                                                                                      "enabled"}, new string[] {
                                                                                                                                                                                                                                                                      "0-4294967295"});
        
        /// <summary>
        /// The only DHCP entry with a numeric type. Its "60-300" range replaces the full-span range
        /// used by the string properties.
        /// </summary>
        public static readonly UcsPropertyMeta DhcpTimeoutMeta = new Calranex.Ucs.Core.UcsPropertyMeta("DhcpTimeout", "dhcpTimeout", typeof(uint), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                                                                                                                                                                                                            "60-300"});
        
        /// <summary>
        /// Describes the dn attribute held by the base class. WriteXml tests bit 1 of dirtyMask0
        /// for it, a bit that no setter in this class sets.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0x0, 255, null, new string[0], new string[] {
                                                                                                                                                                                                                               "0-4294967295"});
        
        /// <summary>
        /// The pattern allows letters and digits with a quantifier of at most 50, and zero
        /// repetitions are allowed. The same pattern is reused for the primary and secondary target
        /// CHAP names.
        /// </summary>
        public static readonly UcsPropertyMeta InitiatorChapNameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InitiatorChapName", "initiatorChapName", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "[a-zA-Z0-9]{0,50}", new string[0], new string[] {
                                                                                                                                                                                                          "0-4294967295"});
        
        /// <summary>
        /// Widens the character set of the CHAP name pattern with a fixed set of punctuation marks,
        /// keeping the 0 to 50 quantifier. The same pattern appears on both target CHAP secrets.
        /// </summary>
        public static readonly UcsPropertyMeta InitiatorChapSecretMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InitiatorChapSecret", "initiatorChapSecret", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "[!\"#%&\'\\(\\)\\*\\+,\\-\\./:;<>@\\[\\\\\\]\\^_`\\{\\|\\}~a-zA-Z0-9]{0,50}", new string[0], new string[] {
                                                                                                                                                                                                          "0-4294967295"});
        
        /// <summary>
        /// Dotted-quad pattern in which each of the four groups accepts 0 to 255. For example, 255
        /// matches 25[0-5], 249 matches 2[0-4][0-9], and 7 or 42 match [01]?[0-9][0-9]?, while 256
        /// matches none of the branches. The same pattern is reused for every address, mask and DNS
        /// property below.
        /// </summary>
        public static readonly UcsPropertyMeta InitiatorGatewayMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InitiatorGateway", "initiatorGateway", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0_INITIATORCHAPNAME, "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[0], new string[] {
                                                                                                                                                                                                                                                                                                                                                "0-4294967295"});
        
        public static readonly UcsPropertyMeta InitiatorIPAddressMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InitiatorIPAddress", "initiatorIPAddress", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0_INITIATORCHAPNAME, "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[0], new string[] {
                                                                                                                                                                                                                                                                                                                                                "0-4294967295"});
        
        /// <summary>
        /// Allows digits, letters, dots, colons and hyphens, up to 223 characters. The same pattern
        /// is used for the primary and secondary target names.
        /// </summary>
        public static readonly UcsPropertyMeta InitiatorNameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InitiatorName", "initiatorName", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "[0-9a-zA-Z\\.:-]{0,223}", new string[0], new string[] {
                                                                                                                                                                                                               "0-4294967295"});
        
        public static readonly UcsPropertyMeta InitiatorPrimaryDnsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InitiatorPrimaryDns", "initiatorPrimaryDns", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0_INITIATORCHAPNAME, "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[0], new string[] {
                                                                                                                                                                                                                                                                                                                                                    "0-4294967295"});
        
        /// <summary>
        /// The only property entry here built with _VersionMeta.Version209c; the others use
        /// Version151f. Its value list matches the two public priority constants.
        /// </summary>
        public static readonly UcsPropertyMeta InitiatorPriorityMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InitiatorPriority", "initiatorPriority", typeof(string), _VersionMeta.Version209c, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                                                                                                                                                                                                                                                     "primary",
                                                                                                                                                                                                                                                     "secondary"}, new string[] {
                                                                                                                                                                                                                                                     "0-4294967295"});
        
        public static readonly UcsPropertyMeta InitiatorSecondaryDnsMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InitiatorSecondaryDns", "initiatorSecondaryDns", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0_INITIATORCHAPNAME, "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[0], new string[] {
                                                                                                                                                                                                                                                                                                                                                      "0-4294967295"});
        
        public static readonly UcsPropertyMeta InitiatorSubnetMaskMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InitiatorSubnetMask", "initiatorSubnetMask", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0_INITIATORCHAPNAME, "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[0], new string[] {
                                                                                                                                                                                                                                                                                                                                                 "0-4294967295"});
        
        /// <summary>
        /// Limits the timeout to 0 to 255, the same range given to LinkBusyRetryCount and
        /// LinkupTimeout.
        /// </summary>
        public static readonly UcsPropertyMeta InitiatorTCPTimeoutMeta = new Calranex.Ucs.Core.UcsPropertyMeta("InitiatorTCPTimeout", "initiatorTCPTimeout", typeof(uint), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                                                                                                                                                                                                                  "0-255"});
        
        /// <summary>
        /// Marked AccessType.Read, which matches the getter-only IpVer property and the All-only
        /// output in WriteXml.
        /// </summary>
        public static readonly UcsPropertyMeta IpVerMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IpVer", "ipVer", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, null, null, null, new string[0], new string[] {
                                                                                                                                                                                                                          "0-4294967295"});
        
        public static readonly UcsPropertyMeta LinkBusyRetryCountMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LinkBusyRetryCount", "linkBusyRetryCount", typeof(uint), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                                                                                                                                                                                                                      "0-255"});
        
        public static readonly UcsPropertyMeta LinkupTimeoutMeta = new Calranex.Ucs.Core.UcsPropertyMeta("LinkupTimeout", "linkupTimeout", typeof(uint), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                                                                                                                                                                                                                "0-255"});
        
        /// <summary>
        /// The range 0 to 65535 is shared with SecondaryTargetBootLunMeta, while the backing fields
        /// are full uint.
        /// </summary>
        public static readonly UcsPropertyMeta PrimaryTargetBootLunMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PrimaryTargetBootLun", "primaryTargetBootLun", typeof(uint), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                                                                                                                                                                                                                           "0-65535"});
        
        public static readonly UcsPropertyMeta PrimaryTargetChapNameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PrimaryTargetChapName", "primaryTargetChapName", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "[a-zA-Z0-9]{0,50}", new string[0], new string[] {
                                                                                                                                                                                                                                              "0-4294967295"});
        
        public static readonly UcsPropertyMeta PrimaryTargetChapSecretMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PrimaryTargetChapSecret", "primaryTargetChapSecret", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "[!\"#%&\'\\(\\)\\*\\+,\\-\\./:;<>@\\[\\\\\\]\\^_`\\{\\|\\}~a-zA-Z0-9]{0,50}", new string[0], new string[] {
                                                                                                                                                                                                                                                 "0-4294967295"});
        
        public static readonly UcsPropertyMeta PrimaryTargetIPAddressMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PrimaryTargetIPAddress", "primaryTargetIPAddress", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0_INITIATORCHAPNAME, "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[0], new string[] {
                                                                                                                                                                                                                                                                                                                                                      "0-4294967295"});
        
        public static readonly UcsPropertyMeta PrimaryTargetNameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PrimaryTargetName", "primaryTargetName", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "[0-9a-zA-Z\\.:-]{0,223}", new string[0], new string[] {
                                                                                                                                                                                                                     "0-4294967295"});
        
        /// <summary>
        /// Read access like IpVerMeta. The secondary port entry follows the same rule.
        /// </summary>
        public static readonly UcsPropertyMeta PrimaryTargetPortMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PrimaryTargetPort", "primaryTargetPort", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, null, null, null, new string[0], new string[] {
                                                                                                                                                                                                                               "0-4294967295"});
        
        /// <summary>
        /// Describes the rn attribute held by the base class. WriteXml tests bit 2 for it, and
        /// MakeRn supplies the "ethiscsi" value.
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0x0, 255, null, new string[0], new string[] {
                                                                                                                                                                                                                               "0-4294967295"});
        
        public static readonly UcsPropertyMeta SecondaryTargetBootLunMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SecondaryTargetBootLun", "secondaryTargetBootLun", typeof(uint), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                                                                                                                                                                                                                              "0-65535"});
        
        public static readonly UcsPropertyMeta SecondaryTargetChapNameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SecondaryTargetChapName", "secondaryTargetChapName", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "[a-zA-Z0-9]{0,50}", new string[0], new string[] {
                                                                                                                                                                                                                                                 "0-4294967295"});
        
        public static readonly UcsPropertyMeta SecondaryTargetChapSecretMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SecondaryTargetChapSecret", "secondaryTargetChapSecret", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "[!\"#%&\'\\(\\)\\*\\+,\\-\\./:;<>@\\[\\\\\\]\\^_`\\{\\|\\}~a-zA-Z0-9]{0,50}", new string[0], new string[] {
                                                                                                                                                                                                                                                    "0-4294967295"});
        
        public static readonly UcsPropertyMeta SecondaryTargetIPAddressMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SecondaryTargetIPAddress", "secondaryTargetIPAddress", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0x0, FLD_MASK0_INITIATORCHAPNAME, "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[0], new string[] {
                                                                                                                                                                                                                                                                                                                                                         "0-4294967295"});
        
        public static readonly UcsPropertyMeta SecondaryTargetNameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SecondaryTargetName", "secondaryTargetName", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, "[0-9a-zA-Z\\.:-]{0,223}", new string[0], new string[] {
                                                                                                                                                                                                                        "0-4294967295"});
        
        public static readonly UcsPropertyMeta SecondaryTargetPortMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SecondaryTargetPort", "secondaryTargetPort", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read, null, null, null, new string[0], new string[] {
                                                                                                                                                                                                                                  "0-4294967295"});
        
        /// <summary>
        /// The value list names the change states an object can report, including an empty entry.
        /// WriteXml tests bit 4 for the status attribute.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
                                                                                                                                                                                                                                "",
                                                                                                                                                                                                                                "created",
                                                                                                                                                                                                                                "deleted",
                                                                                                                                                                                                                                "modified",
                                                                                                                                                                                                                                "removed"}, new string[] {
                                                                                                                                                                                                                                "0-4294967295"});
        
        /// <summary>
        /// Ties the class name, the XML element name used by WriteXml and the rn prefix returned by
        /// MakeRn to the property entries. They are listed in the same order in which WriteXml
        /// emits the attributes. childAction is written but has no entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorEthISCSIProfile", "adaptorEthISCSIProfile", "ethiscsi", _VersionMeta.Version151f, Calranex.Ucs.Core.UcsMoMeta.AccessType.Read, new string[0], new string[] {
                                                                                                                                                                                    "admin",
                                                                                                                                                                                    "read-only",
                                                                                                                                                                                    "user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                                                                                                                                                                                    DhcpISCSIMeta,
                                                                                                                                                                                    DhcpIdMeta,
                                                                                                                                                                                    DhcpNetworkSettingsMeta,
                                                                                                                                                                                    DhcpTimeoutMeta,
                                                                                                                                                                                    DnMeta,
                                                                                                                                                                                    InitiatorChapNameMeta,
                                                                                                                                                                                    InitiatorChapSecretMeta,
                                                                                                                                                                                    InitiatorGatewayMeta,
                                                                                                                                                                                    InitiatorIPAddressMeta,
                                                                                                                                                                                    InitiatorNameMeta,
                                                                                                                                                                                    InitiatorPrimaryDnsMeta,
                                                                                                                                                                                    InitiatorPriorityMeta,
                                                                                                                                                                                    InitiatorSecondaryDnsMeta,
                                                                                                                                                                                    InitiatorSubnetMaskMeta,
                                                                                                                                                                                    InitiatorTCPTimeoutMeta,
                                                                                                                                                                                    IpVerMeta,
                                                                                                                                                                                    LinkBusyRetryCountMeta,
                                                                                                                                                                                    LinkupTimeoutMeta,
                                                                                                                                                                                    PrimaryTargetBootLunMeta,
                                                                                                                                                                                    PrimaryTargetChapNameMeta,
                                                                                                                                                                                    PrimaryTargetChapSecretMeta,
                                                                                                                                                                                    PrimaryTargetIPAddressMeta,
                                                                                                                                                                                    PrimaryTargetNameMeta,
                                                                                                                                                                                    PrimaryTargetPortMeta,
                                                                                                                                                                                    RnMeta,
                                                                                                                                                                                    SecondaryTargetBootLunMeta,
                                                                                                                                                                                    SecondaryTargetChapNameMeta,
                                                                                                                                                                                    SecondaryTargetChapSecretMeta,
                                                                                                                                                                                    SecondaryTargetIPAddressMeta,
                                                                                                                                                                                    SecondaryTargetNameMeta,
                                                                                                                                                                                    SecondaryTargetPortMeta,
                                                                                                                                                                                    StatusMeta});
        
        /// <summary>
        /// Reading AdaptorEthISCSIProfileModular.Meta here makes that type's static initialisation
        /// run while this class's static fields are set up.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = AdaptorEthISCSIProfileModular.Meta;
        
        /// <summary>
        /// Holds the same three privilege names as Meta, listed in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "user",
                "read-only"};
        
        /// <summary>
        /// Assigns all 30 bits at once, so the next DirtyOnly write emits every writable attribute
        /// together with dn, rn, status and the extra properties. The read-only ones and
        /// childAction still need the All option.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Getter only, and visible only inside the assembly or to subclasses. Its value comes
        /// solely from the childAction attribute during LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Like every setter below, it marks its bit before storing the value. It does no
        /// validation and no comparison, so assigning the current value again, or null, still
        /// counts as a change for DirtyOnly output.
        /// </summary>
        public string DhcpISCSI
        {
            get
            {
                return this.dhcpISCSI;
            }
            set
            {
                // OR, not assignment, keeps earlier changes. If DhcpId was set first the mask is
                // 32, and after this line it is 48, so both attributes go out on the next
                // DirtyOnly write.
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_DHCPISCSI);
                this.dhcpISCSI = value;
            }
        }
        
        /// <summary>
        /// Sets bit 32. Its metadata has no pattern or value list, so any string is sent as given.
        /// </summary>
        public string DhcpId
        {
            get
            {
                return this.dhcpId;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_DHCPID);
                this.dhcpId = value;
            }
        }
        
        /// <summary>
        /// Sets bit 64. The value is expected to be one of the four strings in
        /// DhcpNetworkSettingsMeta but is not checked.
        /// </summary>
        public string DhcpNetworkSettings
        {
            get
            {
                return this.dhcpNetworkSettings;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_DHCPNETWORKSETTINGS);
                this.dhcpNetworkSettings = value;
            }
        }
        
        /// <summary>
        /// Sets bit 128. Values outside 60 to 300 are stored and serialized unchanged.
        /// </summary>
        public uint DhcpTimeout
        {
            get
            {
                return this.dhcpTimeout;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_DHCPTIMEOUT);
                this.dhcpTimeout = value;
            }
        }
        
        /// <summary>
        /// Sets bit 256. The metadata pattern limits it to letters and digits, but the setter does
        /// not apply the pattern.
        /// </summary>
        public string InitiatorChapName
        {
            get
            {
                return this.initiatorChapName;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_INITIATORCHAPNAME);
                this.initiatorChapName = value;
            }
        }
        
        /// <summary>
        /// Sets bit 512. The string is later written verbatim as an XML attribute, and XmlWriter
        /// handles the escaping of characters such as quotes.
        /// </summary>
        public string InitiatorChapSecret
        {
            get
            {
                return this.initiatorChapSecret;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_INITIATORCHAPSECRET);
                this.initiatorChapSecret = value;
            }
        }
        
        /// <summary>
        /// Sets bit 1024. The setter stores any text without checking the dotted-quad pattern.
        /// </summary>
        public string InitiatorGateway
        {
            get
            {
                return this.initiatorGateway;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_INITIATORGATEWAY);
                this.initiatorGateway = value;
            }
        }
        
        /// <summary>
        /// Sets bit 2048. Shares the address pattern with the gateway, DNS and target address
        /// properties.
        /// </summary>
        public string InitiatorIPAddress
        {
            get
            {
                return this.initiatorIPAddress;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_INITIATORIPADDRESS);
                this.initiatorIPAddress = value;
            }
        }
        
        /// <summary>
        /// Sets bit 4096. Values longer than the 223 characters allowed by the pattern are still
        /// stored and sent.
        /// </summary>
        public string InitiatorName
        {
            get
            {
                return this.initiatorName;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_INITIATORNAME);
                this.initiatorName = value;
            }
        }
        
        /// <summary>
        /// Sets bit 8192. Its secondary counterpart below uses bit 32768.
        /// </summary>
        public string InitiatorPrimaryDns
        {
            get
            {
                return this.initiatorPrimaryDns;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_INITIATORPRIMARYDNS);
                this.initiatorPrimaryDns = value;
            }
        }
        
        /// <summary>
        /// Sets bit 16384. Intended values are INITIATOR_PRIORITY_PRIMARY or
        /// INITIATOR_PRIORITY_SECONDARY.
        /// </summary>
        public string InitiatorPriority
        {
            get
            {
                return this.initiatorPriority;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_INITIATORPRIORITY);
                this.initiatorPriority = value;
            }
        }
        
        /// <summary>
        /// Sets bit 32768. Follows the same address pattern as the primary DNS.
        /// </summary>
        public string InitiatorSecondaryDns
        {
            get
            {
                return this.initiatorSecondaryDns;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_INITIATORSECONDARYDNS);
                this.initiatorSecondaryDns = value;
            }
        }
        
        /// <summary>
        /// Sets bit 65536. The mask is held as dotted text, not as a prefix length.
        /// </summary>
        public string InitiatorSubnetMask
        {
            get
            {
                return this.initiatorSubnetMask;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_INITIATORSUBNETMASK);
                this.initiatorSubnetMask = value;
            }
        }
        
        /// <summary>
        /// Sets bit 131072. WriteXml converts it with XmlConvert.ToString, and LoadFromXml converts
        /// it back with ToUInt32.
        /// </summary>
        public uint InitiatorTCPTimeout
        {
            get
            {
                return this.initiatorTCPTimeout;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_INITIATORTCPTIMEOUT);
                this.initiatorTCPTimeout = value;
            }
        }
        
        /// <summary>
        /// No setter exists because the metadata marks this attribute read-only, so a client cannot
        /// put it into a DirtyOnly write.
        /// </summary>
        public string IpVer
        {
            get
            {
                return this.ipVer;
            }
        }
        
        /// <summary>
        /// Sets bit 262144. The 0 to 255 range in the metadata is not enforced here.
        /// </summary>
        public uint LinkBusyRetryCount
        {
            get
            {
                return this.linkBusyRetryCount;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_LINKBUSYRETRYCOUNT);
                this.linkBusyRetryCount = value;
            }
        }
        
        /// <summary>
        /// Sets bit 524288. Same unchecked 0 to 255 range as the retry count.
        /// </summary>
        public uint LinkupTimeout
        {
            get
            {
                return this.linkupTimeout;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_LINKUPTIMEOUT);
                this.linkupTimeout = value;
            }
        }
        
        /// <summary>
        /// Sets bit 1048576, the first of the primary target bits. These run up to 16777216 for
        /// PrimaryTargetName.
        /// </summary>
        public uint PrimaryTargetBootLun
        {
            get
            {
                return this.primaryTargetBootLun;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PRIMARYTARGETBOOTLUN);
                this.primaryTargetBootLun = value;
            }
        }
        
        /// <summary>
        /// Sets bit 2097152. Uses the same letter-and-digit pattern as the initiator CHAP name.
        /// </summary>
        public string PrimaryTargetChapName
        {
            get
            {
                return this.primaryTargetChapName;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PRIMARYTARGETCHAPNAME);
                this.primaryTargetChapName = value;
            }
        }
        
        /// <summary>
        /// Sets bit 4194304. Written verbatim like the other CHAP secrets.
        /// </summary>
        public string PrimaryTargetChapSecret
        {
            get
            {
                return this.primaryTargetChapSecret;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PRIMARYTARGETCHAPSECRET);
                this.primaryTargetChapSecret = value;
            }
        }
        
        /// <summary>
        /// Sets bit 8388608. Checked against nothing here, although the metadata carries the
        /// dotted-quad pattern.
        /// </summary>
        public string PrimaryTargetIPAddress
        {
            get
            {
                return this.primaryTargetIPAddress;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PRIMARYTARGETIPADDRESS);
                this.primaryTargetIPAddress = value;
            }
        }
        
        /// <summary>
        /// Sets bit 16777216. The port has no bit, so the name is the last primary target field
        /// that a client can mark dirty.
        /// </summary>
        public string PrimaryTargetName
        {
            get
            {
                return this.primaryTargetName;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_PRIMARYTARGETNAME);
                this.primaryTargetName = value;
            }
        }
        
        /// <summary>
        /// Read-only like IpVer, so it has no bit and is emitted only under the All option.
        /// </summary>
        public string PrimaryTargetPort
        {
            get
            {
                return this.primaryTargetPort;
            }
        }
        
        /// <summary>
        /// Sets bit 33554432, the first of the secondary target bits. These mirror the primary ones
        /// at 32 times their values.
        /// </summary>
        public uint SecondaryTargetBootLun
        {
            get
            {
                return this.secondaryTargetBootLun;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_SECONDARYTARGETBOOTLUN);
                this.secondaryTargetBootLun = value;
            }
        }
        
        /// <summary>
        /// Sets bit 67108864, which is 32 times the primary CHAP name bit 2097152.
        /// </summary>
        public string SecondaryTargetChapName
        {
            get
            {
                return this.secondaryTargetChapName;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_SECONDARYTARGETCHAPNAME);
                this.secondaryTargetChapName = value;
            }
        }
        
        /// <summary>
        /// Sets bit 134217728. It is a separate secret from the primary target's, with the same
        /// pattern.
        /// </summary>
        public string SecondaryTargetChapSecret
        {
            get
            {
                return this.secondaryTargetChapSecret;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_SECONDARYTARGETCHAPSECRET);
                this.secondaryTargetChapSecret = value;
            }
        }
        
        /// <summary>
        /// Sets bit 268435456, the second highest bit in FLD_MASK0.
        /// </summary>
        public string SecondaryTargetIPAddress
        {
            get
            {
                return this.secondaryTargetIPAddress;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_SECONDARYTARGETIPADDRESS);
                this.secondaryTargetIPAddress = value;
            }
        }
        
        /// <summary>
        /// Sets bit 536870912, the highest field bit. It is the top of the range that FLD_MASK0
        /// covers.
        /// </summary>
        public string SecondaryTargetName
        {
            get
            {
                return this.secondaryTargetName;
            }
            set
            {
                this.dirtyMask0 = (this.dirtyMask0 | FLD_MASK0_SECONDARYTARGETNAME);
                this.secondaryTargetName = value;
            }
        }
        
        /// <summary>
        /// Read-only and emitted only under All, the same as the primary port.
        /// </summary>
        public string SecondaryTargetPort
        {
            get
            {
                return this.secondaryTargetPort;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object is not a UcsBase. No check for
        /// duplicates is made here, so adding the same child twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(((UcsBase)(mo)));
        }
        
        /// <summary>
        /// Fixes the element name to "adaptorEthISCSIProfile", the XML name given in Meta, and
        /// defers to the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option= Calranex.Ucs.Core.WriteXmlOption.All)
        {
            this.WriteXml(w, "adaptorEthISCSIProfile", option);
        }
        
        /// <summary>
        /// Writes one element with an attribute per property, then its children, then the end tag.
        /// All writes every attribute. DirtyOnly writes only those whose dirtyMask0 bit is set. Any
        /// other option writes the writable attributes but leaves out childAction and the three
        /// read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // With DirtyOnly and nothing dirty, no element at all is written, not even an empty
            // one, and the children are not visited.
            if (((option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        && (this.IsDirty() == false)))
            {
                return;
            }
            w.WriteStartElement(localName);
            // childAction has no dirty bit, so it is tied to All alone rather than to the dirty
            // test used below.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Each writable attribute uses this test: any option other than DirtyOnly always
            // writes it, and DirtyOnly writes it only if its bit is set. For example, with only
            // InitiatorName changed the mask is 4096, and this test fails for every attribute
            // except initiatorName.
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_DHCPISCSI) != 0)))
            {
                w.WriteAttributeString("dhcpISCSI", this.dhcpISCSI);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_DHCPID) != 0)))
            {
                w.WriteAttributeString("dhcpId", this.dhcpId);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_DHCPNETWORKSETTINGS) != 0)))
            {
                w.WriteAttributeString("dhcpNetworkSettings", this.dhcpNetworkSettings);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_DHCPTIMEOUT) != 0)))
            {
                // XmlConvert gives culture-independent decimal text, so the value reads back
                // unchanged through XmlConvert.ToUInt32 in LoadFromXml.
                w.WriteAttributeString("dhcpTimeout", XmlConvert.ToString(this.dhcpTimeout));
            }
            // Bit 1 is the dn bit. This class has no setter for dn, so the bit is set here only by
            // MarkDirty or by code outside this class.
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & 1) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_INITIATORCHAPNAME) != 0)))
            {
                w.WriteAttributeString("initiatorChapName", this.initiatorChapName);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_INITIATORCHAPSECRET) != 0)))
            {
                w.WriteAttributeString("initiatorChapSecret", this.initiatorChapSecret);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_INITIATORGATEWAY) != 0)))
            {
                w.WriteAttributeString("initiatorGateway", this.initiatorGateway);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_INITIATORIPADDRESS) != 0)))
            {
                w.WriteAttributeString("initiatorIPAddress", this.initiatorIPAddress);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_INITIATORNAME) != 0)))
            {
                w.WriteAttributeString("initiatorName", this.initiatorName);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_INITIATORPRIMARYDNS) != 0)))
            {
                w.WriteAttributeString("initiatorPrimaryDns", this.initiatorPrimaryDns);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_INITIATORPRIORITY) != 0)))
            {
                w.WriteAttributeString("initiatorPriority", this.initiatorPriority);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_INITIATORSECONDARYDNS) != 0)))
            {
                w.WriteAttributeString("initiatorSecondaryDns", this.initiatorSecondaryDns);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_INITIATORSUBNETMASK) != 0)))
            {
                w.WriteAttributeString("initiatorSubnetMask", this.initiatorSubnetMask);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_INITIATORTCPTIMEOUT) != 0)))
            {
                w.WriteAttributeString("initiatorTCPTimeout", XmlConvert.ToString(this.initiatorTCPTimeout));
            }
            // Written only for All because ipVer is read-only and has no dirty bit.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("ipVer", this.ipVer);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_LINKBUSYRETRYCOUNT) != 0)))
            {
                w.WriteAttributeString("linkBusyRetryCount", XmlConvert.ToString(this.linkBusyRetryCount));
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_LINKUPTIMEOUT) != 0)))
            {
                w.WriteAttributeString("linkupTimeout", XmlConvert.ToString(this.linkupTimeout));
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_PRIMARYTARGETBOOTLUN) != 0)))
            {
                w.WriteAttributeString("primaryTargetBootLun", XmlConvert.ToString(this.primaryTargetBootLun));
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_PRIMARYTARGETCHAPNAME) != 0)))
            {
                w.WriteAttributeString("primaryTargetChapName", this.primaryTargetChapName);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_PRIMARYTARGETCHAPSECRET) != 0)))
            {
                w.WriteAttributeString("primaryTargetChapSecret", this.primaryTargetChapSecret);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_PRIMARYTARGETIPADDRESS) != 0)))
            {
                w.WriteAttributeString("primaryTargetIPAddress", this.primaryTargetIPAddress);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_PRIMARYTARGETNAME) != 0)))
            {
                w.WriteAttributeString("primaryTargetName", this.primaryTargetName);
            }
            // Same All-only rule as ipVer, for the same reason.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("primaryTargetPort", this.primaryTargetPort);
            }
            // Bit 2 is the rn bit. Like the dn bit, no setter in this class raises it.
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & 2) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_SECONDARYTARGETBOOTLUN) != 0)))
            {
                w.WriteAttributeString("secondaryTargetBootLun", XmlConvert.ToString(this.secondaryTargetBootLun));
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_SECONDARYTARGETCHAPNAME) != 0)))
            {
                w.WriteAttributeString("secondaryTargetChapName", this.secondaryTargetChapName);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_SECONDARYTARGETCHAPSECRET) != 0)))
            {
                w.WriteAttributeString("secondaryTargetChapSecret", this.secondaryTargetChapSecret);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_SECONDARYTARGETIPADDRESS) != 0)))
            {
                w.WriteAttributeString("secondaryTargetIPAddress", this.secondaryTargetIPAddress);
            }
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & FLD_MASK0_SECONDARYTARGETNAME) != 0)))
            {
                w.WriteAttributeString("secondaryTargetName", this.secondaryTargetName);
            }
            if ((option == Calranex.Ucs.Core.WriteXmlOption.All))
            {
                w.WriteAttributeString("secondaryTargetPort", this.secondaryTargetPort);
            }
            // Bit 4 covers status. Under DirtyOnly it is sent only if that bit was raised by
            // MarkDirty or by code outside this class.
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & 4) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 8 gates all unknown attributes as a group. FirstCharLower undoes the
            // FirstCharUpper applied when they were loaded, so an attribute read as "fooBar" is
            // stored under "FooBar" and written back as "fooBar".
            if (((option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly) 
                        || ((this.dirtyMask0 & 8) != 0)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written after all attributes because XmlWriter rejects attributes once
            // element content has begun. The same option is passed down, so a DirtyOnly parent
            // writes only dirty children.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads every attribute of the current element into the matching field, keeps unknown or
        /// unparsable ones in xtraProperty, and then loads nested elements as children until this
        /// element's end tag. Fields are assigned directly rather than through the setters, so
        /// loading leaves dirtyMask0 unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Must be read before moving to the attributes, because IsEmptyElement is false while
            // the reader sits on an attribute node. Checking it later would send an empty element
            // into the child loop below.
            bool mid = r.IsEmptyElement;
            // The handle is stored before any field is read, and the same handle is passed to
            // every child below.
            this.SetHandle(handle);
            // Visits each attribute once in document order. If an attribute appears twice, the
            // later value overwrites the earlier one for known names.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dhcpISCSI":
                            this.dhcpISCSI = r.Value;
                            break;
                        case "dhcpId":
                            this.dhcpId = r.Value;
                            break;
                        case "dhcpNetworkSettings":
                            this.dhcpNetworkSettings = r.Value;
                            break;
                        case "dhcpTimeout":
                            // XmlConvert.ToUInt32 throws on text that is not a number, such as
                            // "abc", or on a value above 4294967295. The catch below then keeps
                            // the raw text in xtraProperty and leaves the field as it was.
                            this.dhcpTimeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "initiatorChapName":
                            this.initiatorChapName = r.Value;
                            break;
                        case "initiatorChapSecret":
                            this.initiatorChapSecret = r.Value;
                            break;
                        case "initiatorGateway":
                            this.initiatorGateway = r.Value;
                            break;
                        case "initiatorIPAddress":
                            this.initiatorIPAddress = r.Value;
                            break;
                        case "initiatorName":
                            this.initiatorName = r.Value;
                            break;
                        case "initiatorPrimaryDns":
                            this.initiatorPrimaryDns = r.Value;
                            break;
                        case "initiatorPriority":
                            this.initiatorPriority = r.Value;
                            break;
                        case "initiatorSecondaryDns":
                            this.initiatorSecondaryDns = r.Value;
                            break;
                        case "initiatorSubnetMask":
                            this.initiatorSubnetMask = r.Value;
                            break;
                        case "initiatorTCPTimeout":
                            this.initiatorTCPTimeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "ipVer":
                            this.ipVer = r.Value;
                            break;
                        case "linkBusyRetryCount":
                            this.linkBusyRetryCount = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "linkupTimeout":
                            this.linkupTimeout = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "primaryTargetBootLun":
                            this.primaryTargetBootLun = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "primaryTargetChapName":
                            this.primaryTargetChapName = r.Value;
                            break;
                        case "primaryTargetChapSecret":
                            this.primaryTargetChapSecret = r.Value;
                            break;
                        case "primaryTargetIPAddress":
                            this.primaryTargetIPAddress = r.Value;
                            break;
                        case "primaryTargetName":
                            this.primaryTargetName = r.Value;
                            break;
                        case "primaryTargetPort":
                            this.primaryTargetPort = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "secondaryTargetBootLun":
                            this.secondaryTargetBootLun = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "secondaryTargetChapName":
                            this.secondaryTargetChapName = r.Value;
                            break;
                        case "secondaryTargetChapSecret":
                            this.secondaryTargetChapSecret = r.Value;
                            break;
                        case "secondaryTargetIPAddress":
                            this.secondaryTargetIPAddress = r.Value;
                            break;
                        case "secondaryTargetName":
                            this.secondaryTargetName = r.Value;
                            break;
                        case "secondaryTargetPort":
                            this.secondaryTargetPort = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Unknown attribute names are kept, not dropped, under a key whose first
                        // letter is upper-cased. WriteXml restores the lower-case first letter
                        // when it writes them back.
                        default:
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached only when a conversion fails. For example, dhcpTimeout="abc" ends up
                    // as xtraProperty["DhcpTimeout"] = "abc", and the next element of the loop
                    // continues normally.
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // For a self-closing element there is no content and no end tag to consume, so the
            // reader is left on its last attribute.
            if (mid)
            {
                return;
            }
            // Read steps into the element's content. Text, whitespace and comments are passed
            // over, and only element and end-element nodes matter.
            while (r.Read())
            {
                // Each child's own LoadFromXml consumes that child's end tag, so the first end tag
                // met here belongs to this element.
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    break;
                }
                if ((r.NodeType == XmlNodeType.Element))
                {
                    // The element name picks the class to create. Without a handle the model type
                    // falls back to Standalone, and with one the handle is cast to ZalveroHandle, so a
                    // handle of another BaseHandle type would fail this cast. The child is added
                    // to the list before it is loaded, so it stays attached even if its own load
                    // throws partway.
                    UcsBase child = ClassFactory.CreateObject(r.Name, ((handle != null) ? ((ZalveroHandle)(handle)).ModelType : ModelType.Classic));
                    this.child.Add(child);
                    // The child reads from the same reader and leaves it at its own end. The next
                    // Read here then moves to the following sibling.
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Returns the same "ethiscsi" prefix given as the rn name in Meta. It is fixed, with no
        /// naming parts, so each parent has at most one such rn.
        /// </summary>
        public static string MakeRn()
        {
            return "ethiscsi";
        }
    }
}
